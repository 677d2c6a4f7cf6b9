/*
 * Shows the custom values the Titan web service at a given address reports. On load it makes one
 * asynchronous service call with that address and password. The completion clears the busy
 * indicator and aborts the client on error. Otherwise it closes the client and either warns or
 * fills the grid.
 */
using System.Windows;
using Common.Classes;
using Common.Controls;
using MahApps.Metro.Controls;
using Proxy_X.MealApplicationService;

namespace Admin.Dialogs
{
    /// <summary>
    /// Shows the custom values the Titan web service at the given address reports.
    /// </summary>
    public partial class TitanCustomValues : MetroWindow
    {
        /// <summary>
        /// Both values are kept from the constructor for the call made on load; the address also
        /// names the service in the warning.
        /// </summary>
        private string _address;
        private string _password;

        public TitanCustomValues(string address, string password)
        {
            InitializeComponent();

            _address = address;
            _password = password;
        }

        private void TitanCustomValues_Loaded(object sender, RoutedEventArgs e)
        {
            MealApplicationServiceClient client = Statics.Client;

            if (client == null)
                return;

            Statics.RaiseBusyRequested(true, "Getting custom values...");

            client.GetTitanCustomValuesCompleted += (s, args) =>
            {
                Statics.RaiseBusyRequested(false, string.Empty);

                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service call error getting Titan custom values.");
                    client.Abort();
                    return;
                }

                client.Close();

                // A null result means nothing came back. A result is wrapped in a one-element
                // array because the grid takes a list of rows, so it shows one row.
                if (args.Result == null)
                    CustomDialog.Show("Could not get the custom values from " + _address + ".", CustomDialog.Icons.Warning, CustomDialog.Buttons.OK);
                else
                    dgValues.ItemsSource = new[] { args.Result };
            };
            client.GetTitanCustomValuesAsync(Statics.Username, Statics.Password, _address, _password);
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
