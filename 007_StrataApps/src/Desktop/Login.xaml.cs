/*
 * Provides the login screen. It validates the entered credentials, calls the shared service
 * client's asynchronous authenticate operation and branches on the returned result code. The
 * branches can copy token data into the shared Statics state, show the second-factor panel, run a
 * modal password reset, or show the EULA dialog. Each branch that finishes ends by raising
 * LoginComplete with a result code. EULACheck reads Statics.Username and Statics.Password, so one
 * of the paths that sets them must run before it.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using Admin.Classes;
using Common.Classes;
using Common.Controls;
using Common.ErrorLogging;
using MealApplications.Helpers;
using Proxy_X;
using Proxy_X.MealApplicationService;
using MealApplicationService = Proxy_X.MealApplicationService;

namespace MealApplications
{
    /// <summary>
    /// Interaction logic for Login.xaml
    /// </summary>
    public partial class Login : UserControl
    {        

        /// <summary>
        /// Only hooks Loaded here, so the version check and focus handling run when the control is
        /// actually shown rather than when it is constructed.
        /// </summary>
        public Login()
        {
            InitializeComponent();
            this.Loaded += Login_Loaded;
        }

        void Login_Loaded(object sender, RoutedEventArgs e)
        {
            // When not on the current version, the whole login container is disabled, so no
            // authentication can start. Otherwise the tab stops are turned on and focus moves to
            // the user name box.
            if (!Statics.OnCurrentVersion)
            {
                txtError.Text = @"Strata Apps was recently updated. To complete the update on this computer, " +
                    @"contact your IT department to run Strata Apps as a Windows Administrator.";

                ccLogin.IsEnabled = false;
            }
            else
            {
                txtUserName.IsTabStop = true;
                txtPassword.IsTabStop = true;
                txtUserName.Focus();
            }            
        }

        /// <summary>
        /// Not raised on service errors or when a second factor is requested. When the EULA is
        /// declined it is raised with null arguments, so subscribers must handle null.
        /// </summary>
        public event EventHandler<LoginEventArgs> LoginComplete;

        /// <summary>
        /// Empty user name or password returns INVALID_USERNAME at once without contacting the
        /// service. LoginUser always passes an empty districtID.
        /// </summary>
        public void Authenticate(string username, string password, string districtID)
        {
            if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
            {
                if (LoginComplete != null) LoginComplete(this, new LoginEventArgs(LoginResults.INVALID_USERNAME));
                return;
            }

            Statics.RaiseBusyRequested(true, "Logging in, please wait...");

            var client = Statics.Client;
            // Without a shared client the method returns without raising LoginComplete.
            if (client == null) return;

            // The busy indicator is cleared and the login button re-enabled before any branching,
            // so every outcome, including errors, leaves the form usable.
            client.AuthenticateCompleted += (s, args) =>
            {
                Statics.RaiseBusyRequested(false, string.Empty);
                btnLogin.IsEnabled = true;
                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service error Authenticating.");
                    // A faulted call is aborted rather than closed.
                    client.Abort();
                    return;
                }

                var token = args.Result;

                // A second factor is needed, so the login grid is swapped for the authenticator
                // grid. The flow continues in btnAuthenticate_Click, and no event is raised here.
                if (token.Result == LoginResults.AUTHENTICATOR_NEEDED)               
                {                    
                    gridAuth.Visibility = Visibility.Visible;
                    gridLogin.Visibility = Visibility.Collapsed;
                    client.Close();
                    return;
                }

                if (token.Result == LoginResults.SUCCESS)
                {
                    // Statics must be filled before EULACheck, because that request sends
                    // Statics.Username and Statics.Password.
                    PopulateStatics(token);

                    if (token.HasAcceptedEULA)
                    {
                        if (LoginComplete != null) LoginComplete(this, new LoginEventArgs(token.Result));
                    }
                    else
                    {
                        EULACheck(client);
                    }
                    return;
                }

                if (token.Result == LoginResults.PASSWORD_EXPIRED)
                {
                    // Token data is stored first, so the shared state is already filled when the
                    // modal reset dialog runs.
                    PopulateStatics(token);
                    ResetPassword(client, username, password, token.HasAcceptedEULA);
                    return;
                }
                else if (token.Result == LoginResults.RequiresSystemAdmin)
                {
                    // Only the raw entered credentials are kept, with no token data. Execution
                    // then falls through to raise the event with this result.
                    Statics.Username = username;
                    Statics.Password = password;
                }
                else if (token.Result == LoginResults.NO_LICENSE)                    
                    txtError.Text = "No license found. Please contact Brightfield Software.";                    
                else if (token.Result == LoginResults.MAX_ATTEMPTS)                    
                    txtError.Text = "Maximum password attempts exceeded.";                    
                else                    
                    txtError.Text = "Authorization Failed.";

                // Reached by RequiresSystemAdmin, NO_LICENSE, MAX_ATTEMPTS and every unlisted
                // result. The last three have already set an error message.
                if (LoginComplete != null) LoginComplete(this, new LoginEventArgs(token.Result));

            };

            // The completion handler is attached above before the call starts, so the result
            // cannot be missed.
            client.AuthenticateAsync(username, password, districtID);
        }    
    
        private void PopulateStatics(MealApplicationService.AuthenticationToken token)
        {
            Statics.Username = token.Username;
            Statics.Password = token.Password;
            // ToList gives Statics list instances built from the token's sequences.
            Statics.UserFunctions = token.Functions.ToList();
            Statics.UserModules = token.Modules.ToList();
            Statics.UserID = token.UserID;
            Statics.License = token.License;
            Statics.Settings = token.Settings.ToList();
            Statics.UserSettings = token.UserSettings;
            Statics.OnDemandExport = token.OnDemandExport;
            Statics.EligibilityEnabled = token.EligibilityEnabled;
            Statics.Years = token.Years.ToList();

            // A theme is applied only when both ACCENT and THEME user settings are non-empty. The
            // parse ignores case, so any casing of an enum member name matches. A name that
            // matches no member makes Enum.Parse throw ArgumentException.
            if (!string.IsNullOrEmpty(Statics.GetUserSetting("ACCENT")) && !string.IsNullOrEmpty(Statics.GetUserSetting("THEME")))
                ThemeChanger.ChangeTheme(Statics.GetUserSetting("ACCENT"), (ThemeChanger.Themes)Enum.Parse(typeof(ThemeChanger.Themes), Statics.GetUserSetting("THEME"), true));
        }
    
        /// <summary>
        /// Shows the reset dialog modally. If its result is false, nothing further happens and no
        /// event is raised.
        /// </summary>
        private void ResetPassword(MealApplicationService.MealApplicationServiceClient client, string username, string password, bool hasAcceptedEULA)
        {
            ResetPasswordDialog r = new ResetPasswordDialog(username, password);

            r.ShowDialog();

            if (!r.DialogResult.Value) return;

            // The new password replaces the stored one, so a following EULA request authenticates
            // with the updated credentials.
            Statics.Username = r.LoggedInUserName;
            Statics.Password = r.NewPassword;

            if (hasAcceptedEULA)
            {
                if (LoginComplete != null) LoginComplete(this, new LoginEventArgs(LoginResults.SUCCESS));
            }
            else
            {
                EULACheck(client);
            }
        }

        /// <summary>
        /// Fetches the latest EULA and, if one is returned, requires the user to accept it before
        /// reporting SUCCESS.
        /// </summary>
        private void EULACheck(MealApplicationService.MealApplicationServiceClient client)
        {
            Statics.RaiseBusyRequested(true, "Getting EULA, please wait...");

            client.GetLatestEULACompleted += (s, args) =>
            {
                Statics.RaiseBusyRequested(false, string.Empty);

                client.Close();

                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service error getting EULA.");
                    client.Abort();
                    return;
                }

                // A null result means there is nothing to accept, so login is reported as
                // successful directly.
                if (args.Result != null)
                {
                    var d = new EULARecordDialog(args.Result);

                    d.ShowDialog();

                    // Declining the EULA raises LoginComplete with null arguments instead of a
                    // result code.
                    if (!d.DialogResult.Value)
                    {
                        if (LoginComplete != null) LoginComplete(this, null);
                        return;
                    }

                    if (LoginComplete != null) LoginComplete(this, new LoginEventArgs(LoginResults.SUCCESS));
                }
                else
                {
                    if (LoginComplete != null) LoginComplete(this, new LoginEventArgs(LoginResults.SUCCESS));
                }
            };

            // Credentials come from Statics, which PopulateStatics or ResetPassword must have set.
            client.GetLatestEULAAsync(Statics.Username, Statics.Password);
        }
    
        private void btnLogin_Click(object sender, RoutedEventArgs e)
        {
            LoginUser();           
        }

        private void LoginUser()
        {
            txtError.Text = string.Empty;

            // Checks the form fields before Authenticate, so a missing value shows a warning
            // dialog rather than an INVALID_USERNAME event.
            if (string.IsNullOrEmpty(txtPassword.Password) || string.IsNullOrEmpty(txtUserName.Text))
            {
                CustomDialog.Show("Please enter username and password", CustomDialog.Icons.Warning);
                return;
            }

            Statics.RaiseBusyRequested(true, "Logging in, please wait...");

            Authenticate(txtUserName.Text, txtPassword.Password, string.Empty);

            // The button stays disabled until the Authenticate completion handler re-enables it.
            btnLogin.IsEnabled = false;
        }

        private void UserControl_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Enter anywhere in the control follows the same path as clicking the login button.
            if(e.Key == System.Windows.Input.Key.Return)  LoginUser();            
        }


        /// <summary>
        /// Sends the second-factor code and stamps LastActive. A true result stores the text box
        /// credentials and raises AUTHENTICATOR_NEEDED, not SUCCESS. A false result raises
        /// INVALID_USERNAME.
        /// </summary>
        private void btnAuthenticate_Click(object sender, RoutedEventArgs e)
        {
            var proxy = Statics.Client;
            if (proxy == null) return;

            Statics.LastActive = DateTime.Now;

            proxy.AuthenticationCompleted += (s, args) =>
            {
                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service error Authenticating.");
                    proxy.Abort();
                    return;
                }

                proxy.Close();

                if (args.Result)
                {
                    Statics.Username = txtUserName.Text;
                    Statics.Password = txtPassword.Password;
                    if (LoginComplete != null) LoginComplete(this, new LoginEventArgs(LoginResults.AUTHENTICATOR_NEEDED));
                }                
                else
                {
                    if (LoginComplete != null) LoginComplete(this, new LoginEventArgs(LoginResults.INVALID_USERNAME));
                }
            };

            proxy.AuthenticationAsync(txtAuthenticator.Password);
        }

        private void btnVerify_Click(object sender, RoutedEventArgs e)
        {
            // Hands a fixed external verification page to the shell to open.
            System.Diagnostics.Process.Start("https://www.sitelock.com/verify.php?site=go.lunchportal.example");
        }
    }

    /// <summary>
    /// Carries the login result code. The setter is private, so the value is fixed at construction.
    /// </summary>
    public class LoginEventArgs : EventArgs
    {
        public MealApplicationService.LoginResults Results { get; private set; }        
        
        public LoginEventArgs(MealApplicationService.LoginResults results)
        {
            this.Results = results;            
        }
        
    }
}
