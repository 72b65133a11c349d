/*
 * A Button with no click logic of its own that carries font size, text, fill, foreground, icon,
 * hover brush, font family and an LCIsEnabled flag. Most defaults come from DefaultProperties, but
 * the icon starts as null, the hover brush as literal Black and the flag as false. Each CLR
 * wrapper only forwards to GetValue or SetValue, so values set through XAML or bindings bypass the
 * setters.
 */
using PrileRel.Custom;
using PrileRel.Dictionarys.Code;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace PrileRel.Components.Buttons.Code
{
    public class ButtonFunctionTwo : Button
    {
        public ButtonFunctionTwo() { }
        #region LCFONTSIZE PROPERTY
        public int LCFontSize
        {
            get { return (int)GetValue(LCFontSizeProperty); }
            set { SetValue(LCFontSizeProperty, value); }
        }
        /// <summary>
        /// Each property is registered with this class as owner, so sharing names with the other
        /// button classes causes no clash.
        /// </summary>
        public static readonly DependencyProperty LCFontSizeProperty =
            DependencyProperty.Register("LCFontSize", typeof(int), typeof(ButtonFunctionTwo), new PropertyMetadata(DefaultProperties.lcFontSize));
        #endregion
        #region LCTEXT PROPERTY
        public string LCText
        {
            get { return (string)GetValue(LCTextProperty); }
            set { SetValue(LCTextProperty, value); }
        }
        /// <summary>
        /// The default text comes from DefaultProperties.lcText, the same source ButtonDefault
        /// uses, rather than a literal.
        /// </summary>
        public static readonly DependencyProperty LCTextProperty =
            DependencyProperty.Register("LCText", typeof(string), typeof(ButtonFunctionTwo), new PropertyMetadata(DefaultProperties.lcText));

        #endregion
        #region LCFILL PROPERTY
        public SolidColorBrush LCFill
        {
            get { return (SolidColorBrush)GetValue(LCFillProperty); }
            set { SetValue(LCFillProperty, value); }
        }
        /// <summary>
        /// Typed as SolidColorBrush, so assigning a gradient brush here is rejected by the property
        /// system.
        /// </summary>
        public static readonly DependencyProperty LCFillProperty =
            DependencyProperty.Register("LCFill", typeof(SolidColorBrush),
                typeof(ButtonFunctionTwo), new PropertyMetadata(DefaultProperties.lcFill));
        #endregion
        #region LCForeground PROPERTY
        public System.Windows.Media.Brush LCForeground
        {
            get { return (System.Windows.Media.Brush)GetValue(LCForegroundProperty); }
            set { SetValue(LCForegroundProperty, value); }
        }
        /// <summary>
        /// Foreground is declared as Brush, so any brush kind is accepted, unlike the
        /// SolidColorBrush used for fill and hover.
        /// </summary>
        public static readonly DependencyProperty LCForegroundProperty =
            DependencyProperty.Register("LCForeground", typeof(System.Windows.Media.Brush),
            typeof(ButtonFunctionTwo),
            new PropertyMetadata(DefaultProperties.lcForeground));
        #endregion
        #region LCICON PROPERTY
        public Geometry LCIcon
        {
            get { return (Geometry)GetValue(LCIconProperty); }
            set { SetValue(LCIconProperty, value); }
        }
        /// <summary>
        /// Starts as null, so the button has no icon until a Geometry is assigned.
        /// </summary>
        public static readonly DependencyProperty LCIconProperty =
            DependencyProperty.Register("LCIcon", typeof(Geometry), typeof(ButtonFunctionTwo), new PropertyMetadata(null));
        #endregion
        #region MOUSEOVER PROPERTY
        public SolidColorBrush LCMouseOver
        {
            get { return (SolidColorBrush)GetValue(LCMouseOverProperty); }
            set { SetValue(LCMouseOverProperty, value); }
        }
        /// <summary>
        /// Black is a literal default here, while the fill and foreground defaults come from
        /// DefaultProperties.
        /// </summary>
        public static readonly DependencyProperty LCMouseOverProperty =
            DependencyProperty.Register("LCMouseOver", typeof(SolidColorBrush),
            typeof(ButtonFunctionTwo), new PropertyMetadata(System.Windows.Media.Brushes.Black));
        #endregion
        #region LCFONTFAMILY PROPERTY
        public System.Windows.Media.FontFamily LCFontFamily
        {
            get { return (System.Windows.Media.FontFamily)GetValue(LCFontFamilyProperty); }
            set { SetValue(LCFontFamilyProperty, value); }
        }
        public static readonly DependencyProperty LCFontFamilyProperty =
            DependencyProperty.Register("LCFontFamily", typeof(System.Windows.Media.FontFamily),
            typeof(ButtonFunctionTwo), new PropertyMetadata(DefaultProperties.lcFontFamily));
        #endregion
        #region LCISENABLED_PROPERTY
        /// <summary>
        /// A separate bool that defaults to false and is not tied to the inherited IsEnabled;
        /// nothing in this class reads it, so setting it does not by itself stop clicks.
        /// </summary>
        public bool LCIsEnabled
        {
            get { return (bool)GetValue(LCIsEnabledProperty); }
            set { SetValue(LCIsEnabledProperty, value); }
        }
        public static readonly DependencyProperty LCIsEnabledProperty =
            DependencyProperty.Register("LCIsEnabled", typeof(bool),
            typeof(ButtonFunctionTwo), new PropertyMetadata(false));
        #endregion

    }
}
