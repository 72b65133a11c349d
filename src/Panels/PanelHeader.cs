/*
 * Declares the bindable settings of a header control: two background brushes, a text, a font
 * family, and an icon geometry with its fill. Each public property is a thin wrapper that reads
 * and writes its registered dependency property through GetValue and SetValue, so styles, bindings
 * and XAML setters all go through the property system rather than a backing field. No change
 * callbacks are registered, so a new value has an effect only through whatever binds to it.
 */
using PrileRel.Custom;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace PrileRel.Components.Panels;

public partial class PanelHeader : UserControl
{
    /// <summary>
    /// InitializeComponent has to run before anything touches the named elements that the markup
    /// creates.
    /// </summary>
    public PanelHeader()
    {
        InitializeComponent();
    }
    /// <summary>
    /// The default brush is built once, when the type initializes, and every PanelHeader that
    /// leaves LCBackground unset shares it as its default.
    /// </summary>
    public static readonly DependencyProperty LCBackgroundProperty = DependencyProperty.Register("LCBackground", typeof(SolidColorBrush), typeof(PanelHeader),
           new PropertyMetadata(new SolidColorBrush(Color.FromRgb(105, 105, 105))));
    public SolidColorBrush LCBackground
    {
        get { return (SolidColorBrush)GetValue(LCBackgroundProperty); }
        set { SetValue(LCBackgroundProperty, value); }
    }

    public static readonly DependencyProperty LCBackgroundPrimaryProperty = DependencyProperty.Register("LCBackgroundPrimary", typeof(SolidColorBrush), typeof(PanelHeader),
           new PropertyMetadata(Brushes.WhiteSmoke));
    public SolidColorBrush LCBackgroundPrimary
    {
        get { return (SolidColorBrush)GetValue(LCBackgroundPrimaryProperty); }
        set { SetValue(LCBackgroundPrimaryProperty, value); }
    }

    /// <summary>
    /// Until it is set, LCText reads back this literal default string.
    /// </summary>
    public static readonly DependencyProperty LCTextProperty = DependencyProperty.Register("LCText", typeof(string), typeof(PanelHeader),
           new PropertyMetadata("xxxx"));
    public string LCText
    {
        get { return (string)GetValue(LCTextProperty); }
        set { SetValue(LCTextProperty, value); }
    }

    /// <summary>
    /// DefaultProperties.lcFontFamily is read once, when this static field initializes, so
    /// reassigning it later does not change this default.
    /// </summary>
    public static readonly DependencyProperty LCFontFamilyProperty = DependencyProperty.Register("LCFontFamily", typeof(FontFamily), typeof(PanelHeader),
           new PropertyMetadata(DefaultProperties.lcFontFamily));
    public FontFamily LCFontFamily
    {
        get { return (FontFamily)GetValue(LCFontFamilyProperty); }
        set { SetValue(LCFontFamilyProperty, value); }
    }


    //Path Panel
    public static readonly DependencyProperty LCIconProperty = DependencyProperty.Register("LCIcon", typeof(Geometry), typeof(PanelHeader),
          new PropertyMetadata(null));
    /// <summary>
    /// Defaults to null, so there is no icon geometry until one is assigned.
    /// </summary>
    public Geometry LCIcon
    {
        get { return (Geometry)GetValue(LCIconProperty); }
        set { SetValue(LCIconProperty, value); }
    }

    public static readonly DependencyProperty LCIconFillProperty = DependencyProperty.Register("LCIconFill", typeof(SolidColorBrush), typeof(PanelHeader),
          new PropertyMetadata(Brushes.DimGray));
    public SolidColorBrush LCIconFill
    {
        get { return (SolidColorBrush)GetValue(LCIconFillProperty); }
        set { SetValue(LCIconFillProperty, value); }
    }

}
