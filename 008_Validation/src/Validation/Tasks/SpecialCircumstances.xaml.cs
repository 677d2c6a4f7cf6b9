/*
 * Builds the validation screen for a paper meal application's benefit and special-circumstance
 * answers, using the form's fields of fifteen listed types. The constructor narrows those fields
 * by which paper tasks are enabled and gathers the enabled rules. Load then fills three panels:
 * spMain for the three fixed benefit-number and agency editors, spBenefitTypes for the
 * benefit-mail options and spSpecial for the special-circumstance options. In each of the latter
 * two panels at most one option is kept at "1", both when loading and when an option changes.
 * SaveData and Undo then act on the editors those panels hold.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Common.Classes;

using E = Proxy_X.MealApplicationService;

namespace Validation.Tasks
{
	public partial class SpecialCircumstances : Classes.TaskBase
	{
		/// <summary>
		/// Set during Load when an editor in the benefit or special group already holds "1", so
		/// every later editor in that group is forced to "0"; both are reset at the start of each
		/// Load.
		/// </summary>
		bool _alreadyCheckedBenefits = false,
			 _alreadyCheckedSpecial = false;


		public SpecialCircumstances(E.Form form, E.Application application, E.Application newApplication)
			: base(form, application, newApplication)
		{
			InitializeComponent();

			// The fifteen types are exactly the seven special-circumstance types plus the eight
			// benefit types removed below, so with neither paper task enabled RelatedFields ends
			// up empty.
			RelatedFields = form.Groups.SelectMany(g => g.Fields)
				.Where(f => f.FieldType.Type == E.FieldTypes.FosterChild
					|| f.FieldType.Type == E.FieldTypes.HhReceives
					|| f.FieldType.Type == E.FieldTypes.HhReceives2
					|| f.FieldType.Type == E.FieldTypes.HhReceives3
					|| f.FieldType.Type == E.FieldTypes.SharedHouseholdBenefits
					|| f.FieldType.Type == E.FieldTypes.SharedHouseholdBenefits2
					|| f.FieldType.Type == E.FieldTypes.WithHousholdBenefits
					|| f.FieldType.Type == E.FieldTypes.CheckBenefitNumber2
					|| f.FieldType.Type == E.FieldTypes.CheckBenefitNumber
					|| f.FieldType.Type == E.FieldTypes.CheckBenefitStateAgency
					|| f.FieldType.Type == E.FieldTypes.HouseholdBenefitMail
					|| f.FieldType.Type == E.FieldTypes.HouseholdBenefitMail2
					|| f.FieldType.Type == E.FieldTypes.HouseholdBenefitMail3
					|| f.FieldType.Type == E.FieldTypes.HouseholdBenefitMail4
					|| f.FieldType.Type == E.FieldTypes.HouseholdBenefitMail5).ToList();

			// remove special circumstance fields if its a benefits only form
			if (!Common.Classes.Statics.Tasks.Exists(t => t.Type == E.TaskTypes.TaskSCPaper && t.IsEnabledPaper))
			{
				// Matches are collected first and removed afterwards, because changing a List<T>
				// inside its own ForEach throws InvalidOperationException.
				List<E.Field> fieldsToRemove = new List<E.Field>();

				RelatedFields.ForEach(f =>
				{
					switch (f.FieldType.Type)
					{
						case E.FieldTypes.FosterChild:
						case E.FieldTypes.HhReceives:
						case E.FieldTypes.HhReceives2:
						case E.FieldTypes.HhReceives3:
						case E.FieldTypes.SharedHouseholdBenefits:
						case E.FieldTypes.SharedHouseholdBenefits2:
						case E.FieldTypes.WithHousholdBenefits:
							fieldsToRemove.Add(f);
							break;
					}
				});

				fieldsToRemove.ForEach(f => RelatedFields.Remove(f));
			}

			// remove benefit fields if its an s&c form
			if (!Common.Classes.Statics.Tasks.Exists(t => t.Type == E.TaskTypes.TaskBenefitsPaper && t.IsEnabledPaper))
			{
				List<E.Field> fieldsToRemove = new List<E.Field>();

				RelatedFields.ForEach(f =>
				{
					switch (f.FieldType.Type)
					{
						case E.FieldTypes.CheckBenefitNumber:
						case E.FieldTypes.CheckBenefitStateAgency:
						case E.FieldTypes.HouseholdBenefitMail:
						case E.FieldTypes.HouseholdBenefitMail2:
						case E.FieldTypes.HouseholdBenefitMail3:
						case E.FieldTypes.HouseholdBenefitMail4:
						case E.FieldTypes.HouseholdBenefitMail5:
						case E.FieldTypes.CheckBenefitNumber2:
							fieldsToRemove.Add(f);
							break;
					}
				});

				fieldsToRemove.ForEach(f => RelatedFields.Remove(f));
			}

			// Takes only rules enabled for paper, and only from special-circumstance or benefits
			// paper tasks that are themselves enabled for paper.
			RelatedRules = Common.Classes.Statics.Tasks.Where(t => (t.Type == E.TaskTypes.TaskSCPaper
				|| t.Type == E.TaskTypes.TaskBenefitsPaper) && t.IsEnabledPaper).SelectMany(t => t.Rules.Where(r => r.IsEnabledPaper)).ToList();

			LoadInterface();
		}

		void LoadInterface()
		{
			// When DetermineVisibility returns false, the three fixed editors keep their
			// visibility unchanged.
			if (!DetermineVisibility())
				return;


			// A fixed editor whose field type was filtered out of RelatedFields is collapsed,
			// matching Load, which then never adds it to spMain.
			if (!RelatedFields.Exists(f => f.FieldType.Type == E.FieldTypes.CheckBenefitNumber)) adeBenefitNumber.Visibility = Visibility.Collapsed;
			if (!RelatedFields.Exists(f => f.FieldType.Type == E.FieldTypes.CheckBenefitNumber2)) adeBenefitNumber2.Visibility = Visibility.Collapsed;
			if (!RelatedFields.Exists(f => f.FieldType.Type == E.FieldTypes.CheckBenefitStateAgency)) adeBenefitSigner.Visibility = Visibility.Collapsed;
		}
		public override void Load()
		{
			// Without an original application there is nothing to compare against, so the panels
			// are left as they were.
			if (OriginalApplication == null)
				return;

			// Clearing the panels and resetting the flags lets Load run more than once without
			// duplicating editors or carrying over the single-choice state.
			spBenefitTypes.Children.Clear();
			spSpecial.Children.Clear();
			spMain.Children.Clear();
			_alreadyCheckedBenefits = false;
			_alreadyCheckedSpecial = false;


			if(RelatedFields.Exists(f => f.FieldType.Type == E.FieldTypes.CheckBenefitNumber))
			{
				adeBenefitNumber.Load(OriginalApplication, Application, RelatedFields.First(f => f.FieldType.Type == E.FieldTypes.CheckBenefitNumber));
				// The fixed editors are reused across Load calls, so the handler is removed before
				// being added; otherwise each reload would add another subscription.
				adeBenefitNumber.InputEntered -= new EventHandler<Common.Controls.InputEnteredEventArgs>(ade_InputEntered);
				adeBenefitNumber.InputEntered += new EventHandler<Common.Controls.InputEnteredEventArgs>(ade_InputEntered);
				spMain.Children.Add(adeBenefitNumber);
			}

			if(RelatedFields.Exists(f => f.FieldType.Type == E.FieldTypes.CheckBenefitStateAgency))
			{
				adeBenefitSigner.Load(OriginalApplication, Application, RelatedFields.First(f => f.FieldType.Type == E.FieldTypes.CheckBenefitStateAgency));
				adeBenefitSigner.InputEntered -= new EventHandler<Common.Controls.InputEnteredEventArgs>(ade_InputEntered);
				adeBenefitSigner.InputEntered += new EventHandler<Common.Controls.InputEnteredEventArgs>(ade_InputEntered);
				spMain.Children.Add(adeBenefitSigner);
			}

			if (RelatedFields.Exists(f => f.FieldType.Type == E.FieldTypes.CheckBenefitNumber2))
			{
				adeBenefitNumber2.Load(OriginalApplication, Application, RelatedFields.First(f => f.FieldType.Type == E.FieldTypes.CheckBenefitNumber2));
				adeBenefitNumber2.InputEntered -= new EventHandler<Common.Controls.InputEnteredEventArgs>(ade_InputEntered);
				adeBenefitNumber2.InputEntered += new EventHandler<Common.Controls.InputEnteredEventArgs>(ade_InputEntered);
				spMain.Children.Add(adeBenefitNumber2);
			}

			// The three fixed types were placed in spMain above; every remaining field gets a new
			// editor, so plain += is enough for these.
			RelatedFields.Where(f => f.FieldType.Type != E.FieldTypes.CheckBenefitNumber
				&& f.FieldType.Type != E.FieldTypes.CheckBenefitStateAgency
				&& f.FieldType.Type != E.FieldTypes.CheckBenefitNumber2).ToList().ForEach(f =>
				{
					E.ExtendedData prev = OriginalApplication.Data.SingleOrDefault(d => d.FieldID == f.ID);

					switch (f.FieldType.Type)
					{
						case E.FieldTypes.HouseholdBenefitMail:
						case E.FieldTypes.HouseholdBenefitMail2:
						case E.FieldTypes.HouseholdBenefitMail3:
						case E.FieldTypes.HouseholdBenefitMail4:
						case E.FieldTypes.HouseholdBenefitMail5:
							Common.Controls.ApplicationDataEditor ade = new Common.Controls.ApplicationDataEditor(OriginalApplication, Application, f);

							// Keeps one choice per group. For example, if HouseholdBenefitMail and
							// HouseholdBenefitMail2 both load as "1", the first in RelatedFields
							// order sets the flag and the second is forced to "0".
							if (_alreadyCheckedBenefits)
								ade.Value = "0";
							else
								_alreadyCheckedBenefits = ade.Value == "1";

							// Only the benefit and special editors subscribe to DataChanged; the
							// spMain editors do not take part in the single-choice handling.
							ade.DataChanged += new EventHandler(ade_DataChanged);
							ade.InputEntered += new EventHandler<Common.Controls.InputEnteredEventArgs>(ade_InputEntered);
							spBenefitTypes.Children.Add(ade);
							break;
						case E.FieldTypes.FosterChild:
						case E.FieldTypes.HhReceives:
						case E.FieldTypes.HhReceives2:
						case E.FieldTypes.HhReceives3:
						case E.FieldTypes.SharedHouseholdBenefits:
						case E.FieldTypes.SharedHouseholdBenefits2:
						case E.FieldTypes.WithHousholdBenefits:
							Common.Controls.ApplicationDataEditor ade2 = new Common.Controls.ApplicationDataEditor(OriginalApplication, Application, f);

							if (_alreadyCheckedSpecial)
								ade2.Value = "0";
							else
								_alreadyCheckedSpecial = ade2.Value == "1";

							ade2.DataChanged += new EventHandler(ade_DataChanged);
							ade2.InputEntered += new EventHandler<Common.Controls.InputEnteredEventArgs>(ade_InputEntered);
							spSpecial.Children.Add(ade2);

							break;
					}
				});
			SetFocus();
		}

		void ade_DataChanged(object sender, EventArgs e)
		{
			// Cast relies on Load only ever adding ApplicationDataEditor children to these panels.
			List<Common.Controls.ApplicationDataEditor> spSpecialADEs = spSpecial.Children.Cast<Common.Controls.ApplicationDataEditor>().ToList();
			List<Common.Controls.ApplicationDataEditor> spBenefitADEs = spBenefitTypes.Children.Cast<Common.Controls.ApplicationDataEditor>().ToList();

			// Gives each panel radio-button behaviour: when one editor changes, every other editor
			// in the same panel has its value cleared.
			if(spSpecialADEs.Contains<object>(sender))
			{
				spSpecialADEs.ForEach(ade => { if (ade != (sender as Common.Controls.ApplicationDataEditor)) ade.ClearValue(); });
			}
			else if(spBenefitADEs.Contains<object>(sender))
			{
				spBenefitADEs.ForEach(ade => { if (ade != (sender as Common.Controls.ApplicationDataEditor)) ade.ClearValue(); });
			}
		}

		public override void SetFocus()
		{
			// Focuses the first editor found under LayoutRoot; nothing happens when there is none.
			Common.Controls.ApplicationDataEditor ade = LayoutRoot.DescendantsAndSelf<Common.Controls.ApplicationDataEditor>().Cast<Common.Controls.ApplicationDataEditor>().FirstOrDefault();
			if (ade != null)
				ade.SetFocus();
		}


		public override bool SaveData()
		{
			// Saves in benefit, special, main order and always reports success.
			spBenefitTypes.Children.Cast<Common.Controls.ApplicationDataEditor>().ToList().ForEach(ade => ade.Save());
			spSpecial.Children.Cast<Common.Controls.ApplicationDataEditor>().ToList().ForEach(ade => ade.Save());
			spMain.Children.Cast<Common.Controls.ApplicationDataEditor>().ToList().ForEach(ade => ade.Save());

			return true;
		}

		public override void Undo()
		{
			// For each editor currently at "1", drops the matching entry from Application.Data by
			// field ID; SingleOrDefault throws if two entries share that ID.
			LayoutRoot.DescendantsAndSelf<Common.Controls.ApplicationDataEditor>().Cast<Common.Controls.ApplicationDataEditor>().Where(ade => ade.Value == "1").ToList().ForEach(ade =>
			{
				E.ExtendedData d = Application.Data.SingleOrDefault(dt => dt.Field.ID == ade.Field.ID);
				if (d != null)
					Application.Data.Remove(d);
			});
		}

		#region Misc
		private void Taskbase_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.Key)
			{
				case Key.Tab:
					// Finds the editor that contains the focused element, so Tab is handled the
					// same whichever inner control has focus.
					DependencyObject df = (FocusManager.GetFocusedElement(this) as DependencyObject).Ancestors<Common.Controls.ApplicationDataEditor>().FirstOrDefault();
					if (df != null && df is Common.Controls.ApplicationDataEditor)
					{
						if (Keyboard.Modifiers == ModifierKeys.Shift)
						{
							IEnumerable<DependencyObject> ades = LayoutRoot.DescendantsAndSelf<Common.Controls.ApplicationDataEditor>();
							
							// Shift+Tab on the first editor wraps to the last; marking the event
							// handled stops the default traversal from moving focus out of the
							// task.
							if (df == ades.First())
							{
								(ades.Last() as Common.Controls.ApplicationDataEditor).Focus();
								e.Handled = true;
							}
						}
						else
						{
							IEnumerable<DependencyObject> ades = LayoutRoot.DescendantsAndSelf<Common.Controls.ApplicationDataEditor>();

							// Tab on the last editor wraps back to the first.
							if (df == ades.Last())
							{
								(ades.First() as Common.Controls.ApplicationDataEditor).Focus();
								e.Handled = true;
							}
						}
					}
					break;
			}

			// Every key, including a Tab already handled here, is still passed on to KeyPressed.
			KeyPressed(sender, e);
		}

		private void TaskBase_Loaded(object sender, RoutedEventArgs e)
		{
			// Moves focus to the first editor once the control has been loaded.
			SetFocus();
		}
		#endregion		
	}
}
