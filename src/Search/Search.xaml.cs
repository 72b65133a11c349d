/*
 * Builds a search box user control: dependency properties carry its look and input options, and
 * handlers on the inner txtSearch box, the clear button and the hover border keep those properties
 * in step. Every edit to txtSearch is copied into LCText, which binds two-way by default. The edit
 * is then raised as LCTextChanged and decides whether the clear button shows. Escape and the clear
 * button both empty txtSearch, which runs that same path, so LCText and the button follow. Typed
 * characters are filtered in PreviewTextInput by the LCPreviewTextInput, LCAllowPoint and
 * LCAllowComma flags before they reach the box.
 */
using PrileRel.Custom;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace PrileRel.Components.Search;

/// <summary>
/// Lógica interna para Search.xaml
/// </summary>
public partial class Search : UserControl
{
    /// <summary>
    /// InitializeComponent loads the markup and connects the named elements txtSearch, button and
    /// path, which the handlers below use.
    /// </summary>
    public Search()
    {
        InitializeComponent();
    }

    #region Size

    /// <summary>
    /// Registered as LCWidht with an int default of 100. The nameof ties the registration to the
    /// wrapper's name, so renaming one renames both.
    /// </summary>
    public static readonly DependencyProperty LCWidhtProperty =
        DependencyProperty.Register(nameof(LCWidht), typeof(int), typeof(Search),
        new PropertyMetadata(100));

    /// <summary>
    /// The wrapper only forwards to GetValue and SetValue. Bindings, styles and XAML use the
    /// registration directly, so any logic added here would be skipped for them.
    /// </summary>
    public int LCWidht
    {
        get => (int)GetValue(LCWidhtProperty);
        set => SetValue(LCWidhtProperty, value);
    }


    #endregion

    #region CornerRadius

    public static readonly DependencyProperty LCCornerRadiusProperty =
        DependencyProperty.Register(nameof(LCCornerRadius), typeof(CornerRadius), typeof(Search),
        new PropertyMetadata(new CornerRadius(0)));

    public CornerRadius LCCornerRadius
    {
        get => (CornerRadius)GetValue(LCCornerRadiusProperty);
        set => SetValue(LCCornerRadiusProperty, value);
    }


    #endregion

    #region Margin

    public static readonly DependencyProperty LCThicknessProperty =
        DependencyProperty.Register(nameof(LCThickness), typeof(Thickness), typeof(Search),
        new PropertyMetadata(new Thickness(0)));

    public Thickness LCThickness
    {
        get => (Thickness)GetValue(LCThicknessProperty);
        set => SetValue(LCThicknessProperty, value);
    }

    #endregion

    #region Background

    /// <summary>
    /// The default is the shared frozen Brushes.WhiteSmoke, which can't be changed in place. Assign
    /// a new brush instead of modifying the current one.
    /// </summary>
    public static readonly DependencyProperty LCBackgroundProperty =
        DependencyProperty.Register(nameof(LCBackground), typeof(SolidColorBrush), typeof(Search),
        new PropertyMetadata(Brushes.WhiteSmoke));

    public SolidColorBrush LCBackground
    {
        get => (SolidColorBrush)GetValue(LCBackgroundProperty);
        set => SetValue(LCBackgroundProperty, value);
    }


    #endregion

    #region Text

