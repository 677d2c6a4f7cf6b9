/*
 * Times the application currently being validated and checks the server connection while it is
 * open. WatchApplication starts a new ValidationHistory, stores the credentials used for the ping
 * and starts a one-second timer. Each tick updates the elapsed-time label and, about once a
 * minute, pings the service. A failed ping calls Reset, shows an error and raises
 * CrashApplication. Reading History stamps its end time.
 */
using System;
using System.Windows.Controls;
using System.Windows.Threading;
using Common.Classes;
using Common.Controls;
using Proxy_X.MealApplicationService;

namespace Validation.Controls
{
    /// <summary>
    /// Times the validation of the current application (its ValidationHistory goes with the save) and checks
    /// the connection to the server while the application is open; when it is lost the page is left.
    /// </summary>
    public partial class ValidationMonitor : UserControl
    {
        private const int CHECK_INTERVAL_SECONDS = 60;

        /// <summary>
        /// The timer ticks every second so the label's seconds stay current; the connection check
        /// is timed from these ticks.
        /// </summary>
        private readonly DispatcherTimer _timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(1) };
        private ValidationHistory _history = null;
        private string _username = string.Empty;
        private string _password = string.Empty;

        public event EventHandler CrashApplication;

        public ValidationMonitor()
        {
            InitializeComponent();
            _timer.Tick += timer_Tick;
        }

        public ValidationHistory History
        {
            get
            {
                // Every read overwrites EndTime with the current time, so the last read before
                // saving sets the recorded end.
                if (_history != null)
                    _history.EndTime = DateTime.Now;
                return _history;
            }
        }

        public void WatchApplication(int applicationID, string batchID, string username, string password)
        {
            _history = new ValidationHistory { ApplicationID = applicationID, BatchID = batchID, StartTime = DateTime.Now };
            _username = username;
            _password = password;
            lblElapsed.Text = string.Empty;
            // The label is cleared first, so it stays empty until the first tick, about a second
            // later.
            _timer.Start();
        }

        public void Reset()
        {
            _timer.Stop();
            _history = null;
            lblElapsed.Text = string.Empty;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // After Reset, _history is null, so a tick that is still queued does nothing.
            if (_history == null) return;

            TimeSpan elapsed = DateTime.Now - _history.StartTime;
            lblElapsed.Text = string.Format("Application {0} (Batch {1}): {2:hh\\:mm\\:ss}", _history.ApplicationID, _history.BatchID, elapsed);

            // Elapsed time is cut to whole seconds before the check. At 60.4 seconds, 60 % 60 is
            // 0, so the service is pinged. At 59.9 seconds the value is 59, so it is not.
            if ((int)elapsed.TotalSeconds % CHECK_INTERVAL_SECONDS == 0)
                CheckConnection();
        }

        private void CheckConnection()
        {
            MealApplicationServiceClient client = Statics.Client;
            if (client == null) return;

            client.PingCompleted += (s, args) =>
            {
                // Only a reply with no error and a true result counts as connected. A false result
                // is handled the same way as an error.
                if (args.Error == null && args.Result)
                {
                    client.Close();
                    return;
                }

                client.Abort();
                // Reset stops the timer before the message is shown, so no further pings or label
                // updates follow the lost connection.
                Reset();
                CustomDialog.Show("The connection to the server was lost.", CustomDialog.Icons.Error, CustomDialog.Buttons.OK);
                if (CrashApplication != null)
                    CrashApplication(this, EventArgs.Empty);
            };
            client.PingAsync(_username, _password);
        }
    }
}
