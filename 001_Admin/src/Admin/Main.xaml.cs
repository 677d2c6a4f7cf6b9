/*
 * Hosts the admin area as a menu of function buttons beside a content region that shows one admin
 * panel at a time. A button is shown only when the user's function list in Statics holds its
 * function; form design and task management also need the license's scan flag, and eligibility
 * needs the eligibility switch. On load the view resets and opens the first function the user
 * holds, in a fixed priority order. Button clicks pass a check for unsaved changes before Navigate
 * swaps the panel.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Windows;
using System.Windows.Controls;
using Common;
using Common.Classes;
using Common.Controls;
using Proxy_X.MealApplicationService;

namespace Admin
{
    public partial class Main : UserControl
    {
        /// <summary>
        /// Function whose panel is shown now. Unknown means no panel, or the Audit panel for
        /// auditors. LoadContent compares against it so it does not rebuild the same panel.
        /// </summary>
        private AdminFunctions _currentFunction;

        public Main()
        {
            InitializeComponent();
            _currentFunction = AdminFunctions.Unknown;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            gridFunctions.Visibility = Visibility.Visible;
            // Reset on every load so that a panel shown earlier does not count as already open.
            _currentFunction = AdminFunctions.Unknown;
            Content.Content = null;
            LoadFirstFunction();

            SetMenuAvailability();
        }

        private void SetMenuAvailability()
        {
            // The extra flags cover the buttons that depend on the license or on a setting; the
            // other buttons need only the function ID.
            btnFormDesign.Visibility = (Statics.License.HasScan && Statics.UserFunctions.Exists(uf => uf.FunctionID == (int)AdminFunctions.FormDesign)) ? Visibility.Visible : Visibility.Collapsed;
            btnTaskManagement.Visibility = (Statics.License.HasScan && Statics.UserFunctions.Exists(uf => uf.FunctionID == (int)AdminFunctions.TaskManagement)) ? Visibility.Visible : Visibility.Collapsed;
            btnUserManagement.Visibility = (Statics.UserFunctions.Exists(uf => uf.FunctionID == (int)AdminFunctions.UserManagement)) ? Visibility.Visible : Visibility.Collapsed;
            btnControlPanel.Visibility = (Statics.UserFunctions.Exists(uf => uf.FunctionID == (int)AdminFunctions.ControlPanel)) ? Visibility.Visible : Visibility.Collapsed;
            btnApplicationManagement.Visibility = (Statics.UserFunctions.Exists(uf => uf.FunctionID == (int)AdminFunctions.ApplicationManagement)) ? Visibility.Visible : Visibility.Collapsed;
            btnEligibility.Visibility = (Statics.EligibilityEnabled && Statics.UserFunctions.Exists(uf => uf.FunctionID == (int)AdminFunctions.Eligibility)) ? Visibility.Visible : Visibility.Collapsed;
        }

        private void LoadFirstFunction()
        {
            // Auditors always get the Audit panel. Otherwise the first function the user holds
            // wins, in this order: application management, eligibility, user management, form
            // design, task management, control panel. For example, a user holding only
            // ControlPanel and UserManagement lands on user management.
            if (Statics.IsAuditor)
                LoadContent(AdminFunctions.Unknown);
            else if (Statics.UserFunctions.Exists(uf => uf.FunctionID == (int)AdminFunctions.ApplicationManagement))
                Navigate(btnApplicationManagement);
            else if (Statics.UserFunctions.Exists(uf => uf.FunctionID == (int)AdminFunctions.Eligibility))
                Navigate(btnEligibility);
            else if (Statics.UserFunctions.Exists(uf => uf.FunctionID == (int)AdminFunctions.UserManagement))
                Navigate(btnUserManagement);
            else if (Statics.UserFunctions.Exists(uf => uf.FunctionID == (int)AdminFunctions.FormDesign))
                Navigate(btnFormDesign);
            else if (Statics.UserFunctions.Exists(uf => uf.FunctionID == (int)AdminFunctions.TaskManagement))
                Navigate(btnTaskManagement);
            else if (Statics.UserFunctions.Exists(uf => uf.FunctionID == (int)AdminFunctions.ControlPanel))
                Navigate(btnControlPanel);
            else
            {
                // A user with no admin function is told so and sent back to the home page.
                CustomDialog.Show("You do not currently have Admin functions, please contact an Administrator.", CustomDialog.Icons.Information, CustomDialog.Buttons.OK);
                Statics.RaiseUserRequestedHomePage();
            }
        }

        private void LoadContent(AdminFunctions function)
        {
            // Auditors are exempt because their view is Unknown, the same value the field is reset
            // to on load. Without the exemption the Audit panel would never appear.
            if (function == _currentFunction && !Statics.IsAuditor)
                return;

            _currentFunction = function;
            // The title comes from the enum name, and the Unknown case replaces it with Audit
            // below.
            lblTitle.Text = function.ToString().AddSpaces();
            switch (function)
            {
                // The menu grid collapses while an application is open inside the panel and comes
                // back when it closes. Audit does the same.
                case AdminFunctions.ApplicationManagement: { var appMgmt = new ApplicationManagement(); appMgmt.ApplicationOpened += (s, args) => { gridFunctions.Visibility = Visibility.Collapsed; }; appMgmt.ApplicationClosed += (s, args) => { gridFunctions.Visibility = Visibility.Visible; }; Content.Content = appMgmt; break; }
                // Changes to user functions can add or remove menu entries, so visibility is
                // worked out again.
                case AdminFunctions.UserManagement: { var userMgmt = new UserManagement(); userMgmt.FunctionsChanged += (s, args) => { SetMenuAvailability(); }; Content.Content = userMgmt; break; }
                case AdminFunctions.FormDesign: { Content.Content = new FormDesign(); break; }
                case AdminFunctions.TaskManagement: { Content.Content = new TaskManagement(); break; }
                case AdminFunctions.ControlPanel: { var ctlPanel = new ControlPanel(); ctlPanel.UpdateButtonAvailability += (s, args) => { SetMenuAvailability(); }; Content.Content = ctlPanel; break; }
                case AdminFunctions.Unknown: { var audit = new Audit(); audit.ApplicationOpened += (s, args) => { gridFunctions.Visibility = Visibility.Collapsed; }; audit.ApplicationClosed += (s, args) => { gridFunctions.Visibility = Visibility.Visible; }; Content.Content = audit; lblTitle.Text = "Audit"; break; }
                case AdminFunctions.Eligibility: { Content.Content = new Eligibility(); break; }
            }
        }

        private void btnNavigation_Click(object sender, RoutedEventArgs e)
        {
            // If the user declines the prompt, the current panel and the dirty flag stay as they
            // are.
            if (Statics.IsDirty)
            {
                CustomDialog dlg = new CustomDialog("Are you sure you want to exit without saving changes.",
                    CustomDialog.Icons.Question, CustomDialog.Buttons.Confirm);
                dlg.ShowDialog();
                if (dlg.CustomDialogResult == CustomDialog.Result.OK)
                {
                    Statics.IsDirty = false;
                    Navigate(sender);
                }
            }
            else
                Navigate(sender);
        }

        /// <summary>
        /// Maps the button to its function, then enables every button and disables the sender so
        /// the active function cannot be clicked again. The sender has to be a Button for the final
        /// cast.
        /// </summary>
        private void Navigate(object sender)
        {
            if (sender == btnFormDesign)
                LoadContent(AdminFunctions.FormDesign);

            if (sender == btnUserManagement)
                LoadContent(AdminFunctions.UserManagement);

            if (sender == btnTaskManagement)
                LoadContent(AdminFunctions.TaskManagement);

            if (sender == btnControlPanel)
                LoadContent(AdminFunctions.ControlPanel);

            if (sender == btnApplicationManagement)
                LoadContent(AdminFunctions.ApplicationManagement);

            if (sender == btnEligibility)
                LoadContent(AdminFunctions.Eligibility);

            btnUserManagement.IsEnabled = true;
            btnEligibility.IsEnabled = true;
            btnFormDesign.IsEnabled = true;
            btnTaskManagement.IsEnabled = true;
            btnControlPanel.IsEnabled = true;
            btnApplicationManagement.IsEnabled = true;

            (sender as Button).IsEnabled = false;
        }
    }
}
