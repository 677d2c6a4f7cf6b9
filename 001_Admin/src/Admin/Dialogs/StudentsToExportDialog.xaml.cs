/*
 * Moves a fixed set of students into the Export state with one service call. The constructor
 * copies the students into the grid's list, with null giving none, and enables Move only when
 * there is at least one. Move sends their IDs with the user ID and the current time, then reports
 * the count the service returns and sets DialogResult true.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using Common.Classes;
using Common.Controls;
using MahApps.Metro.Controls;
using Proxy_X.MealApplicationService;

namespace Admin.Dialogs
{
    /// <summary>
    /// Moves the students of an application that were held back from export into the export.
    /// DialogResult is true when they were moved.
    /// </summary>
    public partial class StudentsToExportDialog : MetroWindow
    {
        private List<SearchResultStudent> _students;

        public StudentsToExportDialog(IEnumerable<SearchResultStudent> students)
        {
            InitializeComponent();

            _students = (students ?? Enumerable.Empty<SearchResultStudent>()).ToList();
            dgStudents.ItemsSource = _students;
            btnMove.IsEnabled = _students.Count > 0;
        }

        private void btnMove_Click(object sender, RoutedEventArgs e)
        {
            // Nothing is sent when the session has timed out or no service client is available.
            if (Statics.TimedOut)
                return;

            MealApplicationServiceClient client = Statics.Client;

            if (client == null)
                return;

            Statics.RaiseBusyRequested(true, "Moving students...");

            // The busy indicator is cleared first so that it ends on both failure and success. On
            // failure the client is aborted and the dialog stays open.
            client.RouteStudentsByStudentIDsCompleted += (s, args) =>
            {
                Statics.RaiseBusyRequested(false, string.Empty);

                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service call error moving students to Export.");
                    client.Abort();
                    return;
                }

                client.Close();

                // The count shown is the one the service returns, not the number of IDs sent.
                CustomDialog.Show(args.Result + " student(s) moved to Export.", CustomDialog.Icons.Information, CustomDialog.Buttons.OK);
                DialogResult = true;
            };
            client.RouteStudentsByStudentIDsAsync(Statics.Username, Statics.Password, Statics.UserID.ToString(), new ObservableCollection<int>(_students.Select(st => st.ID)), States.Export, DateTimeOffset.Now);
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
