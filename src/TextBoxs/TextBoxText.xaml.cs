/*
 * Builds a titled text box control around an inner TextBox named text, with a clear button and a
 * copy button. Every edit is copied into LCText, which binds two-way by default. Both buttons
 * appear only while there is text, and LCTextChanged is raised last. Escape and the clear button
 * empty the box through the same change path. Typed input is filtered by LCPreviewTextInput and
 * LCAllowPoint, and Ctrl+X is blocked while LCIsControlX is true. The copy button puts the text on
 * the clipboard and shows a check icon for three seconds.
 */
using PrileRel.Custom;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace PrileRel.Components.TextBoxs;

/// <summary>
/// Lógica interna para TextBoxText.xaml
/// </summary>
public partial class TextBoxText : UserControl
{
    public TextBoxText()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Clear fires TextChanged, which already copies the empty text into LCText and hides both
    /// buttons. This assignment leaves LCText empty as well.
    /// </summary>
    private void button_Click(object sender, RoutedEventArgs e)
    {
        text.Clear();
        LCText = text.Text;
    }

    #region Allow Point

    /// <summary>
    /// This only affects typed points. With the default false, "." is refused even when
    /// LCPreviewTextInput is off.
    /// </summary>
    public static readonly DependencyProperty LCAllowPointProperty =
       DependencyProperty.Register(nameof(LCAllowPoint), typeof(bool), typeof(TextBoxText),
       new PropertyMetadata(false));

    public bool LCAllowPoint
    {
        get => (bool)GetValue(LCAllowPointProperty);
        set => SetValue(LCAllowPointProperty, value);
    }


    #endregion

    #region Font Size

    public static readonly DependencyProperty LCFontSizeProperty =
       DependencyProperty.Register(nameof(LCFontSize), typeof(int), typeof(TextBoxText),
       new PropertyMetadata(DefaultProperties.lcFontSize));

    public int LCFontSize
    {
        get => (int)GetValue(LCFontSizeProperty);
        set => SetValue(LCFontSizeProperty, value);
    }


    #endregion

    #region Text

