/*
 * Lets an administrator pick an existing user, edit their password and enabled state, and assign
 * physical modules and admin functions through check boxes built at run time, then save the result
 * through asynchronous service calls. On load, PopulateUsers fetches all users into _users and
 * hands off to LoadUsers, which filters by enabled state and binds the combo box. A selection
 * change then rebuilds the check boxes through LoadModulesAndFunctions. ChangeState switches
 * between the viewing and editing layouts, and SetCheckBoxStates applies the WellnessAdmin and
 * Admin rules to the other boxes. Each service call takes the shared Statics.Client proxy,
 * subscribes a completion handler, and closes or aborts the proxy inside that handler.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Proxy_X.MealApplicationService;
using Common.Controls;
using Common.Classes;
using System.ServiceModel;
using Admin.Dialogs;

namespace Admin
{
    public partial class UserManagement : UserControl
    {
        #region Events
        /// <summary>
        /// Raised only after a successful save of the signed-in user's own record (Statics.Username
        /// matches), once the Statics modules, functions and password have been replaced, so
        /// listeners see the new rights.
        /// </summary>
        public event EventHandler FunctionsChanged;
        #endregion

        #region Class Members
        /// <summary>
        /// Users from the last GetAllUsers call, minus IDs 1, 2 and 3, ordered by username.
        /// LoadUsers re-filters it whenever the deactivated-users box changes, without calling the
        /// service again.
        /// </summary>
        private IEnumerable<User> _users;
        private string _rules = string.Empty;
        #endregion

        #region Constructors
        public UserManagement()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Checks only that first name, last name and password are non-empty. Password strength is
        /// checked separately in btnSave_Click against the "PasswordRules" setting.
        /// </summary>
        private bool ValidateData()
        {
            bool isValid = true;

            if (string.IsNullOrEmpty(txtFirstname.Text) || string.IsNullOrEmpty(txtLastname.Text) || string.IsNullOrEmpty(txtPassword.Password))
                isValid = false;

            return isValid;
        }
        #endregion

        #region Events
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
               User user = cboUsers.SelectedItem as User;
                
               if (user == null)
                return;

               if (!ValidateData())
               {
                   CustomDialog.Show("Please provide all information", CustomDialog.Icons.Information);
                   return;
               }

               // Single throws unless exactly one setting is named "PasswordRules"; the catch
               // below reports it. An empty or null message means the password passed; any other
               // text is shown and the save stops.
               string message = Common.Classes.PasswordRules.IsValidPassword(txtPassword.Password, Statics.Settings.Single(s => s.Name == "PasswordRules").Value);

               if (!string.IsNullOrEmpty(message))
               {
                   CustomDialog.Show(message, CustomDialog.Icons.Information);
                   return;
               }

               MealApplicationServiceClient proxy = Statics.Client;

               if (proxy == null)
                return;

               // The busy indicator and editing layout stay on until the completion handler below
               // restores them.
               Statics.RaiseBusyRequested(true, "Saving...");
               ChangeState(true);
               btnSave.IsEnabled = false;

               // The handler is attached before SaveUserAsync so it is in place when the call
               // completes. Only an empty Result counts as a save; any other text comes back from
               // the service and is shown in place of the success message.
               proxy.SaveUserCompleted += (s1, args1) =>
               {
                   ChangeState(false);
                   btnSave.IsEnabled = true;
                   Statics.RaiseBusyRequested(false, string.Empty);

                   if (args1.Error != null)
                   {
                       Statics.HandleError(args1.Error, "Service error saving User.");
                       proxy.Abort();
                   }
                   else
                   {
                       proxy.Close();

                       if (string.IsNullOrEmpty(args1.Result))
                       {
                           string info = "User saved successfully.";

                           // When the edited user is the signed-in one, the session copies in
                           // Statics are refreshed. Statics.Password is sent with every later
                           // request, so it must match the newly saved password.
                           if (Statics.Username == user.Username)
                           {
                               info = "Please navigate to 'Home' to see the changes reflected.";
                               Statics.UserModules = user.UserModules.ToList();
                               Statics.UserFunctions = user.UserFunctions.ToList();
                               Statics.Password = user.Password;
                               if (FunctionsChanged != null)
                                FunctionsChanged(this, EventArgs.Empty);
                           }

                           CustomDialog.Show(info, CustomDialog.Icons.Success);
                           Statics.IsDirty = false;
                           // Reloads from the service and reselects the saved user by ID, which
                           // also returns the form to view mode.
                           PopulateUsers(user.ID);
                       }
                       else
                        CustomDialog.Show(args1.Result, CustomDialog.Icons.Success);
                   }
               };
               // The user is filled from the form only here. Each checked box's Tag (its enum
               // value) becomes a new UserModule or UserFunction carrying this user's ID. Together
               // these replace the previous collections wholesale, so an unchecked box drops that
               // right.
               user.Password = txtPassword.Password;
               user.UserModules = new ObservableCollection<UserModule>(spPhysicalModules.Children.Cast<CheckBox>().Where(cb => cb.IsChecked.Value).Select(cb => new UserModule { ModuleID = (int)cb.Tag, UserID = user.ID }));
                user.UserFunctions = new ObservableCollection<UserFunction>(spFunctions.Children.Cast<CheckBox>().Where(cb => cb.IsChecked.Value).Select(cb => new UserFunction { FunctionID = (int)cb.Tag, UserID = user.ID }));

                proxy.SaveUserAsync(Statics.Username, Statics.Password, user);
            }
            catch (Exception ex)
            {
                // Restores the buttons and view mode when anything before the async call throws.
                btnSave.IsEnabled = true;
                ChangeState(false);
                Statics.HandleError(ex, "Could not update User information.");
            }
        }

        /// <summary>
        /// Discards unsaved edits by reloading from the service, reselecting the current user, or
        /// the first user when none is selected.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            User user = cboUsers.SelectedItem as User;

            if (user != null)
             PopulateUsers(user.ID);
            else
             PopulateUsers(0);

            ChangeState(false);
        }

        private void ChangeState(bool editing)
        {
            if (editing)
            {
                User user = cboUsers.SelectedItem as User;

                btnAdd.Visibility = btnEdit.Visibility = System.Windows.Visibility.Collapsed;
                btnCancel.Visibility = btnSave.Visibility = System.Windows.Visibility.Visible;
                txtFirstname.IsEnabled = txtLastname.IsEnabled = txtPassword.IsEnabled = chkIsEnabled.IsEnabled = ccPyhsicalModules.IsEnabled = true;
                // Reapplies the WellnessAdmin rule when editing starts. ccFunctions is not enabled
                // directly: SetCheckBoxStates enables it only when WellnessAdmin is unchecked and
                // Admin is checked. Single throws if the WellnessAdmin box is absent.
                SetCheckBoxStates(spPhysicalModules.Children.Cast<CheckBox>().Single(c => (int)c.Tag ==(int)PhysicalModules.WellnessAdmin));
                cboUsers.IsEnabled = false;

                chkShowDeactivedUsers.IsEnabled = false;

                // Unlock is offered only for users flagged with exceeded password attempts.
                if (user.PasswordAttemptsExceeded)
                 btnUnlockAccount.IsEnabled = true;
                else
                 btnUnlockAccount.IsEnabled = false;
            }
            else
            {
                btnCancel.Visibility = btnSave.Visibility = System.Windows.Visibility.Collapsed;
                txtFirstname.IsEnabled = txtLastname.IsEnabled = txtPassword.IsEnabled = chkIsEnabled.IsEnabled = ccFunctions.IsEnabled = ccPyhsicalModules.IsEnabled = btnUnlockAccount.IsEnabled =  false;
                btnAdd.Visibility =  System.Windows.Visibility.Visible;
                chkShowDeactivedUsers.IsEnabled = true;

                // Edit and user selection are offered only when the filtered list has at least one
                // user.
                if (cboUsers.Items.Count > 0)
                {
                    btnEdit.Visibility = System.Windows.Visibility.Visible;
                    cboUsers.IsEnabled = true;
                }
                else
                {
                    btnEdit.Visibility = System.Windows.Visibility.Collapsed;
                    cboUsers.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Asynchronous reload. userID is the user to reselect afterwards; 0 means select the first
        /// one.
        /// </summary>
        private void PopulateUsers(int userID)
        {
            MealApplicationServiceClient proxy = Statics.Client;

            if (proxy == null)
             return;

            proxy.GetAllUsersCompleted += (s, args) =>
            {
                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service error getting Users.");
                    proxy.Abort();
                }
                else
                {
                    proxy.Close();
                    // Users with IDs 1, 2 and 3 are never listed.
                    _users = args.Result.Where(u => u.ID != 1 && u.ID != 2 && u.ID != 3).OrderBy(u => u.Username);
                    LoadUsers(userID);
                    ChangeState(false);
                }
            };

            proxy.GetAllUsersAsync(Statics.Username, Statics.Password);
        }

        private void LoadUsers(int userID)
        {
            // Shows either only disabled or only enabled users, depending on the check box.
            IEnumerable<User> users = chkShowDeactivedUsers.IsChecked.Value ? _users.Where(u => !u.IsEnabled) : _users.Where(u => u.IsEnabled);
            cboUsers.ItemsSource = users;

            // Setting the selection raises cboUsers_SelectionChanged when it changes, and that
            // handler builds the check boxes. With an empty list no user is selected, so the
            // panels are rebuilt with nothing checked.
            if (userID > 0 && users.Exists(u => u.ID == userID))
                cboUsers.SelectedItem = _users.FirstOrDefault(u => u.ID == userID);
            else if (users.Count() > 0)
                cboUsers.SelectedIndex = 0;
            else
                LoadModulesAndFunctions(null);

            ChangeState(false);
        }

        private void UserManagement_Loaded(object sender, RoutedEventArgs e)
        {
            PopulateUsers(0);
        }

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            ChangeState(true);
            txtInformation.Text = string.Empty;
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            NewUserDialog newUserWindow = new NewUserDialog();
            
            newUserWindow.Closed += (s, args) =>
            {
                // The list is reloaded only when the dialog closes with a true result; its message
                // is shown only if non-empty.
                if (newUserWindow.DialogResult.HasValue && newUserWindow.DialogResult.Value)
                {
                    if (!string.IsNullOrEmpty(newUserWindow.UserMessage))
                     CustomDialog.Show(newUserWindow.UserMessage, CustomDialog.Icons.Success);
                    
                    PopulateUsers(0);
                }
            };

            newUserWindow.ShowDialog();
        }

        /// <summary>
        /// Rebuilds both panels from the enums, skipping values of 0 or below. With a null user
        /// every box starts unchecked. For example, a user whose UserModules include the Admin
        /// module ID gets the Admin box checked.
        /// </summary>
        private void LoadModulesAndFunctions(User user)
        {
            spFunctions.Children.Clear();
            spPhysicalModules.Children.Clear();

            Enum.GetValues(typeof(PhysicalModules)).Cast<PhysicalModules>().Where(m => (int)m > 0).ToList().ForEach(m =>
            {
                // Scan is listed only when the license has HasScan.
                if ((m != PhysicalModules.Scan) || (m == PhysicalModules.Scan && Statics.License.HasScan)) 
                {
                    CheckBox cb = new CheckBox
                    {
                        Tag = m,
                        Content = m.ToString(),
                        Margin = new Thickness(10, 0, 0, 0),
                        IsChecked = user != null && user.UserModules.Select(um => um.ModuleID).Contains((int)m),
                        IsEnabled = true
                    };
                    // Handlers are attached after IsChecked is set in the initializer, so building
                    // the panel does not mark the form dirty. Function boxes get no handler, so
                    // toggling them never sets IsDirty.
                    cb.Checked += new RoutedEventHandler(cb_Checked);
                    cb.Unchecked += new RoutedEventHandler(cb_Checked);
                    spPhysicalModules.Children.Add(cb);
                }
            });

            Enum.GetValues(typeof(AdminFunctions)).Cast<AdminFunctions>().Where(f => (int)f > 0).ToList().ForEach(f => spFunctions.Children.Add(new CheckBox
            {
                Tag = f,
                Content = f.ToString().AddSpaces(),
                Margin = new Thickness(10, 0, 0, 0),
                IsChecked = user != null &&  user.UserFunctions.Select(uf => uf.FunctionID).Contains((int)f),
                IsEnabled = true
            }));
        }

        /// <summary>
        /// Clearing the password means an edit must re-enter it, since ValidateData rejects an
        /// empty password.
        /// </summary>
        private void cboUsers_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            txtInformation.Text = string.Empty;
            txtPassword.Clear();
            User user = (cboUsers.SelectedItem as User);

            if (user == null)
             return;

            LoadModulesAndFunctions(user);
        }

        /// <summary>
        /// Shared by Checked and Unchecked on module boxes: marks the form dirty, then reapplies
        /// the dependency rules.
        /// </summary>
        private void cb_Checked(object sender, RoutedEventArgs e)
        {
            Statics.IsDirty = true;
            SetCheckBoxStates(sender as CheckBox);
        }

        /// <summary>
        /// Example: checking WellnessAdmin unchecks and disables every other module and every
        /// function. Unchecking any box programmatically raises cb_Checked again, so unchecking
        /// Admin also disables ccFunctions. Unchecking WellnessAdmin re-enables the boxes but
        /// leaves them unchecked; ccFunctions is re-enabled only if Admin is checked.
        /// </summary>
        private void SetCheckBoxStates(CheckBox checkBox)
        {
            if ((PhysicalModules)(checkBox.Tag) == PhysicalModules.Admin)
             ccFunctions.IsEnabled = checkBox.IsChecked.Value;

            if ((PhysicalModules)(checkBox.Tag) == PhysicalModules.WellnessAdmin)
            {
                if (checkBox.IsChecked.Value)
                {
                    spPhysicalModules.Children.Cast<CheckBox>().Where(c => (int)c.Tag != (int)PhysicalModules.WellnessAdmin).ToList().ForEach(c => c.IsChecked = false);
                    spFunctions.Children.Cast<CheckBox>().ToList().ForEach(f => f.IsChecked = false);
                    spFunctions.Children.Cast<CheckBox>().ToList().ForEach(f => f.IsEnabled = false);
                    spPhysicalModules.Children.Cast<CheckBox>().Where(c => (int)c.Tag != (int)PhysicalModules.WellnessAdmin).ToList().ForEach(c => c.IsEnabled = false);
                }
                else
                {
                    spPhysicalModules.Children.Cast<CheckBox>().Where(c => (int)c.Tag != (int)PhysicalModules.WellnessAdmin).ToList().ForEach(c => c.IsEnabled = true);
                    spFunctions.Children.Cast<CheckBox>().ToList().ForEach(f => f.IsEnabled = true);

                    if (spPhysicalModules.Children.Cast<CheckBox>().Any(cb => cb.IsChecked.Value && (int)cb.Tag == (int)PhysicalModules.Admin))
                     ccFunctions.IsEnabled = true;
                }
            }
        }
        #endregion

        private void btnTestPasswordRulesDialog_Click(object sender, RoutedEventArgs e)
        {
            PasswordRulesDialog prd = new PasswordRulesDialog();
            prd.ShowDialog();

            // Shows the confirmation only when the dialog closes with a true result.
            if (prd.DialogResult.Value)
                CustomDialog.Show("Password rules saved.", CustomDialog.Icons.Success);
        }

        private void btnSyncUsers_Click(object sender, RoutedEventArgs e)
        {
            MealApplicationServiceClient proxy = Statics.Client;

            if (proxy == null)
             return;

            Statics.RaiseBusyRequested(true, "Syncing...");

            // Clears the busy indicator, then closes the proxy on success or aborts it on error.
            proxy.SyncUsersCompleted += (s, args) =>
            {
                Statics.RaiseBusyRequested(false, string.Empty);

                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service error syncing Users.");
                    proxy.Abort();
                }
                else
                {
                    CustomDialog.Show("Users are now synced.", CustomDialog.Icons.Success);
                    proxy.Close();
                }
            };

            proxy.SyncUsersAsync(Statics.Username, Statics.Password);
        }

        /// <summary>
        /// Both toggles re-filter the cached _users with no preferred user, so the first matching
        /// user is selected.
        /// </summary>
        private void chkShowDeactivedUsers_Checked(object sender, RoutedEventArgs e)
        {
            LoadUsers(0);
        }

        private void chkShowDeactivedUsers_Unchecked(object sender, RoutedEventArgs e)
        {
            LoadUsers(0);
        }

        private void btnUnlockAccount_Click(object sender, RoutedEventArgs e)
        {
            User user = cboUsers.SelectedItem as User;

            if (user == null)
             return;
            
            MealApplicationServiceClient proxy = Statics.Client;

            if (proxy == null)
             return;

            Statics.RaiseBusyRequested(true, "Unlocking account...");

            // On success, reloads the users and selects the first one rather than the unlocked
            // user. PopulateUsers's handler calls ChangeState(false) again once the reload
            // arrives.
            proxy.UnlockUserAccountByIDCompleted += (s, args) =>
            {
                Statics.RaiseBusyRequested(false, string.Empty);

                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service error unlocking user account.");
                    proxy.Abort();
                }
                else
                {
                    CustomDialog.Show("User account is now unlocked.", CustomDialog.Icons.Success);
                    proxy.Close();
                    PopulateUsers(0);
                    ChangeState(false);
                }
            };

            proxy.UnlockUserAccountByIDAsync(Statics.Username, Statics.Password, user.ID);
        }
    }
}
