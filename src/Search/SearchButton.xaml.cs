/*
 * Declares a search button user control whose code-behind is only a constructor and dependency
 * properties for appearance, label text and a click command. It has no event handlers of its own,
 * so its behaviour depends on how those properties are set and bound.
 */
using PrileRel.Custom;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace PrileRel.Components.Search;

/// <summary>
/// Lógica interna para SearchButton.xaml
/// </summary>
public partial class SearchButton : UserControl
{
    public SearchButton()
    {
        InitializeComponent();
    }

    #region Size

    /// <summary>
    /// Each registration here pairs with a wrapper that only calls GetValue and SetValue. Bindings
    /// and XAML use the registration directly, so code added to a wrapper would not run for them. A
    /// default radius of 0 gives square corners.
    /// </summary>
    public static readonly DependencyProperty LCCornerRadiusProperty =
        DependencyProperty.Register(nameof(LCCornerRadius), typeof(CornerRadius), typeof(SearchButton),
        new PropertyMetadata(new CornerRadius(0)));

    public CornerRadius LCCornerRadius
    {
        get => (CornerRadius)GetValue(LCCornerRadiusProperty);
        set => SetValue(LCCornerRadiusProperty, value);
    }


    #endregion

    #region Margin

    public static readonly DependencyProperty LCThicknessProperty =
        DependencyProperty.Register(nameof(LCThickness), typeof(Thickness), typeof(SearchButton),
        new PropertyMetadata(new Thickness(0)));

    public Thickness LCThickness
    {
        get => (Thickness)GetValue(LCThicknessProperty);
        set => SetValue(LCThicknessProperty, value);
    }

    #endregion

    #region Background

    /// <summary>
    /// The default is the shared frozen Brushes.WhiteSmoke. To change the colour, assign a new
    /// brush rather than modifying this one.
    /// </summary>
    public static readonly DependencyProperty LCBackgroundProperty =
        DependencyProperty.Register(nameof(LCBackground), typeof(SolidColorBrush), typeof(SearchButton),
        new PropertyMetadata(Brushes.WhiteSmoke));

    public SolidColorBrush LCBackground
    {
        get => (SolidColorBrush)GetValue(LCBackgroundProperty);
        set => SetValue(LCBackgroundProperty, value);
    }


    #endregion

    #region Text

    /// <summary>
    /// The default is "xxxx". Unlike Search's LCText, this uses plain PropertyMetadata, so a
    /// binding to it is one-way unless Mode=TwoWay is given.
    /// </summary>
    public static readonly DependencyProperty LCTextProperty =
        DependencyProperty.Register(nameof(LCText), typeof(string), typeof(SearchButton),
        new PropertyMetadata("xxxx"));

    public string LCText
    {
        get => (string)GetValue(LCTextProperty);
        set => SetValue(LCTextProperty, value);
    }


    #endregion

    #region FontFamily

    /// <summary>
    /// The default font family and size come from DefaultProperties, the same source Search and
    /// TextBoxText use.
    /// </summary>
    public static readonly DependencyProperty LCFontFamilyProperty =
        DependencyProperty.Register(nameof(LCFontFamily), typeof(FontFamily), typeof(SearchButton),
        new PropertyMetadata(DefaultProperties.lcFontFamily));

    public FontFamily LCFontFamily
    {
        get => (FontFamily)GetValue(LCFontFamilyProperty);
        set => SetValue(LCFontFamilyProperty, value);
    }


    #endregion

    #region Icon

    public static readonly DependencyProperty LCIconProperty =
        DependencyProperty.Register(nameof(LCIcon), typeof(Geometry), typeof(SearchButton),
        new PropertyMetadata(null));

    public Geometry LCIcon
    {
        get => (Geometry)GetValue(LCIconProperty);
        set => SetValue(LCIconProperty, value);
    }


    #endregion

    #region Font Size

    public static readonly DependencyProperty LCFontSizeProperty =
       DependencyProperty.Register(nameof(LCFontSize), typeof(int), typeof(SearchButton),
       new PropertyMetadata(DefaultProperties.lcFontSize));

    public int LCFontSize
    {
        get => (int)GetValue(LCFontSizeProperty);
        set => SetValue(LCFontSizeProperty, value);
    }


    #endregion

    #region Command

    /// <summary>
    /// The default is null, so there is no command until one is bound or assigned. Anything reading
    /// this value must allow for null.
    /// </summary>
    public static readonly DependencyProperty ClickCommandProperty =
       DependencyProperty.Register(nameof(ClickCommand), typeof(ICommand), typeof(SearchButton),
       new PropertyMetadata(null));

    public ICommand ClickCommand
    {
        get => (ICommand)GetValue(ClickCommandProperty);
        set => SetValue(ClickCommandProperty, value);
    }

    #endregion
}
