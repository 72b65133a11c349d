/*
 * Shows a status code and message as an overlay that hides itself after a delay. The constructor
 * fills the two text elements. The load handler waits for the LCTimeSpanFromSeconds interval and
 * then collapses the control. The other dependency properties hold appearance values with defaults
 * that markup can bind to.
 */
using PrileRel.Dictionarys.Code;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace PrileRel.Components.Modals
{
    public partial class ModalMessage : UserControl
    {
        public ModalMessage(string statusCode, string message)
        {
            // InitializeComponent must run first, because it creates txtStatusCode and txtMessage,
            // which are null before it.
            InitializeComponent();
            txtStatusCode.Text = statusCode;
            txtMessage.Text = message;
        }

        #region PROPERTIES

        /// <summary>
        /// Defaults to 3, so an unset control stays visible for about three seconds after loading.
        /// </summary>
        public static readonly DependencyProperty LCTimeSpanFromSecondsProperty =
        DependencyProperty.Register(nameof(LCTimeSpanFromSeconds), typeof(int), typeof(ModalMessage), new PropertyMetadata(3));
        public int LCTimeSpanFromSeconds
        {
            get => (int)GetValue(LCTimeSpanFromSecondsProperty);
            set => SetValue(LCTimeSpanFromSecondsProperty, value);
        }

        /// <summary>
        /// The default brush is created once, when the type loads, and is shared by every
        /// ModalMessage that does not set its own fill.
        /// </summary>
        public static readonly DependencyProperty LCFillProperty =
        DependencyProperty.Register(nameof(LCFill), typeof(SolidColorBrush), typeof(ModalMessage),
            new PropertyMetadata(new SolidColorBrush(Colors.Silver)));

        public SolidColorBrush LCFill
        {
            get => (SolidColorBrush)GetValue(LCFillProperty);
            set => SetValue(LCFillProperty, value);
        }

        public static readonly DependencyProperty LCImageSourceProperty =
        DependencyProperty.Register(nameof(LCImageSource), typeof(ImageSource), typeof(ModalMessage), new PropertyMetadata(ImagesDictionary.errormessage));

        public ImageSource LCImageSource
        {
            get => (ImageSource)GetValue(LCImageSourceProperty);
            set => SetValue(LCImageSourceProperty, value);
        }

        public static readonly DependencyProperty LCFontFamilyProperty =
        DependencyProperty.Register(nameof(LCFontFamily), typeof(FontFamily), typeof(ModalMessage), new PropertyMetadata(FontDictionary.RobotoCondensed));

        public FontFamily LCFontFamily
        {
            get => (FontFamily)GetValue(LCFontFamilyProperty);
            set => SetValue(LCFontFamilyProperty, value);
        }

        #endregion

        private async void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The interval is read once, when the wait starts, so changing it later does not
            // affect the current wait; a value of 0 collapses the control at once.
            await Task.Delay(TimeSpan.FromSeconds(LCTimeSpanFromSeconds));
            this.Visibility = Visibility.Collapsed;
        }
    }
}
