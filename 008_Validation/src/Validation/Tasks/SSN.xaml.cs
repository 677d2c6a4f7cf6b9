using System.Linq;
using System.Windows;
using System.Windows.Input;
using Common.Classes;
using Common.Controls;
using Proxy_X.MealApplicationService;
using Validation.Classes;
using Control = System.Windows.Controls.Control;
using Application = Proxy_X.MealApplicationService.Application;

namespace Validation.Tasks
{
    /// <summary>
    /// Interaction logic for SSN.xaml
    /// </summary>
    public partial class SSN
    {
        /// <summary>
        /// The constructor containing related task and rules information.
        /// </summary>
        public SSN(Form form, Application application, Application newApplication)
            : base(form, application, newApplication)
        {
            InitializeComponent();

            RelatedFields = form.Groups.SelectMany(g => g.Fields).Where(f => f.FieldType.Type == FieldTypes.SSN || f.FieldType.Type == FieldTypes.HasNoSSN).ToList();
            // If the community SSN task is not enabled on paper, the field list is emptied.
            // LoadInterface then collapses both editors, and Load loads neither.
            if (!Statics.Tasks.Exists(t => t.Type == TaskTypes.CommunitySocialSecurityNumber && t.IsEnabledPaper))
                RelatedFields.Clear();

            RelatedRules = Statics.Tasks.Where(t => t.IsEnabledPaper).SelectMany(t => t.Rules.Where(r => (r.Type == RuleTypes.SSN || r.Type == RuleTypes.ConfirmedSSN) && r.IsEnabledPaper)).ToList();

            LoadInterface();
        }

        private void LoadInterface()
        {
            // retrieve the tab order of the controls
            Controls = spMain.FindVisualChildren<Control>().Where(c => c.Visibility == Visibility.Visible && c.IsTabStop);

            if (!DetermineVisibility())
                return;

            if (!RelatedFields.Exists(f => f.FieldType.Type == FieldTypes.HasNoSSN))
                adeNoSSN.Visibility = Visibility.Collapsed;

            if (!RelatedFields.Exists(f => f.FieldType.Type == FieldTypes.SSN))
                adeSSN.Visibility = Visibility.Collapsed;


            adeNoSSN.DataChanged += adeNoSSN_DataChanged;
            adeNoSSN.InputEntered += ade_InputEntered;

            adeSSN.InputEntered += ade_InputEntered;
            adeSSN.DataChanged += adeSSN_DataChanged;
        }

        /// <summary>
        /// Entering an SSN clears the "has no SSN" editor, and the handler below does the reverse.
        /// At most one of the two holds a value.
        /// </summary>
        void adeSSN_DataChanged(object sender, System.EventArgs e)
        {
            adeNoSSN.ClearValue();
        }

        void adeNoSSN_DataChanged(object sender, System.EventArgs e)
        {
            adeSSN.ClearValue();
        }

        /// <summary>
        /// A required implementation of the base. This method will reference all
        /// labels and fields that are associated with this task, determine what data
        /// was pulled and populate the form accordingly.
        /// </summary>
        public override void Load()
        {
            if (RelatedFields.Exists(f => f.FieldType.Type == FieldTypes.HasNoSSN))
                adeNoSSN.Load(OriginalApplication, Application, RelatedFields.First(f => f.FieldType.Type == FieldTypes.HasNoSSN));

            if (RelatedFields.Exists(f => f.FieldType.Type == FieldTypes.SSN))
                adeSSN.Load(OriginalApplication, Application, RelatedFields.First(f => f.FieldType.Type == FieldTypes.SSN));
        }

        /// <summary>
        /// A required implementation of the base. This event is fired when the user moves off of
        /// the task into another task.
        /// </summary>
        /// <returns>True if the save is successful, False otherwise.</returns>
        public override bool SaveData()
        {
            // The SSN is cleared before either editor saves, so a saved application never carries
            // both "has no SSN" and an SSN. The check compares against true.ToString(), which is
            // "True".
            if (adeNoSSN.Value == true.ToString())
                adeSSN.ClearValue();

            adeNoSSN.Save();
            adeSSN.Save();
            return true;
        }

        /// <summary>
        /// A required implementation of the base. This is called to clear the task's fields.
        /// </summary>
        public override void Undo()
        {
            // Undo writes straight to Application as "0" and an empty SSN. It does not go through
            // the editors.
            Application.HasNoSSN = "0";
            Application.SSN = string.Empty;
        }

        /// <summary>
        /// A required implementation of the base. This is called to set the focus to the first field of
        /// this task when the user clicks on an error to show this task or when the speed bar is clicked.
        /// </summary>
        public override void SetFocus()
        {
            // Visibility can change after LoadInterface, so the tab-stop list is rebuilt here.
            Controls = spMain.FindVisualChildren<Control>().Where(c => c.Visibility == Visibility.Visible && c.IsTabStop);

            // A prefilled SSN sends focus to the SSN editor. Otherwise focus goes to the first
            // visible tab stop, if there is one.
            if (OriginalApplication.SSN.Length > 0)
                adeSSN.SetFocus();
            else if (Controls.Count() > 0)
                Controls.First().Focus();
        }

        #region Events

        private void Taskbase_KeyDown(object sender, KeyEventArgs e)
        {
            var focus = FocusManager.GetFocusedElement(this);

            switch (e.Key)
            {
                case Key.Tab:
                    // Tab on the last enabled control wraps back to the SetFocus target. Shift+Tab
                    // on the first enabled control wraps to the last.
                    if (Controls.Where(c => c.IsEnabled).Last() == focus && Keyboard.Modifiers != ModifierKeys.Shift)
                    {
                        SetFocus();
                        e.Handled = true;
                    }
                    else if (Keyboard.Modifiers == ModifierKeys.Shift)
                    {
                        if (Controls.Where(c => c.IsEnabled).First() == focus)
                        {
                            Controls.Where(c => c.IsEnabled).Last().Focus();
                            e.Handled = true;
                        }
                    }
                    break;
            }

            KeyPressed(sender, e);
        }

        private void txtSSN_KeyDown(object sender, KeyEventArgs e)
        {
            // These editing and navigation keys pass through unfiltered.
            if (e.Key == Key.Return || e.Key == Key.Delete || e.Key == Key.Back || e.Key == Key.Left || e.Key == Key.Right || e.Key == Key.Tab || e.Key == Key.B && Keyboard.Modifiers == ModifierKeys.Shift)
                return;

            // Maps the key name to its digit, for example D5 to "5" and NumPad7 to "7". Other
            // keys, such as A, stay non-digits and are blocked below.
            string keyStr = e.Key.ToString().Replace("D", string.Empty).Replace("NumPad", string.Empty);

            // Shifted keys are blocked even on digit keys.
            if ((string.IsNullOrEmpty(keyStr) || !char.IsDigit(keyStr, 0)) || Keyboard.Modifiers == ModifierKeys.Shift)
                e.Handled = true;
        }

        private void MaskedInputKeyDown_KeyDown(object sender, KeyEventArgs e)
        {
            KeyPressed(this, e);
        }

        private void TaskBase_Loaded(object sender, RoutedEventArgs e)
        {
            SetFocus();
        }

        #endregion
    }
}
