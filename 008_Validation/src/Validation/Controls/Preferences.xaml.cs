/*
 * Loads four yes/no user settings into check boxes when the window opens and writes all four back
 * on Save. Each setting is stored as the text of a bool, "True" or "False". A box starts checked
 * only when its stored text equals "True" exactly.
 */
using System;
using System.Windows;
using Common.Classes;

namespace Validation.Controls
{
    /// <summary>
    /// The user's Validation settings: which messages MainPage shows when a student is added.
    /// </summary>
    public partial class Preferences : MahApps.Metro.Controls.MetroWindow
    {
        public Preferences()
        {
            InitializeComponent();

            // Any stored value other than exactly "True", including null or "true", leaves the box
            // unchecked.
            chkCurrentYear.IsChecked = Statics.GetUserSetting("display_current_year") == true.ToString();
            chkPreviousYear.IsChecked = Statics.GetUserSetting("display_previous_year") == true.ToString();
            chkDirectCert.IsChecked = Statics.GetUserSetting("display_directcert") == true.ToString();
            chkVerification.IsChecked = Statics.GetUserSetting("display_verification") == true.ToString();
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // IsChecked is a nullable bool; comparing it with true turns null into "False".
                Statics.UpdateUserSettings("display_current_year", (chkCurrentYear.IsChecked == true).ToString(), false);
                Statics.UpdateUserSettings("display_previous_year", (chkPreviousYear.IsChecked == true).ToString(), false);
                Statics.UpdateUserSettings("display_directcert", (chkDirectCert.IsChecked == true).ToString(), false);
                // Only this last update passes true as the third argument; the three before it
                // pass false.
                Statics.UpdateUserSettings("display_verification", (chkVerification.IsChecked == true).ToString(), true);

                Close();
            }
            catch (Exception ex)
            {
                // If any update throws, Close is skipped, so the window stays open and the user
                // can try again or close it.
                Statics.HandleError(ex, "Error saving preferences.");
            }
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
