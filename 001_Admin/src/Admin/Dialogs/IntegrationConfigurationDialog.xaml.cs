/*
 * Lets an administrator list, add, edit and delete point-of-sale integrations held by the meal
 * application service, and ask the service to run a student lookup update for one of them.
 * Integrations are fetched asynchronously into _integrations, which backs the integration combo
 * box. The selected item is the object the form edits, and Save sends it back to the service and
 * then refetches the whole list. ChangeMode runs after each load, save, cancel or delete to set
 * which buttons and panels are usable, and _currentMode also decides whether the window may close.
 * The POS combo box sets _pos and _isWebService, which choose the web-service or flat-file panel
 * and how saving validates.
 */
#region

using Common.Classes;
using Common.Controls;
using MahApps.Metro.Controls;
using Proxy_X.MealApplicationService;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

#endregion

namespace Admin.Dialogs
{
    public partial class IntegrationConfigurationDialog : MetroWindow
    {
        /// <summary>
        /// Subscribes to the shared timeout event and starts the asynchronous load before filling
        /// the POS list; the integrations arrive later in the completion callback, so the
        /// integration combo box is empty until then.
        /// </summary>
        public IntegrationConfigurationDialog()
        {
            InitializeComponent();

            // Shows the name of the local standard time zone, the same local zone that
            // btnAdd_Click converts from when it builds the default lookup update time.
            txtTimeZoneInfo.Text = TimeZoneInfo.Local.StandardName;

            Statics.TimeoutExpired += Statics_TimeoutExpired;

            GetAllIntegrations();

            // Builds name/value pairs from every PointOfSales value except None, sorted
            // alphabetically by name; cboPOS_SelectionChanged casts the selected item back to this
            // KeyValuePair type, so the item shape must stay in step with that cast.
            cboPOS.ItemsSource = Enum.GetValues(typeof(PointOfSales))
                                     .Cast<PointOfSales>() // cast object[] to PointOfSales[]
                                     .Where(p => p != PointOfSales.None) // exclude the empty value
                                     .Select(e => new KeyValuePair<string, int>(e.ToString(), (int)e)) // convert to IEnumerable<KeyValuePair<string,int>>
                                     .OrderBy(kvp => kvp.Key);
            // Selecting the first entry raises cboPOS_SelectionChanged, which sets _pos,
            // _isWebService and the enabled panels for the initial state.
            cboPOS.SelectedIndex = 0;
        }

        /// <summary>
        /// Editing states; ChangeMode applies the control layout for each one, and any value other
        /// than None makes Window_Closing cancel the close.
        /// </summary>
        private enum Modes
        {
            None,
            Add,
            Edit,
            Delete
        }

        /// <summary>
        /// Point of sale last chosen in cboPOS; btnSave_Click reads it to decide whether a username
        /// is required.
        /// </summary>
        private PointOfSales _pos;

        /// <summary>
        /// True when Statics.IsPOSWebservice reports the chosen POS as a web service; btnSave_Click
        /// uses it to mark the integration as a web service and blank the file export fields.
        /// </summary>
        private bool _isWebService = false;

        private Modes _currentMode = Modes.None;

        /// <summary>
        /// Backing list for cboIntegrations; GetAllIntegrations replaces the whole instance on each
        /// load.
        /// </summary>
        private ObservableCollection<Integration> _integrations = new ObservableCollection<Integration>();

        /// <summary>
        /// The integration object the form is editing, or null when nothing is selected; the button
        /// handlers read and change this instance directly.
        /// </summary>
        private Integration SelectedIntegration
        {
            get { return cboIntegrations.SelectedItem as Integration; }
        }

        /// <summary>
        /// Unsubscribes first so the shared static event stops calling this window once it is gone,
        /// and resets the mode to None before Close because Window_Closing cancels the close in any
        /// other mode.
        /// </summary>
        private void Statics_TimeoutExpired(object sender, EventArgs e)
        {
            Statics.TimeoutExpired -= Statics_TimeoutExpired;
            _currentMode = Modes.None;
            Close();
        }

        /// <summary>
        /// Publishes two flags to shared state from the non-deleted integrations: on-demand export
        /// is on when at least one of them is OnDemand, and eligibility is on when at least one
        /// uses the WesTEDA POS.
        /// </summary>
        private void SetStaticsValues()
        {
            Statics.OnDemandExport = _integrations.Exists(i => !i.IsDeleted && i.OnDemand);
            Statics.EligibilityEnabled = _integrations.Exists(i => !i.IsDeleted && i.PointOfSale == PointOfSales.WesTEDA);
        }

