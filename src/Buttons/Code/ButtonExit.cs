/*
 * A Button that shuts down the entire application on click, through a handler attached in the
 * constructor. It also has a font family and an int font size, both defaulting to
 * DefaultProperties values.
 */
using PrileRel.Custom;
using PrileRel.Dictionarys.Code;
using System.Windows;
using System.Windows.Controls;

namespace PrileRel.Components.Buttons.Code
{
    public class ButtonExit : Button
    {
        public ButtonExit()
        {
            // Attached once per instance, so each ExitButton shuts the application down on its own
            // clicks.
            Click += ButtonExit_Click;
        }
        private void ButtonExit_Click(object sender, RoutedEventArgs e)
        {
            // Ends the application as a whole, so every open window closes, not only the one
            // holding this button.
            Application.Current.Shutdown();
        }
        public System.Windows.Media.FontFamily LCFontFamily
        {
            get { return (System.Windows.Media.FontFamily)GetValue(LCFontFamilyProperty); }
            set { SetValue(LCFontFamilyProperty, value); }
        }
        public static readonly DependencyProperty LCFontFamilyProperty =
            DependencyProperty.Register("LCFontFamily", typeof(System.Windows.Media.FontFamily),
                typeof(ButtonExit), new PropertyMetadata(DefaultProperties.lcFontFamily));
        #region FONTSIZE PROPERTY
        /// <summary>
        /// An int, unlike the double font size the base Control uses.
        /// </summary>
        public int LCFontSize
        {
            get { return (int)GetValue(LCFontSizeProperty); }
            set { SetValue(LCFontSizeProperty, value); }
        }

        public static readonly DependencyProperty LCFontSizeProperty =
            DependencyProperty.Register("LCFontSize", typeof(int), typeof(ButtonExit), new PropertyMetadata(DefaultProperties.lcFontSize));
        #endregion
    }
}
