/*
 * Shows one entry control for the household's total size and ties it to the form's
 * TotalHouseholdSize field. The constructor picks that field, but empties the list when no
 * paper-enabled task of this type exists, and collects the paper-enabled member-count rules.
 * LoadInterface then hides the control or hooks its input event. Load fills the control from the
 * original and working applications, SaveData writes back through the control, and Undo resets the
 * member count.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Validation.Classes;
using Common.Classes;

namespace Validation.Tasks
{
	/// <summary>
	/// Interaction logic for HouseHoldMemberCount.xaml
	/// </summary>
	public partial class HouseHoldMemberCount : TaskBase
	{
		public HouseHoldMemberCount(Proxy_X.MealApplicationService.Form form, Proxy_X.MealApplicationService.Application application, Proxy_X.MealApplicationService.Application newApplication) : base(form, application, newApplication)
		{
			InitializeComponent();

			// Related field(s)
			RelatedFields = Form.Groups.SelectMany(g => g.Fields).Where(f => f.FieldType.Type == Proxy_X.MealApplicationService.FieldTypes.TotalHouseholdSize).ToList();
			// A count of zero means no enabled paper task of this type exists; the empty list
			// makes LoadInterface collapse the control once DetermineVisibility passes.
			if (Common.Classes.Statics.Tasks.Count(t => t.IsEnabledPaper && t.Type == Proxy_X.MealApplicationService.TaskTypes.HouseHoldMemberCount) == 0)
				RelatedFields.Clear();

			// Related rules
			RelatedRules = Common.Classes.Statics.Tasks.Where(t => t.IsEnabledPaper).SelectMany(t => t.Rules.Where(r => r.IsEnabledPaper && r.Type == Proxy_X.MealApplicationService.RuleTypes.HouseHoldMemberCount)).ToList();

			LoadInterface();
		}

		private void LoadInterface()
		{
			if (!DetermineVisibility())
				return;

			if (!RelatedFields.Exists(f => f.FieldType.Type == Proxy_X.MealApplicationService.FieldTypes.TotalHouseholdSize))
				adeHouseholdMemberCount.Visibility = Visibility.Collapsed;

			adeHouseholdMemberCount.InputEntered += new EventHandler<Common.Controls.InputEnteredEventArgs>(ade_InputEntered);
		}

		public override void Load()
		{
			// Rebuilt without the enablement check used in the constructor, so a field cleared
			// there is found again here.
			RelatedFields = Form.Groups.SelectMany(g => g.Fields).Where(f => f.FieldType.Type == Proxy_X.MealApplicationService.FieldTypes.TotalHouseholdSize).ToList();

			IEnumerable<int> individualGroupIDs = Application.Students.Select(s => s.GroupID).Concat(Application.HouseHoldMembers.Select(hhm => hhm.GroupID));
			// Appends every field of the groups referenced by a student or household member; the
			// First lookup below still returns a TotalHouseholdSize field from the step above,
			// because those come earlier in the list.
			RelatedFields.AddRange(Form.Groups.Where(g => individualGroupIDs.Contains(g.ID)).SelectMany(g => g.Fields).ToList());

			// Total Household
			if (RelatedFields.Exists(f => f.FieldType.Type == Proxy_X.MealApplicationService.FieldTypes.TotalHouseholdSize))
				adeHouseholdMemberCount.Load(OriginalApplication, Application, RelatedFields.First(f => f.FieldType.Type == Proxy_X.MealApplicationService.FieldTypes.TotalHouseholdSize));

			adeHouseholdMemberCount.SetFocus();
		}

		public override void Undo()
		{
			// Sets the count to zero rather than restoring the original value.
			Application.MemberCount = 0;
		}

		public override bool SaveData()
		{
			this.adeHouseholdMemberCount.Save();
			return true;
		}

		/// <summary>
		/// Selecting all text on focus means typing replaces the whole value.
		/// </summary>
		void txt_GotFocus(object sender, RoutedEventArgs e)
		{
			(sender as TextBox).SelectAll();
		}

		public override void SetFocus()
		{
			adeHouseholdMemberCount.SetFocus();
		}

		/// <summary>
		/// Passes the key press to KeyPressed with this task, not the input control, as sender.
		/// </summary>
		private void MaskedInputKeyDown_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
		{
			this.KeyPressed(this, e);
		}
	}
}
