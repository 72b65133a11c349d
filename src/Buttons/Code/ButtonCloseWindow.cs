/*
 * A Button that ends the whole application when clicked, not just its own window, through
 * Application.Current.Shutdown. It exposes a font family with the shared default and an LCFill
 * brush whose DimGray default is set here. The click handler also finds and caches the host window
 * in targetWindow before shutting down.
 */
using PrileRel.Custom;
using PrileRel.Dictionarys.Code;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace PrileRel.Components.Buttons.Code
{
    public class ButtonCloseWindow : Button
    {
        private Window targetWindow;
        public ButtonCloseWindow()
        {
            Click += delegate (object d, RoutedEventArgs e)
            {
                // The window lookup happens only once per button, on the first click that finds it
                // null.
                if (targetWindow == null)
                {
                    targetWindow = Window.GetWindow(this);
                }
                // CLOSING ENTIRE PROGRAM
                Application.Current.Shutdown();
            };
        }
        public System.Windows.Media.FontFamily LCFontFamily
        {
            get { return (System.Windows.Media.FontFamily)GetValue(LCFontFamilyProperty); }
            set { SetValue(LCFontFamilyProperty, value); }
        }
        /// <summary>
        /// Registered with this class as owner, so the same "LCFontFamily" name on the other button
        /// classes does not clash.
        /// </summary>
        public static readonly DependencyProperty LCFontFamilyProperty =
            DependencyProperty.Register("LCFontFamily", typeof(System.Windows.Media.FontFamily),
                typeof(ButtonCloseWindow), new PropertyMetadata(DefaultProperties.lcFontFamily));
        #region LCFILL PROPERTY
        public SolidColorBrush LCFill
        {
            get { return (SolidColorBrush)GetValue(LCFillProperty); }
            set { SetValue(LCFillProperty, value); }
        }
        /// <summary>
        /// Brushes.DimGray is a frozen shared brush, so using it as the default for every instance
        /// lets no button change another's colour.
        /// </summary>
        public static readonly DependencyProperty LCFillProperty =
            DependencyProperty.Register("LCFill", typeof(SolidColorBrush),
            typeof(ButtonCloseWindow), new PropertyMetadata(System.Windows.Media.Brushes.DimGray));
        #endregion
    }
}
