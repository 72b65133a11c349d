/*
 * A user control with one integer dependency property, LCDimension, which defaults to 50.
 */
using System.Windows;
using System.Windows.Controls;

namespace PrileRel.Components.Datagrid
{
    /// <summary>
    /// Interaction logic for DataGridimageCircle.xaml
    /// </summary>
    public partial class DataGridimageCircle : UserControl
    {
        /// <summary>
        /// Registered as int with the int literal 50. A default of another type, such as 50.0,
        /// would be rejected at registration.
        /// </summary>
        public static readonly DependencyProperty LCDimensionProperty =
            DependencyProperty.Register(nameof(LCDimension), typeof(int),
                typeof(DataGridimageCircle), new PropertyMetadata(50));

        public DataGridimageCircle()
        {
            InitializeComponent();
        }
        public int LCDimension
        {
            get => (int)GetValue(LCDimensionProperty);
            set => SetValue(LCDimensionProperty, value);
        }
    }
}
