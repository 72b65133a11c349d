/*
 * RadioButton subclass adding bindable properties for a title, a selection brush, font family,
 * font size and foreground. LCIsChecked is separate from the inherited IsChecked, and no code here
 * keeps the two in step, so setting one leaves the other unchanged. The CLR wrappers only forward
 * to GetValue and SetValue, because XAML and bindings set the properties directly.
 */
using PrileRel.Custom;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;

namespace PrileRel.Components.RadioButtons.Code {
    public class RadioButtonDefault : RadioButton {

        /// <summary>
        /// Defaults to true, so a new instance reports LCIsChecked as true while the inherited
        /// IsChecked is still false.
        /// </summary>
        public static readonly DependencyProperty LCIsCheckedProperty =
            DependencyProperty.Register(nameof(LCIsChecked), typeof(bool), typeof(RadioButtonDefault),
            new PropertyMetadata(true));

        public bool LCIsChecked {
            get { return (bool)GetValue(LCIsCheckedProperty); }
            set { SetValue(LCIsCheckedProperty, value); }
        }

        public static readonly DependencyProperty LCTitleProperty =
            DependencyProperty.Register(nameof(LCTitle), typeof(string), typeof(RadioButtonDefault),
            new PropertyMetadata("xxxx"));

        public string LCTitle {
            get { return (string)GetValue(LCTitleProperty); }
            set { SetValue(LCTitleProperty, value); }
        }

        /// <summary>
        /// Typed as SolidColorBrush, so a gradient or any other Brush fails the property's type
        /// check. The default is the shared, frozen Brushes.DarkGray.
        /// </summary>
        public static readonly DependencyProperty LCSelectProperty =
            DependencyProperty.Register(nameof(LCSelect), typeof(SolidColorBrush), typeof(RadioButtonDefault),
            new PropertyMetadata(Brushes.DarkGray));

        public SolidColorBrush LCSelect {
            get { return (SolidColorBrush)GetValue(LCSelectProperty); }
            set { SetValue(LCSelectProperty, value); }
        }

        public static readonly DependencyProperty LCFontFamilyProperty =
            DependencyProperty.Register(nameof(LCFontFamily), typeof(FontFamily),
            typeof(RadioButtonDefault),
            new PropertyMetadata(DefaultProperties.lcFontFamily));

        public FontFamily LCFontFamily {
            get { return (FontFamily)GetValue(LCFontFamilyProperty); }
            set { SetValue(LCFontFamilyProperty, value); }
        }

        /// <summary>
        /// Stored as int, unlike the inherited FontSize, which is a double; a fractional size such
        /// as 12.5 is rejected by type validation.
        /// </summary>
        public static readonly DependencyProperty LCFontSizeProperty =
           DependencyProperty.Register(nameof(LCFontSize), typeof(int), typeof(RadioButtonDefault),
           new PropertyMetadata(12));

        public int LCFontSize {
            get { return (int)GetValue(LCFontSizeProperty); }
            set { SetValue(LCFontSizeProperty, value); }
        }


        public static readonly DependencyProperty LCForegroundProperty =
            DependencyProperty.Register(nameof(LCForeground), typeof(Brush), typeof(RadioButtonDefault),
            new PropertyMetadata(Brushes.DimGray));

        public Brush LCForeground {
            get { return (Brush)GetValue(LCForegroundProperty); }
            set { SetValue(LCForegroundProperty, value); }
        }
    }
}
