using System.Windows;

namespace PrileRel.Example;

public partial class App : Application
{
}
