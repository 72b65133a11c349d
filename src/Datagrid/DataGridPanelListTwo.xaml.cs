/*
 * A WPF header panel for a list grid that shows a title, an icon, an item count and two search
 * boxes: a free-text box and a digits-only stock code box. Hosts set the look and the values
 * through dependency properties, and the two search texts bind two-way. Each search box's
 * TextChanged handler copies the box text into its property, raises a public event and shows its
 * clear button only while the box has text. Clicking that button or pressing Escape empties the
 * box, which runs the same TextChanged path again.
 */
using PrileRel.Custom;
using static PrileRel.Custom.DefaultProperties;

using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace PrileRel.Components.Datagrid;

/// <summary>
/// DataGridPanelListTwo
/// <para>Exemplo de Como Usar :</para>
/// <para>
///     &lt;local:DataGridPanelListTwo LCText="Default product list:"
///                                 LCIcon="{StaticResource Printer1StarSolid}"
///                                 LCIconFill="#000000"
///                                 LCCount="{Binding ElementName=dataGridBravotia,
///                                                   Path=ItemsSource.Count,
///                                                   UpdateSourceTrigger=PropertyChanged}"
///                                 LCTextBox="{Binding NomeProduto, UpdateSourceTrigger=PropertyChanged}" /&gt;
/// </para>
/// </summary>
public partial class DataGridPanelListTwo : UserControl
{
    public DataGridPanelListTwo()
        => InitializeComponent();

    #region Dependency Properties

    public static readonly DependencyProperty LCBackgroundProperty = DependencyProperty.Register(nameof(LCBackground), typeof(System.Windows.Media.SolidColorBrush), typeof(DataGridPanelListTwo), new PropertyMetadata(System.Windows.Media.Brushes.WhiteSmoke));
    /// <summary>
    /// The "xxxx" default shows until a host sets LCText.
    /// </summary>
    public static readonly DependencyProperty LCTextProperty = DependencyProperty.Register(nameof(LCText), typeof(string), typeof(DataGridPanelListTwo), new PropertyMetadata("xxxx"));
    /// <summary>
    /// The font family and font size defaults come from the statically imported DefaultProperties.
    /// </summary>
    public static readonly DependencyProperty LCFontFamilyProperty = DependencyProperty.Register(nameof(LCFontFamily), typeof(System.Windows.Media.FontFamily), typeof(DataGridPanelListTwo), new PropertyMetadata(lcFontFamily));
    public static readonly DependencyProperty LCIconProperty = DependencyProperty.Register(nameof(LCIcon), typeof(System.Windows.Media.Geometry), typeof(DataGridPanelListTwo), new PropertyMetadata(null));
    public static readonly DependencyProperty LCIconFillProperty = DependencyProperty.Register(nameof(LCIconFill), typeof(System.Windows.Media.SolidColorBrush), typeof(DataGridPanelListTwo), new PropertyMetadata(System.Windows.Media.Brushes.DimGray));
    /// <summary>
    /// The count is typed as a string, so a binding to an int count such as ItemsSource.Count is
    /// converted by the binding. "0" shows before any value arrives.
    /// </summary>
    public static readonly DependencyProperty LCCountProperty = DependencyProperty.Register(nameof(LCCount), typeof(string), typeof(DataGridPanelListTwo), new PropertyMetadata("0"));
    /// <summary>
    /// With BindsTwoWayByDefault, a plain binding on the host sends the typed text back to the
    /// source without Mode=TwoWay. The stock code TextChanged handler writes this property on every
    /// change.
    /// </summary>
    public static readonly DependencyProperty LCTextStockCodeProperty = DependencyProperty.Register(nameof(LCTextStockCode), typeof(string), typeof(DataGridPanelListTwo), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
    public static readonly DependencyProperty LCTextBoxProperty = DependencyProperty.Register(nameof(LCTextBox), typeof(string), typeof(DataGridPanelListTwo), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
    public static readonly DependencyProperty LCFontSizeProperty = DependencyProperty.Register(nameof(LCFontSize), typeof(int), typeof(DataGridPanelListTwo), new PropertyMetadata(lcFontSize));

    #endregion

    #region Properties

    public System.Windows.Media.SolidColorBrush LCBackground
    {
        get => (System.Windows.Media.SolidColorBrush)GetValue(LCBackgroundProperty);
        set => SetValue(LCBackgroundProperty, value);
    }
    public string LCText
    {
        get => (string)GetValue(LCTextProperty);
        set => SetValue(LCTextProperty, value);
    }
    public System.Windows.Media.FontFamily LCFontFamily
    {
        get => (System.Windows.Media.FontFamily)GetValue(LCFontFamilyProperty);
        set => SetValue(LCFontFamilyProperty, value);
    }
    public System.Windows.Media.Geometry LCIcon
    {
        get => (System.Windows.Media.Geometry)GetValue(LCIconProperty);
        set => SetValue(LCIconProperty, value);
    }
    public System.Windows.Media.SolidColorBrush LCIconFill
    {
        get => (System.Windows.Media.SolidColorBrush)GetValue(LCIconFillProperty);
        set => SetValue(LCIconFillProperty, value);
    }
    public string LCCount
    {
        get => (string)GetValue(LCCountProperty);
        set => SetValue(LCCountProperty, value);
    }
    public string LCTextStockCode
    {
        get => (string)GetValue(LCTextStockCodeProperty);
        set => SetValue(LCTextStockCodeProperty, value);
    }
    public string LCTextBox
    {
        get => (string)GetValue(LCTextBoxProperty);
        set => SetValue(LCTextBoxProperty, value);
    }
    public int LCFontSize
    {
        get => (int)GetValue(LCFontSizeProperty);
        set => SetValue(LCFontSizeProperty, value);
    }
    #endregion

    #region Events

    /// <summary>
    /// Setting Text to empty raises txtSearch_TextChanged, which clears LCTextBox, fires
    /// LCTextChanged and hides this button.
    /// </summary>
    private void button_Click(object sender, System.Windows.RoutedEventArgs e)
        => txtSearch.Text = string.Empty;

    /// <summary>
    /// Escape clears the box through the same TextChanged path as the clear button. Other keys are
    /// left alone.
    /// </summary>
    private void txtSearch_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Escape)
        {
            txtSearch.Text = string.Empty;
        }
    }

