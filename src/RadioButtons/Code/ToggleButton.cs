/*
 * CheckBox subclass with three extra bindable properties: a selection brush, a font family and an
 * LCIsChecked flag that is independent of the inherited IsChecked. The class name matches WPF's
 * System.Windows.Controls.Primitives.ToggleButton, so files that import both namespaces need a
 * qualified name.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using PrileRel.Custom;


namespace PrileRel.Components.RadioButtons.Code
{
    public class ToggleButton : CheckBox
    {

        /// <summary>
        /// The default is the shared, frozen Brushes.DimGray; only SolidColorBrush values pass the
        /// type check.
        /// </summary>
        public static readonly DependencyProperty LCSelectProperty =
           DependencyProperty.Register(nameof(LCSelect), typeof(SolidColorBrush), typeof(ToggleButton),
           new PropertyMetadata(Brushes.DimGray));

        public SolidColorBrush LCSelect
        {
            get { return (SolidColorBrush)GetValue(LCSelectProperty); }
            set { SetValue(LCSelectProperty, value); }
        }


        /// <summary>
        /// The default is read once from DefaultProperties.lcFontFamily when the type initializes.
        /// </summary>
        public static readonly DependencyProperty LCFontFamilyProperty =
            DependencyProperty.Register(nameof(LCFontFamily), typeof(FontFamily), 
            typeof(ToggleButton),
            new PropertyMetadata(DefaultProperties.lcFontFamily));

        public FontFamily LCFontFamily
        {
            get { return (FontFamily)GetValue(LCFontFamilyProperty); }
            set { SetValue(LCFontFamilyProperty, value); }
        }


        public static readonly DependencyProperty LCIsCheckedProperty =
            DependencyProperty.Register(nameof(LCIsChecked), typeof(bool), typeof(ToggleButton),
            new PropertyMetadata(false)); // padrão desmarcado

        public bool LCIsChecked
        {
            get { return (bool)GetValue(LCIsCheckedProperty); }
            set { SetValue(LCIsCheckedProperty, value); }
        }

    }
}
