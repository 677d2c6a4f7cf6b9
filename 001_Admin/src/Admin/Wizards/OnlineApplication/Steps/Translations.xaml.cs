/*
 * Lets the user edit non-English texts for the online application, each paired with its English
 * text, for one language at a time. Load fills the language combo box. Changing the selection
 * saves the current controls and then LoadTranslations rebuilds five panels of
 * TranslationControls: general online texts, frequency types, and field types for the application,
 * student and household member groups. Saving writes each control back and copies its English text
 * onto the names of the matching form fields. A blank translation blocks the first Save;
 * _continueAnyway lets the next Save pass unless a value changes or the panels are rebuilt in
 * between.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using Proxy_X.MealApplicationService;
using Common.Classes;
using System.Windows;
using Common.Controls;

namespace Admin.Wizards.OnlineApplication.Steps
{
    /// <summary>
    /// Interaction logic for Translations.xaml
    /// </summary>
    public partial class Translations : UserControl, IStepBase
    {
        #region Public Events
        public event EventHandler ProgressStart;
        public event EventHandler ProgressEnd;
        #endregion

        #region Public Constants
        /// <summary>
        /// Names of online translations that LoadTranslations leaves out of the panels.
        /// </summary>
        public const string EULA = "EULA";
        public const string PRIVACYPOLICY = "PrivacyPolicy";
        #endregion

        #region Constructor
        public Translations()
        {
            InitializeComponent();
            // The panels are collected here only so the filter box can search them all at once.
            _translationPanels.Add(spApplications);
            _translationPanels.Add(spFrequencyTranslations);
            _translationPanels.Add(spHousehold);
            _translationPanels.Add(spStudents);
            _translationPanels.Add(spOnlineTranslations);
        }
        #endregion

        #region IStepBase
        public string Header { get { return "Translations"; } }
        public void Load()
        {
            cboLanguage.Items.Clear();
            // Offers each Languages value other than English that the bundle enables for online
            // use and the license allows; English is the base text, so it is never offered as a
            // target.
            Enum.GetValues(typeof(Languages)).Cast<Languages>().Where(l => l != Languages.English && Wizard.Bundle.OnlineLanguageIDs.Contains((int)l) && Statics.License.Languages.Contains((int)l)).ToList().ForEach(t => cboLanguage.Items.Add(new ComboBoxItem { Content = t.ToString().AddSpaces(), Tag = t }));
            cboLanguage.IsEnabled = cboLanguage.Items.Count > 0;
            // Setting SelectedIndex raises SelectionChanged, whose handler builds the panels. With
            // no language to offer, the panels are built directly and show English entries only.
            if (cboLanguage.IsEnabled) cboLanguage.SelectedIndex = 0;
            else LoadTranslations();
        }

        /// <summary>
        /// Rebuilds every panel for the language chosen in the combo box, pairing each English
        /// translation with its counterpart in that language.
        /// </summary>
        private void LoadTranslations()
        {
            // Freshly built controls have not been checked, so an earlier "continue anyway" no
            // longer applies.
            _continueAnyway = false;
            spApplications.Children.Clear();
            spStudents.Children.Clear();
            spHousehold.Children.Clear();
            spOnlineTranslations.Children.Clear();
            spFrequencyTranslations.Children.Clear();

            // English is the fallback when nothing is selected. Because the lookups below require
            // a non-English language, every pair then gets null as its second translation.
            Languages language = Languages.English;
            if (cboLanguage.SelectedItem != null)
                language = (Languages)(cboLanguage.SelectedItem as ComboBoxItem).Tag;

            // Skips the EULA and privacy policy entries; the remaining English texts are sorted by
            // name.
            Wizard.Bundle.OnlineTranslations.Where(t => t.Language == Languages.English && t.Name != EULA && t.Name != PRIVACYPOLICY).OrderBy(t => t.Name).ToList().ForEach(t =>
            {
                // SingleOrDefault gives null when no text exists yet in the chosen language and
                // throws if more than one matches the same name.
                TranslationControl control = new TranslationControl(t, Wizard.Bundle.OnlineTranslations.SingleOrDefault(ot => ot.Language != Languages.English && ot.Language == language && ot.Name == t.Name));
                control.ValueChanged += control_ValueChanged;
                spOnlineTranslations.Children.Add(control);
            });

            // Each group type gets its own panel; a type with no group on the form adds nothing.
            ProcessGroups(GroupTypes.Application, language);
            ProcessGroups(GroupTypes.Student, language);
            ProcessGroups(GroupTypes.HouseholdMember, language);

            // Frequency types are matched by FrequencyTypeID rather than by name, and they are not
            // sorted.
            Wizard.Bundle.FrequencyTypeTranslations.Where(t => t.Language == Languages.English).ToList().ForEach(t =>
            {
                TranslationControl control = new TranslationControl(t, Wizard.Bundle.FrequencyTypeTranslations.SingleOrDefault(ot => ot.Language != Languages.English && ot.Language == language && ot.FrequencyTypeID == t.FrequencyTypeID));
                control.ValueChanged += control_ValueChanged;
                spFrequencyTranslations.Children.Add(control);
            });
        }

        /// <summary>
        /// Fills the panel for one group type, listing only the field types that the form's group
        /// of that type actually uses.
        /// </summary>
        private void ProcessGroups(GroupTypes type, Languages language)
        {
            // Only the first group of this type is read; its fields decide which field types are
            // shown.
            Group dummy = Wizard.Bundle.Form.Groups.FirstOrDefault(g => g.GroupTypeID == (int)type);
            if (dummy == null) return;

            // Distinct, so a field type used by several fields appears once.
            List<int> ids = dummy.Fields.Select(f => f.FieldTypeID).Distinct().ToList();
            // Sorted by the text form of Type, so the order is alphabetical by enum name rather
            // than by numeric value.
            IOrderedEnumerable<FieldTypeTranslation> list = Wizard.Bundle.FieldTypeTranslations.Where(t => t.Language == Languages.English && t.GroupTypeID == (int)type && ids.Contains(t.FieldTypeID)).OrderBy(t => t.Type.ToString());

            // The three cases differ only in the panel that receives the controls.
            switch (type)
            {
                case GroupTypes.Application:
                    list.ToList().ForEach(t =>
                    {
                        TranslationControl control = new TranslationControl(t, Wizard.Bundle.FieldTypeTranslations.SingleOrDefault(ot => ot.Language != Languages.English && ot.Language == language && ot.Type == t.Type && ot.GroupType == t.GroupType));
                        control.ValueChanged += control_ValueChanged;
                        spApplications.Children.Add(control);
                    });
                    break;
                case GroupTypes.Student:
                    list.ToList().ForEach(t =>
                    {
                        TranslationControl control = new TranslationControl(t, Wizard.Bundle.FieldTypeTranslations.SingleOrDefault(ot => ot.Language != Languages.English && ot.Language == language && ot.Type == t.Type && ot.GroupType == t.GroupType));
                        control.ValueChanged += control_ValueChanged;
                        spStudents.Children.Add(control);
                    });
                    break;
                case GroupTypes.HouseholdMember:
                    list.ToList().ForEach(t =>
                    {
                        TranslationControl control = new TranslationControl(t, Wizard.Bundle.FieldTypeTranslations.SingleOrDefault(ot => ot.Language != Languages.English && ot.Language == language && ot.Type == t.Type && ot.GroupType == t.GroupType));
                        control.ValueChanged += control_ValueChanged;
                        spHousehold.Children.Add(control);
                    });
                    break;
            }
        }

        /// <summary>
        /// Writes every control back, then decides whether the wizard may move on. Example: with
        /// one blank text and validate true, the first call saves, warns and returns false; the
        /// next call returns true at once.
        /// </summary>
        public bool Save(bool validate)
        {
            bool blankExists = false;
            // The controls were saved by the call that showed the warning, and any edit since then
            // would have cleared this flag, so nothing needs saving again.
            if (_continueAnyway)
            {
                _continueAnyway = false;
                return true;
            }

            // The five panel loops are the same; each records whether any translation is blank,
            // saves the control and renames the fields.
            spApplications.Children.Cast<TranslationControl>().ToList().ForEach(c =>
            {
                if (c != null && c is TranslationControl)
                {
                    TranslationControl control = c as TranslationControl;
                    // Once a blank is found the flag stays true; later controls are still saved.
                    if (!blankExists) blankExists = string.IsNullOrEmpty(control.LanguageText);
                    control.Save();

                    if (control.EnglishTranslation != null)
                    {
                        // Form fields take their display name from the English text, so an edited
                        // English text shows up on every field of that group type and field type.
                        List<Field> fields = FormUtility.GetFields(Wizard.Bundle.Form, control.EnglishTranslation.GroupType, (FieldTypes)control.EnglishTranslation.FieldTypeID);
                        fields.ForEach(f => f.Name = control.EnglishTranslation.Text);
                    }
                }
            });

            spStudents.Children.Cast<TranslationControl>().ToList().ForEach(c =>
            {
                if (c != null && c is TranslationControl)
                {
                    TranslationControl control = c as TranslationControl;
                    if (!blankExists) blankExists = string.IsNullOrEmpty(control.LanguageText);
                    control.Save();

                    if (control.EnglishTranslation != null)
                    {
                        List<Field> fields = FormUtility.GetFields(Wizard.Bundle.Form, control.EnglishTranslation.GroupType, (FieldTypes)control.EnglishTranslation.FieldTypeID);
                        fields.ForEach(f => f.Name = control.EnglishTranslation.Text);
                    }
                }
            });

            spHousehold.Children.Cast<TranslationControl>().ToList().ForEach(c =>
            {
                if (c != null && c is TranslationControl)
                {
                    TranslationControl control = c as TranslationControl;
                    if (!blankExists) blankExists = string.IsNullOrEmpty(control.LanguageText);
                    control.Save();

                    if (control.EnglishTranslation != null)
                    {
                        List<Field> fields = FormUtility.GetFields(Wizard.Bundle.Form, control.EnglishTranslation.GroupType, (FieldTypes)control.EnglishTranslation.FieldTypeID);
                        fields.ForEach(f => f.Name = control.EnglishTranslation.Text);
                    }
                }
            });

            spOnlineTranslations.Children.Cast<TranslationControl>().ToList().ForEach(c =>
            {
                if (c != null && c is TranslationControl)
                {
                    TranslationControl control = c as TranslationControl;
                    if (!blankExists) blankExists = string.IsNullOrEmpty(control.LanguageText);

                    control.Save();

                    if (control.EnglishTranslation != null)
                    {
                        List<Field> fields = FormUtility.GetFields(Wizard.Bundle.Form, control.EnglishTranslation.GroupType, (FieldTypes)control.EnglishTranslation.FieldTypeID);
                        fields.ForEach(f => f.Name = control.EnglishTranslation.Text);
                    }
                }
            });

            spFrequencyTranslations.Children.Cast<TranslationControl>().ToList().ForEach(c =>
            {
                if (c != null && c is TranslationControl)
                {
                    TranslationControl control = c as TranslationControl;
                    if (!blankExists) blankExists = string.IsNullOrEmpty(control.LanguageText);
                    control.Save();

                    if (control.EnglishTranslation != null)
                    {
                        List<Field> fields = FormUtility.GetFields(Wizard.Bundle.Form, control.EnglishTranslation.GroupType, (FieldTypes)control.EnglishTranslation.FieldTypeID);
                        fields.ForEach(f => f.Name = control.EnglishTranslation.Text);
                    }
                }
            });

            // With no language to choose, blank translations do not block the step; the controls
            // have still been saved above.
            if (!cboLanguage.IsEnabled) return true;
            // Sets _continueAnyway so the next Save, with no edits in between, passes without
            // asking again.
            if (validate & blankExists)
            {
                CustomDialog.Show("There are blank Language translations. Click next to continue anyway.", CustomDialog.Icons.Warning, CustomDialog.Buttons.OK);
                _continueAnyway = true;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Any edit voids an earlier "continue anyway", so the changed values are checked again on
        /// the next Save.
        /// </summary>
        void control_ValueChanged(object sender, EventArgs e)
        {
            _continueAnyway = false;
        }
        #endregion

        #region Private Variables
        /// <summary>
        /// Set when the blank-translation warning has been shown; cleared by LoadTranslations, by
        /// any value change and by the Save that uses it.
        /// </summary>
        private bool _continueAnyway = false;
        #endregion

        #region Events
        /// <summary>
        /// Saves the controls before the rebuild because LoadTranslations clears the panels;
        /// without this, edits made in the previous language would be lost. Blank texts are not
        /// checked here.
        /// </summary>
        private void cboLanguage_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            spApplications.Children.Cast<TranslationControl>().ToList().ForEach(c =>
            {
                if (c != null && c is TranslationControl)
                {
                    TranslationControl control = c as TranslationControl;
                    control.Save();

                    if (control.EnglishTranslation != null)
                    {
                        List<Field> fields = FormUtility.GetFields(Wizard.Bundle.Form, control.EnglishTranslation.GroupType, (FieldTypes)control.EnglishTranslation.FieldTypeID);
                        fields.ForEach(f => f.Name = control.EnglishTranslation.Text);
                    }
                }
            });

            spStudents.Children.Cast<TranslationControl>().ToList().ForEach(c =>
            {
                if (c != null && c is TranslationControl)
                {
                    TranslationControl control = c as TranslationControl;
                    control.Save();

                    if (control.EnglishTranslation != null)
                    {
                        List<Field> fields = FormUtility.GetFields(Wizard.Bundle.Form, control.EnglishTranslation.GroupType, (FieldTypes)control.EnglishTranslation.FieldTypeID);
                        fields.ForEach(f => f.Name = control.EnglishTranslation.Text);
                    }
                }
            });

            spHousehold.Children.Cast<TranslationControl>().ToList().ForEach(c =>
            {
                if (c != null && c is TranslationControl)
                {
                    TranslationControl control = c as TranslationControl;
                    control.Save();

                    if (control.EnglishTranslation != null)
                    {
                        List<Field> fields = FormUtility.GetFields(Wizard.Bundle.Form, control.EnglishTranslation.GroupType, (FieldTypes)control.EnglishTranslation.FieldTypeID);
                        fields.ForEach(f => f.Name = control.EnglishTranslation.Text);
                    }
                }
            });

            spOnlineTranslations.Children.Cast<TranslationControl>().ToList().ForEach(c =>
            {
                if (c != null && c is TranslationControl)
                {
                    TranslationControl control = c as TranslationControl;
                    control.Save();

                    if (control.EnglishTranslation != null)
                    {
                        List<Field> fields = FormUtility.GetFields(Wizard.Bundle.Form, control.EnglishTranslation.GroupType, (FieldTypes)control.EnglishTranslation.FieldTypeID);
                        fields.ForEach(f => f.Name = control.EnglishTranslation.Text);
                    }
                }
            });

            spFrequencyTranslations.Children.Cast<TranslationControl>().ToList().ForEach(c =>
            {
                if (c != null && c is TranslationControl)
                {
                    TranslationControl control = c as TranslationControl;
                    control.Save();

                    if (control.EnglishTranslation != null)
                    {
                        List<Field> fields = FormUtility.GetFields(Wizard.Bundle.Form, control.EnglishTranslation.GroupType, (FieldTypes)control.EnglishTranslation.FieldTypeID);
                        fields.ForEach(f => f.Name = control.EnglishTranslation.Text);
                    }
                }
            });

            // Rebuilds for the newly selected language, which also clears _continueAnyway.
            LoadTranslations();
        }

        /// <summary>
        /// Shows only controls whose TranslationName contains the filter text, ignoring case; an
        /// empty filter matches every name, so all controls show.
        /// </summary>
        private void txtFilter_TextChanged(object sender, TextChangedEventArgs e)
        {
            List<TranslationControl> translations = _translationPanels.SelectMany(sp => sp.Children.Cast<TranslationControl>()).ToList();
            if (translations.Count == 0) return;
            // Both sides are lowered, so "Grade" matches a name such as "StudentGrade".
            translations.ForEach(c => c.Visibility = c.TranslationName.ToLower().Contains(txtFilter.Text.ToLower()) ? Visibility.Visible : Visibility.Collapsed);
        }
        /// <summary>
        /// Emptying the text raises TextChanged, which makes every control visible again.
        /// </summary>
        private void btnClear_Click(object sender, RoutedEventArgs e)
        {
            txtFilter.Text = string.Empty;
        }

        #endregion

        #region Private Variables
        /// <summary>
        /// Filled in the constructor with all five translation panels; read only by the filter.
        /// </summary>
        private List<StackPanel> _translationPanels = new List<StackPanel>();
        #endregion
    }
}
