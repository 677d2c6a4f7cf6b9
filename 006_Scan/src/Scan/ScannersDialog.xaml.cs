/*
 * Window that asks for a scanner device name and exposes it trimmed as DeviceName.
 */
using System.Windows;
using MahApps.Metro.Controls;

namespace Scan
{
    /// <summary>
    /// Interaction logic for ScannersDialog.xaml
    /// </summary>
    public partial class ScannersDialog : MetroWindow
    {
        public string DeviceName { get; private set; }

        public ScannersDialog()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            DeviceName = txtDeviceName.Text.Trim();
            // A blank or whitespace-only name yields false, which still closes the window as a
            // cancel.
            DialogResult = !string.IsNullOrEmpty(DeviceName);
        }
    }
}
