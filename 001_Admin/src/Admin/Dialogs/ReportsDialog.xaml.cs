/*
 * Requests the district's statistics when the window opens and shows the returned object as the
 * single row of a grid. Apart from Close, the window has no actions.
 */
using System.Windows;
using Common.Classes;
using Common.Controls;
using MahApps.Metro.Controls;
using Proxy_X.MealApplicationService;

namespace Admin.Dialogs
{
    /// <summary>
    /// Shows the district's statistics.
    /// </summary>
    public partial class ReportsDialog : MetroWindow
    {
        public ReportsDialog()
        {
            InitializeComponent();
        }

        private void ReportsDialog_Loaded(object sender, RoutedEventArgs e)
        {
            MealApplicationServiceClient client = Statics.Client;

            if (client == null)
                return;

            Statics.RaiseBusyRequested(true, "Getting statistics...");

            client.GetStatisticsCompleted += (s, args) =>
            {
                Statics.RaiseBusyRequested(false, string.Empty);

                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service call error getting Statistics.");
                    client.Abort();
                    return;
                }

                client.Close();

                // A null result is reported with a message and leaves the grid empty. Otherwise
                // the object is wrapped in a one-element array because the grid binds to a
                // collection.
                if (args.Result == null)
                    CustomDialog.Show("There was an error getting Statistics.", CustomDialog.Icons.Information, CustomDialog.Buttons.OK);
                else
                    dgStatistics.ItemsSource = new[] { args.Result };
            };
            client.GetStatisticsAsync(Statics.Username, Statics.Password);
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
