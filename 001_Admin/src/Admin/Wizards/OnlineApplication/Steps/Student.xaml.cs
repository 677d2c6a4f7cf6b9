/*
 * Edits the student part of the form in Wizard.Bundle.Form. Each student slot gets its own Student
 * group, named "Student 1", "Student 2" and so on, and a single Application group can hold the
 * income fields instead. The constructor runs DetermineControlAvailability, which makes sure the
 * needed groups exist and locks controls once Wizard.Bundle.ApplicationsExist is true. Load copies
 * stored fields back into the checkboxes and radio buttons. Save, through IsValid and
 * SaveStudents, writes the control state back as fields, zones and soft-deleted groups, and the
 * event handlers keep the income controls consistent with each other in between.
 */
using Admin.Wizards.OnlineApplication.UI;
using Common.Classes;
using Common.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Proxy_X.MealApplicationService;
using System.Collections.ObjectModel;
using MahApps.Metro.Controls.Dialogs;

namespace Admin.Wizards.OnlineApplication.Steps
{
    /// <summary>
    /// Interaction logic for Students.xaml
    /// </summary>
    /// 
    public partial class Student : UserControl, IStepBase
    {
        #region Constructors

        public Student()
        {
            InitializeComponent();

            // DetermineControlAvailability reads and disables named controls, so it must run after
            // InitializeComponent. Availability is therefore worked out from the bundle as it is
            // when the step is constructed.
            DetermineControlAvailability();
        }

        #endregion

        #region Events

        public event EventHandler ProgressStart;
        public event EventHandler ProgressEnd;

        #endregion

        #region IStepBase Members

        public string Header
        {
            get { return "Students"; }
        }

