/*
 * Schedules an uploaded file as an update for one module. On load, the service's module list fills
 * the combo, where each item pairs a module with a version string that is copied into the version
 * box. Choosing a file enables Save. Save reads the whole file into memory and joins the date and
 * time pickers into one local time. It then sends the module, version text, file bytes and the UTC
 * time. Each service callback is attached before its async call and closes the client on success
 * or aborts it on error.
 */
namespace MealApplications.Dialogs
{
    using Common.Classes;
    using Common.Controls;
    using Proxy_X.UpdateService;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Windows;
    using System.Windows.Controls;

    public partial class Updates : MahApps.Metro.Controls.MetroWindow
    {
        /// <summary>
        /// Set by btnUpload_Click and cleared after a completed upload. While it is null, Save only
        /// prompts for a file.
        /// </summary>
        private FileInfo _selectedFile = null;

        public Updates()
        {
            this.InitializeComponent();

            this.SetDateControls();
        }

        private void SetDateControls()
        {
            // The default schedule is tomorrow.
            DateTime now = DateTime.Now.AddDays(1);

            this.dpUpdateDate.SelectedDate = now;

            // A literal 3 AM is appended and parsed, and only its TimeOfDay is kept, so the time
            // picker starts at 03:00 whatever the current time is.
            string newDate = String.Format("{0:MM/dd/yyyy}", now);
            newDate += " 3:00:00 AM";
            DateTime updateTime = DateTime.Parse(newDate, CultureInfo.InvariantCulture);

            this.tpUpdateTime.SelectedTime = updateTime.TimeOfDay;
        }

        #region Private Methods And Event Handlers

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            UpdatesServiceClient client = Statics.UpdatesClient;
            // On success the result becomes the combo's items. On error the message is shown, the
            // client is aborted and the combo stays empty.
            client.GetAllUpdatesCompleted += (s, args) =>
                {
                    if (args.Error != null)
                    {
                        Statics.HandleError(args.Error, "There was an error retrieving the updates.");
                        client.Abort();
                    }
                    else
                    {
                        client.Close();
                        this.cboModules.ItemsSource = args.Result;
                    }
                };

            client.GetAllUpdatesAsync(Statics.Username, Statics.Password);
        }

        private void cboModules_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // An empty version string leaves txtVersion unchanged, so the text from the previous
            // module remains.
            var selectedItem = (KeyValuePair<Modules, string>)this.cboModules.SelectedItem;

            if (String.IsNullOrEmpty(selectedItem.Value))
                return;

            this.txtVersion.Text = selectedItem.Value;
        }

        /// <summary>
        /// Event handler that is raised when the cancel button is clicked.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">RoutedEventArgs</param>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// Event handler that is raised when the save button is clicked.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">RoutedEventArgs</param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (this._selectedFile == null)
            {
                CustomDialog.Show("Please select a file to upload.");
                return;
            }

            // This guards against no selection, because a null SelectedItem is not a KeyValuePair
            // and would fail the unboxing cast.
            if (!(this.cboModules.SelectedItem is KeyValuePair<Modules, string>))
                return;

            var selectedItem = (KeyValuePair<Modules, string>)this.cboModules.SelectedItem;

            if (String.IsNullOrEmpty(selectedItem.Value))
                return;

            // A 03:00 TimeSpan formats as "03:00:00", giving "MM/dd/yyyy 03:00:00". That string is
            // parsed invariantly as a local time and is converted to UTC when sent.
            TimeSpan timeInMs = this.tpUpdateTime.SelectedTime.Value;
            string date = String.Format(CultureInfo.InvariantCulture, "{0:MM/dd/yyyy}", this.dpUpdateDate.SelectedDate);
            string newDate = date + " " + timeInMs;

            DateTime dateTime = DateTime.Parse(newDate, CultureInfo.InvariantCulture);

            this.progress.Visibility = Visibility.Visible;

            UpdatesServiceClient client = Statics.UpdatesClient;
            // On success, the selected file is cleared and Save is disabled, so a new file must be
            // picked before another upload. After an error, the file is kept and Save stays
            // enabled.
            client.CreateUpdateCompleted += (s, args) =>
                {
                    this.progress.Visibility = Visibility.Hidden;

                    if (args.Error != null)
                    {
                        Statics.HandleError(args.Error, "There was an error retrieving the updates.");
                        client.Abort();
                    }
                    else
                    {
                        client.Close();

                        if (args.Result)
                            CustomDialog.Show("Module update uploaded.", CustomDialog.Icons.Information);
                        else
                            CustomDialog.Show("Failed to upload update.", CustomDialog.Icons.Error);

                        this._selectedFile = null;
                        this.btnSave.IsEnabled = false;
                    }
                };

            // The buffer is sized from FileInfo.Length, and the file is read with a single Read
            // call.
            byte[] file = new byte[this._selectedFile.Length];

            using (Stream fs = this._selectedFile.OpenRead())
            {
                fs.Read(file, 0, file.Length);
            }

            client.CreateUpdateAsync(Statics.Username,
                Statics.Password,
                selectedItem.Key,
                this.txtVersion.Text,
                file,
                dateTime.ToUniversalTime());
        }

        private void btnUpload_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new Microsoft.Win32.OpenFileDialog();
            dialog.Multiselect = false;
            dialog.Filter = "All files (*.*)|*.*";
            var result = dialog.ShowDialog();

            // ShowDialog returns a nullable bool, and only a true result records the file and
            // enables Save.
            if (result != null && result.Value)
            {
                this.btnSave.IsEnabled = true;
                this._selectedFile = new FileInfo(dialog.FileName);
            }
        }

        #endregion
    }
}
