/*
 * Runs the student step of validating an application. It walks the original application's students
 * one at a time, loads each into the individual editor, and lets the user accept, delete, restore,
 * remove, convert to a household member or manually create students. OriginalApplication.Students
 * is the work list and Application.Students the processed list: a student counts as handled once
 * its UniqueID is in the processed list, and this includes deleted students kept there with
 * IsDeleted set. Most actions end in LoadNextStudent, which picks the next unhandled student,
 * matches it against the lookup and refreshes the grid columns and image highlights. Load hooks
 * the first layout pass to start that loop, and SaveData blocks leaving the step until every
 * student is accounted for.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Common.Classes;
using Common.Controls;
using ImageViewer;
using Proxy_X.MealApplicationService;
using Validation.Classes;
using Validation.Controls;
using Application = Proxy_X.MealApplicationService.Application;
using Income = Proxy_X.MealApplicationService.Income;

namespace Validation.Tasks
{
  public partial class Student : TaskBase
  {
    /// <summary>
    /// Raised with the student number after a student is accepted without broken rules; never
    /// raised for a student whose number is empty.
    /// </summary>
    public event EventHandler<StudentEventArgs> StudentAdded;
    /// <summary>
    /// Raised with the student number when a processed student is taken off the list or the step is
    /// undone; skipped when the number is empty.
    /// </summary>
    public event EventHandler<StudentEventArgs> StudentRemoved;

    /// <summary>
    /// The student currently loaded in the editor, picked from OriginalApplication.Students. It is
    /// null when all students are handled or after a delete or save, and delete, convert and
    /// highlight logic all check it first.
    /// </summary>
    private Individual _currentStudent;

    /// <summary>
    /// Both applications are handed to the base class. In this class OriginalApplication is the
    /// source of students to walk, and Application is the one being built.
    /// </summary>
    public Student(Form form, Application application, Application newApplication)
      : base(form, application, newApplication)
    {
      InitializeComponent();
      
      //Get the settings for student hh member and add any related fields and rules to the list
      RelatedFields = form.Groups.Where(g => g.GroupType == GroupTypes.Student).SelectMany(g => g.Fields).ToList();
      
      // Rules come from every paper-enabled task of student or household-member type. Only the
      // rules that are themselves paper-enabled are kept.
      RelatedRules = Statics.Tasks.Where(t => t.IsEnabledPaper && (t.Type == TaskTypes.Student || t.Type == TaskTypes.HouseHoldMember))
                                  .SelectMany(t => t.Rules.Where(r => r.IsEnabledPaper))
                                  .ToList();

      // Household-level rules are added only when the form has a student special-circumstance
      // field, so those checks run only on forms that can capture them.
      if (RelatedFields.Exists(f => FormUtility.StudentSpecialCircumstanceFieldTypes.Contains(f.FieldType.Type))) 
        RelatedRules.AddRange(Statics.Tasks.Where(t => t.IsEnabledPaper && t.Type == TaskTypes.Household)
                                           .SelectMany(t => t.Rules.Where(r => r.IsEnabledPaper))
                                           .ToList());

      // The grid is rebound on every change to the processed list and shows only non-deleted
      // entries. Deleted students stay in the list for highlighting but drop out of the grid.
      Application.Students.CollectionChanged += (s, args) => 
        dgStudents.ItemsSource = Application.Students.Where(stu => !stu.IsDeleted);
      
      // The visible tab-stop controls under the main panel are collected once, at construction, so
      // controls hidden later are still included.
      Controls = spMain.FindVisualChildren<Control>(true).Where(c => c.Visibility == Visibility.Visible && c.IsTabStop);
    }
    
    /// <summary>
    /// True once the original list holds as many students as the form has student groups. For
    /// example, with 4 student groups and 4 students, the New button is disabled and AddNewStudent
    /// does nothing.
    /// </summary>
    private bool MaxStudentsAdded { get { return OriginalApplication.Students.Count == Form.Groups.Count(g => g.GroupType == GroupTypes.Student); } }

    /// <summary>
    /// Compares counts only. This works because each entry added to Application.Students comes from
    /// the original list, including deleted ones that DeleteStudent adds.
    /// </summary>
    private bool AllStudentsProcessed { get { return Application.Students.Count == OriginalApplication.Students.Count; } }
    
    private void CheckReverseName()
    {
      //Get the zones of the first and last names from the form
      var firstNameField = RelatedFields.FirstOrDefault(f => f.FieldType.Type == FieldTypes.StudentFirstName);
      // Both name fields must exist and have at least one zone before any column is switched;
      // otherwise the grid keeps its current layout.
      var lastNameField = RelatedFields.FirstOrDefault(f => f.FieldType.Type == FieldTypes.StudentLastName);

      //Reverse the column based on the location of the first and last name fields
      if (firstNameField != null && firstNameField.Zones.Count > 0 && lastNameField != null && lastNameField.Zones.Count > 0)
      {
        if (firstNameField.Zones != null && lastNameField.Zones != null)
        {
          // Only the X of each field's first zone is compared. If first name sits at X 100 and
          // last name at X 300, column 2 is hidden and column 4 shown; any other order does the
          // reverse.
          if (firstNameField.Zones.First().X < lastNameField.Zones.First().X)
          {
            dgStudents.Columns[2].Visibility = Visibility.Hidden;
            dgStudents.Columns[4].Visibility = Visibility.Visible;
          }
          else
          {
            dgStudents.Columns[2].Visibility = Visibility.Visible;
            dgStudents.Columns[4].Visibility = Visibility.Hidden;
          }
        }
      }
    }
    
    /// <summary>
    /// Hides grid columns for fields the form lacks and hooks editor input. It runs on every
    /// LoadNextStudent, so it must be idempotent.
    /// </summary>
    private void LoadInterface()
    {
      //Get all the fields from the related fields list
      var dollar1Field = RelatedFields.FirstOrDefault(f => f.FieldType.Type == FieldTypes.StudentFirstDollarAmount);
      var dollar2Field = RelatedFields.FirstOrDefault(f => f.FieldType.Type == FieldTypes.StudentSecondDollarAmount);
      var dollar3Field = RelatedFields.FirstOrDefault(f => f.FieldType.Type == FieldTypes.StudentThirdDollarAmount);
      var dollar4Field = RelatedFields.FirstOrDefault(f => f.FieldType.Type == FieldTypes.StudentFourthDollarAmount);
      var noIncomeField = RelatedFields.FirstOrDefault(f => f.FieldType.Type == FieldTypes.StudentNoIncome);
      var fosterField = RelatedFields.FirstOrDefault(f => f.FieldType.Type == FieldTypes.StudentFosterChild);
      var homelessField = RelatedFields.FirstOrDefault(f => f.FieldType.Type == FieldTypes.StudentHomelessChild);
      var migrantField = RelatedFields.FirstOrDefault(f => f.FieldType.Type == FieldTypes.StudentMigrantChild);
      var runawayField = RelatedFields.FirstOrDefault(f => f.FieldType.Type == FieldTypes.StudentRunawayChild);
      var headStartField = RelatedFields.FirstOrDefault(f => f.FieldType.Type == FieldTypes.StudentHeadStartChild);
      // Every lookup is FirstOrDefault, so a missing field gives null, and that null alone decides
      // whether its column is hidden.
      var isStudentField = RelatedFields.FirstOrDefault(f => f.FieldType.Type == FieldTypes.IsStudentCheckbox);

      var columns = dgStudents.Columns.Cast<DataGridColumn>().ToList();
      // Columns are matched by DisplayIndex, not by name, so the grid's column order has to keep
      // indexes 5 through 15 in this mapping. For example, a form without a third dollar field
      // hides the column at index 14; every other column is made visible.
      columns.ForEach(c => c.Visibility = dollar1Field == null && c.DisplayIndex == 12 ||
                                          dollar2Field == null && c.DisplayIndex == 13 ||
                                          dollar3Field == null && c.DisplayIndex == 14 ||
                                          dollar4Field == null && c.DisplayIndex == 15 ||
                                          fosterField == null && c.DisplayIndex == 5 ||
                                          homelessField == null && c.DisplayIndex == 6 ||
                                          migrantField == null && c.DisplayIndex == 7 ||
                                          runawayField == null && c.DisplayIndex == 8 ||
                                          headStartField == null && c.DisplayIndex == 9 ||
                                          isStudentField == null && c.DisplayIndex == 10 ||
                                          noIncomeField == null && c.DisplayIndex == 11
                                              ? Visibility.Hidden
                                              : Visibility.Visible);

      // The handler is removed before it is added. LoadInterface runs again for every student, and
      // without the removal ade_InputEntered would fire once per earlier load.
      indEditor.InputEntered -= ade_InputEntered;
      indEditor.InputEntered += ade_InputEntered;

      CheckReverseName();
    }

    /// <summary>
    /// When the applicant did not apply, all income columns are hidden by name and the field-based
    /// column setup is skipped. In every case the first layout pass starts the student loop.
    /// </summary>
    public override void Load()
    {
      if (DidNotApply)
      {
        var columns = dgStudents.Columns.Cast<DataGridColumn>().ToList();
        columns.ForEach(c =>
        {
          // Column names are read from the Name dependency property and matched by substring, so
          // any column whose name contains one of these texts is hidden.
          if (c.GetValue(NameProperty).ToString().Contains("colIncome1") || 
              c.GetValue(NameProperty).ToString().Contains("colIncome2") || 
              c.GetValue(NameProperty).ToString().Contains("colIncome3") || 
              c.GetValue(NameProperty).ToString().Contains("colIncome4") || 
              c.GetValue(NameProperty).ToString().Contains("colNoIncome"))
            c.Visibility = Visibility.Hidden;
        });
      }
      else
        LoadInterface();

      //Set focus in the first tab stop panel
      LayoutUpdated += TaskBase_LayoutUpdated;
    }
    /// <summary>
    /// Returns both applications to their state before this step. StudentRemoved is raised for each
    /// processed student with a number, the current student is dropped, and the processed list is
    /// cleared.
    /// </summary>
    public override void Undo()
    {
      //Remove all entered students   
      Application.Students.Where(s => !string.IsNullOrEmpty(s.StudentNumber)).ToList().ForEach(s => 
      { 
        // Only processed students with a non-empty number were announced when added, so only those
        // are announced as removed.
        if (StudentRemoved != null)
          StudentRemoved(this, new StudentEventArgs(s.StudentNumber));
      });

      //Set current student to null
      _currentStudent = null;

      //Remove all newly added students
      OriginalApplication.Students.RemoveAll(s => s.WasManuallyAdded);
      // Manually added students are removed first. The delete flags on the remaining originals are
      // then reset, so students deleted in this step come back.
      OriginalApplication.Students.ToList().ForEach(s => s.IsDeleted = false);
      
      OriginalApplication.HouseHoldMembers.ToList().ForEach(hhm => hhm.IsDeleted = false);
      // Household members brought over from the student list and students brought over from the
      // household list are removed. Earlier household deletions are reset before that.
      OriginalApplication.HouseHoldMembers.RemoveAll(hhm => hhm.WasTransfered);
      OriginalApplication.Students.RemoveAll(s => s.WasTransfered);

      //Nothing has been added to this application yet
      Application.Students.Clear();
    }

    /// <summary>
    /// The New button follows the student limit, not the flag. New students can still be created
    /// after every existing one is handled, while the other inputs stay disabled.
    /// </summary>
    private void ToggleInterface(bool enabled)
    {
      btnNew.IsEnabled = !MaxStudentsAdded;
      ccInput.IsEnabled = enabled;
      btnAdd.IsEnabled = enabled;
      btnConvert.IsEnabled = enabled;
      btnDelete.IsEnabled = enabled;
    }

    /// <summary>
    /// Advances to the first original student not yet in the processed list, or puts the screen in
    /// its finished state when none remain. Errors are shown in a message box, and the finally
    /// block always hides the progress animation and resets focus, even on the early returns.
    /// </summary>
    private void LoadNextStudent()
    {
      try
      {
        try
        {
          //Show animation
          ShowProgress(true);

          //Clear control of old information
          indEditor.ClearControls();

          LoadInterface();

          if (AllStudentsProcessed)
          {
            // With no students on the application, the editor is still given the first student
            // group's layout so a student can be created. First throws if the form has no student
            // group, and the catch below reports that.
            if (OriginalApplication.Students.Count == 0)
              indEditor.LoadInterface(Application, Form.Groups.First(g => g.GroupTypeID == (int)GroupTypes.Student));

            // Finished state: the inputs are disabled and the current student is cleared. The
            // return still passes through the finally block below.
            ToggleInterface(false);

            
            //Update highlights
            UpdateHighlights();

            //If this null then all card fields are cleared when the the LoadCardFields function is called
            _currentStudent = null;

            return;
          }

          ToggleInterface(true);

          // The list order decides which student comes next. A student taken out of the processed
          // list becomes eligible again, and is picked ahead of later ones if it comes first in
          // the original list.
          _currentStudent = OriginalApplication.Students.FirstOrDefault(s => !Application.Students.Select(stu => stu.UniqueID).Contains(s.UniqueID));
          
          //Filter TAFL for matching Student
          var records = IndividualEditor.FilterLookup(_currentStudent.StudentNumber, _currentStudent.BirthDate == null ? string.Empty : _currentStudent.BirthDate.Value.ToString("MM/dd/yy"), _currentStudent.LastName, _currentStudent.FirstName);
          // An exact single lookup match overwrites the student's number, birth date and names
          // with the record's values. MatchCount is set to 1, which turns the highlight green.
          // Zero matches leave the data as entered.
          if (records.Count() == 1)
          {
            var record = records.First();
            _currentStudent.StudentNumber = record.SN;
            // An empty record birth date becomes null instead of failing conversion. Otherwise the
            // record's text is parsed with Convert.ToDateTime.
            _currentStudent.BirthDate = string.IsNullOrEmpty(record.BD) ? null : (DateTime?) Convert.ToDateTime(record.BD);
            _currentStudent.FirstName = record.FN;
            _currentStudent.LastName = record.LN;
            _currentStudent.MatchCount = 1;
          }

          indEditor.Load(Application, _currentStudent, Form);
          // When several records match, the lookup is opened after the editor is loaded so the
          // user can choose one.
          if (records.Count() > 1)
            indEditor.OpenTAFL();

          if (_currentStudent == null)
            return;
          
          //Update highlights
          UpdateHighlights();
        }
        catch (Exception e)
        {
          // Any failure in loading is shown with its stack trace and does not end the step. The
          // finally block still restores the progress state and focus.
          MessageBox.Show(e.Message + Environment.NewLine + e.StackTrace, "Error", MessageBoxButton.OK);
        }
      }
      finally
      {
        ShowProgress(false);
        SetFocus();
      }
    }

    /// <summary>
    /// Focus goes to the editor while a student can be edited and to the grid once everything is
    /// handled.
    /// </summary>
    public override void SetFocus()
    {
      if (ccInput.IsEnabled)
        indEditor.Focus();
      else
        dgStudents.Focus();
    }

    /// <summary>
    /// Blocks leaving the step when originals are still unhandled. It also blocks when every
    /// original is deleted, or when no processed student is marked as a student or left unmarked.
    /// An empty original list counts as all deleted, so it fails too.
    /// </summary>
    public override bool SaveData()
    {
      if (OriginalApplication.Students.Count > Application.Students.Count)
      {
        var message = new CustomDialog("Please account for all students on the application.");
        message.ShowDialog();

        SetFocus();
        return false;
      }
      else if (OriginalApplication.Students.TrueForAll(s => s.IsDeleted) || !Application.Students.Exists(s => !s.IsMarkedAsStudent.HasValue || s.IsMarkedAsStudent.Value))
      {
        var message = new CustomDialog("Please add at least one student to the application.");
        message.ShowDialog();

        SetFocus();
        return false;
      }
      else
      {
        // The current student is cleared only on success, so a failed save keeps the editor's
        // student in place.
        _currentStudent = null;
        return true;
      }
    }

    void TaskBase_KeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        switch (e.Key)
        {
          case Key.D:
            {
              if (Keyboard.Modifiers == ModifierKeys.Shift)
              {
                DeleteStudent();
                e.Handled = true;
              }
            }
            break;

          case Key.U:
            {
              if (Keyboard.Modifiers == ModifierKeys.Shift)
              {
                UnDelete();
                e.Handled = true;
              }
            }
            break;

          case Key.N:
            {
              if (Keyboard.Modifiers == ModifierKeys.Shift)
              {
                AddNewStudent();
                e.Handled = true;
              }
            }
            break;

          case Key.R:
            {
              if (Keyboard.Modifiers == ModifierKeys.Shift)
              {
                RemoveStudent();
                e.Handled = true;
              }
            }
            break;

          case Key.T:
            {
              if (Keyboard.Modifiers == ModifierKeys.Shift)
              {
                ConvertToHHM();
                e.Handled = true;
              }
            }
            break;

          case Key.O:
            {
              if (Keyboard.Modifiers == ModifierKeys.Shift)
              {
                ReloadStudent();
                e.Handled = true;
              }
            }
            break;

          case Key.I:
            {
              if (Keyboard.Modifiers == ModifierKeys.Shift)
              {
                e.Handled = true;
                var listDialog = new StudentInfo(Application.Students);
                listDialog.ShowDialog();
              }
            }
            break;

          // P, Q and S take no action of their own here and simply fall through to KeyPressed.
          case Key.P:
            break;

          case Key.Q:
            break;

          case Key.S:
            break;
        }

        KeyPressed(sender, e);
      }
      catch (Exception ex)
      {
        ex.ToString();
      }
    }

    /// <summary>
    /// Checks the editor's student and evaluates it against the related rules, then adds it to the
    /// processed list and moves on. Failed checks show a dialog and keep the student in the editor.
    /// </summary>
    public void AddToFinalList()
    {
      //Nothing to add once all students are processed
      if (AllStudentsProcessed)
        return;

      // Declared outside the try block so the validated student can still be used after the
      // checks.
      var student = default(Individual);

      try
      {
        student = indEditor.Individual;

        //Can't add the student if the last name or first name is empty
        if (string.IsNullOrEmpty(student.LastName))
          throw new Exception("Last name is required.");

        if (string.IsNullOrEmpty(student.FirstName))
          throw new Exception("First name is required.");

        // Duplicates are detected only by a non-empty student number. Two students without numbers
        // never conflict.
        if (!string.IsNullOrEmpty(student.StudentNumber) && Application.Students.Exists(s => s.StudentNumber == student.StudentNumber))
          throw new Exception("Cannot add a student that is already on the application.");
      }
      catch (Exception e)
      {
        var cd = new CustomDialog(e.Message, CustomDialog.Icons.Information);
        cd.ShowDialog();

        SetFocus();
        return;
      }

      //Remove any old broken rules
      RemoveBrokenRules(student.UniqueID);

      //Execute the evaluation
      var brokenRules = EvaluateIndividual(student);

      //Check for broken rules
      if (brokenRules.Count > 0)
      {
        // One Error-severity rule is enough to send the set to the error destination. Warnings
        // alone go to the comment destination.
        var destinationType = brokenRules.Exists(br => br.Severity == Severities.Error) ? Destinations.Error : Destinations.Comment;
        var bvd = new BrokenRulesDialog(brokenRules, destinationType, false, BrokenRulesDialog.BrokenRulesDialogMode.CanDelete);
        bvd.ShowDialog();

        //See if any changes were made to the student
        if (bvd.Result == BrokenRulesDialog.BrokenRulesResult.ChangesMade)
          SetFocus();
        else
        {
          //Flag if the user held the student
          if (bvd.Result == BrokenRulesDialog.BrokenRulesResult.Held && BrokenRules.Sum(kvp => kvp.Value.Count(br => br.RuleID == (int)RuleTypes.User_flagged_application_for_hold)) == 0)
            brokenRules.Add(new BrokenRule(38, Severities.Error, "Flagged for hold by user", new List<int>()));

          //Add the rules to the Student wrapper
          BrokenRules.Add(student.UniqueID, brokenRules);

          //Add the student to the application
          Application.Students.Add(student);

          //Get the next student
          LoadNextStudent();
        }
      }
      else
      {
        //Add the student to the application
        Application.Students.Add(student);

        //Get the next student
        LoadNextStudent();

        // StudentAdded is raised only on the rule-free path and after the next student is loaded.
        // Students accepted with broken rules are not announced.
        if (StudentAdded != null && !string.IsNullOrEmpty(student.StudentNumber))
          StudentAdded(this, new StudentEventArgs(student.StudentNumber));
      }

    }

    private void btnAdd_Click(object sender, RoutedEventArgs e)
    {
      AddToFinalList();
    }

    private void btnNew_Click(object sender, RoutedEventArgs e)
    {
      AddNewStudent();
    }

    /// <summary>
    /// Creates an empty, manually added student in the lowest-ID student group no original student
    /// uses yet. It is added to the end of the work list, so it is loaded only once every earlier
    /// student is handled.
    /// </summary>
    private void AddNewStudent()
    {
      if (MaxStudentsAdded)
        return;

      var studentGroup = Form.Groups.Where(g => g.GroupType == GroupTypes.Student).OrderBy(g => g.ID).FirstOrDefault(g => !OriginalApplication.Students.Select(s => s.GroupID).Contains(g.ID));
      
      // MaxStudentsAdded compares counts only, so this covers the case where the count allows
      // another student but every student group is already taken.
      if(studentGroup == null)
        throw new Exception("There is no more room on the application for additional students");

      var newStudent = new Individual
                        {
                          ApplicationID = OriginalApplication.ID,
                          UniqueID = Guid.NewGuid(),
                          StudentNumber = string.Empty,
                          LastName = string.Empty,
                          FirstName = string.Empty,
                          State = States.Pending,
                          IsStudent = true,
                          Incomes = new ObservableCollection<Income>(),
                          WasManuallyAdded = true,
                          GroupID = studentGroup.ID,
                          BenefitNumber = string.Empty,
                          IsMarkedAsStudent = true,
                        };

      OriginalApplication.Students.Add(newStudent);
      LoadNextStudent();
    }

    private void btnDelete_Click(object sender, RoutedEventArgs e)
    {
      DeleteStudent();
    }

    /// <summary>
    /// Takes the grid's selected student out of the processed list so it can be reworked. The loop
    /// then reloads the first unhandled student, which may be this one.
    /// </summary>
    private void RemoveStudent()
    {
      var selectedItem = dgStudents.SelectedItem;

      if (selectedItem == null)
        return;

      var s = selectedItem as Individual;
      if (s == null)
        return;

      Application.Students.Remove(s);

      LoadNextStudent();

      if (StudentRemoved != null && !string.IsNullOrEmpty(s.StudentNumber))
        StudentRemoved(this, new StudentEventArgs(s.StudentNumber));
    }
    /// <summary>
    /// Offers the deleted students in the processed list for restoring. The dialog is modeless, so
    /// the list is updated only when it closes.
    /// </summary>
    private void UnDelete()
    {
      var students = Application.Students.Where(s => s.IsDeleted);

      if (students.Count() > 0)
      {
        var uds = new UndeleteDialog(students);

        uds.Closed += (s, args) =>
                      {
                        // Each student chosen in the dialog is taken out of the processed list,
                        // which makes it unhandled again for the loop.
                        uds.DeleteIndividual.ForEach(d => Application.Students.Remove(d));
                        LoadNextStudent();
                      };

        uds.Show();
      }
      else
      {
        CustomDialog.Show("There are no students to undelete.", CustomDialog.Icons.Asterisk);
      }
    }
    /// <summary>
    /// A manually added student is dropped from the work list entirely. An original student is kept
    /// as a deleted entry in the processed list, which counts as handled and is struck out on the
    /// image.
    /// </summary>
    private void DeleteStudent()
    {
      if (_currentStudent == null)
        return;

      _currentStudent.IsDeleted = true;

      if (_currentStudent.WasManuallyAdded)
        OriginalApplication.Students.Remove(_currentStudent);
      else
        Application.Students.Add(_currentStudent);

      // Highlights are refreshed while the current student is still set. The loop then loads the
      // next one.
      UpdateHighlights();

      _currentStudent = null;
      LoadNextStudent();
    }
    /// <summary>
    /// Moves the current student to the household members. A student that came from a household
    /// member restores that member. Otherwise a new member is created in the first free household
    /// group, as long as the household group limit is not reached.
    /// </summary>
    private void ConvertToHHM()
    {
      if (_currentStudent == null)
        return;

      //Is this student already in the database as household member?
      var oldHHM = OriginalApplication.HouseHoldMembers.SingleOrDefault(h => h.UniqueID == _currentStudent.UniqueID);
      if (oldHHM != null)
      {
        // Restoring a transferred member drops the student from the work list, undeletes the
        // member and takes it out of the new application's members.
        oldHHM.IsDeleted = false;

        OriginalApplication.Students.Remove(_currentStudent);
        Application.HouseHoldMembers.Remove(oldHHM);

        LoadNextStudent();
      }
      //Check to see if the maximum number of household members has been reached
      else if (OriginalApplication.HouseHoldMembers.Count == Form.Groups.Count(g => g.GroupType == GroupTypes.HouseholdMember))
      {
        CustomDialog.Show("The maximum number of household members has been reached.", CustomDialog.Icons.Asterisk);
      }
      //Else this is new student
      else
      {
        // The student is kept as a deleted, processed entry so it is struck out. The household
        // copy is built from the editor's current values.
        _currentStudent.IsDeleted = true;
        Application.Students.Add(_currentStudent);

        var access = Form.Groups.Where(g => g.GroupType == GroupTypes.HouseholdMember).FirstOrDefault(g => !OriginalApplication.HouseHoldMembers.Select(hhm => hhm.GroupID).Contains(g.ID)).ID;
        var newHHM = indEditor.Individual.ConvertTo(access, States.Pending);
        OriginalApplication.HouseHoldMembers.Add(newHHM);

        LoadNextStudent();
      }
    }
    private void btnConvert_Click(object sender, RoutedEventArgs e)
    {
      ConvertToHHM();
    }

    /// <summary>
    /// The lookup is closed before the current student is reloaded from scratch.
    /// </summary>
    private void ReloadStudent()
    {
      indEditor.CloseTAFL();
      LoadNextStudent();
    }

    /// <summary>
    /// Builds the image overlays. Deleted processed students and deleted household members get
    /// strikeouts, manually added or transferred students get their field highlights, and the
    /// current student's zones are colored by match count.
    /// </summary>
    public override ObservableCollection<Highlight> GetHightlights(bool includeRelatedFields)
    {
      //This holds all the highlights
      var highlights = new ObservableCollection<Highlight>();

      //Create highlights for the students on the final application
      Application.Students.Where(s => s.IsDeleted).ToList().ForEach(s =>
        highlights.Add(ImageViewerUtility.CreateStrikeoutForIndividual(Form.Groups.Single(g => g.ID == s.GroupID).Fields.ToList(), Offset)));

      //Create highlights for the manually added students
      Application.Students.Where(s => s.WasManuallyAdded || s.WasTransfered).ToList().ForEach(s =>
        Form.Groups.Single(g => g.ID == s.GroupID).Fields.ToList().ForEach(f => ImageViewerUtility.CreateHighlightForField(f, Application, s, Offset).ForEach(hl => highlights.Add(hl))));

      // Household strikeouts come from the original application, so members deleted by earlier
      // steps show here as well.
      OriginalApplication.HouseHoldMembers.Where(hhm => hhm.IsDeleted).ToList().ForEach(hhm =>
        highlights.Add(ImageViewerUtility.CreateStrikeoutForIndividual(Form.Groups.Single(g => g.ID == hhm.GroupID).Fields.ToList(), Offset)));

      //If the all the students are processed return
      if (AllStudentsProcessed || _currentStudent == null)
        return highlights;

      //Determine the highlight color based upon the match level
      var highlightColor = _currentStudent.MatchCount == 0 ? Highlight.HighlightColors.Red : _currentStudent.MatchCount == 1 ? Highlight.HighlightColors.Green : Highlight.HighlightColors.Yellow;

      // Zones are shifted by the image Offset; width and height are kept.
      Form.Groups.Single(g => g.ID == _currentStudent.GroupID).Fields.
        ToList().ForEach(f => f.Zones.ToList().ForEach(z => highlights.Add(new Highlight(z.X + Offset.X, z.Y + Offset.Y, z.Width, z.Height, highlightColor))));

      return highlights;
    }

    private void btnRemove_Click(object sender, RoutedEventArgs e)
    {
      RemoveStudent();
    }

    /// <summary>
    /// Only Return is forwarded. It matches no Shift case, so it reaches KeyPressed through the
    /// shared key handler.
    /// </summary>
    private void dgStudents_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.Key == Key.Return)
        TaskBase_KeyDown(sender, e);
    }

    private void indEditor_UserAddedIndividual(object sender, EventArgs e)
    {
      AddToFinalList();
    }

    /// <summary>
    /// Unsubscribes before loading so the student loop starts on the first layout pass only, not on
    /// every later layout update.
    /// </summary>
    private void TaskBase_LayoutUpdated(object sender, System.EventArgs e)
    {
      LayoutUpdated -= TaskBase_LayoutUpdated;
      LoadNextStudent();
    }

    private void indEditor_TransferRequested(object sender, EventArgs e)
    {
      ConvertToHHM();
    }
  }
}
