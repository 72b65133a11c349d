/*
 * A GroupBox subclass that adds four dependency properties: header text, header foreground, font
 * family and border brush. A style or template binds to them. The class has no logic and no
 * property-changed callbacks, so a new value takes effect only through those bindings. The font
 * family and border defaults come from the shared DefaultProperties class used by the datagrid
 * controls.
 */
using PrileRel.Custom;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
namespace PrileRel.Components.GroupBoxs.Code
{
    public class GroupBoxDefault : GroupBox
    {
        #region Dependency Properties --------------------------------------- //

        public static readonly DependencyProperty LCHeaderProperty =
            DependencyProperty.Register(nameof(LCHeader), typeof(string),
                typeof(GroupBox), new PropertyMetadata("XXXX"));

        /// <summary>
        /// Only a SolidColorBrush is accepted here, while LCBorder takes any Brush.
        /// Brushes.DarkGray is a frozen SolidColorBrush, so it satisfies the type.
        /// </summary>
        public static readonly DependencyProperty LCHeaderForegroundProperty =
            DependencyProperty.Register(nameof(LCHeaderForeground), typeof(SolidColorBrush),
                typeof(GroupBoxDefault), new PropertyMetadata(Brushes.DarkGray));

        /// <summary>
        /// Shares its default font family with the datagrid controls through
        /// DefaultProperties.lcFontFamily.
        /// </summary>
        public static readonly DependencyProperty LCFontFamilyProperty =
            DependencyProperty.Register(nameof(LCFontFamily), typeof(FontFamily),
                typeof(GroupBoxDefault), new PropertyMetadata(DefaultProperties.lcFontFamily));

        /// <summary>
        /// Typed as the base Brush, so gradient or image brushes are also valid borders. The
        /// default comes from DefaultProperties.lcBorder, which must be a Brush.
        /// </summary>
        public static readonly DependencyProperty LCBorderProperty =
           DependencyProperty.Register(nameof(LCBorder), typeof(Brush),
               typeof(GroupBoxDefault), new PropertyMetadata(DefaultProperties.lcBorder));

        #endregion Dependency Properties ------------------------------------ //

        #region Properties -------------------------------------------------- //

        public string LCHeader
        {
            get => (string)GetValue(LCHeaderProperty);
            set => SetValue(LCHeaderProperty, value);
        }

        public SolidColorBrush LCHeaderForeground
        {
            get => (SolidColorBrush)GetValue(LCHeaderForegroundProperty);
            set => SetValue(LCHeaderForegroundProperty, value);
        }

        public FontFamily LCFontFamily
        {
            get => (FontFamily)GetValue(LCFontFamilyProperty);
            set => SetValue(LCFontFamilyProperty, value);
        }

        /// <summary>
        /// The getter casts to Brush, matching the registered type, so any Brush subtype set here
        /// reads back without a cast failure.
        /// </summary>
        public Brush LCBorder
        {
            get => (Brush)GetValue(LCBorderProperty);
            set => SetValue(LCBorderProperty, value);
        }

        #endregion Properties ----------------------------------------------- //
    }
}
