/*
 * Runs the signature step of checking a paper meal application. The constructor gathers the form's
 * signature fields. It keeps the first-name and last-name fields only when an enabled paper
 * SignatureLastName task exists, and the signed and date fields only when an enabled paper
 * SignatureDate task exists. LoadInterface hides any editor with no matching field and wires up
 * input events, then Load binds each remaining editor to its field in paper mode. SaveData writes
 * all four editors back and Undo clears the signature values on Application, while the key handler
 * wraps Tab focus around the enabled editors.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Common.Classes;
using Common.Controls;
using Validation.Classes;
using Proxy_X.MealApplicationService;
using System;
using Application = Proxy_X.MealApplicationService.Application;

namespace Validation.Tasks
{
    public partial class Signature : TaskBase
    {
        public Signature(Form form, Application application, Application newApplication)
            : base(form, application, newApplication)
        {
            InitializeComponent();

            RelatedFields = form.Groups.SelectMany(g => g.Fields).Where(f => f.FieldType.Type == FieldTypes.SignatureDate || f.FieldType.Type == FieldTypes.Signed || f.FieldType.Type == FieldTypes.SignatureFirstName || f.FieldType.Type == FieldTypes.SignatureLastName).ToList();
            // The first-name field is also gated on the SignatureLastName task, so both name
            // fields stand or fall together.
            if (!Statics.Tasks.Exists(t => t.Type == TaskTypes.SignatureLastName && t.IsEnabledPaper))
            {
                var fieldsToRemove = new List<Field>();
                RelatedFields.ForEach(f =>
                {
                    switch (f.FieldType.Type)
                    {
                        case FieldTypes.SignatureFirstName:
                        case FieldTypes.SignatureLastName:
                            fieldsToRemove.Add(f); break;
                        default: break;
                    }
                });

                // Removal happens after the scan because changing a List<T> inside its own ForEach
                // throws InvalidOperationException.
                fieldsToRemove.ForEach(f => RelatedFields.Remove(f));
            }

            if (!Statics.Tasks.Exists(t => t.Type == TaskTypes.SignatureDate && t.IsEnabledPaper))
            {
                var fieldsToRemove = new List<Field>();
                RelatedFields.ForEach(f =>
                {
                    switch (f.FieldType.Type)
                    {
                        case FieldTypes.Signed:
                        case FieldTypes.SignatureDate:
                            fieldsToRemove.Add(f); break;
                        default: break;
                    }
                });

                fieldsToRemove.ForEach(f => RelatedFields.Remove(f));
            }

            // Rules come from every paper-enabled task, not just signature tasks, filtered to the
            // Signed, SignedDate and SignedFirstName rule types.
            RelatedRules = Statics.Tasks.Where(t => t.IsEnabledPaper).SelectMany(t => t.Rules.Where(r => r.IsEnabledPaper && (r.Type == RuleTypes.Signed || r.Type == RuleTypes.SignedDate || r.Type == RuleTypes.SignedFirstName))).ToList();

            LoadInterface();
        }

        private void LoadInterface()
        {
            var controls = new List<ApplicationDataEditor> { adeSigner, adeDateSigned, adeSignerFirstName, adeSignerLastName };

            // Where is lazy, so Controls is re-evaluated on each use and reflects the Collapsed
            // settings made below.
            Controls = controls.Where(c => c.Visibility == Visibility.Visible);

            // When DetermineVisibility returns false, the editors keep their current visibility
            // and no InputEntered handlers are attached.
            if (!DetermineVisibility()) return;

            if (!RelatedFields.Exists(f => f.FieldType.Type == FieldTypes.SignatureDate)) adeDateSigned.Visibility = Visibility.Collapsed;
            if (!RelatedFields.Exists(f => f.FieldType.Type == FieldTypes.Signed)) adeSigner.Visibility = Visibility.Collapsed;
            if (!RelatedFields.Exists(f => f.FieldType.Type == FieldTypes.SignatureFirstName)) adeSignerFirstName.Visibility = Visibility.Collapsed;
            if (!RelatedFields.Exists(f => f.FieldType.Type == FieldTypes.SignatureLastName)) adeSignerLastName.Visibility = Visibility.Collapsed;

            adeDateSigned.InputEntered += ade_InputEntered;
            adeSigner.InputEntered += ade_InputEntered;
            adeSignerFirstName.InputEntered += ade_InputEntered;
            adeSignerLastName.InputEntered += ade_InputEntered;
        }

        public override void Load()
        {
            // Each editor binds to the first matching field; a second field of the same type is
            // ignored.
            if (RelatedFields.Exists(f => f.FieldType.Type == FieldTypes.SignatureDate)) adeDateSigned.Load(OriginalApplication, Application, RelatedFields.First(f => f.FieldType.Type == FieldTypes.SignatureDate), ApplicationDataEditor.Modes.Paper);
            if (RelatedFields.Exists(f => f.FieldType.Type == FieldTypes.Signed)) adeSigner.Load(OriginalApplication, Application, RelatedFields.First(f => f.FieldType.Type == FieldTypes.Signed), ApplicationDataEditor.Modes.Paper);
            if (RelatedFields.Exists(f => f.FieldType.Type == FieldTypes.SignatureFirstName)) adeSignerFirstName.Load(OriginalApplication, Application, RelatedFields.First(f => f.FieldType.Type == FieldTypes.SignatureFirstName), ApplicationDataEditor.Modes.Paper);
            if (RelatedFields.Exists(f => f.FieldType.Type == FieldTypes.SignatureLastName)) adeSignerLastName.Load(OriginalApplication, Application, RelatedFields.First(f => f.FieldType.Type == FieldTypes.SignatureLastName), ApplicationDataEditor.Modes.Paper);
        }

        public override bool SaveData()
        {
            // All four editors are saved whether or not they were shown or loaded, and the method
            // reports success unconditionally.
            adeDateSigned.Save();
            adeSigner.Save();
            adeSignerFirstName.Save();
            adeSignerLastName.Save();

            return true;
        }

        public override void Undo()
        {
            // IsSigned is held as a string flag, with "0" for not signed.
            Application.IsSigned = "0";
            Application.DateSigned = null;
            Application.SignerFirstName = String.Empty;
            Application.SignerLastName = String.Empty;
        }

        public override void SetFocus()
        {
            // Focuses the first visible editor even if it is disabled, and First throws if every
            // editor is collapsed.
            Controls.Cast<ApplicationDataEditor>().First().SetFocus();
        }

        private void Taskbase_KeyDown(object sender, KeyEventArgs e)
        {
            IInputElement focusedElement = FocusManager.GetFocusedElement(this);

            switch (e.Key)
            {
                case Key.Tab:
                    // Tab on the last enabled editor wraps to the first visible one. For example,
                    // with date, signer and first name shown, Tab on first name returns to date.
                    if (Controls.Where(c => c.IsEnabled).Last() == focusedElement && Keyboard.Modifiers != ModifierKeys.Shift)
                    {
                        SetFocus();
                        e.Handled = true;
                    }
                    else if (Keyboard.Modifiers == ModifierKeys.Shift)
                    {
                        // Shift+Tab on the first enabled editor wraps to the last enabled one;
                        // elsewhere the default traversal runs.
                        if (Controls.Where(c => c.IsEnabled).First() == focusedElement)
                        {
                            Controls.Where(c => c.IsEnabled).Last().Focus();
                            e.Handled = true;
                        }
                    }

                    break;
            }

            // KeyPressed runs for every key, including Tab presses already marked handled above.
            KeyPressed(sender, e);
        }

        private void TaskBase_Loaded(object sender, RoutedEventArgs e)
        {
            // Puts focus on the first visible editor as soon as the task is shown.
            SetFocus();
        }
    }
}
