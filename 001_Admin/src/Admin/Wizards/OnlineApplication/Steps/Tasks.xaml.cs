/*
 * Shows every online task from the shared wizard bundle as an Online-mode TaskControl, sorted by
 * description, under the header "Rules". Load does nothing and Save always returns true, so this
 * step never stops the wizard from moving on.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using Admin.Controls;
using Proxy_X.MealApplicationService;
using Common.Classes;

namespace Admin.Wizards.OnlineApplication.Steps
{
    /// <summary>
    /// Interaction logic for Tasks.xaml
    /// </summary>
    public partial class Tasks : UserControl, IStepBase
    {
        #region Public Events
        public event EventHandler ProgressStart;
        public event EventHandler ProgressEnd;
        #endregion

        #region Constructor
        public Tasks()
        {
            InitializeComponent();
            Wizard.Bundle.OnlineTasks.ToList().OrderBy(t => t.Description).ToList().ForEach(t => spMainOnline.Children.Add(new TaskControl(t, Admin.Controls.TaskControl.Modes.Online)));
        }
        #endregion

        #region IStepBase
        public string Header { get { return "Rules"; } }
        public void Load() { }
        public bool Save(bool validate) { return true; }
        #endregion
    }
}
