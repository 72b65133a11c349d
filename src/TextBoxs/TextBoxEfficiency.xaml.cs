/*
 * A value display with a status dot whose colour follows the number currently shown. Rather than
 * reacting to changes, a dispatcher timer polls the text of txtValue once a second and chooses the
 * ellipse fill from fixed bands. Text that fails to parse leaves the fill as it was. The timer
 * starts in the constructor and is stopped and started again as the control leaves and re-enters
 * the visual tree.
 */
using PrileRel.Custom;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

namespace PrileRel.Components.TextBoxs;

public partial class TextBoxEfficiency : UserControl
{
    /// <summary>
    /// Ticks run on the UI thread, so Timer_Tick can read and set the elements directly.
    /// </summary>
    private DispatcherTimer _timer;
    public TextBoxEfficiency()
    {
        InitializeComponent();

        _timer = new DispatcherTimer();
        _timer.Interval = TimeSpan.FromSeconds(1);
        _timer.Tick += Timer_Tick;
        _timer.Start();
        // Stopped while the control is out of the tree, so the dispatcher does not keep it alive.
        Loaded += (s, e) => _timer.Start();
        Unloaded += (s, e) => _timer.Stop();
    }

    private void Timer_Tick(object sender, EventArgs e)
    {
        // Parsing uses the current culture's number format. For "82.5" under a dot-decimal culture
        // the value is 82.5, which falls in the top band and sets the fill to green.
        if (double.TryParse(txtValue.Text, out double valor))
        {
            // Bands: 75–100 green, 61 up to 75 goldenrod, above 0 up to 61 tomato, exactly 0 dark
            // gray. A value matching none of them, such as 150 or -3, keeps the previous fill.
            if (valor <= 100 && valor >= 75)
            {
                ellipse.Fill = Brushes.Green;
            }
            else
            {
                if (valor < 75 && valor >= 61)
                {
                    ellipse.Fill = Brushes.Goldenrod;
                }
                else
                {
                    if (valor < 61 && valor > 0)
                    {
                        ellipse.Fill = Brushes.Tomato;
                    }
                    else
                    {
                        if (valor == 0)
                        {
                            ellipse.Fill = Brushes.DarkGray;
                        }
                    }

                }
            }
        }
    }

    public static readonly DependencyProperty LCFontFamilyValueProperty =
            DependencyProperty.Register("LCFontFamilyValue", typeof(FontFamily), typeof(TextBoxEfficiency), new PropertyMetadata(DefaultProperties.lcFontFamily));
    public static readonly DependencyProperty LCFontFamilyProperty =
        DependencyProperty.Register("LCFontFamily", typeof(FontFamily), typeof(TextBoxEfficiency), new PropertyMetadata(DefaultProperties.lcFontFamily));
    /// <summary>
    /// Held as a string, not a number. Its default is "0".
    /// </summary>
    public static readonly DependencyProperty LCValueProperty =
        DependencyProperty.Register("LCValue", typeof(string), typeof(TextBoxEfficiency), new PropertyMetadata("0"));

    public FontFamily LCFontFamilyValue
    {
        get { return (FontFamily)GetValue(LCFontFamilyValueProperty); }
        set { SetValue(LCFontFamilyValueProperty, value); }
    }
    public FontFamily LCFontFamily
    {
        get { return (FontFamily)GetValue(LCFontFamilyProperty); }
        set { SetValue(LCFontFamilyProperty, value); }
    }
    public string LCValue
    {
        get { return (string)GetValue(LCValueProperty); }
        set { SetValue(LCValueProperty, value); }
    }
}
