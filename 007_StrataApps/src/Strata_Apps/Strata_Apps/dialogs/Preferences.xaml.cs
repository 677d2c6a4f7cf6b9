/*
 * Lets the user preview and store an accent colour and a light or dark theme. Each combo or radio
 * change reapplies the theme at once through ChangeTheme. Close throws the preview away by
 * reapplying the stored user choice, while Save writes both values to the user settings and to
 * ThemeChanger's temp store before closing.
 */
namespace MealApplications.Dialogs
{
    using Common.Classes;
    using Common.Controls;
    using MealApplications.Helpers;
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for Preferences.xaml
    /// </summary>
    public partial class Preferences : MahApps.Metro.Controls.MetroWindow
    {
        public Preferences()
        {
            this.InitializeComponent();

            // Accents are listed alphabetically. SelectedItem is set after ItemsSource so that the
            // stored accent already exists among the items when it is matched.
            this.cboThemes.ItemsSource = ThemeChanger.ACCENTS.OrderBy(s => s);
            this.rbDark.IsChecked = ThemeChanger.UsersTheme == ThemeChanger.Themes.DARK;
            this.cboThemes.SelectedItem = ThemeChanger.UsersAccent;
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            // Reapplying the stored accent and theme undoes any live preview made while the window
            // was open.
            ThemeChanger.ChangeTheme(ThemeChanger.UsersAccent, ThemeChanger.UsersTheme);

            this.Close();
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // If any of these calls throws, including the temp save below, the error is
                // reported and the window stays open.
                Statics.UpdateUserSettings("ACCENT", this.cboThemes.Text, false);
                Statics.UpdateUserSettings("THEME", this.rbDark.IsChecked.Value ? ThemeChanger.Themes.DARK.ToString() : ThemeChanger.Themes.LIGHT.ToString(), true);

                ThemeChanger.SaveThemeToTemp(this.cboThemes.Text, this.rbDark.IsChecked.Value ? ThemeChanger.Themes.DARK.ToString() : ThemeChanger.Themes.LIGHT.ToString());

                this.Close();
            }
            catch (Exception ex)
            {
                Statics.HandleError(ex, "Error Saving preferences.");
            }
        }

        private void ChangeTheme()
        {
            try
            {
                // A null accent selection or an unset radio state throws here; the empty catch
                // ignores it and leaves the current theme in place.
                ThemeChanger.ChangeTheme(this.cboThemes.SelectedItem.ToString(), this.rbDark.IsChecked.Value ? ThemeChanger.Themes.DARK : ThemeChanger.Themes.LIGHT);
            }
            catch { }
        }

        private void cboThemes_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ChangeTheme();
        }

        private void rb_Checked(object sender, RoutedEventArgs e)
        {
            ChangeTheme();
        }
    }
}
