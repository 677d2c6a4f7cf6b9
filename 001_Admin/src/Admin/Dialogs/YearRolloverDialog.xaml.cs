/*
 * Rolls the district into a new school year through a chain of three service calls. The first
 * fetches the district ID with the session credentials, the second checks the username and
 * password typed here against that district, and the third runs the rollover after a Yes
 * confirmation. Each step starts the next from its completion callback, so they run strictly in
 * that order. The Rollover button is disabled for the chain and re-enabled when a call errors, the
 * credentials are rejected, the user answers No or the rollover returns nothing. A successful
 * rollover closes the dialog with DialogResult true.
 */
using System.Windows;
using Common.Classes;
using Common.Controls;
using MahApps.Metro.Controls;
using Proxy_X.MealApplicationService;

namespace Admin.Dialogs
{
    /// <summary>
    /// Rolls the district over to a new school year once the user has confirmed their credentials.
    /// DialogResult is true when the rollover was done.
    /// </summary>
    public partial class YearRolloverDialog : MetroWindow
    {
        public YearRolloverDialog()
        {
            InitializeComponent();
        }

        private void btnRollover_Click(object sender, RoutedEventArgs e)
        {
            if (Statics.TimedOut)
                return;

            // Both fields must be filled in. These typed credentials are checked in Authenticate
            // and are separate from the session login used for the other calls.
            if (string.IsNullOrEmpty(txtUsername.Text) || string.IsNullOrEmpty(txtPassword.Password))
            {
                CustomDialog.Show("Please enter your username and password.", CustomDialog.Icons.Information, CustomDialog.Buttons.OK);
                return;
            }

            MealApplicationServiceClient client = Statics.Client;

            if (client == null)
                return;

            // Disabled before the first call, so the chain cannot be started a second time while
            // it is running.
            btnRollover.IsEnabled = false;

            client.GetDistrictIDCompleted += (s, args) =>
            {
                if (args.Error != null)
                {
                    btnRollover.IsEnabled = true;
                    Statics.HandleError(args.Error, "Service call error getting the District.");
                    client.Abort();
                    return;
                }

                client.Close();
                // The district ID comes back as a string and is parsed to int before the
                // authentication step starts.
                Authenticate(int.Parse(args.Result));
            };
            client.GetDistrictIDAsync(Statics.Username, Statics.Password);
        }

        private void Authenticate(int districtID)
        {
            MealApplicationServiceClient client = Statics.Client;

            if (client == null)
                return;

            client.AuthenticateUserForRolloverCompleted += (s, args) =>
            {
                if (args.Error != null)
                {
                    btnRollover.IsEnabled = true;
                    Statics.HandleError(args.Error, "Service call error authenticating for Year Rollover.");
                    client.Abort();
                    return;
                }

                client.Close();

                if (!args.Result)
                {
                    btnRollover.IsEnabled = true;
                    CustomDialog.Show("The username or password is not valid for a Year Rollover.", CustomDialog.Icons.Warning, CustomDialog.Buttons.OK);
                    return;
                }

                // The confirmation comes only after the credentials pass, so answering No stops
                // before SystemRollover is ever called.
                CustomDialog dialog = new CustomDialog("Are you sure you wish to roll over to a new school year?", CustomDialog.Icons.Question, CustomDialog.Buttons.YesNo);
                dialog.ShowDialog();

                if (dialog.CustomDialogResult == CustomDialog.Result.Yes)
                    Rollover();
                else
                    btnRollover.IsEnabled = true;
            };
            // Sends the typed username and password, not the session ones, together with the
            // district ID from the first call.
            client.AuthenticateUserForRolloverAsync(txtUsername.Text, txtPassword.Password, districtID);
        }

        private void Rollover()
        {
            MealApplicationServiceClient client = Statics.Client;

            if (client == null)
                return;

            Statics.RaiseBusyRequested(true, "Rolling over, please wait...");

            client.SystemRolloverCompleted += (s, args) =>
            {
                Statics.RaiseBusyRequested(false, string.Empty);

                if (args.Error != null)
                {
                    btnRollover.IsEnabled = true;
                    Statics.HandleError(args.Error, "Service call error during Year Rollover.");
                    client.Abort();
                    return;
                }

                client.Close();

                // A null result means no new year came back. Otherwise the returned Year's
                // Description names the new current year.
                if (args.Result == null)
                {
                    btnRollover.IsEnabled = true;
                    CustomDialog.Show("The Year Rollover failed.", CustomDialog.Icons.Error, CustomDialog.Buttons.OK);
                    return;
                }

                CustomDialog.Show("The Year Rollover is complete. The current year is now " + args.Result.Description + ".", CustomDialog.Icons.Information, CustomDialog.Buttons.OK);
                DialogResult = true;
            };
            // The rollover itself runs with the session credentials; the typed ones served only as
            // the check in Authenticate.
            client.SystemRolloverAsync(Statics.Username, Statics.Password);
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
