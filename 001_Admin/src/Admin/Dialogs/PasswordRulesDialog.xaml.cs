/*
 * Loads the district's password rules text into a text box when the window opens and writes the
 * edited text back on save. The load callback enables Save, so a save sends text that came from
 * the server and was then edited. After an accepted update the shared settings are repopulated and
 * the dialog closes with DialogResult true. Cancel closes it with false.
 */
using System.Windows;
using Common.Classes;
using Common.Controls;
using MahApps.Metro.Controls;
using Proxy_X.MealApplicationService;

namespace Admin.Dialogs
{
    /// <summary>
    /// Edits the district's password rules. DialogResult is true when they were saved.
    /// </summary>
    public partial class PasswordRulesDialog : MetroWindow
    {
        public PasswordRulesDialog()
        {
            InitializeComponent();
        }

        private void PasswordRulesDialog_Loaded(object sender, RoutedEventArgs e)
        {
            MealApplicationServiceClient client = Statics.Client;

            if (client == null)
                return;

            client.GetPasswordRulesCompleted += (s, args) =>
            {
                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service call error getting Password Rules.");
                    client.Abort();
                    return;
                }

                client.Close();
                txtRules.Text = args.Result;
                // Enabled only after a successful load; on an error the handler returns before
                // this line.
                btnSave.IsEnabled = true;
            };
            client.GetPasswordRulesAsync(Statics.Username, Statics.Password);
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (Statics.TimedOut)
                return;

            MealApplicationServiceClient client = Statics.Client;

            if (client == null)
                return;

            client.UpdatePasswordRulesCompleted += (s, args) =>
            {
                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service call error saving Password Rules.");
                    client.Abort();
                    return;
                }

                client.Close();

                if (!args.Result)
                {
                    CustomDialog.Show("There was an error saving the Password Rules.", CustomDialog.Icons.Error, CustomDialog.Buttons.OK);
                    return;
                }

                // Runs only after a true result, so the shared settings are refreshed only when
                // the server accepted the new text.
                Statics.PopulateSettings();
                // Setting DialogResult closes the window, which WPF allows only when the window
                // was opened with ShowDialog.
                DialogResult = true;
            };
            client.UpdatePasswordRulesAsync(Statics.Username, Statics.Password, txtRules.Text);
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
