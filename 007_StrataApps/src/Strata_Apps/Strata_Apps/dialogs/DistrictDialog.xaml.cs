/*
 * Creates or edits a district in a modal WPF dialog and sends the result to the meal application
 * service. The constructor picks create or edit mode from whether a district was passed in, fills
 * or shows controls to match, and then builds the language check boxes and the reseller list from
 * their enums. CreateLicense reads those controls back into a license that both the create and
 * save paths use. Each button handler takes the shared Statics client, attaches a completion
 * handler before it starts the async call, and closes the dialog by setting DialogResult only on
 * success.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Text.RegularExpressions;
using Proxy = Proxy_X.MealApplicationService;
using Common.Controls;

namespace MealApplications.Dialogs
{
    using Admin = Proxy_X.MealApplicationService;
    using Common = Common.Classes;
    public partial class DistrictDialog
    {

        public const string EMAIL_VALIDATION_PATTERN = @"^(([A-Za-z0-9]+_+)|([A-Za-z0-9]+\-+)|([A-Za-z0-9]+\.+)|([A-Za-z0-9]+\++))*[A-Za-z0-9]+@((\w+\-+)|(\w+\.))*\w{1,63}\.[a-zA-Z]{2,6}$";
        enum Modes { Create, Edit }

        /// <summary>
        /// Set once in the constructor; it becomes Edit only when an existing district is passed
        /// in.
        /// </summary>
        private Modes _mode = Modes.Create;
        /// <summary>
        /// In edit mode this is the caller's own object, which btnSave_Click changes in place. In
        /// create mode it holds a default license, used only to seed the language and reseller
        /// controls.
        /// </summary>
        private Proxy.District _district = null;
        public DistrictDialog(Proxy.District district)
        {
            // Required to initialize variables
            InitializeComponent();

            // A null district means create mode.
            if (district != null)
            {
                _mode = Modes.Edit;
                _district = district;

                this.Title = "Edit District";

                txtDistrictName.Text = district.Name;
                chkIsEnabled.IsChecked = _district.IsEnabled;
                chkIsHosted.IsChecked = _district.IsHosted;
                // The edited district must already have a License, because these reads do not
                // check it for null.
                numLicenseLevel.Value = _district.License.LicenseLevel;
                numScanLicenseLevel.Value = _district.License.ScanLicenses;
                chkOnline.IsChecked = _district.License.HasOnline;
                chkOnlineMobile.IsChecked = _district.License.HasOnlineMobile;
                chkScan.IsChecked = _district.License.HasScan;

                // In edit mode only Save is made visible; the admin, service user and settings
                // sections are not shown here.
                btnSave.Visibility = Visibility.Visible;

                // Connection string editing is offered only in edit mode, because btnSubmit_Click
                // sends the ID of the existing district.
                ccConnectionString.Visibility = Visibility.Visible;
                ccConnectionString.IsEnabled = true;
            }
            else
            {
                // CreateLicense runs before the language and reseller lists below are filled. The
                // new license therefore takes its flags and levels from the controls' starting
                // values, an empty language set and Resellers.None.
                _district = new Proxy.District()
                {
                    License = CreateLicense(),
                };

                // The new license starts with English, which matches the English check box that is
                // always checked and disabled.
                _district.License.Languages.Add((int)Proxy.Languages.English);

                borderAdminUser.Visibility = Visibility.Visible;
                borderServiceUser.Visibility = Visibility.Visible;
                borderSettings.Visibility = Visibility.Visible;
                btnCreate.Visibility = Visibility.Visible;

                // Hidden keeps the layout space. Setting IsEnabled to false also blocks any input.
                ccConnectionString.Visibility = Visibility.Hidden;
                ccConnectionString.IsEnabled = false;
            }

            // language available
            Enum.GetValues(typeof(Proxy.Languages)).Cast<Proxy.Languages>().ToList().ForEach(t => wpLanguages.Children.Add(new CheckBox()
            {
                Content = t.ToString(),
                Tag = t,
                Margin = new Thickness(10, 0, 0, 0),
                IsChecked = _district.License.Languages != null && (_district.License.Languages.Contains((int)t) || t == Proxy.Languages.English),
                IsEnabled = t != Proxy.Languages.English,
            }));

            // all resellers
            Enum.GetValues(typeof(Proxy.Resellers)).Cast<Proxy.Resellers>().ToList().ForEach(t => cboResellers.Items.Add(new ComboBoxItem()
            {
                Content = t.ToString(),
                Tag = t,
                IsSelected = _district.License.Reseller == t
            }));

        }

        /// <summary>
        /// Builds a new License from the current state of the controls; the caller assigns it, so
        /// nothing on _district changes here. Value.Value throws InvalidOperationException if a
        /// numeric control holds no value, and Cast&lt;CheckBox&gt; needs every child of
        /// wpLanguages to be a CheckBox. Each checked box adds its enum value as an int, and a
        /// reseller list with nothing selected maps to Resellers.None.
        /// </summary>
        private Proxy.License CreateLicense()
        {
            var license = new Proxy.License()
            {
                HasOnline = chkOnline.IsChecked.Value,
                HasOnlineMobile = chkOnlineMobile.IsChecked.Value,
                HasScan = chkScan.IsChecked.Value,
                LicenseLevel = (int)numLicenseLevel.Value.Value,
                IsEnabled = chkIsEnabled.IsChecked.Value,
                ScanLicenses = (int)numScanLicenseLevel.Value.Value,
                Languages = new ObservableCollection<int>(wpLanguages.Children.Cast<CheckBox>().Where(cb => cb.IsChecked.Value).Select(cb => (int)(Proxy.Languages)cb.Tag)),
                Reseller = cboResellers.SelectedItem == null ? Proxy.Resellers.None : (Proxy.Resellers)(cboResellers.SelectedItem as ComboBoxItem).Tag
            };

            return license;
        }

        /// <summary>
        /// Validates the form, builds a new district, a license and two users, and asks the service
        /// to create them all in one call. A failed empty-field check is thrown and reported by the
        /// catch below, while a failed username check shows a message and returns.
        /// </summary>
        private void btnCreate_Click(object sender, RoutedEventArgs e)
        {

            try
            {
                // validate there is a value for everything
                if (string.IsNullOrEmpty(txtAdminFirstName.Text) || string.IsNullOrEmpty(txtAdminLastName.Text) ||
                     string.IsNullOrEmpty(txtAdminPassword.Password) || string.IsNullOrEmpty(txtAdminUsername.Text) ||
                     string.IsNullOrEmpty(txtDistrictName.Text) 
                     || string.IsNullOrEmpty(txtImageRoot.Text) 
                     || string.IsNullOrEmpty(txtServiceFirstName.Text) || string.IsNullOrEmpty(txtServiceLastName.Text) ||
                     string.IsNullOrEmpty(txtServicePassword.Password) || string.IsNullOrEmpty(txtServiceUsername.Text))
                {
                    // The catch below reports this through HandleError, using this text as the
                    // message.
                    throw new Exception("Please provide all information for all of the fields before saving.");
                }

                // validate emails
                if (!Regex.IsMatch("admin@" + txtAdminUsername.Text, EMAIL_VALIDATION_PATTERN))
                {
                    CustomDialog.Show("User Name must be a valid Email Address.", CustomDialog.Icons.Information, CustomDialog.Buttons.OK);
                    return;
                }

                // The "service@" prefix matches the one CreateServiceUser adds.
                if (!Regex.IsMatch("service@" + txtServiceUsername.Text, EMAIL_VALIDATION_PATTERN))
                {
                    CustomDialog.Show("Service Name must be a valid Email Address.", CustomDialog.Icons.Information, CustomDialog.Buttons.OK);
                    return;
                }

                // A fresh object rather than _district, so create mode never sends the placeholder
                // district built in the constructor.
                var district = new Proxy.District()
                {
                    Name = txtDistrictName.Text,
                    IsEnabled = chkIsEnabled.IsChecked.Value,
                    IsHosted = chkIsHosted.IsChecked.Value
                };

                var license = CreateLicense();

                var users = new ObservableCollection<Proxy.User>();
                // Admin goes first and service second; the service receives the list in this
                // order.
                users.Add(CreateAdminUser());
                users.Add(CreateServiceUser());
                
                // call service
                var client = Common.Statics.Client;
                // With no client the click does nothing and shows no message.
                if (client == null) return;

                // The handler is subscribed before the async call starts so the completion is not
                // missed. It runs when the call finishes and may close the dialog.
                client.CreateDistrictCompleted += (s, args) =>
                {
                    if (args.Error != null)
                    {
                        Common.Statics.HandleError(args.Error, "Service error creating District.");
                        client.Abort();
                    }
                    else
                    {
                        client.Close();

                        // Result is a list of problem strings, and an empty list means success.
                        // For example, two returned strings appear on two lines under the heading
                        // and the dialog stays open.
                        if (args.Result.Count == 0)
                        {
                            CustomDialog.Show("District created successfully. Their system is now available.",
                                              CustomDialog.Icons.Information,
                                              CustomDialog.Buttons.OK);

                            // Setting DialogResult closes the modal dialog and returns true to the
                            // caller of ShowDialog.
                            this.DialogResult = true;
                        }
                        else
                        {
                            CustomDialog.Show("The following issues were encountered creating the district:" + Environment.NewLine + string.Join(Environment.NewLine, args.Result.ToArray()),
                                              CustomDialog.Icons.Information,
                                              CustomDialog.Buttons.OK);
                        }
                    }
                };

                // The image root text is sent as a separate argument, next to the credentials held
                // in Statics.
                client.CreateDistrictAsync(Common.Statics.Username, Common.Statics.Password, district, users, license, txtImageRoot.Text);
            }
            catch (Exception ex)
            {
                Common.Statics.HandleError(ex, ex.Message);
            }

        }
        /// <summary>
        /// Builds the admin account. The typed username becomes the domain after "admin@", the
        /// password change time is stamped in UTC, and the user gets the Admin, Validation and Scan
        /// modules.
        /// </summary>
        private Proxy.User CreateAdminUser()
        {
            var user = new Proxy.User()
            {
                FirstName = txtAdminFirstName.Text,
                LastName = txtAdminLastName.Text,
                Username = "admin@" + txtAdminUsername.Text,
                Password = txtAdminPassword.Password,
                IsEnabled = true,
                PasswordChanged = DateTime.UtcNow,
                UserFunctions = new ObservableCollection<Proxy.UserFunction>(),
                UserModules = new ObservableCollection<Proxy.UserModule>()
            };

            user.UserModules.Add(new Proxy.UserModule() { ModuleID = (int)Admin.Modules.Admin });
            user.UserModules.Add(new Proxy.UserModule() { ModuleID = (int)Admin.Modules.Validation });
            user.UserModules.Add(new Proxy.UserModule() { ModuleID = (int)Admin.Modules.Scan });

            // Replaces the empty function list with one entry for each AdminFunctions member whose
            // value is above zero, so zero and negative members are never granted. For members
            // valued 0, 1 and 2, functions 1 and 2 are added.
            user.UserFunctions = new ObservableCollection<Proxy.UserFunction>(Enum.GetValues(typeof(Proxy.AdminFunctions)).Cast<Proxy.AdminFunctions>().Where(f => (int)f > 0).Select(f => new Proxy.UserFunction() { FunctionID = (int)f }));

            return user;
        }

        /// <summary>
        /// Has the same shape as the admin account, but uses the "service@" prefix and gives no
        /// modules or functions.
        /// </summary>
        private Proxy.User CreateServiceUser()
        {
            var user = new Proxy.User()
            {
                FirstName = txtServiceFirstName.Text,
                LastName = txtServiceLastName.Text,
                Username = "service@" + txtServiceUsername.Text,
                Password = txtServicePassword.Password,
                IsEnabled = true,
                PasswordChanged = DateTime.UtcNow,
                UserFunctions = new ObservableCollection<Proxy.UserFunction>(),
                UserModules = new ObservableCollection<Proxy.UserModule>()
            };

            return user;
        }

        /// <summary>
        /// Closes with DialogResult false only after a Yes answer; No leaves the dialog open.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // are you sure message
            var dlg = new CustomDialog("Are you sure you wish to cancel?", CustomDialog.Icons.Question, CustomDialog.Buttons.YesNo);
            dlg.ShowDialog();

            if (dlg.CustomDialogResult == CustomDialog.Result.Yes)
                this.DialogResult = false;
        }

        /// <summary>
        /// Writes the form back onto the edited district object itself, so the caller's instance
        /// holds the new values even if the service call then fails. CreateLicense replaces the
        /// whole license with a new one.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            _district.Name = txtDistrictName.Text;
            _district.IsEnabled = chkIsEnabled.IsChecked.Value;
            _district.IsHosted = chkIsHosted.IsChecked.Value;
            _district.License = CreateLicense();

            // call service
            var client = Common.Statics.Client;
            // With no client nothing is sent, yet the district object above has already been
            // changed.
            if (client == null) return;

            client.SaveDistrictCompleted += (s, args) =>
            {
                if (args.Error != null)
                {
                    Common.Statics.HandleError(args.Error, "Service error saving District.");
                    client.Abort();
                }
                else
                {
                    client.Close();

                    // Result is a plain success flag; when it is false the dialog stays open.
                    if (args.Result)
                    {
                        CustomDialog.Show("District saved successfully.", CustomDialog.Icons.Information, CustomDialog.Buttons.OK);

                        this.DialogResult = true;
                    }
                    else
                        CustomDialog.Show("Failed to save the district.", CustomDialog.Icons.Error, CustomDialog.Buttons.OK);

                }
            };

            client.SaveDistrictAsync(Common.Statics.Username, Common.Statics.Password, _district);
        }

        /// <summary>
        /// Sends a new connection string for the edited district after the user confirms. An empty
        /// box returns without asking.
        /// </summary>
        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            if (String.IsNullOrEmpty(txtConnectionString.Text)) return;

            CustomDialog dlg = new CustomDialog("Are you sure you wish to update connection string?", CustomDialog.Icons.Question, CustomDialog.Buttons.YesNo);
            dlg.ShowDialog();

            if (dlg.CustomDialogResult != CustomDialog.Result.Yes) return;

            // call service
            var client = Common.Statics.Client;
            if (client == null) return;

            client.UpdateConnectionStringForDistrictCompleted += (s1, args1) =>
            {
                if (args1.Error != null)
                {
                    Common.Statics.HandleError(args1.Error, "Service error updating district connection string.");
                    client.Abort();
                }
                else
                {
                    client.Close();

                    if (args1.Result)
                    {
                        CustomDialog.Show("District connection string updated successfully. ", CustomDialog.Icons.Information, CustomDialog.Buttons.OK);
                        this.DialogResult = true;
                    }
                    else
                        CustomDialog.Show("Error updating district connection string.", CustomDialog.Icons.Information, CustomDialog.Buttons.OK);
                }
            };

            // The district ID is sent as a string.
            client.UpdateConnectionStringForDistrictAsync(Common.Statics.Username, Common.Statics.Password, _district.ID.ToString(), txtConnectionString.Text);
        }

    }
}
