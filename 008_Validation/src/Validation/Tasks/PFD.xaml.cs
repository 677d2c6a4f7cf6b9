/*
 * Shows one entry control for the form's AttestationOption4 field and saves its value into the
 * application. The constructor keeps that field without checking task enablement. LoadInterface
 * then hides the control when the form has no such field, or hooks its input event, once
 * DetermineVisibility passes. Load fills the control from the original and working applications
 * and focuses it, SaveData writes back through the control, and Undo removes the stored entry for
 * the field.
 */
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using Validation.Classes;
using System;
using System.Windows.Controls;
using Proxy_X.MealApplicationService;
using Common.Classes;

namespace Validation.Tasks
{
    /// <summary>
    /// Interaction logic for PFD.xaml
    /// </summary>
    public partial class PFD : TaskBase
    {
        public PFD(Proxy_X.MealApplicationService.Form form, Proxy_X.MealApplicationService.Application application, Proxy_X.MealApplicationService.Application newApplication) : base(form, application, newApplication)
        {
            InitializeComponent();

            // The field list depends only on the form, not on task settings.
            RelatedFields = form.Groups.SelectMany(g => g.Fields).Where(f => f.FieldType.Type == Proxy_X.MealApplicationService.FieldTypes.AttestationOption4).ToList();

            LoadInterface();
        }

        private void LoadInterface()
        {
            if (!DetermineVisibility())
                return;

            if (!RelatedFields.Exists(f => f.FieldType.Type == Proxy_X.MealApplicationService.FieldTypes.AttestationOption4))
                adePFD.Visibility = Visibility.Collapsed;

            adePFD.InputEntered += new EventHandler<Common.Controls.InputEnteredEventArgs>(ade_InputEntered);
        }

        public override void Load()
        {
            // The control is loaded only when the form has the field, but it is focused either
            // way.
            if (RelatedFields.Exists(f => f.FieldType.Type == Proxy_X.MealApplicationService.FieldTypes.AttestationOption4))
                adePFD.Load(OriginalApplication, Application, RelatedFields.First(f => f.FieldType.Type == Proxy_X.MealApplicationService.FieldTypes.AttestationOption4));

            adePFD.SetFocus();

            var field = RelatedFields.SingleOrDefault(f => f.FieldType.Type == FieldTypes.AttestationOption4);
            var OriginalPFD = field == null ? null : OriginalApplication.Data.SingleOrDefault(d => d.Field.ID == field.ID);
        }

        public override void Undo()
        {
            // SingleOrDefault throws if the form has more than one AttestationOption4 field; with
            // none, Undo does nothing.
            var field = RelatedFields.SingleOrDefault(f => f.FieldType.Type == Proxy_X.MealApplicationService.FieldTypes.AttestationOption4);
            if (field == null)
                return;

            // Only the working application's entry is removed; OriginalApplication is left
            // unchanged.
            var extendedData = Application.Data.SingleOrDefault(d => d.Field.ID == field.ID);
            if (extendedData != null)
                Application.Data.Remove(extendedData);
        }

        public override bool SaveData()
        {
            adePFD.Save();
            // Returns true unconditionally, so this task never stops a save through its return
            // value.
            return true;
        }

        public override void SetFocus()
        {
            adePFD.SetFocus();
        }

        /// <summary>
        /// Passes the key press to KeyPressed with this task as sender.
        /// </summary>
        private void MaskedInputKeyDown_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            this.KeyPressed(this, e);
        }
    }
}
