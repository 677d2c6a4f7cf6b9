/*
 * Hosts the login screen first and, after a successful login, swaps module views into MainContent
 * while tracking which module is current. Shared session state lives in Statics: credentials,
 * license, the unsaved-changes flag and the timeout, and it gates every navigation, logout and
 * close. LoadLogin runs on Loaded. On success it subscribes to the timeout, sets button
 * visibility, shows the navigation bar, loads the first module and requests message status. Logout
 * unsubscribes, resets Statics, stops the message banner and goes back to LoadLogin. A banner
 * rotates queued messages keyed by type, driven by a DispatcherTimer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.Windows.Threading;
using Common.Classes;
using MealApplications.Classes;
using MealApplications.Helpers;
using Proxy_X.MealApplicationService;
using MealApplications.Dialogs;
using Common.Controls;
using MahApps.Metro.Controls;
using System.Diagnostics;

namespace MealApplications
{
    public partial class MainPage : MetroWindow
    {
        public const string COOKIE_NAME = "Authorized";

        /// <summary>
        /// LoadModule ignores a request equal to this value for non-auditors, and Logout resets it
        /// to this same starting value.
        /// </summary>
        private PhysicalModules _currentModule = PhysicalModules.Scan;
        /// <summary>
        /// Home and scan views are created once and reused, so they keep their state and their
        /// event handlers are attached only once; admin and validation views are built new on each
        /// visit.
        /// </summary>
        HomePage _homePage = null;
        Scan.MainForm _scan = null;
        
        /// <summary>
        /// Rotation state for the banner: an index into _messages, a list that SetMessageQueue
        /// keeps to at most one entry per type key, and a timer whose first tick comes after one
        /// second.
        /// </summary>
        int _currentMessageIndex = 0;
        List<KeyValuePair<int, string>> _messages = new List<KeyValuePair<int, string>>();
        DispatcherTimer _messageTimer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(1) };

        public MainPage()
        {
            InitializeComponent();
            // Requests from elsewhere go through LoadModule, so the timeout and unsaved-changes
            // checks still apply.
            Statics.UserRequestedHomePage += (s, args) => { LoadModule(PhysicalModules.Home); };
            // Shows or hides the busy overlay and sets its caption from whatever raises the busy
            // request.
            Statics.BusyRequested += (s, args) =>
            {
                progress.Visibility = args.Show ? Visibility.Visible : Visibility.Collapsed;
                lblProgress.Text = args.BusyMessage;
            };

            ThemeChanger.ChangeThemeFromTemp();
            _messageTimer.Tick += new EventHandler(_messageTimer_Tick);
            AssemblyName assembly = new AssemblyName(Assembly.GetExecutingAssembly().FullName);
            lblVersion.Text = "(" + assembly.Version.ToString() + ")";
        }
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            LoadLogin();
        }
        private void LoadLogin()
        {
            // The navigation bar stays hidden until a login succeeds.
            navigationBar.Visibility = Visibility.Collapsed;
            Login login = new Login();
            login.LoginComplete += (s, args) =>
            {
                // Null arguments count as a failed login; Logout resets the session and rebuilds
                // the login screen.
                if (args == null)
                {
                    Logout();
                    return;
                }
                    
                //Login Complete
                switch (args.Results)
                {
                    case LoginResults.SUCCESS:
                        // Despite its name, this is the whole number of days since the last
                        // license sync, truncated; a sync 7.6 days ago gives 7.
                        int daysLeft = (int)((DateTime.UtcNow).Subtract(Statics.License.LastSync).TotalDays);
                        // Entry is refused when the license is disabled, when the last sync is 10
                        // or more days old, or when the license has neither the online nor the
                        // scan module. For example, daysLeft 10 is refused even with both modules.
                        if (!(Statics.License.IsEnabled && daysLeft < 10) || (!Statics.License.HasOnline && !Statics.License.HasScan)) // The client has not been able to sync in 10 days or the license is invalid.
                        {
                            // The credentials are copied into locals, and these are what the sync
                            // call sends from the dialog's Closed handler.
                            string u = Statics.Username, p = Statics.Password;
                            // The expiry text is chosen when the enabled/recency test failed;
                            // otherwise the failure was the missing modules.
                            string message = !(Statics.License.IsEnabled && daysLeft < 10) ? "Your license has expired. Please contact Northwind Software to renew your license. Would you like to try to SYNC your license now?" : "You license is invalid. No modules have been specified. Please contact Northwind Software for further information. Would you like to try to SYNC your license now?";
                            CustomDialog dialog = new CustomDialog(message, CustomDialog.Icons.Error, CustomDialog.Buttons.YesNo);
                            // Closed fires while the modal ShowDialog is still running, so the
                            // optional sync starts before Logout below; either way the user ends
                            // up back at the login screen.
                            dialog.Closed += (ds, dargs) =>
                            {
                                if (dialog.CustomDialogResult == CustomDialog.Result.Yes)
                                {
                                    MealApplicationServiceClient client = Statics.Client;
                                    if (client == null)
                                        return;

                                    client.SyncLicenseCompleted += (ss, sargs) =>
                                    {
                                        CustomDialog.Show("Your license has been synced. Please try to log in again.", CustomDialog.Icons.Information, CustomDialog.Buttons.OK);
                                    };

                                    client.SyncLicenseAsync(u, p);
                                }
                            };
                            dialog.ShowDialog();
                            Logout();
                        }
                        else
                        {
                            //Warn user about expiration
                            if (daysLeft > 3)
                                CustomDialog.Show("Your license will expire in " + (10 - daysLeft) + " days. Please contact Northwind Software for further information.", CustomDialog.Icons.Question, CustomDialog.Buttons.OK);

                            // The inactivity clock starts now. Logout removes this subscription,
                            // so repeated logins do not stack handlers.
                            Statics.LastActive = DateTime.Now;
                            Statics.TimeoutExpired += Statics_TimeoutExpired;

                            SetModuleAvailability();

                            navigationBar.Visibility = Visibility.Visible;

                            // Auditors go straight to Admin; the same-module check does not apply
                            // to them, so the view is always rebuilt.
                            if (Statics.IsAuditor)
                                LoadModule(PhysicalModules.Admin);
                            else
                                LoadModule(PhysicalModules.Home);

                            SetDistrictLabel();

                            txtWelcome.Text = "Welcome " + Statics.Username;

                            GetMessageStatus();
                        }
                        break;
                    case LoginResults.RequiresSystemAdmin:
                        // The district picker reuses the same Login instance to authenticate again
                        // with the chosen district, so this LoginComplete handler runs a second
                        // time with the new result.
                        SystemAdmin systemAdmin = new SystemAdmin();
                        systemAdmin.LoginToDistrict += (s, subArgs) => { login.Authenticate(Statics.Username, Statics.Password, subArgs.DistrictID); };
                        systemAdmin.LoggedOut += (s, subArgs) => { Logout(); };
                        MainContent.Content = systemAdmin; 
                        break;
                    default:
                        // Any other result leaves the login screen in place so the user can retry.
                        MainContent.Content = login;
                        break;
                }
            };
            MainContent.Content = login;
        }
        private void SetDistrictLabel()
        {
            // SingleOrDefault throws if more than one setting has this name. If there is none, the
            // label keeps its current text.
            Setting setting = Statics.Settings.SingleOrDefault(s => s.Name == "District Name");

            // Appends the current year description in parentheses only when it is not empty,
            // giving "Name (Description)".
            if (setting != null)
                lblDistrictName.Text = setting.Value + (!string.IsNullOrEmpty(Statics.CurrentYear.Description) ? " (" + Statics.CurrentYear.Description + ")" : string.Empty);
        }
        void Statics_TimeoutExpired(object sender, EventArgs e)
        {
            // The busy overlay and unsaved-changes flag are cleared before Logout, so neither
            // lingers or blocks once the session is torn down.
            CustomDialog.Show("Your session has expired.", CustomDialog.Icons.Information, CustomDialog.Buttons.OK);

            Statics.RaiseBusyRequested(false, string.Empty);
            Statics.IsDirty = false;
            Logout();
        }

        /// <summary>
        /// get message queue UI Status 
        /// </summary>
        public void GetMessageStatus()
        {
            MealApplicationServiceClient client = Statics.Client;
            if (client == null)
                return;
            // A handler is added to the shared client on each call. The result is expected as
            // "total|unread", so "12|3" becomes SetMessageUI("12", "3"). Errors, cancellations,
            // nulls and results without a pipe change nothing.
            client.GetMessageStatusCompleted += new EventHandler<GetMessageStatusCompletedEventArgs>((s, args) =>
            {
                if (args.Error == null && !args.Cancelled && args.Result != null)
                //Load Message Info
                {
                    string[] messageStatus = args.Result.Split(new char[] { '|' });
                    if (messageStatus.Length > 1)
                        SetMessageUI(messageStatus[0], messageStatus[1]);
                }
            });

            client.GetMessageStatusAsync(Statics.Username, Statics.Password);
        }

        private void LoadModule(PhysicalModules module)
        {
            // Once the session has timed out, no navigation happens; the timeout handler takes
            // over.
            if (Statics.TimedOut)
                return;
                
            // For non-auditors, asking for the module already shown does nothing; auditors always
            // reload.
            if (module == _currentModule && !Statics.IsAuditor)
                return;

            // With unsaved changes, the user must confirm. Yes clears the flag and calls this
            // method again, so the second pass takes the else branch. No leaves the current view
            // untouched.
            if (Statics.IsDirty)
            {
                CustomDialog dialog = new CustomDialog("Are you sure you want to exit without saving changes.", CustomDialog.Icons.Question, CustomDialog.Buttons.YesNo);
                dialog.ShowDialog();

                if (dialog.CustomDialogResult == CustomDialog.Result.Yes)
                {
                    Statics.IsDirty = false;
                    LoadModule(module);
                }
            }
            else
            {
                // All four buttons are re-enabled here; each case below disables only its own
                // button, which marks the view now shown.
                SetDistrictLabel();
                btnHome.IsEnabled = true;
                btnAdmin.IsEnabled = true;
                btnValidation.IsEnabled = true;
                btnScan.IsEnabled = true;
                _currentModule = module;

                switch (module)
                {
                    case PhysicalModules.Home:
                        if (_homePage == null)
                        {
                            _homePage = new HomePage();
                            _homePage.ModuleRequested += (s, args) => { LoadModule(args.Module); };
                            _homePage.DisableValidation += (s, args) => { btnValidation.IsEnabled = args.Valid; };
                            // The count in the banner text comes from the event sender's string
                            // form, queued under type 2 so it replaces any earlier clicks message.
                            _homePage.ScansLeftMessage += (s, args) => { SetMessageQueue(2, "You have " + s.ToString() + " clicks left in your license."); };
                        }

                        MainContent.Content = _homePage;
                        btnHome.IsEnabled = false;
                        break;
                    case PhysicalModules.Scan:
                        // A license level of zero blocks scanning with a message box; break leaves
                        // the previous content showing.
                        if (Statics.License.LicenseLevel == 0)
                        {
                            MessageBox.Show("Scan license count exceeded. Please contact Northwind Software support for further assistance.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                            break;
                        }

                        // If the license status check fails, the method returns with the scan view
                        // not shown.
                        if (!Statics.CheckLicenseStatus())
                            return;

                        if (_scan == null)
                        {
                            _scan = new Scan.MainForm();
                            _scan.ModuleRequested += (s, args) => { LoadModule(args.Module); };
                        }

                        MainContent.Content = _scan;
                        btnScan.IsEnabled = false;
                        break;
                    case PhysicalModules.Admin:
                        Admin.Main mainAdmin = new Admin.Main();

                        MainContent.Content = mainAdmin;
                        btnAdmin.IsEnabled = false;
                        break;
                    case PhysicalModules.Validation:
                        Validation.MainPage rmp = new Validation.MainPage();

                        MainContent.Content = rmp;
                        btnValidation.IsEnabled = false;
                        break;
                }
            }
        }
        private void SetModuleAvailability()
        {
            // Without loaded user modules, every button keeps the visibility it already had.
            if (Statics.UserModules == null)
                return;

            // Module ID 5 shows both the admin button and the message area. ID 1 shows scan only
            // if the license also includes scanning, and ID 4 shows validation. Auditors never see
            // the home button.
            btnAdmin.Visibility = gridMessages.Visibility = Statics.UserModules.Exists(um => um.ModuleID == 5) ? Visibility.Visible : Visibility.Collapsed;
            btnScan.Visibility = Statics.License.HasScan && Statics.UserModules.Exists(um => um.ModuleID == 1) ? Visibility.Visible : Visibility.Collapsed;
            btnValidation.Visibility = Statics.UserModules.Exists(um => um.ModuleID == 4) ? Visibility.Visible : Visibility.Collapsed;
            btnHome.Visibility = Statics.IsAuditor ? Visibility.Collapsed : Visibility.Visible;
        }
        private void Logout()
        {
            // Unsubscribing first keeps the next login from adding a second timeout handler.
            Statics.TimeoutExpired -= Statics_TimeoutExpired;

            _currentModule = PhysicalModules.Scan;
            lblDistrictName.Text = string.Empty;
            txtWelcome.Text = string.Empty;
            // Session data is cleared before the login screen is rebuilt, so the new Login starts
            // from reset state.
            Statics.ResetStatics();

            // Stopping the timer and hiding the banner ends message rotation for the logged-out
            // session.
            _messageTimer.Stop();
            spMessaging.Visibility = Visibility.Collapsed;

          LoadLogin();
        }
        private void btnLogout_Click(object sender, RoutedEventArgs e)
        {
            // A logout with unsaved changes needs confirmation; declining keeps the user logged in
            // with their edits.
            if (Statics.IsDirty)
            {
                CustomDialog dialog = new CustomDialog("Are you sure you want to Logout without saving changes.", CustomDialog.Icons.Question, CustomDialog.Buttons.YesNo);
                dialog.ShowDialog();

                if (dialog.CustomDialogResult == CustomDialog.Result.Yes)
                {
                    Statics.IsDirty = false;
                    Logout();
                }
                else
                    return;
            }
            else
                Logout();
        }
        private void btnHome_Click(object sender, RoutedEventArgs e)
        {
            LoadModule(PhysicalModules.Home);
            // Button visibility is recomputed after going home.
            SetModuleAvailability();
        }
        private void btnValidation_Click(object sender, RoutedEventArgs e)
        {
            LoadModule(PhysicalModules.Validation);
        }
        private void btnAdmin_Click(object sender, RoutedEventArgs e)
        {
            LoadModule(PhysicalModules.Admin);
        }
        private void UserControl_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.A:
                    // The mask test needs both Control and Shift held, whatever other modifiers
                    // are down, so Ctrl+Shift+A, S and V act as shortcuts to the modules.
                    if ((Keyboard.Modifiers & (ModifierKeys.Control | ModifierKeys.Shift)) == (ModifierKeys.Control | ModifierKeys.Shift))
                    {
                        LoadModule(PhysicalModules.Admin);
                        e.Handled = true;
                    }
                    break;
                case Key.S:
                    if ((Keyboard.Modifiers & (ModifierKeys.Control | ModifierKeys.Shift)) == (ModifierKeys.Control | ModifierKeys.Shift))
                    {
                        LoadModule(PhysicalModules.Scan);
                        e.Handled = true;
                    }
                    break;
                case Key.V:
                    if ((Keyboard.Modifiers & (ModifierKeys.Control | ModifierKeys.Shift)) == (ModifierKeys.Control | ModifierKeys.Shift))
                    {
                        LoadModule(PhysicalModules.Validation);
                        e.Handled = true;
                    }
                    break;
            }

        }
        private void btnScan_Click(object sender, RoutedEventArgs e)
        {
            LoadModule(PhysicalModules.Scan);
        }
        private void btnSupport_Click(object sender, RoutedEventArgs e)
        {
            // Any failure to launch the support page is swallowed, so a missing browser cannot
            // crash the window.
            try { Process.Start("https://support.northwind.example/"); }
            catch (Exception) { }
        }

        /// <summary>
        /// Update MessageCount onto UI
        /// </summary>
        private void SetMessageUI(string messageCount, string unread)
        {
            // Values are compared as strings. With no unread messages, the total is shown in black
            // and passing an empty message drops the type-1 banner entry. Otherwise the unread
            // count is shown in maroon and queued as a banner message.
            if (unread == "0")
            {
                txtMessageCount.Foreground = new SolidColorBrush(Colors.Black);
                txtMessageCount.Text = messageCount;
                SetMessageQueue(1, string.Empty);
            }
            else
            {
                txtMessageCount.Foreground = new SolidColorBrush(Colors.Maroon);
                txtMessageCount.Text = unread;
                SetMessageQueue(1, "You have " + unread + " unread messages.");
            }
            System.Windows.Controls.ToolTipService.SetToolTip(imgMessage, "Message Center: " + messageCount + " Messages, " + unread + " Unread");
        }

        /// <summary>
        /// Set important message queue
        /// </summary>
        /// <param name="typeID">Message type</param>
        /// <param name="message">Message content</param>
        private void SetMessageQueue(int typeID, string message)
        {
            // The rotation restarts at the first entry after any change, so the index never points
            // past a shortened list.
            _currentMessageIndex = 0;

            // Any existing entry of this type is removed first, keeping one entry per type, so an
            // update replaces the old text instead of adding to it.
            if (_messages.Exists(kvp => kvp.Key == typeID))
            {
                KeyValuePair<int, string> m = _messages.SingleOrDefault(kvp => kvp.Key == typeID);
                _messages.Remove(m);
            }

            // An empty message only removes; it never queues a blank entry.
            if (message.Length > 0)
                _messages.Add(new KeyValuePair<int, string>(typeID, message));

            // The timer is started only when there is something to show. When the list empties,
            // the banner is hidden and ticks return early.
            if (_messages.Count > 0)
            {
                _messageTimer.Start();
                spMessaging.Visibility = Visibility.Visible;
            }
            else
            {
                spMessaging.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Refresh important message queue
        /// </summary>
        private void _messageTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (_messages.Count == 0)
                    return;

                // Shows the entry at the index, then advances it and wraps to zero after the last;
                // with two entries, ticks show 0, 1, 0, 1.
                KeyValuePair<int, string> message = _messages[_currentMessageIndex];
                if (_currentMessageIndex + 1 == _messages.Count)
                    _currentMessageIndex = 0;
                else
                    _currentMessageIndex++;

                lblImportantMessage.Text = message.Value;
                // After the first tick the interval becomes five seconds, so the first message
                // appears about one second after queuing and rotates every five seconds.
                _messageTimer.Interval = TimeSpan.FromSeconds(5);
            }
            catch (Exception ex) { ex.ToString(); }
        }

        /// <summary>
        /// Open read message dialog
        /// </summary>
        private void Image_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The message dialog cannot be opened after the session has timed out.
            if (Statics.TimedOut)
                return;

            ReadMessagesDialog dlgMessages = new ReadMessagesDialog();
            // The dialog's MessageStatus carries the total as its key and the unread count as its
            // value, which refreshes the counter and banner when the dialog returns true.
            if (dlgMessages.ShowDialog().Value)
                SetMessageUI(dlgMessages.MessageStatus.Key, dlgMessages.MessageStatus.Value);
        }
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            MealApplicationServiceClient client = Statics.Client;
            if (client == null)
                return;

            // Starts a sync with the current credentials; no completion handler is attached here.
            client.SyncAsync(Statics.Username, Statics.Password);
        }
        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            // The link target is taken from the button's Tag, so each link button carries its own
            // address.
            Process.Start(btn.Tag.ToString());
        }

        private void btnKB_Click(object sender, RoutedEventArgs e)
        {
            // As with support, any failure to open the knowledge base page is swallowed.
            try { Process.Start("https://desk.zoho.com/portal/northwind/kb/articles/strata-apps-knowledge-base-contents"); }
            catch (Exception) { }
        }

        /// <summary>
        /// Open About/Service status website
        /// </summary>
        private void Image_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // The target comes from the rectangle's Tag, so one handler can serve several images.
            Rectangle img = sender as Rectangle;

            Process.Start(img.Tag.ToString());
        }
        private void btnPreferences_Click(object sender, RoutedEventArgs e)
        {
            Preferences preferences = new Preferences();
            preferences.ShowDialog();
        }
        private void MetroWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // With unsaved changes, anything but Yes cancels the close. On the path with no
            // unsaved changes, temporary PNG scan images in local app data are deleted, and any
            // failure is reported through HandleError and does not block closing.
            if (Statics.IsDirty)
            {
                CustomDialog dialog = new CustomDialog("Are you sure you want to Logout without saving changes.", CustomDialog.Icons.Question, CustomDialog.Buttons.YesNo);
                dialog.ShowDialog();

                if (dialog.CustomDialogResult != CustomDialog.Result.Yes)
                    e.Cancel = true;
            }
            else
            {//Clean temp stored pictures.
                try
                {
                    DirectoryInfo tempStorage = new DirectoryInfo(Statics.LocalAppData);
                    FileInfo[] pictures = tempStorage.GetFiles("*.png");
                    foreach (FileInfo picture in pictures)
                        picture.Delete();
                }
                catch (Exception ex)
                {
                    Statics.HandleError(ex, "Error deleting temp scan images");
                }
            }
        }

        private void btnBuyMoreClicks_Click(object sender, RoutedEventArgs e)
        {
            CustomDialog msg = new CustomDialog("If you would like to buy more clicks now, please go to https://go.northwind.example/Payment.aspx or contact Northwind Software sales for further assistance ((800) 555-0100 Ext. 100). Would you like to go to the Payment Website now?", CustomDialog.Icons.Question, CustomDialog.Buttons.YesNo);
            // The payment page opens only when the user answers Yes; the handler runs when the
            // modal dialog closes.
            msg.Closed += (s, args) => { if (msg.CustomDialogResult == CustomDialog.Result.Yes) Process.Start("https://go.northwind.example/Payment.aspx"); };
            msg.ShowDialog();
        }
    }
}