        /// <summary>
        /// Fetches all integrations from the service. When Statics.Client is null nothing happens,
        /// so the list and the mode stay as they were.
        /// </summary>
        private void GetAllIntegrations()
        {
            MealApplicationServiceClient proxy = Statics.Client;
            if (proxy == null)
                return;
            proxy.GetAllIntegrationsCompleted += (s, args) =>
                {
                    // On a service error the proxy is aborted rather than closed, and the current
                    // list and mode are left untouched.
                    if (args.Error != null)
                    {
                        Statics.HandleError(args.Error, "Service error getting integrations.");
                        proxy.Abort();
                        return;
                    }

                    proxy.Close();
                    if (args.Result != null)
                    {
                        // Replaces the local list wholesale, so any unsaved in-memory changes to
                        // the previous objects are dropped.
                        _integrations = args.Result;
                        SetStaticsValues();
                        // ItemsSource must be set again because _integrations now refers to a new
                        // collection object.
                        cboIntegrations.ItemsSource = _integrations;
                        if (_integrations.Count > 0)
                            cboIntegrations.SelectedIndex = 0; // logic to change mode is in the selection changed event

                        // Returns to view-only mode after each successful load, which is how saves
                        // and cancelled edits end up back in None.
                        ChangeMode(Modes.None);
                    }
                    else CustomDialog.Show("There was an error getting the POS integrations.", CustomDialog.Icons.Exclamation, CustomDialog.Buttons.OK);
                };
            proxy.GetAllIntegrationsAsync(Statics.Username, Statics.Password);
        }

        /// <summary>
        /// Resets every button to visible and the list to enabled, then collapses or disables
        /// controls for the given mode, so each call produces a full layout whatever the previous
        /// mode was.
        /// </summary>
        private void ChangeMode(Modes mode)
        {
            _currentMode = mode;

            cboIntegrations.IsEnabled = true;
            btnAdd.Visibility = Visibility.Visible;
            btnCancel.Visibility = Visibility.Visible;
            btnClose.Visibility = Visibility.Visible;
            btnDelete.Visibility = Visibility.Visible;
            btnDirectCertValues.Visibility = Visibility.Visible;
            btnEdit.Visibility = Visibility.Visible;
            btnSave.Visibility = Visibility.Visible;

            // Edit and Delete need at least one integration to act on.
            btnEdit.IsEnabled = _integrations.Count > 0;
            btnDelete.IsEnabled = _integrations.Count > 0;
            // Run update is allowed for any flat-file integration, but for a web-service
            // integration only once it has an address; for example a web-service integration with
            // an empty address leaves the button disabled.
            btnRunUpdate.IsEnabled = SelectedIntegration != null && (!SelectedIntegration.IsWebService || !string.IsNullOrEmpty(SelectedIntegration.Configuration.Address));
            
            ccMain.IsEnabled = true;

            switch (_currentMode)
            {
                // View-only: the detail panel is locked and there is nothing to save or cancel.
                case Modes.None:
                    ccMain.IsEnabled = false;
                    btnSave.Visibility = Visibility.Collapsed;
                    btnCancel.Visibility = Visibility.Collapsed;
                    break;
                // Add and Edit both lock the integration list, so the selection cannot move away
                // from the object being edited, and hide every action except Save and Cancel.
                case Modes.Add:
                    cboIntegrations.IsEnabled = false;
                    btnRunUpdate.IsEnabled = false;
                    btnAdd.Visibility = Visibility.Collapsed;
                    btnEdit.Visibility = Visibility.Collapsed;
                    btnDelete.Visibility = Visibility.Collapsed;
                    btnClose.Visibility = Visibility.Collapsed;
                    break;
                case Modes.Edit:
                    btnRunUpdate.IsEnabled = false;
                    cboIntegrations.IsEnabled = false;
                    btnEdit.Visibility = Visibility.Collapsed;
                    btnAdd.Visibility = Visibility.Collapsed;
                    btnDelete.Visibility = Visibility.Collapsed;
                    btnClose.Visibility = Visibility.Collapsed;
                    break;
            }
        }

