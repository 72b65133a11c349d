/*
 * A WPF user control that pairs an inner text box (txtText) with a clear button (btnClear) and
 * exposes its styling and input filters as dependency properties. Text flows one way from the
 * inner box into LCText on every change, and that same handler toggles the clear button and raises
 * LCTextChanged. Preview handlers filter input before it reaches the box: typed text can be
 * limited to digits, points and commas, points and commas can each be refused on their own, and
 * Ctrl+X and Ctrl+V can be swallowed. Escape and the clear button both empty the box through the
 * same TextChanged path.
 */
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using PrileRel.Custom;

namespace PrileRel.Components.TextBoxs;

public partial class TextBoxGroup : UserControl
{
    /// <summary>
    /// Registered with BindsTwoWayByDefault, so a host binding on LCText receives the typed text
    /// without having to set Mode=TwoWay; it starts as an empty string.
    /// </summary>
    public static readonly DependencyProperty LCTextProperty = DependencyProperty.Register("LCText", typeof(string), typeof(TextBoxGroup), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

    /// <summary>
    /// Defaults to false, so a typed point is refused unless this is enabled, even when
    /// LCPreviewTextInput is off.
    /// </summary>
    public static readonly DependencyProperty LCAllowPointProperty = DependencyProperty.Register("LCAllowPoint", typeof(bool), typeof(TextBoxGroup), new PropertyMetadata(false));

    /// <summary>
    /// Same rule as LCAllowPoint, applied to commas.
    /// </summary>
    public static readonly DependencyProperty LCAllowCommaProperty = DependencyProperty.Register("LCAllowComma", typeof(bool), typeof(TextBoxGroup), new PropertyMetadata(false));

    public static readonly DependencyProperty LCFontSizeProperty = DependencyProperty.Register("LCFontSize", typeof(int), typeof(TextBoxGroup), new PropertyMetadata(DefaultProperties.lcFontSize));

    public static readonly DependencyProperty LCTitleProperty = DependencyProperty.Register("LCTitle", typeof(string), typeof(TextBoxGroup), new PropertyMetadata(DefaultProperties.lcText));

    public static readonly DependencyProperty LCFontFamilyProperty = DependencyProperty.Register("LCFontFamily", typeof(FontFamily), typeof(TextBoxGroup), new PropertyMetadata(DefaultProperties.lcFontFamily));

    /// <summary>
    /// Defaults to upper casing, so callers wanting mixed case must set it explicitly.
    /// </summary>
    public static readonly DependencyProperty LCCharacterCasingProperty = DependencyProperty.Register("LCCharacterCasing", typeof(CharacterCasing), typeof(TextBoxGroup), new PropertyMetadata(CharacterCasing.Upper));

    public static readonly DependencyProperty LCForegroundTitleProperty = DependencyProperty.Register("LCForegroundTitle", typeof(SolidColorBrush), typeof(TextBoxGroup), new PropertyMetadata(Brushes.DarkGray));

    public static readonly DependencyProperty LCForegroundProperty = DependencyProperty.Register("LCForeground", typeof(SolidColorBrush), typeof(TextBoxGroup), new PropertyMetadata(DefaultProperties.lcForeground));

    public static readonly DependencyProperty LCIsEnabledProperty = DependencyProperty.Register("LCIsEnabled", typeof(bool), typeof(TextBoxGroup), new PropertyMetadata(true));

    public static readonly DependencyProperty LCMaxLengthProperty = DependencyProperty.Register("LCMaxLength", typeof(int), typeof(TextBoxGroup), new PropertyMetadata(255));

    public static readonly DependencyProperty LCWidthProperty = DependencyProperty.Register("LCWidth", typeof(int), typeof(TextBoxGroup), new PropertyMetadata(DefaultProperties.lcWidht));

    /// <summary>
    /// When true, each typed composition must consist only of digits, points and commas; when
    /// false, any text passes apart from the point and comma rules.
    /// </summary>
    public static readonly DependencyProperty LCPreviewTextInputProperty = DependencyProperty.Register("LCPreviewTextInput", typeof(bool), typeof(TextBoxGroup), new PropertyMetadata(false));

    /// <summary>
    /// Defaults to true, so Ctrl+X is blocked unless a host turns it off.
    /// </summary>
    public static readonly DependencyProperty LCIsControlXProperty = DependencyProperty.Register("LCIsControlX", typeof(bool), typeof(TextBoxGroup), new PropertyMetadata(true));

    /// <summary>
    /// Defaults to true, so Ctrl+V is blocked unless a host turns it off.
    /// </summary>
    public static readonly DependencyProperty LCIsControlVProperty = DependencyProperty.Register("LCIsControlV", typeof(bool), typeof(TextBoxGroup), new PropertyMetadata(true));

    public static readonly DependencyProperty LCBorderProperty = DependencyProperty.Register("LCBorder", typeof(Brush), typeof(TextBoxGroup), new PropertyMetadata(DefaultProperties.lcBorder));

    public TextBoxGroup()
    {
        InitializeComponent();
    }

    public string LCText
    {
        get => (string)GetValue(LCTextProperty);
        set => SetValue(LCTextProperty, value);
    }

    public bool LCAllowPoint
    {
        get => (bool)GetValue(LCAllowPointProperty);
        set => SetValue(LCAllowPointProperty, value);
    }

    public bool LCAllowComma
    {
        get => (bool)GetValue(LCAllowCommaProperty);
        set => SetValue(LCAllowCommaProperty, value);
    }

    public int LCFontSize
    {
        get => (int)GetValue(LCFontSizeProperty);
        set => SetValue(LCFontSizeProperty, value);
    }

    public string LCTitle
    {
        get => (string)GetValue(LCTitleProperty);
        set => SetValue(LCTitleProperty, value);
    }

    public FontFamily LCFontFamily
    {
        get => (FontFamily)GetValue(LCFontFamilyProperty);
        set => SetValue(LCFontFamilyProperty, value);
    }

    public CharacterCasing LCCharacterCasing
    {
        get => (CharacterCasing)GetValue(LCCharacterCasingProperty);
        set => SetValue(LCCharacterCasingProperty, value);
    }

    public SolidColorBrush LCForegroundTitle
    {
        get => (SolidColorBrush)GetValue(LCForegroundTitleProperty);
        set => SetValue(LCForegroundTitleProperty, value);
    }

    public SolidColorBrush LCForeground
    {
        get => (SolidColorBrush)GetValue(LCForegroundProperty);
        set => SetValue(LCForegroundProperty, value);
    }

    public bool LCIsEnabled
    {
        get => (bool)GetValue(LCIsEnabledProperty);
        set => SetValue(LCIsEnabledProperty, value);
    }

    public int LCMaxLength
    {
        get => (int)GetValue(LCMaxLengthProperty);
        set => SetValue(LCMaxLengthProperty, value);
    }

    public int LCWidth
    {
        get => (int)GetValue(LCWidthProperty);
        set => SetValue(LCWidthProperty, value);
    }

    public bool LCPreviewTextInput
    {
        get => (bool)GetValue(LCPreviewTextInputProperty);
        set => SetValue(LCPreviewTextInputProperty, value);
    }

    public bool LCIsControlX
    {
        get => (bool)GetValue(LCIsControlXProperty);
        set => SetValue(LCIsControlXProperty, value);
    }

    public bool LCIsControlV
    {
        get => (bool)GetValue(LCIsControlVProperty);
        set => SetValue(LCIsControlVProperty, value);
    }

    public Brush LCBorder
    {
        get => (Brush)GetValue(LCBorderProperty);
        set => SetValue(LCBorderProperty, value);
    }

    private void txtText_KeyDown(object sender, KeyEventArgs e)
    {
        // Clearing raises TextChanged, so LCText and the clear button update through
        // txtText_TextChanged rather than here.
        if (e.Key == Key.Escape)
            txtText.Clear();
    }

    /// <summary>
    /// Raised after LCText is updated, with this control as sender and the inner box's event args
    /// passed through.
    /// </summary>
    public event TextChangedEventHandler LCTextChanged;
    private void txtText_TextChanged(object sender, TextChangedEventArgs e)
    {
        // Copying first means handlers of LCTextChanged already see the new LCText value.
        LCText = txtText.Text;
        // Hidden rather than Collapsed, so the button keeps its layout space and the text box does
        // not shift when it appears.
        btnClear.Visibility = string.IsNullOrEmpty(LCText) ? Visibility.Hidden : Visibility.Visible;
        LCTextChanged?.Invoke(this, e);
    }

    private void txtText_PreviewTextInput(object sender, TextCompositionEventArgs e)
    {
        // This is the only line that can set Handled back to false, so it must stay first; later
        // checks only add refusals. Example: "7" matches and passes, "a" does not and is refused.
        if (LCPreviewTextInput) e.Handled = !Regex.IsMatch(e.Text, "^[0-9.,]+$");
        // Example: with LCPreviewTextInput on and LCAllowPoint off, "." matches the pattern above
        // but is still refused here.
        if (LCAllowPoint.Equals(false) && e.Text.Contains(".")) e.Handled = true;
        if (LCAllowComma.Equals(false) && e.Text.Contains(",")) e.Handled = true;
    }

    private void txtText_PreviewKeyDown(object sender, KeyEventArgs e)
    {
        // The modifier mask tests only the Control bit, so Ctrl+Shift+X is blocked as well as
        // plain Ctrl+X.
        if (LCIsControlX && e.Key == Key.X && (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control) e.Handled = true;
        if (LCIsControlV && e.Key == Key.V && (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control) e.Handled = true;
    }

    private void path_MouseEnter(object sender, MouseEventArgs e)
    {
    }
    private void path_MouseLeave(object sender, MouseEventArgs e)
    {
    }
    private void btnClear_Click(object sender, RoutedEventArgs e)
    {
        // Follows the same path as Escape, and the TextChanged handler hides the button once the
        // box is empty.
        txtText.Clear();
        LCText = txtText.Text;
    }
}
