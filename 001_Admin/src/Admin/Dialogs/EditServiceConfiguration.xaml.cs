/*
 * Loads the district's process services when the window opens and shows one configuration control
 * per service in a stack panel. Any change in a control re-checks the whole panel for dirty
 * controls, which enables or disables Save. Saving sends only the dirty services in one call. The
 * window closes when the service reports success; a false result keeps it open with the edits
 * intact and shows an error.
 */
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
    /// Edits how the district's process services run (interval, local, enabled).
    /// </summary>
    public partial class EditServiceConfiguration : MetroWindow
    {
        public EditServiceConfiguration()
        {
            InitializeComponent();
        }

        private void EditServiceConfiguration_Loaded(object sender, RoutedEventArgs e)
        {
            MealApplicationServiceClient client = Statics.Client;

            if (client == null)
                return;

            Statics.RaiseBusyRequested(true, "Getting services...");

            client.GetAllServicesCompleted += (s, args) =>
            {
                Statics.RaiseBusyRequested(false, string.Empty);

                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service call error getting Services.");
                    client.Abort();
                    return;
                }

                client.Close();

                // Cleared before the result is checked, so a null result leaves no controls from a
                // previous load.
                spServices.Children.Clear();

                if (args.Result == null)
                    return;

                args.Result.ToList().ForEach(service =>
                {
                    ServiceConfigurationControl control = new ServiceConfigurationControl(service);
                    // Checks every control in the panel, so the button reflects all pending edits
                    // and not only those of the control that raised the event.
                    control.ChangedEvent += (cs, cargs) => btnSave.IsEnabled = spServices.Children.Cast<ServiceConfigurationControl>().Any(c => c.IsDirty);
                    spServices.Children.Add(control);
                });
            };
            client.GetAllServicesAsync(Statics.Username, Statics.Password);
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (Statics.TimedOut)
                return;

            MealApplicationServiceClient client = Statics.Client;

            if (client == null)
                return;

            // Unchanged services are left out: with four services loaded and one edited, a single
            // ProcessService is sent.
            ObservableCollection<ProcessService> services = new ObservableCollection<ProcessService>(spServices.Children.Cast<ServiceConfigurationControl>().Where(c => c.IsDirty).Select(c => c.Service));

            Statics.RaiseBusyRequested(true, "Saving services...");

            client.SaveProcessServicesCompleted += (s, args) =>
            {
                Statics.RaiseBusyRequested(false, string.Empty);

                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service call error saving Services.");
                    client.Abort();
                    return;
                }

                client.Close();

                if (!args.Result)
                {
                    // A false result keeps the window open, so the dirty controls and their edits
                    // stay available for another try.
                    CustomDialog.Show("There was an error saving the Service Configuration.", CustomDialog.Icons.Error, CustomDialog.Buttons.OK);
                    return;
                }

                Close();
            };
            client.SaveProcessServicesAsync(Statics.Username, Statics.Password, services);
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
