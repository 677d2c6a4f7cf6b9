/*
 * Lets an administrator pick a paper form, browse its groups, each group's fields and each field's
 * zones in linked lists, edit them in grids, and save the whole form back. Loading the control
 * fills the form list from the service. Choosing a form fetches it through Statics.GetForm and the
 * FormRequested event, and the handler unsubscribes itself on its first call. An edit committed in
 * either grid sets the shared Statics.IsDirty flag and enables Save. Switching forms while dirty
 * asks for confirmation, and a successful save clears the flag.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Common.Classes;
using Common.Controls;
using Proxy_X.MealApplicationService;

namespace Admin
{
    /// <summary>
    /// Shows the paper forms with their groups, fields and zones, and saves the changes made to them.
    /// </summary>
    public partial class FormDesign : UserControl
    {
        /// <summary>
        /// The form being edited, exactly as the service returned it. It is null until the first
        /// form arrives or after a failed fetch, and Save sends this whole object.
        /// </summary>
        private Form _form;

        public FormDesign()
        {
            InitializeComponent();
        }

        private void FormDesign_Loaded(object sender, RoutedEventArgs e)
        {
            // Each read of Statics.Client builds a new client, so the handler attached below
            // belongs to this call alone.
            MealApplicationServiceClient client = Statics.Client;

            if (client == null)
                return;

            Statics.RaiseBusyRequested(true, "Getting Forms...");

            client.GetAllPaperFormsCompleted += (s, args) =>
            {
                Statics.RaiseBusyRequested(false, string.Empty);

                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service call error getting Forms.");
                    client.Abort();
                    return;
                }

                // A failed call aborts the channel and a successful one closes it. The list is
                // filled only on success.
                client.Close();
                cboForms.ItemsSource = args.Result;
            };
            client.GetAllPaperFormsAsync(Statics.Username, Statics.Password);
        }

        private void LoadForm(int formID)
        {
            // The handler is subscribed before the request is made, and it removes itself, so each
            // call to this method handles one reply.
            Statics.FormRequested += Statics_FormRequested;
            Statics.GetForm(formID);
        }

        private void Statics_FormRequested(object sender, EventArgs e)
        {
            Statics.FormRequested -= Statics_FormRequested;

            // A null sender means the fetch failed. The group list is then cleared rather than
            // left showing the old form, and the dirty flag is reset either way.
            _form = sender as Form;
            Statics.IsDirty = false;
            btnSave.IsEnabled = false;
            // Fields and zones belong to the old selection, so both grids are cleared.
            dgFields.ItemsSource = null;
            dgZones.ItemsSource = null;
            lbGroups.ItemsSource = _form != null ? _form.Groups : null;
        }

        private void cboForms_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Form form = cboForms.SelectedItem as Form;

            // Returns when the selection is cleared or the loaded form is chosen again. Setting
            // the combo back below also lands here.
            if (form == null || (_form != null && form.ID == _form.ID))
                return;

            if (Statics.IsDirty)
            {
                CustomDialog dlg = new CustomDialog("Are you sure you want to exit without saving changes.", CustomDialog.Icons.Question, CustomDialog.Buttons.YesNo);
                dlg.ShowDialog();

                if (dlg.CustomDialogResult != CustomDialog.Result.Yes)
                {
                    // Declining puts back the previous selection. That raises this handler again,
                    // which returns at the check above because that item's ID matches the loaded
                    // form.
                    cboForms.SelectedItem = e.RemovedItems.Count > 0 ? e.RemovedItems[0] : null;
                    return;
                }
            }

            LoadForm(form.ID);
        }

        private void lbGroups_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Group group = lbGroups.SelectedItem as Group;

            dgZones.ItemsSource = null;
            // The zones shown belonged to a field of the previous group, so they are cleared.
            dgFields.ItemsSource = group != null ? group.Fields : null;
        }

        private void dgFields_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Field field = dgFields.SelectedItem as Field;

            dgZones.ItemsSource = field != null ? field.Zones : null;
        }

        private void dg_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            // Only committed edits mark the form dirty. A cancelled edit leaves the flag as it is.
            if (e.EditAction != DataGridEditAction.Commit)
                return;

            Statics.IsDirty = true;
            btnSave.IsEnabled = true;
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Reading TimedOut raises TimeoutExpired when the session has idled too long;
            // otherwise the read refreshes the activity time.
            if (Statics.TimedOut || _form == null)
                return;

            MealApplicationServiceClient client = Statics.Client;

            if (client == null)
                return;

            Statics.RaiseBusyRequested(true, "Saving Form...");

            client.SaveFormCompleted += (s, args) =>
            {
                Statics.RaiseBusyRequested(false, string.Empty);

                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service call error saving Form.");
                    client.Abort();
                    return;
                }

                client.Close();

                // The service reports a failed save with false rather than an error. The flag
                // stays set and Save stays enabled, so the user can try again.
                if (!args.Result)
                {
                    CustomDialog.Show("There was an error saving the Form.", CustomDialog.Icons.Error, CustomDialog.Buttons.OK);
                    return;
                }

                Statics.IsDirty = false;
                btnSave.IsEnabled = false;
                CustomDialog.Show("The Form was saved.", CustomDialog.Icons.Information, CustomDialog.Buttons.OK);
            };
            client.SaveFormAsync(Statics.Username, Statics.Password, _form);
        }
    }
}
