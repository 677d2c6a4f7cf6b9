/*
 * Modal window shown before a save, and OK closes it with a true dialog result.
 */
using System.Windows;
using MahApps.Metro.Controls;

namespace Scan
{
    /// <summary>
    /// Interaction logic for PreSavePrompt.xaml
    /// </summary>
    public partial class PreSavePrompt : MetroWindow
    {
        public PreSavePrompt()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the modal window.
            DialogResult = true;
        }
    }
}
