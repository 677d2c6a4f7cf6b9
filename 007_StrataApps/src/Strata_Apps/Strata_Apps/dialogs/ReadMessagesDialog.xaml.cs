namespace MealApplications.Dialogs
{
    using Common.Classes;
    using Common.Controls;
    using Proxy_X.MealApplicationService;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for ReadMessagesDialog.xaml
    /// </summary>
    public partial class ReadMessagesDialog : MahApps.Metro.Controls.MetroWindow
    {
        /// <summary>
        /// Instance variable that is used to indicate whether or not to override closing.
        /// </summary>
        private bool _overrideClosing = false;

        /// <summary>
        /// Instance variable that is used to identify all message IDs that have been read.
        /// </summary>
        private List<int> _readMessages = new List<int>();

        /// <summary>
        /// Instance variable that is used to identify all message IDs that are unread.
        /// </summary>
        private List<int> _unreadMessages = new List<int>();

        /// <summary>
        /// Instantiates a new instance of the ReadMessagesDialog.
        /// </summary>
        public ReadMessagesDialog()
        {
            InitializeComponent();

            GetMessages();
        }

        /// <summary>
        /// Gets the messages for the current user.
        /// </summary>
        public void GetMessages()
        {
            MealApplicationServiceClient client = Statics.Client;

            if (client == null)
                return;

            client.GetDistrictMessagesCompleted += (s, args) =>
            {
                // On error, or when no messages come back, the grid keeps no items and
                // MessageStatus reports "0" and "0".
                if (args.Error != null)
                    return;

                ObservableCollection<Message> col = args.Result;

                if (col.Count > 0)
                {
                    // Newest first. Selecting index 0 raises SelectionChanged, which enables or
                    // disables the mark-as-unread button.
                    this.dgMessages.ItemsSource = col.OrderByDescending(m => m.Date);
                    this.dgMessages.SelectedIndex = 0;
                }
            };

            client.GetDistrictMessagesAsync(
                Statics.Username,
                Statics.Password);
        }

        /// <summary>
        /// Gets underlying KeyValuePair for count of messages and count of unread messages.
        /// </summary>
        public KeyValuePair<string, string> MessageStatus
        {
            // Key is the total message count and Value is the unread count, both as strings.
            get
            {
                if (this.dgMessages.ItemsSource == null)
                    return new KeyValuePair<string, string>("0", "0");

                IEnumerable<Message> col = this.dgMessages.ItemsSource.Cast<Message>();

                return new KeyValuePair<string, string>(col.Count().ToString(), col.Count(m => !m.IsRead).ToString());
            }
        }

        #region Private Methods And Event Handlers

        /// <summary>
        /// Event handler that is raised when the close button is clicked. Prompts to mark unread message
        /// as read.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">RoutedEventArgs</param>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            ClosePrompt();
        }

        /// <summary>
        /// Event handler that is raised when the selected item on the data grid changes.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">SelectionChangedEventArgs</param>
        private void dgMessages_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Message selectedMessage = this.dgMessages.SelectedItem as Message;

            if (selectedMessage != null)
                this.btnMarkAsUnread.IsEnabled = selectedMessage.MarkedUnread || selectedMessage.IsRead;

            // The first selection has no removed item. Later, moving away from a message marks it
            // read unless the user marked it unread.
            if (e.RemovedItems.Count == 0)
                return;

            Message removed = e.RemovedItems[0] as Message;

            if (removed.MarkedUnread)
                return;

            // The two ID lists stay disjoint: an ID is in at most one, and the most recent action
            // wins.
            removed.IsRead = true;

            if (!this._readMessages.Contains(removed.ID))
                this._readMessages.Add(removed.ID);

            if (this._unreadMessages.Contains(removed.ID))
                this._unreadMessages.Remove(removed.ID);
        }

        /// <summary>
        /// Event handler that is raised when the user clicks the mark as unread button.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">RoutedEventArgs</param>
        private void btnMarkAsUnread_Click(object sender, RoutedEventArgs e)
        {
            Message currentItem = this.dgMessages.SelectedItem as Message;

            if (currentItem == null)
                return;

            currentItem.IsRead = false;
            // MarkedUnread keeps both the move-away logic and the close prompt from turning the
            // message back to read.
            currentItem.MarkedUnread = true;

            if (this._readMessages.Contains(currentItem.ID))
                this._readMessages.Remove(currentItem.ID);

            if (!this._unreadMessages.Contains(currentItem.ID))
                this._unreadMessages.Add(currentItem.ID);

            this.btnMarkAsUnread.IsEnabled = false;
        }

        /// <summary>
        /// Method is raised when the window is closing
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">CancelEventArgs</param>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // ClosePrompt sets the flag before setting DialogResult. That close raises Closing
            // again, and the flag stops a second prompt and save.
            if (!this._overrideClosing)
                ClosePrompt();
        }

        /// <summary>
        /// Method that is used to save any changes that may have occurred.
        /// </summary>
        private void Save()
        {
            // Nothing is sent when no state changed. The update is fire-and-forget, with no
            // completion handler, so failures are not reported.
            if (this._unreadMessages.Count > 0 || this._readMessages.Count > 0)
            {
                MealApplicationServiceClient client = Statics.Client;

                if (client == null)
                    return;

                client.UpdateDistrictMessagesAsync(
                    Statics.Username,
                    Statics.Password,
                    new ObservableCollection<int>(this._unreadMessages),
                    new ObservableCollection<int>(this._readMessages));
            }
        }

        /// <summary>
        /// Method that prompts the user to mark the unread message as read.
        /// </summary>
        private void ClosePrompt()
        {
            this._overrideClosing = true;
            Message currentMessage = this.dgMessages.SelectedItem as Message;

            // Only the selected message is asked about, because it has not yet been moved away
            // from and so is not marked read.
            if (currentMessage != null && !currentMessage.MarkedUnread && !currentMessage.IsRead)
            {
                CustomDialog dialog = new CustomDialog(
                    "Do you wish to mark this message read?",
                    CustomDialog.Icons.Question,
                    CustomDialog.Buttons.YesNo);
                dialog.ShowDialog();

                if (dialog.CustomDialogResult == CustomDialog.Result.Yes)
                {
                    currentMessage.IsRead = true;

                    if (!this._readMessages.Contains(currentMessage.ID))
                        this._readMessages.Add(currentMessage.ID);

                    if (this._unreadMessages.Contains(currentMessage.ID))
                        this._unreadMessages.Remove(currentMessage.ID);
                }
            }

            this.Save();

            // Setting DialogResult closes the window. WPF allows this only when the window was
            // opened with ShowDialog.
            this.DialogResult = true;
        }

        #endregion
    }
}
