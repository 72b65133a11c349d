/*
 * A Button that closes the window it sits in when clicked, with an int font size and a font family
 * that default to the shared DefaultProperties values. The host window is looked up on the first
 * click and kept in targetWindow, so later clicks reuse that lookup.
 */
using PrileRel.Custom;
using System.Windows.Media;
using System.Windows;
using System.Windows.Controls;

namespace PrileRel.Components.Buttons.Code
{
    public class ButtonCloseTwo : Button
    {
        /// <summary>
        /// Stays null until the first click; if the button is not inside a window, GetWindow leaves
        /// it null and the lookup runs again on the next click.
        /// </summary>
        private Window targetWindow;

        public ButtonCloseTwo()
        {
            Click += delegate (object d, RoutedEventArgs e)
            {
                if (targetWindow == null)
                {
                    targetWindow = Window.GetWindow(this);
                }
                // The null-conditional call means a click on a button hosted outside any window
                // does nothing instead of throwing.
                targetWindow?.Close();
            };
        }
        public FontFamily LCFontFamily
        {
            get { return (FontFamily)GetValue(LCFontFamilyProperty); }
            set { SetValue(LCFontFamilyProperty, value); }
        }
        public static readonly DependencyProperty LCFontFamilyProperty =
            DependencyProperty.Register("LCFontFamily", typeof(FontFamily),
                typeof(ButtonCloseTwo), new PropertyMetadata(DefaultProperties.lcFontFamily));
        #region FONTSIZE PROPERTY
        public int LCFontSize
        {
            get { return (int)GetValue(LCFontSizeProperty); }
            set { SetValue(LCFontSizeProperty, value); }
        }
        public static readonly DependencyProperty LCFontSizeProperty =
            DependencyProperty.Register("LCFontSize", typeof(int),
                typeof(ButtonCloseTwo), new PropertyMetadata(DefaultProperties.lcFontSize));
        #endregion
    }
}
