/*
 * User control code-behind that loads its XAML and exposes four bindable properties: a count and a
 * caption, both strings, plus a font family and a border brush. Each wrapper only forwards to
 * GetValue and SetValue, so values set from XAML, styles or bindings, which go around the wrapper,
 * behave the same.
 */
using PrileRel.Custom;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace PrileRel.Components.Panels {
    public partial class PanelCountCircle : UserControl {
        public PanelCountCircle() {
            InitializeComponent();
        }

        /// <summary>
        /// The count is a string, not a number, so callers format it themselves; it starts as "0".
        /// </summary>
        public static readonly DependencyProperty LCCountProperty =
            DependencyProperty.Register(nameof(LCCount), typeof(string), typeof(PanelCountCircle),
            new PropertyMetadata("0"));

        public string LCCount {
            get { return (string)GetValue(LCCountProperty); }
            set { SetValue(LCCountProperty, value); }
        }

        public static readonly DependencyProperty LCTextProperty =
            DependencyProperty.Register(nameof(LCText), typeof(string), typeof(PanelCountCircle),
            new PropertyMetadata("xxxx"));

        public string LCText {
            get { return (string)GetValue(LCTextProperty); }
            set { SetValue(LCTextProperty, value); }
        }


        /// <summary>
        /// The default is the value DefaultProperties.lcFontFamily holds when this type is first
        /// initialized; it is stored once and shared by every instance.
        /// </summary>
        public static readonly DependencyProperty LCFontFamilyProperty =
            DependencyProperty.Register(nameof(LCFontFamily), typeof(FontFamily), 
            typeof(PanelCountCircle),
            new PropertyMetadata(DefaultProperties.lcFontFamily));

        public FontFamily LCFontFamily
        {
            get { return (FontFamily)GetValue(LCFontFamilyProperty); }
            set { SetValue(LCFontFamilyProperty, value); }
        }
        public static readonly DependencyProperty LCBorderBrushProperty =
            DependencyProperty.Register(nameof(LCBorderBrush), typeof(Brush), typeof(PanelCountCircle),
            new PropertyMetadata(Brushes.DimGray));

        public Brush LCBorderBrush {
            get { return (Brush)GetValue(LCBorderBrushProperty); }
            set { SetValue(LCBorderBrushProperty, value); }
        }
    }
}
