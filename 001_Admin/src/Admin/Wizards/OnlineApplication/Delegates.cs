/*
 * Three WPF controls for an online application wizard. TranslationControl shows one English text
 * beside an optional translated text for one of four translation kinds, and Save writes both text
 * boxes back onto the objects it was built with. AdditionalInformation and Address are wizard
 * steps. Their Load finds or creates the Application group in Wizard.Bundle.Form, rebuilds panels
 * of FieldInput controls from fixed field-type lists and sets check boxes from the group. Their
 * Save adds or removes fields by check box, stores settings and calls Process on each child
 * control, so it works only on controls a prior Load placed in the panels.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.Linq;
using Proxy_X.MealApplicationService;
using Admin.Wizards.OnlineApplication.UI;

namespace Admin.Wizards.OnlineApplication
{
    public partial class TranslationControl : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Raised by txt_TextChanged, so any text change in a box wired to that handler notifies
        /// listeners, including changes made by the editor dialogs.
        /// </summary>
        public event System.EventHandler ValueChanged;

        /// <summary>
        /// Both fields are typed as object so one control can hold any of the four translation
        /// kinds; Save chooses the kind by testing the runtime type of _english. A null
        /// _translation means there is no translated entry to edit or save.
        /// </summary>
        private object _translation = null;
        private object _english = null;

        /// <summary>
        /// Non-null only when the control was built from FieldTypeTranslation objects, because the
        /// as cast yields null for the other three kinds.
        /// </summary>
        public FieldTypeTranslation EnglishTranslation
        {
            get { return _english as FieldTypeTranslation; }
        }

        public string TranslationName
        {
            get { return lblDescription.Text; }
        }

        public string LanguageText
        {
            get { return txtLanguage.Text; }
        }

        /// <summary>
        /// With this constructor _english stays null, so Save matches no branch and does nothing. A
        /// failure in InitializeComponent is shown in a message box instead of being thrown.
        /// </summary>
        public TranslationControl()
        {
            try
            {
                InitializeComponent();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// For OnlineTranslation the label comes from english.Name, while the other kinds use an
        /// enum value. With no translation, the language box is disabled and left empty.
        /// </summary>
        public TranslationControl(OnlineTranslation english, OnlineTranslation translation)
        {
            InitializeComponent();

            if (translation == null)
            {
                txtLanguage.IsEnabled = false;
                btnEditLanguage.IsEnabled = false;
            }
            else
                txtLanguage.Text = translation.Value;

            string description = Common.Classes.Extensions.AddSpaces(english.Name);
            lblDescription.Text = description;
            System.Windows.Controls.ToolTipService.SetToolTip(lblDescription, description);
            txtEnglish.Text = english.Value;
            // This overrides the earlier enabling, so the language edit button works only for
            // Spanish translations. A translation in another language keeps an editable text box
            // but a disabled button.
            btnEditLanguage.IsEnabled = translation != null && translation.Language == Languages.Spanish;

            _translation = translation;
            _english = english;
        }

        /// <summary>
        /// For FieldTypeTranslation the description comes from the English entry's Type enum name,
        /// and the label also shows a group type.
        /// </summary>
        public TranslationControl(FieldTypeTranslation english, FieldTypeTranslation translation)
        {
            InitializeComponent();

            string description = Common.Classes.Extensions.AddSpaces(english.Type.ToString());

            if (translation == null)
            {
                txtLanguage.IsEnabled = false;
                btnEditLanguage.IsEnabled = false;
            }
            else
                txtLanguage.Text = translation.Text;

            // The translation's group type prefixes the label unless there is no translation or
            // the group is Application; in those cases the label is a single space followed by the
            // description.
            lblDescription.Text = (translation != null && translation.GroupType != GroupTypes.Application ? translation.GroupType.ToString() : String.Empty) + " " + description;
            // The tooltip always uses the English entry's group type in parentheses, so it still
            // shows the group when the label omits it.
            System.Windows.Controls.ToolTipService.SetToolTip(lblDescription, "(" + english.GroupType.ToString() + ") " + description);
            txtEnglish.Text = english.Text;

            _translation = translation;
            _english = english;
        }

        /// <summary>
        /// Same layout as the other constructors, with the description taken from the FrequencyType
        /// enum name.
        /// </summary>
        public TranslationControl(FrequencyTypeTranslation english, FrequencyTypeTranslation translation)
        {
            InitializeComponent();

            if (translation == null)
            {
                txtLanguage.IsEnabled = false;
                btnEditLanguage.IsEnabled = false;
            }
            else
                txtLanguage.Text = translation.Text;

            string description = Common.Classes.Extensions.AddSpaces(english.FrequencyType.ToString());
            lblDescription.Text = description;
            System.Windows.Controls.ToolTipService.SetToolTip(lblDescription, description);
            txtEnglish.Text = english.Text;

            _translation = translation;
            _english = english;
        }

        public TranslationControl(RuleTranslation english, RuleTranslation translation)
        {
            InitializeComponent();

            if (translation == null)
            {
                txtLanguage.IsEnabled = false;
                btnEditLanguage.IsEnabled = false;
            }
            else
                txtLanguage.Text = translation.Text;

            // Rule types are formatted by replacing underscores rather than with AddSpaces; a type
            // named A_B would show as "A B".
            string description = english.Type.ToString().Replace("_", " ");
            lblDescription.Text = description;
            System.Windows.Controls.ToolTipService.SetToolTip(lblDescription, description);
            txtEnglish.Text = english.Text;

            _translation = translation;
            _english = english;
        }

        /// <summary>
        /// Copies the text boxes onto the objects given to the constructor, so anyone holding those
        /// objects sees the edits. The English entry is always written; the translated entry is
        /// written only when it exists. Nothing is persisted here.
        /// </summary>
        public void Save()
        {
            if (_english is OnlineTranslation)
            {
                if (_translation != null)
                    (_translation as OnlineTranslation).Value = txtLanguage.Text;

                (_english as OnlineTranslation).Value = txtEnglish.Text;
            }
            else if (_english is FieldTypeTranslation)
            {
                if (_translation != null)
                    (_translation as FieldTypeTranslation).Text = txtLanguage.Text;

                (_english as FieldTypeTranslation).Text = txtEnglish.Text;
            }
            else if (_english is RuleTranslation)
            {
                if (_translation != null)
                    (_translation as RuleTranslation).Text = txtLanguage.Text;

                (_english as RuleTranslation).Text = txtEnglish.Text;
            }
            else if (_english is FrequencyTypeTranslation)
            {
                if (_translation != null)
                    (_translation as FrequencyTypeTranslation).Text = txtLanguage.Text;

                (_english as FrequencyTypeTranslation).Text = txtEnglish.Text;
            }
        }

        /// <summary>
        /// Opens the editor on the current English text. The box is replaced only when the dialog
        /// returns true, so a cancel leaves the text unchanged.
        /// </summary>
        private void btnEditEnglish_Click(object sender, RoutedEventArgs e)
        {
            Admin.Dialogs.TranslationEditor editor = new Admin.Dialogs.TranslationEditor(txtEnglish.Text);
            editor.ShowDialog();

            if (editor.DialogResult.Value)
                txtEnglish.Text = editor.Translation;
        }

        /// <summary>
        /// Same flow as the English editor, applied to the translated text.
        /// </summary>
        private void btnEditLanguage_Click(object sender, RoutedEventArgs e)
        {
            Admin.Dialogs.TranslationEditor editor = new Admin.Dialogs.TranslationEditor(txtLanguage.Text);
            editor.ShowDialog();

            if (editor.DialogResult.Value)
                txtLanguage.Text = editor.Translation;
        }

        private bool ValidateHTML(string html)
        {
            return true;
        }

        /// <summary>
        /// Selecting everything on focus lets typing replace the whole value at once.
        /// </summary>
        private void txt_GotFocus(object sender, RoutedEventArgs e)
        {
            (sender as System.Windows.Controls.TextBox).SelectAll();
        }

        private void txt_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            if (ValueChanged != null)
                ValueChanged(this, System.EventArgs.Empty);
        }
    }
}

namespace Admin.Wizards.OnlineApplication.Steps
{
    public partial class AdditionalInformation : System.Windows.Controls.UserControl, IStepBase
    {
        public event System.EventHandler ProgressStart;
        public event System.EventHandler ProgressEnd;

        /// <summary>
        /// These lists fix which FieldInput controls Load builds and in what order: nine race
        /// fields, nineteen additional-program fields and two ethnicity fields.
        /// </summary>
        private List<FieldTypes> _raceFieldTypes = new List<FieldTypes>();
        private List<FieldTypes> _apFieldTypes = new List<FieldTypes>();
        private List<FieldTypes> _ethnicityFieldTypes = new List<FieldTypes>();

        public AdditionalInformation()
        {
            InitializeComponent();

            _raceFieldTypes.Add(FieldTypes.Race1);
            _raceFieldTypes.Add(FieldTypes.Race2);
            _raceFieldTypes.Add(FieldTypes.Race3);
            _raceFieldTypes.Add(FieldTypes.Race4);
            _raceFieldTypes.Add(FieldTypes.Race5);
            _raceFieldTypes.Add(FieldTypes.Race6);
            _raceFieldTypes.Add(FieldTypes.Race7);
            _raceFieldTypes.Add(FieldTypes.Race8);
            _raceFieldTypes.Add(FieldTypes.Race9);

            _apFieldTypes.Add(FieldTypes.AdditionalProgram1);
            _apFieldTypes.Add(FieldTypes.AdditionalProgram2);
            _apFieldTypes.Add(FieldTypes.AdditionalProgram3);
            _apFieldTypes.Add(FieldTypes.AdditionalProgram4);
            _apFieldTypes.Add(FieldTypes.AdditionalProgram5);
            _apFieldTypes.Add(FieldTypes.AdditionalProgram6);
            _apFieldTypes.Add(FieldTypes.AdditionalProgram7);
            _apFieldTypes.Add(FieldTypes.AdditionalProgram8);
            _apFieldTypes.Add(FieldTypes.AdditionalProgram9);
            _apFieldTypes.Add(FieldTypes.AdditionalProgram10);
            _apFieldTypes.Add(FieldTypes.AdditionalProgram11);
            _apFieldTypes.Add(FieldTypes.AdditionalProgram12);
            _apFieldTypes.Add(FieldTypes.AdditionalProgram13);
            _apFieldTypes.Add(FieldTypes.AdditionalProgram14);
            _apFieldTypes.Add(FieldTypes.AdditionalProgram15);
            _apFieldTypes.Add(FieldTypes.AdditionalProgram16);
            _apFieldTypes.Add(FieldTypes.AdditionalProgram17);
            _apFieldTypes.Add(FieldTypes.AdditionalProgram18);
            _apFieldTypes.Add(FieldTypes.AdditionalProgram19);

            _ethnicityFieldTypes.Add(FieldTypes.EthnicityHispanicOrLatino);
            _ethnicityFieldTypes.Add(FieldTypes.EthnicityNotHispanicOrLatino);
        }

        public string Header
        {
            get { return "Additional Information"; }
        }

        /// <summary>
        /// Uses the first Application group. If none exists, it creates one and adds it to the
        /// form, so later steps and Save can find it.
        /// </summary>
        public void Load()
        {
            Group appGroup = Wizard.Bundle.Form.Groups.FirstOrDefault(g => g.GroupType == GroupTypes.Application);

            if (appGroup == null)
            {
                appGroup = new Group() { GroupType = GroupTypes.Application };
                Wizard.Bundle.Form.Groups.Add(appGroup);
            }

            // Ensures the group has a field collection before the field controls are built from
            // the group.
            if (appGroup.Fields == null)
                appGroup.Fields = new System.Collections.ObjectModel.ObservableCollection<Field>();

            // Clearing first keeps a repeated Load from stacking a second set of controls in each
            // panel.
            spRace.Children.Clear();
            spEthnicity.Children.Clear();
            spAdditionaPrograms.Children.Clear();
            _raceFieldTypes.ForEach(ft => spRace.Children.Add(new FieldInput(ft, appGroup)));
            _ethnicityFieldTypes.ForEach(ft => spEthnicity.Children.Add(new FieldInput(ft, appGroup)));
            _apFieldTypes.ForEach(ft => spAdditionaPrograms.Children.Add(new FieldInput(ft, appGroup)));
            

            // A form whose ID is 0 stops here, so its check boxes keep their defaults. Only forms
            // with an existing ID reflect the fields already in the group.
            if (Wizard.Bundle.Form.ID == 0)
                return;

            chkHouseholdMemberCount.IsChecked = (Common.Classes.FormUtility.HasField(appGroup, FieldTypes.HHMembers));
            chkNoSSN.IsChecked = (Common.Classes.FormUtility.HasField(appGroup, FieldTypes.NoSSN));
            chkSSN.IsChecked = (Common.Classes.FormUtility.HasField(appGroup, FieldTypes.SSN));
            chkIDoNotWishToApply.IsChecked = (Common.Classes.FormUtility.HasField(appGroup, FieldTypes.NoApply));
            chkDateSigned.IsChecked = (Common.Classes.FormUtility.HasField(appGroup, FieldTypes.DateSigned));
            chkSigner.IsChecked = (Common.Classes.FormUtility.HasField(appGroup, FieldTypes.SignerTextAllCaps));
            chkSignerFirstName.IsChecked = (Common.Classes.FormUtility.HasField(appGroup, FieldTypes.SignerFirstName));
            chkSignerLastName.IsChecked = (Common.Classes.FormUtility.HasField(appGroup, FieldTypes.SignerLastName));
            // The stored setting is compared with true.ToString(), the same form Save writes. Any
            // other stored value, including a missing one, leaves the box unchecked.
            chkPreSigner.IsChecked = (Wizard.GetOnlineSettingValue(Types.AllowPresigner) == true.ToString());
        }

        /// <summary>
        /// Returns false after reporting any exception. Work done before the failing call stays
        /// applied, such as fields already added or removed and the setting already stored.
        /// </summary>
        public bool Save(bool validate)
        {
            try
            {
                Group appGroup = Wizard.Bundle.Form.Groups.FirstOrDefault(g => g.GroupType == GroupTypes.Application);

                if (appGroup == null)
                    appGroup = new Group() { Name = "Application", GroupType = GroupTypes.Application, GroupTypeID = (int)GroupTypes.Application, Fields = new System.Collections.ObjectModel.ObservableCollection<Field>() };

                // Each call passes the negation of its check box, so an unchecked box passes true
                // and a checked box passes false, along with the field's display name.
                Common.Classes.FormUtility.AddRemoveField(appGroup, FieldTypes.HHMembers, !(bool)chkHouseholdMemberCount.IsChecked, "Household Member Count", String.Empty, null);
                Common.Classes.FormUtility.AddRemoveField(appGroup, FieldTypes.DateSigned, !(bool)chkDateSigned.IsChecked, "Date Signed", String.Empty, null);
                Common.Classes.FormUtility.AddRemoveField(appGroup, FieldTypes.NoSSN, !(bool)chkNoSSN.IsChecked, "No SSN", String.Empty, null);
                Common.Classes.FormUtility.AddRemoveField(appGroup, FieldTypes.SignerTextAllCaps, !(bool)chkSigner.IsChecked, "Signer", String.Empty, null);
                Common.Classes.FormUtility.AddRemoveField(appGroup, FieldTypes.SignerFirstName, !(bool)chkSignerFirstName.IsChecked, "Signer First Name", String.Empty, null);
                Common.Classes.FormUtility.AddRemoveField(appGroup, FieldTypes.SignerLastName, !(bool)chkSignerLastName.IsChecked, "Signer Last Name", String.Empty, null);
                Common.Classes.FormUtility.AddRemoveField(appGroup, FieldTypes.SSN, !(bool)chkSSN.IsChecked, "SSN", String.Empty, null);
                Common.Classes.FormUtility.AddRemoveField(appGroup, FieldTypes.NoApply, !(bool)chkIDoNotWishToApply.IsChecked, "I Do Not Wish To Apply", String.Empty, null);

                // Stored as the bool's string form, which is the value Load compares against.
                Wizard.SetOnlineSettingValue(Types.AllowPresigner, ((bool)chkPreSigner.IsChecked).ToString());

                // Each panel holds only the FieldInput controls Load created, so the cast matches
                // them. Every control then applies its own state through Process.
                spRace.Children.Cast<FieldInput>().ToList().ForEach(c => c.Process());
                spEthnicity.Children.Cast<FieldInput>().ToList().ForEach(c => c.Process());
                spAdditionaPrograms.Children.Cast<FieldInput>().ToList().ForEach(c => c.Process());
            }
            catch (System.Exception ex)
            {
                Common.Classes.Statics.HandleError(ex, "Error saving Additional Information.");
                return false;
            }

            return true;
        }
    }
}

namespace Admin.Wizards.OnlineApplication.Steps
{
    public partial class Address : System.Windows.Controls.UserControl, IStepBase
    {
        public event System.EventHandler ProgressStart;
        public event System.EventHandler ProgressEnd;

        /// <summary>
        /// Load builds one control per entry, in list order: five home-address fields as FieldInput
        /// and three contact fields as BurnFieldInput.
        /// </summary>
        private List<FieldTypes> _addressFieldTypes = new List<FieldTypes>();
        private List<FieldTypes> _contactFieldTypes = new List<FieldTypes>();

        public Address()
        {
            InitializeComponent();

            _addressFieldTypes.Add(FieldTypes.HomeAddressIsNoFixedAddress);
            _addressFieldTypes.Add(FieldTypes.HomeAddressStreet);
            _addressFieldTypes.Add(FieldTypes.HomeAddressCity);
            _addressFieldTypes.Add(FieldTypes.HomeAddressState);
            _addressFieldTypes.Add(FieldTypes.HomeAddressZip);

            _contactFieldTypes.Add(FieldTypes.ContactHomePhone);
            _contactFieldTypes.Add(FieldTypes.ContactWorkPhone);
            _contactFieldTypes.Add(FieldTypes.ContactEmail);
        }

        public string Header
        {
            get { return "Address Information"; }
        }
        
        /// <summary>
        /// Empties both panels so Load can rebuild them without duplicates.
        /// </summary>
        public void ClearStackPanels()
        {
            spAddress.Children.Clear();
            spInfo.Children.Clear();
        }

        /// <summary>
        /// Acts only on HomeAddressIsNoFixedAddress, and only when the group already has that
        /// field. A default value of "1" checks the burn box; any other value, such as "0", is
        /// reset to an empty string.
        /// </summary>
        public void CheckField(Group group, FieldTypes fieldTypes)
        {
            Field field = Common.Classes.FormUtility.GetField(group, fieldTypes);

            if (field != null)
            {
                switch (fieldTypes)
                {
                    case FieldTypes.HomeAddressIsNoFixedAddress:
                        if (field.DefaultValue == "1")
                            chkBurnToImage.IsChecked = true;
                        else
                            field.DefaultValue = String.Empty;

                        break;
                }
            }
        }

        /// <summary>
        /// SingleOrDefault throws if the form has more than one Application group. A missing group
        /// is created with a name, type and empty field list and added to the form.
        /// </summary>
        public void Load()
        {
            Group appGroup = Wizard.Bundle.Form.Groups.SingleOrDefault(g => g.GroupType == GroupTypes.Application);

            if (appGroup == null)
            {
                appGroup = new Group() { Name = "Application", GroupType = GroupTypes.Application, GroupTypeID = (int)GroupTypes.Application, Fields = new System.Collections.ObjectModel.ObservableCollection<Field>() };
                Wizard.Bundle.Form.Groups.Add(appGroup);
            }

            if (appGroup.Fields == null)
                appGroup.Fields = new System.Collections.ObjectModel.ObservableCollection<Field>();

            // Load only ever sets the burn box to true, so a box checked earlier stays checked on
            // reload even if the field's default is no longer "1".
            CheckField(appGroup, FieldTypes.HomeAddressIsNoFixedAddress);
            ClearStackPanels();
            _addressFieldTypes.ForEach(ft => {
                FieldInput control = new FieldInput(ft, appGroup);
                // Checking an address control enables the burn box, and unchecking one clears it
                // without disabling it.
                control.CheckedControlEvent += new RoutedEventHandler(newFieldInput_CheckedControlEvent);
                control.UnCheckedControlEvent += new RoutedEventHandler(newFieldInput_UnCheckedControlEvent);
                spAddress.Children.Add(control);
            });
            // Contact controls get no event handlers and do not affect the burn box.
            _contactFieldTypes.ForEach(ft => spInfo.Children.Add(new BurnFieldInput(ft, appGroup)));
        }

        void newFieldInput_UnCheckedControlEvent(object sender, RoutedEventArgs e)
        {
            FieldInput control = sender as FieldInput;
            chkBurnToImage.IsChecked = false;
        }

        void newFieldInput_CheckedControlEvent(object sender, RoutedEventArgs e)
        {
            FieldInput control = sender as FieldInput;
            chkBurnToImage.IsEnabled = true;
        }

        public bool Save(bool validate)
        {
            try
            {
                Group appGroup = Wizard.Bundle.Form.Groups.SingleOrDefault(g => g.GroupType == GroupTypes.Application);

                if (appGroup == null)
                    appGroup = new Group() { Name = "Application", GroupType = GroupTypes.Application, GroupTypeID = (int)GroupTypes.Application, Fields = new System.Collections.ObjectModel.ObservableCollection<Field>() };

                List<FieldInput> fieldList = spAddress.Children.Cast<FieldInput>().ToList();

                // The burn box's value is passed to Process on every address control. Contact
                // controls below are processed without that flag.
                if (chkBurnToImage.IsChecked.Value)
                    spAddress.Children.Cast<FieldInput>().ToList().ForEach(c => c.Process(true));
                else
                    spAddress.Children.Cast<FieldInput>().ToList().ForEach(c => c.Process(false));

                spInfo.Children.Cast<BurnFieldInput>().ToList().ForEach(c => c.Process());

            }
            catch (System.Exception ex)
            {
                Common.Classes.Statics.HandleError(ex, "Error saving Address.");
                return false;
            }

            return true;
        }
    }
}