        /// <summary>
        /// Asks for confirmation, then discards the changes: in Add mode by removing the unsaved
        /// placeholder, and in any other mode by reloading from the service.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new CustomDialog("Are you sure you wish to cancel your changes?", CustomDialog.Icons.Alert, CustomDialog.Buttons.YesNo);
            dialog.ShowDialog();

            if (dialog.CustomDialogResult != CustomDialog.Result.Yes)
                return;

            if (_currentMode == Modes.Add)
            {
                // The placeholder was added to the list by btnAdd_Click and the list is locked in
                // Add mode, so SelectedIntegration is still that placeholder.
                _integrations.Remove(SelectedIntegration);
                if (_integrations.Count > 0)
                    cboIntegrations.SelectedIndex = 0;
                ChangeMode(Modes.None);
            }
            else
            {
                // reload the store and reset the mode to none
                GetAllIntegrations();
            }
        }

        /// <summary>
        /// Check for the uniqueness of control values
        /// </summary>
        private bool CheckUniquePropertyValues()
        {
            //check for unique ID uniqueness
            IEnumerable<string> duplicateIDs = _integrations.GroupBy(x => x.UniqueID.ToUpper()).Where(g => g.Count() > 1).Select(g => g.Key);
            // Comparisons upper-case the values, so "Lunch" and "LUNCH" count as the same. The
            // check runs over every item in the list, including items flagged deleted and the one
            // being saved, which is itself an element of the list.
            if (duplicateIDs.Count() > 0)
            {
                CustomDialog.Show("Unique ID is already in use.", CustomDialog.Icons.Exclamation, CustomDialog.Buttons.OK);
                return false;
            }

            //check for Display Name uniqueness
            IEnumerable<string> duplicateNames = _integrations.GroupBy(x => x.DisplayName.ToUpper()).Where(g => g.Count() > 1).Select(g => g.Key);
            if (duplicateNames.Count() > 0)
            {
                CustomDialog.Show("Display name is already in use.", CustomDialog.Icons.Exclamation, CustomDialog.Buttons.OK);
                return false;
            }

            //check for unique Export Path + Name, if not a webservice 
            IEnumerable<string> duplicateFiles = _integrations.Where(i => !i.IsWebService && !string.IsNullOrEmpty(i.ExportPath) && !string.IsNullOrEmpty(i.ExportFileName))
                                                              .GroupBy(x => Path.Combine(x.ExportPath, x.ExportFileName).ToUpper())
                                                              .Where(g => g.Count() > 1)
                                                              .Select(g => g.Key);

            // Only flat-file integrations with both a path and a file name take part; Path.Combine
            // joins them, so path C:\Exports with name out.csv gives C:\EXPORTS\OUT.CSV as the
            // compared key.
            if (duplicateFiles.Count() > 0)
            {
                CustomDialog.Show("File Path and File Name already in use.", CustomDialog.Icons.Exclamation, CustomDialog.Buttons.OK);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Save the passed integration
        /// </summary>
        private void Save(Integration integration)
        {
            // Sends nothing when the uniqueness check fails; otherwise the completion callback
            // reloads the list and reports the outcome, treating a positive result as success.
            try
            {
                if (!CheckUniquePropertyValues())
                    return;
                MealApplicationServiceClient proxy = Statics.Client;
                if (proxy == null)
                    return;
                proxy.SaveIntegrationCompleted += (s, args) =>
                    {
                        if (args.Error != null)
                        {
                            Statics.HandleError(args.Error, "Service error saving integration.");
                            proxy.Abort();
                            return;
                        }

                        proxy.Close();
                        // The reload starts before the result is inspected, so the list is
                        // refreshed after a failed save as well as after a successful one.
                        GetAllIntegrations();
                        // Deletion goes through this same call: an integration with IsDeleted set
                        // and a positive result is reported as deleted.
                        if (args.Result > 0 && integration.IsDeleted)
                        {
                            CustomDialog.Show("Integration deleted successfully.", CustomDialog.Icons.Exclamation, CustomDialog.Buttons.OK);
                            ChangeMode(Modes.None);

                        }
                        else if (args.Result > 0)
                        {
                            CustomDialog.Show("Integration saved successfully.", CustomDialog.Icons.Exclamation, CustomDialog.Buttons.OK);
                            // A positive result is the stored integration ID, and it is copied
                            // back onto the local object.
                            integration.ID = args.Result;
                            ChangeMode(Modes.None);
                        }
                        else CustomDialog.Show("Integration failed to save.", CustomDialog.Icons.Exclamation, CustomDialog.Buttons.OK);
                    };
                proxy.SaveIntegrationAsync(Statics.Username, Statics.Password, integration);
            }
            catch (Exception ex)
            {
                Statics.HandleError(ex, "Error saving integration");
            }
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // not allowed to close this window if we are in the middle of operations
            if (_currentMode != Modes.None)
                e.Cancel = true;
        }

        /// <summary>
        /// Closes the dialog by setting DialogResult, asking first when in Add or Edit mode; the
        /// mode has to be reset to None before that, because Window_Closing would otherwise cancel
        /// the close.
        /// </summary>
        public void ClosePrompt()
        {
            if (_currentMode == Modes.Add || _currentMode == Modes.Edit)
            {
                var customDialog = new CustomDialog("Are you sure you wish to exit without saving changes?", CustomDialog.Icons.Alert, CustomDialog.Buttons.YesNo);
                customDialog.ShowDialog();

                if (customDialog.CustomDialogResult == CustomDialog.Result.Yes)
                {
                    _currentMode = Modes.None;
                    this.DialogResult = true;
                }
            }
            else
            {
                DialogResult = true;
            }
        }

        /// <summary>
        /// Copies the web-service fields onto the selected integration and requires a display name.
        /// Then, in Add or Edit mode, it checks the fields the chosen POS needs and asks before
        /// saving an incomplete setup.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (SelectedIntegration == null)
                return;

            if (_isWebService)
            {
                // The password is overwritten only when one is typed, so an empty box keeps the
                // stored password; the export path and file name boxes are blanked for web-service
                // integrations.
                SelectedIntegration.IsWebService = true;
                if (!string.IsNullOrEmpty(txtPassword.Password))
                    SelectedIntegration.Configuration.Password = txtPassword.Password;
                txtExportFilename.Text = string.Empty;
                txtExportPath.Text = string.Empty;
            }

            if (string.IsNullOrEmpty(txtDisplayName.Text))
            {
                CustomDialog.Show("Please enter a unique name for this Integration.", CustomDialog.Icons.Information, CustomDialog.Buttons.OK);
                return;
            }

            try
            {
                switch (_currentMode)
                {
                    case Modes.Add:
                    case Modes.Edit:
                        string message = string.Empty;
                        // Web-service POS types need an address, a password and a display name,
                        // plus a username for every type except Incentive_TITAN and
                        // PasswordOnlyService; flat-file types need both an export file name and a
                        // path. A missing field only brings up a Yes/No prompt, never a hard stop.
                        if (_isWebService)
                        {                            
                            if (_pos == PointOfSales.Incentive_TITAN || _pos == PointOfSales.PasswordOnlyService) // no username with these
                            {
                                if (string.IsNullOrEmpty(txtAddress.Text) ||
                                    string.IsNullOrEmpty(txtPassword.Password) ||
                                    string.IsNullOrEmpty(txtDisplayName.Text))
                                {
                                    message = "Are you sure you wish save without completing the web service setup?";
                                }
                            }
                            else
                            {
                                if (string.IsNullOrEmpty(txtAddress.Text) ||
                                    string.IsNullOrEmpty(txtUsername.Text) ||
                                    string.IsNullOrEmpty(txtPassword.Password) ||
                                    string.IsNullOrEmpty(txtDisplayName.Text))
                                {
                                    message = "Are you sure you wish save without completing the web service setup?";
                                }
                            }
                        }
                        else if (string.IsNullOrEmpty(txtExportFilename.Text) ||
                          string.IsNullOrEmpty(txtExportPath.Text))
                            message = "Are you sure you wish to leave Filename or Path fields empty?";

                        if (!string.IsNullOrEmpty(message))
                        {
                            var msgDialog = new CustomDialog(message, CustomDialog.Icons.Alert, CustomDialog.Buttons.YesNo);
                            msgDialog.ShowDialog();

                            if (msgDialog.CustomDialogResult == CustomDialog.Result.Yes)
                                Save(SelectedIntegration);
                        }
                        else Save(SelectedIntegration);
                        break;
                    // None and Delete do nothing, so Save has no effect outside Add and Edit mode.
                    case Modes.None:
                    case Modes.Delete:
                        break;
                    default:
                        throw new Exception("Unhandled Mode encountered: " + _currentMode);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Opens the direct certification values editor on the current list and replaces that list
        /// only when the editor returns true.
        /// </summary>
        private void btnDirectCertValues_Click(object sender, RoutedEventArgs e)
        {
            var d = new DirectCertDialog(SelectedIntegration.Configuration.DirectCertValues);
            d.ShowDialog();
            if (d.DialogResult.HasValue && d.DialogResult.Value)
                SelectedIntegration.Configuration.DirectCertValues = d.DirectCertValues;
        }

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            ChangeMode(Modes.Edit);
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            btnRunUpdate.IsEnabled = false; ;
            // add a new integration with some default values and switch to add mode
            var integration = new Integration();
            // A new integration starts with POSID 1, an empty UniqueID and an empty web-service
            // configuration, so code that reads Configuration, such as the run-update check in
            // ChangeMode, finds an object there.
            integration.POSID = 1;
            integration.UniqueID = string.Empty;
            integration.Configuration = new WebServiceConfig();
            integration.Configuration.DirectCertValues = new ObservableCollection<string>();
            // Today's local midnight converted to UTC; in a zone five hours behind UTC this stores
            // 05:00 UTC.
            integration.LookupUpdateTimeUTC = DateTime.Today.Add(TimeSpan.FromHours(0)).ToUniversalTime(); // set the default time to midnight in the current time zone
            // Adding and then selecting the placeholder makes it SelectedIntegration, so the form
            // edits it and btnCancel_Click can remove it.
            _integrations.Add(integration);
            cboIntegrations.SelectedItem = integration;
            ChangeMode(Modes.Add);
        }

        /// <summary>
        /// Marks the selected integration as deleted and sends it through Save, then removes it
        /// from the local list and returns to view mode.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            if (SelectedIntegration == null)
                return;

            var customDialog = new CustomDialog("Are you sure you wish to delete " + SelectedIntegration.DisplayName + "?", CustomDialog.Icons.Alert, CustomDialog.Buttons.YesNo);
            customDialog.ShowDialog();

            if (customDialog.CustomDialogResult != CustomDialog.Result.Yes)
                return;

            SelectedIntegration.IsDeleted = true;
            Save(SelectedIntegration);
            _integrations.Remove(SelectedIntegration);
            if (cboIntegrations.Items.Count > 0)
                cboIntegrations.SelectedIndex = 0;
            ChangeMode(Modes.None);
        }

        private void cboPOS_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // AddedItems is empty when the selection is cleared, and in that case _pos keeps its
            // previous value.
            if (e.AddedItems.Count == 0)
                return;
            
            // The items are the KeyValuePair entries built in the constructor, and Value holds the
            // enum's integer value.
            _pos = (PointOfSales)((KeyValuePair<string, int>)e.AddedItems[0]).Value;

            if (Statics.IsPOSWebservice(_pos))
            {
                ccService.IsEnabled = true;
                ccFlatFile.IsEnabled = false;
                _isWebService = true;
                // The custom values lookup is offered only for Incentive_TITAN, and the username
                // box is disabled for the two POS types for which btnSave_Click does not require a
                // username.
                btnGetCustomValues.IsEnabled = (_pos == PointOfSales.Incentive_TITAN);
                txtUsername.IsEnabled = (_pos != PointOfSales.Incentive_TITAN && _pos != PointOfSales.PasswordOnlyService);
            }
            else
            {
                ccFlatFile.IsEnabled = true;
                ccService.IsEnabled = false;
                _isWebService = false;
            }

            // Benefit type mapping is offered for four POS types, whether or not they are web
            // services.
            btnBenefitTypeMappings.IsEnabled = (_pos == PointOfSales.EinsteinEducationFormManager || _pos == PointOfSales.NE1 || _pos == PointOfSales.NE2 || _pos == PointOfSales.MealViewer);
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            ClosePrompt();
        }

        /// <summary>
        /// After confirmation, asks the service to set the run-update flag for the selected
        /// integration's ID; the button stays disabled until the call completes, which blocks
        /// repeat requests.
        /// </summary>
        private void btnRunUpdate_Click(object sender, RoutedEventArgs e)
        {
            if (SelectedIntegration == null)
                return;

            var customDialog = new CustomDialog("Are you sure you wish to update Student Lookup for " + SelectedIntegration.DisplayName + "? This operation may take several minutes to complete.", CustomDialog.Icons.Alert, CustomDialog.Buttons.YesNo);
            customDialog.ShowDialog();

            if (customDialog.CustomDialogResult != CustomDialog.Result.Yes)
                return;
            MealApplicationServiceClient proxy = Statics.Client;
            if (proxy == null)
                return;

            btnRunUpdate.IsEnabled = false; ;
            proxy.SetRunUpdateFlagCompleted += (s1, args1) =>
                {
                    btnRunUpdate.IsEnabled = true;
                    if (args1.Error != null)
                    {
                        Statics.HandleError(args1.Error, "Service error setting run student update flag.");
                        proxy.Abort();
                        return;
                    }

                    proxy.Close();
                    // An empty result string means the flag was set; any other text is a message
                    // from the service and is shown as it is.
                    if (string.IsNullOrEmpty(args1.Result))
                        CustomDialog.Show("Student update flag is now set.", CustomDialog.Icons.Exclamation, CustomDialog.Buttons.OK);
                    else CustomDialog.Show(args1.Result, CustomDialog.Icons.Exclamation, CustomDialog.Buttons.OK);
                };
            proxy.SetRunUpdateFlagAsync(Statics.Username, Statics.Password, SelectedIntegration.ID, true);
        }

        /// <summary>
        /// Same rule as in ChangeMode: enabled for flat-file integrations, and for web-service
        /// integrations that have an address.
        /// </summary>
        private void cboIntegrations_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (SelectedIntegration == null)
                btnRunUpdate.IsEnabled = false;
            else btnRunUpdate.IsEnabled = (SelectedIntegration.IsWebService && !string.IsNullOrEmpty(SelectedIntegration.Configuration.Address) || !SelectedIntegration.IsWebService);
        }

