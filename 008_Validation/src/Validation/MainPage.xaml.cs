/*
 * Runs the validation screen for meal applications. On load it reads the prioritize-online setting
 * and starts a chain of service loads: tasks, then the student lookup, then the next application.
 * Each step uses a handler that unsubscribes itself before going on. When an application arrives
 * its form is fetched: online forms go to appEditor, while paper forms show the first image and
 * build an ordered list of task controls that share the fetched application and a fresh copy from
 * InitializeApplication. LoadNextTask and LoadPreviousTask move through that list, skipping tasks
 * that do not apply. The Complete event saves the application and fetches the next one, while
 * notes, previous-application lookups and the application lock run alongside.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Validation.Classes;
using Validation.Tasks;
using ImageViewer;
using System.Windows.Media.Animation;
using System.Windows.Input;
using Validation.Controls;
using Common.Controls;
using Common.Classes;
using System.Text;
using MealApplicationService = Proxy_X.MealApplicationService;

namespace Validation
{
    public partial class MainPage : UserControl
    {
        /// <summary>
        /// Backing field for ShowNotes; UserControl_Unloaded sets it to true directly, without
        /// running the setter's button sync or RefreshNotes.
        /// </summary>
        private bool _showNotes = false;
        /// <summary>
        /// Set by LoadNextTask when moving past a NotApplyTask, from that task's DidNotApply. Reset
        /// to false for each application in LoadApplication, copied into every task by
        /// InitializeCurrentTask, and read by ShouldSkipTask.
        /// </summary>
        private bool _didNotApply
        {
            get;
            set;
        }

        /// <summary>
        /// Set in Statics_FormRequested from form.IsOnline; the Shift+B and Enter shortcuts act
        /// only when this is Paper, and it is passed to the hotkeys dialog.
        /// </summary>
        private MealApplicationService.ApplicationSourceType _appSource = MealApplicationService.ApplicationSourceType.Paper;
        /// <summary>
        /// The application as fetched from the service. It is null before the first fetch and after
        /// currentTask_Complete; DeleteApplication, UnlockApp and UserControl_Unloaded check for
        /// that.
        /// </summary>
        private MealApplicationService.Application _currentApp = null;
        /// <summary>
        /// Task controls for a paper application in screen order; navigation uses list positions,
        /// so the order of the Add calls in Statics_FormRequested is the order the user sees.
        /// </summary>
        private List<TaskBase> _taskList = new List<TaskBase>();
        /// <summary>
        /// Null means navigation has not started: IndexOf(null) returns -1, so LoadNextTask's
        /// ++index lands on the first task.
        /// </summary>
        private TaskBase _currentTask = null;
        /// <summary>
        /// Keys are IDs of other applications found for this application's students; values are the
        /// student numbers linked to each ID. Removing a student can leave a key with an empty
        /// list, which is why every count filters on Value.Count &gt; 0.
        /// </summary>
        private Dictionary<int, List<string>> _previousApplications = new Dictionary<int, List<string>>();
        /// <summary>
        /// Raw text of the prioritize_online user setting, compared case-insensitively to "Yes"
        /// wherever it is used.
        /// </summary>
        private string _prioritizeOnline = string.Empty;
        public MainPage()
        {
            InitializeComponent();
            // Releases the server-side lock on whatever application is open when the dispatcher
            // shuts down; UnlockApp does nothing once _currentApp is null.
            Dispatcher.ShutdownStarted += (s, args) => { UnlockApp(); };
        }
        /// <summary>
        /// Second step of the load chain. The handler is attached before PopulateStudentInfo so a
        /// completion raised during that call still reaches it.
        /// </summary>
        private void GetStudentLookup()
        {
            Statics.RaiseBusyRequested(true, "Loading Student Lookup...");
            Statics.StudentLookupLoaded += Statics_StudentLookupLoaded;
            Statics.PopulateStudentInfo();
        }
        /// <summary>
        /// First step of the load chain, started from UserControl_Loaded; completion continues in
        /// Statics_TasksPopulated.
        /// </summary>
        private void GetTasks()
        {
            Statics.RaiseBusyRequested(true, "Populating Tasks...");
            Statics.TasksPopulated += Statics_TasksPopulated;
            Statics.PopulateTasks();
        }
        private void Statics_TasksPopulated(object sender, EventArgs e)
        {
            // Unsubscribing first makes the handler one-shot, so a later TasksPopulated raise does
            // not restart the chain.
            Statics.TasksPopulated -= Statics_TasksPopulated;
            GetStudentLookup();
        }
        /// <summary>
        /// An empty lookup stops the workflow and returns to the home page; a non-empty lookup goes
        /// on to fetch an application. A null lookup takes neither branch.
        /// </summary>
        private void Statics_StudentLookupLoaded(object sender, EventArgs e)
        {
            Statics.StudentLookupLoaded -= Statics_StudentLookupLoaded;
            if (Statics.StudentLookup != null)
            {
                if (Statics.StudentLookup.Count == 0)
                {
                    CustomDialog.Show("There are no students in the student lookup. Please contact Contoso support for assistance.", CustomDialog.Icons.None, CustomDialog.Buttons.OK);
                    Statics.RaiseBusyRequested(false, string.Empty);
                    Statics.RaiseUserRequestedHomePage();
                }
                else
                {
                    Statics.RaiseBusyRequested(true, "Please wait...");
                    GetNextApplication();
                }
            }
        }
        /// <summary>
        /// The setter keeps the toggle button in step with the value and redraws the image notes at
        /// once.
        /// </summary>
        private bool ShowNotes
        {
            get
            {
                return _showNotes;
            }
            set
            {
                _showNotes = value;
                btnToggleNotes.IsChecked = value;
                RefreshNotes();
            }
        }
        /// <summary>
        /// The handler receives the fetched form as the event's sender rather than in the event
        /// args.
        /// </summary>
        private void LoadForm(int formID)
        {
            Statics.RaiseBusyRequested(true, "Getting Form...");
            Statics.FormRequested += Statics_FormRequested;
            Statics.GetForm(formID);
        }
        /// <summary>
        /// Starts monitoring the application, then branches on form.IsOnline. Online forms are
        /// handed to appEditor whole; paper forms build the task list and load the first task that
        /// applies. The busy indicator is cleared at the end of both branches.
        /// </summary>
        private void Statics_FormRequested(object sender, EventArgs e)
        {
            Statics.FormRequested -= Statics_FormRequested;
            MealApplicationService.Form form = sender as MealApplicationService.Form;
            if (form == null)
            {
                Statics.RaiseBusyRequested(false, string.Empty);
                CustomDialog.Show("Could not retrieve form. Please contact Contoso Support for further assistance.", CustomDialog.Icons.Error, CustomDialog.Buttons.OK);
            }
            else
            {
                // Monitoring starts before either branch; its History is later sent with the save
                // in currentTask_Complete.
                validationMonitor.WatchApplication(_currentApp.ID, _currentApp.BatchID.ToString(), Statics.Username, Statics.Password);
                if (form.IsOnline)
                {
                    _appSource = MealApplicationService.ApplicationSourceType.Online;
                    appEditor.Visibility = System.Windows.Visibility.Visible;
                    appEditor.Load(form, _currentApp);
                }
                else
                {
                    _appSource = MealApplicationService.ApplicationSourceType.Paper;
                    appEditor.Visibility = System.Windows.Visibility.Collapsed;
                    // Only the first image is displayed, so a paper application needs at least one
                    // image.
                    imageViewer.LoadImage(_currentApp.Images[0].Bytes);
                    // Tasks receive both the fetched application and this copy, whose Data,
                    // Students, HouseHoldMembers and BrokenRuleIDs start empty.
                    MealApplicationService.Application updatedApp = InitializeApplication();

                    // Clearing the current task makes the ValidateCurrentTask call below start at
                    // the first task in the new list.
                    _currentTask = null;
                    var studentTask = new Student(form, _currentApp, updatedApp);
                    // Each student added on the paper path triggers a previous-application lookup
                    // for that student number.
                    studentTask.StudentAdded += (s, args) =>
                        {
                            GetPreviousApplicationStatus(args.StudentNumber);
                            UpdatePreviousApplicationButtonState();
                        };
                    studentTask.StudentRemoved += (s, args) =>
                        {
                            // ToList gives a snapshot to iterate, and the number is removed from
                            // every entry's list; keys stay even when their list becomes empty.
                            _previousApplications.ToList().ForEach(kvp => kvp.Value.Remove(args.StudentNumber));
                            UpdatePreviousApplicationButtonState();
                        };
                    _taskList.Clear();
                    // NotApplyTask is added only when the form's student group has a DidNotApply
                    // field. Without it, _didNotApply stays false for the whole application.
                    if (form.Groups.FirstOrDefault(g => g.GroupTypeID == (int)MealApplicationService.GroupTypes.Student).HasField(MealApplicationService.FieldTypes.DidNotApply))
                        _taskList.Add(new NotApplyTask(form, _currentApp, updatedApp));
                    // The remaining tasks are always added in this order, with Summary last;
                    // LoadNextTask stops at the last index.
                    _taskList.Add(new SpecialCircumstances(form, _currentApp, updatedApp));
                    _taskList.Add(studentTask);
                    _taskList.Add(new StudentIncomeTask(form, _currentApp, updatedApp));
                    _taskList.Add(new HouseHold(form, _currentApp, updatedApp));
                    _taskList.Add(new HouseHoldMemberCount(form, _currentApp, updatedApp));
                    _taskList.Add(new SSN(form, _currentApp, updatedApp));
                    _taskList.Add(new Address(form, _currentApp, updatedApp));
                    _taskList.Add(new AdditionalPrograms(form, _currentApp, updatedApp));
                    _taskList.Add(new PFD(form, _currentApp, updatedApp));
                    _taskList.Add(new Signature(form, _currentApp, updatedApp));
                    _taskList.Add(new RaceEthnicity(form, _currentApp, updatedApp));
                    _taskList.Add(new Summary(form, _currentApp, updatedApp));
                    // Because _currentTask is null here, this loads the first task that is not
                    // collapsed or skipped rather than validating anything.
                    ValidateCurrentTask();
                }
                Statics.RaiseBusyRequested(false, string.Empty);
            }
        }
        // Updates the Previous Application Button based on the number of previous applications.
        private void UpdatePreviousApplicationButtonState()
        {
            // Counts application IDs, not students. For example, two students linked to
            // application 10 and one linked to 12 give a total of 2.
            btnPreviousApplications.IsEnabled = _previousApplications.Count(kvp => kvp.Value.Count > 0) > 0;
            txtPreviousApplication.Text = string.Format("Previous Applications - {0}", _previousApplications.Count(kvp => kvp.Value.Count > 0));
        }

        /// <summary>
        /// Carries over the fetched application's identity, barcode position and Images, and gives
        /// the copy new empty collections for the tasks to fill. Returns null when no application
        /// is loaded.
        /// </summary>
        private MealApplicationService.Application InitializeApplication()
        {
            if (_currentApp == null) return null;

            MealApplicationService.Application updatedApp = new MealApplicationService.Application();
            updatedApp.ID = _currentApp.ID;
            updatedApp.FormID = _currentApp.FormID;
            updatedApp.BatchID = _currentApp.BatchID;
            updatedApp.BarcodeX = _currentApp.BarcodeX;
            updatedApp.BarcodeY = _currentApp.BarcodeY;
            updatedApp.Images = _currentApp.Images;
            updatedApp.Data = new System.Collections.ObjectModel.ObservableCollection<MealApplicationService.ExtendedData>();
            updatedApp.Students = new System.Collections.ObjectModel.ObservableCollection<MealApplicationService.Individual>();
            updatedApp.HouseHoldMembers = new System.Collections.ObjectModel.ObservableCollection<MealApplicationService.Individual>();
            updatedApp.BrokenRuleIDs = new System.Collections.ObjectModel.ObservableCollection<int>();
            return updatedApp;
        }

        /// <summary>
        /// Nothing loads after a time-out. Setting ShowNotes here only syncs the button, because
        /// RefreshNotes draws nothing while _currentApp is null.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (Statics.TimedOut) return;
            _prioritizeOnline = Statics.GetUserSetting("prioritize_online");
            btnPriortizeOnline.IsChecked = _prioritizeOnline.Equals("Yes", StringComparison.OrdinalIgnoreCase);
            GetTasks();
            ShowNotes = true;
            appEditor.ShowNotes = true;
        }
        /// <summary>
        /// Asks the service which applications involve this student. The handler is attached before
        /// the async call and closes the client when it runs. The current application's own ID is
        /// excluded from the results. The result appears as a message with a storyboard animation,
        /// and the IDs are merged into _previousApplications.
        /// </summary>
        private void GetPreviousApplicationStatus(string studentNumber)
        {
            MealApplicationService.MealApplicationServiceClient client = Statics.Client;
            if (client != null)
            {
                client.GetPreviousApplicationStatusCompleted +=
                    (s, args) =>
                    {
                        client.Close();
                        if (args.Error == null)
                        {
                            StringBuilder sb = new StringBuilder();

                            // Previous year
                            if (Statics.GetUserSetting("display_current_year") == true.ToString() && args.Result.Where(kvp => kvp.Key != _currentApp.ID).Exists(v => v.Value))
                                sb.AppendLine("This student has an application for the current year.");
                            else if (Statics.GetUserSetting("display_previous_year") == true.ToString() && args.Result.Where(kvp => kvp.Key != _currentApp.ID).Exists(v => !v.Value))
                                sb.AppendLine("This student has an application for a previous year.");

                            // If the student number is not in the lookup, the DC and OV messages
                            // are simply left out; otherwise each flag adds its message when its
                            // display setting is on.
                            var sl = Statics.StudentLookup.FirstOrDefault(lookup => lookup.SN == studentNumber);
                            if (sl != null)
                            {
                                if (Statics.GetUserSetting("display_directcert") == true.ToString() && sl.DC)
                                    sb.AppendLine("This student is directly certified.");
                                if (Statics.GetUserSetting("display_verification") == true.ToString() && sl.OV)
                                    sb.AppendLine("This student is marked for verification.");
                            }

                            lblMessage.Text = sb.ToString();

                            Storyboard sboard = this.Resources["MessageStoryboard"] as Storyboard;
                            if (sboard != null) sboard.Begin();

                            // Example: with the current ID 5 and results {5:true, 9:false}, only
                            // key 9 gains this student number. Adding the same student again
                            // appends a duplicate number, but the button total is unchanged
                            // because it counts IDs.
                            args.Result
                                .Where(k => k.Key != _currentApp.ID)
                                .ToList()
                                .ForEach(k =>
                                {
                                    if (_previousApplications.ContainsKey(k.Key)) _previousApplications[k.Key].Add(studentNumber);
                                    else _previousApplications.Add(k.Key, new List<string> { studentNumber });
                                });
                            UpdatePreviousApplicationButtonState();
                        }
                        else
                            Statics.HandleError(args.Error, "Service error getting previous Application status.");
                    };
                client.GetPreviousApplicationStatusAsync(Statics.Username, Statics.Password, studentNumber);
            }
        }
        /// <summary>
        /// Passes the prioritize-online choice to the service. On error the client is aborted; on
        /// success it is closed and the result, possibly null, goes to LoadApplication.
        /// </summary>
        private void GetNextApplication()
        {
            MealApplicationService.MealApplicationServiceClient client = Statics.Client;
            if (client != null)
            {
                Statics.RaiseBusyRequested(true, "Getting next application...");
                bool prioritizeOnline = _prioritizeOnline.Equals("Yes", StringComparison.OrdinalIgnoreCase);
                client.GetNextApplicationForValidationCompleted +=
                    (s, args) =>
                    {
                        Statics.RaiseBusyRequested(false, string.Empty);
                        if (args.Error != null)
                        {
                            Statics.HandleError(args.Error, "Service error getting next Application.");
                            client.Abort();
                        }
                        else
                        {
                            client.Close();
                            LoadApplication(args.Result);
                        }
                    };
                client.GetNextApplicationForValidationAsync(Statics.Username, Statics.Password, prioritizeOnline, Statics.UserID.ToString());
            }
        }
        /// <summary>
        /// A null application means nothing is left to validate: the page is cleared, a dialog is
        /// shown and the user returns home. Otherwise per-application state is reset, the form is
        /// requested, and a lock timer starts for the application ID. Exceptions are reported
        /// through HandleError.
        /// </summary>
        private void LoadApplication(MealApplicationService.Application app)
        {
            Statics.RaiseBusyRequested(true, "Loading application...");
            try
            {
                if (app == null)
                {
                    Statics.IsDirty = false;
                    btnDelete.IsEnabled = false;
                    controls.Children.Clear();
                    imageViewer.ClearImage();
                    validationMonitor.Reset();
                    info.Text = string.Empty;
                    Statics.RaiseBusyRequested(false, string.Empty);
                    CustomDialog.Show("There are no more applications to validate.", CustomDialog.Icons.None, CustomDialog.Buttons.OK);
                    Statics.RaiseUserRequestedHomePage();
                    return;
                }
                info.Text = app.ID + " (Batch " + app.BatchID + ")";
                btnDelete.IsEnabled = true;
                // _currentApp must be set before LoadForm, because Statics_FormRequested reads it
                // when the form arrives.
                _currentApp = app;
                _previousApplications.Clear();
                _didNotApply = false;
                UpdatePreviousApplicationButtonState();
                // IsDirty stays true while an application is being worked on; only the empty-queue
                // path and validationMonitor_CrashApplication clear it in this file.
                Statics.IsDirty = true;
                imageViewer.Notes.Clear();
                // BrokenRules is static on TaskBase and shared by all tasks, so rules from the
                // previous application must be cleared here.
                TaskBase.BrokenRules.Clear();
                LoadForm(_currentApp.FormID);
                Statics.StartLockTimer(_currentApp.ID);
                RefreshNotes();
            }
            catch (Exception ex)
            {
                Statics.HandleError(ex, "Error loading Application.");
                ex.ToString();
            }
        }
        /// <summary>
        /// Removes manually added students and household members, restores deleted ones, then
        /// reloads the same application. That rebuilds the form, the tasks and a new copy from
        /// InitializeApplication, and restarts the lock timer.
        /// </summary>
        private void StartOver()
        {
            _currentApp.HouseHoldMembers.RemoveAll(hhm => hhm.WasManuallyAdded);
            _currentApp.Students.RemoveAll(s => s.WasManuallyAdded);
            _currentApp.Students.ToList().ForEach(hhm => hhm.IsDeleted = false);
            _currentApp.HouseHoldMembers.ToList().ForEach(hhm => hhm.IsDeleted = false);
            LoadApplication(_currentApp);
        }
        /// <summary>
        /// Tears down the page. The lock timer is stopped and the application unlocked only when
        /// one is open; _currentApp is then cleared so the shutdown handler's UnlockApp does
        /// nothing.
        /// </summary>
        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            controls.Children.Clear();
            _taskList.Clear();
            _currentTask = null;
            validationMonitor.Reset();
            imageViewer.ClearImage();
            imageViewer.Highlights.Clear();
            imageViewer.Notes.Clear();
            _showNotes = true;
            info.Text = string.Empty;
            if (_currentApp != null) Statics.StopLockTimer(_currentApp.ID);
            if (_currentApp != null)
            {
                UnlockApp();
                _currentApp = null;
            }
        }
        /// <summary>
        /// Sends the unlock request without a completion handler, so its outcome is not checked.
        /// </summary>
        private void UnlockApp()
        {
            MealApplicationService.MealApplicationServiceClient client = Statics.Client;
            if (client != null)
                if (_currentApp != null) client.UnlockApplicationAsync(Statics.Username, Statics.Password, _currentApp.ID);
        }
        private void currentTask_GoToNextTask(object sender, EventArgs e)
        {
            LoadNextTask();
        }
        private void currentTask_HighlightsNeedUpdating(object sender, EventArgs e)
        {
            // Replaces the whole highlight collection with the task's current set.
            imageViewer.Highlights = _currentTask.GetHightlights(true);
        }
        /// <summary>
        /// With no current task this loads the first task instead of validating. Otherwise it only
        /// calls Validate; any move forward comes from the task's own events.
        /// </summary>
        private void ValidateCurrentTask()
        {
            if (_currentTask == null)
            {
                LoadNextTask();
                return;
            }
            _currentTask.Validate();
        }
        /// <summary>
        /// When the applicant did not apply, HouseHold, SSN, HouseHoldMemberCount,
        /// SpecialCircumstances and StudentIncomeTask are skipped outright. Otherwise all of them
        /// except SpecialCircumstances are skipped only when the application is categorically
        /// eligible. For example, an eligible application that did apply skips SSN but still shows
        /// SpecialCircumstances.
        /// </summary>
        private bool ShouldSkipTask
        {
            get
            {
                if (_didNotApply)
                {
                    return (_currentTask is HouseHold
                        || _currentTask is SSN
                        || _currentTask is HouseHoldMemberCount
                        || _currentTask is SpecialCircumstances
                        || _currentTask is StudentIncomeTask);
                }
                else
                {
                    return ((_currentTask is HouseHold
                        || _currentTask is SSN
                        || _currentTask is HouseHoldMemberCount
                        || _currentTask is StudentIncomeTask)
                        && ApplicationEvaluator.IsCategoricallyEligible(_currentTask.Application));
                }
            }
        }
        /// <summary>
        /// Moves back one task, optionally undoing the current one first. At the first task it
        /// returns without changing anything. Landing on a collapsed or skipped task recurses with
        /// undo on, so that task's work is undone too. The task's event handlers are not reattached
        /// here.
        /// </summary>
        private void LoadPreviousTask(bool undoTask)
        {
            if (undoTask) _currentTask.Undo();
            int index = _taskList.IndexOf(_currentTask);
            if (index == 0) return;
            _currentTask = _taskList[--index];
            // After the recursive call returns, _currentTask already points at the earlier task,
            // and LoadCurrentTask below displays it.
            if (_currentTask.Visibility == Visibility.Collapsed || ShouldSkipTask) LoadPreviousTask(true);
            LoadCurrentTask();
        }
        /// <summary>
        /// Moves forward one task. Leaving the Student task starts the Address task's address
        /// fetch, and leaving NotApplyTask records its DidNotApply answer. At the last task it
        /// returns unchanged. Collapsed or skipped tasks are passed by recursion.
        /// </summary>
        private void LoadNextTask()
        {
            if (_currentTask is Student)
            {
                var addressTask = _taskList.SingleOrDefault(t => t is Address);
                if (addressTask != null)
                    (addressTask as Address).GetAddressInfo(Statics.Username, Statics.Password);
            }
            int index = _taskList.IndexOf(_currentTask);
            if (index == _taskList.Count - 1) return;
            // The answer is captured only when moving past NotApplyTask, so every later task and
            // ShouldSkipTask see it.
            if (_currentTask != null && _currentTask is NotApplyTask)
            {
                if (_currentTask.DidNotApply)
                    _didNotApply = true;
                else
                    _didNotApply = false;
            }
            _currentTask = _taskList[++index];
            // When the recursive call returns, _currentTask already points at a later task, so the
            // two calls below act on that later task.
            if (_currentTask.Visibility == Visibility.Collapsed || ShouldSkipTask) LoadNextTask();
            InitializeCurrentTask();
            LoadCurrentTask();
        }
        /// <summary>
        /// Removing each handler before adding it means a task visited several times holds one
        /// subscription per event, not several. DidNotApply must be set before Load so the task
        /// loads with the current answer.
        /// </summary>
        private void InitializeCurrentTask()
        {
            _currentTask.HighlightsNeedUpdating -= currentTask_HighlightsNeedUpdating;
            _currentTask.HighlightsNeedUpdating += currentTask_HighlightsNeedUpdating;
            _currentTask.GoToNextTask -= currentTask_GoToNextTask;
            _currentTask.GoToNextTask += currentTask_GoToNextTask;
            _currentTask.TaskBaseKeyDown -= currentTask_TaskBaseKeyDown;
            _currentTask.TaskBaseKeyDown += currentTask_TaskBaseKeyDown;
            _currentTask.Restart -= currentTask_Restart;
            _currentTask.Restart += currentTask_Restart;
            _currentTask.GoToPreviousTask -= currentTask_GoToPreviousTask;
            _currentTask.GoToPreviousTask += currentTask_GoToPreviousTask;
            _currentTask.Complete -= currentTask_Complete;
            _currentTask.Complete += currentTask_Complete;
            _currentTask.ZoneNeedsSelecting -= currentTask_ZoneNeedsSelecting;
            _currentTask.ZoneNeedsSelecting += currentTask_ZoneNeedsSelecting;
            _currentTask.ProgressNeeded -= currentTask_ProgressNeeded;
            _currentTask.ProgressNeeded += currentTask_ProgressNeeded;
            _currentTask.DidNotApply = _didNotApply;
            _currentTask.Load();
        }
        private void currentTask_ProgressNeeded(object sender, ProgressNeededEventArgs e)
        {
            // Shows or hides the busy indicator as the task asks.
            Statics.RaiseBusyRequested(e.ShowProgress, "Please wait...");
        }
        /// <summary>
        /// Deselects every highlight, then selects those whose position equals a zone position
        /// shifted by the task's Offset. A null Zone selects all of the field's zones. Example:
        /// zone (100,200) with offset (10,-5) selects the highlight at (110,195); positions must
        /// match exactly.
        /// </summary>
        private void currentTask_ZoneNeedsSelecting(object sender, Common.Controls.InputEnteredEventArgs e)
        {
            MealApplicationService.Field field = e.Field;
            if (field != null)
            {
                imageViewer.Highlights.ToList().ForEach(h => h.Deselect());
                if (e.Zone == null)
                {
                    field.Zones.ToList().ForEach(z =>
                        {
                            double y = z.Y + _currentTask.Offset.Y;
                            double x = z.X + _currentTask.Offset.X;
                            Highlight highlight = imageViewer.Highlights.FirstOrDefault(h => h.X == x && h.Y == y);
                            if (highlight != null) highlight.Select();
                        });
                }
                else
                {
                    double y = e.Zone.Y + _currentTask.Offset.Y;
                    double x = e.Zone.X + _currentTask.Offset.X;
                    Highlight highlight = imageViewer.Highlights.FirstOrDefault(h => h.X == x && h.Y == y);
                    if (highlight != null) highlight.Select();
                }
            }
        }
        /// <summary>
        /// Takes the monitor history before clearing _currentApp, so the completed application is
        /// no longer unlocked on unload. The next application is requested at once, while the save
        /// of e.Application to e.Destination is still pending. The lock timer for the saved ID
        /// stops only on a successful save.
        /// </summary>
        private void currentTask_Complete(object sender, CompletionEventArgs e)
        {
            MealApplicationService.ValidationHistory vh = validationMonitor.History;
            _currentApp = null;
            MealApplicationService.MealApplicationServiceClient proxy = Statics.Client;
            if (proxy != null)
            {
                GetNextApplication();
                proxy.SaveApplicationCompleted +=
                    (s, args) =>
                    {
                        if (args.Error != null)
                        {
                            Statics.HandleError(args.Error, "Service error saving Application.");
                            proxy.Abort();
                        }
                        else
                        {
                            proxy.Close();
                            Statics.StopLockTimer(e.Application.ID);
                        }
                    };
                proxy.SaveApplicationAsync(Statics.Username, Statics.Password, e.Application, MealApplicationService.Modules.Validation, e.Destination, Statics.UserID.ToString(), DateTimeOffset.Now, vh);
            }
        }
        private void currentTask_GoToPreviousTask(object sender, EventArgs e)
        {
            // Moves back without undoing, then reloads the task it lands on.
            LoadPreviousTask(false);
            _currentTask.Load();
        }
        private void currentTask_Restart(object sender, EventArgs e)
        {
            StartOver();
        }
        private void currentTask_TaskBaseKeyDown(object sender, KeyEventArgs e)
        {
            // Keys handled inside a task still reach the page-level shortcuts.
            UserControl_KeyDown(sender, e);
        }
        /// <summary>
        /// Shows only the current task, scrolls the image to the task's area, replaces the
        /// highlights and moves keyboard focus into the task.
        /// </summary>
        private void LoadCurrentTask()
        {
            if (_currentTask != null)
            {
                controls.Children.Clear();
                controls.Children.Add(_currentTask);
                imageViewer.GoToArea(_currentTask.GetRectangle());
                imageViewer.Highlights = _currentTask.GetHightlights(true);
                _currentTask.Focus();
                _currentTask.SetFocus();
            }
        }
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            DeleteApplication();
        }
        /// <summary>
        /// Asks for confirmation and reads the result as soon as ShowDialog returns. Yes deletes
        /// the application on the service and then fetches the next one. No returns focus to the
        /// current task.
        /// </summary>
        private void DeleteApplication()
        {
            if (_currentApp == null) return;
            CustomDialog confirmDialog = new CustomDialog("Are you sure you want to delete application " + _currentApp.ID.ToString() + "?", CustomDialog.Icons.None, CustomDialog.Buttons.YesNo);
            confirmDialog.ShowDialog();
            if (confirmDialog.CustomDialogResult == CustomDialog.Result.Yes)
            {
                MealApplicationService.MealApplicationServiceClient proxy = Statics.Client;
                if (proxy != null)
                {
                    Statics.RaiseBusyRequested(true, "Deleting application...");
                    proxy.DeleteApplicationCompleted +=
                        (s1, args1) =>
                        {
                            Statics.RaiseBusyRequested(false, string.Empty);
                            if (args1.Error != null)
                            {
                                Statics.HandleError(args1.Error, "Service error deleting Application.");
                                proxy.Abort();
                            }
                            else
                            {
                                proxy.Close();
                                GetNextApplication();
                            }
                        };
                    proxy.DeleteApplicationAsync(Statics.Username, Statics.Password, _currentApp, MealApplicationService.Modules.Validation, Statics.UserID.ToString(), DateTimeOffset.Now);
                }
            }
            else
            {
                if (_currentTask != null) _currentTask.SetFocus();
            }
        }
        /// <summary>
        /// Three groups of shortcuts. Ctrl+Alt with P, V or K opens previous applications, the
        /// image viewer or the hotkeys; D and Back are matched but do nothing. Shift+B goes back
        /// with undo, and Enter validates; both work only for paper applications. Exceptions are
        /// caught and dropped.
        /// </summary>
        private void UserControl_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Masking keeps only Alt and Control, so Ctrl+Alt+Shift+P also matches; the Shift
                // branch below needs Shift alone.
                if (
                    (Keyboard.Modifiers & (ModifierKeys.Alt | ModifierKeys.Control)) == (ModifierKeys.Alt | ModifierKeys.Control))
                {
                    switch (e.Key)
                    {
                        case Key.P:
                            e.Handled = true;
                            ShowPreviousApplicationsDialog();
                            break;
                        case Key.V:
                            e.Handled = true;
                            ViewApplication();
                            break;
                        case Key.K:
                            e.Handled = true;
                            ShowHotkeys();
                            break;
                        case Key.D:
                            break;
                        case Key.Back:
                            break;
                    }
                }
                else if (Keyboard.Modifiers == (ModifierKeys.Shift))
                {
                    switch (e.Key)
                    {
                        case Key.B:
                            if (_appSource == MealApplicationService.ApplicationSourceType.Paper)
                            {
                                LoadPreviousTask(true);
                                e.Handled = true;
                            }
                            break;
                    }
                }
                else
                {
                    switch (e.Key)
                    {
                        case Key.Enter:
                            if (_appSource == MealApplicationService.ApplicationSourceType.Paper)
                            {
                                ValidateCurrentTask();
                                // Enter is left unhandled on the Summary task so that control
                                // still receives it.
                                if (!(_currentTask is Summary)) e.Handled = true;
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        private void UserControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Re-centres the image on the current task's area after a resize; imageViewer can be
            // null before the page's controls exist.
            if (imageViewer != null && _currentTask != null)
                imageViewer.GoToArea(_currentTask.GetRectangle());
        }
        private void btnPreviousApplications_Click(object sender, RoutedEventArgs e)
        {
            ShowPreviousApplicationsDialog();
        }
        private void ShowPreviousApplicationsDialog()
        {
            // Lists only IDs still linked to a student and does nothing when there are none. This
            // also covers Ctrl+Alt+P pressed while the button is disabled.
            var prevKeys = _previousApplications.Where(kvp => kvp.Value.Count > 0).Select(kvp => kvp.Key);
            if (prevKeys.Count() == 0) return;
            PreviousApplicationDialog dialog = new PreviousApplicationDialog(prevKeys);
            dialog.Closed += (s, args) =>
                {
                    if (_currentTask != null) _currentTask.SetFocus();
                };
            dialog.Show();
        }
        private void btnViewApp_Click(object sender, RoutedEventArgs e)
        {
            ViewApplication();
        }
        private void ViewApplication()
        {
            // Opens every image of the application, not just the first one shown in the viewer.
            ImageViewerDialog cvi = new ImageViewerDialog(_currentApp.Images.Select(i => i.Bytes).ToList());
            cvi.Show();
        }

        /// <summary>
        /// For online applications appEditor keeps its own notes flag; for paper applications the
        /// page's ShowNotes is toggled.
        /// </summary>
        private void btnToggleNotes_Click(object sender, RoutedEventArgs e)
        {
            if (appEditor.Visibility == System.Windows.Visibility.Visible)
                appEditor.ShowNotes = !appEditor.ShowNotes;
            else
                ShowNotes = !ShowNotes;
        }
        /// <summary>
        /// Online applications redraw notes through appEditor. Paper applications rebuild the
        /// viewer markers from the first image's notes. Each service note gets a new GUID shared
        /// with its marker, which NoteClicked and NoteLocationChanged use to find it. Each refresh
        /// issues new GUIDs, so older marker IDs stop matching.
        /// </summary>
        private void RefreshNotes()
        {
            imageViewer.Notes.Clear();
            if (ShowNotes && _currentApp != null)
            {
                if (appEditor.Visibility == System.Windows.Visibility.Visible)
                    appEditor.RefreshNotes();
                else
                {
                    imageViewer.Notes = new System.Collections.ObjectModel.ObservableCollection<Note>(_currentApp.Images[0].Notes.ToList().Select(n =>
                    {
                        n.UniqueID = Guid.NewGuid();
                        return new Note(n.UniqueID, new Point(n.X, n.Y));
                    })
                    );
                }
            }
        }
        private void imageViewer_NoteClicked(object sender, NoteEventArgs e)
        {
            MealApplicationService.Note note = null;
            List<MealApplicationService.Comment> comments = new List<MealApplicationService.Comment>();
            // Searches all images for the note by the marker's ID; more than one match makes
            // SingleOrDefault throw.
            var image = _currentApp.Images.SingleOrDefault(i => i.Notes.Exists(n => n.UniqueID == e.Note.ID));
            if (image != null)
            {
                note = image.Notes.SingleOrDefault(n => n.UniqueID == e.Note.ID);
                if (note != null) comments = note.Comments.ToList();
            }
            if (note == null)
                throw new Exception("Could not find the note on the application.");
            CommentDialog notesDialog = new CommentDialog(comments);
            notesDialog.ShowDialog();
            // DialogResult is a nullable bool read through Value; false means cancel and nothing
            // is saved.
            if (!notesDialog.DialogResult.Value) return;
            note.Comments.Add(notesDialog.NewComment);
            MealApplicationService.MealApplicationServiceClient proxy = Statics.Client;
            if (proxy != null)
            {
                Statics.RaiseBusyRequested(true, "Saving note...");
                proxy.SaveNoteCompleted +=
                    (s1, args1) =>
                    {
                        Statics.RaiseBusyRequested(false, string.Empty);
                        if (args1.Error != null)
                        {
                            Statics.HandleError(args1.Error, "Service error saving Note.");
                            proxy.Abort();
                        }
                        else
                        {
                            proxy.Close();
                            if (args1.Result != null)
                            {
                                // On a non-null result the local note is swapped for the service's
                                // version; a null result shows an error and keeps the local note
                                // with its new comment.
                                image.Notes.Remove(note);
                                image.Notes.Add(args1.Result);
                            }
                            else
                                CustomDialog.Show("Could not save note.", CustomDialog.Icons.Error, CustomDialog.Buttons.OK);
                        }
                    };
                proxy.SaveNoteAsync(Statics.Username, Statics.Password, note, Statics.UserID.ToString());
            }
        }

        private void miZoom_Click(object sender, RoutedEventArgs e)
        {
            // Sets zoom mode directly; MenuItem_Click sets the same mode and also updates the menu
            // check icons.
            imageViewer.CurrentTool = ImageViewer.ImageViewer.Tools.Zoom;
        }
        private void miPan_Click(object sender, RoutedEventArgs e)
        {
            imageViewer.CurrentTool = ImageViewer.ImageViewer.Tools.Pan;
        }
        private void miZoomOut_Click(object sender, RoutedEventArgs e)
        {
            // Resets the zoom without changing the current tool.
            imageViewer.ResetZoom();
        }
        /// <summary>
        /// Adds a note at the right-clicked point on the first image, turning notes on first. The
        /// same GUID ties the service note to the viewer marker, and the marker is added only after
        /// the service returns a note. Coordinates are truncated to whole numbers.
        /// </summary>
        private void miAddNote_Click(object sender, RoutedEventArgs e)
        {
            Point point = imageViewer.CurrentRightClickPosition;
            MealApplicationService.Image image = _currentApp.Images[0];
            if (!ShowNotes) ShowNotes = true;
            CommentDialog notesDialog = new CommentDialog(new List<MealApplicationService.Comment>());
            notesDialog.ShowDialog();
            if (!notesDialog.DialogResult.Value) return;
            Guid guid = Guid.NewGuid();
            MealApplicationService.Note note = new MealApplicationService.Note()
            {
                UniqueID = guid,
                ImageID = image.ID,
                Comments = new System.Collections.ObjectModel.ObservableCollection<MealApplicationService.Comment>(),
                X = (int)point.X,
                Y = (int)point.Y
            };
            note.Comments.Add(notesDialog.NewComment);
            MealApplicationService.MealApplicationServiceClient proxy = Statics.Client;
            if (proxy != null)
            {
                Statics.RaiseBusyRequested(true, "Saving note...");
                proxy.SaveNoteCompleted +=
                    (s1, args1) =>
                    {
                        Statics.RaiseBusyRequested(false, string.Empty);
                        if (args1.Error != null)
                        {
                            Statics.HandleError(args1.Error, "Service error saving Note.");
                            proxy.Abort();
                        }
                        else
                        {
                            proxy.Close();
                            if (args1.Result != null)
                            {
                                image.Notes.Add(args1.Result);
                                imageViewer.Notes.Add(new Note(guid, point));
                            }
                            else
                                CustomDialog.Show("Could not save note.", CustomDialog.Icons.Error, CustomDialog.Buttons.OK);
                        }
                    };
                proxy.SaveNoteAsync(Statics.Username, Statics.Password, note, Statics.UserID.ToString());
            }
        }

        private void validationMonitor_CrashApplication(object sender, EventArgs e)
        {
            // Clears the dirty flag before leaving for the home page.
            Statics.IsDirty = false;
            Statics.RaiseUserRequestedHomePage();
        }

        private void btnHotKeys_Click(object sender, RoutedEventArgs e)
        {
            ShowHotkeys();
        }
        private void ShowHotkeys()
        {
            HotKeysDialog hk = new HotKeysDialog(_appSource);
            hk.Show();
        }

        private void btnPriortizeOnline_Checked(object sender, RoutedEventArgs e)
        {
            // Persists the choice and updates the field that GetNextApplication reads. Setting
            // IsChecked in UserControl_Loaded also raises this handler when the value changes,
            // writing the same value back.
            Statics.UpdateUserSettings("prioritize_online", "Yes", true);
            _prioritizeOnline = "Yes";
        }

        private void btnPriortizeOnline_Unchecked(object sender, RoutedEventArgs e)
        {
            // Persists the choice and updates the field that GetNextApplication reads.
            Statics.UpdateUserSettings("prioritize_online", "No", true);
            _prioritizeOnline = "No";
        }

        private void btnPreferences_Click(object sender, RoutedEventArgs e)
        {
            Preferences p = new Preferences();
            p.ShowDialog();
        }

        /// <summary>
        /// Picks the action by header text. Zoom and Pan are modes, so every icon is hidden and the
        /// clicked item's icon is shown as its check mark. Zoom Out is a one-off action and leaves
        /// the marks alone. Items.Cast requires every context-menu item to be a MenuItem.
        /// </summary>
        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            MenuItem mi = sender as MenuItem;
            bool unCheckAll = true;
            switch (mi.Header.ToString())
            {
                case "Zoom":
                    imageViewer.CurrentTool = ImageViewer.ImageViewer.Tools.Zoom;
                    break;
                case "Pan":
                    imageViewer.CurrentTool = ImageViewer.ImageViewer.Tools.Pan;
                    break;
                case "Zoom Out":
                    imageViewer.ResetZoom();
                    unCheckAll = false;
                    break;
            }
            if (unCheckAll)
            {
                cmImageViewer.Items.Cast<MenuItem>().Where(m => m.Icon != null).ToList().ForEach(m => (m.Icon as System.Windows.Controls.Image).Visibility = System.Windows.Visibility.Collapsed);
                if (mi.Icon != null) (mi.Icon as System.Windows.Controls.Image).Visibility = System.Windows.Visibility.Visible;
            }
        }

        private void miPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Prints only the first image; failures go to HandleError.
                Statics.Print(_currentApp.Images[0].Bytes);
            }
            catch (Exception ex)
            {
                Statics.HandleError(ex, "Error printing.");
            }
        }

        /// <summary>
        /// Copies the marker's new position onto the first image's note with the matching ID and
        /// saves it without a completion handler. Any exception, including a note missing from the
        /// first image, is reported through HandleError.
        /// </summary>
        private void imageViewer_NoteLocationChanged(object sender, NoteEventArgs e)
        {
            if (e == null || e.Note == null) return;
            try
            {
                MealApplicationService.Image image = _currentApp.Images[0];
                MealApplicationService.Note note = image.Notes.FirstOrDefault(n => n.UniqueID == e.Note.ID);
                note.X = (int)e.Note.Location.X;
                note.Y = (int)e.Note.Location.Y;
                MealApplicationService.MealApplicationServiceClient proxy = Statics.Client;
                if (proxy != null)
                {
                    proxy.SaveNoteAsync(Statics.Username, Statics.Password, note, Statics.UserID.ToString());
                }
            }
            catch (Exception ex)
            {
                Statics.HandleError(ex, "There was an error updating the Note location.");
            }
        }

        /// <summary>
        /// The online counterpart of the Student task's StudentAdded handler. Empty student numbers
        /// are ignored, and the button state updates now and again when the lookup returns.
        /// </summary>
        private void appEditor_StudentAdded(object sender, EventArgs e)
        {
            var editor = (sender as IndividualEditor);
            string sn = editor.Individual.StudentNumber;
            if (String.IsNullOrEmpty(sn)) return;
            GetPreviousApplicationStatus(sn);
            UpdatePreviousApplicationButtonState();
        }
    }
}
