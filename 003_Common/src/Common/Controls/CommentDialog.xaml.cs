/*
 * Lists a note's comments oldest first and, on OK, turns the trimmed text into a new Comment
 * stamped with the current time and Statics.UserID. DialogResult true means NewComment is set;
 * otherwise it stays null. The second constructor adds a message above the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Common.Classes;
using Proxy_X.MealApplicationService;

namespace Common.Controls
{
    /// <summary>
    /// Shows the comments of a note and takes a new one (NewComment) from the user.
    /// </summary>
    public partial class CommentDialog : MahApps.Metro.Controls.MetroWindow
    {
        public Comment NewComment { get; private set; }

        public CommentDialog(List<Comment> comments)
        {
            InitializeComponent();

            lbComments.ItemsSource = comments.OrderBy(c => c.DateTimeOffset).ToList();
            // An empty list hides the comment list altogether.
            lbComments.Visibility = comments.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
            // Focus is set on Loaded, after the window's visual tree exists.
            Loaded += (s, e) => txtComment.Focus();
        }

        public CommentDialog(List<Comment> comments, string message)
            : this(comments)
        {
            lblMessage.Text = message;
            lblMessage.Visibility = Visibility.Visible;
        }

        private void txtComment_TextChanged(object sender, TextChangedEventArgs e)
        {
            // OK is enabled only while the text has a character other than white space.
            btnOK.IsEnabled = !string.IsNullOrWhiteSpace(txtComment.Text);
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            NewComment = new Comment
            {
                Text = txtComment.Text.Trim(),
                DateTimeOffset = DateTimeOffset.Now,
                UserID = Statics.UserID
            };
            DialogResult = true;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
