/*
 * Code-behind for the example's main window, which only loads its XAML markup.
 */
using System.Windows;

namespace PrileRel.Example;

public partial class MainWindow : Window
{
    public MainWindow()
    {
        InitializeComponent();
    }
}
