/*
 * WPF row control that shows one SelectedValue with its name and a format combo box, and hands the
 * value back with the chosen boolean format attached. The constructor rejects null, builds the
 * XAML parts, stores the value and then fills the combo box through LoadControl. Fields in
 * _booleanFields get three format choices with 1/0 preselected, and all other fields get a single
 * preselected None. Reading Value copies the selected item's Tag into BooleanType, so the format
 * is taken from the combo box at the moment of reading rather than when the selection changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Proxy_X.MealApplicationService;

namespace Admin.Wizards.CustomExport.Steps
{
    public partial class ExportSelectionControl : UserControl
    {
        private SelectedValue _selectedValue;
        public SelectedValue Value
        {
            // Each read overwrites BooleanType on the stored instance, which is also kept in the
            // control's Tag, so callers see the latest combo box choice.
            get
            {
                _selectedValue.BooleanType = (ExportBooleans) (cbFormat.SelectedItem as ComboBoxItem).Tag;
                return _selectedValue;
            }
            private set { _selectedValue = value; }
        }

        /// <summary>
        /// Fields whose export can be written as a boolean. Being in this list is the only thing
        /// that enables the format choices in LoadControl, and it is found by a linear Contains
        /// check.
        /// </summary>
        private readonly List<FieldTypes> _booleanFields = new List<FieldTypes>
        {
            FieldTypes.ApplicationFoster,
            FieldTypes.ApplicationDeceased,
            FieldTypes.ApplicationStudentStatus,
            FieldTypes.HouseholdMemberVeryLowFoodSecurityStatus,
            FieldTypes.HouseholdMemberCannotReadPrintHeader,
            FieldTypes.HouseholdMemberCaretaker,
            FieldTypes.HouseholdMemberChildCareExpense,
            FieldTypes.HouseholdMemberChild,
            FieldTypes.HouseholdMemberCitizen,
            FieldTypes.HouseholdMemberCaptured,
            FieldTypes.HouseholdMemberCounseled,
            FieldTypes.HouseholdMemberDeleted,
            FieldTypes.HouseholdMemberDeclaredDead,
            FieldTypes.HouseholdMemberDeceased,
            FieldTypes.HouseholdMemberDisabled,
            FieldTypes.HouseholdMemberDisasterExpense,
            FieldTypes.HouseholdMemberDisability,
            FieldTypes.HouseholdMemberFleeing,
            FieldTypes.HouseholdMemberFosterPublicAssistance,
            FieldTypes.HouseholdMemberFosterIncome,
            FieldTypes.HouseholdMemberFoster,
            FieldTypes.HouseholdMemberFugitive,
            FieldTypes.HouseholdMemberHead,
            FieldTypes.HouseholdMemberHomeless,
            FieldTypes.HouseholdMemberHouseDebt,
            FieldTypes.HouseholdMemberMedicalExpense,
            FieldTypes.HouseholdMemberMigrant,
            FieldTypes.HouseholdMemberMigrantCannotReadPrint,
            FieldTypes.HouseholdMemberNewlyArrived,
            FieldTypes.HouseholdMemberPermanentlyDisabled,
            FieldTypes.HouseholdMemberPregnant,
            FieldTypes.HouseholdMemberPrefersNonMigrantContact,
            FieldTypes.HouseholdMemberRefugee,
            FieldTypes.HouseholdMemberRefusedTANF,
            FieldTypes.HouseholdMemberReleasedFromPrison,
            FieldTypes.HouseholdMemberRelocated,
            FieldTypes.HouseholdMemberRecipient,
            FieldTypes.HouseholdMemberRespondent,
            FieldTypes.HouseholdMemberRetirementIncome,
            FieldTypes.HouseholdMemberSchoolLocatedInFamilyHome,
            FieldTypes.HouseholdMemberSoleCustodian,
            FieldTypes.HouseholdMemberStudentStatus,
            FieldTypes.HouseholdMemberSupportingDocumentsReceived,
            FieldTypes.HouseholdMemberSurvivingRelativeDeceased,
            FieldTypes.HouseholdMemberUnborn,
            FieldTypes.HouseholdMemberUSCitizenUnverified,
            FieldTypes.HouseholdMemberWorking,
            FieldTypes.HouseholdMemberUMAEligible,
            FieldTypes.HouseholdMemberUnder19Migrant,
            FieldTypes.HouseholdMemberSentAgreementRequest,
            FieldTypes.HouseholdMemberMigrantSplitPayment,
            FieldTypes.ApplicationValidated
        };

        public ExportSelectionControl(SelectedValue selectedValue)
        {
            if (selectedValue == null)
                throw new Exception("SelectedValue is null.");
            // InitializeComponent must run before LoadControl, because cbFormat and txtDescription
            // exist only once the XAML has been loaded.
            InitializeComponent();
            Value = selectedValue;
            LoadControl(selectedValue);
        }

        /// <summary>
        /// Items are added rather than replaced, so this expects the empty combo box left by
        /// InitializeComponent.
        /// </summary>
        public void LoadControl(SelectedValue selectedValue)
        {
            if (_booleanFields.Contains(selectedValue.FieldType))
            {
                cbFormat.IsEnabled = true;
                // IsSelected on the first item makes 1/0 the default, so Value can read a Tag even
                // if the user never opens the list.
                cbFormat.Items.Add(new ComboBoxItem{ Content = "1/0", Tag = ExportBooleans.OneOrZero, IsSelected = true});
                cbFormat.Items.Add(new ComboBoxItem{ Content = "Y/N", Tag = ExportBooleans.YesOrNo });
                cbFormat.Items.Add(new ComboBoxItem{ Content = "True/False", Tag = ExportBooleans.TrueOrFalse });
            }
            else
                cbFormat.Items.Add(new ComboBoxItem {Content = "None", Tag = ExportBooleans.None, IsSelected = true});

            txtDescription.Text = selectedValue.Name;

            // The control's Tag holds the same SelectedValue instance that Value returns.
            Tag = selectedValue;
        }
    }
}
