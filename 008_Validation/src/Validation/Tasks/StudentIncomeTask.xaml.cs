/*
 * Builds a validation task for student income. The constructor gathers the form's student earned,
 * unearned and net self-employment fields, plus the enabled paper rules of the income-exists and
 * out-of-range types, then sets up the Income1 control. Load fills that control from the original
 * application's student income. SaveData copies the control's income into the application, and
 * Undo nulls it and clears the control. Focus starts on the earned field, and Tab wraps between
 * the first and last enabled controls.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Common.Classes;
using Proxy_X.MealApplicationService;
using Validation.Classes;
using Application = Proxy_X.MealApplicationService.Application;

namespace Validation.Tasks
{
    public partial class StudentIncomeTask : TaskBase
    {
        public StudentIncomeTask(Form form, Application application, Application newApplication)
            : base(form, application, newApplication)
        {
            InitializeComponent();

            // Fields are taken from every group of the form, in group order, keeping only the
            // three student income types.
            RelatedFields = form.Groups.SelectMany(g => g.Fields).Where(f => f.FieldType.Type == FieldTypes.StudentEarned || f.FieldType.Type == FieldTypes.StudentUnearned || f.FieldType.Type == FieldTypes.StudentNetSelfEmployment).ToList();

            RelatedRules =
                Statics.Tasks.Where(t => t.IsEnabledPaper).
                        SelectMany(
                            t =>
                            t.Rules.Where(
                                r =>
                                (r.Type == RuleTypes.IncomeExists || r.Type == RuleTypes.IncomeAmountOutOfRange) &&
                                r.IsEnabledPaper)).ToList();

            LoadInterface();
        }

        private void LoadInterface()
        {
            // When the task is not visible, Income1 is not initialized and Controls is not
            // assigned here.
            if (!DetermineVisibility()) return;

            var earnedField = RelatedFields.FirstOrDefault(f => f.FieldType.Type == FieldTypes.StudentEarned);
            var unearnedField = RelatedFields.FirstOrDefault(f => f.FieldType.Type == FieldTypes.StudentUnearned);
            var netSelfEmploymentField = RelatedFields.FirstOrDefault(f => f.FieldType.Type == FieldTypes.StudentNetSelfEmployment);

            // A form with none of the three field types leaves the control uninitialized.
            if (earnedField == null && unearnedField == null && netSelfEmploymentField == null)
                return;

            Income1.Initialize(earnedField, unearnedField, netSelfEmploymentField, true);

            // These controls, in visual order, give the Tab handler its first and last enabled
            // controls.
            Controls = ((DependencyObject)Income1).FindVisualChildren<Control>(true);
        }

        public override void Load()
        {
            if (OriginalApplication == null)
                return;

            // This matches the early exit in LoadInterface, so Income1 is only loaded once it has
            // been initialized.
            if (RelatedFields.Count == 0)
                return;

            Income1.Load(OriginalApplication.StudentIncome);

            SetFocus();
        }

        public override void Undo()
        {
            // Undo nulls the saved income rather than restoring the original value.
            Application.StudentIncome = null;
            Income1.Clear();
        }

        public override void SetFocus()
        {
            var earnedField = RelatedFields.FirstOrDefault(f => f.FieldType.Type == FieldTypes.StudentEarned);
            if (earnedField != null)
                Income1.FocusControl(earnedField, null);
        }

        public override bool SaveData()
        {
            // The control's current income is stored as is, and the method reports success every
            // time.
            Application.StudentIncome = Income1.Income;

            return true;
        }

        private void TaskBase_KeyDown(object sender, KeyEventArgs e)
        {
            var hasFocus = FocusManager.GetFocusedElement(this);

            switch (e.Key)
            {
                case Key.Tab:
                    // Tab on the last enabled control wraps to the first, and Shift+Tab on the
                    // first wraps to the last. Every other Tab keeps the default navigation
                    // because e.Handled stays false.
                    if (!(Controls.Where(c => c.IsEnabled)).Last().Equals(hasFocus) || Keyboard.Modifiers == ModifierKeys.Shift)
                    {
                        if (Keyboard.Modifiers == ModifierKeys.Shift)
                        {
                            if ((Controls.Where(c => c.IsEnabled)).First().Equals(hasFocus))
                            {
                                (Controls.Where(c => c.IsEnabled)).Last().Focus();
                                e.Handled = true;
                            }
                        }
                    }
                    else
                    {
                        (Controls.Where(c => c.IsEnabled)).First().Focus();
                        e.Handled = true;
                    }
                    break;
            }

            // KeyPressed receives every key, including a Tab that has already been handled above.
            KeyPressed(sender, e);
        }

        private void TaskBase_Loaded(object sender, RoutedEventArgs e)
        {
            SetFocus();
        }
    }
}
