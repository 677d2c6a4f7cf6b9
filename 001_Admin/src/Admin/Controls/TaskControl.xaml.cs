/*
 * Shows one task with On, Off and capture-only radio buttons for either the paper or the online
 * mode, and writes the chosen state straight into the task's flags. The constructor sets the
 * initial choice from those flags, locks choices for follow-up and mandatory tasks, and nests a
 * RuleControl for each rule not excluded for the mode. Changes from the radio buttons and from any
 * nested rule control are raised as ChangedEvent with this control as sender.
 */
using Proxy_X.MealApplicationService;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Admin.Controls
{
    /// <summary>
    /// Interaction logic for TaskControl.xaml
    /// </summary>
    public partial class TaskControl : UserControl
    {
        public event RoutedEventHandler ChangedEvent;

        public Task Task { get; set; }

        public enum Modes
        {
            Online,
            Paper
        }

        private Modes _mode = Modes.Paper;

        public TaskControl(Task task, Modes mode)
        {
            InitializeComponent();

            if (task == null)
                throw new ArgumentNullException("Tasks");

            _mode = mode;
            Task = task;

            // Paper mode hides the capture-only button, and online mode hides the whole options
            // panel.
            if (mode == Modes.Paper)
                rbCaptureOnly.Visibility = Visibility.Collapsed;
            else if (mode == Modes.Online)
                spOptions.Visibility = Visibility.Collapsed;


            txtTaskName.Text = task.Description;

            //No capture only option for follow up tasks.
            if (task.Type == TaskTypes.FollowUp)
            {
                task.IsCaptureOnly = false;
                rbCaptureOnly.IsChecked = false;
                rbCaptureOnly.IsEnabled = false;
            }

            //Mandatory tasks.
            if (TaskManagement.MandatoryTaskValues.Contains(task.ID))
            {
                // Forcing On and disabling the other buttons means a mandatory task cannot be
                // switched off here.
                rbOn.IsChecked = true;
                rbOff.IsEnabled = false;
                rbCaptureOnly.IsEnabled = false;
            }
            else
            {
                // && binds tighter than ||, so this reads as enabled for paper in Paper mode or
                // enabled online in Online mode. Checking a button here already runs its Checked
                // handler, which writes the flags back to Task.
                if (task.IsEnabledPaper && mode == Modes.Paper || (task.IsEnabledOnline && mode == Modes.Online))
                    rbOn.IsChecked = true;
                else if (task.IsCaptureOnly)
                    rbCaptureOnly.IsChecked = true;
                else
                    rbOff.IsChecked = true;
            }

            
            //Add a rulesControl for each rule contained in the task.
            task.Rules.Where(r => mode == Modes.Online ? !RuleControl.OnlineExcludeList.Contains(r.ID) : !RuleControl.PaperExcludeList.Contains(r.ID)).OrderBy(r => r.Description).ToList().ForEach(sr =>
            {
                var rulesControl = new RuleControl(sr, mode);
                rulesControl.ChangedEvent += rulesControl_ChangedEvent;
                spRulesChildren.Children.Add(rulesControl);
            });


            if (task.Type == TaskTypes.RoleAssignment)
                this.Visibility = Visibility.Collapsed;

            // In Online mode this runs after the RoleAssignment check, so visibility then depends
            // only on whether any rule control was added.
            if(mode == Modes.Online)
                Visibility = spRulesChildren.Children.Count == 0 ? Visibility.Collapsed : Visibility.Visible;
        }

        /// <summary>
        /// Re-raises a rule change with this control as sender, so listeners only need to subscribe
        /// to the task.
        /// </summary>
        private void rulesControl_ChangedEvent(object sender, RoutedEventArgs e)
        {
            if (ChangedEvent != null)
                ChangedEvent(this, new RoutedEventArgs());
        }

        private void rbOn_Checked(object sender, RoutedEventArgs e)
        {
            if (spRulesChildren != null)
                ccRulesChildren.IsEnabled = true;

            // Task is null until the constructor assigns it, so a Checked raised before then only
            // updates the rules panel.
            if (Task == null)
                return;

            if (_mode == Modes.Paper)
                Task.IsEnabledPaper = true;
            else if (_mode == Modes.Online)
                Task.IsEnabledOnline = true;
            Task.IsCaptureOnly = false;

            if (ChangedEvent != null)
                ChangedEvent(this, new RoutedEventArgs());
        }

        private void rbOff_Checked(object sender, RoutedEventArgs e)
        {
            if (spRulesChildren != null)
                ccRulesChildren.IsEnabled = false;

            if (Task == null)
                return;
            if (_mode == Modes.Paper)
                Task.IsEnabledPaper = false;
            else if (_mode == Modes.Online)
                Task.IsEnabledOnline = false;
            Task.IsCaptureOnly = false;

            if (ChangedEvent != null)
                ChangedEvent(this, new RoutedEventArgs());
        }

        private void rbCaptureOnly_Checked(object sender, RoutedEventArgs e)
        {
            if (spRulesChildren != null)
                ccRulesChildren.IsEnabled = true;

            if (Task == null)
                return;

            // In Paper mode the paper flag is left as it was, and only IsCaptureOnly changes.
            if (_mode == Modes.Online)
                Task.IsEnabledOnline = false;
            Task.IsCaptureOnly = true;

            if (ChangedEvent != null)
                ChangedEvent(this, new RoutedEventArgs());
        }
    }
}
