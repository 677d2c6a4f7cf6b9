/*
 * Shows a summary of a meal application and lets the user complete it, put it on hold, review its
 * issues or start over. The constructor sizes the income rows once from the form's student group,
 * and Load fills in the student, household, income, special circumstance, benefit, signature and
 * SSN text from the Application. The broken rules shared through TaskBase.BrokenRules decide
 * whether Complete is allowed, and the Hold path may add a note and a new high-severity rule to
 * that same collection. Button clicks and Shift key shortcuts both route through
 * DetermineDestination, which passes the chosen destination to CompleteApplication.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Common.Classes;
using Common.Controls;
using ImageViewer;
using Validation.Classes;
using Proxy_X.MealApplicationService;
using Income = Common.Classes.Income;
using Note = Proxy_X.MealApplicationService.Note;

#endregion Namespaces

namespace Validation.Tasks
{
    /// <summary>
    /// Interaction logic for Summary.xaml
    /// </summary>
    public partial class Summary : TaskBase
    {
        #region Constructors

        /// <summary>
        /// RelatedFields is set to every field of every group before LoadInterface runs. The row
        /// layout is decided once here, while Load refills the displayed values each time it is
        /// called.
        /// </summary>
        public Summary(Form form, Proxy_X.MealApplicationService.Application application, Proxy_X.MealApplicationService.Application newApplication)
            : base(form, application, newApplication)
        {
            this.InitializeComponent();
            this.RelatedFields = form.Groups.SelectMany(g => g.Fields).ToList();
            this.LoadInterface();
        }

        #endregion Constructors

        #region Private Methods

        /// <summary>
        /// Each of the four income rows gets a height of 22 and the student group's field name as
        /// its label, or collapses to zero height when that group has no field of the row's type.
        /// Nothing changes if DetermineVisibility returns false or there is no student group, so
        /// the rows then keep their XAML heights.
        /// </summary>
        private void LoadInterface()
        {
            if (!this.DetermineVisibility())
            {
                return;
            }

            var group = this.Form.Groups.FirstOrDefault(g => g.GroupType == GroupTypes.Student);

            if (group != null)
            {
                var field = group.Fields.FirstOrDefault(f => f.FieldType.Type == FieldTypes.FreeReducedFreeFull);

                if (field != null)
                {
                    this.lblIncome1Desc.Text = field.Name;
                    this.rowIncome1.Height = new GridLength(22);
                }
                else
                {
                    this.rowIncome1.Height = new GridLength(0);
                }

                field = group.Fields.FirstOrDefault(f => f.FieldType.Type == FieldTypes.FreeReducedPriceMeals);

                if (field != null)
                {
                    this.lblIncome2Desc.Text = field.Name;
                    this.rowIncome2.Height = new GridLength(22);
                }
                else
                {
                    this.rowIncome2.Height = new GridLength(0);
                }

                field = group.Fields.FirstOrDefault(f => f.FieldType.Type == FieldTypes.FreeReducedForAfterSchoolSnack);

                if (field != null)
                {
                    this.lblIncome3Desc.Text = field.Name;
                    this.rowIncome3.Height = new GridLength(22);
                }
                else
                {
                    this.rowIncome3.Height = new GridLength(0);
                }

                field = group.Fields.FirstOrDefault(f => f.FieldType.Type == FieldTypes.FreeReducedForChildCare);

                if (field != null)
                {
                    this.lblIncome4Desc.Text = field.Name;
                    this.rowIncome4.Height = new GridLength(22);
                }
                else
                {
                    this.rowIncome4.Height = new GridLength(0);
                }
            }
        }

        #endregion Private Methods

        #region TaskBase methods

        public override void Load()
        {
            try
            {
                // enable/disable complete button
                if (TaskBase.BrokenRules.Exists(br => br.Value.Exists(b => b.Severity == Severities.High)))
                {
                    // A single high-severity rule in any entry blocks completion. The Issues
                    // button is shown so the user can see why, and SetFocus then falls back to
                    // Hold.
                    this.btnIssues.Visibility = Visibility.Visible;
                    this.btnComplete.IsEnabled = false;
                }
                else
                {
                    this.btnIssues.Visibility = Visibility.Hidden;
                    this.btnComplete.IsEnabled = true;
                }

                // load list of students

                this.spStudentList.Children.Clear();
                this.spHouseholdMemberList.Children.Clear();

                // Only students not flagged as deleted are listed, and Single requires exactly one
                // form group whose ID matches the student's GroupID.
                this.Application.Students.Where(s => !s.IsDeleted).ToList().ForEach(s =>
                {
                    var ext = FormUtility.GetFields(this.Form.Groups.Single(g => g.ID == s.GroupID), FormUtility.DollarFieldTypes);
                    // Income text is added only when the student's group has dollar fields. For
                    // example, a student with NoIncome set ends with " No Income"; otherwise the
                    // student's total income is formatted with its frequency abbreviation.
                    string studentInfo = s.StudentNumber + " " + s.LastName + ", " +
                                                 s.FirstName + " " + (s.IsFoster ? "Foster" : string.Empty) + " " +
                                                 (ext.Count == 0 ? string.Empty : s.NoIncome ? " No Income" : Income.FormatIncomeWithFrequencyAbbreviation(Income.GetTotalIncomeForIndividual(s)));

                    if (FormUtility.HasField(this.Form.Groups.Single(g => g.ID == s.GroupID), Proxy_X.MealApplicationService.FieldTypes.KindergartenIsMarkingApplicationAsStudent))
                    {
                        // A missing or false IsMarkedAsStudent labels the entry as a child; only
                        // an explicit true gives "(Student)".
                        studentInfo += !s.IsMarkedAsStudent.HasValue || !s.IsMarkedAsStudent.Value ? " (Child)" : " (Student)";
                    }

                    this.spStudentList.Children.Add(new TextBlock() { Text = studentInfo });
                });

                // load list of household members

                if (this.Application.HouseHoldMembers.Count(hhm => !hhm.IsDeleted) > 0)
                {
                    // The panel stays hidden when there are no household members or every one is
                    // flagged as deleted.
                    this.spHouseholdMembers.Visibility = Visibility.Visible;

                    this.Application.HouseHoldMembers.Where(hhm => !hhm.IsDeleted).ToList().ForEach(hhm =>
                    {
                        // The "Last, " prefix is dropped when LastName is null or empty, so such a
                        // member shows only the first name followed by the income text.
                        var hhmInfo = (string.IsNullOrEmpty(hhm.LastName) ? string.Empty : hhm.LastName + ", ") +
                                hhm.FirstName + " " + (hhm.NoIncome ? "No Income" : Income.FormatIncomeWithFrequencyAbbreviation(Income.GetTotalIncomeForIndividual(hhm)));

                        this.spHouseholdMemberList.Children.Add(new TextBlock() { Text = hhmInfo });
                    });
                }
                else
                {
                    this.spHouseholdMembers.Visibility = Visibility.Hidden;
                }

                // load income info

                if (!this.DidNotApply)
                {
                    // Income totals are shown only when the application is not marked DidNotApply.
                    this.spIncome.Visibility = Visibility.Visible;

                    // load income for students

                    var studentTotal = Income.GetTotalStudentIncome(Application);
                    this.lblStudentIncome.Text = Income.FormatIncomeWithFrequencyAbbreviation(studentTotal);

                    // load income for hh members

                    var incomeType1 =
                        Income.GetTotalIncomeForIndividualsByIncomeType(this.Application.HouseHoldMembers,
                            this.Form.Groups.SelectMany(g => g.Fields).Where(
                                f => f.FieldType.Type == FieldTypes.FreeReducedFreeFull).Select(f => f.ID));

                    // Each total gathers the field IDs of one income type across all groups, not
                    // only the student group used for the row labels, and sums household member
                    // income recorded against those fields. The four totals fill the four rows
                    // that LoadInterface sized.
                    var incomeType2 =
                        Income.GetTotalIncomeForIndividualsByIncomeType(this.Application.HouseHoldMembers,
                            this.Form.Groups.SelectMany(g => g.Fields).Where(
                                f => f.FieldType.Type == FieldTypes.FreeReducedPriceMeals).Select(f => f.ID));

                    var incomeType3 =
                        Income.GetTotalIncomeForIndividualsByIncomeType(this.Application.HouseHoldMembers,
                            this.Form.Groups.SelectMany(g => g.Fields).Where(
                                f => f.FieldType.Type == FieldTypes.FreeReducedForAfterSchoolSnack).Select(f => f.ID));

                    var incomeType4 =
                        Income.GetTotalIncomeForIndividualsByIncomeType(this.Application.HouseHoldMembers,
                            this.Form.Groups.SelectMany(g => g.Fields).Where(
                                f => f.FieldType.Type == FieldTypes.FreeReducedForChildCare).Select(f => f.ID));

                    lblIncome1.Text = Income.FormatIncomeWithFrequencyAbbreviation(incomeType1);
                    lblIncome2.Text = Income.FormatIncomeWithFrequencyAbbreviation(incomeType2);
                    lblIncome3.Text = Income.FormatIncomeWithFrequencyAbbreviation(incomeType3);
                    lblIncome4.Text = Income.FormatIncomeWithFrequencyAbbreviation(incomeType4);

                    // load total

                    var totalIncome = Income.GetTotalApplicationIncome(Application);
                    this.lblTotal.Text = Income.FormatIncomeWithFrequencyAbbreviation(totalIncome);
                }
                else
                {
                    this.spIncome.Visibility = Visibility.Hidden;
                }

                // load special circumstance

                var specialCircumstances = this.Application.Data.Where(d => FormUtility.SpecialCircumstanceFieldTypes.Contains(d.Field.FieldType.Type) && d.Value == "1");

                // More than one special circumstance may carry the value "1", but only the first
                // match's field name is shown.
                if (specialCircumstances.Count() > 0)
                {
                    this.lblSpecialCircumstance.Visibility = Visibility.Visible;
                    this.lblSpecialCircumstance.Text = "Special Circumstance: " + specialCircumstances.First().Field.Name;
                }
                else
                {
                    this.lblSpecialCircumstance.Visibility = Visibility.Hidden;
                }

                // benefit number

                if (!string.IsNullOrEmpty(this.Application.BenefitNumber))
                {
                    this.lblBenefitNumber.Visibility = Visibility.Visible;
                    this.lblBenefitNumber.Text = "Benefit Number: " + this.Application.BenefitNumber;
                }
                else
                {
                    this.lblBenefitNumber.Visibility = Visibility.Hidden;
                }

                // signature

                this.lblSignature.Text = "Signature: " + (this.Application.IsSigned == "0" ? "Not Signed" : this.Application.SignerFirstName + " " + this.Application.SignerLastName);

                // ssn and household member count only if not categorically eligible

                if (!ApplicationEvaluator.IsCategoricallyEligible(this.Application))
                {
                    // SSN and member count are shown only when ApplicationEvaluator does not find
                    // the application categorically eligible.
                    this.lblSSN.Visibility = Visibility.Visible;
                    this.lblHHMCount.Visibility = Visibility.Visible;

                    // A HasNoSSN value of "1" takes precedence over any stored SSN. Otherwise an
                    // empty SSN shows "None Specified".
                    this.lblSSN.Text = "SSN: " + (this.Application.HasNoSSN == "1" ? "No SSN" : (string.IsNullOrEmpty(this.Application.SSN) ? "None Specified" : this.Application.SSN));
                    this.lblHHMCount.Text = this.Application.MemberCount + " household members";
                }
                else
                {
                    this.lblSSN.Visibility = Visibility.Hidden;
                    this.lblHHMCount.Visibility = Visibility.Hidden;
                }
            }
            catch (Exception e)
            {
                // Any exception stops filling the view at that point and is reported only by its
                // message, so later sections keep whatever they showed before.
                MessageBox.Show(e.Message);
            }
        }

        #endregion TaskBase methods

        #region Events

        #region Methods

        /// <summary>
        /// For Complete, a "DC Reduced Prompt" setting of "Yes" opens the DCReduced dialog when
        /// ApplicationEvaluator finds matching students. Closing that dialog without a true result
        /// returns without completing anything. First requires the setting to exist.
        /// </summary>
        private void DetermineDestination(Destinations destination)
        {
            if (destination == Destinations.Complete)
            {
                if (Statics.Settings.First(s => s.Name == "DC Reduced Prompt").Value == "Yes")
                {
                    var universalApplications = ApplicationEvaluator.GetDCReducedStudents(Application);

                    if (universalApplications.Count > 0)
                    {
                        var dlg = new DCReduced(this.Application, universalApplications);
                        bool? result = dlg.ShowDialog();

                        if (!result.HasValue || !result.Value)
                        {
                            return;
                        }
                    }
                }
            }

            // if determined to be Did Not Apply, complete as such

            if (destination == Destinations.Complete && this.DidNotApply)
            {
                // A Complete request for an application marked DidNotApply is sent to Agency
                // instead; every other destination, including Hold, passes through unchanged.
                this.CompleteApplication(Destinations.Agency);
            }
            else
            {
                this.CompleteApplication(destination);
            }
        }

        /// <summary>
        /// The includeAllFields argument is ignored, and highlights are always requested from the
        /// base with false.
        /// </summary>
        public override ObservableCollection<Highlight> GetHightlights(bool includeAllFields)
        {
            return base.GetHightlights(false);
        }

        #endregion Methods

        #region Events

        private void btnIssues_Click(object sender, RoutedEventArgs e)
        {
            this.DisplayIssues();
        }

        /// <summary>
        /// Focus goes to Complete when it is enabled, otherwise to Hold, because a disabled WPF
        /// button cannot take keyboard focus.
        /// </summary>
        public override void SetFocus()
        {
            if (this.btnComplete.IsEnabled)
            {
                this.btnComplete.Focus();
            }
            else
            {
                this.btnHold.Focus();
            }
        }

        private void DisplayIssues()
        {
            // Rules from every entry are flattened into one list for the read-only dialog, with no
            // destination attached.
            var brokenRules = TaskBase.BrokenRules.SelectMany(kvp => kvp.Value).ToList();

            var dlg = new BrokenRulesDialog(brokenRules, Destinations.None, true, BrokenRulesDialog.BrokenRulesDialogMode.ReadOnly);
            dlg.ShowDialog();

            if (this.btnComplete.IsEnabled)
            {
                this.btnComplete.Focus();
            }
            else
            {
                this.btnHold.Focus();
            }
        }

        private void btnComplete_Click(object sender, RoutedEventArgs e)
        {
            this.DetermineDestination(Destinations.Complete);
        }

        private void CheckIfNoteNeeded()
        {
            // A note is demanded only when no high-severity rule exists, since the hold then has
            // no recorded reason. When any high-severity rule is present, the application goes
            // straight to Hold.
            if (TaskBase.BrokenRules.Sum(br => br.Value.Count(v => v.Severity == Severities.High)) == 0)
            {
                // no high severity errors.  force a note to be added

                var cfNote = new CommentDialog(new List<Comment>(), "A note is required when sending an Application to Hold.");
                cfNote.ShowDialog();

                // Cancelling the note dialog abandons the hold, and nothing is added.
                if (!cfNote.DialogResult.Value)
                {
                    return;
                }

                // add this note to the application

                var firstImage = this.Application.Images.First();
                var uniqueID = Guid.NewGuid();
                var note = new Note() { UniqueID = uniqueID, ImageID = firstImage.ID, Comments = new ObservableCollection<Comment>(), X = 10, Y = 10 };
                note.Comments.Add(cfNote.NewComment);
                firstImage.Notes.Add(note);

                // create broken rule so SR or MS sees that app was held by reviewer (so they can't send back to hold)

                TaskBase.BrokenRules.Add(Guid.NewGuid(), new List<BrokenRule>() { new BrokenRule(38, Severities.High, "Flagged for hold by user", new List<int>()) });

                // The rule just added is high severity, so the next Load of this summary disables
                // Complete and shows Issues.
                this.DetermineDestination(Destinations.Hold);
            }
            else
            {
                this.DetermineDestination(Destinations.Hold);
            }
        }

        private void btnHold_Click(object sender, RoutedEventArgs e)
        {
            this.CheckIfNoteNeeded();
        }

        private void btnStartOver_Click(object sender, RoutedEventArgs e)
        {
            this.StartOver();
        }

        private void TaskBase_KeyDown(object sender, KeyEventArgs e)
        {
            // intercept keydown events for the shift modifier key for certain tasks

            if (Keyboard.Modifiers == ModifierKeys.Shift)
            {
                switch (e.Key)
                {
                    case Key.I:

                        this.DisplayIssues();
                        break;

                    case Key.C:

                        if (this.btnComplete.IsEnabled)
                        {
                            this.DetermineDestination(Destinations.Complete);
                        }
                        break;

                    case Key.S:

                        this.StartOver();
                        break;

                    case Key.H:

                        this.CheckIfNoteNeeded();
                        break;
                }
            }
        }

        /// <summary>
        /// Initial focus is set once the control has loaded, following the same Complete-or-Hold
        /// rule.
        /// </summary>
        private void TaskBase_Loaded(object sender, RoutedEventArgs e)
        {
            this.SetFocus();
        }

        #endregion Events

        #endregion Events
    }
}