    public static readonly DependencyProperty LCTextProperty =
        DependencyProperty.Register(nameof(LCText), typeof(string), typeof(TextBoxText),
        new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

    public string LCText
    {
        get => (string)GetValue(LCTextProperty);
        set => SetValue(LCTextProperty, value);
    }

    /// <summary>
    /// Raised at the end of text_TextChanged, after LCText and both buttons' visibility have been
    /// updated.
    /// </summary>
    public event TextChangedEventHandler? LCTextChanged;
    private void text_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Escape)
        {
            text.Clear();
        }
    }

    private void text_TextChanged(object sender, TextChangedEventArgs e)
    {
        LCText = text.Text;
        // Empty or null text collapses both the clear and the copy button, so neither takes layout
        // space. Any character makes both visible.
        button.Visibility = string.IsNullOrEmpty(text.Text) ? Visibility.Collapsed : Visibility.Visible;
        btnCopy.Visibility = string.IsNullOrEmpty(text.Text) ? Visibility.Collapsed : Visibility.Visible;
        LCTextChanged?.Invoke(this, e);
    }

    /// <summary>
    /// Setting e.Handled to true keeps the typed text out of the box. The regex can accept or
    /// reject, but the point check can only reject, so it overrides the regex. Example: with
    /// LCPreviewTextInput true, "3" and "," pass, and "." is refused unless LCAllowPoint is true.
    /// </summary>
    private void text_PreviewTextInput(object sender, TextCompositionEventArgs e)
    {
        if (LCPreviewTextInput)
            e.Handled = !Regex.IsMatch(e.Text, @"^[0-9.,]+$");

        if (LCAllowPoint.Equals(false))
            if (e.Text.Contains('.'))
                e.Handled = true;
    }



    #endregion

    #region Title

    public static readonly DependencyProperty LCTitleProperty =
        DependencyProperty.Register(nameof(LCTitle), typeof(string), typeof(TextBoxText),
        new PropertyMetadata("xxxx"));

    public string LCTitle
    {
        get => (string)GetValue(LCTitleProperty);
        set => SetValue(LCTitleProperty, value);
    }


    #endregion

    #region FontFamily

    public static readonly DependencyProperty LCFontFamilyProperty =
        DependencyProperty.Register(nameof(LCFontFamily), typeof(FontFamily), typeof(TextBoxText),
        new PropertyMetadata(DefaultProperties.lcFontFamily));

    public FontFamily LCFontFamily
    {
        get => (FontFamily)GetValue(LCFontFamilyProperty);
        set => SetValue(LCFontFamilyProperty, value);
    }


    #endregion

    #region Character Casing
    /// <summary>
    /// Defaults to CharacterCasing.Upper, as in Search.
    /// </summary>
    public static readonly DependencyProperty LCCharacterCasingProperty =
       DependencyProperty.Register(nameof(LCCharacterCasing), typeof(CharacterCasing), typeof(TextBoxText),
       new PropertyMetadata(CharacterCasing.Upper));

    public CharacterCasing LCCharacterCasing
    {
        get => (CharacterCasing)GetValue(LCCharacterCasingProperty);
        set => SetValue(LCCharacterCasingProperty, value);
    }

    #endregion

    #region Foreground

    public static readonly DependencyProperty LCForegroundTitleProperty =
        DependencyProperty.Register(nameof(LCForegroundTitle), typeof(SolidColorBrush), typeof(TextBoxText),
        new PropertyMetadata(Brushes.DarkGray));

    public SolidColorBrush LCForegroundTitle
    {
        get => (SolidColorBrush)GetValue(LCForegroundTitleProperty);
        set => SetValue(LCForegroundTitleProperty, value);
    }

    public static readonly DependencyProperty LCForegroundProperty =
        DependencyProperty.Register(nameof(LCForeground), typeof(SolidColorBrush), typeof(TextBoxText),
        new PropertyMetadata(Brushes.DimGray));

    public SolidColorBrush LCForeground
    {
        get => (SolidColorBrush)GetValue(LCForegroundProperty);
        set => SetValue(LCForegroundProperty, value);
    }



    #endregion

    #region IsEnabled

    public static readonly DependencyProperty LCIsEnabledProperty =
        DependencyProperty.Register(nameof(LCIsEnabled), typeof(bool), typeof(TextBoxText),
        new PropertyMetadata(true));

    public bool LCIsEnabled
    {
        get => (bool)GetValue(LCIsEnabledProperty);
        set => SetValue(LCIsEnabledProperty, value);
    }


    #endregion

    #region MaxLength

    public static readonly DependencyProperty LCMaxLengthProperty =
        DependencyProperty.Register(nameof(LCMaxLength), typeof(int), typeof(TextBoxText),
        new PropertyMetadata(255));

    public int LCMaxLength
    {
        get => (int)GetValue(LCMaxLengthProperty);
        set => SetValue(LCMaxLengthProperty, value);
    }


    #endregion

    #region Width

    public static readonly DependencyProperty LCWidthProperty =
        DependencyProperty.Register(nameof(LCWidth), typeof(int), typeof(TextBoxText),
        new PropertyMetadata(300));

    public int LCWidth
    {
        get => (int)GetValue(LCWidthProperty);
        set => SetValue(LCWidthProperty, value);
    }


    #endregion

    #region PreviewTextInput

    public static readonly DependencyProperty LCPreviewTextInputProperty =
        DependencyProperty.Register(nameof(LCPreviewTextInput), typeof(bool), typeof(TextBoxText),
        new PropertyMetadata(false));

    public bool LCPreviewTextInput
    {
        get => (bool)GetValue(LCPreviewTextInputProperty);
        set => SetValue(LCPreviewTextInputProperty, value);
    }


    #endregion

    #region IsControlX

    /// <summary>
    /// Defaults to true, so Ctrl+X is blocked unless this is turned off.
    /// </summary>
    public static readonly DependencyProperty LCIsControlXProperty =
        DependencyProperty.Register(nameof(LCIsControlX), typeof(bool), typeof(TextBoxText),
        new PropertyMetadata(true));

    public bool LCIsControlX
    {
        get => (bool)GetValue(LCIsControlXProperty);
        set => SetValue(LCIsControlXProperty, value);
    }

    /// <summary>
    /// This runs on the tunnelling preview event, so handling it here stops the key before the
    /// TextBox acts on it. The bit-mask test also matches Ctrl+Shift+X, while Shift+X without Ctrl
    /// passes.
    /// </summary>
    private void text_PreviewKeyDown(object sender, KeyEventArgs e)
    {
        if (LCIsControlX && e.Key == Key.X && (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
        {
            e.Handled = true; // Bloqueia o recorte
        }
    }


    #endregion

    /// <summary>
    /// After a successful copy, this swaps path to the check geometry in the primary brush and
    /// awaits three seconds without blocking the UI thread, then restores the copy geometry. The
    /// fill stays primary until path_MouseLeave sets Silver. Clicks at 0 s and 2 s each start their
    /// own delay, so the copy icon returns at 3 s and is set again at 5 s.
    /// </summary>
    private async void btnCopy_Click(object sender, RoutedEventArgs e)
    {
        // Clipboard.SetText throws if another process holds the clipboard; the check is then not shown.
        try { Clipboard.SetText(text.Text); }
        catch (System.Runtime.InteropServices.ExternalException) { return; }
        path.Data = System.Windows.Media.Geometry.Parse(Dictionarys.Code.SvgDictionary.check);
        // The "primary" application resource must be a SolidColorBrush, or this cast throws.
        path.Fill = (SolidColorBrush)Application.Current.Resources["primary"];
        await Task.Delay(TimeSpan.FromSeconds(3));
        path.Data = System.Windows.Media.Geometry.Parse(Dictionarys.Code.SvgDictionary.copy);
    }

    /// <summary>
    /// These set local values on path.Fill: the primary brush on enter and Silver on leave.
    /// </summary>
    private void path_MouseEnter(object sender, MouseEventArgs e)
    {
        path.Fill = (SolidColorBrush)Application.Current.Resources["primary"];
    }

    private void path_MouseLeave(object sender, MouseEventArgs e)
    {
        path.Fill = Brushes.Silver;
    }
}
