/*
 * Holds the state and actions that a paging bar binds to: the total page count, the current page
 * number, a hover brush, a font family, and four ICommand slots named for first, previous, next
 * and last. The properties are plain dependency-property wrappers with no change callbacks. The
 * class body only stores the commands and never invokes them itself, so moving between pages and
 * keeping the numbers current is left to whoever sets these properties.
 */
using PrileRel.Custom;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace PrileRel.Components.Panels;

public partial class PanelPagination : UserControl
{   
    public PanelPagination()
    {
        InitializeComponent();
    }
    /// <summary>
    /// Both counts default to 0 and have no coerce or validate callback, so any int, including a
    /// negative one or one past LCTotalPages, is stored exactly as given.
    /// </summary>
    public static readonly DependencyProperty LCTotalPagesProperty = DependencyProperty.Register("LCTotalPages", typeof(int), typeof(PanelPagination),
        new PropertyMetadata(0));
    public int LCTotalPages
    {
        get { return (int)GetValue(LCTotalPagesProperty); }
        set { SetValue(LCTotalPagesProperty, value); }
    }

    public static readonly DependencyProperty LCPageNumberProperty = DependencyProperty.Register("LCPageNumber", typeof(int), typeof(PanelPagination),
        new PropertyMetadata(0));
    public int LCPageNumber
    {
        get { return (int)GetValue(LCPageNumberProperty); }
        set { SetValue(LCPageNumberProperty, value); }
    }

    public static readonly DependencyProperty LCMouseOverProperty = DependencyProperty.Register("LCMouseOver", typeof(SolidColorBrush), typeof(PanelPagination),
        new PropertyMetadata(Brushes.Silver));
    public SolidColorBrush LCMouseOver
    {
        get { return (SolidColorBrush)GetValue(LCMouseOverProperty); }
        set { SetValue(LCMouseOverProperty, value); }
    }

    /// <summary>
    /// The font default is taken from DefaultProperties once, when the static field initializes.
    /// </summary>
    public static readonly DependencyProperty LCFontFamilyProperty = DependencyProperty.Register("LCFontFamily", typeof(FontFamily), typeof(PanelPagination),
        new PropertyMetadata(DefaultProperties.lcFontFamily));
    public FontFamily LCFontFamily
    {
        get { return (FontFamily)GetValue(LCFontFamilyProperty); }
        set { SetValue(LCFontFamilyProperty, value); }
    }

    /// <summary>
    /// Registered without metadata, so this command property and the other three default to null
    /// until a command is bound.
    /// </summary>
    public static readonly DependencyProperty FristCommandProperty = DependencyProperty.Register("FristCommand", typeof(ICommand), typeof(PanelPagination));
    public ICommand FristCommand
    {
        get { return (ICommand)GetValue(FristCommandProperty); }
        set { SetValue(FristCommandProperty, value); }
    }

    public static readonly DependencyProperty PreviousCommandProperty = DependencyProperty.Register("PreviousCommand", typeof(ICommand), typeof(PanelPagination));
    public ICommand PreviousCommand
    {
        get { return (ICommand)GetValue(PreviousCommandProperty); }
        set { SetValue(PreviousCommandProperty, value); }
    }

    public static readonly DependencyProperty NextCommandProperty = DependencyProperty.Register("NextCommand", typeof(ICommand), typeof(PanelPagination));
    public ICommand NextCommand
    {
        get { return (ICommand)GetValue(NextCommandProperty); }
        set { SetValue(NextCommandProperty, value); }
    }

    public static readonly DependencyProperty LastCommandProperty = DependencyProperty.Register("LastCommand", typeof(ICommand), typeof(PanelPagination));
    public ICommand LastCommand
    {
        get { return (ICommand)GetValue(LastCommandProperty); }
        set { SetValue(LastCommandProperty, value); }
    }
}
