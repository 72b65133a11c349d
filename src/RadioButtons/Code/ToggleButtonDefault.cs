/*
 * CheckBox subclass with the same properties as ToggleButton plus LCTitle. Each property is
 * registered against ToggleButtonDefault, so the values of the two types are stored separately. No
 * code here ties LCIsChecked to the inherited IsChecked.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using PrileRel.Custom;

namespace PrileRel.Components.RadioButtons.Code
{
    public class ToggleButtonDefault : CheckBox
    {
        /// <summary>
        /// Reads as the placeholder "xxxx" until a title is assigned.
        /// </summary>
        public static readonly DependencyProperty LCTitleProperty =
            DependencyProperty.Register(nameof(LCTitle), typeof(string), typeof(ToggleButtonDefault),
            new PropertyMetadata("xxxx"));

        public string LCTitle
        {
            get { return (string)GetValue(LCTitleProperty); }
            set { SetValue(LCTitleProperty, value); }
        }

        /// <summary>
        /// Only SolidColorBrush values are accepted; the default is the frozen, shared
        /// Brushes.DimGray.
        /// </summary>
        public static readonly DependencyProperty LCSelectProperty =
           DependencyProperty.Register(nameof(LCSelect), typeof(SolidColorBrush), typeof(ToggleButtonDefault),
           new PropertyMetadata(Brushes.DimGray));

        public SolidColorBrush LCSelect
        {
            get { return (SolidColorBrush)GetValue(LCSelectProperty); }
            set { SetValue(LCSelectProperty, value); }
        }

        public static readonly DependencyProperty LCFontFamilyProperty =
            DependencyProperty.Register(nameof(LCFontFamily), typeof(FontFamily), typeof(ToggleButtonDefault),
            new PropertyMetadata(DefaultProperties.lcFontFamily));

        public FontFamily LCFontFamily
        {
            get { return (FontFamily)GetValue(LCFontFamilyProperty); }
            set { SetValue(LCFontFamilyProperty, value); }
        }

        public static readonly DependencyProperty LCIsCheckedProperty =
            DependencyProperty.Register(nameof(LCIsChecked), typeof(bool), typeof(ToggleButtonDefault),
            new PropertyMetadata(false)); // padrão desmarcado

        /// <summary>
        /// This wrapper only forwards to the property system. Logic placed here would be skipped by
        /// bindings and styles, which call SetValue directly.
        /// </summary>
        public bool LCIsChecked
        {
            get { return (bool)GetValue(LCIsCheckedProperty); }
            set { SetValue(LCIsCheckedProperty, value); }
        }
    }
}
