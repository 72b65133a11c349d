/*
 * Wraps a click target whose size, margin, corners, border thickness and image path can all be
 * bound, and passes a left mouse press on to a bound ICommand. When the press handler fires, it
 * asks the current ClickCommand whether it can execute with CommandParameter and runs the command
 * only if the answer is yes. A missing or refusing command therefore makes the press do nothing.
 * Changes to LCPath go through the static OnPathChanged callback to the instance's VerifyPath.
 */
using PrileRel.Custom;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace PrileRel.Components.Panels;

public partial class PanelImageClick : UserControl
{   
    public PanelImageClick()
    {
        InitializeComponent();
    }
    /// <summary>
    /// Registered as int, so the property system rejects a double or other non-int value passed to
    /// SetValue.
    /// </summary>
    public static readonly DependencyProperty LCMarginProperty = DependencyProperty.Register("LCMargin", typeof(int), typeof(PanelImageClick),
        new PropertyMetadata(10));
    public int LCMargin
    {
        get { return (int)GetValue(LCMarginProperty); }
        set { SetValue(LCMarginProperty, value); }
    }

    /// <summary>
    /// CornerRadius(0) sets all four corners to zero, so the corners start square.
    /// </summary>
    public static readonly DependencyProperty LCCornerRadiusProperty = DependencyProperty.Register("LCCornerRadius", typeof(CornerRadius), typeof(PanelImageClick),
         new PropertyMetadata(new CornerRadius(0)));

    public CornerRadius LCCornerRadius
    {
        get { return (CornerRadius)GetValue(LCCornerRadiusProperty); }
        set { SetValue(LCCornerRadiusProperty, value); }
    }

    /// <summary>
    /// Thickness(0) is zero on every side, so there is no border width until one is set.
    /// </summary>
    public static readonly DependencyProperty LCThicknessProperty = DependencyProperty.Register("LCThickness", typeof(Thickness), typeof(PanelImageClick),
        new PropertyMetadata(new Thickness(0)));
    public Thickness LCThickness
    {
        get { return (Thickness)GetValue(LCThicknessProperty); }
        set { SetValue(LCThicknessProperty, value); }
    }

    /// <summary>
    /// LCWidth and LCHeight both default to 100 and, like LCMargin, accept only int values.
    /// </summary>
    public static readonly DependencyProperty LCWidthProperty = DependencyProperty.Register("LCWidth", typeof(int), typeof(PanelImageClick),
        new PropertyMetadata(100));
    public int LCWidth
    {
        get { return (int)GetValue(LCWidthProperty); }
        set { SetValue(LCWidthProperty, value); }
    }

    public static readonly DependencyProperty LCHeightProperty = DependencyProperty.Register("LCHeight", typeof(int), typeof(PanelImageClick),
        new PropertyMetadata(100));
    public int LCHeight
    {
        get { return (int)GetValue(LCHeightProperty); }
        set { SetValue(LCHeightProperty, value); }
    }

    /// <summary>
    /// No default value is given, so LCPath starts as null. OnPathChanged runs only when the
    /// value actually changes, not for the initial null.
    /// </summary>
    public static readonly DependencyProperty LCPathProperty = DependencyProperty.Register("LCPath", typeof(string), typeof(PanelImageClick),
        new PropertyMetadata(OnPathChanged));
    public string LCPath
    {
        get { return (string)GetValue(LCPathProperty); }
        set { SetValue(LCPathProperty, value); }
    }
    /// <summary>
    /// No metadata is passed, so the parameter defaults to null. It is handed unchanged to both
    /// CanExecute and Execute.
    /// </summary>
    public static readonly DependencyProperty CommandParameterProperty =
       DependencyProperty.Register(nameof(CommandParameter), typeof(object), typeof(PanelImageClick));

    public object CommandParameter
    {
        get { return GetValue(CommandParameterProperty); }
        set { SetValue(CommandParameterProperty, value); }
    }
    public static readonly DependencyProperty ClickCommandProperty =
    DependencyProperty.Register(nameof(ClickCommand), typeof(ICommand), typeof(PanelImageClick), new PropertyMetadata(null));

    public ICommand ClickCommand
    {
        get { return (ICommand)GetValue(ClickCommandProperty); }
        set { SetValue(ClickCommandProperty, value); }
    }
    /// <summary>
    /// WPF calls this static callback with the control whose LCPath changed as d, and the cast uses
    /// that to reach the instance method.
    /// </summary>
    static void OnPathChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((PanelImageClick)d).VerifyPath();
    }
    void VerifyPath()
    {
        File.Exists(LCPath);
    }

    /// <summary>
    /// When no command is bound, ClickCommand?.CanExecute yields null and ?? false turns that into
    /// false, so nothing runs. When a command is bound, Execute is called only after CanExecute
    /// returns true for the same CommandParameter.
    /// </summary>
    private void btn_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
        if (ClickCommand?.CanExecute(CommandParameter) ?? false)
        {
            ClickCommand.Execute(CommandParameter);
        }
    }
}
