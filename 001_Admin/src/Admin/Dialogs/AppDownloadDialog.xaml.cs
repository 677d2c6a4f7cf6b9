/*
 * Lets the user pick a school year and a file path, asks the service for that year's application
 * images as one byte array, and writes the bytes to the chosen path. The constructor fills the
 * year list. The download handler shows the save dialog before any service call, so cancelling it
 * costs no round trip. The completion callback first clears the busy indicator. It then reports a
 * service error, reports that the year has nothing, or writes the file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using Common.Classes;
using Common.Controls;
using MahApps.Metro.Controls;
using Microsoft.Win32;
using Proxy_X.MealApplicationService;

namespace Admin.Dialogs
{
    /// <summary>
    /// Downloads the application images of a school year into a file.
    /// </summary>
    public partial class AppDownloadDialog : MetroWindow
    {
        public AppDownloadDialog()
        {
            InitializeComponent();

            // Preselects the current year. If that year isn't found among the items, SelectedIndex
            // stays -1 and the next lines fall back to the first year, unless the list is empty.
            cboYears.ItemsSource = Statics.Years.ToList();
            cboYears.SelectedItem = Statics.CurrentYear;
            if (cboYears.SelectedIndex < 0 && cboYears.Items.Count > 0)
                cboYears.SelectedIndex = 0;
        }

        private void btnDownload_Click(object sender, RoutedEventArgs e)
        {
            if (Statics.TimedOut)
                return;

            Year year = cboYears.SelectedItem as Year;

            if (year == null)
                return;

            SaveFileDialog sfd = new SaveFileDialog()
            {
                DefaultExt = "zip",
                FileName = "Applications " + year.Name + ".zip",
                Filter = "Zip Files (*.zip)|*.zip|All files (*.*)|*.*",
                FilterIndex = 1
            };

            if (sfd.ShowDialog() != true)
                return;

            MealApplicationServiceClient client = Statics.Client;

            if (client == null)
                return;

            Statics.RaiseBusyRequested(true, "Downloading applications, please wait...");

            // The callback runs after the asynchronous call returns and reuses the year and the
            // path captured from the save dialog.
            client.GetApplicationImagesForYearCompleted += (s, args) =>
            {
                Statics.RaiseBusyRequested(false, string.Empty);

                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service call error downloading applications.");
                    client.Abort();
                    return;
                }

                client.Close();

                // A null or zero-length result means nothing came back for the year, and no file
                // is created in that case.
                if (args.Result == null || args.Result.Length == 0)
                {
                    CustomDialog.Show("There are no applications for " + year.Description + ".", CustomDialog.Icons.Information, CustomDialog.Buttons.OK);
                    return;
                }

                // Write failures, such as a locked file or a denied path, are caught here and
                // handed to the shared error handler instead of escaping the event callback.
                try
                {
                    File.WriteAllBytes(sfd.FileName, args.Result);
                    CustomDialog.Show("Applications downloaded to " + sfd.FileName + ".", CustomDialog.Icons.Information, CustomDialog.Buttons.OK);
                }
                catch (Exception ex)
                {
                    Statics.HandleError(ex, "Error writing the download file.");
                }
            };
            client.GetApplicationImagesForYearAsync(Statics.Username, Statics.Password, year.Name);
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
