/*
 * Lets the user pick one active paper form from a list fetched from the meal application service.
 * The constructor starts an asynchronous fetch with the given credentials. When the fetch
 * completes, the client is closed, or aborted on error, and the combo box is filled with the forms
 * sorted by description. After ShowDialog returns true, the caller reads the public form field,
 * which stays null when nothing was selected.
 */
using System.Linq;
using System.Windows;
using Proxy_X;
using System.ComponentModel;
using Proxy_X.MealApplicationService;
using System.ServiceModel;
using MahApps.Metro.Controls;
using Common.Classes;

namespace Scan
{
    /// <summary>
    /// Interaction logic for FormBarcodeSelectDialog.xaml
    /// </summary>
    public partial class FormBarcodeSelectDialog : MetroWindow
    {
        private string _endPoint;
        private string _username;
        private string _password;

        private MealApplicationServiceClient _client;

        public Proxy_X.MealApplicationService.Form form = null;

        public FormBarcodeSelectDialog(MealApplicationServiceClient client,
            string username,
            string password)
        {
            InitializeComponent();
            _client = client;
            _username = username;
            _password = password;
            PopulateUI();
        }

        private void PopulateUI()
        {
            // The handler is attached before the call so the completion cannot be missed. Either
            // way the client is ended here, so it serves this single call only.
            _client.GetAllActivePaperFormsCompleted += (s, args) =>
            {
                if (args.Error != null)
                {
                    _client.Abort();
                    MessageBox.Show("Service error in getting Bar Code Information.",
                         "Bar Code Select", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
                _client.Close();

                cboFormBarcode.ItemsSource = args.Result.OrderBy(f => f.Description);
            };
            _client.GetAllActivePaperFormsAsync(_username, _password);
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            Proxy_X.MealApplicationService.Form current = cboFormBarcode.SelectedItem as Proxy_X.MealApplicationService.Form;
            if(current != null)
                form = current;

            DialogResult = true;
        }
    }
}