    /// <summary>
    /// BindsTwoWayByDefault makes a plain binding on LCText push edits back to its source without
    /// Mode=TwoWay. txtSearch_TextChanged writes the box's text here on every change.
    /// </summary>
    public static readonly DependencyProperty LCTextProperty =
        DependencyProperty.Register(nameof(LCText), typeof(string), typeof(Search),
        new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

    public string LCText
    {
        get => (string)GetValue(LCTextProperty);
        set => SetValue(LCTextProperty, value);
    }


    #endregion

    #region FontFamily

    public static readonly DependencyProperty LCFontFamilyProperty =
        DependencyProperty.Register(nameof(LCFontFamily), typeof(FontFamily), typeof(Search),
        new PropertyMetadata(DefaultProperties.lcFontFamily));

    public FontFamily LCFontFamily
    {
        get => (FontFamily)GetValue(LCFontFamilyProperty);
        set => SetValue(LCFontFamilyProperty, value);
    }


    #endregion

    #region Icon

    public static readonly DependencyProperty LCIconProperty =
        DependencyProperty.Register(nameof(LCIcon), typeof(Geometry), typeof(Search),
        new PropertyMetadata(null));

    public Geometry LCIcon
    {
        get => (Geometry)GetValue(LCIconProperty);
        set => SetValue(LCIconProperty, value);
    }


    #endregion

    #region Icon Fill

    public static readonly DependencyProperty LCIconFillProperty =
        DependencyProperty.Register(nameof(LCIconFill), typeof(SolidColorBrush), typeof(Search),
        new PropertyMetadata(Brushes.DimGray));

    public SolidColorBrush LCIconFill
    {
        get => (SolidColorBrush)GetValue(LCIconFillProperty);
        set => SetValue(LCIconFillProperty, value);
    }


    #endregion

    #region LCCount

    /// <summary>
    /// This is a string with a default of "0000", not a number, so whoever sets it controls the
    /// formatting.
    /// </summary>
    public static readonly DependencyProperty LCCountProperty =
        DependencyProperty.Register(nameof(LCCount), typeof(string), typeof(Search),
        new PropertyMetadata("0000"));

    public string LCCount
    {
        get => (string)GetValue(LCCountProperty);
        set => SetValue(LCCountProperty, value);
    }


    #endregion

    #region Font Size

    public static readonly DependencyProperty LCFontSizeProperty =
       DependencyProperty.Register(nameof(LCFontSize), typeof(int), typeof(Search),
       new PropertyMetadata(DefaultProperties.lcFontSize));

    public int LCFontSize
    {
        get => (int)GetValue(LCFontSizeProperty);
        set => SetValue(LCFontSizeProperty, value);
    }


    #endregion

    #region Character Casing
    public static readonly DependencyProperty LCCharacterCasingProperty =
        DependencyProperty.Register(nameof(LCCharacterCasing), typeof(CharacterCasing), typeof(Search),
        new PropertyMetadata(CharacterCasing.Upper));

    public CharacterCasing LCCharacterCasing
    {
        get => (CharacterCasing)GetValue(LCCharacterCasingProperty);
        set => SetValue(LCCharacterCasingProperty, value);
    }

    #endregion

    #region Allow Point

    public static readonly DependencyProperty LCAllowPointProperty =
        DependencyProperty.Register(nameof(LCAllowPoint), typeof(bool), typeof(Search),
        new PropertyMetadata(false));

    public bool LCAllowPoint
    {
        get => (bool)GetValue(LCAllowPointProperty);
        set => SetValue(LCAllowPointProperty, value);
    }


    #endregion

    #region LCAllowComma

    public static readonly DependencyProperty LCAllowCommaProperty =
        DependencyProperty.Register(nameof(LCAllowComma), typeof(bool), typeof(Search),
        new PropertyMetadata(false));

    public bool LCAllowComma
    {
        get => (bool)GetValue(LCAllowCommaProperty);
        set => SetValue(LCAllowCommaProperty, value);
    }

    #endregion

    #region MaxLength

    public static readonly DependencyProperty LCMaxLengthProperty =
        DependencyProperty.Register(nameof(LCMaxLength), typeof(int), typeof(Search),
        new PropertyMetadata(255));

    public int LCMaxLength
    {
        get => (int)GetValue(LCMaxLengthProperty);
        set => SetValue(LCMaxLengthProperty, value);
    }


    #endregion

    #region PreviewTextInput

    /// <summary>
    /// When true, txtSearch_PreviewTextInput accepts only input made entirely of digits, points and
    /// commas. When false, only the point and comma flags restrict input.
    /// </summary>
    public static readonly DependencyProperty LCPreviewTextInputProperty =
        DependencyProperty.Register(nameof(LCPreviewTextInput), typeof(bool), typeof(Search),
        new PropertyMetadata(false));

    public bool LCPreviewTextInput
    {
        get => (bool)GetValue(LCPreviewTextInputProperty);
        set => SetValue(LCPreviewTextInputProperty, value);
    }


    #endregion

    /// <summary>
    /// Escape empties txtSearch. The resulting TextChanged clears LCText and collapses the clear
    /// button, so nothing else needs resetting here.
    /// </summary>
    private void txtSearch_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Escape)
        {
            txtSearch.Text = string.Empty;
        }
    }

    /// <summary>
    /// Raised after LCText has been updated, so handlers that read LCText see the new text. The
    /// arguments are the inner TextBox's own.
    /// </summary>
    public event TextChangedEventHandler? LCTextChanged;
    private void txtSearch_TextChanged(object sender, TextChangedEventArgs e)
    {
        LCText = txtSearch.Text;
        LCTextChanged?.Invoke(this, e);
        // The clear button is visible only while there is text. An empty string collapses it,
        // which removes it from layout.
        if (!string.IsNullOrEmpty(txtSearch.Text))
        {
            button.Visibility = Visibility.Visible;
        }
        else
        {
            button.Visibility = Visibility.Collapsed;
        }
    }

    private void button_Click(object sender, RoutedEventArgs e)
    {
        txtSearch.Text = string.Empty;
    }

    /// <summary>
    /// Setting e.Handled to true stops the composed text from reaching txtSearch. The point and
    /// comma checks can only set Handled to true, so they override an accept from the regex.
    /// Example: with LCPreviewTextInput true and both flags false, "5" matches and passes, "."
    /// matches but is then refused by the point check, and "a" fails the regex.
    /// </summary>
    private void txtSearch_PreviewTextInput(object sender, TextCompositionEventArgs e)
    {
        if (LCPreviewTextInput)
            e.Handled = !Regex.IsMatch(e.Text, @"^[0-9.,]+$");

        // This runs whether or not LCPreviewTextInput is set, so with the default false a point is
        // refused even when input is otherwise free.
        if (LCAllowPoint.Equals(false))
            if (e.Text.Contains('.'))
                e.Handled = true;

        if (LCAllowComma.Equals(false))
            if (e.Text.Contains(','))
                e.Handled = true;

    }

    /// <summary>
    /// These set a local value on path.Fill, replacing any value or binding it had: DimGray on
    /// enter and DarkGray on leave.
    /// </summary>
    private void Border_MouseEnter(object sender, MouseEventArgs e)
    {
        path.Fill = Brushes.DimGray;
    }

    private void Border_MouseLeave(object sender, MouseEventArgs e)
    {
        path.Fill = Brushes.DarkGray;
    }
}
