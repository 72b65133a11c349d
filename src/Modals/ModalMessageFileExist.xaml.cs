/*
 * Asks a yes or no question: yes raises Confirmed for the caller to handle, and no collapses the
 * control without notifying anyone.
 */
using PrileRel.Components.Buttons.Code;
using System.Windows;
using System.Windows.Controls;

namespace PrileRel.Components.Modals
{
    public partial class ModalMessageFileExist : UserControl
    {
        public event EventHandler? Confirmed;

        public ModalMessageFileExist()
        {
            InitializeComponent();
        }

        private void btnYes_Click(object sender, RoutedEventArgs e)
        {
           // The control stays visible, so a subscriber must hide it.
           Confirmed?.Invoke(this, EventArgs.Empty);
        }

        private void btnNo_Click(object sender, RoutedEventArgs e)
        {
            this.Visibility = Visibility.Collapsed;
        }
    }
}
