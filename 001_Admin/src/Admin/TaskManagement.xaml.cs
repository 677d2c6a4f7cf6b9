/*
 * Lists every task from the meal application service as editable TaskControls and saves them back
 * as one batch. Loading starts in the constructor. The async callback rebuilds the panel in
 * description order and records which task IDs match the mandatory task names, in a static list
 * shared across instances. Any change in a control sets the global dirty flag and enables Save. A
 * successful save clears the flag and asks Statics to repopulate its tasks.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Windows.Controls;
using Admin.Controls;
using Common.Classes;
using Common.Controls;
using Proxy_X.MealApplicationService;
using System.Windows;
using System.Collections.Generic;

namespace Admin
{
    public partial class TaskManagement : UserControl
    {
        /// <summary>
        /// These names are matched against task descriptions with spaces removed, so they must keep
        /// step with the descriptions the service returns.
        /// </summary>
        private enum MandatoryTasks { AdditionalInfoRequired, SupportingDocumentationRequired, ValidTimeFramesRequired, FinalApprovalRequired, FinalDenialRequired, PreArchiveReviewRequired, DirectCertValidationReviewRequired, ArchiveRequired }
        /// <summary>
        /// IDs of tasks whose descriptions match a MandatoryTasks name. The list is replaced on
        /// each load that returns a result, and it is readable from outside this class.
        /// </summary>
        public static List<int> MandatoryTaskValues = new List<int>();

        public TaskManagement()
        {
            InitializeComponent();
            GetAllTasks();
            // Save stays disabled until a TaskControl reports a change. The load callback runs
            // later and leaves this button alone.
            btnSave.IsEnabled = false;
        }

        public void GetAllTasks()
        {
            MealApplicationServiceClient proxy = Statics.Client;
            // Without a client nothing is loaded and no busy indicator is raised.
            if (proxy == null)
                return;

            Statics.RaiseBusyRequested(true, "Getting tasks, please wait...");
            proxy.GetAllTasksCompleted += (s, args) =>
            {
                Statics.RaiseBusyRequested(false, string.Empty);
                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service error getting Tasks.");
                    // An error aborts the channel, while a successful reply closes it.
                    proxy.Abort();
                }
                else
                {
                    proxy.Close();
                    if (args.Result != null)
                    {
                        spMainPaper.Children.Clear();
                        // Example: a task described as "Final Approval Required" becomes
                        // "FinalApprovalRequired", which is defined, so its ID is kept. A null
                        // description becomes empty and never matches.
                        MandatoryTaskValues = args.Result.Where(t => Enum.IsDefined(typeof(MandatoryTasks), (t.Description ?? string.Empty).Replace(" ", string.Empty))).Select(t => t.ID).ToList();
                        // Each rebuilt control is wired to mark the view dirty when it is edited.
                        args.Result.OrderBy(t => t.Description).ToList().ForEach(t =>
                        {
                            TaskControl tc = new TaskControl(t, TaskControl.Modes.Paper);
                            tc.ChangedEvent += taskControl_ChangedEvent;
                            spMainPaper.Children.Add(tc);
                        });
                    }
                    else
                        CustomDialog.Show("Could not get tasks.", CustomDialog.Icons.Warning, CustomDialog.Buttons.OK);
                }
            };

            proxy.GetAllTasksAsync(Statics.Username, Statics.Password);
        }

        private void taskControl_ChangedEvent(object sender, RoutedEventArgs e)
        {
            Statics.IsDirty = true;
            btnSave.IsEnabled = true;
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The task from every TaskControl is sent, not only the changed ones.
                List<TaskControl> taskControls = spMainPaper.Children.OfType<TaskControl>().ToList();

                MealApplicationServiceClient proxy = Statics.Client;
                if (proxy == null)
                    return;

                // The button is disabled while the save is in flight. Every failure path below
                // enables it again so the user can retry.
                btnSave.IsEnabled = false;
                Statics.RaiseBusyRequested(true, "Saving...");
                proxy.SaveAllTasksCompleted += (s, args) =>
                {
                    Statics.RaiseBusyRequested(false, string.Empty);
                    if (args.Error != null)
                    {
                        Statics.HandleError(args.Error, "Service error saving Tasks.");
                        proxy.Abort();
                        btnSave.IsEnabled = true;
                    }
                    else
                    {
                        proxy.Close();
                        if (args.Result)
                        {
                            Statics.IsDirty = false;
                            // Repopulated through Statics after the save succeeds.
                            Statics.PopulateTasks();
                            CustomDialog.Show("Tasks and Rules saved successfully.", CustomDialog.Icons.Information, CustomDialog.Buttons.OK);
                        }
                        else
                        {
                            btnSave.IsEnabled = true;
                            CustomDialog.Show("Could not save tasks.", CustomDialog.Icons.Warning, CustomDialog.Buttons.OK);
                        }
                    }
                };

                proxy.SaveAllTasksAsync(Statics.Username, Statics.Password,
                    new System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.Task>(taskControls.Select(c => c.Task)));
            }
            catch (Exception ex)
            {
                Statics.HandleError(ex, "Error saving Tasks.");
                btnSave.IsEnabled = true;
            }
        }
    }
}
