/*
 * Image panel user control whose code-behind loads its XAML and exposes three bindable properties:
 * an int margin (default 10), an int width (default 100) and a string path. Changes to the path
 * pass through a static callback to an instance method.
 */
using System.Windows;
using System.Windows.Controls;
using System.IO;
using System.Windows.Controls.Primitives;


namespace PrileRel.Components.Panels {
    public partial class PanaleImage : UserControl {
        public PanaleImage() {
            // Builds the visual tree from the XAML; it must run before any named element from the
            // markup is used.
            InitializeComponent();
        }

        public static readonly DependencyProperty LCMarginProperty =
            DependencyProperty.Register(nameof(LCMargin), typeof(int), typeof(PanaleImage),
            new PropertyMetadata(10));

        public int LCMargin {
            get { return (int)GetValue(LCMarginProperty); }
            set { SetValue(LCMarginProperty, value); }
        }

        public static readonly DependencyProperty LCWidthProperty =
            DependencyProperty.Register(nameof(LCWidth), typeof(int), typeof(PanaleImage),
            new PropertyMetadata(100));

        public int LCWidth {
            get { return (int)GetValue(LCWidthProperty); }
            set { SetValue(LCWidthProperty, value); }
        }

        /// <summary>
        /// No default is given, so LCPath starts as null. WPF calls OnPathChanged only when the
        /// value actually changes, not when the same string is assigned again.
        /// </summary>
        public static readonly DependencyProperty LCPathProperty =
            DependencyProperty.Register(nameof(LCPath), typeof(string),
            typeof(PanaleImage),
            new PropertyMetadata(OnPathChanged));

        public string LCPath {
            get { return (string)GetValue(LCPathProperty); }
            set { SetValue(LCPathProperty, value); }
        }

        private static void OnPathChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            ((PanaleImage)d).VerifyPath();
        }

        private void VerifyPath() {
            File.Exists(LCPath);
        }
    }
}
