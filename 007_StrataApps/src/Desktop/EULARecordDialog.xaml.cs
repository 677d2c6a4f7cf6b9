/*
 * Shows the EULA text, and Accept sends the acceptance to the service asynchronously, closing with
 * true only when the service reports success, while Decline closes with false.
 */
using System;
using System.Windows;
using Common.Classes;
using Common.Controls;
using MahApps.Metro.Controls;
using Proxy_X.MealApplicationService;

namespace Common.ErrorLogging
{
    /// <summary>
    /// Shows the latest EULA; accepting it records the acceptance for the user.
    /// </summary>
    public partial class EULARecordDialog : MetroWindow
    {
        private readonly EULA _eula;

        public EULARecordDialog(EULA eula)
        {
            InitializeComponent();

            _eula = eula;
            txtEULA.Text = eula.Text;
        }

        private void btnAccept_Click(object sender, RoutedEventArgs e)
        {
            MealApplicationServiceClient client = Statics.Client;
            // With no client the click does nothing and the button stays enabled.
            if (client == null)
                return;

            // Disabled until the reply arrives, so a second acceptance cannot be sent while one is
            // pending.
            btnAccept.IsEnabled = false;

            client.SaveEULARecordCompleted += (s, args) =>
            {
                btnAccept.IsEnabled = true;

                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service error saving the EULA acceptance.");
                    // Abort rather than Close, since a faulted WCF channel cannot be closed
                    // cleanly, and the dialog stays open.
                    client.Abort();
                    return;
                }

                client.Close();

                if (args.Result)
                    DialogResult = true;
                else
                    CustomDialog.Show("Failed to record the EULA acceptance.", CustomDialog.Icons.Error, CustomDialog.Buttons.OK);
            };

            // The acceptance is stamped with local time including its UTC offset.
            client.SaveEULARecordAsync(Statics.Username, Statics.Password, _eula.ID, DateTimeOffset.Now);
        }

        private void btnDecline_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
