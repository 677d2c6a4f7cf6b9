/*
 * Handles the applicant's "do not wish to apply" choice, stored against the form's field of type
 * Default. The constructor keeps that field only while a paper-enabled NotApplyTask exists.
 * LoadInterface records the visible tab stops used for Tab wrapping, then hides the entry control
 * or hooks its input event. SaveData sets DidNotApply from the control before saving, Undo drops
 * the stored value, and the key handler keeps Tab focus cycling inside the panel.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Common.Controls;
using Validation.Classes;
using Common.Classes;

namespace Validation.Tasks
{
	/// <summary>
	/// Interaction logic for NotApplyTask.xaml
	/// </summary>
	public partial class NotApplyTask : TaskBase
	{
		public NotApplyTask(Proxy_X.MealApplicationService.Form form, Proxy_X.MealApplicationService.Application application, Proxy_X.MealApplicationService.Application newApplication) : base(form, application, newApplication)
		{
			InitializeComponent();

			RelatedFields = form.Groups.SelectMany(g => g.Fields).Where(f => f.FieldType.Type == Proxy_X.MealApplicationService.FieldTypes.Default).ToList();
			if (!Common.Classes.Statics.Tasks.Exists(t => t.Type == Proxy_X.MealApplicationService.TaskTypes.NotApplyTask && t.IsEnabledPaper))
				RelatedFields.Clear();

			LoadInterface();
		}

		private void LoadInterface()
		{
			// Where is deferred, so the visibility and tab-stop filters, and the later IsEnabled
			// filters, are re-evaluated each time Controls is enumerated.
			Controls = spMain.FindVisualChildren<Control>(true).Where(c => c.Visibility == Visibility.Visible && c.IsTabStop);

			if (!DetermineVisibility())
				return;

			if (!RelatedFields.Exists(f => f.FieldType.Type == Proxy_X.MealApplicationService.FieldTypes.Default))
				adeDoNotWishToApply.Visibility = Visibility.Collapsed;

			adeDoNotWishToApply.InputEntered += new EventHandler<InputEnteredEventArgs>(ade_InputEntered); 
		}

		public override void Load()
		{
			#region Do Not Apply
			if (RelatedFields.Exists(f => f.FieldType.Type == Proxy_X.MealApplicationService.FieldTypes.Default) )
				adeDoNotWishToApply.Load(OriginalApplication, Application, RelatedFields.First(f => f.FieldType.Type == Proxy_X.MealApplicationService.FieldTypes.Default) );
			#endregion
		}

		public override bool SaveData()
		{
			// Exact string comparison: only "1" sets DidNotApply; "0", an empty string or null
			// leave it false.
			DidNotApply = adeDoNotWishToApply.Value == "1";

			adeDoNotWishToApply.Save();

			return true;
		}

		public override void Undo()
		{
			// SingleOrDefault throws if the form has more than one Default field; with none, there
			// is nothing to undo.
			var field = RelatedFields.SingleOrDefault( f => f.FieldType.Type == Proxy_X.MealApplicationService.FieldTypes.Default);
			if (field == null)
				return;

			// Removing the entry, rather than blanking it, leaves the field with no stored value
			// in the working application.
			var extendedData = Application.Data.SingleOrDefault(d => d.Field.ID == field.ID);
			if (extendedData != null)
				Application.Data.Remove(extendedData);
		}

		public override void SetFocus()
		{
			adeDoNotWishToApply.Focus();
		}

		private void Taskbase_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
		{
			IInputElement obj = System.Windows.Input.FocusManager.GetFocusedElement(this);
			switch (e.Key)
			{
				#region TAB
				case Key.Tab:
					// Tab on the last enabled control wraps focus back to the entry control;
					// Last() throws if no control is enabled.
					if (Controls.Where(c => c.IsEnabled).Last() == obj && Keyboard.Modifiers != ModifierKeys.Shift)
					{
						SetFocus();
						e.Handled = true;
					}
					else if (Keyboard.Modifiers == ModifierKeys.Shift)
					{
						// Shift+Tab on the first enabled control wraps focus to the last one.
						if (Controls.Where(c => c.IsEnabled).First() == obj)
						{
							Controls.Where(c => c.IsEnabled).Last().Focus();
							e.Handled = true;
						}
					}
					break;
				#endregion
			}

			// Forwarded even when the Tab was handled above.
			KeyPressed(sender, e);
		}

		private void MaskedInputKeyDown_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
		{
			this.KeyPressed(this, e);
		}
	}
}
