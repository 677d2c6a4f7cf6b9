/*
 * Holds one session's state in static members shared by the whole program: credentials, licence,
 * settings, years, tasks, the student lookup, the dirty flag and the last activity time. Each read
 * of Client, UpdatesClient or ExportClient builds a new service client on a binding chosen from
 * the endpoint's scheme. Each caller therefore owns its client and closes or aborts it in its
 * completion handler. The loading methods start asynchronous calls and report back through events
 * such as TasksPopulated, StudentLookupLoaded and FormRequested. An open application keeps its
 * service lock through its own timer, and ResetStatics stops every such timer when the session
 * ends.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.ServiceModel;
using Common.Controls;
using Proxy_X.MealApplicationService;
using ExportServiceClient = Proxy_X.ExportService.ExportServiceClient;
using UpdatesServiceClient = Proxy_X.UpdateService.UpdatesServiceClient;

namespace Common.Classes
{
    /// <summary>
    /// The shared state of a session (the logged in user, the district's licence, settings, tasks and
    /// student lookup) and the access to the services.
    /// </summary>
    public static class Statics
    {
        #region Constants
        /// <summary>
        /// Idle time after which TimedOut reports the session as expired.
        /// </summary>
        private static readonly TimeSpan SESSION_TIMEOUT = TimeSpan.FromMinutes(30);
        /// <summary>
        /// How often the lock on an open application is renewed.
        /// </summary>
        private static readonly TimeSpan LOCK_INTERVAL = TimeSpan.FromMinutes(1);
        /// <summary>
        /// The licence must have synced within this many days for CheckLicenseStatus to pass.
        /// </summary>
        private const int LICENSE_SYNC_DAYS = 10;
        #endregion

        #region Events
        public static event EventHandler<BusyRequestedEventArgs> BusyRequested;
        public static event EventHandler UserRequestedHomePage;
        public static event EventHandler TimeoutExpired;
        public static event EventHandler TasksPopulated;
        public static event EventHandler StudentLookupLoaded;
        /// <summary>
        /// GetForm passes the form as the sender rather than in the event args.
        /// </summary>
        public static event EventHandler FormRequested;
        #endregion

        #region Service access
        private static string _strataAppsEndPoint;
        private static string _updatesEndPoint;
        private static string _exportEndPoint;

        public static string StrataAppsEndPoint
        {
            // An endpoint set in code overrides the app config setting. Setting it back to null
            // restores the config value.
            get { return _strataAppsEndPoint ?? ConfigurationManager.AppSettings["StrataAppsEndPoint"]; }
            set { _strataAppsEndPoint = value; }
        }

        public static string UpdatesEndPoint
        {
            get { return _updatesEndPoint ?? ConfigurationManager.AppSettings["UpdatesEndPoint"]; }
            set { _updatesEndPoint = value; }
        }

        public static string ExportEndPoint
        {
            get { return _exportEndPoint ?? ConfigurationManager.AppSettings["ExportEndPoint"]; }
            set { _exportEndPoint = value; }
        }

        public static MealApplicationServiceClient Client
        {
            // Returns a new client on every read. A caller attaches a completion handler, starts
            // one call, then closes or aborts that client.
            get { return new MealApplicationServiceClient(CreateBinding(StrataAppsEndPoint), new EndpointAddress(StrataAppsEndPoint)); }
        }

        public static UpdatesServiceClient UpdatesClient
        {
            get { return new UpdatesServiceClient(CreateBinding(UpdatesEndPoint), new EndpointAddress(UpdatesEndPoint)); }
        }

        public static ExportServiceClient ExportClient
        {
            get { return new ExportServiceClient(CreateBinding(ExportEndPoint), new EndpointAddress(ExportEndPoint)); }
        }

        /// <summary>The binding for an endpoint: transport security (SSL) when the endpoint is https, plain otherwise.</summary>
        private static BasicHttpBinding CreateBinding(string endPoint)
        {
            // An endpoint starting with "https:", in any letter case, gets transport (SSL)
            // security. A null endpoint counts as plain.
            var secure = endPoint != null && endPoint.StartsWith("https:", StringComparison.OrdinalIgnoreCase);
            // Buffer, message and reader quota limits are set to their maximum so large replies
            // are not refused. Sending and receiving each allow ten minutes.
            return new BasicHttpBinding(secure ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None)
            {
                MaxBufferSize = int.MaxValue,
                MaxReceivedMessageSize = int.MaxValue,
                ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max,
                OpenTimeout = TimeSpan.FromMinutes(1),
                SendTimeout = TimeSpan.FromMinutes(10),
                ReceiveTimeout = TimeSpan.FromMinutes(10)
            };
        }
        #endregion

        #region Session
        public static string Username { get; set; }
        public static string Password { get; set; }
        public static string UserID { get; set; }
        public static License License { get; set; }
        public static List<Setting> Settings { get; set; }
        public static Dictionary<string, string> UserSettings { get; set; }
        public static List<UserFunction> UserFunctions { get; set; }
        public static List<UserModule> UserModules { get; set; }
        public static List<Year> Years { get; set; }
        public static List<Task> Tasks { get; set; }
        public static List<StudentLookupRecord> StudentLookup { get; set; }
        public static bool StudentLookupLoading { get; private set; }
        public static bool IsDirty { get; set; }
        public static bool OnCurrentVersion { get; set; }
        public static bool OnDemandExport { get; set; }
        public static bool EligibilityEnabled { get; set; }
        public static int CurrentAppCount { get; set; }
        public static DateTime LastActive { get; set; }

        public static bool IsAuditor
        {
            // True when the user's modules include the Auditor module. It is false before the
            // modules are loaded.
            get { return UserModules != null && UserModules.Exists(um => um.ModuleID == (int)PhysicalModules.Auditor); }
        }

        /// <summary>The open year with the highest ID.</summary>
        public static Year CurrentYear
        {
            // For example, enabled years with IDs 3 and 5 give year 5. No enabled year, or no
            // years loaded, gives null.
            get { return Years == null ? null : Years.Where(y => y.IsEnabled).OrderByDescending(y => y.ID).FirstOrDefault(); }
        }

        /// <summary>The folder where the programs keep their local data (scans, the installed application).</summary>
        public static string LocalAppData
        {
            get
            {
                // Creates the folder on every read if it is missing, so callers can write into it
                // at once.
                var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "StrataApps");
                Directory.CreateDirectory(path);
                return path;
            }
        }

        /// <summary>True (and TimeoutExpired raised) when the user has been idle longer than the session timeout; otherwise the session is kept alive.</summary>
        public static bool TimedOut
        {
            get
            {
                // A LastActive left at its default, as after ResetStatics, never times out. For
                // example, last active at 10:00 and read at 10:31 is past 30 minutes. LastActive
                // is then left unchanged, so every later read times out as well.
                if (LastActive != default(DateTime) && DateTime.Now.Subtract(LastActive) > SESSION_TIMEOUT)
                {
                    if (TimeoutExpired != null)
                        TimeoutExpired(null, EventArgs.Empty);
                    return true;
                }

                // Any read within the limit counts as activity, so checking the timeout also keeps
                // the session alive.
                LastActive = DateTime.Now;
                return false;
            }
        }

        public static void ResetStatics()
        {
            // Lock timers are stopped first, so no renewal fires with cleared credentials. The
            // keys are copied with ToList because StopLockTimer removes entries from the
            // dictionary.
            _lockTimers.Keys.ToList().ForEach(StopLockTimer);
            Username = null;
            Password = null;
            UserID = null;
            License = null;
            Settings = null;
            UserSettings = null;
            UserFunctions = null;
            UserModules = null;
            Years = null;
            Tasks = null;
            StudentLookup = null;
            StudentLookupLoading = false;
            IsDirty = false;
            OnDemandExport = false;
            EligibilityEnabled = false;
            CurrentAppCount = 0;
            LastActive = default(DateTime);
        }
        #endregion

        #region Licence
        /// <summary>
        /// Checks that the licence is still in force for scanning: enabled, synced within the last days,
        /// with Scan, and with clicks left for the applications scanned in this session.
        /// </summary>
        public static bool CheckLicenseStatus()
        {
            // LastSync is compared with UtcNow. For example, a licence last synced 10 or more days
            // ago fails.
            if (License == null || !License.IsEnabled || !License.HasScan ||
                DateTime.UtcNow.Subtract(License.LastSync).TotalDays >= LICENSE_SYNC_DAYS)
            {
                CustomDialog.Show("Your license has expired or does not include Scan. Please contact Northwind Software to renew your license.", CustomDialog.Icons.Error, CustomDialog.Buttons.OK);
                return false;
            }

            // With a level of 100, the check passes while CurrentAppCount is 99 or less and fails
            // from 100 on.
            if (CurrentAppCount >= License.LicenseLevel)
            {
                CustomDialog.Show("Scan license count exceeded. Please contact Northwind Software support for further assistance.", CustomDialog.Icons.Error, CustomDialog.Buttons.OK);
                return false;
            }

            return true;
        }

        /// <summary>The points of sale that are reached through a web service rather than an export file.</summary>
        public static bool IsPOSWebservice(PointOfSales pos)
        {
            switch (pos)
            {
                case PointOfSales.Incentive_TITAN:
                case PointOfSales.PasswordOnlyService:
                case PointOfSales.NE1:
                case PointOfSales.NE2:
                case PointOfSales.MealViewer:
                case PointOfSales.EinsteinEducationFormManager:
                case PointOfSales.WesTEDA:
                    return true;
                default:
                    return false;
            }
        }
        #endregion

        #region User settings
        public static string GetUserSetting(string key)
        {
            string value;
            // An unknown key, or no settings loaded, gives an empty string.
            return UserSettings != null && UserSettings.TryGetValue(key, out value) ? value : string.Empty;
        }

        public static void UpdateUserSettings(string key, string value, bool save)
        {
            if (UserSettings == null)
                UserSettings = new Dictionary<string, string>();
            // The local copy changes even when saving is skipped or the save fails.
            UserSettings[key] = value;

            if (!save) return;

            var client = Client;
            client.SaveUserSettingsCompleted += (s, args) =>
            {
                if (args.Error != null)
                {
                    HandleError(args.Error, "Service error saving user settings.");
                    client.Abort();
                }
                else
                    client.Close();
            };
            // The whole dictionary is sent. UserID must be numeric text for Convert.ToInt32, or it
            // throws before the call starts.
            client.SaveUserSettingsAsync(Username, Password, UserSettings, Convert.ToInt32(UserID));
        }
        #endregion

        #region Loading
        public static void PopulateSettings()
        {
            var client = Client;
            client.GetAllSettingsCompleted += (s, args) =>
            {
                if (args.Error != null)
                {
                    HandleError(args.Error, "Service error getting Settings.");
                    client.Abort();
                }
                else
                {
                    client.Close();
                    // When the call fails, Settings keeps its previous value.
                    Settings = args.Result.ToList();
                }
            };
            client.GetAllSettingsAsync(Username, Password);
        }

        public static void PopulateTasks()
        {
            var client = Client;
            client.GetAllTasksCompleted += (s, args) =>
            {
                if (args.Error != null)
                {
                    HandleError(args.Error, "Service error getting Tasks.");
                    client.Abort();
                }
                else
                {
                    client.Close();
                    // TasksPopulated is raised only on success.
                    Tasks = args.Result.ToList();
                    if (TasksPopulated != null)
                        TasksPopulated(null, EventArgs.Empty);
                }
            };
            client.GetAllTasksAsync(Username, Password);
        }

        public static void PopulateStudentInfo()
        {
            // Lets callers see that a load is in progress. It is cleared on both success and
            // failure.
            StudentLookupLoading = true;

            var client = Client;
            client.GetLookupCompleted += (s, args) =>
            {
                StudentLookupLoading = false;
                if (args.Error != null)
                {
                    HandleError(args.Error, "Service error getting the student lookup.");
                    client.Abort();
                    // A failed load leaves an empty list rather than null, so StudentLookupLoaded
                    // listeners can still search it.
                    StudentLookup = new List<StudentLookupRecord>();
                }
                else
                {
                    client.Close();
                    StudentLookup = args.Result == null ? new List<StudentLookupRecord>() : args.Result.ToList();
                }

                // The busy indicator is hidden and StudentLookupLoaded is raised on success and
                // failure alike.
                RaiseBusyRequested(false, string.Empty);
                if (StudentLookupLoaded != null)
                    StudentLookupLoaded(null, EventArgs.Empty);
            };
            client.GetLookupAsync(Username, Password);
        }

        /// <summary>Gets the form; FormRequested is raised with the form (null on a service error) as its sender.</summary>
        public static void GetForm(int formID)
        {
            var client = Client;
            client.GetFormByIDCompleted += (s, args) =>
            {
                if (args.Error != null)
                {
                    HandleError(args.Error, "Service error getting Form.");
                    client.Abort();
                    // Listeners still get FormRequested on an error, with a null sender, so one
                    // that unsubscribes in its handler is not left subscribed.
                    if (FormRequested != null)
                        FormRequested(null, EventArgs.Empty);
                }
                else
                {
                    client.Close();
                    if (FormRequested != null)
                        FormRequested(args.Result, EventArgs.Empty);
                }
            };
            client.GetFormByIDAsync(Username, Password, formID);
        }
        #endregion

        #region Application locks
        private static readonly Dictionary<int, System.Timers.Timer> _lockTimers = new Dictionary<int, System.Timers.Timer>();

        /// <summary>Keeps the lock on the application while it is open, renewing it at each interval.</summary>
        public static void StartLockTimer(int applicationID)
        {
            // Stopping any existing timer first keeps a single timer per application.
            StopLockTimer(applicationID);

            var timer = new System.Timers.Timer(LOCK_INTERVAL.TotalMilliseconds);
            // Elapsed runs on a thread-pool thread. Each tick makes its own client to renew the
            // lock and uses the reply only to close or abort it.
            timer.Elapsed += (s, args) =>
            {
                var client = Client;
                client.UpdateLockCompleted += (s1, args1) =>
                {
                    if (args1.Error != null)
                        client.Abort();
                    else
                        client.Close();
                };
                client.UpdateLockAsync(Username, Password, applicationID, UserID);
            };
            _lockTimers[applicationID] = timer;
            timer.Start();
        }

        public static void StopLockTimer(int applicationID)
        {
            System.Timers.Timer timer;
            if (!_lockTimers.TryGetValue(applicationID, out timer)) return;

            timer.Stop();
            timer.Dispose();
            _lockTimers.Remove(applicationID);
        }
        #endregion

        #region Notes
        /// <summary>Moves a new note down until it no longer covers a note already on the image.</summary>
        public static Note RefactorNoteLocation(Note note, ObservableCollection<Note> notes)
        {
            // Loops while any note lies within one note width horizontally and one note height
            // vertically, moving the new note down one height each time. For example, if the
            // height were 50, a note at Y 10 over one at Y 0 would move to Y 60, which is clear.
            while (notes.Any(n => Math.Abs(n.X - note.X) < global::ImageViewer.Note.ImageWidth && Math.Abs(n.Y - note.Y) < global::ImageViewer.Note.ImageHeight))
                note.Y += global::ImageViewer.Note.ImageHeight;

            return note;
        }
        #endregion

        #region Interface
        public static void RaiseBusyRequested(bool show, string message)
        {
            if (BusyRequested != null)
                BusyRequested(null, new BusyRequestedEventArgs(show, message));
        }

        public static void RaiseUserRequestedHomePage()
        {
            if (UserRequestedHomePage != null)
                UserRequestedHomePage(null, EventArgs.Empty);
        }

        public static void HandleError(Exception ex, string message)
        {
            // Hides the busy indicator first, logs the full exception, then shows the message
            // followed by the exception's message.
            RaiseBusyRequested(false, string.Empty);
            System.Diagnostics.Trace.TraceError(message + Environment.NewLine + ex);
            CustomDialog.Show((string.IsNullOrEmpty(message) ? string.Empty : message + Environment.NewLine) + ex.Message, CustomDialog.Icons.Error, CustomDialog.Buttons.OK);
        }

        /// <summary>Prints an image (the bytes of a page) on the printer the user picks.</summary>
        public static void Print(byte[] image)
        {
            var dialog = new System.Windows.Controls.PrintDialog();
            if (dialog.ShowDialog() != true) return;

            var bitmap = new System.Windows.Media.Imaging.BitmapImage();
            // OnLoad reads the whole image during EndInit, so the stream can be disposed when the
            // using block ends.
            using (var stream = new MemoryStream(image))
            {
                bitmap.BeginInit();
                bitmap.CacheOption = System.Windows.Media.Imaging.BitmapCacheOption.OnLoad;
                bitmap.StreamSource = stream;
                bitmap.EndInit();
            }

            // The image sits in no window, so Measure and Arrange lay it out to the printable area
            // by hand. Uniform stretch keeps its aspect ratio.
            var size = new System.Windows.Size(dialog.PrintableAreaWidth, dialog.PrintableAreaHeight);
            var page = new System.Windows.Controls.Image { Source = bitmap, Stretch = System.Windows.Media.Stretch.Uniform };
            page.Measure(size);
            page.Arrange(new System.Windows.Rect(size));
            dialog.PrintVisual(page, "Application");
        }
        #endregion
    }
}
