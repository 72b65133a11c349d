/*
 * User control whose code-behind only loads its XAML and exposes one bindable ImageSource,
 * LCImageSource, which starts as null because its metadata gives no default.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace PrileRel.Components.Panels {
    public partial class PanelCardImage : UserControl {
        public PanelCardImage() {
            InitializeComponent();
        }

        public static readonly DependencyProperty LCImageSourceProperty =
            DependencyProperty.Register(nameof(LCImageSource), typeof(ImageSource), typeof(PanelCardImage),
            new PropertyMetadata());

        public ImageSource LCImageSource {
            get { return (ImageSource)GetValue(LCImageSourceProperty); }
            set { SetValue(LCImageSourceProperty, value); }
        }
    }
}
