/*
 * A Button with the same eight properties as ButtonFunctionTwo, but most of its defaults are
 * literals: "xxxx" text, DimGray fill and foreground, Black hover, a null icon and false for
 * LCIsEnabled. Font size comes from DefaultProperties and font family from
 * FontDictionary.RobotoCondensed. There is no click handling, and every wrapper forwards straight
 * to GetValue or SetValue, so XAML, bindings and styles set values without running setter code.
 */
using PrileRel.Dictionarys.Code;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using PrileRel.Custom;

namespace PrileRel.Components.Buttons.Code
{
    public class ButtonFunctionTwoBorder : Button
    {
        public ButtonFunctionTwoBorder() { }
        #region LCFONTSIZE PROPERTY
        public int LCFontSize
        {
            get { return (int)GetValue(LCFontSizeProperty); }
            set { SetValue(LCFontSizeProperty, value); }
        }
        /// <summary>
        /// This is the only default taken from DefaultProperties; changing lcFontSize changes the
        /// starting size here and in the other button classes that use it.
        /// </summary>
        public static readonly DependencyProperty LCFontSizeProperty =
            DependencyProperty.Register("LCFontSize", typeof(int),
                typeof(ButtonFunctionTwoBorder), new PropertyMetadata(DefaultProperties.lcFontSize));
        #endregion
        #region LCTEXT PROPERTY
        public string LCText
        {
            get { return (string)GetValue(LCTextProperty); }
            set { SetValue(LCTextProperty, value); }
        }
        /// <summary>
        /// The literal "xxxx" shows until LCText is set.
        /// </summary>
        public static readonly DependencyProperty LCTextProperty =
            DependencyProperty.Register("LCText", typeof(string),
            typeof(ButtonFunctionTwoBorder), new PropertyMetadata("xxxx"));
        #endregion
        #region LCFILL PROPERTY
        public SolidColorBrush LCFill
        {
            get { return (SolidColorBrush)GetValue(LCFillProperty); }
            set { SetValue(LCFillProperty, value); }
        }
        /// <summary>
        /// Brushes.DimGray is frozen, so every instance can share it as a default without one
        /// button changing another's colour.
        /// </summary>
        public static readonly DependencyProperty LCFillProperty =
            DependencyProperty.Register("LCFill", typeof(SolidColorBrush),
            typeof(ButtonFunctionTwoBorder),
            new PropertyMetadata(System.Windows.Media.Brushes.DimGray));
        #endregion
        #region LCFOREGROUND PROPERTY
        public System.Windows.Media.Brush LCForeground
        {
            get { return (System.Windows.Media.Brush)GetValue(LCForegroundProperty); }
            set { SetValue(LCForegroundProperty, value); }
        }
        /// <summary>
        /// Because this is typed as Brush rather than SolidColorBrush, it accepts any brush kind.
        /// Its DimGray default is the same as the fill default, so both start in the same colour
        /// until one is set.
        /// </summary>
        public static readonly DependencyProperty LCForegroundProperty =
            DependencyProperty.Register("LCForeground", typeof(System.Windows.Media.Brush),
            typeof(ButtonFunctionTwoBorder),
            new PropertyMetadata(System.Windows.Media.Brushes.DimGray));
        #endregion
        #region LCICON PROPERTY
        public Geometry LCIcon
        {
            get { return (Geometry)GetValue(LCIconProperty); }
            set { SetValue(LCIconProperty, value); }
        }
        /// <summary>
        /// A null default means no icon is drawn until a Geometry is supplied.
        /// </summary>
        public static readonly DependencyProperty LCIconProperty =
            DependencyProperty.Register("LCIcon", typeof(Geometry), typeof(ButtonFunctionTwoBorder), new PropertyMetadata(null));
        #endregion
        #region LCMOUSEOVER PROPERTY
        public SolidColorBrush LCMouseOver
        {
            get { return (SolidColorBrush)GetValue(LCMouseOverProperty); }
            set { SetValue(LCMouseOverProperty, value); }
        }
        /// <summary>
        /// Limited to SolidColorBrush, with Black as a literal default.
        /// </summary>
        public static readonly DependencyProperty LCMouseOverProperty =
            DependencyProperty.Register("LCMouseOver", typeof(SolidColorBrush),
            typeof(ButtonFunctionTwoBorder), new PropertyMetadata(System.Windows.Media.Brushes.Black));
        #endregion
        #region LCFONTFAMILY PROPERTY
        public System.Windows.Media.FontFamily LCFontFamily
        {
            get { return (System.Windows.Media.FontFamily)GetValue(LCFontFamilyProperty); }
            set { SetValue(LCFontFamilyProperty, value); }
        }
        /// <summary>
        /// Unlike the other button classes, which use DefaultProperties.lcFontFamily, this default
        /// is FontDictionary.RobotoCondensed, so changing the shared font default does not reach
        /// this class.
        /// </summary>
        public static readonly DependencyProperty LCFontFamilyProperty =
            DependencyProperty.Register("LCFontFamily", typeof(System.Windows.Media.FontFamily),
            typeof(ButtonFunctionTwoBorder), new PropertyMetadata(FontDictionary.RobotoCondensed));
        #endregion
        #region LCISENABLED_PROPERTY
        /// <summary>
        /// Independent of the inherited IsEnabled and false by default; this class itself never
        /// reads it, so setting it does not by itself disable the button.
        /// </summary>
        public bool LCIsEnabled
        {
            get { return (bool)GetValue(LCIsEnabledProperty); }
            set { SetValue(LCIsEnabledProperty, value); }
        }
        public static readonly DependencyProperty LCIsEnabledProperty =
            DependencyProperty.Register("LCIsEnabled", typeof(bool),
            typeof(ButtonFunctionTwoBorder), new PropertyMetadata(false));
        #endregion

    }
}
