/*
 * A household step of an online-application form wizard that shows and edits the household-member
 * groups kept in the shared Wizard.Bundle form. The constructor reads the bundle to set spinner
 * limits and lock options when applications already exist, creating a first member group if none
 * is present. Load copies the first member group's fields into the income controls. Save writes
 * the choices back: it rebuilds or revives one group per member, lays out a name zone for each
 * below the household section, and marks groups past the chosen count as deleted. The UI handlers
 * keep the related checkboxes consistent with each other.
 */
namespace Admin.Wizards.OnlineApplication.Steps
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;

    using Common.Classes;
    using Common.Controls;

    using Admin.Wizards.OnlineApplication.UI;

    using Proxy_X.MealApplicationService;

    #endregion

    /// <summary>
    ///     The interaction logic for Household.xaml
    /// </summary>
    public partial class Household : IStepBase
    {
        #region Constructors and Destructors

        public Household()
        {
            // This runs first because DetermineControlAvailability sets limits and enabled states
            // on the controls that InitializeComponent creates.
            this.InitializeComponent();

            this.DetermineControlAvailability();
        }

        #endregion

        #region Public Events

        /// <summary>
        ///     The progress start.
        /// </summary>
        public event EventHandler ProgressStart;

        /// <summary>
        ///     The progress end.
        /// </summary>
        public event EventHandler ProgressEnd;

        #endregion

        #region Public Properties

        /// <summary>
        ///     Gets the Header.
        /// </summary>
        public string Header
        {
            get
            {
                return "Household";
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        ///     The load.
        /// </summary>
        public void Load()
        {
            // Only the first member group is read, since Save gives every member group the same
            // income settings.
            var firstHHMGroup = Wizard.Bundle.Form.Groups.FirstOrDefault(g => g.GroupType == GroupTypes.HouseholdMember);

            // INCOME
            this.spAnnualReasons.Children.Clear();

            // The panel is cleared first so that calling Load again does not stack duplicate
            // annual-reason inputs; each input is bound to the first member group.
            FormUtility.AnnualReasonSelectionFieldTypes.ForEach(
                ft => this.spAnnualReasons.Children.Add(new FieldInput(ft, firstHHMGroup)));

            // A group with no fields, such as the default one the constructor adds, leaves the
            // income controls at their XAML defaults.
            if (firstHHMGroup.Fields.Count == 0)
            {
                return;
            }

            // INCOME
            if (firstHHMGroup.Fields.Exists(
                f =>
                !f.IsDeleted
                && (f.FieldTypeID == (int)FieldTypes.NoIncome || f.FieldTypeID == (int)FieldTypes.Number)))
            {
                this.rbIncomeYes.IsChecked = true;

                // Live Number, Textbox, FormulaEditor and IncomeCalculator fields each count as
                // one income; for example, two Number fields and one IncomeCalculator field give
                // 3.
                var incomesCount =
                    firstHHMGroup.Fields.Count(
                        f =>
                        !f.IsDeleted
                        && (f.FieldTypeID == (int)FieldTypes.Number || f.FieldTypeID == (int)FieldTypes.Textbox
                            || f.FieldTypeID == (int)FieldTypes.FormulaEditor
                            || f.FieldTypeID == (int)FieldTypes.IncomeCalculator));

                // A count of zero leaves the spinner as it was instead of setting it to 0.
                if (incomesCount > 0)
                {
                    this.numIncomes.Value = incomesCount;
                }

                this.chkFirstName.IsChecked = firstHHMGroup.HasField(FieldTypes.PrintFirstName);
                this.chkLastName.IsChecked = firstHHMGroup.HasField(FieldTypes.PrintLastName);
                this.chkNoIncome.IsChecked = firstHHMGroup.HasField(FieldTypes.NoIncome);
                this.chkDollars.IsChecked = firstHHMGroup.HasField(FieldTypes.Number);
                this.chkCents.IsChecked = firstHHMGroup.HasField(FieldTypes.NumberCents);

                // income frequency selection
                var incField = firstHHMGroup.Fields.SingleOrDefault(f => f.FieldTypeID == (int)FieldTypes.HouseholdMemberGrossFrequency1);
                // SingleOrDefault expects at most one gross-frequency field in the group and
                // throws if it finds two; a deleted field counts as frequency collection being
                // off.
                if (incField != null && !incField.IsDeleted)
                {
                    this.chkFrequency.IsChecked = true;

                    // Each frequency checkbox is ticked only when the frequency field has a live
                    // zone of that frequency type.
                    this.chkWeekly.IsChecked = incField.Zones.Exists(
                        z =>
                        !z.IsDeleted && z.FrequencyType == FrequencyTypes.Weekly);
                    this.chkEveryOtherWeek.IsChecked = incField.Zones.Exists(
                        z =>
                        !z.IsDeleted && z.FrequencyType == FrequencyTypes.EveryOtherWeek);
                    this.chkTwiceAMonth.IsChecked = incField.Zones.Exists(
                        z =>
                        !z.IsDeleted && z.FrequencyType == FrequencyTypes.TwicePerMonth);
                    this.chkMonthly.IsChecked = incField.Zones.Exists(
                        z =>
                        !z.IsDeleted && z.FrequencyType == FrequencyTypes.Monthly);
                    this.chkAnnual.IsChecked = incField.Zones.Exists(
                        z =>
                        !z.IsDeleted && z.FrequencyType == FrequencyTypes.Yearly);
                }
                else
                {
                    this.chkFrequency.IsChecked = false;
                }
            }
            else
            {
                // With no live NoIncome or Number field, the step shows income as not collected.
                this.rbIncomeNo.IsChecked = true;
                this.numIncomes.Value = 0;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Called only from the constructor, this sets the member-count spinner from the bundle
        /// and, once applications exist, locks the choices already present so they can be added to
        /// but not turned off.
        /// </summary>
        private void DetermineControlAvailability()
        {
            if (Wizard.Bundle.Form == null)
            {
                return;
            }

            // The member count can never go below the bundle's minimum number of household slots.
            this.numHouseholdMembers.Minimum = Wizard.Bundle.MinimumHouseholdSlots;

            // The value counts only live member groups, but the check runs whenever any member
            // group exists, even a deleted one, so a form whose member groups are all deleted
            // shows 0.
            if (Wizard.Bundle.Form.Groups != null && Wizard.Bundle.Form.Groups.Count(g => g.GroupType == GroupTypes.HouseholdMember) > 0)
            {
                this.numHouseholdMembers.Value =
                    Wizard.Bundle.Form.Groups.Count(g => !g.IsDeleted && g.GroupType == GroupTypes.HouseholdMember);
            }

            var group =
                Wizard.Bundle.Form.Groups.FirstOrDefault(g => g.GroupType == GroupTypes.HouseholdMember);

            // HH member does not exist. Create a default one.
            if (group == null)
            {
                // A missing member group is created with no fields and the method stops here, so
                // none of the locks below apply to a fresh form.
                Wizard.Bundle.Form.Groups.Add(
                    new Group
                    {
                        Name = "Household Member 1",
                        GroupType = GroupTypes.HouseholdMember,
                        GroupTypeID = (int)GroupTypes.HouseholdMember,
                        Fields = new ObservableCollection<Field>()
                    });

                return;
            }

            var incomesCount =
                group.Fields.Count(
                    f =>
                    !f.IsDeleted
                    && (f.FieldTypeID == (int)FieldTypes.Number || f.FieldTypeID == (int)FieldTypes.Textbox
                        || f.FieldTypeID == (int)FieldTypes.FormulaEditor
                        || f.FieldTypeID == (int)FieldTypes.IncomeCalculator));

            // Once applications exist, the number of incomes can be raised but not lowered below
            // the income fields already on the form.
            if (Wizard.Bundle.ApplicationsExist)
            {
                this.numIncomes.Minimum = incomesCount;
            }

            // The spinner is disabled only when applications exist and the existing income count
            // already equals its maximum, leaving nothing to raise.
            this.numIncomes.IsEnabled = !(this.numIncomes.Maximum == incomesCount && Wizard.Bundle.ApplicationsExist);

            // With applications and at least one income field, the whole income-gathering section
            // is locked.
            if (Wizard.Bundle.ApplicationsExist && incomesCount > 0)
            {
                this.ccGatherIncome.IsEnabled = false;
            }

            if (Wizard.Bundle.ApplicationsExist)
            {
                this.lblWarning.Visibility = Visibility.Visible;

                // These checks ignore IsDeleted, so an existing cents or no-income field locks its
                // checkbox even if it is deleted.
                this.chkCents.IsEnabled = !group.Fields.Exists(f => f.FieldTypeID == (int)FieldTypes.NumberCents);
                this.chkNoIncome.IsEnabled = !group.Fields.Exists(f => f.FieldTypeID == (int)FieldTypes.NoIncome);

                var inc = group.Fields.SingleOrDefault(f => f.FieldTypeID == (int)FieldTypes.HouseholdMemberGrossFrequency1);

                if (inc != null)
                {
                    // Each frequency checkbox is disabled when a live zone of that frequency
                    // already exists, so it cannot be unticked.
                    this.chkWeekly.IsEnabled = !inc.Zones.Exists(z => !z.IsDeleted && z.FrequencyType == FrequencyTypes.Weekly);
                    this.chkEveryOtherWeek.IsEnabled = !inc.Zones.Exists(z => !z.IsDeleted && z.FrequencyType == FrequencyTypes.EveryOtherWeek);
                    this.chkTwiceAMonth.IsEnabled = !inc.Zones.Exists(z => !z.IsDeleted && z.FrequencyType == FrequencyTypes.TwicePerMonth);
                    this.chkMonthly.IsEnabled = !inc.Zones.Exists(z => !z.IsDeleted && z.FrequencyType == FrequencyTypes.Monthly);
                    this.chkAnnual.IsEnabled = !inc.Zones.Exists(z => !z.IsDeleted && z.FrequencyType == FrequencyTypes.Yearly);

                    // When all five frequencies already exist, nothing in the section can change,
                    // so the whole frequencies container is disabled.
                    if (!this.chkWeekly.IsEnabled && !this.chkEveryOtherWeek.IsEnabled
                        && !this.chkTwiceAMonth.IsEnabled && !this.chkMonthly.IsEnabled && !this.chkAnnual.IsEnabled)
                    {
                        this.ccFrequencies.IsEnabled = false;
                    }
                }
            }
        }

        /// <summary>
        ///     The is valid.
        /// </summary>
        /// <returns>
        ///     The <see cref="bool" />.
        /// </returns>
        public bool IsValid()
        {
            // Nothing is checked when income is not collected; the dialogs tell the user what to
            // fix and the step reports failure.
            if (this.rbIncomeYes.IsChecked.Value)
            {
                if (this.numIncomes.Value == 0)
                {
                    CustomDialog.Show(
                        "Please indicate the number of incomes you wish to collect.",
                        CustomDialog.Icons.Warning,
                        CustomDialog.Buttons.OK);
                    return false;
                }

                // Collecting frequency with no frequency type ticked is rejected.
                if (this.chkFrequency.IsChecked.Value && !this.chkWeekly.IsChecked.Value
                    && !this.chkEveryOtherWeek.IsChecked.Value && !this.chkTwiceAMonth.IsChecked.Value && !this.chkMonthly.IsChecked.Value && !this.chkAnnual.IsChecked.Value)
                {
                    CustomDialog.Show(
                        "Please select at least one frequency type before continuing.",
                        CustomDialog.Icons.Warning,
                        CustomDialog.Buttons.OK);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Validation is optional so the caller can save without the warning dialogs; once past it,
        /// the method always returns true.
        /// </summary>
        public bool Save(bool validate)
        {
            if (validate && !this.IsValid())
            {
                return false;
            }

            // Y becomes the lowest zone bottom edge in use: the largest zone Y among fields of
            // live Household groups, or 0 when those fields have no zones.
            var selectionFieldY = Wizard.Bundle.Form.Groups.Where(group => !group.IsDeleted && group.GroupType == GroupTypes.Household).Max(group => group.Fields.Where(f => f.Zones.Count > 0).Select(f => f.Zones.Max(z => z.Y)).DefaultIfEmpty(0).Max());
            // The first member's name zone goes 200 below that point; for example, a largest Y of
            // 1500 puts member 1 at 1700, member 2 at 1800, and so on.
            var Y = selectionFieldY + 100 + 50 + 50;

            // The name zone starts at X 100 and is 2100 wide, so it ends at X 2200.
            var width = 100;
            var xDimension = 2200 - width;

            var height = 100;

            // The count chosen here is kept so that, after the loop, groups numbered above it can
            // be marked deleted.
            var initialSlots = (int) this.numHouseholdMembers.Value;

            for (var i = 1; i <= this.numHouseholdMembers.Value; i++)
            {
                var added = false;

                var groupName = string.Format("Household Member {0}", i);
                // Groups are matched by their numbered name, so a group deleted by an earlier save
                // is found again and revived instead of duplicated.
                var groupHH =
                    Wizard.Bundle.Form.Groups.SingleOrDefault(g => g.Name == groupName);
                if (groupHH == null)
                {
                    added = true;

                    groupHH = new Group
                    {
                        Name = groupName,
                        GroupType = GroupTypes.HouseholdMember,
                        GroupTypeID = (int)GroupTypes.HouseholdMember,
                        Fields = new ObservableCollection<Field>()
                    };
                }

                groupHH.IsDeleted = false;

                // Only the first-name field is given an explicit zone, placed at the current Y;
                // the last-name call passes no zone.
                FormUtility.AddRemoveField(groupHH, FieldTypes.PrintFirstName, false, "First Name", string.Empty, new Zone { X = width, Y = Y, Width = xDimension, Height = height, FrequencyType = FrequencyTypes.None });
                FormUtility.AddRemoveField(groupHH, FieldTypes.PrintLastName, false, "Last Name", string.Empty);

                var hasIncome = this.rbIncomeYes.IsChecked.Value;

                // The name fields are passed false; the no-income field is passed true when income
                // is not collected or the no-income checkbox is cleared.
                FormUtility.AddRemoveField(
                    groupHH,
                    FieldTypes.NoIncome,
                    !hasIncome || !this.chkNoIncome.IsChecked.Value,
                    "No Income", string.Empty);

                // ANNUAL REASONS
                this.spAnnualReasons.Children.Cast<FieldInput>().ToList().ForEach(fi => fi.Process());

                // INCOME FREQUENCIES
                var fTypes = new List<FrequencyTypes>();
                // When income is not collected, all five frequency types go into the list;
                // otherwise only the ticked ones do.
                if (!hasIncome || this.chkWeekly.IsChecked.Value) fTypes.Add(FrequencyTypes.Weekly);
                else fTypes.Remove(FrequencyTypes.Weekly);

                if (!hasIncome || this.chkEveryOtherWeek.IsChecked.Value) fTypes.Add(FrequencyTypes.EveryOtherWeek);
                else fTypes.Remove(FrequencyTypes.EveryOtherWeek);

                if (!hasIncome || this.chkTwiceAMonth.IsChecked.Value) fTypes.Add(FrequencyTypes.TwicePerMonth);
                else fTypes.Remove(FrequencyTypes.TwicePerMonth);

                if (!hasIncome || this.chkMonthly.IsChecked.Value) fTypes.Add(FrequencyTypes.Monthly);
                else fTypes.Remove(FrequencyTypes.Monthly);

                if (!hasIncome || this.chkAnnual.IsChecked.Value) fTypes.Add(FrequencyTypes.Yearly);
                else fTypes.Remove(FrequencyTypes.Yearly);

                // With income off the count passed is 0; the cents and frequency flags are passed
                // as ticked.
                FormUtility.AddIncomes(
                    groupHH,
                    hasIncome ? (int)this.numIncomes.Value.Value : 0,
                    this.chkCents.IsChecked.Value,
                    this.chkFrequency.IsChecked.Value,
                    fTypes);

                // A new group is added to the form only after its fields are built.
                if (added)
                {
                    // Add the new group.
                    Wizard.Bundle.Form.Groups.Add(groupHH);
                }

                // Each member's name zone sits one zone height, 100, below the previous member's.
                Y += height;
            }

            // This counts deleted member groups too, so any group numbered past the chosen count
            // is caught; for example, with five groups and a count of 3, groups 4 and 5 are marked
            // deleted.
            var slotsCount = Wizard.Bundle.Form.Groups.Count(g => g.GroupType == GroupTypes.HouseholdMember);

            if (slotsCount > initialSlots)
            {
                for (var i = initialSlots + 1; i <= slotsCount; i ++)
                {
                    var groupName = string.Format("Household Member {0}", i);
                    
                    var groupHH = Wizard.Bundle.Form.Groups.SingleOrDefault(g => g.Name == groupName);
                    
                    if (groupHH != null)
                    {
                        // Groups are only flagged as deleted, never removed from the form, so a
                        // later save with a larger count can revive them.
                        groupHH.IsDeleted = true;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// This handler is shared by the frequency checkboxes. The annual-reasons section is usable
        /// only when both frequency collection and the annual frequency are ticked.
        /// </summary>
        private void chk_CheckedChanged(object sender, RoutedEventArgs e)
        {
            this.ccReasons.IsEnabled = this.chkFrequency.IsChecked.Value && this.chkAnnual.IsChecked.Value;

            // Unticking the annual frequency clears every annual-reason input so none is saved
            // while it is hidden.
            if (sender == this.chkAnnual && !this.chkAnnual.IsChecked.Value)
            {
                // Clear annual reasons.
                this.spAnnualReasons.Children.Cast<FieldInput>().ToList().ForEach(fi => fi.IsChecked = false);
            }

            // Turning frequency collection off clears all five frequency types.
            if (sender == this.chkFrequency && !this.chkFrequency.IsChecked.Value)
            {
                // Clear frequencies.
                this.chkMonthly.IsChecked = false;
                this.chkTwiceAMonth.IsChecked = false;
                this.chkAnnual.IsChecked = false;
                this.chkEveryOtherWeek.IsChecked = false;
                this.chkWeekly.IsChecked = false;
            }
        }

        /// <summary>
        /// Choosing not to collect income resets every income control and annual reason, so Save
        /// writes no leftover income choices.
        /// </summary>
        private void rbIncomeNo_Checked(object sender, RoutedEventArgs e)
        {
            this.chkNoIncome.IsChecked = false;
            this.numIncomes.Value = 0;
            this.chkDollars.IsChecked = false;
            this.chkCents.IsChecked = false;
            this.chkFrequency.IsChecked = false;
            
            this.chkWeekly.IsChecked = false;
            this.chkMonthly.IsChecked = false;
            this.chkEveryOtherWeek.IsChecked = false;
            this.chkAnnual.IsChecked = false;
            this.chkTwiceAMonth.IsChecked = false;

            this.chkNoIncome.IsChecked = false;

            // Clear annual reasons.
            this.spAnnualReasons.Children.Cast<FieldInput>().ToList().ForEach(fi => fi.IsChecked = false);
        }

        /// <summary>
        /// The dollars checkbox follows the number of incomes: it is ticked for any count above
        /// zero. The null check covers the event arriving while the XAML is still loading, before
        /// the checkbox field is assigned.
        /// </summary>
        private void numIncomes_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double?> e)
        {
            if (this.chkDollars != null)
            {
                this.chkDollars.IsChecked = this.numIncomes.Value > 0;
            }
        }

        /// <summary>
        /// Choosing to collect income ticks no-income and dollars by default; the null checks cover
        /// the event arriving before those controls are assigned during loading.
        /// </summary>
        private void rbIncomeYes_Checked(object sender, RoutedEventArgs e)
        {
            if (this.chkNoIncome != null)
            {
                this.chkNoIncome.IsChecked = true;
            }

            if (this.chkDollars != null)
            {
                this.chkDollars.IsChecked = true;
            }
        }

        #endregion
    }
}
