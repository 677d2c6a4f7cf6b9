/*
 * Sets which special-circumstance and benefit-program fields the form's Application group carries,
 * and whether a second benefit number and a benefit signer are asked for. Load makes sure the
 * group exists, builds one FieldInput per fixed field type over it, and sets the radio buttons
 * from the fields already present. Save then ensures a benefit number field, adds or removes the
 * optional fields to match the radio buttons, and has each FieldInput process its own state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Proxy_X.MealApplicationService;
using Common.Classes;
using System.Collections.ObjectModel;
using Admin.Wizards.OnlineApplication.UI;

namespace Admin.Wizards.OnlineApplication.Steps
{
    public partial class SpecialCircumstances : UserControl, IStepBase
    {
        #region Events

        public event EventHandler ProgressStart;
        public event EventHandler ProgressEnd;

        #endregion

        #region Declarations

        /// <summary>
        /// Fixed field types shown as special-circumstance inputs. The next list holds the
        /// benefit-program types; both are filled once in the constructor.
        /// </summary>
        List<FieldTypes> _scFieldTypes = new List<FieldTypes>();
        List<FieldTypes> _btFieldTypes = new List<FieldTypes>();

        #endregion

        #region Constructors

        public SpecialCircumstances()
        {
            InitializeComponent();
            _scFieldTypes.Add(FieldTypes.FosterChild);
            _scFieldTypes.Add(FieldTypes.Homeless);
            _scFieldTypes.Add(FieldTypes.Migrant);
            _scFieldTypes.Add(FieldTypes.Runaway);
            _scFieldTypes.Add(FieldTypes.Waiver);
            _scFieldTypes.Add(FieldTypes.HeadStart);
            _scFieldTypes.Add(FieldTypes.Veteran);
            _btFieldTypes.Add(FieldTypes.BenefitSNAP);
            _btFieldTypes.Add(FieldTypes.BenefitTANF);
            _btFieldTypes.Add(FieldTypes.BenefitFDPIR);
            _btFieldTypes.Add(FieldTypes.BenefitMedicaid);
            _btFieldTypes.Add(FieldTypes.BenefitCDMedicaid);
        }

        #endregion

        #region Properties

        public string Header { get { return "Special Circumstances"; } }

        #endregion

        #region Methods

        public void Load()
        {
            var appGroup = Wizard.Bundle.Form.Groups.FirstOrDefault(g => g.GroupType == GroupTypes.Application);
            if (appGroup == null)
            {
                // A form without an Application group gets one added here, so Save and later steps
                // find it.
                appGroup = new Group() { Name = "Application", GroupType = GroupTypes.Application, GroupTypeID = (int)GroupTypes.Application, Fields = new ObservableCollection<Field>() };
                Wizard.Bundle.Form.Groups.Add(appGroup);
            }
            if (appGroup.Fields == null)
                appGroup.Fields = new ObservableCollection<Field>();

            spSpecialCircumstances.Children.Clear();
            var fields = new List<int>();
            // IDs of the non-deleted special-circumstance fields on the Student group, when that
            // group and those fields exist.
            var studentFields = FormUtility.GetFields(Wizard.Bundle.Form.Groups.FirstOrDefault(g => g.GroupType == GroupTypes.Student), FormUtility.StudentSpecialCircumstanceFieldTypes);
            if (studentFields != null)
                fields = studentFields.Where(f => !f.IsDeleted).Select(f => f.ID).ToList();
            _scFieldTypes.ForEach(ft => spSpecialCircumstances.Children.Add(new FieldInput(ft, appGroup)));
            // When the Student group has such fields, every application-level input is unchecked
            // and the panel is disabled, so Save processes them in the unchecked state.
            if (fields.Count > 0)
            {
                spSpecialCircumstances.Children.Cast<FieldInput>().ToList().ForEach(c => c.chk.IsChecked = false);
                ccSpecialCircumstances.IsEnabled = false;
            }
            else
                ccSpecialCircumstances.IsEnabled = true;

            spBenefitTypes.Children.Clear();
            _btFieldTypes.ForEach(ft => spBenefitTypes.Children.Add(new FieldInput(ft, appGroup)));
            
            // Yes and No are set as opposites from the field's presence, so IsChecked always has a
            // value when Save reads .Value.
            rbBenefitNumber2Yes.IsChecked = FormUtility.HasField(appGroup, FieldTypes.BenefitNumber2);
            rbBenefitNumber2No.IsChecked = !FormUtility.HasField(appGroup, FieldTypes.BenefitNumber2);
            rbBenefitSignerYes.IsChecked = FormUtility.HasField(appGroup, FieldTypes.BenefitSigner);
            rbBenefitSignerNo.IsChecked = !FormUtility.HasField(appGroup, FieldTypes.BenefitSigner);
        }

        public bool Save(bool validate)
        {
            try
            {
                var appGroup = Wizard.Bundle.Form.Groups.FirstOrDefault(g => g.GroupType == GroupTypes.Application);
                // A group built here is not added to the form.
                if (appGroup == null)
                    appGroup = new Group() { Name = "Application", GroupType = GroupTypes.Application, GroupTypeID = (int)GroupTypes.Application, Fields = new ObservableCollection<Field>() };
                // A benefit number field is always kept; one is created only if the group has
                // none.
                if (appGroup.Fields.Count(f => f.FieldTypeID == (int)FieldTypes.BenefitNumber) == 0)
                    appGroup.Fields.Add(FormUtility.CreateField("Benefit Number", (int)FieldTypes.BenefitNumber));
                // The third argument is whether No is chosen for that question.
                FormUtility.AddRemoveField(appGroup, FieldTypes.BenefitSigner, rbBenefitSignerNo.IsChecked.Value, "Benefit Signer", String.Empty, null);
                FormUtility.AddRemoveField(appGroup, FieldTypes.BenefitNumber2, rbBenefitNumber2No.IsChecked.Value, "Benefit Number 2", String.Empty, null);
                // Each input processes its own state against the group it was given in Load.
                spSpecialCircumstances.Children.Cast<FieldInput>().ToList().ForEach(c => c.Process());
                spBenefitTypes.Children.Cast<FieldInput>().ToList().ForEach(c => c.Process());
            }
            catch (Exception ex)
            {
                // Any failure is reported through the shared error handler, and Save returns
                // false.
                Statics.HandleError(ex, "Error saving Special Circumstances.");
                return false;
            }
            return true;
        }

        #endregion

        #region Event Handlers

        private void btnBenefitBlackList_Click(object sender, RoutedEventArgs e)
        {
            // Opens the benefit blacklist dialog modally on the same bundle.
            var win = new Admin.Dialogs.BenefitBlackListDialog(Wizard.Bundle);
            win.ShowDialog();
        }

        #endregion
    }
}
