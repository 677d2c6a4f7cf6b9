/*
 * Shows one scanned meal application beside its page images so a user can review, edit and then
 * save, hold or complete it. Load either fetches the application from the service by ID (Admin or
 * Audit) or takes one handed in (Validation), and every other member then relies on the stored
 * _application and _form. LoadApplication builds one IndividualEditor per student and household
 * member plus ApplicationDataEditors for application-level fields, and wires their events back to
 * this control. When any editor's data changes, EvaluateApplication rebuilds the model's person
 * lists from the editor panels, runs the enabled rules, recolors the image highlights and enables
 * the action buttons. Admin saves through the service and then closes, which unlocks the
 * application before raising Closed, while Validation ends by raising Complete with a chosen
 * destination.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ImageViewer;
using Proxy_X.MealApplicationService;
using Common.Classes;
using ScanUtility;
using Application = Proxy_X.MealApplicationService.Application;
using Image = Proxy_X.MealApplicationService.Image;
using Note = Proxy_X.MealApplicationService.Note;
using Income = Proxy_X.MealApplicationService.Income;

namespace Common.Controls
{
    public partial class ApplicationEditor : UserControl
    {
        /// <summary>
        /// Admin and Audit share one layout branch in InitializeInterface, and Validation has its
        /// own. When editors are built, Admin maps to IndividualEditor.Modes.Admin, and both Audit
        /// and Validation map to IndividualEditor.Modes.Validation.
        /// </summary>
        public enum Modes { Admin, Validation, Audit }

        /// <summary>
        /// The application being edited. It is null until Load supplies it or GetApplication's
        /// callback fills it, and most members dereference it without a check, so a Load call must
        /// come first.
        /// </summary>
        private Application _application = null;
        private int _applicationID = 0;
        /// <summary>
        /// Form layout that supplies groups, fields, zones, the reference barcode position and the
        /// slot counts used to limit how many students and household members can be added.
        /// </summary>
        private Form _form = null;
        /// <summary>
        /// Zero-based index into _application.Images of the page shown. Load(Form, Application) and
        /// Close reset it to 0, and the Next and Previous buttons keep it within 0..Images.Count-1.
        /// </summary>
        private int _currentPage = 0;
        private bool _showNotes = false;
        /// <summary>
        /// Gates EvaluateApplication: while false it returns an empty rule list without rebuilding
        /// lists, recoloring or touching buttons. It is true for Validation and for Admin
        /// applications that pass every read-only check, and ie_TransferRequested can turn it off.
        /// </summary>
        private bool _evaluateApplication = false;
        private Modes _mode = Modes.Admin;
        /// <summary>
        /// Set when the form's Description contains "LEGACY" (case-sensitive). It switches
        /// LoadApplication to a plain student grid with no editors, no evaluation, no lock timer
        /// and no note markers.
        /// </summary>
        private bool _legacyForm = false;
        /// <summary>
        /// Scanner wrapper created on the first supporting-document scan and reused afterwards, so
        /// PageDone is subscribed once. UserControl_Unloaded shuts it down.
        /// </summary>
        private ScanUtilityControl _utility = null;

        /// <summary>
        /// Raised after the application is unlocked (or directly when nothing needs unlocking). Its
        /// argument says whether the host list needs a refresh.
        /// </summary>
        public event EventHandler<ClosedEventArgs> Closed;
        /// <summary>
        /// Raised by CompleteApplication with the application and its final destination, after
        /// issue rule IDs and rule notes have been attached to it.
        /// </summary>
        public event EventHandler<CompletionEventArgs> Complete;
        /// <summary>
        /// Relayed from an IndividualEditor's UserAddedIndividual, with that editor as sender.
        /// </summary>
        public event EventHandler StudentAdded;

        public ApplicationEditor()
        {
            InitializeComponent();

            // Subscribes to a static event. The handler removes itself on the first raise, so the
            // static event keeps a reference to this control only until then.
            Statics.StudentLookupLoaded += new EventHandler(Statics_StudentLookupLoaded);
        }

        /// <summary>
        /// The handler only unsubscribes. Removing a freshly built delegate works because delegate
        /// equality compares target and method, not instance identity.
        /// </summary>
        void Statics_StudentLookupLoaded(object sender, EventArgs e)
        {
            Statics.StudentLookupLoaded -= new EventHandler(Statics_StudentLookupLoaded);
        }

        /// <summary>
        /// Admin and Audit entry point: stores mode, form and flags, then starts an asynchronous
        /// fetch. The interface is built only in the fetch callback, so nothing is shown when this
        /// returns. _form.Description must be non-null for the legacy check.
        /// </summary>
        public void Load(Form form, int applicationID, Modes mode)
        {
            _mode = mode;
            _form = form;
            if (_form.Description.Contains("LEGACY"))
                _legacyForm = true;
            else
                _legacyForm = false;
            _applicationID = applicationID;

            GetApplication(applicationID);
        }

        /// <summary>
        /// Validation entry point: uses the supplied application with no service call, always
        /// forces Validation mode, builds the interface synchronously and puts focus on the first
        /// student editor.
        /// </summary>
        public void Load(Form form, Application application)
        {
            _mode = Modes.Validation;
            _form = form;
            if (_form.Description.Contains("LEGACY"))
                _legacyForm = true;
            else
                _legacyForm = false;
            _application = application;
            _currentPage = 0;

            InitializeApplication();

            // First() needs at least one student editor in the panel. A legacy form or an
            // application with no students leaves spStudents empty, and this line then throws.
            var students = spStudents.Children.Cast<Control>();
            var ie = (IndividualEditor)students.First();
            ie.Focus();
        }

        /// <summary>
        /// Shift between where the form expects things and where they landed on this scan, taken
        /// from the two barcode positions. Example: application barcode (120, 85) and form barcode
        /// (100, 80) give an offset of (20, 5), so a form zone at (300, 400) is drawn at (320,
        /// 405). It is recomputed on every read.
        /// </summary>
        private System.Windows.Point Offset
        {
            get { return new System.Windows.Point(_application.BarcodeX - _form.BarcodeX, _application.BarcodeY - _form.BarcodeY); }
        }

        #region Application

        /// <summary>
        /// Fetches the application by ID, then on success stores it and runs InitializeApplication.
        /// On a service error it reports the error and aborts the proxy, leaving the control as it
        /// was.
        /// </summary>
        private void GetApplication(int applicationID)
        {
            var proxy = Statics.Client;
            if (proxy == null) return;

            // The busy indicator goes on before the call and is turned off as the first step of
            // the callback, whatever the outcome.
            Statics.RaiseBusyRequested(true, "Getting application, please wait...");
            // The completion handler is attached before the async call is started. On success the
            // proxy is closed; on error it is aborted.
            proxy.GetApplicationByIDCompleted += (s, args) =>
            {
                Statics.RaiseBusyRequested(false, string.Empty);
                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service error getting Application.");
                    proxy.Abort();
                }
                else
                {
                    proxy.Close();
                    // A null result means the service found nothing to open. Close(false) then
                    // skips unlocking because _application is still null and raises Closed
                    // directly, unless unsaved changes trigger the confirmation first.
                    if (args.Result != null)
                    {
                        _application = args.Result;
                        InitializeApplication();
                    }
                    else
                    {
                        CustomDialog.Show(
                            "Could not open application.",
                            CustomDialog.Icons.Error,
                            CustomDialog.Buttons.OK);
                        Close(false);
                    }
                }
            };

            // Sends the credentials, the ID, the Admin_PreProcessing module, the user ID as a
            // string and the current local time with its offset.
            proxy.GetApplicationByIDAsync(
                Statics.Username,
                Statics.Password,
                applicationID,
                Modules.Admin_PreProcessing,
                Statics.UserID.ToString(),
                DateTimeOffset.Now);
        }

        /// <summary>
        /// The order matters. InitializeInterface sets _evaluateApplication, which
        /// LoadApplication's EvaluateApplication call reads. CheckAvailableSlots runs last so it
        /// can disable add buttons that InitializeInterface just enabled.
        /// </summary>
        private void InitializeApplication()
        {
            InitializeInterface();
            LoadApplication();
            CheckAvailableSlots();
        }

        private void InitializeInterface()
        {
            // These defaults are reset on every load because one control instance can be loaded
            // again with another application.
            ccMain.Visibility = System.Windows.Visibility.Visible;
            btnAddStudent.Visibility = System.Windows.Visibility.Collapsed;
            btnAddHouseholdMember.Visibility = System.Windows.Visibility.Collapsed;

            switch (_mode)
            {
                case Modes.Audit:
                case Modes.Admin:
                    // History is made visible only when there are students. Otherwise its
                    // visibility is left as it already was.
                    if (_application.Students.Count > 0)
                    {
                        btnHistory.Visibility = System.Windows.Visibility.Visible;
                        btnHistory.IsEnabled = true;
                    }
            
                    spAppInfo.Visibility = System.Windows.Visibility.Visible;

                    spValidationButtons.Visibility = System.Windows.Visibility.Collapsed;
                    lblApplicationMessage.Visibility = System.Windows.Visibility.Visible;
                    btnSave.Visibility = System.Windows.Visibility.Collapsed;
                    btnEvaluate.Visibility = System.Windows.Visibility.Collapsed;
                    btnToggleNotes.Visibility = System.Windows.Visibility.Visible;
                    btnAddStudent.Visibility = System.Windows.Visibility.Collapsed;
                    btnAddHouseholdMember.Visibility = System.Windows.Visibility.Collapsed;
                    btnUndeleteApplication.Visibility = System.Windows.Visibility.Collapsed;

                    // Admin and Audit start read-only with evaluation off. Only the final else
                    // branch below turns editing and evaluation back on.
                    _evaluateApplication = false;

                    ccMain.IsEnabled = false;

                    var message = string.Empty;
                    // The first matching condition decides the banner. Audit is always read-only,
                    // and the order decides overlaps: for example, a previous-year application
                    // that is also in Validation shows only the previous-year message.
                    if (_mode == Modes.Audit)
                        message = "Audit";
                    else if (_form.YearID != Statics.CurrentYear.ID)
                        message = "This application is for a previous year.";
                    else if (_application.CurrentModule == Modules.ValidationAuto ||
                             _application.CurrentModule == Modules.Validation)
                        message = "This application is waiting to be Validated.";
                    else if (_application.CurrentModule == Modules.INR)
                        message = "This application is waiting for INR.";
                    else if (_application.IsReadOnly)
                        message = "This application is currently locked by another user.";
                    else if (_application.Students.TrueForAll(s => s.IsDeleted))
                    {
                        message = "This application has been deleted.";
                        btnUndeleteApplication.Visibility = System.Windows.Visibility.Visible;
                    }
                    else if (ApplicationEvaluator.ApplicationHasBeenProcessed(_application))
                        message = "This application has been processed.";
                    else
                    {
                        // Shows a busy message while the shared student lookup is missing or still
                        // loading.
                        if (Statics.StudentLookup == null || Statics.StudentLookupLoading)
                            Statics.RaiseBusyRequested(true, "Loading student lookup...");

                        // Editing permission drives Save, the add buttons and the application and
                        // household containers. Evaluation is still switched on, so rules run even
                        // when these stay disabled.
                        var appCanBeEdited = ApplicationEvaluator.ApplicationCanBeEdited(_application);

                        btnClose.Visibility = System.Windows.Visibility.Visible;
                        btnSave.Visibility = appCanBeEdited ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
                        btnEvaluate.Visibility = System.Windows.Visibility.Visible;
                        btnAddHouseholdMember.Visibility = System.Windows.Visibility.Visible;
                        btnAddStudent.Visibility = System.Windows.Visibility.Visible;

                        btnAddHouseholdMember.IsEnabled = appCanBeEdited;
                        btnAddStudent.IsEnabled = appCanBeEdited;

                        ccMain.IsEnabled = true;
                        ccApplication.IsEnabled = appCanBeEdited;
                        ccHouseHold.IsEnabled = appCanBeEdited;
                        _evaluateApplication = true;
                    }

                    lblApplicationMessage.Text = message;

                    break;
                // Validation always allows editing and evaluation. It hides the admin info strip,
                // history and close button and shows the Complete/Hold/Issues buttons instead.
                case Modes.Validation:
                    spAppInfo.Visibility = System.Windows.Visibility.Collapsed;
                    btnHistory.Visibility = System.Windows.Visibility.Collapsed;
                    btnClose.Visibility = System.Windows.Visibility.Collapsed;
                    btnAddStudent.Visibility = System.Windows.Visibility.Visible;
                    btnAddHouseholdMember.Visibility = System.Windows.Visibility.Visible;
                    btnAddStudent.IsEnabled = btnAddHouseholdMember.IsEnabled = true;
                    spValidationButtons.Visibility = System.Windows.Visibility.Visible;
                    _evaluateApplication = true;
                    break;
            }
        }

        /// <summary>
        /// Setting this keeps the toggle button in step and redraws the note markers at once.
        /// Reading it has no side effects.
        /// </summary>
        public bool ShowNotes
        {
            get { return _showNotes; }
            set { _showNotes = value; btnToggleNotes.IsChecked = value; RefreshNotes(); }
        }

        /// <summary>
        /// Disables an add button only when the count of people equals the number of slot groups of
        /// that type; it never re-enables one. Example: a form with 4 student groups and an
        /// application with 4 students disables Add Student.
        /// </summary>
        private void CheckAvailableSlots()
        {
            var studentSlots = _form.Groups.Count(g => g.GroupType == GroupTypes.Student);
            if (_application.Students.Count == studentSlots)
                btnAddStudent.IsEnabled = false;

            var hhmSlots = _form.Groups.Count(g => g.GroupType == GroupTypes.HouseholdMember);
            if (_application.HouseHoldMembers.Count == hhmSlots)
                btnAddHouseholdMember.IsEnabled = false;
        }

        /// <summary>
        /// Shows the current page's bytes and a label such as "Page 2 of 3" when _currentPage is 1
        /// and there are three images. It then either rebuilds or clears the highlights and redraws
        /// the note markers.
        /// </summary>
        private void LoadImage(bool refreshHightlights)
        {
            ImageViewer.LoadImage(_application.Images[_currentPage].Bytes);

            lblPage.Text = "Page " + (_currentPage + 1) + " of " + _application.Images.Count().ToString();

            if (refreshHightlights)
                RefreshHighlights();
            else
                ImageViewer.Highlights.Clear();

            RefreshNotes();
        }

        /// <summary>
        /// Clears all note markers first, so hiding notes or having no application leaves none.
        /// Otherwise each note on the current page gets a fresh Guid, and a viewer note is built
        /// with that same Guid. NoteClicked and NoteLocationChanged find the model note by
        /// UniqueID, and this shared Guid is what links the two.
        /// </summary>
        public void RefreshNotes()
        {
            ImageViewer.Notes.Clear();

            if (!ShowNotes) return;
            if (_application == null) return;

            ImageViewer.Notes = new System.Collections.ObjectModel.ObservableCollection<global::ImageViewer.Note>(
                _application.Images[_currentPage].Notes.ToList()
                    .Select(n =>
                    {
                        n.UniqueID = Guid.NewGuid();
                        return new global::ImageViewer.Note(n.UniqueID, new System.Windows.Point(n.X, n.Y));
                    })
                );
        }

        /// <summary>
        /// Fills the header, shows page navigation only when there are two or more pages, shows
        /// page one without highlights, then rebuilds all editor panels from scratch.
        /// </summary>
        private void LoadApplication()
        {
            lblAppInfo.Text = "Application: " + _application.ID + " (Batch " + _application.BatchID + ")";

            spMultiPage.Visibility = _application.Images.Count > 1 ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            LoadImage(false);

            spStudents.Children.Clear();
            spHousehold.Children.Clear();
            spApplication.Children.Clear();

            var editorMode = _mode == Modes.Admin ? IndividualEditor.Modes.Admin : IndividualEditor.Modes.Validation;

            // Legacy forms get a read-only-style student grid and skip editors, evaluation,
            // locking and notes. ccMain is enabled here, overriding the disabled state
            // InitializeInterface may have set.
            if (_legacyForm)
            {
                dgStudents.Visibility = System.Windows.Visibility.Visible;
                spStudents.Visibility = System.Windows.Visibility.Collapsed;
                borderApplication.Visibility = System.Windows.Visibility.Collapsed;
                borderHHM.Visibility = System.Windows.Visibility.Collapsed;
                dgStudents.ItemsSource = _application.Students.ToList();
                ccMain.IsEnabled = true;
            }
            else
            {
                dgStudents.Visibility = System.Windows.Visibility.Collapsed;
                spStudents.Visibility = System.Windows.Visibility.Visible;
                borderApplication.Visibility = System.Windows.Visibility.Visible;

                if (_application.HouseHoldMembers.Count > 0)
                    borderHHM.Visibility = System.Windows.Visibility.Visible;

                // One editor per student, in list order. The second argument is true only for the
                // student at index 0. Events are wired before the editor is added, so no change is
                // missed.
                _application.Students.ToList().ForEach(s =>
                    spStudents.Children.Add(
                        RegisterForEvents(
                            new IndividualEditor(
                                IndividualEditor.IndividualTypes.Student,
                                _application.Students.IndexOf(s) == 0,
                                s,
                                _form,
                                _application, editorMode)
                )));

                if (_application.HouseHoldMembers.Count > 0)
                {
                    borderHHM.Visibility = System.Windows.Visibility.Visible;
                    _application.HouseHoldMembers.ToList().ForEach(h =>
                        spHousehold.Children.Add(
                            RegisterForEvents(
                                new IndividualEditor(
                                    IndividualEditor.IndividualTypes.Household,
                                    _application.HouseHoldMembers.IndexOf(h) == 0,
                                    h,
                                    _form,
                                    _application, editorMode)
                )));
                }
                else borderHHM.Visibility = System.Windows.Visibility.Collapsed;

                // SingleOrDefault throws if the form has more than one Application group. When
                // there is none, the application border is hidden further down.
                var group = _form.Groups.SingleOrDefault(g => g.GroupType == GroupTypes.Application);
                if (group != null)
                {
                    // When the group carries a student-income group field, all student income
                    // field types share one combined horizontal editor, added before any other
                    // application field.
                    if (group.Fields.Exists(f => f.FieldTypeID == (int)FieldTypes.Application_Student_Income_Group))
                    {
                        var fieldList = _form.Groups.FirstOrDefault(g => g.GroupTypeID == (int)GroupTypes.Application).GetFields(FormUtility.ApplicationStudentIncomeFieldTypes);
                        var applicationIncomeAdeSubmission = new ApplicationDataEditor(_application, null, fieldList, ApplicationDataEditor.Modes.Horizontal);
                        RegisterForEvents(applicationIncomeAdeSubmission);
                        spApplication.Children.Add(applicationIncomeAdeSubmission);
                    }

                    // hideAddress is true only when the form has an Application_Use_SA_Physical
                    // field whose DefaultValue is "1".
                    var addressField = _form.GetField(FieldTypes.Application_Use_SA_Physical);
                    var hideAddress = addressField != null && addressField.DefaultValue == "1";

                    // Income field types are left out because the combined editor above covers
                    // them. The rest are ordered by their position in ApplicationFieldTypes, and
                    // any type missing from that list gets IndexOf -1, so it sorts before all
                    // listed ones. Example: with the list [A, B], fields C, B, A come out as C, A,
                    // B.
                    group.Fields
                        .Where(f => !FormUtility.ApplicationStudentIncomeFieldTypes.Select(ft => (int)ft).Contains(f.FieldTypeID))
                        .OrderBy(f => FormUtility.ApplicationFieldTypes.Select(ft => (int)ft).ToList().IndexOf(f.FieldTypeID))
                        .ToList()
                        .ForEach(field =>
                        {
                            // Address-task fields are split two ways. Real address fields appear
                            // unless hideAddress is set. The other address-task fields appear only
                            // when their own DefaultValue is not "1".
                            if (FormUtility.AddressTaskFieldTypes.Contains((FieldTypes)field.FieldTypeID))
                            {
                                if (FormUtility.AddressFieldTypes.Contains((FieldTypes)field.FieldTypeID))
                                {
                                    if (!hideAddress)
                                        spApplication.Children.Add(
                                            RegisterForEvents(
                                                new ApplicationDataEditor(_application, null, field, ApplicationDataEditor.Modes.Horizontal)
                                        ));
                                }
                                else
                                {
                                    if (field.DefaultValue != "1")
                                        spApplication.Children.Add(
                                            RegisterForEvents(
                                                new ApplicationDataEditor(_application, null, field, ApplicationDataEditor.Modes.Horizontal)
                                        ));
                                }
                            }
                            else
                                spApplication.Children.Add(
                                    RegisterForEvents(
                                        new ApplicationDataEditor(_application, null, field, ApplicationDataEditor.Modes.Horizontal)
                            ));        
                        });
                }
                else borderApplication.Visibility = System.Windows.Visibility.Collapsed;

                // Evaluation runs after all editors exist because it rebuilds Students and
                // HouseHoldMembers from the panel children. Run earlier, it would see empty
                // panels.
                EvaluateApplication();
                
                // The lock timer runs only for editable applications. UnlockApplication and
                // UserControl_Unloaded stop it.
                if (!_application.IsReadOnly)
                    Statics.StartLockTimer(_application.ID);

                // A one-shot 100 ms dispatcher timer scrolls to the top after the new editors have
                // had a layout pass. Stopping it inside Tick makes it fire once.
                var uiTimer = new System.Windows.Threading.DispatcherTimer { Interval = TimeSpan.FromMilliseconds(100) };
                uiTimer.Tick += (s, args) =>
                {
                    uiTimer.Stop();
                    scrollViewer.ScrollToTop();
                };
                uiTimer.Start();
                // Turns note markers on for every non-legacy load, whatever the user chose before.
                ShowNotes = true;
            }
        }

        /// <summary>
        /// Attaches this control's handlers to an editor and returns it as a UIElement so it can be
        /// added to a panel inline. An object of any other type is returned uncast-checked: null if
        /// it is not a UIElement.
        /// </summary>
        private System.Windows.UIElement RegisterForEvents(Object obj)
        {
            if (obj is IndividualEditor)
            {
                var ie = obj as IndividualEditor;
                ie.InputEntered += control_InputEntered;
                ie.DataChanged += control_DataChanged;
                ie.UserAddedIndividual += ie_UserAddedIndividual;
                ie.UserWantsANewIndividual += ie_UserWantsANewIndividual;
                ie.TransferRequested += ie_TransferRequested;
                // The removal handler treats the sender as the Individual, not the editor, and
                // removes the captured editor and the model object from the matching panel and
                // list. Because it is anonymous, UnRegisterEvents cannot detach it.
                ie.RemoveControl += (s, args) =>
                    {
                        var ind = s as Individual;
                        if (ind.IsStudent)
                        {
                            spStudents.Children.Remove(obj as UIElement);
                            _application.Students.Remove(ind);
                        }
                        else
                        {
                            spHousehold.Children.Remove(obj as UIElement);
                            _application.HouseHoldMembers.Remove(ind);
                        }
                    };
            }
            else if (obj is ApplicationDataEditor)
            {
                (obj as ApplicationDataEditor).InputEntered += control_InputEntered;
                (obj as ApplicationDataEditor).DataChanged += control_DataChanged;
            }

            return obj as UIElement;
        }

        /// <summary>
        /// Routes the editor's request for another person to AddHouseholdMember or AddStudent by
        /// the editor's type. A null sender is ignored, and any other type throws.
        /// </summary>
        void ie_UserWantsANewIndividual(object sender, EventArgs e)
        {
            var ie = sender as IndividualEditor;
            if (ie == null) return;

            if (ie.IndividualType == IndividualEditor.IndividualTypes.Household)
                AddHouseholdMember();
            else if (ie.IndividualType == IndividualEditor.IndividualTypes.Student)
                AddStudent();
            else
                throw new Exception("Unhandled IndividualType encountered: " + ie.IndividualType.ToString());
        }

        /// <summary>
        /// Moves focus to the next student editor, wrapping to the first. Example: with 3 editors,
        /// a sender at index 0 focuses index 1 and a sender at index 2 focuses index 0. A sender
        /// not in spStudents gives IndexOf -1, so index 0 is focused.
        /// </summary>
        void ie_UserAddedIndividual(object sender, EventArgs e)
        {
            var index = spStudents.Children.IndexOf(sender as UIElement);
            if (index + 1 == spStudents.Children.Count)
            {
                var firstChild = spStudents.Children.Cast<Control>();
                var ie = (IndividualEditor)firstChild.First();
                ie.Focus();
            }
            else
            {
                var ie = (IndividualEditor)spStudents.Children[index + 1];
                ie.Focus();
            }

            if (StudentAdded != null)
                StudentAdded(sender, new EventArgs());
        }

        /// <summary>
        /// Moves a person between the student and household lists. It builds a converted copy in
        /// the other list and its editor, then deletes the source editor's individual and
        /// re-evaluates. Every failure is reported through HandleError instead of being thrown.
        /// </summary>
        void ie_TransferRequested(object sender, EventArgs e)
        {
            try
            {
                var ie = sender as IndividualEditor;
                if (ie == null) return;

                var ind = ie.Individual;
                var editorMode = _mode == Modes.Admin ? IndividualEditor.Modes.Admin : IndividualEditor.Modes.Validation;

                if (ind.IsStudent)
                {
                    // Counts the other people explicitly marked as students. Example: with two
                    // marked students, transferring one leaves a count of 1 and is allowed; with
                    // only this one, the count is 0 and the transfer is refused.
                    var studentCount = _application.Students.Count(s => s.UniqueID != ind.UniqueID && s.IsMarkedAsStudent.HasValue && s.IsMarkedAsStudent.Value);
                    if (studentCount < 1)
                    {
                        CustomDialog.Show(
                            "The last student on an application cannot be transferred.",
                            CustomDialog.Icons.Warning,
                            CustomDialog.Buttons.OK);
                        return;
                    }

                    // With every household slot taken, the only option offered is to mark the
                    // person as not a student, and only when the student group has a
                    // student-indicator field. Both branches return without transferring.
                    if (_form.Groups.Count(g => g.GroupType == GroupTypes.HouseholdMember) == _application.HouseHoldMembers.Count)
                    {
                        if (_form.Groups.First(g => g.GroupType == GroupTypes.Student).HasField(FieldTypes.Student_Student_Indicator))
                        {
                            var cd = new CustomDialog(
                                "There are no more slots for household members. Do you wish to mark this student as 'Not a Student'? This operation cannot be undone.",
                                CustomDialog.Icons.Question,
                                CustomDialog.Buttons.YesNo);
                            // The dialog is modeless, so the method has already returned when the
                            // choice is made. MarkAsNotAStudent runs later, inside Closed, and
                            // only on Yes.
                            cd.Closed += (s, args) =>
                            {
                                if (cd.CustomDialogResult == CustomDialog.Result.Yes)
                                {
                                    ie.MarkAsNotAStudent();
                                }
                            };
                            cd.Show();
                        }
                        else
                            CustomDialog.Show(
                                "There are no more available household member slots.",
                                CustomDialog.Icons.Warning,
                                CustomDialog.Buttons.OK);
                        return;
                    }

                    // Takes the lowest household group ID no current member uses. FirstOrDefault
                    // yields 0 if none remain.
                    var usedGroupIDs = _application.HouseHoldMembers.Select(h => h.GroupID);
                    var groupID = _form.Groups
                        .Where(g => g.GroupType == GroupTypes.HouseholdMember && !usedGroupIDs.Contains(g.ID))
                        .OrderBy(g => g.ID)
                        .Select(g => g.ID)
                        .FirstOrDefault();
                    // Converts to the target group, using Admin_Entry in Admin mode and
                    // Validation_Entry otherwise (Audit included).
                    var hhm = ind.ConvertTo(groupID, (_mode == Modes.Admin ? States.Admin_Entry : States.Validation_Entry));

                    // When the application is categorically eligible, the new household member is
                    // flagged deleted at once, but is still added and shown.
                    if (ApplicationEvaluator.IsCategoricallyEligible(_application))
                        hhm.IsDeleted = true; 

                    _application.HouseHoldMembers.Add(hhm);
                    spHousehold.Children.Add(
                        RegisterForEvents(
                            new IndividualEditor(IndividualEditor.IndividualTypes.Household, (_application.HouseHoldMembers.IndexOf(hhm) == 0), hhm, _form, _application, editorMode)
                    ));

                    var students = spStudents.Children.Cast<Control>();
                    var firstStudent = (IndividualEditor)students.First();
                    firstStudent.Focus();

                    borderHHM.Visibility = System.Windows.Visibility.Visible;
                    // If Save was hidden, as for a read-only Admin application, evaluation is
                    // switched off before Save is revealed, so later data changes no longer re-run
                    // the rules.
                    if (btnSave.Visibility == System.Windows.Visibility.Collapsed) _evaluateApplication = false;
                    btnSave.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    // Household-to-student conversion is refused when the student slot count is
                    // already reached.
                    if (_form.Groups.Count(g => g.GroupType == GroupTypes.Student) == _application.Students.Count)
                    {
                        CustomDialog.Show(
                            "There are no more available student slots.",
                            CustomDialog.Icons.Warning,
                            CustomDialog.Buttons.OK);
                        return;
                    }

                    var usedGroupIDs = _application.Students.Select(s => s.GroupID);
                    var groupID = _form.Groups
                        .Where(g => g.GroupType == GroupTypes.Student && !usedGroupIDs.Contains(g.ID))
                        .OrderBy(g => g.ID)
                        .Select(g => g.ID)
                        .FirstOrDefault();
                    var student = ind.ConvertTo(groupID, (_mode == Modes.Admin ? States.Admin_Entry : States.Validation_Entry));
                    // The converted person is forced to count as a marked student, so it passes
                    // the last-student check in later transfers.
                    student.IsMarkedAsStudent = true;

                    _application.Students.Add(student);
                    var indEditor = new IndividualEditor(IndividualEditor.IndividualTypes.Student, false, student, _form, _application, editorMode);
                    spStudents.Children.Add(RegisterForEvents(indEditor));
                    indEditor.Focus();

                    // This checks the household panel before the source editor below is deleted,
                    // so the source household member's editor is still counted.
                    borderHHM.Visibility = spHousehold.Children.Count > 0 ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
                }

                // The source editor deletes its own individual after the copy exists. Evaluation
                // and the dirty flag then reflect the move.
                ie.DeleteIndividual();
                EvaluateApplication();
                Statics.IsDirty = true;
            }
            catch (Exception ex)
            {
                Statics.HandleError(ex, "Failed to transfer student.");
            }
        }

        /// <summary>
        /// Detaches the named handlers that RegisterForEvents attached. UserControl_Unloaded calls
        /// it for every editor in the three panels.
        /// </summary>
        private System.Windows.UIElement UnRegisterEvents(Object obj)
        {
            if (obj is IndividualEditor)
            {
                var ie = obj as IndividualEditor;
                ie.InputEntered -= control_InputEntered;
                ie.DataChanged -= control_DataChanged;
                ie.UserAddedIndividual -= ie_UserAddedIndividual;
                ie.TransferRequested -= ie_TransferRequested;
            }
            else if (obj is ApplicationDataEditor)
            {
                (obj as ApplicationDataEditor).InputEntered -= control_InputEntered;
                (obj as ApplicationDataEditor).DataChanged -= control_DataChanged;
            }

            return obj as UIElement;
        }

        /// <summary>
        /// Every edit first keeps related fields consistent, then re-evaluates if evaluation is on,
        /// marks the session dirty and reveals Save, even for an application that began read-only.
        /// </summary>
        private void control_DataChanged(object sender, EventArgs e)
        {
            if (sender is ApplicationDataEditor)
                VerifyRelatedData(sender as ApplicationDataEditor);
            if (_evaluateApplication)
                EvaluateApplication();
            Statics.IsDirty = true;
            btnSave.Visibility = System.Windows.Visibility.Visible;
        }

        /// <summary>
        /// Keeps mutually exclusive application fields consistent. It searches spApplication, which
        /// holds only ApplicationDataEditors, so the Cast succeeds. Each SingleOrDefault lookup
        /// throws if two editors share the searched field type.
        /// </summary>
        private void VerifyRelatedData(ApplicationDataEditor changedAde)
        {
            switch (changedAde.Field.FieldTypeID)
            {
                case (int)FieldTypes.SSN:
                case (int)FieldTypes.NoSSN:
                    // Checking "no SSN" clears the SSN editor. Entering any non-empty SSN sets "no
                    // SSN" back to "0". Clearing the SSN changes nothing.
                    if (changedAde.Field.FieldTypeID == (int)FieldTypes.NoSSN && changedAde.Value == "1")
                    {
                        var ade = spApplication.Children.Cast<ApplicationDataEditor>().SingleOrDefault(c => c.Field != null && c.Field.FieldTypeID == (int)FieldTypes.SSN);
                        if (ade != null)
                            ade.Value = string.Empty;
                    }
                    else if (changedAde.Field.FieldTypeID == (int)FieldTypes.SSN && !string.IsNullOrEmpty(changedAde.Value))
                    {
                        var ade = spApplication.Children.Cast<ApplicationDataEditor>().SingleOrDefault(c => c.Field != null && c.Field.FieldTypeID == (int)FieldTypes.NoSSN);
                        if (ade != null)
                            ade.Value = "0";
                    }
                    break;

                // For field type IDs 29 through 37, setting one to "1" resets every other editor
                // whose type is in RaceFieldTypes to "0", leaving just one selected. Setting a
                // value to "0" touches nothing else.
                case 29:
                case 30:
                case 31:
                case 32:
                case 33:
                case 34:
                case 35:
                case 36:
                case 37:
                    if (changedAde.Value == "1")
                    {
                        var editors = spApplication.Children.Cast<ApplicationDataEditor>().Where(c => c.Field != null && FormUtility.RaceFieldTypes.Contains(c.Field.FieldType.Type)).ToList();
                        if (editors != null)
                            editors.Where(c => (int)c.Field.FieldType.Type != changedAde.Field.FieldTypeID).ToList().ForEach(c => c.Value = "0");
                    }
                    break;

                // The two ethnicity answers exclude each other in the same way: setting one to "1"
                // zeroes the other editors in EthnicityFieldTypes.
                case (int)FieldTypes.Application_Accepted_Ethnicity_Hispanic_or_Latino:
                case (int)FieldTypes.Application_Accepted_Ethnicity_NOT_Hispanic_or_Latino:
                    if (changedAde.Value == "1")
                    {
                        var editors = spApplication.Children.Cast<ApplicationDataEditor>().Where(c => c.Field != null && FormUtility.EthnicityFieldTypes.Contains(c.Field.FieldType.Type)).ToList();
                        if (editors != null)
                            editors.Where(c => (int)c.Field.FieldType.Type != changedAde.Field.FieldTypeID).ToList().ForEach(c => c.Value = "0");
                    }
                    break;

                // For field type IDs 56 through 60, a value of "1" zeroes the other editors whose
                // type is in BenefitFieldTypes.
                case 56:
                case 57:
                case 58:
                case 59:
                case 60:
                    if (changedAde.Value == "1")
                    {
                        var editors = spApplication.Children.Cast<ApplicationDataEditor>().Where(c => c.Field != null && FormUtility.BenefitFieldTypes.Contains(c.Field.FieldType.Type)).ToList();
                        if (editors != null)
                            editors.Where(c => (int)c.Field.FieldType.Type != changedAde.Field.FieldTypeID).ToList().ForEach(c => c.Value = "0");
                    }
                    break;
            }
        }

        /// <summary>
        /// Mirrors focus on the image. All highlights are deselected, then the highlight at each
        /// zone position, shifted by Offset, is selected. Without a specific zone, every zone of
        /// the field is selected. Matching needs exact coordinate equality with the highlights
        /// RefreshHighlights built.
        /// </summary>
        void control_InputEntered(object sender, InputEnteredEventArgs e)
        {
            var field = e.Field;
            if (field != null)
            {
                ImageViewer.Highlights.ToList().ForEach(h => h.Deselect());

                if (e.Zone == null)
                {
                    field.Zones.ToList().ForEach(
                        z =>
                        {
                            var y = z.Y + Offset.Y;
                            var x = z.X + Offset.X;
                            var highLight = ImageViewer.Highlights
                                .FirstOrDefault(h => h.X == x && h.Y == y);

                            if (highLight != null)
                                highLight.Select();
                        }
                    );
                }
                else
                {
                    var y = e.Zone.Y + Offset.Y;
                    var x = e.Zone.X + Offset.X;
                    var highLight = ImageViewer.Highlights
                                .FirstOrDefault(h => h.X == x && h.Y == y);

                    if (highLight != null)
                        highLight.Select();
                }
            }
        }

        /// <summary>
        /// Lets every editor update its validity indicator from the latest rule results. The Casts
        /// need each panel to hold only its own editor type.
        /// </summary>
        private void RefreshControls()
        {
            spApplication.Children.Cast<ApplicationDataEditor>().ToList().ForEach(c => c.ChangeValidityIndicator());
            spStudents.Children.Cast<IndividualEditor>().ToList().ForEach(c => c.ChangeValidityIndicator());
            spHousehold.Children.Cast<IndividualEditor>().ToList().ForEach(c => c.ChangeValidityIndicator());
        }

        /// <summary>
        /// Builds a new highlight collection and assigns it at the end, replacing the old one.
        /// Application groups are always drawn. A person group is drawn only when a non-deleted
        /// person uses its group ID.
        /// </summary>
        private void RefreshHighlights()
        {
            var highlights = new System.Collections.ObjectModel.ObservableCollection<Highlight>();

            _form.Groups.ToList().ForEach(g =>
            {
                var showGroup = g.GroupType == GroupTypes.Application ||
                    (g.GroupType == GroupTypes.Student && _application.Students.Where(s => !s.IsDeleted).Select(s => s.GroupID).Contains(g.ID)) ||
                    (g.GroupType == GroupTypes.HouseholdMember && _application.HouseHoldMembers.Where(hhm => !hhm.IsDeleted).Select(hhm => hhm.GroupID).Contains(g.ID));

                if (showGroup)
                {
                    var student = _application.Students
                        .Where(s => s.GroupID == g.ID)
                        .FirstOrDefault();
                    g.Fields.ToList().ForEach(f =>
                    {
                        f.Zones.ToList().ForEach(z =>
                        {
                            //assume nothing, show as no highlight for regular analysts
                            Highlight.HighlightColors c = Highlight.HighlightColors.Transparent;

                            // In Validation mode, zones of groups with a student (deleted or not)
                            // default to yellow; otherwise they stay transparent.
                            if (_mode == Modes.Validation && student != null)
                                c = Highlight.HighlightColors.Yellow;

                            // Any broken rule on the field, whether Issue or Warning severity,
                            // paints all its zones red, which overrides yellow.
                            if (f.BrokenRules != null && f.BrokenRules.Count(br => br.Severity == Severities.Issue) > 0)
                                c = Highlight.HighlightColors.Red;
                            else if (f.BrokenRules != null && f.BrokenRules.Count(br => br.Severity == Severities.Warning) > 0)
                                c = Highlight.HighlightColors.Red;

                            highlights.Add(new Highlight(z.X + Offset.X, z.Y + Offset.Y, z.Width, z.Height, c));
                        });
                    });
                }
            });


            //students, only if we aren't online
            if (!_form.IsOnline)
            {
                //first do created students
                _application.Students.Where(s => s.WasManuallyAdded).ToList().ForEach(s => _form.Groups
                    .Single(g => g.ID == s.GroupID).Fields.ToList().ForEach(f =>
                    Common.Classes.ImageViewerUtility.CreateHighlightForField(f, _application, s, Offset).ForEach(hl => highlights.Add(hl))
                ));

                //then created HH members
                _application.HouseHoldMembers.Where(hhm => hhm.WasManuallyAdded).ToList().ForEach(hhm => _form.Groups
                    .Single(g => g.ID == hhm.GroupID).Fields.ToList().ForEach(f =>
                    Common.Classes.ImageViewerUtility.CreateHighlightForField(f, _application, hhm, Offset).ForEach(hl => highlights.Add(hl))
                ));

                //then strikeout deleted students
                _application.Students.Where(s => s.IsDeleted).ToList().ForEach(s => highlights.Add(
                    Common.Classes.ImageViewerUtility.CreateStrikeoutForIndividual(_form.Groups
                        .Single(g => g.ID == s.GroupID).Fields.ToList(), Offset)
                ));

                //then strikeout deleted HH members
                _application.HouseHoldMembers.Where(hhm => hhm.IsDeleted).ToList().ForEach(hhm => highlights.Add(
                    Common.Classes.ImageViewerUtility.CreateStrikeoutForIndividual(_form.Groups
                        .Single(g => g.ID == hhm.GroupID).Fields.ToList(), Offset)
                ));
            }

            // Assigning the collection replaces every highlight on the viewer, including any
            // selection made before.
            ImageViewer.Highlights = highlights;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Closes without a refresh request. Close still asks before discarding unsaved changes.
        /// </summary>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close(false);
        }

        /// <summary>
        /// Unlocks on the service. Only on success does it clear the dirty flag, stop the lock
        /// timer and raise Closed. After a service error Closed is not raised, so the editor stays
        /// open.
        /// </summary>
        private void UnlockApplication(bool refresh)
        {
            var proxy = Statics.Client;
            if (proxy == null) return;

            proxy.UnlockApplicationCompleted += (s, args) =>
            {
                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service error unlocking Application.");
                    proxy.Abort();
                }
                else
                {
                    proxy.Close();
                    Statics.IsDirty = false;
                    Statics.StopLockTimer(_application.ID);
                    if (Closed != null)
                        Closed(this, new ClosedEventArgs(refresh));
                }
            };

            proxy.UnlockApplicationAsync(Statics.Username, Statics.Password, _application.ID);
        }

        /// <summary>
        /// Unsaved changes trigger a modal Yes/No question. Yes clears the flag and calls Close
        /// again, so the second pass goes on to unlock; No returns and leaves the editor open.
        /// Read-only or never-loaded applications skip unlocking and raise Closed directly.
        /// </summary>
        private void Close(bool refresh)
        {
            if (Statics.IsDirty)
            {
                var cd = new CustomDialog(
                    "Are you sure you want to close without saving changes.",
                    CustomDialog.Icons.Warning,
                    CustomDialog.Buttons.YesNo);
                cd.ShowDialog();

                if (cd.CustomDialogResult == CustomDialog.Result.Yes)
                {
                    Statics.IsDirty = false;
                    Close(refresh);
                }
                return;
            }

            _currentPage = 0;
            if (_application != null && !_application.IsReadOnly)
                UnlockApplication(refresh);
            else if (Closed != null)
                Closed(this, new ClosedEventArgs(refresh));
        }

        /// <summary>
        /// Every newly loaded page is fitted to the viewer's height.
        /// </summary>
        private void ImageViewer_ImageLoaded(object sender, ImageLoadedEventArgs e)
        {
            ImageViewer.CurrentZoomMode = global::ImageViewer.ImageViewer.ZoomMode.FitToHeight;
        }

        /// <summary>
        /// Groups students by StudentNumber and ignores null or empty numbers. Example: "123",
        /// "123", "" gives true; "", "" gives false.
        /// </summary>
        private bool DuplicateStudents()
        {
            return _application.Students.GroupBy(s => s.StudentNumber).Where(g => !string.IsNullOrEmpty(g.Key) && g.Count() > 1).Count() > 0;
        }

        /// <summary>
        /// Admin save path. It rebuilds Students from the editors, applies three blocking checks,
        /// evaluates rules, and either exports directly or lets the broken-rules dialog choose
        /// hold, export or navigation. Exceptions are shown with their own message.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                _application.Students = new System.Collections.ObjectModel.ObservableCollection<Individual>(spStudents.Children.Cast<IndividualEditor>().Select(c => c.Individual));
                // A student counts against saving when deleted or explicitly marked not a student;
                // a null IsMarkedAsStudent still counts as a student. Example: 2 students, one
                // deleted and one with IsMarkedAsStudent false, gives 2 == 2 and the save is
                // blocked. An empty panel gives 0 == 0 and is blocked too.
                var brokenStudents = _application.Students.Where(s => s.IsDeleted || (s.IsMarkedAsStudent.HasValue && !s.IsMarkedAsStudent.Value));
                if (brokenStudents.Count() == _application.Students.Count())
                {
                    CustomDialog.Show(
                        "There must be at least one student on an application before saving.",
                        CustomDialog.Icons.Warning,
                        CustomDialog.Buttons.OK);
                    return;
                }

                // Names are required for every student in the list, including deleted ones.
                if (_application.Students.Exists(s => string.IsNullOrEmpty(s.FirstName)) ||
                    _application.Students.Exists(s => string.IsNullOrEmpty(s.LastName)))
                {
                    CustomDialog.Show(
                        "Student first and last names are required.",
                        CustomDialog.Icons.Error,
                        CustomDialog.Buttons.OK);
                    return;
                }

                if (DuplicateStudents())
                {
                    CustomDialog.Show(
                        "Cannot have duplicate students on an application.",
                        CustomDialog.Icons.Error,
                        CustomDialog.Buttons.OK);
                    return;
                }

                // When evaluation is off, EvaluateApplication returns an empty list and the save
                // goes straight to Export.
                var brokenRules = EvaluateApplication();
                if (brokenRules.Count > 0)
                {
                    var brokenRulesDialog = new BrokenRulesDialog(brokenRules, Destinations.Null, false, BrokenRulesDialog.BrokenRulesDialogMode.Admin);
                    brokenRulesDialog.ShowDialog();

                    switch (brokenRulesDialog.Result)
                    {
                        // Hold replaces BrokenRuleIDs with the IDs of every broken rule, whatever
                        // its severity. Export saves without recording them. Any other dialog
                        // result does nothing.
                        case BrokenRulesDialog.BrokenRulesResult.FlagForHold:
                            _application.BrokenRuleIDs = new System.Collections.ObjectModel.ObservableCollection<int>(brokenRules.Select(br => br.RuleID));
                            SaveApplication(Destinations.Hold);
                            break;
                        case BrokenRulesDialog.BrokenRulesResult.Export:
                            SaveApplication(Destinations.Export);
                            break;
                        case BrokenRulesDialog.BrokenRulesResult.RuleSelected:
                            NavigateToBrokenRuleControl(brokenRulesDialog.SelectedBrokenRuleID);
                            break;
                    }
                }
                else
                    SaveApplication(Destinations.Export);
            }

            catch (Exception ex)
            {
                Statics.HandleError(ex, ex.Message);
            }
        }

        /// <summary>
        /// Finds the first field, in group order, whose BrokenRules contain the ID and focuses its
        /// editor. If no field carries it, nothing happens.
        /// </summary>
        private void NavigateToBrokenRuleControl(int ruleID)
        {
            var field = _form.Groups.SelectMany(g => g.Fields.Where(f => f.BrokenRules != null)).FirstOrDefault(f => f.BrokenRules.Select(br => br.RuleID).Contains(ruleID));
            if (field != null)
                FocusControl(field, null);
        }

        /// <summary>
        /// DidNotApply turns an export into a plain Save. Only Export can trigger the DC Reduced
        /// prompt, and cancelling that dialog silently abandons the save. A true service result
        /// clears the dirty flag and closes with a refresh; false shows an error and keeps the
        /// editor open.
        /// </summary>
        private void SaveApplication(Destinations destination)
        {
            var proxy = Statics.Client;
            if (proxy == null) return;

            if (destination == Destinations.Export && ApplicationEvaluator.DidNotApply(_application))
                destination = Destinations.Save;

            //if export and there are students who are DC Reduced, prompt
            if (destination == Destinations.Export && Statics.Settings.First(s => s.Name == "DC Reduced Prompt").Value == "Yes")
            {
                var dcReducedStudents = ApplicationEvaluator.GetDCReducedStudents(_application);
                if (dcReducedStudents.Count > 0)
                {
                    var dcReducedDialog = new DCReduced(_application, dcReducedStudents);
                    var result = dcReducedDialog.ShowDialog();
                    if (!result.HasValue || !result.Value) return;
                }
            }

            proxy.SaveApplicationCompleted += (s, args) =>
            {
                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service error saving Application.");
                    proxy.Abort();
                }
                else
                {
                    proxy.Close();
                    if (args.Result)
                    {
                        Statics.IsDirty = false;
                        Close(true);
                    }
                    else
                        CustomDialog.Show(
                            "Could not save application.",
                            CustomDialog.Icons.Error,
                            CustomDialog.Buttons.OK);
                }
            };

            // The save carries the whole application, the Admin_PreProcessing module, the
            // destination, the user ID and the current time, with null as the last argument.
            proxy.SaveApplicationAsync(
                Statics.Username,
                Statics.Password,
                _application,
                Modules.Admin_PreProcessing,
                destination,
                Statics.UserID.ToString(),
                DateTimeOffset.Now,
                null);
        }

        /// <summary>
        /// Used by the Validation actions. It blocks on duplicate student numbers. With no
        /// non-deleted household members it passes. Otherwise it requires first and last names only
        /// where the form's first household group has those fields, and words the message by which
        /// fields exist.
        /// </summary>
        private bool IsValid()
        {
            if (DuplicateStudents())
            {
                CustomDialog.Show(
                    "Cannot have duplicate students on an application.",
                    CustomDialog.Icons.Error,
                    CustomDialog.Buttons.OK);
                return false;
            }

            var hhCount = _application.HouseHoldMembers.Count(hhm => !hhm.IsDeleted);
            if (hhCount == 0)
                return true;

            // Reached only when non-deleted household members exist. First still throws if the
            // form has no group with the household-member type ID.
            var firstNameExists = _form.Groups.First(g => g.GroupTypeID == (int)GroupTypes.HouseholdMember).HasField(FieldTypes.Member_First_Name);
            var lastNameExists = _form.Groups.First(g => g.GroupTypeID == (int)GroupTypes.HouseholdMember).HasField(FieldTypes.Member_Last_Name);
            var anyNamesMissing = _application.HouseHoldMembers
                .Where(hhm => !hhm.IsDeleted)
                .Exists(hhm =>
                    (firstNameExists && string.IsNullOrEmpty(hhm.FirstName)) ||
                    (lastNameExists && string.IsNullOrEmpty(hhm.LastName)));
            var message = string.Empty;

            if (!anyNamesMissing) 
                return true;
            if (firstNameExists && lastNameExists)
                message = "Please provide all Household member's first and last names.";
            else
                message = "Please provide all Household member's names.";
            CustomDialog.Show(
                message,
                CustomDialog.Icons.Information,
                CustomDialog.Buttons.OK);
            return false;
        }

        /// <summary>
        /// Rebuilds the model's person lists from the editors, pushes pending application-field
        /// values into the model, runs the enabled rules for each person and then for the
        /// application as a whole, and updates highlights, indicators and Validation buttons.
        /// Errors are reported, and whatever rules were gathered before the error are returned.
        /// </summary>
        private List<BrokenRule> EvaluateApplication()
        {
            List<BrokenRule> brokenRules = new List<BrokenRule>();
            if (!_evaluateApplication)
                return brokenRules;

            try
            {
                // The panels are the source of truth: these lines replace the collection objects
                // so their order and membership match the editors on screen. A reference to the
                // old collection held elsewhere no longer tracks the application.
                _application.Students = new System.Collections.ObjectModel.ObservableCollection<Individual>(spStudents.Children.Cast<IndividualEditor>().Select(c => c.Individual));
                _application.HouseHoldMembers = new System.Collections.ObjectModel.ObservableCollection<Individual>(spHousehold.Children.Cast<IndividualEditor>().Select(c => c.Individual));

                //save all data in field editors
                spApplication.Children.Cast<ApplicationDataEditor>().ToList().ForEach(c => c.Save());

                // Online forms use tasks and rules enabled for online; paper forms use those
                // enabled for paper. A rule must pass the filter at both the task level and its
                // own.
                var rules = Statics.Tasks
                    .Where(t => _form.IsOnline ? t.IsEnabledOnline : t.IsEnabledPaper)
                    .SelectMany(t => t.Rules.Where(r => _form.IsOnline ? r.IsEnabledOnline : r.IsEnabledPaper)).ToList();

                //evaluate all broken rules for the individuals
                _application.Students.ToList().ForEach(s => brokenRules.AddRange(
                    BrokenRule.EvaluateRules(_form, _application, s, rules, true)));
                _application.HouseHoldMembers.ToList().ForEach(hhm => brokenRules.AddRange(
                    BrokenRule.EvaluateRules(_form, _application, hhm, rules, true)));

                //evaluate broken rules that apply to the whole application
                brokenRules.AddRange(BrokenRule.EvaluateRules(_form, _application, null, rules, true));

                // Highlights are rebuilt after the rule pass because RefreshHighlights colors
                // zones from each field's BrokenRules.
                RefreshHighlights();
                RefreshControls();

                //see if all students have been approved
                var approved = spStudents.Children.Cast<IndividualEditor>().TrueForAll(c => c.Approved);

                // Issues lights up for any broken rule. Complete needs no Issue-severity rules and
                // every student editor approved. Hold needs approval only.
                btnIssues.IsEnabled = brokenRules.Count > 0;
                btnComplete.IsEnabled = brokenRules.Count(br => br.Severity == Severities.Issue) == 0 && approved;
                btnHold.IsEnabled = approved;
            }
            catch (Exception ex)
            {
                Statics.HandleError(ex, "Error evaluating Application.");
            }

            return brokenRules;
        }

        /// <summary>
        /// Converts a clicked highlight back to form coordinates by subtracting Offset (truncated
        /// to int) and takes the first field, in group order, with a zone at exactly that point.
        /// SingleOrDefault throws if one field has two zones at the same point.
        /// </summary>
        private void ImageViewer_HighlightClicked(object sender, HighlightEventArgs e)
        {
            Field field = null;
            Zone zone = null;

            var x = (int)e.Highlight.X - (int)Offset.X;
            var y = (int)e.Highlight.Y - (int)Offset.Y;
            _form.Groups.ToList().ForEach(g => g.Fields.ToList().ForEach(f =>
            {
                if (field == null)
                {
                    zone = f.Zones.SingleOrDefault(z => z.X == x && z.Y == y);
                    if (zone != null)
                        field = f;
                }
            }));

            FocusControl(field, zone);
        }

        /// <summary>
        /// Searches application editors first, matching either a single field by ID or a combined
        /// editor's field list, then student editors, then household editors. A matching person
        /// editor focuses the field's zone and scrolls into view. SingleOrDefault throws if two
        /// editors claim the field.
        /// </summary>
        void FocusControl(Field field, Zone zone)
        {
            if (field == null) return;

            //look in application
            var ade = spApplication.Children
                .Cast<ApplicationDataEditor>()
                .SingleOrDefault(c => (c.Field != null && c.Field.ID == field.ID) ||
                    (c.Fields != null && c.Fields.Contains(field)));

            if (ade != null)
            {
                ade.SetFocus();
                return;
            }

            //look in student
            var editor = spStudents.Children.Cast<IndividualEditor>().SingleOrDefault(
                c => c.Fields.Select(f => f.ID).Contains(field.ID));

            //look in hhm
            if (editor == null)
                editor = spHousehold.Children.Cast<IndividualEditor>().SingleOrDefault(
                    c => c.Fields.Select(f => f.ID).Contains(field.ID));

            if (editor != null)
            {
                editor.FocusControl(field, zone);
                editor.BringIntoView();
            }
        }

        private void btnEvaluate_Click(object sender, RoutedEventArgs e)
        {
            DisplayIssues();
        }

        /// <summary>
        /// Evaluates, then either reports no issues or opens the broken-rules dialog. It navigates
        /// only when the dialog was accepted with a selected rule.
        /// </summary>
        void DisplayIssues()
        {
            var brokenRules = EvaluateApplication();
            if (brokenRules.Count == 0)
            {
                CustomDialog.Show(
                    "There are no issues with this application.",
                    CustomDialog.Icons.Information,
                    CustomDialog.Buttons.OK);
            }
            else
            {
                var brokenRulesDialog = new BrokenRulesDialog(brokenRules, Destinations.Null, true, BrokenRulesDialog.BrokenRulesDialogMode.Admin);
                brokenRulesDialog.ShowDialog();
                if (brokenRulesDialog.DialogResult.HasValue &&
                    brokenRulesDialog.DialogResult.Value &&
                    brokenRulesDialog.Result == BrokenRulesDialog.BrokenRulesResult.RuleSelected)
                    NavigateToBrokenRuleControl(brokenRulesDialog.SelectedBrokenRuleID);
            }
        }

        private void btnAddStudent_Click(object sender, RoutedEventArgs e)
        {
            AddStudent();
        }

        /// <summary>
        /// Uses the lowest student group ID not yet taken; when none is free, nothing is added. The
        /// blank student is added to the model before its editor exists. Unlike AddHouseholdMember,
        /// rules are not re-evaluated here.
        /// </summary>
        void AddStudent()
        {
            var group = _form.Groups
                .Where(g => g.GroupType == GroupTypes.Student)
                .OrderBy(_ => _.ID)
                .FirstOrDefault(g => !_application.Students.Select(s => s.GroupID).Contains(g.ID));
            if (group == null) return;
            var ind = new Individual()
            {
                ApplicationID = _application.ID,
                UniqueID = Guid.NewGuid(),
                StudentNumber = string.Empty,
                FirstName = string.Empty,
                LastName = string.Empty,
                State = _mode == Modes.Admin ? States.Admin_Entry : States.Validation_Entry,
                IsStudent = true,
                IsMarkedAsStudent = true,
                Incomes = new System.Collections.ObjectModel.ObservableCollection<Income>(),
                WasManuallyAdded = true,
                GroupID = group.ID,
                BenefitNumber = string.Empty
            };
            _application.Students.Add(ind);

            var editorMode = _mode == Modes.Admin ? IndividualEditor.Modes.Admin : IndividualEditor.Modes.Validation;
            UIElement element = RegisterForEvents(new IndividualEditor(IndividualEditor.IndividualTypes.Student, false, ind, _form, _application, editorMode));

            spStudents.Children.Add(element);
            CheckAvailableSlots();
        }

        private void btnAddHouseholdMember_Click(object sender, RoutedEventArgs e)
        {
            AddHouseholdMember();
        }

        /// <summary>
        /// Same slot search as AddStudent, but for household groups. State is always
        /// Validation_Entry whatever the mode. The editor counts as first when it is the only
        /// member after the add. The household border is shown and rules are re-evaluated.
        /// </summary>
        void AddHouseholdMember()
        {
            var group = _form.Groups
                .Where(g => g.GroupType == GroupTypes.HouseholdMember)
                .OrderBy(_ => _.ID)
                .FirstOrDefault(g => !_application.HouseHoldMembers.Select(s => s.GroupID).Contains(g.ID));

            if (group == null) return;
            var ind = new Individual()
            {
                ApplicationID = _application.ID,
                UniqueID = Guid.NewGuid(),
                StudentNumber = string.Empty,
                FirstName = string.Empty,
                LastName = string.Empty,
                State = States.Validation_Entry,
                IsStudent = false,
                Incomes = new System.Collections.ObjectModel.ObservableCollection<Income>(),
                WasManuallyAdded = true,
                GroupID = group.ID,
                BenefitNumber = string.Empty
            };
            _application.HouseHoldMembers.Add(ind);

            var editorMode = _mode == Modes.Admin ? IndividualEditor.Modes.Admin : IndividualEditor.Modes.Validation;
            UIElement element = RegisterForEvents(new IndividualEditor(IndividualEditor.IndividualTypes.Household, _application.HouseHoldMembers.Count == 1, ind, _form, _application, editorMode));
            borderHHM.Visibility = System.Windows.Visibility.Visible;
            spHousehold.Children.Add(element);
            CheckAvailableSlots();
            EvaluateApplication();
        }

        /// <summary>
        /// Stops at the last page. Highlights are rebuilt only when the resulting page is the
        /// first; moving forward always lands on page 1 or later, so highlights are cleared.
        /// </summary>
        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            if (_currentPage == _application.Images.Count() - 1) return;
            _currentPage++;
            LoadImage(_currentPage == 0);
        }

        /// <summary>
        /// Stops at the first page. Stepping back onto page 0 rebuilds highlights; example: from
        /// page 1 to 0 gives LoadImage(true).
        /// </summary>
        private void btnPrevious_Click(object sender, RoutedEventArgs e)
        {
            if (_currentPage == 0) return;
            _currentPage--;
            LoadImage(_currentPage == 0);
        }

        /// <summary>
        /// Captures the right-click position before any dialog opens, and forces notes visible so
        /// the new marker shows. The note with its first comment is saved through the service. On
        /// success the returned note joins the page's notes and a marker is drawn using the locally
        /// created Guid.
        /// </summary>
        private void miAddNote_Click(object sender, RoutedEventArgs e)
        {
            var position = ImageViewer.CurrentRightClickPosition;
            var image = _application.Images[_currentPage];

            if (!ShowNotes)
                ShowNotes = true;

            var cd = new CommentDialog(new List<Comment>());
            cd.ShowDialog();
            if (!cd.DialogResult.Value) return;

            var guid = Guid.NewGuid();
            var note = new Note()
            {
                UniqueID = guid,
                ImageID = image.ID,
                Comments = new System.Collections.ObjectModel.ObservableCollection<Comment>(),
                X = (int)position.X,
                Y = (int)position.Y
            };
            note.Comments.Add(cd.NewComment);

            var proxy = Statics.Client;
            if (proxy == null) return;

            proxy.SaveNoteCompleted += (s1, args1) =>
            {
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
                        ImageViewer.Notes.Add(new global::ImageViewer.Note(guid, position));
                    }
                    else
                        CustomDialog.Show(
                            "Could not save note.",
                            CustomDialog.Icons.Error,
                            CustomDialog.Buttons.OK);
                }
            };

            proxy.SaveNoteAsync(Statics.Username, Statics.Password, note, Statics.UserID.ToString());
        }

        /// <summary>
        /// Finds the image and note by the clicked marker's ID and throws if the note is not on the
        /// application. The new comment is added to the model note before saving, and on success
        /// the model note is replaced by the service's returned copy.
        /// </summary>
        private void ImageViewer_NoteClicked(object sender, NoteEventArgs e)
        {
            Note note = null;
            List<Comment> comments = new List<Comment>();
            var image = _application.Images.SingleOrDefault(i => i.Notes.Exists(n => n.UniqueID == e.Note.ID));
            if (image != null)
            {
                note = image.Notes.SingleOrDefault(n => n.UniqueID == e.Note.ID);
                if (note != null)
                    comments = note.Comments.ToList();
            }

            if (note == null)
                throw new Exception("Could not find the Note on the Application.");

            var cd = new CommentDialog(comments);
            cd.ShowDialog();
            if (!cd.DialogResult.Value) return;

            note.Comments.Add(cd.NewComment);
            var proxy = Statics.Client;
            if (proxy == null) return;

            proxy.SaveNoteCompleted += (s1, args1) =>
            {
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
                        // Removing before adding keeps a single entry for this note in the page's
                        // list.
                        image.Notes.Remove(note);
                        image.Notes.Add(args1.Result);
                    }
                    else
                        CustomDialog.Show(
                            "Could not save note.",
                            CustomDialog.Icons.Error,
                            CustomDialog.Buttons.OK);
                }
            };

            proxy.SaveNoteAsync(Statics.Username, Statics.Password, note, Statics.UserID.ToString());
        }

        private void btnToggleNotes_Click(object sender, RoutedEventArgs e)
        {
            ShowNotes = !ShowNotes;
        }

        /// <summary>
        /// Opens a modal history dialog for a copy of the current student list.
        /// </summary>
        private void btnHistory_Click(object sender, RoutedEventArgs e)
        {
            var iHistoryDialog = new IndividualHistoryDialog(_application.Students.ToList());
            iHistoryDialog.ShowDialog();
        }

        /// <summary>
        /// After a modal confirmation, asks the service to undelete. The text the service returns
        /// is shown as-is, and the editor closes with a refresh.
        /// </summary>
        private void btnUndeleteApplication_Click(object sender, RoutedEventArgs e)
        {
            var cd = new CustomDialog(
                "Are you sure you wish to undelete this Application?",
                CustomDialog.Icons.Question,
                CustomDialog.Buttons.YesNo);
            cd.ShowDialog();
            if (cd.CustomDialogResult != CustomDialog.Result.Yes) return;

            var proxy = Statics.Client;
            if (proxy == null) return;

            proxy.UndeleteApplicationCompleted += (s1, args1) =>
            {
                if (args1.Error != null)
                {
                    Statics.HandleError(args1.Error, "Service error undeleting Application.");
                    proxy.Abort();
                }
                else
                {
                    proxy.Close();
                    CustomDialog.Show(
                        args1.Result,
                        CustomDialog.Icons.Information,
                        CustomDialog.Buttons.OK);
                    Close(true);
                }
            };

            proxy.UndeleteApplicationAsync(Statics.Username, Statics.Password, _application.ID, Statics.UserID.ToString(), DateTimeOffset.Now);
        }

        /// <summary>
        /// Picks the viewer tool from the menu item's header text. Zoom and Pan also mark their
        /// item as active by showing its icon rectangle and hiding all others. Zoom Out only resets
        /// zoom and leaves the marker alone. Menu icons must be Rectangles.
        /// </summary>
        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            var mi = sender as MenuItem;
            var doClear = true;

            switch (mi.Header.ToString())
            {
                case "Zoom":
                    ImageViewer.CurrentTool = global::ImageViewer.ImageViewer.Tools.Zoom;
                    break;
                case "Pan":
                    ImageViewer.CurrentTool = global::ImageViewer.ImageViewer.Tools.Pan;
                    break;
                case "Zoom Out":
                    ImageViewer.ResetZoom();
                    doClear = false;
                    break;
            }

            if (doClear)
            {
                cmImageViewer.Items.Cast<MenuItem>().Where(m => m.Icon != null).ToList().ForEach(m => (m.Icon as System.Windows.Shapes.Rectangle).Visibility = System.Windows.Visibility.Collapsed);
                if (mi.Icon != null)
                    (mi.Icon as System.Windows.Shapes.Rectangle).Visibility = System.Windows.Visibility.Visible;
            }
        }

        /// <summary>
        /// Detaches editor handlers, empties the panels and labels, resets the viewer, shuts down
        /// any scanner and stops the lock timer. No unlock call is made to the service here.
        /// </summary>
        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            spStudents.Children.Cast<IndividualEditor>().ToList().ForEach(ele => UnRegisterEvents(ele));
            spHousehold.Children.Cast<IndividualEditor>().ToList().ForEach(ele => UnRegisterEvents(ele));
            spApplication.Children.Cast<ApplicationDataEditor>().ToList().ForEach(ele => UnRegisterEvents(ele));
            spStudents.Children.Clear();
            spHousehold.Children.Clear();
            spApplication.Children.Clear();
            lblAppInfo.Text = string.Empty;
            lblApplicationMessage.Text = string.Empty;
            ImageViewer.ResetInterface();
            if (_utility != null)
                _utility.ShutDown();
            if (_application != null)
                Statics.StopLockTimer(_application.ID);
        }

        /// <summary>
        /// Looks up this machine's scanner configuration by machine name and scan license. With
        /// none configured it warns; otherwise it creates the scan utility on first use and starts
        /// acquiring.
        /// </summary>
        private void miSupportingDocument_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var proxy = Statics.Client;
                Statics.RaiseBusyRequested(true, "Getting scanner, please wait...");
                proxy.GetScannerByMachineNameCompleted += (s, args) =>
                {
                    Statics.RaiseBusyRequested(false, string.Empty);
                    if (args.Error != null)
                        Statics.HandleError(args.Error, "Failed to get the scanner for this machine.");
                    else
                    {
                        if (args.Result == null)
                        {
                            CustomDialog.Show(
                                "There is no scanner configured for this machine. Please launch Scan to initialize the scanner configuration.",
                                CustomDialog.Icons.Warning,
                                CustomDialog.Buttons.OK);
                        }
                        else
                        {
                            if (_utility == null)
                            {
                                _utility = new ScanUtilityControl(args.Result);
                                _utility.PageDone += new EventHandler<PageDoneEventArgs>(_utility_PageDone);
                            }

                            _utility.Acquire(false);
                        }
                    }
                };

                proxy.GetScannerByMachineNameAsync(Statics.Username, Statics.Password, System.Environment.MachineName, Statics.License.ScanLicenses);
            }
            catch (Exception ex)
            {
                Statics.HandleError(ex, "Error scanning in supporting document.");
            }
        }

        /// <summary>
        /// Each scanned page opens a preview. On Accept, one page is uploaded keyed by the current
        /// image count, the next zero-based index; example: an application with 2 images sends key
        /// 2. After the service completes, the image is added locally with that same page number.
        /// Page navigation is shown, and the currently selected page is reloaded rather than the
        /// new one.
        /// </summary>
        void _utility_PageDone(object sender, PageDoneEventArgs e)
        {
            var ivd = new ImageViewerDialog(e.Filename);
            if (ivd.ShowDialog().HasValue)
            {
                if (ivd.Result == ImageViewerDialog.Results.Accept)
                {
                    Dictionary<int, byte[]> scannedImages = new Dictionary<int, byte[]>();
                    scannedImages.Add(_application.Images.Count, ivd.Image);

                    ApplicationUpload applicationUpload = new ApplicationUpload()
                    {
                        ApplicationID = _application.ID,
                        FormID = _application.FormID,
                        Pages = scannedImages
                    };

                    var proxy = Statics.Client;
                    proxy.AppendImagesAsync(Statics.Username, Statics.Password, applicationUpload);
                    proxy.AppendImagesCompleted += (s3, args3) =>
                    {
                        if (args3.Error != null)
                        {
                            Statics.HandleError(args3.Error, "Service error appending images.");
                            proxy.Abort();
                            return;
                        }
                        _application.Images.Add(
                            new Image()
                            {
                                Bytes = ivd.Image,
                                PageNumber = _application.Images.Count,
                                Notes = new System.Collections.ObjectModel.ObservableCollection<Note>()
                            });
                        spMultiPage.Visibility = Visibility.Visible;
                        LoadImage(false);
                    };
                }
            }
        }

        /// <summary>
        /// Sends only the page currently shown to the printer.
        /// </summary>
        private void miPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Statics.Print(_application.Images[_currentPage].Bytes);
            }
            catch (Exception ex)
            {
                Common.Classes.Statics.HandleError(ex, "Error printing.");
            }
        }

        /// <summary>
        /// Evaluates first so CheckIfNoteNeeded sees current rules.
        /// </summary>
        private void btnHold_Click(object sender, RoutedEventArgs e)
        {
            CheckIfNoteNeeded(EvaluateApplication());
        }

        /// <summary>
        /// Evaluates first so CompleteApplication attaches current rules.
        /// </summary>
        private void btnComplete_Click(object sender, RoutedEventArgs e)
        {
            CompleteApplication(Destinations.Export, EvaluateApplication());
        }

        /// <summary>
        /// Hold path. After IsValid, an application without Issue-severity rules needs a user note.
        /// That note goes on the first image at (10, 10) in the model only, and rule ID 38 joins
        /// BrokenRuleIDs. Both branches then complete to Hold, and CompleteApplication runs IsValid
        /// again.
        /// </summary>
        void CheckIfNoteNeeded(List<BrokenRule> brokenRules)
        {
            if (!IsValid()) return;

            //no issues, so send to hold anyway
            if (!brokenRules.Exists(br => br.Severity == Severities.Issue))
            {
                var cd = new CommentDialog(new List<Comment>(), "A note is required when sending an Application to Hold.");
                cd.ShowDialog();
                if (!cd.DialogResult.Value) return;

                var image = _application.Images.First();
                var guid = Guid.NewGuid();
                var note = new Note()
                {
                    UniqueID = guid,
                    ImageID = image.ID,
                    Comments = new System.Collections.ObjectModel.ObservableCollection<Comment>(),
                    X = 10,
                    Y = 10
                };
                note.Comments.Add(cd.NewComment);
                image.Notes.Add(note);

                //add override rule
                _application.BrokenRuleIDs.Add(38);

                CompleteApplication(Destinations.Hold, brokenRules);
            }
            else
                CompleteApplication(Destinations.Hold, brokenRules);
        }

        /// <summary>
        /// Finishes a Validation pass. It checks validity, turns an export of a did-not-apply
        /// application into Save, and may prompt about DC Reduced students. It then records
        /// distinct Issue rule IDs, adds one note per broken rule to the first image, raises
        /// Complete and empties the panels. Example: 3 broken rules, 2 of them Issues with the same
        /// ID, add 1 ID and 3 notes.
        /// </summary>
        private void CompleteApplication(Destinations destination, List<BrokenRule> brokenRules)
        {
            if (!IsValid()) return;

            if (destination == Destinations.Export && ApplicationEvaluator.DidNotApply(_application))
                destination = Destinations.Save;

            //if export and there are students who are DC Reduced, prompt
            if (destination == Destinations.Export && Statics.Settings.First(s => s.Name == "DC Reduced Prompt").Value == "Yes")
            {
                var dcReducedStudents = ApplicationEvaluator.GetDCReducedStudents(_application);
                if (dcReducedStudents.Count > 0)
                {
                    var dcReducedDialog = new DCReduced(_application, dcReducedStudents);
                    var result = dcReducedDialog.ShowDialog();
                    if (!result.HasValue || !result.Value) return;
                }
            }

            if (brokenRules.Count > 0)
            {
                brokenRules
                    .Where(br => br.Severity == Severities.Issue)
                    .Select(br => br.RuleID)
                    .Distinct()
                    .ToList()
                    .ForEach(id => _application.BrokenRuleIDs.Add(id));

                var image = _application.Images.First();
                // Every broken rule gets a note, whatever its severity. Each starts at (10, 10)
                // and is passed through RefactorNoteLocation against the page's existing notes
                // before being added.
                brokenRules.ToList().ForEach(br =>
                {
                    var note = new Note()
                    {
                        ImageID = image.ID,
                        UniqueID = Guid.NewGuid(),
                        X = 10,
                        Y = 10,
                        Comments = new System.Collections.ObjectModel.ObservableCollection<Comment>()
                    };
                    note.Comments.Add(new Comment()
                    {
                        DateTimeOffset = DateTime.UtcNow,
                        Text = br.Message,
                        UserID = Statics.UserID
                    });

                    //refactor the new note
                    note = Statics.RefactorNoteLocation(note, image.Notes);

                    image.Notes.Add(note);
                });
            }

            if (Complete != null)
                Complete(this, new CompletionEventArgs(_application, destination));

            // Clearing the panels leaves nothing editable until the next Load. This happens after
            // Complete has been raised.
            spStudents.Children.Clear();
            spHousehold.Children.Clear();
            spApplication.Children.Clear();
        }

        /// <summary>
        /// Updates the moved note's coordinates on the current page, truncated to int, then sends
        /// the save without attaching a completion handler of its own. A note that cannot be found
        /// causes an exception, which is reported.
        /// </summary>
        private void ImageViewer_NoteLocationChanged(object sender, NoteEventArgs e)
        {
            if (e == null || e.Note == null) return;
            try
            {
                var image = _application.Images[_currentPage];
                var note = image.Notes.FirstOrDefault(n => n.UniqueID == e.Note.ID);
                note.X = (int)e.Note.Location.X;
                note.Y = (int)e.Note.Location.Y;

                var proxy = Statics.Client;
                if (proxy == null) return;

                proxy.SaveNoteAsync(Statics.Username, Statics.Password, note, Statics.UserID.ToString());
            }
            catch (Exception ex)
            {
                Statics.HandleError(ex, "There was an error updating the Note location.");
            }
        }

        private void UserControl_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.C:
                    if (Keyboard.Modifiers == ModifierKeys.Shift)
                    {
                        if(btnComplete.IsEnabled)
                            CompleteApplication(Destinations.Export, EvaluateApplication());
                        e.Handled = true;
                    }
                    break;
                case Key.I:
                    if (Keyboard.Modifiers == ModifierKeys.Shift)
                    {
                        if(btnEvaluate.IsEnabled) DisplayIssues();
                    }
                    break;
                case Key.H:
                    if (Keyboard.Modifiers == ModifierKeys.Shift)
                    {
                        if(btnHold.IsEnabled) CheckIfNoteNeeded(EvaluateApplication());
                    }
                    break;
            }
        }

        #endregion
    }
}
