/*
 * Collects the details for a new user, checks them, and sends the user with its module and
 * function grants to the meal service. btnSave_Click runs the checks in a fixed order: email
 * format, then required fields, then the password rules from the shared settings. It stops at the
 * first check that fails and shows a message. It then builds the User from the role radio buttons
 * and saves it asynchronously; an empty service result closes the dialog as successful, and any
 * other text is kept in UserMessage. A session timeout raised through Statics closes the window.
 */
using Common.Classes;
using Common.Controls;
using MahApps.Metro.Controls;
using Proxy_X.MealApplicationService;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;

namespace Admin.Dialogs
{
    public partial class NewUserDialog : MetroWindow
    {
        /// <summary>
        /// Local part is alphanumeric runs joined by one or more underscores, hyphens, dots or plus
        /// signs; the domain is word runs joined by a hyphen or dot, then a label of 1 to 63 word
        /// characters, a dot and 2 to 6 letters.
        /// </summary>
        public const string EMAIL_VALIDATION_PATTERN = @"^(([A-Za-z0-9]+_+)|([A-Za-z0-9]+\-+)|([A-Za-z0-9]+\.+)|([A-Za-z0-9]+\++))*[A-Za-z0-9]+@((\w+\-+)|(\w+\.))*\w{1,63}\.[a-zA-Z]{2,6}$";

        /// <summary>
        /// Empty after a successful save; otherwise holds the text the service returned when it
        /// declined the save.
        /// </summary>
        public string UserMessage { get; set; }

        public NewUserDialog()
        {
            InitializeComponent();

            rbScan.Visibility = Statics.License.HasScan ? Visibility.Visible : Visibility.Collapsed;

            Statics.TimeoutExpired += new EventHandler(Statics_TimeoutExpired);
        }

        void Statics_TimeoutExpired(object sender, EventArgs e)
        {
            // The handler unsubscribes itself first so a later timeout does not reach this closed
            // window, then clears any busy indicator a pending save raised.
            Statics.TimeoutExpired -= Statics_TimeoutExpired;
            Statics.RaiseBusyRequested(false, string.Empty);
            this.Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private bool ValidateEmail()
        {
            bool isValid = true;

            if (!Regex.IsMatch(txtUserName.Text.Trim(), EMAIL_VALIDATION_PATTERN))
            {
                CustomDialog.Show("User Name must be a valid Email Address.", CustomDialog.Icons.Information);
                isValid = false;
            }

            return isValid;
        }

        private bool ValidateData()
        {
            bool isValid = true;

            // Only null or empty counts as missing, so whitespace-only names pass; an empty user
            // name is already caught by ValidateEmail.
            if (string.IsNullOrEmpty(txtFirstName.Text)
                || string.IsNullOrEmpty(txtLastName.Text)
                || string.IsNullOrEmpty(txtPassword.Password)
                || string.IsNullOrEmpty(txtUserName.Text))
                isValid = false;

            return isValid;
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (!ValidateEmail())
                return;

            if (!ValidateData())
            {
                CustomDialog.Show("All fields are required and must be valid fields.", CustomDialog.Icons.Information);
                return;
            }

            // Single throws unless exactly one setting is named PasswordRules; a null or empty
            // message means the password meets the rules.
            string message = PasswordRules.IsValidPassword(txtPassword.Password, Statics.Settings.Single(s => s.Name == "PasswordRules").Value);

            if (!String.IsNullOrEmpty(message))
            {
                CustomDialog.Show(message, CustomDialog.Icons.Error);
            }
            else
            {
                // Disabled to block duplicate saves while the call is pending; the completed
                // handler enables it again.
                btnSave.IsEnabled = false;

                User user = new User()
                {
                    FirstName = txtFirstName.Text,
                    LastName = txtLastName.Text,
                    Password = txtPassword.Password,
                    Username = txtUserName.Text,
                    PasswordChanged = DateTime.UtcNow,
                    IsEnabled = chkIsEnabled.IsChecked.Value,
                    UserFunctions = new System.Collections.ObjectModel.ObservableCollection<UserFunction>(),
                    UserModules = new System.Collections.ObjectModel.ObservableCollection<UserModule>()
                };

                // Module grants follow the chosen role: rbSU adds modules 1, 4 and 5, while
                // rbValidator alone adds only 4.
                if (rbScan.IsChecked.Value || rbSU.IsChecked.Value)
                {
                    user.UserModules.Add(new UserModule() { ModuleID = 1 });
                }

                if (rbValidator.IsChecked.Value || rbSU.IsChecked.Value)
                {
                    user.UserModules.Add(new UserModule() { ModuleID = 4 });
                }

                if (rbSU.IsChecked.Value)
                {
                    user.UserModules.Add(new UserModule() { ModuleID = 5 });
                    // Grants every AdminFunctions value above zero, replacing the empty collection
                    // set above.
                    user.UserFunctions = new System.Collections.ObjectModel.ObservableCollection<UserFunction>(Enum.GetValues(typeof(AdminFunctions)).Cast<AdminFunctions>().Where(f => f > 0).Select(f => new UserFunction() { FunctionID = (int)f }));
                }

                MealApplicationServiceClient proxy = Statics.Client;
                if (proxy == null) { return; }

                Statics.RaiseBusyRequested(true, "Saving...");

                proxy.SaveUserCompleted += (s, args) =>
                    {
                        btnSave.IsEnabled = true;
                        Statics.RaiseBusyRequested(false, string.Empty);

                        if (args.Error != null)
                        {
                            Statics.HandleError(args.Error, "Service error saving User.");
                            proxy.Abort();
                        }
                        else
                        {
                            proxy.Close();

                            // A completed call with non-empty text means the service refused the
                            // user, so the dialog stays open for the data to be changed.
                            if (string.IsNullOrEmpty(args.Result))
                            {
                                UserMessage = string.Empty;
                                this.DialogResult = true;
                            }
                            else
                            {
                                UserMessage = args.Result;
                                CustomDialog.Show(args.Result, CustomDialog.Icons.Information);
                            }
                        }
                    };

                proxy.SaveUserAsync(Statics.Username, Statics.Password, user);
            }
        }
    }
}