        /// <summary>
        /// Restores control state from the first Student group and the Application group. A null
        /// Groups collection is replaced by an empty one and nothing else is restored, so the
        /// controls keep their current values.
        /// </summary>
        public void Load()
        {
            if (Wizard.Bundle.Form.Groups == null)
                Wizard.Bundle.Form.Groups = new ObservableCollection<Group>();
            else
            {
                Group firstStudentGroup = Wizard.Bundle.Form.Groups.FirstOrDefault(g => g.GroupType == GroupTypes.Student);

                spAnnualReasons.Children.Clear();
                // The annual reason inputs are rebuilt on every call, one FieldInput per entry of
                // AnnualReasonSelectionFieldTypes. Each is bound to the first student group, which
                // may be null, and given the negation of ApplicationsExist.
                FormUtility.AnnualReasonSelectionFieldTypes.ForEach(ft => spAnnualReasons.Children.Add(new FieldInput(ft, firstStudentGroup, !Wizard.Bundle.ApplicationsExist)));

                Field studentNumberField = FormUtility.GetField(firstStudentGroup, FieldTypes.StudentStudentNumber);
                // SaveStudents always passes this field type with a false third argument, so a
                // missing field is taken as nothing to restore and the remaining controls keep
                // their current values.
                if (studentNumberField == null) return;

                // SaveStudents stores "1" or "0" as the default value, so any other value reads as
                // unticked.
                chkStudentNumber.IsChecked = studentNumberField.DefaultValue == "1";
                chkBirthDate.IsChecked = FormUtility.HasField(firstStudentGroup, FieldTypes.StudentBirthdate);
                chkMiddleName.IsChecked = FormUtility.HasField(firstStudentGroup, FieldTypes.StudentMiddleInitial);
                rbYesIsStudent.IsChecked = FormUtility.HasField(firstStudentGroup, FieldTypes.StudentIsStudentYes);
                // When Yes was not already checked, this raises rbIncomeYes_Checked, which ticks
                // chkNoIncome. The branches below then choose the income mode and may undo that;
                // for example, rbPerApplication_Checked unticks it again.
                rbIncomeYes.IsChecked = true;
                chkFoster.IsChecked = FormUtility.HasField(firstStudentGroup, FieldTypes.StudentFoster);
                chkIsHomeless.IsChecked = FormUtility.HasField(firstStudentGroup, FieldTypes.StudentHomeless);
                chkIsMigrant.IsChecked = FormUtility.HasField(firstStudentGroup, FieldTypes.StudentMigrant);
                chkIsRunaway.IsChecked = FormUtility.HasField(firstStudentGroup, FieldTypes.StudentRunaway);
                chkIsHeadStart.IsChecked = FormUtility.HasField(firstStudentGroup, FieldTypes.StudentHeadStart);
                chkStudentBenefit.IsChecked = FormUtility.HasField(firstStudentGroup, FieldTypes.StudentBenefit);

                Group applicationGroup = Wizard.Bundle.Form.Groups.FirstOrDefault(g => g.GroupType == GroupTypes.Application);

                // Income mode is decided in this order. A live ApplicationZeroIncome field means
                // per application; otherwise a live StudentZeroIncome or StudentIncomeDollars
                // field on the first student means per student; otherwise income is not gathered.
                if (applicationGroup != null && applicationGroup.Fields.Exists(f => !f.IsDeleted && f.FieldTypeID == (int)FieldTypes.ApplicationZeroIncome))
                {
                    chkCents.IsChecked = FormUtility.HasField(applicationGroup, FieldTypes.ApplicationCents);
                    // SingleOrDefault also matches deleted fields and throws if the group holds
                    // more than one frequency field. A deleted match is handled inside
                    // SetFrequencyField.
                    SetFrequencyField(applicationGroup.Fields.SingleOrDefault(f => f.FieldTypeID == (int)FieldTypes.ApplicationFrequency));

                    rbPerApplication.IsChecked = true;
                }
                else if (firstStudentGroup != null && firstStudentGroup.Fields.Exists(f => !f.IsDeleted && (f.FieldTypeID == (int)FieldTypes.StudentZeroIncome || f.FieldTypeID == (int)FieldTypes.StudentIncomeDollars)))
                {
                    rbPerStudent.IsChecked = true;
                    chkNoIncome.IsChecked = FormUtility.HasField(firstStudentGroup, FieldTypes.StudentZeroIncome);
                    chkCents.IsChecked = FormUtility.HasField(firstStudentGroup, FieldTypes.StudentIncomeCents);
                    SetFrequencyField(firstStudentGroup.Fields.SingleOrDefault(f => f.FieldTypeID == (int)FieldTypes.StudentIncomeFrequency));
                }
                else
                {
                    rbIncomeNo.IsChecked = true;
                    numIncomes.Value = 0;
                }
            }
        }

        /// <summary>
        /// Ticks each frequency checkbox only when the field has a live zone of that frequency
        /// type. A null or deleted field only unticks chkFrequency and leaves the five type
        /// checkboxes as they were.
        /// </summary>
        public void SetFrequencyField(Field frequencyField)
        {
            if (frequencyField != null && !frequencyField.IsDeleted)
            {
                chkFrequency.IsChecked = true;
                chkWeekly.IsChecked = frequencyField.Zones.Exists(z => !z.IsDeleted && z.FrequencyType == FrequencyTypes.Weekly);
                chkEveryOtherWeek.IsChecked = frequencyField.Zones.Exists(z => !z.IsDeleted && z.FrequencyType == FrequencyTypes.EveryOtherWeek);
                chkTwiceAMonth.IsChecked = frequencyField.Zones.Exists(z => !z.IsDeleted && z.FrequencyType == FrequencyTypes.TwiceAMonth);
                chkMonthly.IsChecked = frequencyField.Zones.Exists(z => !z.IsDeleted && z.FrequencyType == FrequencyTypes.Monthly);
                chkAnnual.IsChecked = frequencyField.Zones.Exists(z => !z.IsDeleted && z.FrequencyType == FrequencyTypes.Annual);
            }
            else
                chkFrequency.IsChecked = false;
        }

