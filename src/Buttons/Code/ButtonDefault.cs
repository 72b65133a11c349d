/*
 * A Button with no behaviour of its own that carries six styling values: width, text, font size,
 * font family, and hover and pressed brushes. All of their defaults come from DefaultProperties.
 * Each CLR property only forwards to GetValue or SetValue, so XAML, bindings and styles write
 * through the property system directly, and any logic added to a setter would be skipped in those
 * cases.
 */
using PrileRel.Custom;
using PrileRel.Dictionarys.Code;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace PrileRel.Components.Buttons.Code
{
    public class ButtonDefault : Button
    {
        public ButtonDefault() { }

        #region LCWIDTH PROPERTY
        /// <summary>
        /// Declared as int, so a XAML value with a fractional part such as "120.5" fails conversion
        /// instead of being rounded.
        /// </summary>
        public int LCWidth
        {
            get { return (int)GetValue(LCWidthProperty); }
            set { SetValue(LCWidthProperty, value); }
        }

        /// <summary>
        /// The name string must match the CLR property name for XAML and bindings to find it;
        /// renaming one without the other breaks that link.
        /// </summary>
        public static readonly DependencyProperty LCWidthProperty =
            DependencyProperty.Register("LCWidth", typeof(int), typeof(ButtonDefault), new PropertyMetadata(DefaultProperties.lcWidht));
        #endregion

        #region LCTEXT PROPERTY
        public string LCText
        {
            get { return (string)GetValue(LCTextProperty); }
            set { SetValue(LCTextProperty, value); }
        }
        public static readonly DependencyProperty LCTextProperty =
            DependencyProperty.Register("LCText", typeof(string), typeof(ButtonDefault), new PropertyMetadata(DefaultProperties.lcText));
        #endregion

        #region FONTSIZE PROPERTY
        public int LCFontSize
        {
            get { return (int)GetValue(LCFontSizeProperty); }
            set { SetValue(LCFontSizeProperty, value); }
        }

        public static readonly DependencyProperty LCFontSizeProperty =
            DependencyProperty.Register("LCFontSize", typeof(int), typeof(ButtonDefault), new PropertyMetadata(DefaultProperties.lcFontSize));
        #endregion

        #region LCFONTFAMILY PROPERTY
        public System.Windows.Media.FontFamily LCFontFamily
        {
            get { return (System.Windows.Media.FontFamily)GetValue(LCFontFamilyProperty); }
            set { SetValue(LCFontFamilyProperty, value); }
        }

        public static readonly DependencyProperty LCFontFamilyProperty =
            DependencyProperty.Register("LCFontFamily", typeof(System.Windows.Media.FontFamily), typeof(ButtonDefault), new PropertyMetadata(DefaultProperties.lcFontFamily));
        #endregion

        #region MOUSEOVER PROPERTY
        /// <summary>
        /// Typed as SolidColorBrush, so the property system rejects a gradient or image brush
        /// assigned here.
        /// </summary>
        public SolidColorBrush LCMouseOver
        {
            get { return (SolidColorBrush)GetValue(LCMouseOverProperty); }
            set { SetValue(LCMouseOverProperty, value); }
        }

        public static readonly DependencyProperty LCMouseOverProperty =
            DependencyProperty.Register("LCMouseOver", typeof(SolidColorBrush), typeof(ButtonDefault), new PropertyMetadata(DefaultProperties.lcMouseOver));
        #endregion

        #region IS PRESSED PROPERTY
        /// <summary>
        /// Uses the same SolidColorBrush type restriction as LCMouseOver, with its own shared
        /// default.
        /// </summary>
        public SolidColorBrush LCPressed
        {
            get { return (SolidColorBrush)GetValue(LCPressedProperty); }
            set { SetValue(LCPressedProperty, value); }
        }

        public static readonly DependencyProperty LCPressedProperty =
            DependencyProperty.Register("LCPressed", typeof(SolidColorBrush), typeof(ButtonDefault), new PropertyMetadata(DefaultProperties.lcPressed));
        #endregion
    }
}
