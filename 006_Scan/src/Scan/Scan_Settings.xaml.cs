/*
 * Settings window that shows and edits the scanner's pre-save and post-save prompt flags, writing
 * them back only when OK is pressed.
 */
using System.Windows;
using MahApps.Metro.Controls;
using Proxy_X.MealApplicationService;

namespace Scan
{
    /// <summary>
    /// Interaction logic for Scan_Settings.xaml
    /// </summary>
    public partial class Scan_Settings : MetroWindow
    {
        private Scanner _scanner;

        public Scan_Settings(Scanner scanner)
        {
            InitializeComponent();
            _scanner = scanner;
            // Comparing with true turns a null or false setting into an unchecked box.
            chkPreSavePrompt.IsChecked = _scanner.Settings.PreSavePrompt == true;
            chkPostSavePrompt.IsChecked = _scanner.Settings.PostSavePrompt == true;
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // An indeterminate check box also maps to false here.
            _scanner.Settings.PreSavePrompt = chkPreSavePrompt.IsChecked == true;
            _scanner.Settings.PostSavePrompt = chkPostSavePrompt.IsChecked == true;
            DialogResult = true;
        }
    }
}
