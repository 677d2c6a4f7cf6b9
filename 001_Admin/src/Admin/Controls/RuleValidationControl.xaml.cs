/*
 * Edits one RuleValidationValues record through a value text box, an optional recognition-type
 * choice shown for two rule types, and a test box for trying the value. Edits to the value or the
 * radio buttons set IsDirty, whose setter raises ChangedEvent. The RuleValidationValues getter
 * copies the current UI state back into the record passed to the constructor. The Test button
 * picks a checker by rule ID, using IsRegEx for pattern rules or Exceeded for the quantity rule,
 * and reports the outcome in a dialog.
 */
using Proxy_X.MealApplicationService;
using System;
using System.Windows;
using System.Windows.Controls;
using Common.Classes;
using Common.Controls;
using System.Linq;
using System.Text.RegularExpressions;

namespace Admin.Controls
{
    public partial class RuleValidationControl : UserControl
    {
        public event RoutedEventHandler ChangedEvent;
        private RuleValidationValues _ruleValidationValues;
        public bool IsDirty
        {
            get { return _isDirty; }
            // The event fires on every assignment, including setting false or the same value
            // again, so listeners must re-read IsDirty rather than assume it became true.
            set 
            {
                _isDirty = value;
                if (ChangedEvent != null)
                    ChangedEvent(this, new RoutedEventArgs());
            }
        }
        public RuleValidationValues RuleValidationValues
        {
            // Returns the same instance given to the constructor after overwriting its Value and,
            // if one radio button is checked, its RecognitionType. With no button checked the
            // stored type is kept.
            get
            {
                _ruleValidationValues.Value = txtValue.Text;
                if (rbAlpha.IsChecked.Value)
                    _ruleValidationValues.RecognitionType = RecognitionsTypes.Alpha;
                else if (rbNumeric.IsChecked.Value)
                    _ruleValidationValues.RecognitionType = RecognitionsTypes.Numeric;
                else if (rbAlphaNumeric.IsChecked.Value)
                    _ruleValidationValues.RecognitionType = RecognitionsTypes.AlphaNumeric;
                return _ruleValidationValues;
            }
        }

        public bool IsRegEx()
        {
            if (string.IsNullOrEmpty(txtValue.Text)) return false;
            try
            {
                // The value box supplies the pattern and the trimmed test box supplies the input;
                // for example, pattern ^\d{3}$ with test " 123 " matches. An invalid pattern makes
                // Regex throw ArgumentException, which is reported as false.
                return Regex.IsMatch(txtTestValue.Text.Trim(), txtValue.Text);
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        public bool IsBetween()
        {
            if (string.IsNullOrEmpty(txtValue.Text) || string.IsNullOrEmpty(txtTestValue.Text)) return false;
            // Expects exactly two comma-separated integers as inclusive bounds: "10,20" with test
            // 15 or 20 gives true, while "10,20,30" or "10,x" gives false.
            string[] values = txtValue.Text.Split(',');
            if (values.Count() != 2) return false;
            int low = 0;
            if (!int.TryParse(values[0], out low)) return false;
            int high = 0;
            if (!int.TryParse(values[1], out high)) return false;
            int test = 0;
            if (int.TryParse(txtTestValue.Text, out test))
                return test >= low && test <= high;
            return false;
        }

        public bool Exceeded()
        {
            int test = 0;
            if (!int.TryParse(txtTestValue.Text, out test)) return false;
            int num1 = 0;
            // Returns true only when the test number is strictly below the limit: with limit 5,
            // test 3 passes and test 5 fails. Non-numeric text in either box gives false.
            if (int.TryParse(txtValue.Text, out num1))
                return test < num1;
            return false;
        }

        private bool _isDirty = false;
        public RuleValidationControl(RuleValidationValues ruleValidationValues)
        {
            this.InitializeComponent();
            if (ruleValidationValues == null) throw new ArgumentNullException("RuleValidationValues");
            _ruleValidationValues = ruleValidationValues;
            txtDescription.Text = ruleValidationValues.Description;
            txtValue.Text = ruleValidationValues.Value;
            ToolTipService.SetToolTip(this, ruleValidationValues.Description);

            // The recognition-type radio buttons are shown only for these two rule types. A
            // RecognitionType outside the three cases leaves no button checked.
            if (ruleValidationValues.RuleID == (int)RuleTypes.Invalid_benefit_number || ruleValidationValues.RuleID == (int)RuleTypes.Additional_benefit_specified)
            {
                spRecognitionTypes.Visibility = Visibility.Visible;
                switch (ruleValidationValues.RecognitionType)
                {
                    case RecognitionsTypes.Alpha:
                        rbAlpha.IsChecked = true;
                        break;
                    case RecognitionsTypes.Numeric:
                        rbNumeric.IsChecked = true;
                        break;
                    case RecognitionsTypes.AlphaNumeric:
                        rbAlphaNumeric.IsChecked = true;
                        break;
                }
            }
            // Reset after the fields are filled so the control starts clean, whatever the
            // assignments above triggered.
            IsDirty = false;
        }

        private void TestFailed()
        {
            CustomDialog.Show("Test Failed.", CustomDialog.Icons.Warning, CustomDialog.Buttons.OK);
        }

        private void TestPassed()
        {
            CustomDialog.Show("Test Passed.", CustomDialog.Icons.Warning, CustomDialog.Buttons.OK);
        }

        private void btnTest_Click(object sender, RoutedEventArgs e)
        {
            int ruleValidateID = _ruleValidationValues.RuleID;

            // Rule IDs not listed below fall through and show no dialog.
            switch ((RuleValidation)_ruleValidationValues.RuleID)
            {
                case RuleValidation.RecognitionTypePrimaryProgram:
                case RuleValidation.ValidateAreaRegExTextBox:
                case RuleValidation.ValidateCenterRegExTextBox:
                case RuleValidation.ValidateIDRegExTextBox:
                case RuleValidation.ValidateMealTypeRegExTextBox:
                    if (IsRegEx())
                        TestPassed();
                    else
                        TestFailed();
                    break;
                case RuleValidation.QuantityMealTypeExceeded:
                    if (Exceeded())
                        TestPassed();
                    else
                        TestFailed();
                    break;
            }
        }

        private void txtValue_TextChanged(object sender, TextChangedEventArgs e)
        {
            IsDirty = true;
        }

        private void txtTestValue_GotFocus(object sender, RoutedEventArgs e)
        {
            // Selecting the whole text on focus lets a new test value replace the previous one by
            // typing.
            txtTestValue.SelectAll();
        }

        private void rb_Checked(object sender, RoutedEventArgs e)
        {
            IsDirty = true;
        }
    }
}
