/*
 * Runs the system administrator's page. On load, it fills the district grid from the service and
 * refills it whenever a district dialog is confirmed. Logging in to a district and editing one
 * both need a selected row. SelectedDistrict prompts the user and returns null when no row is
 * selected. Login and logout are only raised as events for the host to act on. Messages, errors
 * and updates each open in a modal window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Common.Classes;
using Common.Controls;
using MealApplications.Classes;
using MealApplications.Dialogs;
using Proxy_X.MealApplicationService;

namespace MealApplications
{
    /// <summary>
    /// Shown to a system administrator after login: the districts (log in to one, create, edit),
    /// messages to districts, the errors and the module updates.
    /// </summary>
    public partial class SystemAdmin : UserControl
    {
        public event EventHandler<DistrictEventArgs> LoginToDistrict;
        public event EventHandler LoggedOut;

        public SystemAdmin()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            GetDistricts();
        }

        private void GetDistricts()
        {
            MealApplicationServiceClient client = Statics.Client;
            if (client == null)
                return;

            // After an error the client is aborted and the grid keeps its previous list; after
            // success it is closed, so each client serves one request.
            client.GetAllDistrictsCompleted += (s, args) =>
            {
                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service error getting districts.");
                    client.Abort();
                    return;
                }

                client.Close();
                dgDistricts.ItemsSource = args.Result;
            };

            client.GetAllDistrictsAsync(Statics.Username, Statics.Password);
        }

        /// <summary>
        /// Returns null, after telling the user, when no row is selected or the selection is not a
        /// District; callers must stop on null.
        /// </summary>
        private District SelectedDistrict()
        {
            District district = dgDistricts.SelectedItem as District;
            if (district == null)
                CustomDialog.Show("Please select a district.", CustomDialog.Icons.Information, CustomDialog.Buttons.OK);
            return district;
        }

        private void btnLoginToDistrict_Click(object sender, RoutedEventArgs e)
        {
            District district = SelectedDistrict();
            if (district == null)
                return;

            // The numeric ID is turned into a string because DistrictEventArgs carries the ID as
            // text.
            if (LoginToDistrict != null) LoginToDistrict(this, new DistrictEventArgs(district.ID.ToString()));
        }

        private void btnNewDistrict_Click(object sender, RoutedEventArgs e)
        {
            // Null instead of a District makes the dialog create a new district.
            DistrictDialog dialog = new DistrictDialog(null);
            // ShowDialog returns a nullable bool, so false and null both skip the reload; the list
            // is only fetched again when the dialog was confirmed.
            if (dialog.ShowDialog() == true)
                GetDistricts();
        }

        private void btnEditDistrict_Click(object sender, RoutedEventArgs e)
        {
            District district = SelectedDistrict();
            if (district == null)
                return;

            DistrictDialog dialog = new DistrictDialog(district);
            if (dialog.ShowDialog() == true)
                GetDistricts();
        }

        private void btnMessages_Click(object sender, RoutedEventArgs e)
        {
            new Messages().ShowDialog();
        }

        private void btnErrors_Click(object sender, RoutedEventArgs e)
        {
            new Errors().ShowDialog();
        }

        private void btnUpdates_Click(object sender, RoutedEventArgs e)
        {
            new Updates().ShowDialog();
        }

        private void btnLogout_Click(object sender, RoutedEventArgs e)
        {
            if (LoggedOut != null) LoggedOut(this, EventArgs.Empty);
        }
    }
}
