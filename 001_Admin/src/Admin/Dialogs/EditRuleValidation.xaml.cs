/*
 * Fetches every rule validation value set when the window opens and builds one editor control per
 * set in a stack panel. Each control raises ChangedEvent when edited. Save is enabled while at
 * least one control reports IsDirty. Saving sends only the dirty controls' values in one call. On
 * success every control is marked clean and the window closes; a false result leaves the edits in
 * place and shows an error.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using Admin.Controls;
using Common.Classes;
using Common.Controls;
using MahApps.Metro.Controls;
using Proxy_X.MealApplicationService;

namespace Admin.Dialogs
{
    /// <summary>
    /// Edits the values the validation rules test against.
    /// </summary>
    public partial class EditRuleValidation : MetroWindow
    {
        public EditRuleValidation()
        {
            InitializeComponent();
        }

        private void EditRuleValidation_Loaded(object sender, RoutedEventArgs e)
        {
            MealApplicationServiceClient client = Statics.Client;

            if (client == null)
                return;

            Statics.RaiseBusyRequested(true, "Getting Rule Validation values...");

            client.GetAllRuleValidationValuesCompleted += (s, args) =>
            {
                Statics.RaiseBusyRequested(false, string.Empty);

                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service call error getting Rule Validation values.");
                    client.Abort();
                    return;
                }

                client.Close();

                // Cleared before the null check, so a null result leaves the panel empty rather
                // than keeping controls from an earlier load.
                spRuleValidations.Children.Clear();

                if (args.Result == null)
                    return;

                args.Result.ToList().ForEach(v =>
                {
                    RuleValidationControl control = new RuleValidationControl(v);
                    // Recomputed over every control on each change, so the button reflects the
                    // whole panel and not just the control that raised the event.
                    control.ChangedEvent += (cs, cargs) => btnSave.IsEnabled = spRuleValidations.Children.Cast<RuleValidationControl>().Any(c => c.IsDirty);
                    spRuleValidations.Children.Add(control);
                });
            };
            client.GetAllRuleValidationValuesAsync(Statics.Username, Statics.Password);
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (Statics.TimedOut)
                return;

            MealApplicationServiceClient client = Statics.Client;

            if (client == null)
                return;

            // Only dirty values are sent: with five rules loaded and two edited, the collection
            // holds two entries.
            ObservableCollection<RuleValidationValues> values = new ObservableCollection<RuleValidationValues>(spRuleValidations.Children.Cast<RuleValidationControl>().Where(c => c.IsDirty).Select(c => c.RuleValidationValues));

            Statics.RaiseBusyRequested(true, "Saving Rule Validation values...");

            client.SaveRuleValidationValuesCompleted += (s, args) =>
            {
                Statics.RaiseBusyRequested(false, string.Empty);

                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service call error saving Rule Validation values.");
                    client.Abort();
                    return;
                }

                client.Close();

                if (!args.Result)
                {
                    CustomDialog.Show("There was an error saving Rule Validation values.", CustomDialog.Icons.Error, CustomDialog.Buttons.OK);
                    return;
                }

                // Marks every control clean only after the server has returned true for the save.
                spRuleValidations.Children.Cast<RuleValidationControl>().ToList().ForEach(c => c.IsDirty = false);
                Close();
            };
            client.SaveRuleValidationValuesAsync(Statics.Username, Statics.Password, values);
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
