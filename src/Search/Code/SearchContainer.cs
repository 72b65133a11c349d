/*
 * Declares a content control whose look is set through dependency properties: corner radius,
 * border thickness, background, text, font family and size, an icon geometry with its fill, and a
 * count. The class has no logic of its own, so values only take effect where a style or template
 * reads them. Each property is registered with a default, so a bare instance still has a full set
 * of values. The font defaults come from DefaultProperties, which SearchCategory also uses, so the
 * two controls share text styling unless a property is overridden.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using PrileRel.Custom;

namespace PrileRel.Components.Search.Code;

public class SearchContainer : ContentControl
{
    /// <summary>
    /// Each field below is registered against SearchContainer under the name of its CLR wrapper.
    /// The wrappers only call GetValue and SetValue, so bindings, styles and animations that set
    /// the value directly skip the setters.
    /// </summary>
    public static readonly DependencyProperty LCCornerRadiusProperty = DependencyProperty.Register("LCCornerRadius", typeof(CornerRadius), typeof(SearchContainer), new PropertyMetadata(new CornerRadius(0)));

    public static readonly DependencyProperty LCThicknessProperty = DependencyProperty.Register("LCThickness", typeof(Thickness), typeof(SearchContainer), new PropertyMetadata(new Thickness(0)));

    /// <summary>
    /// The type is SolidColorBrush, not Brush. Assigning a gradient or image brush throws, because
    /// WPF checks the value type against the registration.
    /// </summary>
    public static readonly DependencyProperty LCBackgroundProperty = DependencyProperty.Register("LCBackground", typeof(SolidColorBrush), typeof(SearchContainer), new PropertyMetadata(Brushes.WhiteSmoke));

    /// <summary>
    /// Both text defaults are fixed strings, so an unset instance still shows visible text.
    /// </summary>
    public static readonly DependencyProperty LCTextProperty = DependencyProperty.Register("LCText", typeof(string), typeof(SearchContainer), new PropertyMetadata("xxxx"));

    public static readonly DependencyProperty LCFontFamilyProperty = DependencyProperty.Register("LCFontFamily", typeof(FontFamily), typeof(SearchContainer), new PropertyMetadata(DefaultProperties.lcFontFamily));

    /// <summary>
    /// A null default means no icon geometry until one is assigned.
    /// </summary>
    public static readonly DependencyProperty LCIconProperty = DependencyProperty.Register("LCIcon", typeof(Geometry), typeof(SearchContainer), new PropertyMetadata(null));

    public static readonly DependencyProperty LCIconFillProperty = DependencyProperty.Register("LCIconFill", typeof(SolidColorBrush), typeof(SearchContainer), new PropertyMetadata(Brushes.DimGray));

    /// <summary>
    /// The count is held as a string, so callers format the number themselves; for example, 12 has
    /// to be passed as "12".
    /// </summary>
    public static readonly DependencyProperty LCCountProperty = DependencyProperty.Register("LCCount", typeof(string), typeof(SearchContainer), new PropertyMetadata("0000"));

    /// <summary>
    /// The size is registered as int, while WPF font sizes are double. A binding that writes a
    /// non-integer such as 12.5 cannot store it.
    /// </summary>
    public static readonly DependencyProperty LCFontSizeProperty = DependencyProperty.Register("LCFontSize", typeof(int), typeof(SearchContainer), new PropertyMetadata(DefaultProperties.lcFontSize));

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
    public SolidColorBrush LCIconFill
    {
        get => (SolidColorBrush)GetValue(LCIconFillProperty);
        set => SetValue(LCIconFillProperty, value);
    }
    public string LCCount
    {
        get => (string)GetValue(LCCountProperty);
        set => SetValue(LCCountProperty, value);
    }
    public int LCFontSize
    {
        get => (int)GetValue(LCFontSizeProperty);
        set => SetValue(LCFontSizeProperty, value);
    }
}
