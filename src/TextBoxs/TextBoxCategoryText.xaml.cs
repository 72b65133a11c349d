/*
 * A clearable text input with a title, packaged as a user control whose settings are dependency
 * properties with defaults. Every edit of the inner text box is copied into LCText, which binds
 * two-way by default, and is then passed on to listeners through LCTextChanged with the original
 * event arguments. The clear button is visible only while there is text. Clicking it or pressing
 * Escape empties the box, and the resulting TextChanged pass updates LCText and hides the button.
 * Typed input can be limited to digits, dots and commas, and a dot is also rejected unless points
 * are allowed.
 */
using PrileRel.Custom;
using System.Media;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace PrileRel.Components.TextBoxs;

public partial class TextBoxCategoryText : UserControl
{
    public TextBoxCategoryText()
    {
        InitializeComponent();
    }
    #region [Properties]
    /// <summary>
    /// When false, which is the default, text_PreviewTextInput rejects a typed dot even if numeric
    /// filtering is off.
    /// </summary>
    public static readonly DependencyProperty LCAllowPointProperty =
        DependencyProperty.Register("LCAllowPoint", typeof(bool), typeof(TextBoxCategoryText), new PropertyMetadata(false));
    public static readonly DependencyProperty LCFontSizeProperty =
          DependencyProperty.Register("LCFontSize", typeof(int), typeof(TextBoxCategoryText), new PropertyMetadata(DefaultProperties.lcFontSize));
    /// <summary>
    /// BindsTwoWayByDefault lets a plain binding on LCText write typed text back to its source
    /// without stating Mode=TwoWay.
    /// </summary>
    public static readonly DependencyProperty LCTextProperty =
        DependencyProperty.Register("LCText", typeof(string), typeof(TextBoxCategoryText), new FrameworkPropertyMetadata(DefaultProperties.lcText, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
    /// <summary>
    /// Uses the same default as LCText.
    /// </summary>
    public static readonly DependencyProperty LCTitleProperty =
        DependencyProperty.Register("LCTitle", typeof(string), typeof(TextBoxCategoryText), new PropertyMetadata(DefaultProperties.lcText));
    public static readonly DependencyProperty LCFontFamilyProperty =
        DependencyProperty.Register("LCFontFamily", typeof(FontFamily), typeof(TextBoxCategoryText), new PropertyMetadata(DefaultProperties.lcFontFamily));
    /// <summary>
    /// Defaults to upper case rather than the TextBox default of normal casing.
    /// </summary>
    public static readonly DependencyProperty LCCharacterCasingProperty =
        DependencyProperty.Register("LCCharacterCasing", typeof(CharacterCasing), typeof(TextBoxCategoryText), new PropertyMetadata(CharacterCasing.Upper));
    public static readonly DependencyProperty LCForegroundTitleProperty =
          DependencyProperty.Register("LCForegroundTitle", typeof(SolidColorBrush), typeof(TextBoxCategoryText), new PropertyMetadata(DefaultProperties.lcFill));
    public static readonly DependencyProperty LCForegroundProperty =
        DependencyProperty.Register("LCForeground", typeof(SolidColorBrush), typeof(TextBoxCategoryText), new PropertyMetadata(DefaultProperties.lcFill));
    public static readonly DependencyProperty LCIsEnabledProperty =
        DependencyProperty.Register("LCIsEnabled", typeof(bool), typeof(TextBoxCategoryText), new PropertyMetadata(true));
    public static readonly DependencyProperty LCMaxLengthProperty =
        DependencyProperty.Register("LCMaxLength", typeof(int), typeof(TextBoxCategoryText), new PropertyMetadata(255));
    public static readonly DependencyProperty LCWidthProperty =
          DependencyProperty.Register("LCWidth", typeof(int), typeof(TextBoxCategoryText), new PropertyMetadata(DefaultProperties.lcWidht));
    /// <summary>
    /// Turns on the digits, dot and comma filter in text_PreviewTextInput. It is off by default.
    /// </summary>
    public static readonly DependencyProperty LCPreviewTextInputProperty =
        DependencyProperty.Register("LCPreviewTextInput", typeof(bool), typeof(TextBoxCategoryText), new PropertyMetadata(false));
    /// <summary>
    /// Registered without metadata, so it is null until set.
    /// </summary>
    public static readonly DependencyProperty CopyCommandProperty =
        DependencyProperty.Register("CopyCommand", typeof(ICommand), typeof(TextBoxCategoryText));
    public bool LCAllowPoint
    {
        get { return (bool)GetValue(LCAllowPointProperty); }
        set { SetValue(LCAllowPointProperty, value); }
    }
    public int LCFontSize
    {
        get { return (int)GetValue(LCFontSizeProperty); }
        set { SetValue(LCFontSizeProperty, value); }
    }
    public string LCText
    {
        get { return (string)GetValue(LCTextProperty); }
        set { SetValue(LCTextProperty, value); }
    }
    public string LCTitle
    {
        get { return (string)GetValue(LCTitleProperty); }
        set { SetValue(LCTitleProperty, value); }
    }
    public FontFamily LCFontFamily
    {
        get { return (FontFamily)GetValue(LCFontFamilyProperty); }
        set { SetValue(LCFontFamilyProperty, value); }
    }
    public CharacterCasing LCCharacterCasing
    {
        get { return (CharacterCasing)GetValue(LCCharacterCasingProperty); }
        set { SetValue(LCCharacterCasingProperty, value); }
    }
    public SolidColorBrush LCForegroundTitle
    {
        get { return (SolidColorBrush)GetValue(LCForegroundTitleProperty); }
        set { SetValue(LCForegroundTitleProperty, value); }
    }
    public SolidColorBrush LCForeground
    {
        get { return (SolidColorBrush)GetValue(LCForegroundProperty); }
        set { SetValue(LCForegroundProperty, value); }
    }
    public bool LCIsEnabled
    {
        get { return (bool)GetValue(LCIsEnabledProperty); }
        set { SetValue(LCIsEnabledProperty, value); }
    }
    public int LCMaxLength
    {
        get { return (int)GetValue(LCMaxLengthProperty); }
        set { SetValue(LCMaxLengthProperty, value); }
    }
    public int LCWidth
    {
        get { return (int)GetValue(LCWidthProperty); }
        set { SetValue(LCWidthProperty, value); }
    }
    public bool LCPreviewTextInput
    {
        get { return (bool)GetValue(LCPreviewTextInputProperty); }
        set { SetValue(LCPreviewTextInputProperty, value); }
    }
    public ICommand CopyCommand
    {
        get { return (ICommand)GetValue(CopyCommandProperty); }
        set { SetValue(CopyCommandProperty, value); }
    }
    #endregion
    /// <summary>
    /// Clear raises TextChanged, so text_TextChanged also runs and hides the button. The assignment
    /// afterwards sets LCText to the now-empty text.
    /// </summary>
    private void button_Click(object sender, RoutedEventArgs e)
    {
        text.Clear();
        LCText = text.Text;
    }
    private void text_KeyDown(object sender, KeyEventArgs e)
    {
        // Only Escape is acted on. e.Handled is left unset, so the key still reaches other
        // handlers.
        if (e.Key == Key.Escape)
        {
            text.Clear();
        }
    }
    public event TextChangedEventHandler LCTextChanged;
    /// <summary>
    /// Runs on every change, including those caused by Clear. Hidden keeps the button's layout
    /// slot, so the field does not shift when the button appears.
    /// </summary>
    private void text_TextChanged(object sender, TextChangedEventArgs e)
    {
        LCText = text.Text;
        button.Visibility = string.IsNullOrEmpty(text.Text) ? Visibility.Hidden : Visibility.Visible;
        LCTextChanged?.Invoke(this, e);
    }
    /// <summary>
    /// Setting Handled to true drops the typed text before it reaches the box. With numeric
    /// filtering on, "7" and "," pass and "a" is dropped. The later dot check can only add a
    /// rejection, so with LCAllowPoint false a "." is dropped in either mode.
    /// </summary>
    private void text_PreviewTextInput(object sender, TextCompositionEventArgs e)
    {
        if (LCPreviewTextInput)
            e.Handled = !Regex.IsMatch(e.Text, "^[0-9.,]+$");

        if (LCAllowPoint.Equals(false))
        {
            if (e.Text.Contains(".")) { e.Handled = true; }
        }
    }
}
