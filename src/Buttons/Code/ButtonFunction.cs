/*
 * A Button with no click logic of its own that carries width, text, icon, hover brush, font family
 * and font size as dependency properties. Width, text, icon and hover use literal defaults, while
 * font family and font size come from DefaultProperties. These values live in the WPF property
 * system, so they can be set from XAML, bindings or styles.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using PrileRel.Dictionarys.Code;
using PrileRel.Custom;

namespace PrileRel.Components.Buttons.Code
{
    public class ButtonFunction : Button
    {
        public ButtonFunction() { }

        #region LCWIDTH PROPERTY
        public int LCWidth
        {
            get { return (int)GetValue(LCWidthProperty); }
            set { SetValue(LCWidthProperty, value); }
        }

        /// <summary>
        /// The default of 100 is a literal here, unlike ButtonDefault, which takes its width
        /// default from DefaultProperties.
        /// </summary>
        public static readonly DependencyProperty LCWidthProperty =
            DependencyProperty.Register("LCWidth", typeof(int), typeof(ButtonFunction), new PropertyMetadata(100));
        #endregion

        #region LCTEXT PROPERTY
        public string LCText
        {
            get { return (string)GetValue(LCTextProperty); }
            set { SetValue(LCTextProperty, value); }
        }
        /// <summary>
        /// The literal "xxxx" is what shows until a caller sets LCText.
        /// </summary>
        public static readonly DependencyProperty LCTextProperty =
            DependencyProperty.Register("LCText", typeof(string), typeof(ButtonFunction), new PropertyMetadata("xxxx"));
        #endregion

        #region LCICON PROPERTY
        public Geometry LCIcon
        {
            get { return (Geometry)GetValue(LCIconProperty); }
            set { SetValue(LCIconProperty, value); }
        }

        /// <summary>
        /// A null default means no icon until one is assigned. In XAML, a path-data string converts
        /// to a Geometry through the standard type converter.
        /// </summary>
        public static readonly DependencyProperty LCIconProperty =
            DependencyProperty.Register("LCIcon", typeof(Geometry), typeof(ButtonFunction), new PropertyMetadata(null));
        #endregion

        #region MOUSEOVER PROPERTY
        public SolidColorBrush LCMouseOver
        {
            get { return (SolidColorBrush)GetValue(LCMouseOverProperty); }
            set { SetValue(LCMouseOverProperty, value); }
        }

        /// <summary>
        /// Typed as SolidColorBrush with a literal Black default, so only solid colours are
        /// accepted.
        /// </summary>
        public static readonly DependencyProperty LCMouseOverProperty =
            DependencyProperty.Register("LCMouseOver", typeof(SolidColorBrush),
                typeof(ButtonFunction), new PropertyMetadata(System.Windows.Media.Brushes.Black));
        #endregion

        #region LCFONTFAMILY PROPERTY
        public System.Windows.Media.FontFamily LCFontFamily
        {
            get { return (System.Windows.Media.FontFamily)GetValue(LCFontFamilyProperty); }
            set { SetValue(LCFontFamilyProperty, value); }
        }

        public static readonly DependencyProperty LCFontFamilyProperty =
            DependencyProperty.Register("LCFontFamily", typeof(System.Windows.Media.FontFamily), typeof(ButtonFunction), new PropertyMetadata(DefaultProperties.lcFontFamily));
        #endregion

        #region LCFONTSIZE PROPEERTY
        public int LCFontSize
        {
            get { return (int)GetValue(LCFontSizeProperty); }
            set { SetValue(LCFontSizeProperty, value); }
        }
        /// <summary>
        /// An int, so a fractional size written in XAML fails conversion.
        /// </summary>
        public static readonly DependencyProperty LCFontSizeProperty =
            DependencyProperty.Register("LCFontSize", typeof(int),
                typeof(ButtonFunction), new PropertyMetadata(DefaultProperties.lcFontSize));
        #endregion
    }
}
