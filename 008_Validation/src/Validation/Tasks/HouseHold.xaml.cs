namespace Validation.Tasks
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using ImageViewer;
    using Common.Classes;
    using Common.Controls;
    using global::Validation.Controls;
    using Proxy_X.MealApplicationService;
    using global::Validation.Classes;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using Application = Proxy_X.MealApplicationService.Application;
    using Income = Proxy_X.MealApplicationService.Income;

    /// <summary>
    /// Interaction logic for HouseHold.xaml
    /// </summary>
    public partial class HouseHold : TaskBase
    {
        #region Fields

        private Individual _currentMember;

        #endregion

        #region Constructors

        public HouseHold(Form form, Application application, Application newApplication) : base(form, application, newApplication)
        {
            InitializeComponent();

            RelatedFields = Form.Groups.Where(g => g.GroupType == GroupTypes.HouseholdMember).SelectMany(g => g.Fields).ToList();
            RelatedRules = Statics.Tasks.Where(t => t.IsEnabledPaper && (t.Type == TaskTypes.HouseholdEdits || t.Type == TaskTypes.HouseholdResolve)).SelectMany(t => t.Rules.Where(r => r.IsEnabledPaper)).ToList();
            // The grid is rebound on every change so that it shows only non-deleted entries, while
            // the deleted placeholders stay in the list for the counts.
            Application.HouseHoldMembers.CollectionChanged += (s, args) => dgHouseholdMembers.ItemsSource = Application.HouseHoldMembers.Where(hhm => !hhm.IsDeleted);
            // These are the visible tab-stop controls used for Tab wrapping in the key handler.
            Controls = spMain.FindVisualChildren<Control>(true).Where(c => c.Visibility == Visibility.Visible && c.IsTabStop);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets a value indicating whether the max number of household members have been added.
        /// </summary>
        private bool MaxMembersAdded
        {
            // True when every household-member group on the form is in use. For example, six
            // groups and six original members disables New.
            get { return OriginalApplication.HouseHoldMembers.Count == Form.Groups.Count(g => g.GroupType == GroupTypes.HouseholdMember); }
        }

        /// <summary>
        /// Gets a value indicating whether all the target members have been added.
        /// </summary>
        private bool AllMembersProcessed
        {
            // Application's list holds both accepted members and deleted placeholders, so a
            // deleted member still counts as processed. For example, three originals with two
            // accepted and one deleted gives 3 == 3.
            get { return Application.HouseHoldMembers.Count == OriginalApplication.HouseHoldMembers.Count; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Loads the interface with the data passed into this instance.
        /// </summary>
        private void LoadInterface()
        {
            var dollar1Field = RelatedFields.FirstOrDefault(f => f.FieldType.Type == FieldTypes.IncomeDollarStart1);
            var dollar2Field = RelatedFields.FirstOrDefault(f => f.FieldType.Type == FieldTypes.IncomeDollarStart2);
            var dollar3Field = RelatedFields.FirstOrDefault(f => f.FieldType.Type == FieldTypes.IncomeDollarStart3);
            var dollar4Field = RelatedFields.FirstOrDefault(f => f.FieldType.Type == FieldTypes.IncomeDollarStart4);
            var noIncomeField = RelatedFields.FirstOrDefault(f => f.FieldType.Type == FieldTypes.NoIncome);
            var fosterField = RelatedFields.FirstOrDefault(f => f.FieldType.Type == FieldTypes.Foster);
            var firstNameField = RelatedFields.FirstOrDefault(f => f.FieldType.Type == FieldTypes.FirstName);
            var lastNameField = RelatedFields.FirstOrDefault(f => f.FieldType.Type == FieldTypes.LastName);

            dgHouseholdMembers.Columns.Cast<DataGridColumn>().ToList().ForEach(c =>
            {
                // Columns are matched to fields by DisplayIndex: 0 last name, 1 first name, 2
                // foster, 3 no income, 4 to 7 the four income dollar fields. Reordering the grid's
                // columns must keep this mapping.
                if (dollar1Field == null && c.DisplayIndex == 4 ||
                    dollar2Field == null && c.DisplayIndex == 5 ||
                    dollar3Field == null && c.DisplayIndex == 6 ||
                    dollar4Field == null && c.DisplayIndex == 7 ||
                    fosterField == null && c.DisplayIndex == 2 ||
                    noIncomeField == null && c.DisplayIndex == 3 ||
                    firstNameField == null && c.DisplayIndex == 1 ||
                    lastNameField == null && c.DisplayIndex == 0)
                { c.Visibility = Visibility.Collapsed; }
            });

            indEditor.InputEntered += ade_InputEntered;
        }

        /// <summary>
        /// Loads this instance.
        /// </summary>
        public override void Load()
        {
            LoadNextMember();
            lbStudents.ItemsSource = Application.Students.Where(s => !s.IsDeleted);
        }

        /// <summary>
        /// Handles the undo routine of this instance.
        /// </summary>
        public override void Undo()
        {
            // Manually added members exist only in the original list, and deletion flags are
            // cleared, which restores the original roster. Clearing Application makes every member
            // pending again.
            _currentMember = null;
            OriginalApplication.HouseHoldMembers.RemoveAll(s => s.WasManuallyAdded);
            OriginalApplication.HouseHoldMembers.ToList().ForEach(hhm => hhm.IsDeleted = false);

            Application.HouseHoldMembers.Clear();
            Application.HouseHoldMembers.Clear();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Toggles the user input of this instance.
        /// </summary>
        /// <param name="enabled">Whether the interface will be enabled.</param>
        private void ToggleInterface(bool enabled)
        {
            // New depends only on free form groups, not on the enabled flag, so a member can still
            // be added after all members are processed.
            btnNew.IsEnabled = !MaxMembersAdded;
            ccInput.IsEnabled = enabled;
            btnAdd.IsEnabled = enabled;
            btnConvert.IsEnabled = enabled;
            btnDelete.IsEnabled = enabled;
        }

        /// <summary>
        /// Loads the next member to be added to the interface.
        /// </summary>
        private void LoadNextMember()
        {
            // The finally block makes focus move on every path, including both early returns.
            try
            {
                //add deleted original application members to new application
                OriginalApplication.HouseHoldMembers.Where(hhm => hhm.IsDeleted && Application.HouseHoldMembers.Count(h => h.UniqueID == hhm.UniqueID) == 0).ToList().ForEach(hhm => Application.HouseHoldMembers.Add(hhm));

                //clears out previous
                indEditor.ClearControls();

                if (AllMembersProcessed)
                {
                    // With no original members, the editor is still loaded with the first
                    // household-member group. First throws if the form has no such group.
                    if (OriginalApplication.HouseHoldMembers.Count == 0) { indEditor.LoadInterface(Application, Form.Groups.First(g => g.GroupTypeID == (int)GroupTypes.HouseholdMember)); }

                    ToggleInterface(false);
                    UpdateHighlights();
                    _currentMember = null;
                    return;
                }
                else
                {
                    ToggleInterface(true);
                }

                //get next member
                _currentMember = OriginalApplication.HouseHoldMembers.FirstOrDefault(h => !h.IsDeleted && !Application.HouseHoldMembers.Select(hhm => hhm.UniqueID).Contains(h.UniqueID));

                //show next member
                indEditor.Load(Application, _currentMember, Form);
                // The editor is loaded even with a null member so that it ends up empty.
                // Highlights are refreshed only when a member was found.
                if (_currentMember == null) { return; }

                UpdateHighlights();
            }
            finally
            {
                SetFocus();
            }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Sets the focus of the this task's UI to the first control or last control that was on focus.
        /// </summary>
        public override void SetFocus()
        {
            if (ccInput.IsEnabled) { indEditor.Focus(); }
            else { dgHouseholdMembers.Focus(); }
        }

        /// <summary>
        /// Saves the data of the task interface to the native application. Only remove members when a user initiates an action
        /// </summary>
        /// <returns></returns>
        public override bool SaveData()
        {
            // This runs before the deleted originals are appended below, so a member deleted in
            // the original list but not yet copied still counts as unaccounted for.
            if (OriginalApplication.HouseHoldMembers.Count > Application.HouseHoldMembers.Count)
            {
                var cd = new CustomDialog("Please account for all household members on the application.", CustomDialog.Icons.Information);
                cd.ShowDialog();
                SetFocus();
                return false;
            }

            //add deleted original application members to new application
            OriginalApplication.HouseHoldMembers.Where(hhm => hhm.IsDeleted && Application.HouseHoldMembers.Count(h => h.UniqueID == hhm.UniqueID) == 0).ToList().ForEach(hhm => Application.HouseHoldMembers.Add(hhm));

            _currentMember = null;

            return true;
        }

        #endregion

        #region Event Methods

        /// <summary>
        /// Handles the KeyDown event of the TaskBase control.
        /// Down - moves focus to the household member data grid
        /// Shift-D - deletes the member in the editor
        /// Shift-U - opens the undelete dialog
        /// Shift-N - adds a new member
        /// Shift-R - removes the member selected in the data grid
        /// Shift-T - changes a household member to a student
        /// Tab - cycles focus through the controls and the data grid
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="KeyEventArgs" /> instance containing the event data.</param>
        private void TaskBase_KeyDown(object sender, KeyEventArgs e)
        {
            var o = Keyboard.FocusedElement;

            switch (e.Key)
            {
                //move focus to household member data grid
                case Key.Down:
                    // When the grid already has focus, the key is left to the grid's own
                    // navigation.
                    if (o != dgHouseholdMembers)
                    {
                        dgHouseholdMembers.Focus();
                        dgHouseholdMembers.SelectedIndex = 0;
                    }
                    break;

                //deletes the member
                case Key.D:
                    // Shift is required so that plain letters typed into the editor are not taken
                    // as commands.
                    if (Keyboard.Modifiers == ModifierKeys.Shift) { DeleteMember(); e.Handled = true; }
                    break;

                case Key.U:
                    if (Keyboard.Modifiers == ModifierKeys.Shift) { UnDelete(); e.Handled = true; }
                    break;

                //adds a new member
                case Key.N:
                    if (Keyboard.Modifiers == ModifierKeys.Shift) { AddNewMember(); e.Handled = true; }
                    break;

                case Key.R:
                    if (Keyboard.Modifiers == ModifierKeys.Shift) { RemoveMember(); e.Handled = true; }
                    break;

                case Key.T:
                    if (Keyboard.Modifiers == ModifierKeys.Shift) { ConvertToStudent(); e.Handled = true; }
                    break;

                //cycles focus of controls
                case Key.Tab:
                    // Tab wraps focus: forward from the grid or from the last enabled control goes
                    // back to the editor. Shift+Tab from the first control goes to the last.
                    if (o == dgHouseholdMembers) { SetFocus(); e.Handled = true; }
                    else if (Controls.Where(c => c.IsEnabled && !(c is ScrollViewer)).Last() == o && Keyboard.Modifiers != ModifierKeys.Shift)
                    {
                        SetFocus();
                        e.Handled = true;
                    }
                    else if (Keyboard.Modifiers == ModifierKeys.Shift)
                    {
                        if (Controls.Where(c => c.IsEnabled).First() == o)
                        {
                            Controls.Where(c => c.IsEnabled && !(c is ScrollViewer)).Last().Focus();
                            e.Handled = true;
                        }
                    }
                    break;
            }

            // The base handler sees every key, whether it was handled here or not.
            KeyPressed(sender, e);
        }

        /// <summary>
        /// Creates the individual.
        /// </summary>
        /// <returns>An individual.</returns>
        /// <param name="individual">Individual.</param>
        private Individual CreateIndividual(Individual individual)
        {
            // The entered data takes the identity and flags of the source individual, so the
            // result replaces that member under the same UniqueID.
            var ind = indEditor.Individual;
            ind.UniqueID = individual.UniqueID;
            ind.ID = individual.ID;
            ind.GroupID = individual.GroupID;
            ind.WasManuallyAdded = individual.WasManuallyAdded;
            ind.IsDeleted = individual.IsDeleted;

            return ind;
        }

        /// <summary>
        /// Adds the user entered data to the final list.
        /// </summary>
        public void AddToFinalList()
        {
            if (AllMembersProcessed) { return; }

            //get the individual out of the interface
            Individual indEditorInd = null;

            // Reading the editor's individual can throw on invalid input. The message is shown and
            // the member stays in the editor.
            try { indEditorInd = indEditor.Individual; }
            catch (Exception e)
            {
                var cd = new CustomDialog(e.Message, CustomDialog.Icons.Error);
                cd.ShowDialog();
                SetFocus();
                return;
            }

            //take the data input into the controls and add it to the broken rules (unique ID will be different from 
            //the new unique ID from the individual editor)
            var ind = CreateIndividual(_currentMember);

            //remove any possibly existing broken rules for this unique ID
            RemoveBrokenRules(ind.UniqueID);

            var brokenRules = EvaluateIndividual(ind);

            //if there are broken rules
            if (brokenRules.Count > 0)
            {
                // A single Hold-severity rule is enough to route the application to Hold.
                // Otherwise it goes to DataEntry.
                var dest = brokenRules.Exists(br => br.Severity == Severities.Hold) ? Destinations.Hold : Destinations.DataEntry;
                var brdlg = new BrokenRulesDialog(brokenRules, dest, false, BrokenRulesDialog.BrokenRulesDialogMode.DataEntryHold);
                brdlg.ShowDialog();

                //user is returning to app
                if (brdlg.Result == BrokenRulesDialog.BrokenRulesResult.ReturnToApplication) { SetFocus(); }
                else
                {
                    //1) if they click "Not as shown on the form" add HH1-39, 2) if it isn't already there, and 3) there are breaking edits
                    if (brdlg.Result == BrokenRulesDialog.BrokenRulesResult.HoldApp && BrokenRules.Where(kvp => kvp.Value.Count(br => br.RuleID == (int)RuleTypes.User_flagged_application_for_hold) > 0).Count() == 0) //HH1-39
                    { brokenRules.Add(new BrokenRule(38, Severities.Hold, "Flagged for hold by user", new List<int>())); }

                    // Any earlier rule list for this UniqueID was removed above, so re-entering a
                    // member replaces its rules instead of adding a second set. The user-flagged
                    // hold rule is added only when no stored list already holds it, so it appears
                    // once per application.
                    BrokenRules.Add(ind.UniqueID, brokenRules);
                    // The member is accepted with its broken rules unless the user chose to return
                    // to the application.
                    Application.HouseHoldMembers.Add(ind);
                    LoadNextMember();
                }
            }
            else
            {
                Application.HouseHoldMembers.Add(ind);
                LoadNextMember();
            }
        }

        /// <summary>
        /// Handles the Click event of the btnAdd control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            AddToFinalList();
        }

        /// <summary>
        /// Handles the Click event of the btnNew control.
        /// Adds a new member to the interface. Note that the interface cannot be used until the data is added to the final list.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            AddNewMember();
        }

        /// <summary>
        /// Adds the new member to the existing Form.
        /// </summary>
        private void AddNewMember()
        {
            // Takes the lowest-ID household-member group that no original member occupies yet.
            var g = Form.Groups.Where(gr => gr.GroupType == GroupTypes.HouseholdMember).OrderBy(gr => gr.ID).FirstOrDefault(gr => !OriginalApplication.HouseHoldMembers.Select(s => s.GroupID).Contains(gr.ID));

            if (g == null)
            {
                btnNew.IsEnabled = false;
                return;
            }

            var individual = new Individual
            {
                ApplicationID = OriginalApplication.ID,
                UniqueID = Guid.NewGuid(),
                State = States.New,
                Incomes = new ObservableCollection<Income>(),
                WasManuallyAdded = true,
                GroupID = g.ID
            };

            // The new member is appended to the original list, so LoadNextMember reaches it only
            // after every earlier pending original.
            OriginalApplication.HouseHoldMembers.Add(individual);
            LoadNextMember();
        }

        /// <summary>
        /// Handles the Click event of the btnDelete control.
        /// Deletes the currently selected individual from the individual editor. Although the data is re-loaded after this call,
        /// the individual is added to the original application with a state of delete, ensuring that the application taking
        /// capability remains.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            DeleteMember();
        }

        private void RemoveMember()
        {
            var sel = dgHouseholdMembers.SelectedItem;

            if (sel == null) return;
            var ind = sel as Individual;
            if (ind == null) return;

            // Removing the entry from Application only makes the member pending again, so
            // LoadNextMember puts it back in the editor for re-entry.
            Application.HouseHoldMembers.Remove(ind);
            LoadNextMember();
        }

        private void UnDelete()
        {
            // Only deleted entries in Application can be undeleted. Removing them from Application
            // makes them pending again.
            var uds = Application.HouseHoldMembers.Where(hhm => hhm.IsDeleted);

            if (uds.Count() > 0)
            {
                var dlg = new UndeleteDialog(uds);
                dlg.ShowDialog();
                dlg.DeleteIndividual.ForEach(d => Application.HouseHoldMembers.Remove(d));
                LoadNextMember();
            }
            else { CustomDialog.Show("There are no household members to undelete.", CustomDialog.Icons.OK); }
        }

        private void DeleteMember()
        {
            if (_currentMember == null) return;

            // A manually added member is not on the paper form, so it is simply dropped. An
            // original member gets a deleted copy in Application instead, which counts it as
            // processed and gives it a strikeout in the highlights.
            if (_currentMember.WasManuallyAdded) OriginalApplication.HouseHoldMembers.Remove(_currentMember);
            else
            {
                var ind = CreateIndividual(_currentMember);
                ind.IsDeleted = true;
                Application.HouseHoldMembers.Add(ind);
            }

            UpdateHighlights();
            _currentMember = null;
            LoadNextMember();
        }

        /// <summary>
        /// Converts the current household member to a student.
        /// </summary>
        private void ConvertToStudent()
        {
            if (_currentMember == null) return;

            //if the member was previously a student, keep it the same, otherwise create a new one
            var prevMember = OriginalApplication.Students.SingleOrDefault(s => s.UniqueID == _currentMember.UniqueID);

            //if the student is already in the list, then they must want it to be un-deleted (convert to a student)
            if (prevMember != null)
            {
                prevMember.IsDeleted = false;
                OriginalApplication.HouseHoldMembers.Remove(_currentMember);
                Application.Students.Remove(prevMember);
                MoveToPreviousTask();
            }

            //trying to add more students, but the max has been reached
            else if (OriginalApplication.Students.Count == Form.Groups.Count(g => g.GroupType == GroupTypes.Student))
            {
                CustomDialog.Show("The maximum number of students has been reached.", CustomDialog.Icons.OK);
            }

            //trying to add an individual as a student for the first time
            else
            {
                prevMember = OriginalApplication.Students.SingleOrDefault(s => s.UniqueID == _currentMember.UniqueID);

                //if the student was already added, keep the same id, otherwise create a new one
                if (prevMember != null)
                {
                    prevMember.IsDeleted = false;
                    Application.Students.RemoveAll(s => s.UniqueID == prevMember.UniqueID);
                    OriginalApplication.HouseHoldMembers.Remove(_currentMember);
                }
                else
                {
                    //find the first group that is not already in the list
                    var sg = Form.Groups
                        .Where(g => g.GroupType == GroupTypes.Student)
                        .FirstOrDefault(g => !OriginalApplication.Students.Select(s => s.GroupID).Contains(g.ID));

                    // The new student takes the data currently in the editor, not the stored
                    // member.
                    var ns = indEditor.Individual.ConvertTo(sg.ID, States.New);

                    //if the member was manually added, remove it, otherwise add it with the delete attribute
                    if (_currentMember.WasManuallyAdded)
                    {
                        OriginalApplication.HouseHoldMembers.Remove(_currentMember);
                    }
                    else
                    {
                        // This marks the member object itself as deleted, not a copy, and files it
                        // as processed so it is struck out on the image.
                        _currentMember.IsDeleted = true;
                        Application.HouseHoldMembers.Add(_currentMember);
                    }

                    //if the student group has no "no income" field, clear the student's no income flag
                    if (_currentMember.NoIncome)
                    {
                        // The no-income rule follows the first student group's field layout.
                        var g = Form.Groups.FirstOrDefault(gr => gr.GroupType == GroupTypes.Student);
                        var f = g.GetField(FieldTypes.NoIncome);

                        if (f == null) ns.NoIncome = false;
                    }

                    OriginalApplication.Students.Add(ns);
                }

                MoveToPreviousTask();
            }
        }

        /// <summary>
        /// Converts this member to a student.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void btnConvert_Click(object sender, RoutedEventArgs e)
        {
            ConvertToStudent();
        }

        #endregion

        #region Score Methods

        /// <summary>
        /// Gets the highlights.
        /// </summary>
        /// <param name="includeRelatedFields">True to include related fields.</param>
        /// <returns>A collection of highlights.</returns>
        public override ObservableCollection<Highlight> GetHightlights(bool includeRelatedFields)
        {
            var highlights = new ObservableCollection<Highlight>();

            // Deleted members are struck out whether the deletion sits in Application or in the
            // original list. Single throws unless exactly one form group has the member's GroupID.
            Application.HouseHoldMembers.Where(hhm => hhm.IsDeleted).ToList().ForEach(hhm =>
                highlights.Add(ImageViewerUtility.CreateStrikeoutForIndividual(Form.Groups.Single(g => g.ID == hhm.GroupID).Fields.ToList(), Offset)));

            OriginalApplication.HouseHoldMembers.Where(hhm => hhm.IsDeleted).ToList().ForEach(hhm =>
                highlights.Add(ImageViewerUtility.CreateStrikeoutForIndividual(Form.Groups.Single(g => g.ID == hhm.GroupID).Fields.ToList(), Offset)));

            // Members not taken as printed on the form, whether manually added or transferred, get
            // field highlights.
            Application.HouseHoldMembers.Where(hhm => hhm.WasManuallyAdded || hhm.WasTransfered).ToList().ForEach(hhm =>
                Form.Groups.Single(g => g.ID == hhm.GroupID).Fields.ToList().ForEach(f =>
                    ImageViewerUtility.CreateHighlightForField(f, Application, hhm, Offset).ForEach(hl => highlights.Add(hl))
                )
            );

            highlights = new ObservableCollection<Highlight>(highlights.Concat(base.GetHightlights(false)));

            // The pending member's zones are outlined, shifted by Offset, so the operator can see
            // which block on the image is being keyed.
            if (!AllMembersProcessed && _currentMember != null)
            {
                var g = Form.Groups.Single(gr => gr.ID == _currentMember.GroupID);
                g.Fields.ToList().ForEach(f => f.Zones.ToList().ForEach(z => highlights.Add(new Highlight(z.X + Offset.X, z.Y + Offset.Y, z.Width, z.Height))));
            }

            return highlights;
        }

        #endregion

        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            RemoveMember();
        }

        private void indEditor_UserAddedIndividual(object sender, EventArgs e)
        {
            AddToFinalList();
        }

        private void dgHouseholdMembers_KeyUp(object sender, KeyEventArgs e)
        {
            // Return in the grid is passed to the task key handler. Its switch has no Return case,
            // so only KeyPressed acts on it.
            if (e.Key == Key.Return) { TaskBase_KeyDown(sender, e); }
        }

        /// <summary>
        /// A transfer request from the editor is treated the same as a conversion to student.
        /// </summary>
        private void indEditor_TransferRequested(object sender, EventArgs e)
        {
            ConvertToStudent();
        }

        private void TaskBase_Loaded(object sender, RoutedEventArgs e)
        {
            LoadInterface();
        }
    }
}