        private void btnGetCustomValues_Click(object sender, RoutedEventArgs e)
        {
            // TitanCustomValues is given the typed address and password, and the button does
            // nothing unless both are filled in.
            if (string.IsNullOrEmpty(txtPassword.Password) || string.IsNullOrEmpty(txtAddress.Text))
                return;

            var window = new TitanCustomValues(txtAddress.Text, txtPassword.Password);
            window.ShowDialog();
        }

        /// <summary>
        /// Loads benefit types from the service and, if there are any, opens the mapping window for
        /// the selected integration, keeping its mappings only when the window returns true.
        /// </summary>
        private void btnBenefitTypeMappings_Click(object sender, RoutedEventArgs e)
        {
            MealApplicationServiceClient proxy = Statics.Client;
            proxy.GetBenefitTypesAsync(Statics.Username, Statics.Password);
            proxy.GetBenefitTypesCompleted += (s, args) =>
                {
                    if (args.Error != null)
                        Statics.HandleError(args.Error, "Failed to get Benefit Types");
                    else
                    {
                        if (args.Result.Count == 0)
                            CustomDialog.Show("There are no Benefits Types on the forms.", CustomDialog.Icons.Exclamation, CustomDialog.Buttons.OK);
                        else
                        {
                            // give a warning and bail out if the POSID is 1 or 2 and the web service configuration doesn't have a username or password.
                            if ((SelectedIntegration.POSID == (int)PointOfSales.NE1 || SelectedIntegration.POSID == (int)PointOfSales.NE2) &&
                                (string.IsNullOrEmpty(SelectedIntegration.Configuration.Username) || string.IsNullOrEmpty(SelectedIntegration.Configuration.Password)))
                            {
                                CustomDialog.Show("Please specify a username and password before mapping the benefits.", CustomDialog.Icons.Information, CustomDialog.Buttons.OK);
                                return;
                            }

                            // The window receives the integration and a list copy of the benefit
                            // types; SelectedIntegration is read when the callback runs, not when
                            // the button was clicked.
                            var window = new BenefitTypeMappings(SelectedIntegration, args.Result.ToList());
                            window.ShowDialog();
                            if (window.DialogResult.Value)
                                SelectedIntegration.Configuration.BenefitTypeMappings = window.Mappings;
                        }
                    }
                };
        }
    }
}