    /// <summary>
    /// Raised after LCTextBox has been updated, so a subscriber that reads the property sees the
    /// new text. The args are the inner TextBox's args, passed through unchanged.
    /// </summary>
    public event TextChangedEventHandler? LCTextChanged;
    private void txtSearch_TextChanged(object sender, TextChangedEventArgs e)
    {
        LCTextBox = txtSearch.Text;
        LCTextChanged?.Invoke(this, e);

        // Hidden keeps the button's layout space, so the box does not shift when the button
        // appears or disappears.
        if (!string.IsNullOrEmpty(txtSearch.Text))
            button.Visibility = System.Windows.Visibility.Visible;
        else
            button.Visibility = System.Windows.Visibility.Hidden;
    }

    private void txtSearchStokCode_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Escape)
        {
            txtSearchStokCode.Text = string.Empty;
        }
    }

    public event TextChangedEventHandler? LCTextChangedStockCode;
    /// <summary>
    /// Mirrors txtSearch_TextChanged for the stock code box: it updates LCTextStockCode, raises
    /// LCTextChangedStockCode and toggles buttonStockCode.
    /// </summary>
    private void txtSearchStokCode_TextChanged(object sender, TextChangedEventArgs e)
    {
        LCTextStockCode = txtSearchStokCode.Text;
        LCTextChangedStockCode?.Invoke(this, e);

        if (!string.IsNullOrEmpty(txtSearchStokCode.Text))
            buttonStockCode.Visibility = System.Windows.Visibility.Visible;
        else
            buttonStockCode.Visibility = System.Windows.Visibility.Hidden;
    }

    /// <summary>
    /// Setting Handled blocks the input from reaching the box. For example, "7" or "42" matches and
    /// is inserted, while "a" or "-" is rejected.
    /// </summary>
    private void txtSearchStokCode_PreviewTextInput(object sender, TextCompositionEventArgs e)
        => e.Handled = !Regex.IsMatch(e.Text, @"^[0-9]+$");

    /// <summary>
    /// Emptying the text runs txtSearchStokCode_TextChanged, which clears LCTextStockCode and hides
    /// this button.
    /// </summary>
    private void buttonStockCode_Click(object sender, System.Windows.RoutedEventArgs e)
        => txtSearchStokCode.Text = string.Empty;
    #endregion
}
