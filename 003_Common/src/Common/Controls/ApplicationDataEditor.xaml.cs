/*
 * Edits one application field, or a group of income fields, inside a single user control that
 * shows one of four editors after Load: a check box, a text box, a masked input or the income
 * control. Load reads the current value from the original application and picks the editor, mask,
 * width and length for the field type. It also sets the title label for the mode. Save writes the
 * edited value into the working application, or into the original one when no working copy was
 * given. When Fields is set it takes precedence over the single field in Load, Save and
 * ChangeValidityIndicator. Change and focus handlers raise DataChanged and InputEntered, and
 * ClearValue keeps DataChanged quiet while it resets the editors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Common.Classes;
using Proxy_X.MealApplicationService;
using Application = Proxy_X.MealApplicationService.Application;

namespace Common.Controls
{
    /// <summary>
    /// Interaction logic for ApplicationDataEditor.xaml
    /// </summary>
    public partial class ApplicationDataEditor : UserControl
    {
        /// <summary>
        /// Raised when the control gets focus in single-field mode, carrying the field and a null
        /// zone. In group mode it is raised when the income control reports input, carrying that
        /// control's field and zone.
        /// </summary>
        public event EventHandler<InputEnteredEventArgs> InputEntered;
        public event EventHandler DataChanged;

        /// <summary>
        /// Horizontal and Paper both use the horizontal title label; Vertical uses the vertical
        /// one.
        /// </summary>
        public enum Modes
        {
            Horizontal,
            Vertical,
            Paper
        }

        /// <summary>
        /// A non-null list switches the control into income group mode, and then the single field
        /// stays null.
        /// </summary>
        public List<Field> Fields { get; private set; }
        public Modes Mode { get; set; }
        /// <summary>
        /// Null when the control was built with a list of fields.
        /// </summary>
        public Field Field
        {
            get { return _field; }
        }

        /// <summary>
        /// Reads from or writes to whichever editor the current control type selects, so it only
        /// gives meaningful results after Load has chosen that type.
        /// </summary>
        public string Value
        {
            get
            {
                switch (_controlType)
                {
                    case ControlTypes.Checkbox:
                        // Checked maps to "1" and unchecked to "0", the same strings that Load
                        // tests and that Save stores.
                        return chk.IsChecked.Value ? "1" : "0";

                    case ControlTypes.Textbox:
                        // Collapses every run of whitespace, including line breaks, to one space
                        // and then trims. For example "  AB \n  CD " becomes "AB CD". No
                        // uppercasing happens here; that applies only when Load fills the box.
                        return System.Text.RegularExpressions.Regex.Replace(txt.Text, @"\s+", " ", System.Text.RegularExpressions.RegexOptions.Multiline).Trim();

                    case ControlTypes.Masked:
                        // Plain masked fields return UserText.
                        return maskedInput.UserText;

                    case ControlTypes.MaskedDate:
                        // Dates return Text instead, and that string is what Save hands to
                        // DateTime.TryParse.
                        return maskedInput.Text;

                    // The income group has no single string value; Save reads income.Income
                    // instead.
                    default:
                        return string.Empty;
                }
            }

            set
            {
                switch (_controlType)
                {
                    case ControlTypes.Checkbox:
                        chk.IsChecked = value == "1";
                        break;

                    case ControlTypes.Textbox:
                        txt.Text = value;
                        break;

                    case ControlTypes.Masked:
                        maskedInput.Text = value;
                        break;

                    case ControlTypes.MaskedDate:
                        maskedInput.Text = value;
                        break;

                    // Only a null or empty string has an effect, which is to clear the income
                    // control; any other string is ignored because income values arrive through
                    // income.Load.
                    case ControlTypes.Income:
                        if (string.IsNullOrEmpty(value))
                            income.Clear();
                        break;
                }
            }
        }

        /// <summary>
        /// True only while ClearValue runs, so that the change handlers fired by resetting the
        /// editors do not raise DataChanged.
        /// </summary>
        bool _suppressChangedEvent = false;

        enum ControlTypes
        {
            Checkbox,
            Textbox,
            Masked,
            MaskedDate,
            Income
        }

        /// <summary>
        /// Rewritten on every Load; Textbox is only the starting value.
        /// </summary>
        ControlTypes _controlType = ControlTypes.Textbox;
        /// <summary>
        /// Target for Save; when null, Save falls back to the original application.
        /// </summary>
        Application _application;
        /// <summary>
        /// Source that Load reads values from, and the fallback target for Save.
        /// </summary>
        Application _originalApplication;
        Field _field;

        /// <summary>
        /// Designer constructor. Mode still holds its default, Horizontal, at this point, so only
        /// the horizontal placeholder title is ever shown. Load is not called, so the editors keep
        /// their markup visibility.
        /// </summary>
        public ApplicationDataEditor()
        {
            InitializeComponent();

            if (DesignerProperties.GetIsInDesignMode(this))
            {
                switch (Mode)
                {
                    case Modes.Horizontal:
                        lblTitleHorizontal.Visibility = Visibility.Visible;
                        lblTitleHorizontal.Text = "Horizontal title";
                        break;

                    case Modes.Vertical:
                        lblTitleVertical.Visibility = Visibility.Visible;
                        lblTitleVertical.Text = "Vertical title";
                        break;
                }
            }
        }

        /// <summary>
        /// Single-field constructor; all setup happens in the public Load.
        /// </summary>
        public ApplicationDataEditor(Application originalApplication, Application application, Field field, Modes mode = Modes.Paper)
        {
            InitializeComponent();

            Load(originalApplication, application, field, mode);
        }

        /// <summary>
        /// Group constructor. The single field stays null, so Load, Save and the validity indicator
        /// all take their group branches.
        /// </summary>
        public ApplicationDataEditor(Application originalApplication, Application application, List<Field> fields, Modes mode)
        {
            InitializeComponent();
            _originalApplication = originalApplication;
            _application = application;
            Fields = fields;
            Mode = mode;

            Load();
        }

        /// <summary>
        /// Replaces the applications, field and mode and then rebuilds the editor. Fields is not
        /// cleared here, so a control built as a group stays in group mode.
        /// </summary>
        public void Load(Application originalApplication, Application application, Field field, Modes mode = Modes.Paper)
        {
            _originalApplication = originalApplication;
            _application = application;
            _field = field;
            Mode = mode;

            Load();
        }

        /// <summary>
        /// Shows error, warning and OK icons from the broken rules of the single field or of the
        /// group. When both the field and the list are null, nothing changes.
        /// </summary>
        public void ChangeValidityIndicator()
        {
            if (_field != null)
            {
                // Error and warning are tested separately, so both icons can be visible at once.
                imgError.Visibility = _field.BrokenRules != null && _field.BrokenRules.Count(br => br.Severity == Severities.Error) > 0 ? Visibility.Visible : Visibility.Collapsed;
                imgWarning.Visibility = _field.BrokenRules != null && _field.BrokenRules.Count(br => br.Severity == Severities.Warning) > 0 ? Visibility.Visible : Visibility.Collapsed;
                // OK is shown only when BrokenRules is null or empty, so a single warning already
                // hides it.
                imgOK.Visibility = _field.BrokenRules != null && _field.BrokenRules.Count > 0 ? Visibility.Collapsed : Visibility.Visible;
            }
            else if (Fields != null)
            {
                // An empty list leaves the icons as they were.
                if (Fields.Count > 0)
                {
                    // Fields whose BrokenRules is null are skipped. The group shows error when any
                    // remaining field has an error rule, and the same holds for warning.
                    imgError.Visibility = Fields.Exists(f => f.BrokenRules != null) && Fields.Where(f => f.BrokenRules != null).Exists(f => f.BrokenRules.Exists(br => br.Severity == Severities.Error)) ? Visibility.Visible : Visibility.Collapsed;
                    imgWarning.Visibility = Fields.Exists(f => f.BrokenRules != null) && Fields.Where(f => f.BrokenRules != null).Exists(f => f.BrokenRules.Exists(br => br.Severity == Severities.Warning)) ? Visibility.Visible : Visibility.Collapsed;
                    imgOK.Visibility = Fields.Exists(f => f.BrokenRules != null) && Fields.Where(f => f.BrokenRules != null).Exists(f => f.BrokenRules.Count > 0) ? Visibility.Collapsed : Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Reads from the original application rather than the working copy. It then fills the
        /// chosen editor, shows only that editor and sets the title for the mode.
        /// </summary>
        private void Load()
        {
            Application application = _originalApplication;

            string title = string.Empty;
            string value = string.Empty;
            string mask = string.Empty;
            // Defaults used by every case that does not override them.
            int width = 100;
            int maxLength = 100;

            if (Fields != null)
            {
                // income "questionnaire group"
                _controlType = ControlTypes.Income;
                // SingleOrDefault yields null when no field has the type and throws
                // InvalidOperationException when two do. The household field must be present,
                // since its Name becomes the title.
                Field field = Fields.SingleOrDefault(f => f.FieldTypeID == (int)FieldTypes.IncomeHousehold);
                Field fieldStudent = Fields.SingleOrDefault(f => f.FieldTypeID == (int)FieldTypes.IncomeStudent);
                Field fieldKnown = Fields.SingleOrDefault(f => f.FieldTypeID == (int)FieldTypes.IncomeKnown);
                income.Initialize(field, fieldStudent, fieldKnown, false);
                income.Load(application.StudentIncome);
                title = field.Name;
            }
            else
            {
                title = _field.Name;
                _controlType = ControlTypes.Textbox;
                // Dispatches on the field type number. Any type without a case reaches the throw
                // below, so a new field type needs a case both here and in Save.
                switch ((FieldTypes)_field.FieldType.Type)
                {
                    case FieldTypes.BenefitNumber:
                        value = string.IsNullOrEmpty(application.BenefitNumber) ? string.Empty : application.BenefitNumber;
                        maxLength = 50;
                        break;

                    case FieldTypes.BenefitReason:
                        // The extended data record is matched by field ID; when no record exists,
                        // the value is empty.
                        ExtendedData benefitReason = application.Data.SingleOrDefault(d => d.FieldID == _field.ID);
                        value = benefitReason == null ? string.Empty : benefitReason.Value;
                        maxLength = 50;
                        break;

                    case FieldTypes.BenefitGoverningUnit:
                        value = string.IsNullOrEmpty(application.BenefitSigner) ? string.Empty : application.BenefitSigner;
                        maxLength = 100;
                        break;

                    case FieldTypes.SSN:
                        value = string.IsNullOrEmpty(application.SSN) ? string.Empty : application.SSN;
                        // The masked input with a four-digit mask and width 55 replaces the
                        // default text box.
                        _controlType = ControlTypes.Masked;
                        width = 55;
                        mask = "9999";
                        maxLength = 9;
                        break;

                    case FieldTypes.HasNoSSN:
                        value = string.IsNullOrEmpty(application.HasNoSSN) ? string.Empty : application.HasNoSSN;
                        _controlType = ControlTypes.Checkbox;
                        break;

                    case FieldTypes.SignerFirstName:
                        value = string.IsNullOrEmpty(application.SignerFirstName) ? string.Empty : System.Text.RegularExpressions.Regex.Replace(application.SignerFirstName, @"\s+", " ", System.Text.RegularExpressions.RegexOptions.Multiline).Trim();
                        maxLength = 50;
                        break;

                    case FieldTypes.SignerLastName:
                        value = string.IsNullOrEmpty(application.SignerLastName) ? string.Empty : application.SignerLastName;
                        maxLength = 50;
                        break;

                    case FieldTypes.IsSigned:
                        value = string.IsNullOrEmpty(application.IsSigned) ? string.Empty : application.IsSigned;
                        _controlType = ControlTypes.Checkbox;
                        break;

                    case FieldTypes.DateSigned:
                        // The date is written as six digits (month, day, two-digit year) for the
                        // "99/99/99" mask to lay out. A null date leaves the value empty.
                        if (application.DateSigned.HasValue)
                            value = application.DateSigned.Value.ToString("MMddyy");
                        _controlType = ControlTypes.MaskedDate;
                        mask = "99/99/99";
                        width = 100;
                        break;

                    case FieldTypes.HouseholdSize:
                        // The count is shown as its number text, so a count of 0 appears as "0".
                        value = !string.IsNullOrEmpty(application.MemberCount.ToString()) ? application.MemberCount.ToString() : string.Empty;
                        _controlType = ControlTypes.Masked;
                        mask = "99";
                        width = 40;
                        break;

                    case FieldTypes.SigneeAddress1:
                        value = string.IsNullOrEmpty(application.Address1) ? string.Empty : application.Address1;
                        width = 310;
                        maxLength = 150;
                        break;

                    case FieldTypes.SigneeAddress2:
                        value = string.IsNullOrEmpty(application.Address2) ? string.Empty : application.Address2;
                        maxLength = 50;
                        break;

                    case FieldTypes.SigneeCity:
                        value = string.IsNullOrEmpty(application.City) ? string.Empty : application.City;
                        maxLength = 50;
                        break;

                    case FieldTypes.SigneeState:
                        value = string.IsNullOrEmpty(application.State) ? string.Empty : application.State;
                        _controlType = ControlTypes.Textbox;
                        maxLength = 2;
                        width = 40;
                        break;

                    case FieldTypes.SigneeZip:
                        value = string.IsNullOrEmpty(application.Zip) ? string.Empty : application.Zip;
                        _controlType = ControlTypes.Masked;
                        mask = "99999";
                        width = 60;
                        maxLength = 10;
                        break;

                    case FieldTypes.SigneePhone1:
                        value = string.IsNullOrEmpty(application.Phone1) ? string.Empty : application.Phone1;
                        _controlType = ControlTypes.Masked;

                        // A field with exactly two zones gets the seven-digit mask at width 90.
                        // Any other zone count gets the mask with an area code at width 130.
                        if (_field.Zones.Count() == 2)
                        {
                            mask = "999-9999";
                            width = 90;
                        }
                        else
                        {
                            mask = "(999) 999-9999";
                            width = 130;
                        }

                        maxLength = 10;
                        break;

                    case FieldTypes.SigneePhone2:
                        value = string.IsNullOrEmpty(application.Phone2) ? string.Empty : application.Phone2;
                        _controlType = ControlTypes.Masked;

                        if (_field.Zones.Count() == 2)
                        {
                            mask = "999-9999";
                            width = 90;
                        }
                        else
                        {
                            mask = "(999) 999-9999";
                            width = 130;
                        }

                        maxLength = 10;
                        break;

                    case FieldTypes.SigneeEmail:
                        value = string.IsNullOrEmpty(application.Email) ? string.Empty : application.Email;
                        _controlType = ControlTypes.Textbox;
                        width = 250;
                        maxLength = 100;
                        break;
                    
                    case FieldTypes.Name:
                        maxLength = 50;
                        // A missing record gives null, which ?? turns into an empty string. More
                        // than one record for the field makes SingleOrDefault throw.
                        value = application.Data.Where(d => d.FieldID == _field.ID).Select(d => d.Value).SingleOrDefault() ?? string.Empty;
                        break;

                    case FieldTypes.Address:
                        maxLength = 75;
                        value = application.Data.Where(d => d.FieldID == _field.ID).Select(d => d.Value).SingleOrDefault() ?? string.Empty;
                        break;

                    #region XForm Garbage
                    // These flag fields live in the extended data list and are edited as check
                    // boxes, with "1" meaning checked.
                    case FieldTypes.Homeless:
                    case FieldTypes.Migrant:
                    case FieldTypes.Runaway:
                    case FieldTypes.Emancipated:
                    case FieldTypes.Institutionalized:
                    case FieldTypes.SpecialCircumstance6:
                    case FieldTypes.SpecialCircumstance7:
                    case FieldTypes.White:
                    case FieldTypes.Asian:
                    case FieldTypes.Black:
                    case FieldTypes.Hispanic:
                    case FieldTypes.Indian:
                    case FieldTypes.Pacific:
                    case FieldTypes.Other:
                    case FieldTypes.Race8:
                    case FieldTypes.Race9:
                    case FieldTypes.DoNotShare:
                    case FieldTypes.Share:
                    case FieldTypes.AdditionalProgram3:
                    case FieldTypes.AdditionalProgram4:
                    case FieldTypes.AdditionalProgram5:
                    case FieldTypes.AdditionalProgram6:
                    case FieldTypes.AdditionalProgram7:
                    case FieldTypes.AdditionalProgram8:
                    case FieldTypes.AdditionalProgram9:
                    case FieldTypes.AdditionalProgram10:
                    case FieldTypes.AdditionalProgram11:
                    case FieldTypes.AdditionalProgram12:
                    case FieldTypes.AdditionalProgram13:
                    case FieldTypes.AdditionalProgram14:
                    case FieldTypes.AdditionalProgram15:
                    case FieldTypes.AdditionalProgram16:
                    case FieldTypes.AdditionalProgram17:
                    case FieldTypes.AdditionalProgram18:
                    case FieldTypes.BenefitType1:
                    case FieldTypes.BenefitType2:
                    case FieldTypes.BenefitType3:
                    case FieldTypes.BenefitType4:
                    case FieldTypes.BenefitType5:
                    case FieldTypes.Ethnicity1:
                    case FieldTypes.Ethnicity2:
                    case FieldTypes.PFD:
                    case FieldTypes.AdditionalProgramSigner:
                    case FieldTypes.IDoNotWishToApply:
                    case FieldTypes.HomeAddressIsNoFixedAddress:
                        ExtendedData extDataValue = application.Data.SingleOrDefault(d => d.FieldID == _field.ID);

                        // With no stored record, the value stays empty and the box loads
                        // unchecked.
                        if (extDataValue != null) value = extDataValue.Value;

                        _controlType = ControlTypes.Checkbox;
                        break;
                    #endregion

                    default:
                        throw (new Exception("Unhandled FieldType encountered: " + _field.FieldType.Type.ToString()));
                }
            }

            // Every editor is collapsed first, so reloading with a different field type leaves
            // only the new editor visible.
            chk.Visibility = Visibility.Collapsed;
            txt.Visibility = Visibility.Collapsed;
            maskedInput.Visibility = Visibility.Collapsed;
            income.Visibility = Visibility.Collapsed;

            switch (_controlType)
            {
                case ControlTypes.Checkbox:
                    chk.Visibility = Visibility.Visible;
                    chk.IsChecked = value == "1";
                    break;

                case ControlTypes.Textbox:
                    txt.Visibility = Visibility.Visible;
                    txt.Width = width;
                    txt.MaxLength = maxLength;
                    // Shown text is whitespace-collapsed, trimmed and uppercased. For example "
                    // jane   doe" displays as "JANE DOE".
                    txt.Text = System.Text.RegularExpressions.Regex.Replace(value, @"\s+", " ", System.Text.RegularExpressions.RegexOptions.Multiline).Trim().ToUpper();
                    break;

                case ControlTypes.Masked:
                case ControlTypes.MaskedDate:
                    maskedInput.Visibility = Visibility.Visible;
                    maskedInput.Mask = mask;
                    maskedInput.Width = width;
                    // Goes through the Value setter, which writes maskedInput.Text after the mask
                    // for this field has been set.
                    Value = value.ToUpper();
                    maskedInput.MaxLength = maxLength;
                    break;

                case ControlTypes.Income:
                    income.Visibility = Visibility.Visible;
                    break;
            }

            // The other title label is not touched here, only the one for the current mode.
            switch (Mode)
            {
                case Modes.Horizontal:
                case Modes.Paper:
                    lblTitleHorizontal.Visibility = Visibility.Visible;
                    lblTitleHorizontal.Text = title;
                    break;

                case Modes.Vertical:
                    lblTitleVertical.Visibility = Visibility.Visible;
                    lblTitleVertical.Text = title;
                    break;
            }
        }

        public void SetFocus()
        {
            // Layout is updated first so the visibility Load just set is applied before a focus
            // call. After Load only one editor is visible, so only one Focus call takes effect.
            this.UpdateLayout();
            if (chk.Visibility == Visibility.Visible) chk.Focus();
            if (txt.Visibility == Visibility.Visible) txt.Focus();
            if (maskedInput.Visibility == Visibility.Visible) maskedInput.Focus();
            if (income.Visibility == Visibility.Visible) income.Focus();
        }

        /// <summary>
        /// Empties all four editors regardless of which one is shown, without raising DataChanged.
        /// </summary>
        public void ClearValue()
        {
            _suppressChangedEvent = true;
            txt.Text = string.Empty;
            chk.IsChecked = false;
            maskedInput.Text = string.Empty;
            income.Clear();
            _suppressChangedEvent = false;
        }

        /// <summary>
        /// Writes the editor's value back into the application, mirroring the dispatch in Load. It
        /// returns without writing when there is no application or the group is empty.
        /// </summary>
        public void Save()
        {
            // Prefers the working copy and falls back to the original application that Load read
            // from.
            Application target = _application == null ? _originalApplication : _application;

            if (target == null) return;
            
            if (Fields != null)
            {
                if (Fields.Count == 0) return;
                
                // The whole student income value from the income control replaces the
                // application's value.
                target.StudentIncome = income.Income;
            }
            else
            {
                // Plain text fields store txt.Text as typed. Masked and extended fields go through
                // Value, which for text boxes also collapses whitespace.
                switch ((FieldTypes)_field.FieldType.Type)
                {
                    case FieldTypes.BenefitNumber:
                        target.BenefitNumber = string.IsNullOrEmpty(txt.Text) ? string.Empty : txt.Text;
                        break;

                    case FieldTypes.Name:
                    case FieldTypes.Address:
                    case FieldTypes.BenefitReason:
                        // Records are found through each record's Field type ID, so every record
                        // in Data needs Field set. New records set both Field and FieldID so later
                        // saves can find them.
                        ExtendedData benefitData = target.Data.SingleOrDefault(d => d.Field.FieldTypeID == _field.FieldTypeID);

                        if (benefitData == null)
                        {
                            target.Data.Add(new ExtendedData { ApplicationID = target.ID, Field = _field, FieldID = _field.ID, Value = Value });
                        }
                        else
                        {
                            benefitData.Value = Value;
                        }
                        break;

                    case FieldTypes.BenefitGoverningUnit:
                        target.BenefitSigner = string.IsNullOrEmpty(txt.Text) ? string.Empty : txt.Text;
                        break;

                    case FieldTypes.SSN:
                        target.SSN = Value;
                        break;

                    case FieldTypes.HasNoSSN:
                        target.HasNoSSN =  chk.IsChecked.Value ? "1" : "0";
                        break;

                    case FieldTypes.SignerFirstName:
                        target.SignerFirstName = string.IsNullOrEmpty(txt.Text) ? string.Empty : txt.Text;
                        break;

                    case FieldTypes.SignerLastName:
                        target.SignerLastName = string.IsNullOrEmpty(txt.Text) ? string.Empty : txt.Text;
                        break;

                    case FieldTypes.IsSigned:
                        target.IsSigned = chk.IsChecked.Value ? "1" : "0";
                        break;

                    case FieldTypes.DateSigned:
                        DateTime result;
                        DateTime? dateResult = null;
                        // Parses the masked date text; empty or unparseable text stores a null
                        // date.
                        if (DateTime.TryParse(Value, out result)) dateResult = result;
                        target.DateSigned = dateResult;
                        break;

                    case FieldTypes.HouseholdSize:
                        // Text that is empty or not numeric makes Convert throw, and the catch
                        // stores 0. For example "12" saves 12 while "" saves 0.
                        try { target.MemberCount = Convert.ToInt32(Value); }
                        catch (Exception) { target.MemberCount = 0; }
                        
                        break;

                    case FieldTypes.SigneeAddress1:
                        target.Address1 = txt.Text;
                        break;

                    case FieldTypes.SigneeAddress2:
                        target.Address2 = txt.Text;
                        break;

                    case FieldTypes.SigneeCity:
                        target.City = txt.Text;
                        break;

                    case FieldTypes.SigneeState:
                        target.State = Value;
                        break;

                    case FieldTypes.SigneeZip:
                        target.Zip = Value;
                        break;

                    case FieldTypes.SigneePhone1:
                        target.Phone1 = Value;
                        break;

                    case FieldTypes.SigneePhone2:
                        target.Phone2 = Value;
                        break;

                    case FieldTypes.SigneeEmail:
                        target.Email = Value;
                        break;

                    #region XForm Garbage
                    case FieldTypes.Homeless:
                    case FieldTypes.Migrant:
                    case FieldTypes.Runaway:
                    case FieldTypes.Emancipated:
                    case FieldTypes.Institutionalized:
                    case FieldTypes.SpecialCircumstance6:
                    case FieldTypes.SpecialCircumstance7:
                    case FieldTypes.White:
                    case FieldTypes.Asian:
                    case FieldTypes.Black:
                    case FieldTypes.Hispanic:
                    case FieldTypes.Indian:
                    case FieldTypes.Pacific:
                    case FieldTypes.Other:
                    case FieldTypes.Race8:
                    case FieldTypes.Race9:
                    case FieldTypes.DoNotShare:
                    case FieldTypes.Share:
                    case FieldTypes.AdditionalProgram3:
                    case FieldTypes.AdditionalProgram4:
                    case FieldTypes.AdditionalProgram5:
                    case FieldTypes.AdditionalProgram6:
                    case FieldTypes.AdditionalProgram7:
                    case FieldTypes.AdditionalProgram8:
                    case FieldTypes.AdditionalProgram9:
                    case FieldTypes.AdditionalProgram10:
                    case FieldTypes.AdditionalProgram11:
                    case FieldTypes.AdditionalProgram12:
                    case FieldTypes.AdditionalProgram13:
                    case FieldTypes.AdditionalProgram14:
                    case FieldTypes.AdditionalProgram15:
                    case FieldTypes.AdditionalProgram16:
                    case FieldTypes.AdditionalProgram17:
                    case FieldTypes.AdditionalProgram18:
                    case FieldTypes.BenefitType1:
                    case FieldTypes.BenefitType2:
                    case FieldTypes.BenefitType3:
                    case FieldTypes.BenefitType4:
                    case FieldTypes.BenefitType5:
                    case FieldTypes.Ethnicity1:
                    case FieldTypes.Ethnicity2:
                    case FieldTypes.AdditionalProgramSigner:
                    case FieldTypes.IDoNotWishToApply:
                    case FieldTypes.HomeAddressIsNoFixedAddress:
                        // figure out if the stripped (no data value) data is in the application
                        ExtendedData extData = target.Data.SingleOrDefault(d => d.Field.FieldTypeID == _field.FieldTypeID);

                        if (extData == null)
                        {
                            // doesn't exist, add it
                            target.Data.Add(
                                new ExtendedData
                                {
                                    ApplicationID = target.ID,
                                    Field = _field,
                                    FieldID = _field.ID,
                                    Value = chk.IsChecked.Value ? "1" : "0"
                                });
                        }
                        else
                        {
                            // does exist, just update the value
                            extData.Value = chk.IsChecked.Value ? "1" : "0";
                        }
                        break;
                    #endregion

                    // Although Load edits this field with a check box, it is saved from Value,
                    // which for a check box is also "1" or "0".
                    case FieldTypes.PFD:
                        ExtendedData valueExtData = target.Data.SingleOrDefault(d => d.Field.FieldTypeID == _field.FieldTypeID);
                        if (valueExtData == null)
                            target.Data.Add(new ExtendedData { ApplicationID = target.ID, Field = _field, FieldID = _field.ID, Value = Value });
                        else
                            valueExtData.Value = Value;
                        break;

                    default:
                        // Reaching this means the field type has no save rule, matching the throw
                        // in Load.
                        throw (new Exception("Unhandled FieldType encountered: " + _field.FieldType.Type.ToString()));
                }
            }
        }

        /// <summary>
        /// Announces that input has started on this field so listeners can react to it.
        /// </summary>
        private void UserControl_GotFocus(object sender, RoutedEventArgs e)
        {
            // In group mode there is no single field; the income control raises its own notice,
            // which income_InputEntered forwards.
            if (_field == null) return;

            if (InputEntered != null)
                InputEntered(this, new InputEnteredEventArgs(_field, null));
        }

        private void FireDataChanged()
        {
            // Skipped while ClearValue resets the editors.
            if (_suppressChangedEvent) return;

            if (DataChanged != null)
                DataChanged(this, EventArgs.Empty);
        }

        private void chk_Checked(object sender, RoutedEventArgs e)
        {
            FireDataChanged();
        }

        private void txt_TextChanged(object sender, TextChangedEventArgs e)
        {
            FireDataChanged();
        }

        private void txt_GotFocus(object sender, RoutedEventArgs e)
        {
            // select all of the text in the box
            txt.SelectAll();
        }

        private void maskedInput_KeyDown(object sender, KeyEventArgs e)
        {
            // Passes the key event on to subscribers unchanged, keeping the masked input as
            // sender.
            if (MaskedInputKeyDown != null)
                MaskedInputKeyDown(sender, e);
        }

        private void maskedNumericInput_GotFocus(object sender, RoutedEventArgs e)
        {
        }

        private void maskedInput_GotFocus(object sender, RoutedEventArgs e)
        {
            maskedInput.SelectAll();
        }

        private void maskedInput_TextChanged(object sender, EventArgs e)
        {
            FireDataChanged();
        }

        public event EventHandler<KeyEventArgs> MaskedInputKeyDown;

        private void maskedInput_EditorKeyPressed(object sender, KeyEventArgs e)
        {
            // Feeds the key from the masked editor into this control's inherited OnKeyDown
            // handling.
            base.OnKeyDown(e);
        }

        private void income_InputEntered(object sender, InputEnteredEventArgs e)
        {
            // Re-raises the income control's notice with this control as sender, keeping the inner
            // field and zone.
            if (InputEntered != null)
                InputEntered(this, new InputEnteredEventArgs(e.Field, e.Zone));
        }
    }
}
