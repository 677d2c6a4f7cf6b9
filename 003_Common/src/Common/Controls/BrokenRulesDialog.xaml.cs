/*
 * Shows an application's broken rules sorted by severity and reports, as a modal dialog, which
 * action the user took. The constructor decides which buttons exist from readOnly and the mode.
 * Every action handler goes through Choose, so Result is set before DialogResult closes the
 * window. The close button leaves Result at None with DialogResult false. In CanDelete mode the
 * Return and Hold buttons carry other labels and yield other results.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Common.Classes;
using Proxy_X.MealApplicationService;

namespace Common.Controls
{
    /// <summary>
    /// Lists the broken rules of an application and lets the user choose what to do with it; the choice is in Result,
    /// a rule double-clicked in SelectedBrokenRuleID.
    /// </summary>
    public partial class BrokenRulesDialog : MahApps.Metro.Controls.MetroWindow
    {
        public enum BrokenRulesDialogMode { Admin, ReadOnly, DataEntryHold, CanDelete }

        public enum BrokenRulesResult { None, RuleSelected, FlagForHold, Export, ReturnToApplication, HoldApp, ChangesMade, Held }

        public BrokenRulesResult Result { get; private set; }
        public int SelectedBrokenRuleID { get; private set; }

        private readonly BrokenRulesDialogMode _mode;

        public BrokenRulesDialog(List<BrokenRule> brokenRules, Destinations destination, bool readOnly, BrokenRulesDialogMode mode)
        {
            InitializeComponent();

            Result = BrokenRulesResult.None;
            _mode = mode;
            // OrderBy sorts by the numeric value of Severity and is stable, so rules of one
            // severity keep their incoming order.
            dgBrokenRules.ItemsSource = brokenRules.OrderBy(br => br.Severity).ToList();

            if (destination != Destinations.None && destination != Destinations.Null)
            {
                lblDestination.Text = "Destination: " + destination.ToString().AddSpaces();
                lblDestination.Visibility = Visibility.Visible;
            }

            // Either flag turns every action button off; any action button shows only when
            // readOnly is false and the mode is not ReadOnly.
            var actions = !readOnly && mode != BrokenRulesDialogMode.ReadOnly;
            // Admin gets Flag for Hold and Export, and every other mode gets Return and Hold; for
            // example, Admin with readOnly false shows only the first pair.
            btnFlagForHold.Visibility = btnExport.Visibility = actions && mode == BrokenRulesDialogMode.Admin ? Visibility.Visible : Visibility.Collapsed;
            // Export stays visible but disabled while any rule has Issue severity.
            btnExport.IsEnabled = !brokenRules.Exists(br => br.Severity == Severities.Issue);
            btnReturn.Visibility = actions && mode != BrokenRulesDialogMode.Admin ? Visibility.Visible : Visibility.Collapsed;
            btnHold.Visibility = btnReturn.Visibility;
            btnReturn.Content = mode == BrokenRulesDialogMode.CanDelete ? "Make Changes" : "Return to Application";
            btnHold.Content = mode == BrokenRulesDialogMode.CanDelete ? "Hold" : "Not as Shown on Form";
        }

        /// <summary>
        /// Result must be set first, because assigning DialogResult closes a window shown with
        /// ShowDialog.
        /// </summary>
        private void Choose(BrokenRulesResult result)
        {
            Result = result;
            DialogResult = true;
        }

        private void dgBrokenRules_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var brokenRule = dgBrokenRules.SelectedItem as BrokenRule;
            // With nothing selected the dialog stays open and SelectedBrokenRuleID is unchanged.
            if (brokenRule == null) return;

            SelectedBrokenRuleID = brokenRule.RuleID;
            Choose(BrokenRulesResult.RuleSelected);
        }

        private void btnFlagForHold_Click(object sender, RoutedEventArgs e)
        {
            Choose(BrokenRulesResult.FlagForHold);
        }

        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            Choose(BrokenRulesResult.Export);
        }

        private void btnReturn_Click(object sender, RoutedEventArgs e)
        {
            Choose(_mode == BrokenRulesDialogMode.CanDelete ? BrokenRulesResult.ChangesMade : BrokenRulesResult.ReturnToApplication);
        }

        private void btnHold_Click(object sender, RoutedEventArgs e)
        {
            Choose(_mode == BrokenRulesDialogMode.CanDelete ? BrokenRulesResult.Held : BrokenRulesResult.HoldApp);
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
