/*
 * Lists the district's scanners in a grid and lets the user save or delete the selected one
 * through the service. GetAllScanners is the one loader; it runs when the window opens and again
 * after each delete so the grid matches the server. Save and delete act only on the grid's current
 * selection and do nothing when no row is selected. Delete asks for confirmation first. A
 * non-empty string returned by save or delete is shown to the user as a warning.
 */
using System.Windows;
using Common.Classes;
using Common.Controls;
using MahApps.Metro.Controls;
using Proxy_X.MealApplicationService;

namespace Admin.Dialogs
{
    /// <summary>
    /// Edits the settings of the scanners registered with the district.
    /// </summary>
    public partial class EditScanSettings : MetroWindow
    {
        public EditScanSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null when no row is selected or the selected item is not a Scanner, which is what the
        /// save and delete guards test.
        /// </summary>
        private Scanner SelectedScanner
        {
            get { return dgScanners.SelectedItem as Scanner; }
        }

        private void EditScanSettings_Loaded(object sender, RoutedEventArgs e)
        {
            GetAllScanners();
        }

        private void GetAllScanners()
        {
            MealApplicationServiceClient client = Statics.Client;

            if (client == null)
                return;

            Statics.RaiseBusyRequested(true, "Getting scanners...");

            client.GetAllScannersCompleted += (s, args) =>
            {
                Statics.RaiseBusyRequested(false, string.Empty);

                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service call error getting Scanners.");
                    client.Abort();
                    return;
                }

                client.Close();
                // A null result leaves the grid with no rows.
                dgScanners.ItemsSource = args.Result;
            };
            client.GetAllScannersAsync(Statics.Username, Statics.Password);
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (Statics.TimedOut || SelectedScanner == null)
                return;

            // Commits the pending row edit, so the selected Scanner carries the edited values
            // before it is sent.
            dgScanners.CommitEdit(System.Windows.Controls.DataGridEditingUnit.Row, true);

            MealApplicationServiceClient client = Statics.Client;

            if (client == null)
                return;

            Statics.RaiseBusyRequested(true, "Saving scanner...");

            client.SaveScannerCompleted += (s, args) =>
            {
                Statics.RaiseBusyRequested(false, string.Empty);

                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service call error saving Scanner.");
                    client.Abort();
                    return;
                }

                client.Close();

                // A null or empty result counts as success and shows "Scanner saved."; any other
                // text is shown as a warning.
                if (!string.IsNullOrEmpty(args.Result))
                    CustomDialog.Show(args.Result, CustomDialog.Icons.Warning, CustomDialog.Buttons.OK);
                else
                    CustomDialog.Show("Scanner saved.", CustomDialog.Icons.Information, CustomDialog.Buttons.OK);
            };
            client.SaveScannerAsync(Statics.Username, Statics.Password, SelectedScanner, false);
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            if (Statics.TimedOut || SelectedScanner == null)
                return;

            // The prompt names the scanner and its machine, so the user can tell apart scanners
            // that share a name.
            CustomDialog dialog = new CustomDialog("Are you sure you wish to delete the scanner " + SelectedScanner.Name + " on " + SelectedScanner.Machine + "?", CustomDialog.Icons.Question, CustomDialog.Buttons.YesNo);
            dialog.ShowDialog();

            if (dialog.CustomDialogResult != CustomDialog.Result.Yes)
                return;

            MealApplicationServiceClient client = Statics.Client;

            if (client == null)
                return;

            client.DeleteScannerCompleted += (s, args) =>
            {
                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service call error deleting Scanner.");
                    client.Abort();
                    return;
                }

                client.Close();

                if (!string.IsNullOrEmpty(args.Result))
                    CustomDialog.Show(args.Result, CustomDialog.Icons.Warning, CustomDialog.Buttons.OK);

                // Reloads whether or not a warning came back, so the grid shows the server's list
                // after every completed delete call.
                GetAllScanners();
            };
            // SelectedScanner is read at call time, after the confirmation, so the ID sent belongs
            // to the row selected when the user answered Yes.
            client.DeleteScannerAsync(Statics.Username, Statics.Password, SelectedScanner.ID);
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
