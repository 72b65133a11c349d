/*
 * Declares the bindable look and actions of a panel with four commands, Part, Draft, Assembly and
 * SheetMetal, each paired with a Visibility property of its own. The remaining properties cover
 * font family, font size, title text, title brush, width and border. All of their defaults except
 * the title brush are read from DefaultProperties when the type's static fields initialize. Every
 * public property is a GetValue/SetValue wrapper with no change callbacks, and the class never
 * executes the commands itself; it only stores what callers bind.
 */
using PrileRel.Custom;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace PrileRel.Components.Panels;

public partial class PanelSolidEdgeST9 : UserControl
{
    public PanelSolidEdgeST9()
    {
        InitializeComponent();
    }
    public static readonly DependencyProperty LCFontFamilyProperty = DependencyProperty.Register("LCFontFamily", typeof(FontFamily), typeof(PanelSolidEdgeST9),
        new PropertyMetadata(DefaultProperties.lcFontFamily));
    public FontFamily LCFontFamily
    {
        get { return (FontFamily)GetValue(LCFontFamilyProperty); }
        set { SetValue(LCFontFamilyProperty, value); }
    }

    /// <summary>
    /// The property is typed int, so DefaultProperties.lcFontSize must be an int. WPF checks the
    /// default against the property type at registration, and a mismatch makes the type's static
    /// initialization fail.
    /// </summary>
    public static readonly DependencyProperty LCFontSizeProperty = DependencyProperty.Register("LCFontSize", typeof(int), typeof(PanelSolidEdgeST9),
        new PropertyMetadata(DefaultProperties.lcFontSize));
    public int LCFontSize
    {
        get { return (int)GetValue(LCFontSizeProperty); }
        set { SetValue(LCFontSizeProperty, value); }
    }

    /// <summary>
    /// The default title comes from DefaultProperties.lcText rather than a literal, so every panel
    /// that leaves LCTitle unset shares that one value.
    /// </summary>
    public static readonly DependencyProperty LCTitleProperty = DependencyProperty.Register("LCTitle", typeof(string), typeof(PanelSolidEdgeST9),
        new PropertyMetadata(DefaultProperties.lcText));
    public string LCTitle
    {
        get { return (string)GetValue(LCTitleProperty); }
        set { SetValue(LCTitleProperty, value); }
    }

    public static readonly DependencyProperty LCForegroundTitleProperty = DependencyProperty.Register("LCForegroundTitle", typeof(SolidColorBrush), typeof(PanelSolidEdgeST9),
        new PropertyMetadata(Brushes.DarkGray));
    public SolidColorBrush LCForegroundTitle
    {
        get { return (SolidColorBrush)GetValue(LCForegroundTitleProperty); }
        set { SetValue(LCForegroundTitleProperty, value); }
    }

    /// <summary>
    /// The default comes from DefaultProperties.lcWidht. Because this is an int property, it holds
    /// whole numbers only, unlike the double that a FrameworkElement Width uses.
    /// </summary>
    public static readonly DependencyProperty LCWidthProperty = DependencyProperty.Register("LCWidth", typeof(int), typeof(PanelSolidEdgeST9),
        new PropertyMetadata(DefaultProperties.lcWidht));
    public int LCWidth
    {
        get { return (int)GetValue(LCWidthProperty); }
        set { SetValue(LCWidthProperty, value); }
    }

    /// <summary>
    /// Typed as Brush rather than SolidColorBrush, so gradient or image brushes are accepted here,
    /// unlike LCForegroundTitle.
    /// </summary>
    public static readonly DependencyProperty LCBorderProperty = DependencyProperty.Register("LCBorder", typeof(Brush), typeof(PanelSolidEdgeST9),
        new PropertyMetadata(DefaultProperties.lcBorder));
    public Brush LCBorder
    {
        get { return (Brush)GetValue(LCBorderProperty); }
        set { SetValue(LCBorderProperty, value); }
    }

    /// <summary>
    /// Part, Draft, Assembly and SheetMetal all default to null, so a command left unbound is
    /// simply absent.
    /// </summary>
    public static readonly DependencyProperty PartProperty = DependencyProperty.Register("Part", typeof(ICommand), typeof(PanelSolidEdgeST9),
        new PropertyMetadata(null));
    public ICommand Part
    {
        get { return (ICommand)GetValue(PartProperty); }
        set { SetValue(PartProperty, value); }
    }

    public static readonly DependencyProperty DraftProperty = DependencyProperty.Register("Draft", typeof(ICommand), typeof(PanelSolidEdgeST9),
        new PropertyMetadata(null));
    public ICommand Draft
    {
        get { return (ICommand)GetValue(DraftProperty); }
        set { SetValue(DraftProperty, value); }
    }

    public static readonly DependencyProperty AssemblyProperty = DependencyProperty.Register("Assembly", typeof(ICommand), typeof(PanelSolidEdgeST9),
        new PropertyMetadata(null));
    public ICommand Assembly
    {
        get { return (ICommand)GetValue(AssemblyProperty); }
        set { SetValue(AssemblyProperty, value); }
    }

    public static readonly DependencyProperty SheetMetalProperty = DependencyProperty.Register("SheetMetal", typeof(ICommand), typeof(PanelSolidEdgeST9),
        new PropertyMetadata(null));
    public ICommand SheetMetal
    {
        get { return (ICommand)GetValue(SheetMetalProperty); }
        set { SetValue(SheetMetalProperty, value); }
    }

    /// <summary>
    /// The four visibility properties default to Visible and are independent of their commands:
    /// setting a command to null leaves its visibility property unchanged, and changing a
    /// visibility leaves its command in place.
    /// </summary>
    public static readonly DependencyProperty LCVisibilityPartProperty = DependencyProperty.Register("LCVisibilityPart", typeof(Visibility), typeof(PanelSolidEdgeST9),
        new PropertyMetadata(Visibility.Visible));
    public Visibility LCVisibilityPart
    {
        get { return (Visibility)GetValue(LCVisibilityPartProperty); }
        set { SetValue(LCVisibilityPartProperty, value); }
    }

    public static readonly DependencyProperty LCVisibilityDraftProperty = DependencyProperty.Register("LCVisibilityDraft", typeof(Visibility), typeof(PanelSolidEdgeST9),
         new PropertyMetadata(Visibility.Visible));
    public Visibility LCVisibilityDraft
    {
        get { return (Visibility)GetValue(LCVisibilityDraftProperty); }
        set { SetValue(LCVisibilityDraftProperty, value); }
    }

    public static readonly DependencyProperty LCVisibilityAssemblyProperty = DependencyProperty.Register("LCVisibilityAssembly", typeof(Visibility), typeof(PanelSolidEdgeST9),
         new PropertyMetadata(Visibility.Visible));
    public Visibility LCVisibilityAssembly
    {
        get { return (Visibility)GetValue(LCVisibilityAssemblyProperty); }
        set { SetValue(LCVisibilityAssemblyProperty, value); }
    }

    public static readonly DependencyProperty LCVisibilitySheetMetalProperty = DependencyProperty.Register("LCVisibilitySheetMetal", typeof(Visibility), typeof(PanelSolidEdgeST9),
        new PropertyMetadata(Visibility.Visible));
    public Visibility LCVisibilitySheetMetal
    {
        get { return (Visibility)GetValue(LCVisibilitySheetMetalProperty); }
        set { SetValue(LCVisibilitySheetMetalProperty, value); }
    }
}
