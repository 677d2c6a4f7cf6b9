/*
 * Shows service-side history records for a non-empty list of individuals, one individual at a
 * time. The constructor subscribes to the session timeout, rejects an empty list and starts an
 * asynchronous fetch. The fetch covers all of the individuals' IDs under the application ID of the
 * first non-null entry. When it succeeds, the records are kept and the individuals are bound to a
 * combo box sorted by first name. Each selection then filters the grid from the kept records.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using Common.Classes;
using Proxy_X.MealApplicationService;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Common.Controls
{
    public partial class IndividualHistoryDialog : MahApps.Metro.Controls.MetroWindow
    {
        private int _appID = 0;
        private List<Individual> _studentsList;
        private List<IndividualHistory> _studentsHistoryList;

        public IndividualHistoryDialog(List<Individual> students)
        {
            
            InitializeComponent();

            Statics.TimeoutExpired += Statics_TimeoutExpired;

            if (students.Count < 1)
                throw new Exception("Student list is empty");

            _studentsList = students;

            GetIndividualHistories();
            
        }

        private void Statics_TimeoutExpired(object sender, EventArgs e)
        {
            // Unsubscribes before closing so the static event no longer holds a reference to this
            // window.
            Statics.TimeoutExpired -= Statics_TimeoutExpired;
            Close();
        }

        private void GetIndividualHistories()
        {

            ObservableCollection<int> idList = new ObservableCollection<int>();
            _studentsList.ForEach(s => idList.Add(s.ID));
            var app = _studentsList.FirstOrDefault(s => s != null);
            int appID = app.ApplicationID;
            this._appID = appID;

            var proxy = Statics.Client;
            if (proxy == null) return;

            // The handler is attached to the shared client each time this runs; the proxy is
            // aborted after a fault and closed after a reply.
            proxy.GetIndividualHistoriesCompleted += (s, args) =>
            {
                if (args.Error != null)
                {
                    Common.Classes.Statics.HandleError(args.Error, "Service error getting Individual History.");
                    proxy.Abort();
                }
                else
                {
                    proxy.Close();

                    if (args.Result != null)
                    {
                        this._studentsHistoryList = args.Result.ToList();
                        PopulateUI();
                    }
                    else
                        CustomDialog.Show("Could not retrieve Individual History records.", CustomDialog.Icons.Error, CustomDialog.Buttons.OK);
                }
            };


            proxy.GetIndividualHistoriesAsync(Statics.Username, Statics.Password, idList, appID);
        }

        private void PopulateUI()
        {
            cboStudents.ItemsSource = this._studentsList.OrderBy(sl => sl.FirstName);
            // Selecting the first entry raises SelectionChanged, which fills the grid for that
            // individual.
            cboStudents.SelectedIndex = 0;
        }

        #region Click events
        private void btnClose_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Setting DialogResult closes a window that was shown with ShowDialog.
            this.DialogResult = true;
        }
        #endregion

        private void cboStudents_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            var selected = cboStudents.SelectedItem as Individual;
            if (selected == null)
                return;

            // Besides the selected individual's own records, any record whose IndividualID equals
            // the application ID is shown for every selection.
            this.dgIndividualHistory.ItemsSource = this._studentsHistoryList.Where(sl => sl.IndividualID == selected.ID || sl.IndividualID == this._appID);
        }

    }
}
