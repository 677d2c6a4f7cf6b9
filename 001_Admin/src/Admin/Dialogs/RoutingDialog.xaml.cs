/*
 * Loads the students currently in a chosen state and moves a chosen set of them into another state
 * through the service. Loading groups the students by batch ID or by application ID, as the radio
 * buttons choose, and adds one StudentManagementControl per group, sorted by key. Routing collects
 * the rows of every selected group and confirms the count with the user. It then sends the student
 * IDs keyed by application ID and reloads the source state afterwards.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Admin.Controls;
using Common.Classes;
using Common.Controls;
using MahApps.Metro.Controls;
using Proxy_X.MealApplicationService;

namespace Admin.Dialogs
{
    /// <summary>
    /// Routes the students of a state, by batch or by application, to another state.
    /// </summary>
    public partial class RoutingDialog : MetroWindow
    {
        public RoutingDialog()
        {
            InitializeComponent();

            // Both combo boxes list every States value sorted by name, not by numeric value. Each
            // item keeps the enum value in Tag and the name passed through AddSpaces in Content.
            Enum.GetValues(typeof(States)).Cast<States>().OrderBy(s => s.ToString()).ToList().ForEach(s =>
            {
                cboState.Items.Add(new ComboBoxItem() { Content = s.ToString().AddSpaces(), Tag = s });
                cboRouteTo.Items.Add(new ComboBoxItem() { Content = s.ToString().AddSpaces(), Tag = s });
            });
            // Both boxes start on the first name alphabetically, so by default the source and
            // target are the same state.
            cboState.SelectedIndex = 0;
            cboRouteTo.SelectedIndex = 0;
        }

        private void btnLoad_Click(object sender, RoutedEventArgs e)
        {
            if (Statics.TimedOut)
                return;

            MealApplicationServiceClient client = Statics.Client;

            if (client == null)
                return;

            // Read before the call and captured by the callback, so the rows are grouped the way
            // the radio buttons stood when Load was clicked, even if they change while waiting.
            StudentManagementControl.Grouping grouping = rbBatch.IsChecked.Value ? StudentManagementControl.Grouping.BatchId : StudentManagementControl.Grouping.ApplicationID;

            Statics.RaiseBusyRequested(true, "Getting students...");

            client.GetManageStudentsRoutingCompleted += (s, args) =>
            {
                Statics.RaiseBusyRequested(false, string.Empty);

                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service call error getting students to route.");
                    client.Abort();
                    return;
                }

                client.Close();

                // Cleared before the empty check, so a state with no students leaves no groups
                // from an earlier load on screen.
                spStudents.Children.Clear();

                if (args.Result == null || args.Result.Count == 0)
                {
                    CustomDialog.Show("There are no students in this state.", CustomDialog.Icons.Information, CustomDialog.Buttons.OK);
                    return;
                }

                // Example: rows with batch IDs 7, 3 and 7 give two controls, batch 3 first and
                // then batch 7 holding two rows.
                args.Result.GroupBy(r => grouping == StudentManagementControl.Grouping.BatchId ? r.BatchID : r.ApplicationID)
                    .OrderBy(g => g.Key)
                    .ToList()
                    .ForEach(g => spStudents.Children.Add(new StudentManagementControl(g.ToList(), grouping)));
            };
            // The source state is read from the selected item's Tag and cast back to States.
            client.GetManageStudentsRoutingAsync(Statics.Username, Statics.Password, Statics.UserID.ToString(), (States)(cboState.SelectedItem as ComboBoxItem).Tag);
        }

        private void btnRoute_Click(object sender, RoutedEventArgs e)
        {
            if (Statics.TimedOut)
                return;

            // Flattens the Source rows of every selected control into one list; the count shown in
            // the prompt is this list's length.
            List<ManageStudentsRouting> selected = spStudents.Children.Cast<StudentManagementControl>().Where(c => c.IsSelected).SelectMany(c => c.Source).ToList();

            if (selected.Count == 0)
            {
                CustomDialog.Show("Please select the students to route.", CustomDialog.Icons.Information, CustomDialog.Buttons.OK);
                return;
            }

            // Captured here so the confirmation and the completion message name the target that
            // was chosen when Route was clicked.
            States routeTo = (States)(cboRouteTo.SelectedItem as ComboBoxItem).Tag;

            CustomDialog dialog = new CustomDialog("Are you sure you wish to route " + selected.Count + " student(s) to " + routeTo.ToString().AddSpaces() + "?", CustomDialog.Icons.Question, CustomDialog.Buttons.YesNo);
            dialog.ShowDialog();

            if (dialog.CustomDialogResult != CustomDialog.Result.Yes)
                return;

            // Groups the rows by application: rows (app 10, student 1), (app 10, student 2) and
            // (app 12, student 5) become {10: [1, 2], 12: [5]}.
            Dictionary<int, ObservableCollection<int>> ids = selected.GroupBy(r => r.ApplicationID).ToDictionary(g => g.Key, g => new ObservableCollection<int>(g.Select(r => r.StudentID)));

            MealApplicationServiceClient client = Statics.Client;

            if (client == null)
                return;

            Statics.RaiseBusyRequested(true, "Routing students...");

            client.RouteStudentManagementCompleted += (s, args) =>
            {
                Statics.RaiseBusyRequested(false, string.Empty);

                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service call error routing students.");
                    client.Abort();
                    return;
                }

                client.Close();

                // The message shows the count returned by the service, which can differ from the
                // count the user confirmed.
                CustomDialog.Show(args.Result + " student(s) routed to " + routeTo.ToString().AddSpaces() + ".", CustomDialog.Icons.Information, CustomDialog.Buttons.OK);
                // Reloads using the current source state and grouping controls. The null sender
                // and args are never read by the handler.
                btnLoad_Click(null, null);
            };
            // DateTimeOffset.Now sends this machine's local time together with its UTC offset.
            client.RouteStudentManagementAsync(Statics.Username, Statics.Password, Statics.UserID.ToString(), ids, routeTo, DateTimeOffset.Now);
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
