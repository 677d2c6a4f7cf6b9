/*
 * Shows one validation Rule as a row with an enabled and a mandatory check box. The boxes are
 * bound to either the paper or the online flags of the Rule, depending on the mode passed in.
 * Ticking either box writes both flags for that mode straight into the Rule object and raises
 * ChangedEvent so a parent can react.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Proxy_X.MealApplicationService;
using Common.Classes;
using System.Collections.Generic;
using Common.Controls;
using System.Linq;

namespace Admin.Controls
{
    public partial class RuleControl : UserControl
    {
        public static List<int> OnlineExcludeList = new List<int>() { 38 };
        public static List<int> PaperExcludeList = new List<int>() { 38,39,40,41,43,44,46,47,48 };

        TaskControl.Modes _mode = TaskControl.Modes.Paper;
        /// <summary>
        /// These are the rule IDs whose description gets a leading "* " in Online mode; in Paper
        /// mode the prefix is never added.
        /// </summary>
        private List<int> _onlineValidationRules = new List<int>() { 14, 16, 17, 34, 33, 30, 29, 5, 6, 8, 4, 23, 24, 1, 7, 51, 52,55 };
        public Rule Rule { get; set; }
        public event RoutedEventHandler ChangedEvent;

        public RuleControl(Rule rule, TaskControl.Modes mode)
        {
            InitializeComponent();
            if (rule == null) throw new ArgumentNullException("Rules");
            Rule = rule;
            _mode = mode;

            if (_onlineValidationRules.Contains(rule.ID) && mode == TaskControl.Modes.Online)
                txtRuleName.Text = "* " + rule.Description;
            else
                txtRuleName.Text = rule.Description;

            ToolTipService.SetToolTip(this, rule.Description);

            if (mode == TaskControl.Modes.Paper)
            {
                cbEnabled.IsChecked = rule.IsEnabledPaper;
                cbMandatory.IsChecked = rule.IsMandatoryPaper;
            }
            else if (mode == TaskControl.Modes.Online)
            {
                cbMandatory.Visibility = Visibility.Visible;
                cbMandatory.IsChecked = rule.IsMandatoryOnline;
                cbEnabled.IsChecked = rule.IsEnabledOnline;
            }

            // Handlers are attached only after the boxes are set from the Rule, so loading the
            // initial state neither writes back to the Rule nor raises ChangedEvent.
            cbMandatory.Checked += cb_CheckedChanged;
            cbMandatory.Unchecked += cb_CheckedChanged;
            cbEnabled.Checked += cb_CheckedChanged;
            cbEnabled.Unchecked += cb_CheckedChanged;
        }

        void cb_CheckedChanged(object sender, RoutedEventArgs e)
        {
            if (_mode == TaskControl.Modes.Paper)
            {
                // Both flags are copied on every change, not just the flag for the box that fired,
                // so the Rule always matches both boxes for the current mode.
                Rule.IsEnabledPaper = cbEnabled.IsChecked.Value;
                Rule.IsMandatoryPaper = cbMandatory.IsChecked.Value;
            }
            else if (_mode == TaskControl.Modes.Online)
            {
                Rule.IsEnabledOnline = cbEnabled.IsChecked.Value;
                Rule.IsMandatoryOnline = cbMandatory.IsChecked.Value;
            }
            if (ChangedEvent != null)
                ChangedEvent(this, new RoutedEventArgs());
        }
    }
}
