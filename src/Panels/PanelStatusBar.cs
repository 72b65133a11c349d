/*
 * Declares the bindable content and styling of a status bar: text, font size and family, a
 * foreground brush, an icon geometry with its fill, and a background brush. Each property wraps a
 * registered dependency property with no change callback, so the class only stores values for
 * bindings and styles to read.
 */
using PrileRel.Custom;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace PrileRel.Components.Panels;

public partial class PanelStatusBar : UserControl
{
    public PanelStatusBar()
    {
        InitializeComponent();
    }
    /// <summary>
    /// DefaultProperties.lcFontSize must be an int to match the registered type, and it is read
    /// only once, at static initialization.
    /// </summary>
    public static readonly DependencyProperty LCFontSizeProperty = DependencyProperty.Register("LCFontSize", typeof(int), typeof(PanelStatusBar),
     new PropertyMetadata(DefaultProperties.lcFontSize));
    public int LCFontSize
    {
        get { return (int)GetValue(LCFontSizeProperty); }
        set { SetValue(LCFontSizeProperty, value); }
    }

    public static readonly DependencyProperty LCFontFamilyProperty = DependencyProperty.Register("LCFontFamily", typeof(FontFamily), typeof(PanelStatusBar),
    new PropertyMetadata(DefaultProperties.lcFontFamily));
    public FontFamily LCFontFamily
    {
        get { return (FontFamily)GetValue(LCFontFamilyProperty); }
        set { SetValue(LCFontFamilyProperty, value); }
    }

    /// <summary>
    /// Until it is set, LCText reads back this literal default string rather than an empty one.
    /// </summary>
    public static readonly DependencyProperty LCTextProperty = DependencyProperty.Register("LCText", typeof(string), typeof(PanelStatusBar),
    new PropertyMetadata("xxxxxx"));
    public string LCText
    {
        get { return (string)GetValue(LCTextProperty); }
        set { SetValue(LCTextProperty, value); }
    }

    /// <summary>
    /// An empty PropertyMetadata supplies no default, so LCForeground stays null until set, as does
    /// LCFill, and a null brush paints nothing.
    /// </summary>
    public static readonly DependencyProperty LCForegroundProperty = DependencyProperty.Register(nameof(LCForeground), typeof(Brush), typeof(PanelStatusBar),
    new PropertyMetadata());
    public Brush LCForeground
    {
        get { return (Brush)GetValue(LCForegroundProperty); }
        set { SetValue(LCForegroundProperty, value); }
    }

    /// <summary>
    /// LCIcon also starts as null, so there is no geometry until one is assigned.
    /// </summary>
    public static readonly DependencyProperty LCIconProperty = DependencyProperty.Register("LCIcon", typeof(Geometry), typeof(PanelStatusBar),
    new PropertyMetadata(null));
    public Geometry LCIcon
    {
        get { return (Geometry)GetValue(LCIconProperty); }
        set { SetValue(LCIconProperty, value); }
    }

    public static readonly DependencyProperty LCFillProperty = DependencyProperty.Register("LCFill", typeof(SolidColorBrush), typeof(PanelStatusBar),
    new PropertyMetadata());
    public SolidColorBrush LCFill
    {
        get { return (SolidColorBrush)GetValue(LCFillProperty); }
        set { SetValue(LCFillProperty, value); }
    }

    /// <summary>
    /// Unlike LCForeground and LCFill, the background has a real default: the shared, frozen
    /// Brushes.Gray.
    /// </summary>
    public static readonly DependencyProperty LCBackgroundProperty = DependencyProperty.Register("LCBackground", typeof(SolidColorBrush), typeof(PanelStatusBar),
            new PropertyMetadata(Brushes.Gray));
    public SolidColorBrush LCBackground
    {
        get { return (SolidColorBrush)GetValue(LCBackgroundProperty); }
        set { SetValue(LCBackgroundProperty, value); }
    }
}
