/*
 * Edits one ProcessService's settings, showing its module name, run interval, run-local and
 * enabled check boxes, and a last-run line. The service object is kept in Tag, and Service copies
 * the current control values back onto that same object. Any check box or interval change sets
 * IsDirty, and every IsDirty assignment raises ChangedEvent so the host can react.
 */
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using Proxy_X.MealApplicationService;

using Common.Classes;

namespace Admin.Controls
{
    /// <summary>
    /// Interaction logic for ServiceConfigurationControl.xaml
    /// </summary>
    public partial class ServiceConfigurationControl : UserControl
    {
        /// <summary>
        /// Raised on every IsDirty assignment, even when the value is unchanged, including the
        /// reset at the end of construction.
        /// </summary>
        public event RoutedEventHandler ChangedEvent;

        private bool _isDirty = false;
        public bool IsDirty
        {
            get { return _isDirty; }
            set
            {
                _isDirty = value;
                if (ChangedEvent != null) ChangedEvent(this, new RoutedEventArgs());
            }
        }

        /// <summary>
        /// Writes the edited values onto the ProcessService held in Tag and returns that same
        /// instance; after the parameterless constructor Tag is unset and this getter throws.
        /// </summary>
        public ProcessService Service
        {
            get
            {
                var service = (this.Tag as ProcessService);
                service.RunLocal = RunLocal;
                service.Interval = Interval;
                service.IsEnabled = IsEnabled;
                return service;
            }
        }

        public bool RunLocal
        {
            get { return chkRunLocal.IsChecked.Value; }
        }

        public bool IsEnabled
        {
            get { return chkIsEnabled.IsChecked.Value; }
        }

        public int Interval
        {
            // The control holds a nullable double; the cast truncates, so 2.7 becomes 2, and an
            // empty value throws.
            get { return (int)numInterval.Value.Value; }
        }

        public ServiceConfigurationControl()
        {
            InitializeComponent();
        }

        public ServiceConfigurationControl(ProcessService service)
        {
            InitializeComponent();

            this.Tag = service;

            txtModuleName.Text = service.Module.ToString().AddSpaces();
            numInterval.Value = service.Interval;
            chkRunLocal.IsChecked = service.RunLocal;
            chkIsEnabled.IsChecked = service.IsEnabled;
            txtInfo.Text = "Last run " + service.LastRun.LocalDateTime.ToString() + " on " + service.MachineName;

            // Loading the controls above can trigger the change handlers, which set IsDirty;
            // resetting it last leaves a freshly loaded control clean.
            IsDirty = false;
        }

        private void chk_CheckedChanged(object sender, RoutedEventArgs e)
        {
            IsDirty = true;
        }

        private void numInterval_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double?> e)
        {
            IsDirty = true;
        }
    }
}
