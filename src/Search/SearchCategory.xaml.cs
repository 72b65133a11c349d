/*
 * Implements a search box: a text box (txtText) with a clear button (btnClear), plus dependency
 * properties for title, casing, width, border, colours, font, icon and a click command. Each
 * keystroke copies the text box contents into LCText and then raises LCTextChanged for listeners.
 * LCText binds two-way by default, so a bound view model receives the typed text without setting a
 * binding mode. Clearing by the button or by Escape empties the text box. That raises the same
 * TextChanged path, which resets LCText, hides the clear button and notifies listeners. txtText
 * and btnClear are fields created from the markup, so the handlers need InitializeComponent to
 * have run.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using PrileRel.Custom;

namespace PrileRel.Components.Search;

/// <summary>
/// Lógica interna para SearchCategory.xaml
/// </summary>
public partial class SearchCategory : UserControl
{
    /// <summary>
    /// The title and the casing default to upper-case settings, so an unconfigured control starts
    /// in upper case.
    /// </summary>
    public static readonly DependencyProperty LCTitleProperty = DependencyProperty.Register("LCTitle", typeof(string), typeof(SearchCategory), new PropertyMetadata("XXXX"));

    public static readonly DependencyProperty LCCharacterCasingProperty = DependencyProperty.Register("LCCharacterCasing", typeof(CharacterCasing), typeof(SearchCategory), new PropertyMetadata(CharacterCasing.Upper));

    /// <summary>
    /// The width is an int defaulting to 100. It is its own property, separate from
    /// FrameworkElement.Width.
    /// </summary>
    public static readonly DependencyProperty LCWidhtProperty = DependencyProperty.Register("LCWidht", typeof(int), typeof(SearchCategory), new PropertyMetadata(100));

    public static readonly DependencyProperty LCCornerRadiusProperty = DependencyProperty.Register("LCCornerRadius", typeof(CornerRadius), typeof(SearchCategory), new PropertyMetadata(new CornerRadius(0)));

    public static readonly DependencyProperty LCThicknessProperty = DependencyProperty.Register("LCThickness", typeof(Thickness), typeof(SearchCategory), new PropertyMetadata(new Thickness(0)));

    public static readonly DependencyProperty LCBackgroundProperty = DependencyProperty.Register("LCBackground", typeof(SolidColorBrush), typeof(SearchCategory), new PropertyMetadata(Brushes.WhiteSmoke));

    /// <summary>
    /// BindsTwoWayByDefault lets a plain binding on LCText push the typed text back to its source.
    /// The empty-string default keeps the clear button check below working before any text is
    /// typed.
    /// </summary>
    public static readonly DependencyProperty LCTextProperty = DependencyProperty.Register("LCText", typeof(string), typeof(SearchCategory), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

    public static readonly DependencyProperty LCFontFamilyProperty = DependencyProperty.Register("LCFontFamily", typeof(FontFamily), typeof(SearchCategory), new PropertyMetadata(DefaultProperties.lcFontFamily));

    public static readonly DependencyProperty LCIconProperty = DependencyProperty.Register("LCIcon", typeof(Geometry), typeof(SearchCategory), new PropertyMetadata(null));

    public static readonly DependencyProperty LCFontSizeProperty = DependencyProperty.Register("LCFontSize", typeof(int), typeof(SearchCategory), new PropertyMetadata(DefaultProperties.lcFontSize));

    public static readonly DependencyProperty LCForegroundProperty = DependencyProperty.Register("LCForeground", typeof(SolidColorBrush), typeof(SearchCategory), new PropertyMetadata(DefaultProperties.lcForeground));

    /// <summary>
    /// No command is set by default. The code shown never runs it, so it only has an effect where
    /// markup binds to it.
    /// </summary>
    public static readonly DependencyProperty ClickCommandProperty = DependencyProperty.Register("ClickCommand", typeof(ICommand), typeof(SearchCategory), new PropertyMetadata(null));

    public string LCTitle
    {
        get => (string)GetValue(LCTitleProperty);
        set => SetValue(LCTitleProperty, value);
    }
    public CharacterCasing LCCharacterCasing
    {
        get => (CharacterCasing)GetValue(LCCharacterCasingProperty);
        set => SetValue(LCCharacterCasingProperty, value);
    }
    public int LCWidht
    {
        get => (int)GetValue(LCWidhtProperty);
        set => SetValue(LCWidhtProperty, value);
    }
    public CornerRadius LCCornerRadius
    {
        get => (CornerRadius)GetValue(LCCornerRadiusProperty);
        set => SetValue(LCCornerRadiusProperty, value);
    }
    public Thickness LCThickness
    {
        get => (Thickness)GetValue(LCThicknessProperty);
        set => SetValue(LCThicknessProperty, value);
    }
    public SolidColorBrush LCBackground
    {
        get => (SolidColorBrush)GetValue(LCBackgroundProperty);
        set => SetValue(LCBackgroundProperty, value);
    }
    public string LCText
    {
        get => (string)GetValue(LCTextProperty);
        set => SetValue(LCTextProperty, value);
    }
    public FontFamily LCFontFamily
    {
        get => (FontFamily)GetValue(LCFontFamilyProperty);
        set => SetValue(LCFontFamilyProperty, value);
    }
    public Geometry LCIcon
    {
        get => (Geometry)GetValue(LCIconProperty);
        set => SetValue(LCIconProperty, value);
    }
    public int LCFontSize
    {
        get => (int)GetValue(LCFontSizeProperty);
        set => SetValue(LCFontSizeProperty, value);
    }
    public SolidColorBrush LCForeground
    {
        get => (SolidColorBrush)GetValue(LCForegroundProperty);
        set => SetValue(LCForegroundProperty, value);
    }
    public ICommand ClickCommand
    {
        get => (ICommand)GetValue(ClickCommandProperty);
        set => SetValue(ClickCommandProperty, value);
    }
    /// <summary>
    /// InitializeComponent builds the visual tree and sets txtText and btnClear. It must run before
    /// any handler below touches them.
    /// </summary>
    public SearchCategory() => InitializeComponent();

    /// <summary>
    /// Raised after LCText and the clear button have been updated, and passes through the original
    /// TextChangedEventArgs.
    /// </summary>
    public event TextChangedEventHandler? LCTextChanged;
    /// <summary>
    /// Runs on every text box change, including those caused by Clear. Steps: copy the text into
    /// LCText, show btnClear only when the text is non-empty, then notify listeners. Listeners
    /// therefore always see an LCText that matches the text box. Hidden, not Collapsed, keeps the
    /// button's layout space, so the box does not resize as it appears and disappears.
    /// </summary>
    void txtText_TextChanged(object sender, TextChangedEventArgs e)
    {
        LCText = txtText.Text;
        btnClear.Visibility = string.IsNullOrEmpty(LCText) ? Visibility.Hidden : Visibility.Visible;

        LCTextChanged?.Invoke(this, e);
    }
    /// <summary>
    /// Clear raises TextChanged, so this click also hides the button and raises LCTextChanged with
    /// LCText set to an empty string.
    /// </summary>
    void btnClear_Click(object sender, RoutedEventArgs e)
    {
        txtText.Clear();
        LCText = txtText.Text;
    }
    /// <summary>
    /// Escape clears the box the same way as the clear button. Through TextChanged, LCText becomes
    /// empty and listeners are notified. Other keys pass through unhandled.
    /// </summary>
    void txtText_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Escape)
        {
            txtText.Clear();
        }
    }
}
