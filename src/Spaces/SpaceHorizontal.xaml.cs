/*
 * Provides a spacer user control whose only setting is LCWidth, an int dependency property that
 * defaults to 5.
 */
using System.Windows;
using System.Windows.Controls;

namespace PrileRel.Components.Spaces;

/// <summary>
/// Lógica interna para SpaceHorizontal.xaml
/// </summary>
public partial class SpaceHorizontal : UserControl
{
    public SpaceHorizontal()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The type is int, so XAML values such as 2.5 fail to convert.
    /// </summary>
    public static readonly DependencyProperty LCWidthProperty =
        DependencyProperty.Register(nameof(LCWidth), typeof(int), typeof(SpaceHorizontal),
        new PropertyMetadata(5));

    public int LCWidth
    {
        get => (int)GetValue(LCWidthProperty);
        set => SetValue(LCWidthProperty, value);
    }
}
