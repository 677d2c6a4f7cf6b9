/*
 * Runs one of two multi-step wizards in a single window: the online application wizard, which
 * edits the online form and its settings, or the custom export wizard, which picks fields and
 * writes an export file. The constructor starts a service load, and only when it finishes are the
 * steps built and the first one shown. The steps share their data with the window through the
 * static properties here. Next asks the current step to save and check itself. On the last step,
 * Finish either saves the bundle and then the settings, or runs the export and writes its text to
 * a file.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Admin.Wizards.CustomExport;
using Admin.Wizards.CustomExport.Steps;
using Admin.Wizards.OnlineApplication.Steps;
using Common.Classes;
using Common.Controls;
using MahApps.Metro.Controls;
using Proxy_X.MealApplicationService;

namespace Admin.Wizards
{
    /// <summary>
    /// Hosts the steps of the online application wizard or of the custom export wizard.
    /// </summary>
    public partial class Wizard : MetroWindow
    {
        #region Enums

        /// <summary>
        /// Chooses which bundle is loaded, which steps are built and what Finish does.
        /// </summary>
        public enum WizardTypes
        {
            Online,
            CustomExport
        }

        #endregion

        #region Static Properties

        /// <summary>
        /// Static, so the steps can reach the data being edited without a reference to the window.
        /// This class sets it when the online bundle loads and does not clear it.
        /// </summary>
        public static OnlineWizardBundle Bundle { get; set; }

        public static CustomWizardBundle CustomBundle { get; set; }

        /// <summary>
        /// The fields picked for the export. It is reset to an empty collection each time the
        /// custom bundle loads, and the export sends their values and headers.
        /// </summary>
        public static ObservableCollection<SelectedValue> SelectedValues { get; set; }

        /// <summary>
        /// The optional date range, passed to the export through ExportValues.FormatDate together
        /// with EndDate.
        /// </summary>
        public static DateTime? StartDate { get; set; }

        public static DateTime? EndDate { get; set; }

        /// <summary>
        /// Sent to the export service as is, together with FieldSeparator.
        /// </summary>
        public static string Delimiter { get; set; }

        public static string FieldSeparator { get; set; }

        /// <summary>
        /// Replaced whole when the settings arrive and sent back whole on save.
        /// </summary>
        private static ObservableCollection<OnlineSetting> _onlineSettings = new ObservableCollection<OnlineSetting>();

        #endregion

        #region Declarations

        private readonly WizardTypes _type;
        private readonly List<IStepBase> _steps = new List<IStepBase>();
        /// <summary>
        /// Stays at -1 until the first step is shown. SetBusy relies on this to keep Next and Back
        /// off while loading.
        /// </summary>
        private int _index = -1;

        #endregion

        #region Constructors

        public Wizard(WizardTypes type)
        {
            InitializeComponent();

            _type = type;

            if (type == WizardTypes.Online)
            {
                Title = "Online Application Wizard";
                LoadOnlineBundle();
            }
            else
            {
                Title = "Custom Export Wizard";
                LoadCustomBundle();
            }
        }

        #endregion

        #region Online Settings

        public static string GetOnlineSettingValue(Types type)
        {
            // Returns the first setting of that type, or an empty string when none exists.
            OnlineSetting setting = _onlineSettings.FirstOrDefault(s => s.Type == type);
            return setting != null ? setting.Value : string.Empty;
        }

        public static void SetOnlineSettingValue(Types type, string value)
        {
            // The first write to a type adds a new entry, so the next save sends it too. For
            // example, writing a type not yet loaded appends one setting.
            OnlineSetting setting = _onlineSettings.FirstOrDefault(s => s.Type == type);

            if (setting == null)
            {
                setting = new OnlineSetting() { Type = type };
                _onlineSettings.Add(setting);
            }

            setting.Value = value;
        }

        #endregion

        #region Loading

        private void LoadOnlineBundle()
        {
            MealApplicationServiceClient client = Statics.Client;

            if (client == null)
                return;

            // Busy stays on through both loads. This callback leaves it on when it chains to
            // LoadOnlineSettings, which turns it off.
            SetBusy(true);

            client.GetOnlineWizardBundleCompleted += (s, args) =>
            {
                if (args.Error != null)
                {
                    SetBusy(false);
                    Statics.HandleError(args.Error, "Service call error getting the Online Wizard.");
                    client.Abort();
                    // With nothing to show after an error, the wizard closes.
                    Close();
                    return;
                }

                client.Close();

                if (args.Result == null)
                {
                    SetBusy(false);
                    CustomDialog.Show("There was an error getting the Online Wizard.", CustomDialog.Icons.Error, CustomDialog.Buttons.OK);
                    Close();
                    return;
                }

                Bundle = args.Result;

                // A district without an online form gets a new empty one marked online, so the
                // steps have a group list to add to.
                if (Bundle.Form == null)
                    Bundle.Form = new Form() { IsOnline = true, Description = "Online Application", Groups = new ObservableCollection<Group>() };

                if (Bundle.Form.Groups == null)
                    Bundle.Form.Groups = new ObservableCollection<Group>();

                LoadOnlineSettings();
            };
            client.GetOnlineWizardBundleAsync(Statics.Username, Statics.Password, false);
        }

        private void LoadOnlineSettings()
        {
            MealApplicationServiceClient client = Statics.Client;

            if (client == null)
                return;

            client.GetOnlineSettingsCompleted += (s, args) =>
            {
                SetBusy(false);

                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service call error getting Online Settings.");
                    client.Abort();
                    Close();
                    return;
                }

                client.Close();
                // A null result is treated as no settings.
                _onlineSettings = args.Result ?? new ObservableCollection<OnlineSetting>();

                // Steps are created only after both loads succeed, in the order they are shown.
                _steps.Add(new Student());
                _steps.Add(new Household());
                _steps.Add(new SpecialCircumstances());
                _steps.Add(new Address());
                _steps.Add(new AdditionalInformation());
                _steps.Add(new Tasks());
                _steps.Add(new RuleTranslations());
                _steps.Add(new Translations());

                Start();
            };
            client.GetOnlineSettingsAsync(Statics.Username, Statics.Password);
        }

        private void LoadCustomBundle()
        {
            MealApplicationServiceClient client = Statics.Client;

            if (client == null)
                return;

            SetBusy(true);

            client.GetCustomWizardBundleCompleted += (s, args) =>
            {
                SetBusy(false);

                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service call error getting the Custom Export Wizard.");
                    client.Abort();
                    Close();
                    return;
                }

                client.Close();

                if (args.Result == null)
                {
                    CustomDialog.Show("There was an error getting the Custom Export Wizard.", CustomDialog.Icons.Error, CustomDialog.Buttons.OK);
                    Close();
                    return;
                }

                CustomBundle = args.Result;
                SelectedValues = new ObservableCollection<SelectedValue>();

                _steps.Add(new FieldSelection());
                _steps.Add(new FieldSelectionSort());

                Start();
            };
            client.GetCustomWizardBundleAsync(Statics.Username, Statics.Password);
        }

        private void Start()
        {
            // Lets each step put the window into its busy state around its own work.
            _steps.ForEach(step =>
            {
                step.ProgressStart += (s, e) => SetBusy(true);
                step.ProgressEnd += (s, e) => SetBusy(false);
            });

            ShowStep(0);
        }

        #endregion

        #region Navigation

        private void ShowStep(int index)
        {
            _index = index;

            // Load runs every time a step is shown, including when coming back to it with Back.
            IStepBase step = _steps[index];
            step.Load();

            // For example, index 2 of 8 steps reads "Step 3 of 8".
            lblHeader.Text = string.Format("Step {0} of {1}: {2}", index + 1, _steps.Count, step.Header);
            ccStep.Content = step;

            btnBack.IsEnabled = index > 0;
            btnNext.IsEnabled = true;
            // On the last step the button reads Finish, and a click on it then runs Finish instead
            // of moving on.
            btnNext.Content = index == _steps.Count - 1 ? "Finish" : "Next";
        }

        private void SetBusy(bool busy)
        {
            prgBusy.IsActive = busy;
            ccStep.IsEnabled = !busy;
            // Next stays off until a step exists, and Back stays off until past the first step.
            btnNext.IsEnabled = !busy && _index >= 0;
            btnBack.IsEnabled = !busy && _index > 0;
        }

        private void Finish()
        {
            if (_type == WizardTypes.Online)
                SaveOnlineBundle();
            else
                RunCustomExport();
        }

        #endregion

        #region Saving

        private void SaveOnlineBundle()
        {
            MealApplicationServiceClient client = Statics.Client;

            if (client == null)
                return;

            SetBusy(true);

            client.SaveOnlineWizardBundleCompleted += (s, args) =>
            {
                if (args.Error != null)
                {
                    SetBusy(false);
                    Statics.HandleError(args.Error, "Service call error saving the Online Wizard.");
                    client.Abort();
                    return;
                }

                client.Close();

                if (!args.Result)
                {
                    SetBusy(false);
                    CustomDialog.Show("There was an error saving the Online Wizard.", CustomDialog.Icons.Error, CustomDialog.Buttons.OK);
                    return;
                }

                // Settings are saved only after the bundle has saved. Busy stays on across both
                // calls.
                SaveOnlineSettings();
            };
            client.SaveOnlineWizardBundleAsync(Statics.Username, Statics.Password, Bundle);
        }

        private void SaveOnlineSettings()
        {
            MealApplicationServiceClient client = Statics.Client;

            if (client == null)
                return;

            client.SaveOnlineSettingsCompleted += (s, args) =>
            {
                SetBusy(false);

                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service call error saving Online Settings.");
                    client.Abort();
                    return;
                }

                client.Close();

                if (!args.Result)
                {
                    CustomDialog.Show("There was an error saving Online Settings.", CustomDialog.Icons.Error, CustomDialog.Buttons.OK);
                    return;
                }

                // The wizard closes only after both saves succeed. On a failure it stays open, so
                // the user can press Finish again.
                CustomDialog.Show("The Online Application was saved.", CustomDialog.Icons.Information, CustomDialog.Buttons.OK);
                Close();
            };
            client.SaveOnlineSettingsAsync(Statics.Username, Statics.Password, _onlineSettings);
        }

        private void RunCustomExport()
        {
            MealApplicationServiceClient client = Statics.Client;

            if (client == null)
                return;

            SetBusy(true);

            client.CustomExportCompleted += (s, args) =>
            {
                SetBusy(false);

                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service call error running the Custom Export.");
                    client.Abort();
                    return;
                }

                client.Close();

                // A null or empty result means no application matched.
                if (string.IsNullOrEmpty(args.Result))
                {
                    CustomDialog.Show("No applications were found to export.", CustomDialog.Icons.Information, CustomDialog.Buttons.OK);
                    return;
                }

                Microsoft.Win32.SaveFileDialog dialog = new Microsoft.Win32.SaveFileDialog() { FileName = "CustomExport.txt", Filter = "Text Files (*.txt;*.csv)|*.txt;*.csv|All Files (*.*)|*.*" };

                // Cancelling the file dialog leaves the wizard open. Pressing Finish again runs
                // the export again.
                if (dialog.ShowDialog(this) == true)
                {
                    // Writes the text as UTF-8 without a byte order mark.
                    File.WriteAllText(dialog.FileName, args.Result);
                    CustomDialog.Show("The export was saved.", CustomDialog.Icons.Information, CustomDialog.Buttons.OK);
                    Close();
                }
            };
            client.CustomExportAsync(Statics.Username, Statics.Password, ExportValues.GetValues(SelectedValues), Delimiter, FieldSeparator,
                ExportValues.FormatDate(StartDate), ExportValues.FormatDate(EndDate), ExportValues.GetHeaders(SelectedValues));
        }

        #endregion

        #region Events

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            if (_index <= 0)
                return;

            // Calls Save(false), and its result is ignored. Next uses Save(true), and a false
            // result there blocks moving on.
            _steps[_index].Save(false);
            ShowStep(_index - 1);
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            // Reading TimedOut either ends the session or counts as activity.
            if (Statics.TimedOut)
                return;

            // A step that returns false keeps the user on it.
            if (!_steps[_index].Save(true))
                return;

            if (_index == _steps.Count - 1)
                Finish();
            else
                ShowStep(_index + 1);
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Wizard_Closed(object sender, EventArgs e)
        {
            // Only the online wizard unlocks its bundle on close, and only when a bundle is
            // present.
            if (_type != WizardTypes.Online || Bundle == null)
                return;

            MealApplicationServiceClient client = Statics.Client;

            if (client == null)
                return;

            // The reply is used only to close or abort the channel.
            client.UnlockWizardBundleCompleted += (s, args) =>
            {
                if (args.Error != null)
                    client.Abort();
                else
                    client.Close();
            };
            client.UnlockWizardBundleAsync(Statics.Username, Statics.Password);
        }

        #endregion
    }
}
