/*
 * Checks that the new password is non-empty and confirmed, then calls the service with the current
 * credentials; on success it exposes the username and new password through its properties and
 * closes with true, and on failure it keeps the dialog open with a message.
 */
using System.Windows;
using Common.Classes;
using MahApps.Metro.Controls;
using Proxy_X.MealApplicationService;

namespace Admin.Classes
{
    /// <summary>
    /// Asks a user whose password has expired for a new one and saves it.
    /// </summary>
    public partial class ResetPasswordDialog : MetroWindow
    {
        private readonly string _username;
        private readonly string _password;

        public string LoggedInUserName { get; private set; }
        public string NewPassword { get; private set; }

        public ResetPasswordDialog(string username, string password)
        {
            InitializeComponent();

            _username = username;
            _password = password;
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Cleared first so a message from an earlier attempt does not linger after a retry.
            txtError.Text = string.Empty;

            if (string.IsNullOrEmpty(txtNewPassword.Password))
            {
                txtError.Text = "Please enter a new password.";
                return;
            }

            if (txtNewPassword.Password != txtConfirmPassword.Password)
            {
                txtError.Text = "The passwords do not match.";
                return;
            }

            MealApplicationServiceClient client = Statics.Client;
            if (client == null)
                return;

            // Captured before the call so the stored NewPassword matches what was sent, even if
            // the box is edited while waiting.
            string newPassword = txtNewPassword.Password;
            btnSave.IsEnabled = false;

            client.UpdateUserPasswordCompleted += (s, args) =>
            {
                btnSave.IsEnabled = true;

                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service error updating password.");
                    // A faulted WCF channel is aborted rather than closed, and the dialog stays
                    // open for another try.
                    client.Abort();
                    return;
                }

                client.Close();

                if (args.Result)
                {
                    LoggedInUserName = _username;
                    NewPassword = newPassword;
                    DialogResult = true;
                }
                else
                    txtError.Text = "The password could not be changed. It may not meet the district's password rules.";
            };

            // The old password authenticates the request that sets the new one.
            client.UpdateUserPasswordAsync(_username, _password, newPassword);
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
