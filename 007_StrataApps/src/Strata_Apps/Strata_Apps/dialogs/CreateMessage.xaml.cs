/*
 * Lets the user write a message and address it to districts, or open an existing message for
 * viewing. District names arrive asynchronously from the shared service client and appear as
 * checkboxes in spDistricts. The selected districts are copied into spTo as TextBlocks whose Tag
 * holds the district ID. Save reads recipients only from spTo, so new checkbox choices take effect
 * only after OK copies them there. The constructor that takes a message fills in its fields and
 * hides Save until something is edited.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Common.Classes;
using Common.Controls;
using Proxy_X.MealApplicationService;

namespace MealApplications.Dialogs
{
    public partial class CreateMessage
    {

        /// <summary>
        /// Maps district ID to district name. It stays null until the service reply arrives.
        /// </summary>
        Dictionary<int, string> _districts;

        /// <summary>
        /// A blank message when composing, replaced by the caller's message when viewing. An ID of
        /// 0 means no districts are pre-checked.
        /// </summary>
        Message _message = new Message();
         
        public CreateMessage()
        {
            InitializeComponent();
            PopulateDistricts();
        }

        public CreateMessage(Message message)
        {
            InitializeComponent();
            _message = message;
            txtSubject.Text = message.Subject;
            txtBody.Text = message.Body;
            chkImportant.IsChecked = message.IsHighImportance;
            // Save stays hidden until an edit handler below makes it visible again.
            btnSave.Visibility = Visibility.Collapsed;
            PopulateDistricts();
        }

        void PopulateDistricts()
        {
            var client = Statics.Client;
            if (client == null)
                return;

            // The handler is attached before the async call starts so the reply is not missed.
            client.GetAllDistrictsLiteCompleted += (s, args) =>
            {
                if (args.Error != null)
                {
                    client.Abort();
                    Statics.HandleError(args.Error, "Error getting districts");
                }
                else
                {
                    _districts = args.Result;

                    // After clearing, spTo holds only the districts already assigned to the
                    // message.
                    spTo.Children.Clear();

                    // Districts are listed by name. For example, {3:"North", 1:"East"} gives East
                    // first, then North.
                    _districts.OrderBy(kvp => kvp.Value).ToList().ForEach(kvp =>
                    {
                        // Assigned districts start checked and also get a matching spTo entry.
                        // Saving without reopening the selector therefore keeps the same recipient
                        // IDs.
                        if (_message.ID != 0 && _message.AssignedDistrictIDs.Contains(kvp.Key))
                        {
                            var cb = new CheckBox() { Content = kvp.Value, Tag = kvp.Key, Margin = new Thickness(5, 5, 5, 5), IsChecked = true };
                            spDistricts.Children.Add(cb);
                            spTo.Children.Add(new TextBlock() { Text = kvp.Value + "; ", Tag = cb.Tag });
                        }
                        else
                            spDistricts.Children.Add(new CheckBox() { Content = kvp.Value, Tag = kvp.Key, Margin = new Thickness(5, 5, 5, 5) });
                    });
                }
            };

            client.GetAllDistrictsLiteAsync(Statics.Username, Statics.Password);
        }

        void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // A read-only view closes with true and no prompt. Otherwise the user is asked to
            // confirm, and answering No leaves the dialog open.
            if (txtBody.IsReadOnly)
                DialogResult = true;
            else
            {
                var dlg = new CustomDialog("Are you sure you wish to cancel composing this message?", CustomDialog.Icons.Question, CustomDialog.Buttons.YesNo);
                dlg.ShowDialog();
                if (dlg.CustomDialogResult == CustomDialog.Result.Yes)
                    DialogResult = false;
            }
        }

        void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Checks run in order, and only the first missing item is reported. An empty spTo
            // means OK was never pressed with any box checked and the message had no pre-assigned
            // districts.
            if (string.IsNullOrEmpty(txtSubject.Text))
                CustomDialog.Show("Please enter a subject for the message.", CustomDialog.Icons.OK, CustomDialog.Buttons.OK);
            else if (string.IsNullOrEmpty(txtBody.Text))
                CustomDialog.Show("Please enter a body for the message.", CustomDialog.Icons.OK, CustomDialog.Buttons.OK);
            else if (spTo.Children.Count == 0)
                CustomDialog.Show("Please select at least one District to send the message to.", CustomDialog.Icons.OK, CustomDialog.Buttons.OK);
            else
            {
                var client = Statics.Client;
                if (client == null)
                    return;

                _message.Body = txtBody.Text;
                _message.Subject = txtSubject.Text;
                _message.IsHighImportance = chkImportant.IsChecked.Value;
                // Each Tag holds the boxed int key from the districts map, and Convert.ToInt32
                // turns it back into the ID.
                _message.AssignedDistrictIDs = new ObservableCollection<int>(spTo.Children.Cast<TextBlock>().Select(tb => Convert.ToInt32(tb.Tag)));
                // Disabling Save stops a second submission while the request is pending.
                btnSave.IsEnabled = false;

                client.SaveMessageCompleted += (s, args) =>
                {
                    if (args.Error != null)
                    {
                        client.Abort();
                        Statics.HandleError(args.Error, "Error saving message.");
                    }
                    else if (args.Result)
                    {
                        CustomDialog.Show("Message sent successfully.", CustomDialog.Icons.Thumbs, CustomDialog.Buttons.OK);
                        DialogResult = true;
                    }
                    else
                        CustomDialog.Show("Failed to send message.", CustomDialog.Icons.Error, CustomDialog.Buttons.OK);
                };

                client.SaveMessageAsync(Statics.Username, Statics.Password, _message);
            }
        }

        void btnSelectDistricts_Click(object sender, RoutedEventArgs e)
        {
            // Only shows the selector. Nothing reaches spTo until OK is pressed.
            gridDistricts.Visibility = Visibility.Visible;
        }

        void btnOK_Click(object sender, RoutedEventArgs e)
        {
            spTo.Children.Clear();
            // Rebuilds spTo from the checked boxes. For example, checking East (1) and North (3)
            // gives "East; North; " with Tags 1 and 3.
            spDistricts.Children.Cast<CheckBox>().Where(cb => cb.IsChecked.Value).ToList().ForEach(cb => spTo.Children.Add(new TextBlock() { Text = cb.Content + "; ", Tag = cb.Tag }));
            gridDistricts.Visibility = Visibility.Collapsed;
            // Recipients may have changed, so Save is offered again.
            btnSave.Visibility = Visibility.Visible;
        }

        void chkSelectAll_Checked(object sender, RoutedEventArgs e)
        {
            spDistricts.Children.Cast<CheckBox>().ToList().ForEach(cb => cb.IsChecked = true);
        }

        void chkSelectAll_Unchecked(object sender, RoutedEventArgs e)
        {
            // Unchecking Select All also clears boxes that were ticked one by one.
            spDistricts.Children.Cast<CheckBox>().ToList().ForEach(cb => cb.IsChecked = false);
        }

        private void txtSubject_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Any edit reveals the Save button that the viewing constructor hid.
            btnSave.Visibility = Visibility.Visible;
        }

        private void txtBody_TextChanged(object sender, TextChangedEventArgs e)
        {
            btnSave.Visibility = Visibility.Visible;
        }

        private void chkImportant_Unchecked(object sender, RoutedEventArgs e)
        {
            btnSave.Visibility = Visibility.Visible;
        }

        private void chkImportant_Checked(object sender, RoutedEventArgs e)
        {
            btnSave.Visibility = Visibility.Visible;
        }

    }
}
