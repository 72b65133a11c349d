using System.Windows;

namespace PrileRel.Commands.CrossCutting
{
    /// <summary>
    /// Shows a message to the user in a message box, with the title as its caption.
    /// </summary>
    public class AlertService
    {
        public void ShowAlert(string title, string message)
        {
            MessageBox.Show(message, title);
        }
    }
}
