/*
 * A Button carrying font, icon, pressed-state and foreground settings as dependency properties,
 * with defaults drawn from DefaultProperties, FontDictionary and the shared Brushes set. It holds
 * no logic beyond storage. Each property is read and written through GetValue and SetValue, so
 * values can come from styles, bindings or direct assignment.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using PrileRel.Custom;
using PrileRel.Dictionarys.Code;

namespace PrileRel.Components.Buttons.Code;

public class ButtonLogout : Button
{
    public int LCFontSize
    {
        // The (int) cast unboxes the stored value, which Register and SetValue keep typed as int,
        // so the cast matches what is stored.
        get => (int)GetValue(LCFontSizeProperty);
        set => SetValue(LCFontSizeProperty, value);
    }

    /// <summary>
    /// Like the font family default, this value is checked against int when the class initializes,
    /// so DefaultProperties.lcFontSize must be an int.
    /// </summary>
    public static readonly DependencyProperty LCFontSizeProperty =
        DependencyProperty.Register("LCFontSize",
            typeof(int),
            typeof(ButtonLogout),
            new PropertyMetadata(DefaultProperties.lcFontSize));

    public Geometry LCIcon
    {
        get => (Geometry)GetValue(LCIconProperty);
        set => SetValue(LCIconProperty, value);
    }

    /// <summary>
    /// Defaults to null, so LCIcon reads null until a geometry is assigned.
    /// </summary>
    public static readonly DependencyProperty LCIconProperty =
        DependencyProperty.Register("LCIcon",
            typeof(Geometry),
            typeof(ButtonLogout),
            new PropertyMetadata(null));

    public SolidColorBrush LCPressed
    {
        get => (SolidColorBrush)GetValue(LCPressedProperty);
        set => SetValue(LCPressedProperty, value);
    }

    /// <summary>
    /// Defaults to DimGray. Because the property is SolidColorBrush-typed, a gradient assigned
    /// through XAML or SetValue is rejected.
    /// </summary>
    public static readonly DependencyProperty LCPressedProperty =
        DependencyProperty.Register("LCPressed",
            typeof(SolidColorBrush),
            typeof(ButtonLogout),
            new PropertyMetadata(Brushes.DimGray));

    public FontFamily LCFontFamily
    {
        get => (FontFamily)GetValue(LCFontFamilyProperty); 
        set => SetValue(LCFontFamilyProperty, value);
    }
    
    /// <summary>
    /// The default must be a WPF FontFamily; Register rejects a mismatched default when the class
    /// is first initialized.
    /// </summary>
    public static readonly DependencyProperty LCFontFamilyProperty =
        DependencyProperty.Register("LCFontFamily",
            typeof(FontFamily),
            typeof(ButtonLogout),
            new PropertyMetadata(FontDictionary.RobotoCondensed));

    public Brush LCForeground
    {
        get => (Brush)GetValue(LCForegroundProperty);
        set => SetValue(LCForegroundProperty, value);
    }

    /// <summary>
    /// Typed as Brush, so any brush kind is accepted, unlike the SolidColorBrush of LCPressed.
    /// </summary>
    public static readonly DependencyProperty LCForegroundProperty =
        DependencyProperty.Register("LCForeground",
            typeof(Brush),
            typeof(ButtonLogout),
            new PropertyMetadata(Brushes.White));
}
