/*
 * Sets up the start page when it loads. Each module button is shown only if the user's module list
 * holds that module, and Scan also needs a license that allows scanning. It then shows the clicks
 * left and asks the service how many applications wait for validation. Results go to the host
 * through three events: ModuleRequested from the buttons, ScansLeftMessage with the click count,
 * and DisableValidation once the count arrives. Until both Statics.UserModules and Statics.License
 * are set, loading leaves the page as declared.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Common.Classes;
using MealApplications.Classes;
using Proxy_X.MealApplicationService;

namespace MealApplications
{
    /// <summary>
    /// The start page: opens the modules the user may use and shows the applications waiting for validation
    /// and the clicks left in the district's license.
    /// </summary>
    public partial class HomePage : UserControl
    {
        public event EventHandler<Scan.ModuleRequestedEventArgs> ModuleRequested;
        public event EventHandler<ValidationEventArgs> DisableValidation;
        /// <summary>
        /// Raised with the number of clicks left in the license as the sender.
        /// </summary>
        public event EventHandler ScansLeftMessage;

        public HomePage()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (Statics.UserModules == null || Statics.License == null)
                return;

            btnScan.Visibility = Statics.License.HasScan && Statics.UserModules.Exists(um => um.ModuleID == (int)PhysicalModules.Scan) ? Visibility.Visible : Visibility.Collapsed;
            btnValidation.Visibility = Statics.UserModules.Exists(um => um.ModuleID == (int)PhysicalModules.Validation) ? Visibility.Visible : Visibility.Collapsed;
            btnAdmin.Visibility = Statics.UserModules.Exists(um => um.ModuleID == (int)PhysicalModules.Admin) ? Visibility.Visible : Visibility.Collapsed;

            if (Statics.License.HasScan)
            {
                // Clamped at zero so an overused license never shows a negative count; for
                // example, LicenseLevel 500 and CurrentAppCount 520 gives 0, not -20.
                var clicksLeft = Math.Max(0, Statics.License.LicenseLevel - Statics.CurrentAppCount);
                txtClicksLeft.Text = "You have " + clicksLeft + " clicks left in your license.";
                // The count is passed as the sender, a boxed int, so handlers must unbox it rather
                // than cast it to a control.
                if (ScansLeftMessage != null) ScansLeftMessage(clicksLeft, EventArgs.Empty);
            }

            // The count is only requested when the user can open Validation; otherwise the count
            // text and the button's enabled state stay as declared.
            if (btnValidation.Visibility == Visibility.Visible)
                GetValidationCount();
        }

        private void GetValidationCount()
        {
            MealApplicationServiceClient client = Statics.Client;
            if (client == null)
                return;

            // The client is closed after a reply and aborted after an error, so each client from
            // Statics.Client serves this one request.
            client.GetCountOfAppsWaitingForValidationCompleted += (s, args) =>
            {
                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service error getting the applications waiting for validation.");
                    client.Abort();
                    return;
                }

                client.Close();

                txtValidationCount.Text = args.Result + " applications are waiting for validation.";
                // Zero waiting applications disables the button and sends Valid false; for
                // example, a Result of 3 enables it and sends true.
                btnValidation.IsEnabled = args.Result > 0;

                if (DisableValidation != null) DisableValidation(this, new ValidationEventArgs(args.Result > 0));
            };

            client.GetCountOfAppsWaitingForValidationAsync(Statics.Username, Statics.Password);
        }

        private void RequestModule(PhysicalModules module)
        {
            if (ModuleRequested != null) ModuleRequested(this, new Scan.ModuleRequestedEventArgs(module));
        }

        private void btnScan_Click(object sender, RoutedEventArgs e)
        {
            RequestModule(PhysicalModules.Scan);
        }

        private void btnValidation_Click(object sender, RoutedEventArgs e)
        {
            RequestModule(PhysicalModules.Validation);
        }

        private void btnAdmin_Click(object sender, RoutedEventArgs e)
        {
            RequestModule(PhysicalModules.Admin);
        }
    }
}
