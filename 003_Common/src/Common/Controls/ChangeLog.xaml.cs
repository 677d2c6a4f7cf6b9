/*
 * Shows the running program's version and, once the window has loaded, fetches the update list
 * asynchronously from the updates service and binds it to the grid; Show opens the window modally.
 */
using System.Reflection;
using System.Windows;
using Common.Classes;

namespace Common.Controls
{
    /// <summary>
    /// Shows the version installed here and the latest version of each module on the updates server.
    /// </summary>
    public partial class ChangeLog : MahApps.Metro.Controls.MetroWindow
    {
        public ChangeLog()
        {
            InitializeComponent();

            // GetEntryAssembly can be null when the process has no managed entry point, hence the
            // fallback.
            var entry = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            lblInstalled.Text = "Installed version: " + entry.GetName().Version;
            Loaded += (s, e) => LoadVersions();
        }

        /// <summary>
        /// The new keyword hides Window.Show with a static, modal form.
        /// </summary>
        public static new void Show()
        {
            new ChangeLog().ShowDialog();
        }

        private void LoadVersions()
        {
            var client = Statics.UpdatesClient;
            client.GetAllUpdatesCompleted += (s, args) =>
            {
                // On error the client is aborted rather than closed, and the grid stays empty.
                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "There was an error retrieving the updates.");
                    client.Abort();
                }
                else
                {
                    client.Close();
                    dgVersions.ItemsSource = args.Result;
                }
            };
            client.GetAllUpdatesAsync(Statics.Username, Statics.Password);
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
