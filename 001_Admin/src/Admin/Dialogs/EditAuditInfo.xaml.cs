/*
 * Loads the district's audit record from the service when the window opens, shows it as the single
 * row of a grid for editing, and sends that same object back on save. The load callback is what
 * enables Save, and the save handler also returns early while no record is held, so a save cannot
 * run before a load has finished. A successful save closes the window. A false result keeps it
 * open and shows an error.
 */
using System.Windows;
using System.Windows.Controls;
using Common.Classes;
using Common.Controls;
using MahApps.Metro.Controls;
using Proxy_X.MealApplicationService;

namespace Admin.Dialogs
{
    /// <summary>
    /// Edits the district's audit information.
    /// </summary>
    public partial class EditAuditInfo : MetroWindow
    {
        /// <summary>
        /// The object bound to the grid. Grid edits change it directly, and it is the object that
        /// gets saved.
        /// </summary>
        private AuditInfo _auditInfo;

        public EditAuditInfo()
        {
            InitializeComponent();
        }

        private void EditAuditInfo_Loaded(object sender, RoutedEventArgs e)
        {
            MealApplicationServiceClient client = Statics.Client;

            if (client == null)
                return;

            Statics.RaiseBusyRequested(true, "Getting Audit Info...");

            client.GetAuditInfoCompleted += (s, args) =>
            {
                Statics.RaiseBusyRequested(false, string.Empty);

                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service call error getting Audit Info.");
                    client.Abort();
                    return;
                }

                client.Close();

                // A null result is replaced with an empty record, so the user can still fill in
                // audit info when the service returns none.
                _auditInfo = args.Result ?? new AuditInfo();
                // Wrapped in a one-element array because the grid binds to a collection.
                dgAuditInfo.ItemsSource = new[] { _auditInfo };
                btnSave.IsEnabled = true;
            };
            client.GetAuditInfoAsync(Statics.Username, Statics.Password);
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (Statics.TimedOut || _auditInfo == null)
                return;

            // Commits any cell or row still in edit mode, so its value reaches _auditInfo before
            // the object is sent.
            dgAuditInfo.CommitEdit(DataGridEditingUnit.Row, true);

            MealApplicationServiceClient client = Statics.Client;

            if (client == null)
                return;

            Statics.RaiseBusyRequested(true, "Saving Audit Info...");

            client.SaveAuditInfoCompleted += (s, args) =>
            {
                Statics.RaiseBusyRequested(false, string.Empty);

                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service call error saving Audit Info.");
                    client.Abort();
                    return;
                }

                client.Close();

                if (!args.Result)
                {
                    CustomDialog.Show("There was an error saving the Audit Info.", CustomDialog.Icons.Error, CustomDialog.Buttons.OK);
                    return;
                }

                Close();
            };
            client.SaveAuditInfoAsync(Statics.Username, Statics.Password, _auditInfo);
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
