/*
 * Shows a message with yes and no choices and also hides itself after a timed delay. The
 * constructor puts the text into txtMessage. The load handler waits LCTimeSpanFromSeconds seconds,
 * 3 unless set, and then collapses the control. The buttons either raise Confirmed or collapse the
 * control. The timer and the buttons act on their own, so the control collapses when the delay
 * ends whether or not a choice was made.
 */
using PrileRel.Custom;
using PrileRel.Dictionarys.Code;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace PrileRel.Components.Modals
{
    public partial class ModalMessageValidator : UserControl
    {
        #region CONSTRUCTOR
            public ModalMessageValidator(string message)
            {
                InitializeComponent();
                txtMessage.Text = message;
            }

        #endregion

        #region PROPERTIES
            public static readonly DependencyProperty LCTimeSpanFromSecondsProperty =
                DependencyProperty.Register(nameof(LCTimeSpanFromSeconds), typeof(int), typeof(ModalMessageValidator), new PropertyMetadata(3));

            public int LCTimeSpanFromSeconds
            {
                get => (int)GetValue(LCTimeSpanFromSecondsProperty);
                set => SetValue(LCTimeSpanFromSecondsProperty, value);
            }

            /// <summary>
            /// The WhiteSmoke default brush is built once and shared by every instance that leaves
            /// LCFill unset.
            /// </summary>
            public static readonly DependencyProperty LCFillProperty =
            DependencyProperty.Register(nameof(LCFill), typeof(SolidColorBrush), typeof(ModalMessageValidator),
                new PropertyMetadata(new SolidColorBrush(Colors.WhiteSmoke)));

            public SolidColorBrush LCFill
            {
                get => (SolidColorBrush)GetValue(LCFillProperty);
                set => SetValue(LCFillProperty, value);
            }

            public static readonly DependencyProperty LCFontFamilyProperty =
                DependencyProperty.Register(nameof(LCFontFamily), typeof(FontFamily), typeof(ModalMessageValidator), new PropertyMetadata(DefaultProperties.lcFontFamily));

            public FontFamily LCFontFamily
            {
                get => (FontFamily)GetValue(LCFontFamilyProperty);
                set => SetValue(LCFontFamilyProperty, value);
            }

            /// <summary>
            /// Uses the same default image as ModalMessage, so both show
            /// ImagesDictionary.errormessage unless a caller sets another.
            /// </summary>
            public static readonly DependencyProperty LCImageSourceProperty =
                DependencyProperty.Register(nameof(LCImageSource), typeof(ImageSource), typeof(ModalMessageValidator), new PropertyMetadata(ImagesDictionary.errormessage));

            public ImageSource LCImageSource
            {
                get => (ImageSource)GetValue(LCImageSourceProperty);
                set => SetValue(LCImageSourceProperty, value);
            }

            public static readonly DependencyProperty LCPressedProperty =
            DependencyProperty.Register(nameof(LCPressed), typeof(SolidColorBrush), typeof(ModalMessageValidator),
                new PropertyMetadata(Brushes.DimGray));

                public SolidColorBrush LCPressed
                {
                    get => (SolidColorBrush)GetValue(LCPressedProperty);
                    set => SetValue(LCPressedProperty, value);
                }

        #endregion

        private async void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // A zero interval collapses the control without waiting, and changing
            // LCTimeSpanFromSeconds later does not affect a wait already running.
            await Task.Delay(TimeSpan.FromSeconds(LCTimeSpanFromSeconds));
            this.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Raised only by the yes button, so subscribers decide what confirming does.
        /// </summary>
        public event EventHandler? Confirmed;

        private void btnYes_Click(object sender, RoutedEventArgs e)
        {
            // The control stays visible after raising Confirmed, and hiding it is left to a
            // subscriber or to the pending timer.
            Confirmed?.Invoke(this, EventArgs.Empty);
        }

        private void btnNo_Click(object sender, RoutedEventArgs e)
        {
            // No event is raised here, so subscribers cannot tell a refusal apart from the timer
            // closing the control.
            this.Visibility = Visibility.Collapsed;
        }
    }
}
