/*
 * Runs a paper-mode validation step for self-declared race and ethnicity. Race fields go into the
 * spRace panel and ethnicity fields into spEthnicity, each as an ApplicationDataEditor bound to
 * the original and working applications. Load rebuilds both panels, and the shared _alreadyChecked
 * flag, reset before each panel is filled, leaves at most one editor per panel at value "1". A
 * DataChanged on any editor clears its siblings in the same panel. The key handler wraps Tab focus
 * across the two panels before passing the key on to KeyPressed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Common.Classes;
using Common.Controls;
using Validation.Classes;
using Proxy_X.MealApplicationService;
using Application = Proxy_X.MealApplicationService.Application;

namespace Validation.Tasks
{
    public partial class RaceEthnicity : TaskBase
    {
        /// <summary>
        /// Set by RegisterEditor once an editor loads with value "1"; every later editor in the
        /// same panel is then forced to "0". Load resets it before each panel is filled.
        /// </summary>
        private bool _alreadyChecked = false;

        public RaceEthnicity(Form form, Application application, Application newApplication)
            : base(form, application, newApplication)
        {
            this.InitializeComponent();

            // Gathers every form field of a race or ethnicity type, other-text fields included;
            // Load later splits this list by type into the two panels.
            RelatedFields = form.Groups.SelectMany(g => g.Fields).Where(f => f.FieldType.Type == FieldTypes.RaceAmericanIndianAlaskaNative || f.FieldType.Type == FieldTypes.RaceAmericanIndianAlaskaNativeOtherText || f.FieldType.Type == FieldTypes.RaceAsian || f.FieldType.Type == FieldTypes.RaceAsianOtherText || f.FieldType.Type == FieldTypes.RaceBlackAfricanAmerican || f.FieldType.Type == FieldTypes.RaceBlackAfricanAmericanOtherText || f.FieldType.Type == FieldTypes.RaceNativeHawaiianPacificIslander || f.FieldType.Type == FieldTypes.RaceNativeHawaiianPacificIslanderOtherText || f.FieldType.Type == FieldTypes.RaceWhite || f.FieldType.Type == FieldTypes.Ethnicity || f.FieldType.Type == FieldTypes.EthnicityOtherText).ToList();

            // With no paper-enabled SelfDeclaredRaceEthnicity task the list is emptied, so Load
            // builds no editors at all.
            if (Statics.Tasks.Count(t => t.Type == TaskTypes.SelfDeclaredRaceEthnicity && t.IsEnabledPaper) == 0)
                this.RelatedFields.Clear();

            LoadInterface();
        }

        private void LoadInterface()
        {
            if (!DetermineVisibility()) return;
        }

        public override void Load()
        {
            // Without an original application there is nothing to bind, and the panels keep
            // whatever they already held.
            if (OriginalApplication == null) return;

            spEthnicity.Children.Clear();
            spRace.Children.Clear();

            _alreadyChecked = false;
            // The race panel takes every related field that is neither Ethnicity nor
            // EthnicityOtherText, in form order.
            RelatedFields.Where(f => f.FieldType.Type != FieldTypes.Ethnicity && f.FieldType.Type != FieldTypes.EthnicityOtherText).ToList().ForEach(f => spRace.Children.Add(RegisterEditor(f)));

            _alreadyChecked = false;
            RelatedFields.Where(f => f.FieldType.Type == FieldTypes.Ethnicity || f.FieldType.Type == FieldTypes.EthnicityOtherText).ToList().ForEach(f => spEthnicity.Children.Add(RegisterEditor(f)));

            SetFocus();
        }

        private ApplicationDataEditor RegisterEditor(Field field)
        {
            var ade = new ApplicationDataEditor(OriginalApplication, Application, field, ApplicationDataEditor.Modes.Paper);

            // Example: race editors loaded as "0", "1", "1". The first leaves the flag false, the
            // second sets it, and the third is overwritten to "0". Once the flag is true it stays
            // true until Load resets it.
            if (_alreadyChecked) ade.Value = "0";
            else _alreadyChecked = ade.Value == 1.ToString();

            ade.DataChanged += ade_DataChanged;
            ade.InputEntered += ade_InputEntered;

            return ade;
        }

        public override void SetFocus()
        {
            // Falls back to the ethnicity panel; First throws if both panels are empty.
            if (spRace.Children.Count > 0) spRace.Children.Cast<ApplicationDataEditor>().First().SetFocus();
            else spEthnicity.Children.Cast<ApplicationDataEditor>().First().SetFocus();
        }

        public override bool SaveData()
        {
            spRace.Children.Cast<ApplicationDataEditor>().ToList().ForEach(ade => ade.Save());
            spEthnicity.Children.Cast<ApplicationDataEditor>().ToList().ForEach(ade => ade.Save());

            return true;
        }

        private void Taskbase_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Tab:
                    var focusedEditor = (Keyboard.FocusedElement as UIElement).Ancestors<ApplicationDataEditor>().FirstOrDefault();

                    if (focusedEditor != null && focusedEditor is ApplicationDataEditor)
                        if (Keyboard.Modifiers == ModifierKeys.Shift)
                        {
                            // Shift+Tab on the first race editor goes to the last ethnicity
                            // editor, and on the first ethnicity editor to the last race editor.
                            // Each falls back to its own panel when the other is empty.
                            if (focusedEditor == spRace.Children.Cast<ApplicationDataEditor>().ToList().FirstOrDefault())
                            {
                                SetFocusReverse(false);
                                e.Handled = true;
                            }
                            else if (focusedEditor == spEthnicity.Children.Cast<ApplicationDataEditor>().ToList().FirstOrDefault())
                            {
                                SetFocusReverse(true);
                                e.Handled = true;
                            }
                        }
                        else
                        {
                            // Tab on the last editor of one panel moves to the first editor of the
                            // other panel, or back to the first of the same panel when the other
                            // is empty, so focus cycles within this task.
                            if (focusedEditor == spRace.Children.Cast<ApplicationDataEditor>().ToList().LastOrDefault())
                            {
                                if (spEthnicity.Children.Count > 0) spEthnicity.Children.Cast<ApplicationDataEditor>().ToList().First().SetFocus();
                                else spRace.Children.Cast<ApplicationDataEditor>().ToList().First().SetFocus();
                                e.Handled = true;
                            }
                            else if (focusedEditor == spEthnicity.Children.Cast<ApplicationDataEditor>().ToList().LastOrDefault())
                            {
                                if (spRace.Children.Count > 0) spRace.Children.Cast<ApplicationDataEditor>().ToList().First().SetFocus();
                                else spEthnicity.Children.Cast<ApplicationDataEditor>().ToList().First().SetFocus();
                                e.Handled = true;
                            }
                        }

                    break;
            }

            // Runs for every key, handled or not, so the shared key handling still sees Tab
            // presses.
            KeyPressed(sender, e);
        }

        private void ade_DataChanged(object sender, EventArgs e)
        {
            var races = spRace.Children.Cast<ApplicationDataEditor>().ToList();
            var ethnicities = spEthnicity.Children.Cast<ApplicationDataEditor>().ToList();

            // Keeps one value per panel: a change in a race editor clears every other race editor,
            // and likewise for ethnicity. The other panel is left untouched.
            if (races.Contains(sender))
                races.ForEach(ade => { if (ade != sender as ApplicationDataEditor) ade.ClearValue(); });
            else if (ethnicities.Contains(sender))
                ethnicities.ForEach(ade => { if (ade != sender as ApplicationDataEditor) ade.ClearValue(); });
        }

        private void SetFocusReverse(bool benefitsMatter)
        {
            // true targets the last race editor, false the last ethnicity editor; either falls
            // back to the other panel when its target panel is empty.
            if (benefitsMatter) (spRace.Children.Count > 0 ? spRace : spEthnicity).Children.Cast<ApplicationDataEditor>().ToList().Last().SetFocus();
            else (spEthnicity.Children.Count > 0 ? spEthnicity : spRace).Children.Cast<ApplicationDataEditor>().ToList().Last().SetFocus();
        }

        public override void Undo()
        {
            // Removes from Application.Data the entry for each editor whose value is "1", matched
            // by field ID. SingleOrDefault throws if one field has several entries.
            LayoutRoot.DescendantsAndSelf<ApplicationDataEditor>().Cast<ApplicationDataEditor>().Where(ade => ade.Value == 1.ToString()).ToList().ForEach(ade => { var ed = Application.Data.SingleOrDefault(d => d.Field.ID == ade.Field.ID); if (ed != null) Application.Data.Remove(ed); });
        }

        private void TaskBase_Loaded(object sender, RoutedEventArgs e)
        {
            SetFocus();
        }
    }
}
