/*
 * A WPF user control that combines a text box (txtText), a clear button (btnClear) and a category
 * button (btnCategory), and exposes their text, look and input rules as dependency properties.
 * Edits in the text box are copied into LCText, switch the clear button's visibility and are
 * raised again as LCTextChanged. Preview handlers filter typed characters and cut or paste
 * shortcuts according to the flag properties, and clicks on the category button are raised again
 * as the control's own Click event.
 */
using PrileRel.Custom;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace PrileRel.Components.TextBoxs
{
    public partial class TextBoxGroupCategory : UserControl
    {
        public TextBoxGroupCategory()
        {
            // Builds the XAML-defined children, txtText, btnClear and btnCategory, which every
            // handler below uses, so nothing else may run before this call.
            InitializeComponent();
        }


        public string LCText
        {
            get => (string)GetValue(LCTextProperty);
            set => SetValue(LCTextProperty, value);
        }
        /// <summary>
        /// Registered with BindsTwoWayByDefault, so a binding on LCText writes back to its source
        /// without Mode=TwoWay. Each time txtText_TextChanged assigns this property, the new text
        /// flows out to that source.
        /// </summary>
        public static readonly DependencyProperty LCTextProperty =
            DependencyProperty.Register(nameof(LCText), typeof(string), typeof(TextBoxGroupCategory),
            new FrameworkPropertyMetadata(DefaultProperties.lcText, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));


        public bool LCAllowPoint
        {
            get => (bool)GetValue(LCAllowPointProperty);
            set => SetValue(LCAllowPointProperty, value);
        }
        public static readonly DependencyProperty LCAllowPointProperty =
            DependencyProperty.Register(nameof(LCAllowPoint), typeof(bool), typeof(TextBoxGroupCategory),
            new PropertyMetadata(false));


        public int LCFontSize
        {
            get => (int)GetValue(LCFontSizeProperty);
            set => SetValue(LCFontSizeProperty, value);
        }
        public static readonly DependencyProperty LCFontSizeProperty =
            DependencyProperty.Register(nameof(LCFontSize), typeof(int), typeof(TextBoxGroupCategory),
            new PropertyMetadata(DefaultProperties.lcFontSize));


        public string LCTitle
        {
            get => (string)GetValue(LCTitleProperty);
            set => SetValue(LCTitleProperty, value);
        }
        public static readonly DependencyProperty LCTitleProperty =
            DependencyProperty.Register(nameof(LCTitle), typeof(string), typeof(TextBoxGroupCategory),
            new PropertyMetadata(DefaultProperties.lcText));        


        public FontFamily LCFontFamily
        {
            get => (FontFamily)GetValue(LCFontFamilyProperty);
            set => SetValue(LCFontFamilyProperty, value);
        }
        public static readonly DependencyProperty LCFontFamilyProperty =
            DependencyProperty.Register(nameof(LCFontFamily), typeof(FontFamily), typeof(TextBoxGroupCategory),
            new PropertyMetadata(DefaultProperties.lcFontFamily));


        public CharacterCasing LCCharacterCasing 
        {
            get => (CharacterCasing)GetValue(LCCharacterCasingProperty);
            set => SetValue(LCCharacterCasingProperty, value);
        }
        public static readonly DependencyProperty LCCharacterCasingProperty =
            DependencyProperty.Register("LCCharacterCasing", typeof(CharacterCasing), typeof(TextBoxGroupCategory),
            new PropertyMetadata(CharacterCasing.Upper));


        public SolidColorBrush LCForegroundTitle
        {
            get => (SolidColorBrush)GetValue(LCForegroundTitleProperty);
            set => SetValue(LCForegroundTitleProperty, value);
        }
        public static readonly DependencyProperty LCForegroundTitleProperty =
            DependencyProperty.Register(nameof(LCForegroundTitle), typeof(SolidColorBrush), typeof(TextBoxGroupCategory),
            new PropertyMetadata(Brushes.DarkGray));


        public SolidColorBrush LCForeground
        {
            get => (SolidColorBrush)GetValue(LCForegroundProperty);
            set => SetValue(LCForegroundProperty, value);
        }
        public static readonly DependencyProperty LCForegroundProperty =
            DependencyProperty.Register("LCForeground", typeof(SolidColorBrush), typeof(TextBoxGroupCategory),
            new PropertyMetadata(DefaultProperties.lcForeground));


        public bool LCIsEnabled
        {
            get => (bool)GetValue(LCIsEnabledProperty);
            set => SetValue(LCIsEnabledProperty, value);
        }
        public static readonly DependencyProperty LCIsEnabledProperty =
            DependencyProperty.Register(nameof(LCIsEnabled), typeof(bool), typeof(TextBoxGroupCategory),
            new PropertyMetadata(true));


        public int LCMaxLength
        {
            get => (int)GetValue(LCMaxLengthProperty);
            set => SetValue(LCMaxLengthProperty, value);
        }
        public static readonly DependencyProperty LCMaxLengthProperty =
            DependencyProperty.Register(nameof(LCMaxLength), typeof(int), typeof(TextBoxGroupCategory),
            new PropertyMetadata(255));


        public int LCWidth
        {
            get => (int)GetValue(LCWidthProperty);
            set => SetValue(LCWidthProperty, value);
        }
        public static readonly DependencyProperty LCWidthProperty =
            DependencyProperty.Register(nameof(LCWidth), typeof(int), typeof(TextBoxGroupCategory),
            new PropertyMetadata(DefaultProperties.lcWidht));


        /// <summary>
        /// When true, txtText_PreviewTextInput rejects any typed text that contains a character
        /// other than a digit, a period or a comma.
        /// </summary>
        public bool LCPreviewTextInput
        {
            get => (bool)GetValue(LCPreviewTextInputProperty);
            set => SetValue(LCPreviewTextInputProperty, value);
        }
        public static readonly DependencyProperty LCPreviewTextInputProperty =
            DependencyProperty.Register(nameof(LCPreviewTextInput), typeof(bool), typeof(TextBoxGroupCategory),
            new PropertyMetadata(false));


        /// <summary>
        /// When true, which is the default, txtText_PreviewKeyDown swallows Ctrl+X before the text
        /// box can cut.
        /// </summary>
        public bool LCIsControlX 
        {
            get => (bool)GetValue(LCIsControlXProperty);
            set => SetValue(LCIsControlXProperty, value);
        }
        public static readonly DependencyProperty LCIsControlXProperty =
            DependencyProperty.Register(nameof(LCIsControlX), typeof(bool), typeof(TextBoxGroupCategory),
            new PropertyMetadata(true));



        /// <summary>
        /// When true, which is the default, txtText_PreviewKeyDown swallows Ctrl+V before the text
        /// box can paste.
        /// </summary>
        public bool LCIsControlV
        {
            get => (bool)GetValue(LCIsControlVProperty);
            set => SetValue(LCIsControlVProperty, value);
        }
        public static readonly DependencyProperty LCIsControlVProperty =
            DependencyProperty.Register(nameof(LCIsControlV), typeof(bool), typeof(TextBoxGroupCategory),
            new PropertyMetadata(true));


        public Brush LCBorder
        {
            get => (Brush)GetValue(LCBorderProperty);
            set => SetValue(LCBorderProperty, value);
        }
        public static readonly DependencyProperty LCBorderProperty =
            DependencyProperty.Register(nameof(LCBorder), typeof(Brush), typeof(TextBoxGroupCategory),
            new PropertyMetadata(DefaultProperties.lcBorder));


        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register(nameof(Command), typeof(ICommand), typeof(TextBoxGroupCategory), new PropertyMetadata(null));





        private void txtText_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Escape empties the box through Clear. If the box held text, this raises TextChanged,
            // so LCText and the clear button follow on their own.
            if (e.Key == Key.Escape) 
            {
                txtText.Clear();
            }
        }



        /// <summary>
        /// Raised only after LCText and the clear button are updated, so handlers already see the
        /// new LCText.
        /// </summary>
        public event TextChangedEventHandler LCTextChanged; 
        private void txtText_TextChanged(object sender, TextChangedEventArgs e)
        {
            LCText = txtText.Text;
            // Hidden rather than Collapsed keeps the button's layout space, so the text box does
            // not shift when the first character is typed or the last one is removed.
            btnClear.Visibility = string.IsNullOrEmpty(LCText) ? Visibility.Hidden : Visibility.Visible;
            // Passes the inner text box's arguments, but with this control as the sender.
            LCTextChanged?.Invoke(this, e);
        }

        private void txtText_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            if (LCPreviewTextInput)
            {
                // The match covers the whole chunk in e.Text. For example, "7" or "3,5" passes and
                // Handled stays false, while "a" or "5a" fails and sets Handled to true, which
                // drops the input.
                e.Handled = !Regex.IsMatch(e.Text, "^[0-9.,]+$");
            }
            // Runs after the digit filter and can only set Handled to true, so it never re-admits
            // input the filter blocked. With LCAllowPoint false, "." is blocked even when
            // LCPreviewTextInput is off, and a comma is still accepted.
            if (LCAllowPoint.Equals(false) && e.Text.Contains("."))
            {
                e.Handled = true;
            }
        }

        private void txtText_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // The mask test means any modifiers held together with Ctrl, such as Ctrl+Shift+X, are
            // blocked as well. Only keyboard shortcuts reach this handler, so a cut from the
            // context menu does not pass through here.
            if (LCIsControlX && e.Key == Key.X && (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
            {
                e.Handled = true;
            }
            // Uses the same Ctrl mask test as the cut check, so Ctrl+Shift+V is also blocked.
            if (LCIsControlV && e.Key == Key.V && (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
            {
                e.Handled = true;
            }
        }


        private void btnClear_Click(object sender, RoutedEventArgs e)
        {
            // Clear raises TextChanged, and that handler hides this button and notifies
            // LCTextChanged listeners.
            txtText.Clear();

            // Copies the now-empty text into LCText directly as well, so the property is empty
            // even when TextChanged does not fire, for example when the box was already empty.
            LCText = txtText.Text;
        }


        public event RoutedEventHandler Click;
        private void btnCategory_Click(object sender, RoutedEventArgs e)
        {
            // Raises the control's Click with this control as the sender, and passes the inner
            // button's event arguments unchanged.
            Click?.Invoke(this, e);
        }        
    }
}
