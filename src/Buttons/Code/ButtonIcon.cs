/*
 * A Button that only stores an icon geometry and a mouse-over brush as dependency properties; it
 * adds no drawing or event code of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace PrileRel.Components.Buttons.Code;

public class ButtonIcon : Button
{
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
            typeof(ButtonIcon),
            new PropertyMetadata(null));

    public SolidColorBrush LCMouseOver
    {
        get => (SolidColorBrush)GetValue(LCMouseOverProperty);
        set => SetValue(LCMouseOverProperty, value);
    }

    /// <summary>
    /// Typed SolidColorBrush, so a gradient or image brush is rejected when assigned through XAML
    /// or SetValue.
    /// </summary>
    public static readonly DependencyProperty LCMouseOverProperty =
        DependencyProperty.Register("LCMouseOver",
            typeof(SolidColorBrush),
            typeof(ButtonIcon),
            new PropertyMetadata(Brushes.Black));
}
