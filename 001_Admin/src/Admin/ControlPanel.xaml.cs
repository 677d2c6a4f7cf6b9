/*
 * Admin control panel for the meal application. When it loads, it fetches every setting from the
 * service, shows one SettingsControl per setting, and enables the license-bound buttons. Saving
 * gathers the edited settings. If any of four export settings is "Yes", it first asks the service
 * how many students are held back from export in each state and asks the user to confirm moving
 * them. It then sends the settings and the confirmed states in one save call. The other buttons
 * open modal dialogs or wizards, or run a single service call through the shared Statics client
 * and credentials.
 */
using Admin.Controls;
using Admin.Dialogs;
using Admin.Wizards;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Common.Classes;

namespace Admin
{
    /// <summary>
    /// Interaction logic for ControlPanel.xaml
    /// </summary>
    public partial class ControlPanel : UserControl
    {
        /// <summary>
        /// Raised after the integration configuration dialog closes, so the host can refresh
        /// whichever of its buttons depend on integrations.
        /// </summary>
        public event EventHandler UpdateButtonAvailability;

        /// <summary>
        /// Constructor
        /// </summary>
        public ControlPanel()
        {
            InitializeComponent();
            // Settings are fetched on Loaded rather than in the constructor. If Loaded fires
            // again, the settings are fetched again, and LoadSettingsControls replaces the
            // existing controls.
            Loaded += ControlPanel_Loaded;
        }

        #region Functions

        public void ControlPanel_Loaded(object sender, RoutedEventArgs e)
        {
            Proxy_X.MealApplicationService.MealApplicationServiceClient client = Statics.Client;

            // With no client available, nothing is fetched, and the settings panel and
            // license-bound buttons keep their current state.
            if (client == null)
                return;

            // The completion handler is attached before the async call starts, so a fast
            // completion is not missed.
            client.GetAllSettingsCompleted += (s, args) =>
            {
                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service call error getting Settings.");
                    // On a failed call the client is aborted rather than closed; on success it is
                    // closed before the result is used.
                    client.Abort();
                }
                else
                {
                    client.Close();

                    if (args.Result != null)
                    {
                        // The queue-reset check runs only after settings load successfully; an
                        // error or a null result leaves the reset button as it was.
                        LoadSettingsControls(args.Result.ToList());
                        CanResetINRQueue();
                    }
                    else
                        Common.Controls.CustomDialog.Show("There was an error getting settings.", Common.Controls.CustomDialog.Icons.Information, Common.Controls.CustomDialog.Buttons.OK);
                }
            };
            client.GetAllSettingsAsync(Statics.Username, Statics.Password);

            // These two buttons follow the license flags and are set right away, before the
            // asynchronous settings call completes.
            btnOnlineWizard.IsEnabled = Statics.License.HasOnline;

            btnScanUtilities.IsEnabled = Statics.License.HasScan;
        }