        /// <summary>
        /// Ensures an Application group and at least one Student group exist, and sets the student
        /// and income counters from stored fields. Once applications exist, it also disables
        /// choices that would change income data already collected.
        /// </summary>
        private void DetermineControlAvailability()
        {
            // With no form loaded, nothing is created or locked.
            if (Wizard.Bundle.Form == null) return;

            Group group = Wizard.Bundle.Form.Groups.FirstOrDefault(g => g.GroupType == GroupTypes.Application);
            if (group == null)
            {
                group = new Group()
                {
                    Name = "Application",
                    GroupType = GroupTypes.Application,
                    GroupTypeID = (int)GroupTypes.Application,
                    Fields = new ObservableCollection<Field>()
                };

                Wizard.Bundle.Form.Groups.Add(group);
            }

            numStudents.Minimum = Wizard.Bundle.MinimumStudentSlots;
            int incomeCount = 0;

            // A live ApplicationZeroIncome field means income is gathered per application. The
            // reasons, no-income and income count controls are disabled, and incomeCount is 1, the
            // same value rbPerApplication_Checked sets. In this case group stays the Application
            // group for the checks further down.
            if (group.Fields.Exists(f => !f.IsDeleted && f.FieldTypeID == (int)FieldTypes.ApplicationZeroIncome))
            {
                ccReasons.IsEnabled = false;
                chkNoIncome.IsEnabled = false;
                numIncomes.IsEnabled = false;
                incomeCount = 1;
            }
            else
            {
                // Only live student groups are counted, although deleted ones stay in the
                // collection.
                if (Wizard.Bundle.Form.Groups.Exists(g => g.GroupType == GroupTypes.Student))
                    numStudents.Value = Wizard.Bundle.Form.Groups.Count(g => !g.IsDeleted && g.GroupType == GroupTypes.Student);

                group = Wizard.Bundle.Form.Groups.FirstOrDefault(g => g.GroupType == GroupTypes.Student);

                // A form with no student group gets an empty "Student 1", and the method stops
                // here. Nothing is locked and numIncomes keeps its current value.
                if (group == null)
                {
                    Wizard.Bundle.Form.Groups.Add(new Group()
                    {
                        Name = "Student 1",
                        GroupType = GroupTypes.Student,
                        GroupTypeID = (int)GroupTypes.Student,
                        Fields = new ObservableCollection<Field>()
                    });

                    return;
                }
                else
                {
                    // incomeCount is the number of live income slots on the first student, from 0
                    // to 4, one per income dollars field type.
                    incomeCount = group.Fields.Count(f => !f.IsDeleted && (f.FieldTypeID == (int)FieldTypes.StudentIncomeDollars || f.FieldTypeID == (int)FieldTypes.StudentIncome2Dollars || f.FieldTypeID == (int)FieldTypes.StudentIncome3Dollars || f.FieldTypeID == (int)FieldTypes.StudentIncome4Dollars));
                }
            }

            // Once applications exist, Minimum is set to incomeCount below, so a counter already
            // at Maximum could not move. It is disabled in that case, and it also stays disabled
            // if the branch above disabled it.
            numIncomes.IsEnabled = numIncomes.IsEnabled && !(numIncomes.Maximum == incomeCount && Wizard.Bundle.ApplicationsExist);
            numIncomes.Value = incomeCount;

            // Everything below applies only when applications exist. For example, with incomeCount
            // 2, numIncomes can rise but not fall below 2, and the gather-income choice is locked
            // because incomeCount is not 0.
            if (!Wizard.Bundle.ApplicationsExist) return;

            ccPerStudentApplication.IsEnabled = false;
            ccGatherIncome.IsEnabled = incomeCount == 0;
            numIncomes.Minimum = incomeCount;

            lblWarning.Visibility = System.Windows.Visibility.Visible;

            // Each option is locked once its field type is present in group, deleted or not. The
            // ternary picks the Application or Student field type depending on which group was
            // kept above.
            chkCents.IsEnabled = !group.Fields.Exists(f => f.FieldTypeID == (int)(group.GroupTypeID == (int)GroupTypes.Application ? FieldTypes.ApplicationCents : FieldTypes.StudentIncomeCents));
            chkDollars.IsEnabled = !group.Fields.Exists(f => f.FieldTypeID == (int)(group.GroupTypeID == (int)GroupTypes.Application ? FieldTypes.ApplicationZeroIncome : FieldTypes.StudentIncomeDollars));
            chkNoIncome.IsEnabled = !group.Fields.Exists(f => f.FieldTypeID == (int)(group.GroupTypeID == (int)GroupTypes.Application ? FieldTypes.ApplicationZeroIncome : FieldTypes.StudentZeroIncome));

            Field incomeFrequencyField = null;

            if (group.GroupTypeID == (int)GroupTypes.Application)
                incomeFrequencyField = group.Fields.SingleOrDefault(f => f.FieldTypeID == (int)FieldTypes.ApplicationFrequency);
            else
                incomeFrequencyField = group.Fields.SingleOrDefault(f => f.FieldTypeID == (int)FieldTypes.StudentIncomeFrequency);

            // Frequency can be switched on only when no frequency field exists. With an existing
            // field, each frequency already present is locked, and if all five are locked the
            // whole frequency block is disabled.
            chkFrequency.IsEnabled = incomeFrequencyField == null;

            if (incomeFrequencyField != null)
            {
                chkWeekly.IsEnabled = !incomeFrequencyField.Zones.Exists(z => !z.IsDeleted && z.FrequencyType == FrequencyTypes.Weekly);
                chkEveryOtherWeek.IsEnabled = !incomeFrequencyField.Zones.Exists(z => !z.IsDeleted && z.FrequencyType == FrequencyTypes.EveryOtherWeek);
                chkTwiceAMonth.IsEnabled = !incomeFrequencyField.Zones.Exists(z => !z.IsDeleted && z.FrequencyType == FrequencyTypes.TwiceAMonth);
                chkMonthly.IsEnabled = !incomeFrequencyField.Zones.Exists(z => !z.IsDeleted && z.FrequencyType == FrequencyTypes.Monthly);
                chkAnnual.IsEnabled = !incomeFrequencyField.Zones.Exists(z => !z.IsDeleted && z.FrequencyType == FrequencyTypes.Annual);

                if (!chkWeekly.IsEnabled && !chkEveryOtherWeek.IsEnabled && !chkTwiceAMonth.IsEnabled && !chkMonthly.IsEnabled && !chkAnnual.IsEnabled)
                {
                    ccFrequencies.IsEnabled = false;
                }
            }
        }

