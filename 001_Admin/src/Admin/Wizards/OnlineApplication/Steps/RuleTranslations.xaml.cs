/*
 * Lets the user translate, one non-English language at a time, the English texts of the rules that
 * are enabled online in the wizard bundle. Choosing a language saves the shown controls and
 * rebuilds them for the new language. If no language qualifies, only the English texts are shown.
 * Save writes every control back and, when validating, stops once on blank translations; a second
 * Save with no edits in between passes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Proxy_X.MealApplicationService;
using Common.Controls;
using Common.Classes;

namespace Admin.Wizards.OnlineApplication.Steps
{
    public partial class RuleTranslations : UserControl, IStepBase
    {
        #region Events

        public event EventHandler ProgressStart;
        public event EventHandler ProgressEnd;

        #endregion

        #region Declarations

        /// <summary>
        /// Set when Save has warned about blank translations, so the next Save returns true without
        /// saving or checking; cleared on reload and on any edit.
        /// </summary>
        bool _continueAnyway = false;
        IEnumerable<RuleTranslation> _enRuleTranslations;

        #endregion

        #region Constructors

        public RuleTranslations()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        public string Header { get { return "Rule Translations"; } }

        #endregion

        #region Methods

        public void Load()
        {
            cboLanguage.Items.Clear();
            // Only languages other than English that are both offered online and licensed are
            // listed, each shown as its enum name with spaces added.
            Enum.GetValues(typeof(Languages)).Cast<Languages>().Where(l => l != Languages.English && Wizard.Bundle.OnlineLanguageIDs.Contains((int)l) && Common.Classes.Statics.License.Languages.Contains((int)l)).ToList().ForEach(t => cboLanguage.Items.Add(new ComboBoxItem() { Content = t.ToString().AddSpaces(), Tag = t }));
            cboLanguage.IsEnabled = cboLanguage.Items.Count > 0;
            // Setting SelectedIndex raises SelectionChanged, which loads the translations, so
            // LoadTranslations is called directly only when the list is empty.
            if (cboLanguage.IsEnabled)
                cboLanguage.SelectedIndex = 0;
            else
                LoadTranslations();
        }

        void LoadTranslations()
        {
            _continueAnyway = false;
            spTranslationControls.Children.Clear();
            Languages language = Languages.English;
            if (cboLanguage.SelectedItem != null)
                language = (Languages)(cboLanguage.SelectedItem as ComboBoxItem).Tag;
            var selectedRules = Wizard.Bundle.OnlineTasks.SelectMany(ot => ot.Rules.Where(r => r.IsEnabledOnline));
            // English translations whose RuleID belongs to a rule enabled online in any online
            // task.
            _enRuleTranslations = Wizard.Bundle.RuleTranslations.Where(t => t.Language == Languages.English && selectedRules.Select(r => r.ID).Contains(t.RuleID));
            _enRuleTranslations.OrderBy(t => t.Type.ToString()).ToList().ForEach(t =>
            {
                // The partner is the single translation in the chosen language with the same Type.
                // With English chosen the filter matches nothing, so the partner is null, and more
                // than one match makes SingleOrDefault throw.
                var ctl = new TranslationControl(t, Wizard.Bundle.RuleTranslations.SingleOrDefault(ot => ot.Language != Languages.English && ot.Language == language && ot.Type == t.Type));
                ctl.ValueChanged += new EventHandler(control_ValueChanged);
                spTranslationControls.Children.Add(ctl);
            });
        }

        public bool Save(bool validate)
        {
            if (_continueAnyway)
            {
                _continueAnyway = false;
                return true;
            }
            spTranslationControls.Children.Cast<Control>().ToList().ForEach(c => (c as TranslationControl).Save());
            // With no other language to translate into, there is nothing to validate.
            if (!cboLanguage.IsEnabled)
                return true;
            if (validate && spTranslationControls.Children.Cast<TranslationControl>().Exists(c => String.IsNullOrEmpty(c.LanguageText)))
            {
                CustomDialog.Show("There are blank Language translations. Click Next to continue anyway.", CustomDialog.Icons.Stop);
                _continueAnyway = true;
                return false;
            }
            return true;
        }

        #endregion

        #region Events

        void control_ValueChanged(object sender, EventArgs e)
        {
            _continueAnyway = false;
        }

        private void cboLanguage_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Saving before the reload keeps the edits made for the previously selected language.
            spTranslationControls.Children.Cast<Control>().ToList().ForEach(c => (c as TranslationControl).Save());
            LoadTranslations();
        }

        #endregion
    }
}