        /// <summary>
        /// Asks the service whether the process queue can be reset and enables the reset button to
        /// match. Without a scan license, or with no client, the button is left untouched.
        /// </summary>
        public void CanResetINRQueue()
        {
            if (!Statics.License.HasScan)
                return;

            Proxy_X.MealApplicationService.MealApplicationServiceClient client = Statics.Client;

            if (client == null)
                return;

            client.CanResetProcessQueueCompleted += (s, args) =>
            {
                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service error resetting INR.");
                    client.Abort();
                }
                else
                {
                    client.Close();
                    // The button is enabled only when the service answers true; false disables it.
                    btnResetINRQueue.IsEnabled = args.Result;
                }
            };
            client.CanResetProcessQueueAsync(Statics.Username, Statics.Password);
        }

        /// <summary>
        /// Rebuilds the settings panel in list order. A null or empty list leaves the existing
        /// controls in place instead of clearing them.
        /// </summary>
        private void LoadSettingsControls(List<Proxy_X.MealApplicationService.Setting> settings)
        {
            if (settings != null && settings.Count > 0)
            {
                spSettingControls.Children.Clear();

                settings.ForEach(s => spSettingControls.Children.Add(new SettingsControl(s)));
            }
        }

        #endregion Functions

        #region Events

        /// <summary>
        /// Saves the edited settings. When export settings are switched on, the user first confirms
        /// which held-back states will be sent to Export.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (Statics.TimedOut)
                return;

            // Deferred query: it reads each SettingsControl's current Setting every time it is
            // enumerated, including later inside Save.
            var settings = spSettingControls.Children.OfType<SettingsControl>().Select(s => s.Setting);

            // Only these four names count, and only when the value is exactly "Yes"
            // (case-sensitive). Any other value leaves the setting out.
            var exportSettings = settings.Where(s => (s.Name == "Export Direct Cert" || s.Name == "Export Verification" || s.Name == "Export Reduced Meal Status" || s.Name == "Export Free Meal Status") && s.Value == "Yes");

            // With no export setting enabled, the service is not asked for student counts and an
            // empty state list is saved.
            if (exportSettings.Count() == 0)
            {
                Save(settings, (new List<Proxy_X.MealApplicationService.States>()).AsEnumerable());
            }
            else
            {
                var client = Statics.Client;

                if (client == null)
                    return;
                
                // The busy indicator is cleared first in the handler, so it goes away on error and
                // on success alike.
                Statics.RaiseBusyRequested(true, "Saving...");
                client.GetCountOfStudentsNotExportedDueToCompleted += (s, args) =>
                {
                    Statics.RaiseBusyRequested(false, string.Empty);

                    if (args.Error != null)
                    {
                        Statics.HandleError(args.Error, "Service error getting States.");
                        client.Abort();
                    }
                    else
                    {
                        client.Close();

                        if (args.Result != null)
                        {
                            // States with a zero count are dropped, so the user is only asked
                            // about states that actually hold students.
                            var dict = args.Result.Where(kvp => kvp.Value > 0);
                            Dictionary<Proxy_X.MealApplicationService.States, int> newStates = new Dictionary<Proxy_X.MealApplicationService.States, int>();
                            if (dict.Count() > 0)
                            {
                                dict.ToList().ForEach(a =>
                                    {
                                        // Each state is kept only if its matching export setting
                                        // is "Yes". HARDHOMELESS goes with Export Verification,
                                        // VERIFYMATCHAPP with Export Direct Cert, VERIFYMATCHCC
                                        // with Export Free Meal Status, and VERIFYMATCHREDUCE with
                                        // Export Reduced Meal Status. Any other state is ignored.
                                        // For example, a result of {HARDHOMELESS:3,
                                        // VERIFYMATCHAPP:2} with only Export Direct Cert set gives
                                        // newStates {VERIFYMATCHAPP:2}.
                                        switch (a.Key)
                                        {
                                            case Proxy_X.MealApplicationService.States.HARDHOMELESS:
                                                if (exportSettings.Exists(x => x.Name == "Export Verification"))
                                                    newStates.Add(a.Key, a.Value);
                                                break;
                                            case Proxy_X.MealApplicationService.States.VERIFYMATCHAPP:                                            
                                                if (exportSettings.Exists(x => x.Name == "Export Direct Cert"))
                                                    newStates.Add(a.Key, a.Value);
                                                break;
                                            case Proxy_X.MealApplicationService.States.VERIFYMATCHCC:                                                
                                                if (exportSettings.Exists(x => x.Name == "Export Free Meal Status"))
                                                    newStates.Add(a.Key, a.Value);
                                                break;
                                            case Proxy_X.MealApplicationService.States.VERIFYMATCHREDUCE:                                                
                                                if (exportSettings.Exists(x => x.Name == "Export Reduced Meal Status"))
                                                    newStates.Add(a.Key, a.Value);
                                                break;
                                        }

                                    });
                            }

                            // If no state survives the filter, the settings are saved straight
                            // away with an empty state list and no prompt.
                            if (newStates.Count() > 0)
                            {
                                // Builds one line per state, such as "2 student(s) at " followed
                                // by the enum name passed through AddSpaces, between a heading
                                // line and the closing question.
                                var result = new Common.Controls.CustomDialog("The student(s) in the following state(s) will be moved to Export." + Environment.NewLine + string.Join(Environment.NewLine, newStates.Select(kvp => kvp.Value + " student(s) at " + kvp.Key.ToString().AddSpaces() + ".")) + Environment.NewLine + "Do you wish to send these student(s) to Export?", Common.Controls.CustomDialog.Icons.Question, Common.Controls.CustomDialog.Buttons.YesNo);
                                result.ShowDialog();

                                // Only Yes saves. Answering No saves nothing at all, including the
                                // other edited settings.
                                if (result.CustomDialogResult == Common.Controls.CustomDialog.Result.Yes)
                                    Save(settings, newStates.Select(kvp => kvp.Key));
                            }
                            else
                                Save(settings, new List<Proxy_X.MealApplicationService.States>());
                        }
                        else
                            Common.Controls.CustomDialog.Show("There was an error getting Student States.", Common.Controls.CustomDialog.Icons.Information, Common.Controls.CustomDialog.Buttons.OK);
                    }
                };
                client.GetCountOfStudentsNotExportedDueToAsync(Statics.Username, Statics.Password);
            }
        }

        /// <summary>
        /// Sends the settings and the chosen states to the service in one call, stamped with the
        /// local time and offset. On success it reloads the shared settings through
        /// Statics.PopulateSettings.
        /// </summary>
        private void Save(IEnumerable<Proxy_X.MealApplicationService.Setting> settings, IEnumerable<Proxy_X.MealApplicationService.States> states)
        {
            // An empty settings panel means nothing is sent and no busy indicator is shown.
            if (settings.Count() == 0)
                return;

            var client = Statics.Client;

            if (client == null)
                return;

            Statics.RaiseBusyRequested(true, "Saving...");
            client.SaveSettingsCompleted += (s, args) =>
            {
                Statics.RaiseBusyRequested(false, string.Empty);

                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service error saving Settings.");
                    client.Abort();
                }
                else
                {
                    client.Close();

                    if (args.Result)
                    {
                        Common.Controls.CustomDialog.Show("Settings saved.", Common.Controls.CustomDialog.Icons.Checkmark, Common.Controls.CustomDialog.Buttons.OK);
                        Statics.PopulateSettings();
                    }
                    else
                        Common.Controls.CustomDialog.Show("There was an error saving settings.", Common.Controls.CustomDialog.Icons.Information, Common.Controls.CustomDialog.Buttons.OK);
                }
            };
            // Both sequences are materialized into ObservableCollections here. The settings query
            // is enumerated again at this point, so it reflects the controls as they are now.
            client.SaveSettingsAsync(Statics.Username, Statics.Password, new ObservableCollection<Proxy_X.MealApplicationService.Setting>(settings), new ObservableCollection<Proxy_X.MealApplicationService.States>(states), DateTimeOffset.Now);
        }

        private void btnScanUtilities_Click(object sender, RoutedEventArgs e)
        {
            if (Statics.TimedOut)
                return;

            // Opened modally; control returns only after the dialog closes.
            EditScanSettings scanSettings = new EditScanSettings();
            scanSettings.ShowDialog();
        }

        private void btnRuleValidation_Click(object sender, RoutedEventArgs e)
        {
            if (Statics.TimedOut)
                return;

            EditRuleValidation ruleValidation = new EditRuleValidation();
            ruleValidation.ShowDialog();
        }

        private void btnOnlineWizard_Click(object sender, RoutedEventArgs e)
        {
            if (Statics.TimedOut)
                return;

            // Starts the wizard in its Online mode. The button was enabled at load only when the
            // license has HasOnline.
            Wizard wizard = new Wizard(Wizard.WizardTypes.Online);
            wizard.ShowDialog();
        }

        /// <summary>
        /// Fetches the license again from the service. A null result is reported as a failure, and
        /// any other result replaces Statics.License.
        /// </summary>
        private void btnSyncLicense_Click(object sender, RoutedEventArgs e)
        {
            if (Statics.TimedOut)
                return;

            Proxy_X.MealApplicationService.MealApplicationServiceClient client = Statics.Client;

            if (client == null)
                return;

            client.SyncLicenseCompleted += (s, args) =>
                {
                    if (args.Error != null)
                    {
                        Statics.HandleError(args.Error, "Service error syncing License.");
                        client.Abort();
                    }
                    else
                    {
                        client.Close();

                        if (args.Result == null)
                            Common.Controls.CustomDialog.Show("Failed to sync the license.", Common.Controls.CustomDialog.Icons.Information, Common.Controls.CustomDialog.Buttons.OK);
                        else
                        {
                            // Only Statics.License is replaced here. The Online and Scan button
                            // states were set from the license on Loaded and are not updated here.
                            Statics.License = args.Result;
                            Common.Controls.CustomDialog.Show("License has been synced successfully.", Common.Controls.CustomDialog.Icons.Checkmark, Common.Controls.CustomDialog.Buttons.OK);
                        }
                    }
                };
            client.SyncLicenseAsync(Statics.Username, Statics.Password);
        }

        private void btnRoute_Click(object sender, RoutedEventArgs e)
        {
            if (Statics.TimedOut)
                return;

            RoutingDialog routingDialog = new RoutingDialog();
            routingDialog.ShowDialog();
        }

        private void btnIntegrationConfiguration_Click(object sender, RoutedEventArgs e)
        {
            if (Statics.TimedOut)
                return;

            IntegrationConfigurationDialog integrationConfigDialog = new IntegrationConfigurationDialog();
            integrationConfigDialog.ShowDialog();

            // ShowDialog blocks until the dialog closes, so listeners are notified only after the
            // configuration may have changed.
            if (UpdateButtonAvailability != null)
                UpdateButtonAvailability(this, EventArgs.Empty);
        }

        private void btnResetINRQueue_Click(object sender, RoutedEventArgs e)
        {
            if (Statics.TimedOut)
                return;

            // Only an explicit No cancels; any other dialog result goes on to reset the queue.
            var result = new Common.Controls.CustomDialog("Are you sure you wish to reset Process Queue?", Common.Controls.CustomDialog.Icons.Question, Common.Controls.CustomDialog.Buttons.YesNo);
            result.ShowDialog();

            if (result.CustomDialogResult == Common.Controls.CustomDialog.Result.No)
                return;

            var client = Statics.Client;

            if (client == null)
                return;

            client.ResetProcessQueueCompleted += (s, args) =>
                {
                    if (args.Error != null)
                    {
                        Statics.HandleError(args.Error, "Service error resetting Process Queue.");
                        client.Abort();
                    }
                    else
                    {
                        client.Close();

                        if (args.Result)
                        {
                            Common.Controls.CustomDialog.Show("Process Queue is reset.", Common.Controls.CustomDialog.Icons.Checkmark, Common.Controls.CustomDialog.Buttons.OK);
                            // CanResetINRQueue only sets IsEnabled, so once collapsed here the
                            // button stays hidden whatever the service answers.
                            btnResetINRQueue.Visibility = Visibility.Collapsed;
                            CanResetINRQueue();
                        }
                        else
                            Common.Controls.CustomDialog.Show("Process Queue queue was not reset.", Common.Controls.CustomDialog.Icons.Checkmark, Common.Controls.CustomDialog.Buttons.OK);
                    }
                };
            client.ResetProcessQueueAsync(Statics.Username, Statics.Password);
        }

        private void btnChangeLog_Click(object sender, RoutedEventArgs e)
        {
            // Opens without the timeout check that the other buttons make.
            Common.Controls.ChangeLog.Show();
        }

        private void btnClearScanLicenses_Click(object sender, RoutedEventArgs e)
        {
            if (Statics.TimedOut)
                return;

            // Clears the scan licenses on the service right away, with no confirmation prompt. A
            // false result is reported as a failure.
            Proxy_X.MealApplicationService.MealApplicationServiceClient client = Statics.Client;

            if (client == null)
                return;

            client.ClearScanLicensesCompleted += (s, args) =>
            {
                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service error syncing License.");
                    client.Abort();
                }
                else
                {
                    client.Close();

                    if (!args.Result)
                        Common.Controls.CustomDialog.Show("Failed to clear Scan Licenses.", Common.Controls.CustomDialog.Icons.Information, Common.Controls.CustomDialog.Buttons.OK);
                    else
                        Common.Controls.CustomDialog.Show("Scan Licenses have been cleared successfully.", Common.Controls.CustomDialog.Icons.Checkmark, Common.Controls.CustomDialog.Buttons.OK);
                }
            };
            client.ClearScanLicensesAsync(Statics.Username, Statics.Password);
        }

        private void btnServiceConfiguration_Click(object sender, RoutedEventArgs e)
        {
            if (Statics.TimedOut)
                return;

            EditServiceConfiguration dialog = new EditServiceConfiguration();
            dialog.ShowDialog();
        }

        private void btnRollover_Click(object sender, RoutedEventArgs e)
        {
            if (Statics.TimedOut)
                return;

            YearRolloverDialog yearRolloverDialog = new YearRolloverDialog();
            // The Closed handler is attached before the dialog is shown. When the rollover dialog
            // ends with a true DialogResult, the app is asked to return to its home page.
            yearRolloverDialog.Closed += (s, args) =>
            {
                if (yearRolloverDialog.DialogResult.Value)
                    Statics.RaiseUserRequestedHomePage();
            };
            yearRolloverDialog.ShowDialog();
        }

        private void btnEditAuditInfo_Click(object sender, RoutedEventArgs e)
        {
            if (Statics.TimedOut)
                return;

            EditAuditInfo dialog = new EditAuditInfo();
            dialog.ShowDialog();
        }

        private void btnRunReports_Click(object sender, RoutedEventArgs e)
        {
            if (Statics.TimedOut)
                return;

            ReportsDialog dialog = new ReportsDialog();
            dialog.ShowDialog();
        }

        /// <summary>
        /// Runs in two stages: the service client lists every integration, then the export client
        /// runs export verify for all of them together.
        /// </summary>
        private void btnExportVerify_Click(object sender, RoutedEventArgs e)
        {
            if (Statics.TimedOut)
                return;

            Proxy_X.MealApplicationService.MealApplicationServiceClient saClient = Statics.Client;

            if (saClient == null)
                return;

            saClient.GetAllIntegrationsCompleted += (s, args) =>
            {
                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Error getting integrations");
                    saClient.Abort();
                }
                else if (args.Result.Count == 0)
                {
                    Common.Controls.CustomDialog.Show("There are no integrations currently configured.", Common.Controls.CustomDialog.Icons.Checkmark, Common.Controls.CustomDialog.Buttons.OK);
                }
                else
                {
                    // The export service uses its own client from Statics, separate from the meal
                    // application client.
                    Proxy_X.ExportService.ExportServiceClient exClient = Statics.ExportClient;
                    exClient.ExportVerifyCompleted += (s1, args1) =>
                    {
                        if (args1.Error != null)
                        {
                            exClient.Abort();
                            Statics.HandleError(args1.Error, "Failed to run export verify.");
                        }
                        else
                            Common.Controls.CustomDialog.Show("Export Verify process complete.", Common.Controls.CustomDialog.Icons.Checkmark, Common.Controls.CustomDialog.Buttons.OK);
                    };
                    // Each integration is identified to the export service only by its UniqueID.
                    exClient.ExportVerifyAsync(Statics.Username, Statics.Password, new ObservableCollection<string>(args.Result.Select(i => i.UniqueID)));
                }
            };
            saClient.GetAllIntegrationsAsync(Statics.Username, Statics.Password);
        }

        private void btnExportWizard_Click(object sender, RoutedEventArgs e)
        {
            if (Statics.TimedOut)
                return;

            // Same wizard as the Online button, started in CustomExport mode.
            Wizard w = new Wizard(Wizard.WizardTypes.CustomExport);
            w.ShowDialog();
        }

        private void btnLanguageMapping_Click(object sender, RoutedEventArgs e)
        {
            if (Statics.TimedOut)
                return;

            LanguageMappings dialog = new LanguageMappings();
            dialog.ShowDialog();
        }

        private void btnAppDownload_Click(object sender, RoutedEventArgs e)
        {
            // Like the change log, this dialog opens without checking for a timed-out session.
            AppDownloadDialog dialog = new AppDownloadDialog();
            dialog.ShowDialog();
        }

        #endregion Events
    }
}