        #endregion

        #region Input Methods

        /// <summary>
        /// Checks income options only when income is gathered: at least one income slot, and at
        /// least one frequency type whenever frequency is ticked. A failed check shows a message
        /// and returns false.
        /// </summary>
        public bool IsValid()
        {
            if (rbIncomeYes.IsChecked.Value)
            {
                if (numIncomes.Value == 0)
                {
                    CustomDialog.Show("Please indicate the number of incomes you wish to collect.");
                    return false;
                }
                if (chkFrequency.IsChecked.Value && !chkWeekly.IsChecked.Value && !chkEveryOtherWeek.IsChecked.Value && !chkTwiceAMonth.IsChecked.Value && !chkMonthly.IsChecked.Value && !chkAnnual.IsChecked.Value)
                {
                    CustomDialog.Show("Please select at least one frequency type before continuing.");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Writes control state into the form. Student groups 1 to numStudents are created or
        /// revived, extra ones are soft-deleted, and the Application group gets its income fields.
        /// Groups are looked up by name, so the "Student n" naming links slots across saves.
        /// </summary>
        public void SaveStudents()
        {
            // Layout for the first name zone: x is 100, width is 2200 - 100 = 2100 and height is
            // 100. y starts at 180 and grows by height per student, so students 1, 2 and 3 sit at
            // y 180, 280 and 380.
            int y = 180;
            int x = 100;
            int width = 2200 - x;
            int height = 100;

            bool incomeYes = rbIncomeYes.IsChecked.Value;

            // The list starts empty, so each Remove finds nothing to remove. When income is
            // gathered it ends up holding only the ticked types; for example, Weekly and Monthly
            // ticked gives [Weekly, Monthly]. When income is not gathered, it holds all five
            // types.
            List<FrequencyTypes> frequencies = new List<FrequencyTypes>();

            if (!incomeYes || chkWeekly.IsChecked.Value) frequencies.Add(FrequencyTypes.Weekly); else frequencies.Remove(FrequencyTypes.Weekly);
            if (!incomeYes || chkEveryOtherWeek.IsChecked.Value) frequencies.Add(FrequencyTypes.EveryOtherWeek); else frequencies.Remove(FrequencyTypes.EveryOtherWeek);
            if (!incomeYes || chkTwiceAMonth.IsChecked.Value) frequencies.Add(FrequencyTypes.TwiceAMonth); else frequencies.Remove(FrequencyTypes.TwiceAMonth);
            if (!incomeYes || chkMonthly.IsChecked.Value) frequencies.Add(FrequencyTypes.Monthly); else frequencies.Remove(FrequencyTypes.Monthly);
            if (!incomeYes || chkAnnual.IsChecked.Value) frequencies.Add(FrequencyTypes.Annual); else frequencies.Remove(FrequencyTypes.Annual);


            int studentNumber = (int)numStudents.Value;

            for (int i = 1; i <= studentNumber; i++)
            {
                bool newGroup = false;
                string groupName = "Student " + i;
                // Matches by name only and throws if two groups share a name. A group found here
                // is reused and revived.
                Group studentGroup = Wizard.Bundle.Form.Groups.SingleOrDefault(g => g.Name == groupName);

                if (studentGroup == null)
                {
                    newGroup = true;
                    studentGroup = new Group()
                    {
                        Name = groupName,
                        GroupType = GroupTypes.Student,
                        GroupTypeID = (int)GroupTypes.Student,
                        Fields = new ObservableCollection<Field>()
                    };
                }
                else
                    studentGroup.IsDeleted = false;

                // The third argument is true when an optional option is unticked, and false for
                // the fields that are always kept: first and last name, grade and school ID. Only
                // the first name field gets a zone, built from x, y, width and height.
                FormUtility.AddRemoveField(studentGroup, FieldTypes.StudentFirstName, false, "First Name", string.Empty, new Zone() { X = x, Y = y, Width = width, Height = height, FrequencyType = FrequencyTypes.None });
                FormUtility.AddRemoveField(studentGroup, FieldTypes.StudentLastName, false, "Last Name", string.Empty, null);
                FormUtility.AddRemoveField(studentGroup, FieldTypes.StudentMiddleInitial, !chkMiddleName.IsChecked.Value, "Middle Initial", string.Empty, null);
                FormUtility.AddRemoveField(studentGroup, FieldTypes.StudentGrade, false, "Grade", string.Empty, null);
                FormUtility.AddRemoveField(studentGroup, FieldTypes.StudentSchoolID, false, "School ID", string.Empty, null);
                FormUtility.AddRemoveField(studentGroup, FieldTypes.StudentBirthdate, !chkBirthDate.IsChecked.Value, "Birthdate", string.Empty, null);
                FormUtility.AddRemoveField(studentGroup, FieldTypes.StudentFoster, !chkFoster.IsChecked.Value, "Foster", string.Empty, null);
                FormUtility.AddRemoveField(studentGroup, FieldTypes.StudentHomeless, !chkIsHomeless.IsChecked.Value, "Homeless", string.Empty, null);
                FormUtility.AddRemoveField(studentGroup, FieldTypes.StudentMigrant, !chkIsMigrant.IsChecked.Value, "Migrant", string.Empty, null);
                FormUtility.AddRemoveField(studentGroup, FieldTypes.StudentRunaway, !chkIsRunaway.IsChecked.Value, "Runaway", string.Empty, null);
                FormUtility.AddRemoveField(studentGroup, FieldTypes.StudentHeadStart, !chkIsHeadStart.IsChecked.Value, "Head Start", string.Empty, null);
                FormUtility.AddRemoveField(studentGroup, FieldTypes.StudentBenefit, !chkStudentBenefit.IsChecked.Value, "Student Benefit", string.Empty, null);
                // The Yes and No fields take the same flag from rbNoIsStudent, so they come and go
                // together. Load reads back only the Yes field.
                FormUtility.AddRemoveField(studentGroup, FieldTypes.StudentIsStudentYes, rbNoIsStudent.IsChecked.Value, "Yes", string.Empty, null);
                FormUtility.AddRemoveField(studentGroup, FieldTypes.StudentIsStudentNo, rbNoIsStudent.IsChecked.Value, "No", string.Empty, null);

                // The student number field is always passed with false. Its ticked state lives in
                // the default value, "1" or "0", which Load reads back.
                if (chkStudentNumber.IsChecked.Value)
                    FormUtility.AddRemoveField(studentGroup, FieldTypes.StudentStudentNumber, false, "Student Number", "1", null);
                else
                    FormUtility.AddRemoveField(studentGroup, FieldTypes.StudentStudentNumber, false, "Student Number", "0", null);

                // The flag is false only when income is gathered, no income is ticked and per
                // application is not ticked. For example, per student with no income ticked gives
                // false, while per application or income No gives true.
                FormUtility.AddRemoveField(studentGroup, FieldTypes.StudentZeroIncome, incomeYes && chkNoIncome.IsChecked.Value ? rbPerApplication.IsChecked.Value : true, "No Income", string.Empty, null);

                // Process runs on every FieldInput once per loop pass. The inputs were built in
                // Load around the first student group, not around studentGroup.
                spAnnualReasons.Children.Cast<FieldInput>().ToList().ForEach(fi => fi.Process());

                // A student gets numIncomes income slots only when income is gathered per student;
                // otherwise 0 is passed. The cents and frequency choices and the frequency list
                // are passed either way.
                FormUtility.AddIncomes(studentGroup, incomeYes && rbPerStudent.IsChecked.Value ? (int)numIncomes.Value : 0, chkCents.IsChecked.Value, chkFrequency.IsChecked.Value, frequencies);

                // A new group is added only after its fields are filled.
                if (newGroup)
                    Wizard.Bundle.Form.Groups.Add(studentGroup);

                y += height;
            }

            // The count includes deleted student groups, so slots past numStudents are
            // soft-deleted rather than removed. For example, with four student groups and
            // numStudents 2, Student 3 and Student 4 get IsDeleted, and a later save with more
            // slots revives them.
            int studentCount = Wizard.Bundle.Form.Groups.Count(g => g.GroupType == GroupTypes.Student);

            if (studentCount > studentNumber)
            {
                for (int i = studentNumber + 1; i <= studentCount; i++)
                {
                    string groupName = "Student " + i;
                    Group studentGroup = Wizard.Bundle.Form.Groups.SingleOrDefault(g => g.Name == groupName);

                    if (studentGroup != null)
                        studentGroup.IsDeleted = true;
                }
            }


            Group applicationGroup = Wizard.Bundle.Form.Groups.FirstOrDefault(g => g.GroupTypeID == (int)GroupTypes.Application);
            if (applicationGroup == null) return;

            // Gets one income slot when income is per application, otherwise 0. rbIncomeNo_Checked
            // unticks per application, so income No also passes 0.
            FormUtility.AddIncomes(applicationGroup, rbPerApplication.IsChecked.Value ? 1 : 0, chkCents.IsChecked.Value, chkFrequency.IsChecked.Value, frequencies);
        }

        /// <summary>
        /// With validate false, IsValid is skipped and the current state is saved as it is.
        /// </summary>
        public bool Save(bool validate)
        {
            if (validate && !IsValid()) return false;

            SaveStudents();

            return true;
        }

        #endregion

        #region Events

        /// <summary>
        /// Shared handler; sender is compared with chkAnnual and chkFrequency. The annual reasons
        /// are enabled only per student with frequency and annual both ticked, and never per
        /// application. Unticking annual clears every reason input, and unticking frequency unticks
        /// all five types; when chkAnnual is wired here, that change re-enters this handler and
        /// clears the reasons too.
        /// </summary>
        private void chk_CheckedChanged(object sender, RoutedEventArgs e)
        {
            if (rbPerApplication.IsChecked.Value)
            {
                ccReasons.IsEnabled = false;

                if (sender == chkAnnual && !chkAnnual.IsChecked.Value)
                    spAnnualReasons.Children.Cast<FieldInput>().ToList().ForEach(fi => fi.IsChecked = false);

                if (sender == chkFrequency && !chkFrequency.IsChecked.Value)
                {
                    chkMonthly.IsChecked = false;
                    chkTwiceAMonth.IsChecked = false;
                    chkAnnual.IsChecked = false;
                    chkEveryOtherWeek.IsChecked = false;
                    chkWeekly.IsChecked = false;
                }
            }
            else
            {
                ccReasons.IsEnabled = chkFrequency.IsChecked.Value && chkAnnual.IsChecked.Value;

                if (sender == chkAnnual && !chkAnnual.IsChecked.Value)
                        spAnnualReasons.Children.Cast<FieldInput>().ToList().ForEach(fi => fi.IsChecked = false);

                if (sender == chkFrequency && !chkFrequency.IsChecked.Value)
                {
                    chkMonthly.IsChecked = false;
                    chkTwiceAMonth.IsChecked = false;
                    chkAnnual.IsChecked = false;
                    chkEveryOtherWeek.IsChecked = false;
                    chkWeekly.IsChecked = false;
                }
            }
        }

        /// <summary>
        /// Resets every income control to its off state and clears the annual reasons. Ticking
        /// rbPerStudent last raises rbPerStudent_Checked when it was not already checked, and that
        /// handler re-enables the reasons, no-income and income count controls.
        /// </summary>
        private void rbIncomeNo_Checked(object sender, RoutedEventArgs e)
        {
            chkNoIncome.IsChecked = false;
            numIncomes.Value = 0;
            chkCents.IsChecked = false;
            chkFrequency.IsChecked = false;
            chkWeekly.IsChecked = false;
            chkMonthly.IsChecked = false;
            chkEveryOtherWeek.IsChecked = false;
            chkAnnual.IsChecked = false;
            chkTwiceAMonth.IsChecked = false;
            rbPerApplication.IsChecked = false;
            chkNoIncome.IsChecked = false;
            rbPerStudent.IsChecked = true;

            spAnnualReasons.Children.Cast<FieldInput>().ToList().ForEach(fi => fi.IsChecked = false);
        }
        
        /// <summary>
        /// Per application means one shared income. The reasons are cleared and disabled and the
        /// counter is fixed at 1, the same state DetermineControlAvailability sets for a stored
        /// ApplicationZeroIncome field.
        /// </summary>
        private void rbPerApplication_Checked(object sender, RoutedEventArgs e)
        {
            // A Checked event set in XAML can fire while InitializeComponent is still assigning
            // named elements, so the handler returns while ccReasons is null.
            if (ccReasons == null) return;

            ccReasons.IsEnabled = false;
            spAnnualReasons.Children.Cast<FieldInput>().ToList().ForEach(fi => fi.IsChecked = false);

            chkNoIncome.IsEnabled = false;
            chkNoIncome.IsChecked = false;

            numIncomes.IsEnabled = false;
            numIncomes.Value = 1;
        }

        /// <summary>
        /// Re-enables what rbPerApplication_Checked disabled. numIncomes keeps its current value,
        /// so it may still be 1.
        /// </summary>
        private void rbPerStudent_Checked(object sender, RoutedEventArgs e)
        {
            if (ccReasons == null) return;

            ccReasons.IsEnabled = true;

            chkNoIncome.IsEnabled = true;

            numIncomes.IsEnabled = true;
        }

        /// <summary>
        /// Choosing income Yes ticks no income by default. The null check covers the event firing
        /// during InitializeComponent.
        /// </summary>
        private void rbIncomeYes_Checked(object sender, RoutedEventArgs e)
        {
            if (chkNoIncome != null)
                chkNoIncome.IsChecked = true;
        }

        #endregion
    }
}
