/*
 * Builds its inputs at run time from the fields of one form group. Each mapped field type gets one
 * slot input (a check box, a masked date box or an upper-case text box), and each of the four
 * incomes that has a dollars field gets an IncomeControl. Values go from an Individual into the
 * inputs in LoadValues and come back out through Save, which the Individual property applies to a
 * serialized copy. Inputs must be built before values are set, since every setter skips slots
 * without an input. Programmatic writes set _suppressChanged so that only user edits raise
 * DataChanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Common.Classes;
using Proxy_X.MealApplicationService;
using Application = Proxy_X.MealApplicationService.Application;
using Income = Proxy_X.MealApplicationService.Income;

namespace Common.Controls
{
    /// <summary>
    /// Edits one student or household member of an application: an input for each field of the individual's group
    /// on the form (names, birth date, student number, the special circumstances, the incomes), the student lookup
    /// (TAFL) to pick a matching student, and the commands to add, transfer and delete the individual.
    /// </summary>
    public partial class IndividualEditor : UserControl
    {
        /// <summary>
        /// Validation shows the approval box and makes Approved depend on it; Admin never requires
        /// it.
        /// </summary>
        public enum Modes { Admin, Validation }

        public enum IndividualTypes { Student, Household }

        /// <summary>
        /// Raised with the focused field; only income controls supply a zone.
        /// </summary>
        public event EventHandler<InputEnteredEventArgs> InputEntered;
        /// <summary>
        /// Not raised while _suppressChanged is set.
        /// </summary>
        public event EventHandler DataChanged;
        /// <summary>
        /// Raised by Enter when no missing ID is loaded and the lookup is closed.
        /// </summary>
        public event EventHandler UserAddedIndividual;
        public event EventHandler UserWantsANewIndividual;
        public event EventHandler TransferRequested;
        /// <summary>Raised (the individual as sender) when an individual the user added is deleted again.</summary>
        public event EventHandler RemoveControl;
        /// <summary>
        /// Raised by Enter instead of UserAddedIndividual once Load(MissingID) has run.
        /// </summary>
        public event EventHandler MissingIDConfirmed;

        /// <summary>
        /// One slot per simple input; IsStudent and IsNotStudent both write IsMarkedAsStudent.
        /// </summary>
        private enum Slots { FirstName, LastName, BirthDate, StudentNumber, Grade, SchoolID, BenefitNumber, Foster, Homeless, Migrant, Runaway, HeadStart, NoIncome, IsStudent, IsNotStudent }

        /// <summary>
        /// Field types not in this map, such as the income types, get no slot input.
        /// </summary>
        private static readonly Dictionary<FieldTypes, Slots> SlotsByFieldType = new Dictionary<FieldTypes, Slots>
        {
            { FieldTypes.FirstName, Slots.FirstName }, { FieldTypes.LastName, Slots.LastName }, { FieldTypes.BirthDate, Slots.BirthDate },
            { FieldTypes.StudentNumber, Slots.StudentNumber }, { FieldTypes.Grade, Slots.Grade }, { FieldTypes.SchoolID, Slots.SchoolID },
            { FieldTypes.StudentBenefit, Slots.BenefitNumber }, { FieldTypes.Foster, Slots.Foster },
            { FieldTypes.IndividualHomeless, Slots.Homeless }, { FieldTypes.IndividualMigrant, Slots.Migrant },
            { FieldTypes.IndividualRunaway, Slots.Runaway }, { FieldTypes.IndividualHeadStart, Slots.HeadStart },
            { FieldTypes.NoIncome, Slots.NoIncome }, { FieldTypes.IsStudent, Slots.IsStudent }, { FieldTypes.IsNotStudent, Slots.IsNotStudent },
        };

        // the dollars, cents and frequency field types of the incomes 1 to 4
        private static readonly FieldTypes[][] DollarFieldTypes =
        {
            new[] { FieldTypes.Income1Dollars }, new[] { FieldTypes.Income2Dollars }, new[] { FieldTypes.Income3Dollars }, new[] { FieldTypes.Income4Dollars },
        };
        /// <summary>
        /// Index i of the dollar, cent and frequency arrays describes the same income; matching
        /// uses Contains, so an income could accept several field types.
        /// </summary>
        private static readonly FieldTypes[][] CentFieldTypes =
        {
            new[] { FieldTypes.Income1Cents }, new[] { FieldTypes.Income2Cents }, new[] { FieldTypes.Income3Cents }, new[] { FieldTypes.Income4Cents },
        };
        private static readonly FieldTypes[][] FrequencyFieldTypes =
        {
            new[] { FieldTypes.Income1Frequency }, new[] { FieldTypes.Income2Frequency }, new[] { FieldTypes.Income3Frequency }, new[] { FieldTypes.Income4Frequency },
        };

        private IndividualTypes _individualType = IndividualTypes.Student;
        private Modes _mode = Modes.Admin;
        /// <summary>
        /// Replaced by a new Individual in LoadInterface and by the caller's in Load;
        /// DeleteIndividual and ShowDeleted need it set.
        /// </summary>
        private Individual _individual = null;
        /// <summary>
        /// Set only by Load(MissingID); once set, Enter confirms the missing ID instead of adding
        /// an individual.
        /// </summary>
        private MissingID _missingID = null;
        private Application _application = null;
        private Group _group = null;
        /// <summary>
        /// True while code writes into the inputs, so their change handlers don't report those
        /// writes as edits.
        /// </summary>
        private bool _suppressChanged = false;

        /// <summary>
        /// Holds at most one input per slot; _inputFields maps each input back to its field so
        /// FocusControl can find it by field ID.
        /// </summary>
        private readonly Dictionary<Slots, Control> _inputs = new Dictionary<Slots, Control>();
        private readonly Dictionary<Control, Field> _inputFields = new Dictionary<Control, Field>();
        // the income controls by income (0 to 3)
        private readonly SortedDictionary<int, IncomeControl> _incomes = new SortedDictionary<int, IncomeControl>();

        /// <summary>
        /// Holds the group's non-deleted fields or the four fields of PrepForStudent.
        /// ChangeValidityIndicator reads their broken rules. With the parameterless constructor it
        /// stays empty until one of those runs.
        /// </summary>
        public List<Field> Fields { get; private set; }

        public IndividualTypes IndividualType
        {
            get { return _individualType; }
        }

        /// <summary>A copy of the individual with the values entered.</summary>
        public Individual Individual
        {
            get
            {
                if (_individual == null) return null;

                // The copy leaves the held individual unchanged, so each read returns a separate
                // object carrying the current input values.
                var individual = Copy(_individual);
                Save(individual);
                return individual;
            }
        }

        /// <summary>The missing ID with the student's values entered.</summary>
        public MissingID Student
        {
            get
            {
                // Needs Load(MissingID) first; it writes the entered values into that same object
                // rather than into a copy.
                _missingID.StudentNumber = TextOf(Slots.StudentNumber);
                _missingID.FirstName = TextOf(Slots.FirstName);
                _missingID.LastName = TextOf(Slots.LastName);
                _missingID.BirthDate = DateOf(Slots.BirthDate);
                return _missingID;
            }
        }

        /// <summary>In validation each student has to be approved by the user.</summary>
        public bool Approved
        {
            // IsChecked is nullable, so an indeterminate box counts as not approved.
            get { return _mode != Modes.Validation || chkApproved.IsChecked == true; }
        }

        public IndividualEditor()
        {
            InitializeComponent();
            // Fields starts empty, so ChangeValidityIndicator works before any load.
            Fields = new List<Field>();
        }

        public IndividualEditor(IndividualTypes individualType, bool first, Individual individual, Form form, Application application, Modes mode)
        {
            InitializeComponent();

            _individualType = individualType;
            _mode = mode;

            lblHeader.Text = individualType == IndividualTypes.Student ? "Students" : "Household Members";
            // Only the first editor of a list shows the section header.
            lblHeader.Visibility = first ? Visibility.Visible : Visibility.Collapsed;
            chkApproved.Visibility = mode == Modes.Validation ? Visibility.Visible : Visibility.Collapsed;
            btnNew.Visibility = Visibility.Visible;
            btnDelete.Visibility = Visibility.Visible;

            Load(application, individual, form);
        }

        #region Loading
        public void Load(Application application, Individual individual, Form form)
        {
            // The type passed to the constructor is overridden here by the individual's IsStudent
            // flag.
            _individualType = individual.IsStudent ? IndividualTypes.Student : IndividualTypes.Household;
            // Single throws unless exactly one group of the form has the individual's GroupID; the
            // new individual that LoadInterface creates is replaced right after.
            LoadInterface(application, form.Groups.Single(g => g.ID == individual.GroupID));

            _individual = individual;
            LoadValues();
        }

        /// <summary>Builds the inputs for the fields of the group, for a new individual.</summary>
        public void LoadInterface(Application application, Group group)
        {
            _application = application;
            _group = group;
            // Creates a blank individual with a fresh UniqueID, marked WasManuallyAdded so
            // DeleteIndividual removes its control; IsMarkedAsStudent is true for student groups
            // and null for the others.
            _individual = new Individual
            {
                ApplicationID = application.ID,
                UniqueID = Guid.NewGuid(),
                GroupID = group.ID,
                StudentNumber = string.Empty,
                FirstName = string.Empty,
                LastName = string.Empty,
                BenefitNumber = string.Empty,
                IsStudent = group.GroupType == GroupTypes.Student,
                IsMarkedAsStudent = group.GroupType == GroupTypes.Student ? (bool?)true : null,
                State = States.New,
                Incomes = new ObservableCollection<Income>(),
                WasManuallyAdded = true
            };

            // Deleted fields get no input and don't count toward the validity indicator.
            Fields = group.Fields.Where(f => !f.IsDeleted).ToList();
            BuildInputs(Fields);
            ChangeValidityIndicator();
        }

        /// <summary>Prepares the inputs a found student of a missing ID needs.</summary>
        public void PrepForStudent()
        {
            btnTransfer.Visibility = Visibility.Collapsed;
            // FieldType is set on each field so BuildInputs maps them to slots: three text boxes
            // and the masked date box.
            Fields = new List<Field>
            {
                new Field { Name = "Student Number", FieldTypeID = (int)FieldTypes.StudentNumber, FieldType = new FieldType { Type = FieldTypes.StudentNumber } },
                new Field { Name = "First Name", FieldTypeID = (int)FieldTypes.FirstName, FieldType = new FieldType { Type = FieldTypes.FirstName } },
                new Field { Name = "Last Name", FieldTypeID = (int)FieldTypes.LastName, FieldType = new FieldType { Type = FieldTypes.LastName } },
                new Field { Name = "Birth Date", FieldTypeID = (int)FieldTypes.BirthDate, FieldType = new FieldType { Type = FieldTypes.BirthDate } },
            };
            // There are no income fields here, so no income controls are built.
            BuildInputs(Fields);
        }

        public void Load(MissingID student)
        {
            _missingID = student;

            // Suppressed so that filling the inputs is not reported as an edit; slots without an
            // input, as before PrepForStudent has run, are skipped.
            _suppressChanged = true;
            SetText(Slots.StudentNumber, student.StudentNumber);
            SetText(Slots.FirstName, student.FirstName);
            SetText(Slots.LastName, student.LastName);
            SetDate(Slots.BirthDate, student.BirthDate);
            _suppressChanged = false;
        }

        private void BuildInputs(List<Field> fields)
        {
            // Everything is cleared first so the same editor can be rebuilt for another field
            // list.
            wpFields.Children.Clear();
            _inputs.Clear();
            _inputFields.Clear();
            _incomes.Clear();

            foreach (var field in fields)
            {
                Slots slot;
                // A field is skipped when it has no FieldType, its type has no slot, or an earlier
                // field already took the slot, so the first field of a type wins.
                if (field.FieldType == null || !SlotsByFieldType.TryGetValue(field.FieldType.Type, out slot) || _inputs.ContainsKey(slot))
                    continue;

                Control input;
                switch (slot)
                {
                    case Slots.Foster:
                    case Slots.Homeless:
                    case Slots.Migrant:
                    case Slots.Runaway:
                    case Slots.HeadStart:
                    case Slots.NoIncome:
                    case Slots.IsStudent:
                    case Slots.IsNotStudent:
                        var chk = new CheckBox { Content = field.Name, Margin = new Thickness(2), VerticalAlignment = VerticalAlignment.Bottom };
                        // Both events are wired, so unchecking also counts as an edit.
                        chk.Checked += (s, e) => FireDataChanged();
                        chk.Unchecked += (s, e) => FireDataChanged();
                        input = chk;
                        break;

                    case Slots.BirthDate:
                        // The mask fits the MM/dd/yyyy text that SetDate writes; TextOf and
                        // SetText reach this box through a TextBox cast.
                        var masked = new MaskedTextBox { Mask = "99/99/9999", Width = 80 };
                        masked.TextChanged += (s, e) => FireDataChanged();
                        input = masked;
                        break;

                    default:
                        // Name boxes are 120 wide and other text boxes 80; all are upper-cased and
                        // capped at 50 characters.
                        var txt = new TextBox { Width = slot == Slots.FirstName || slot == Slots.LastName ? 120 : 80, MaxLength = 50, CharacterCasing = CharacterCasing.Upper };
                        txt.TextChanged += (s, e) => FireDataChanged();
                        input = txt;
                        break;
                }

                // Simple inputs report no zone.
                input.GotFocus += (s, e) => RaiseInputEntered(field, null);
                _inputs.Add(slot, input);
                _inputFields.Add(input, field);

                // Check boxes carry their label as content; other inputs get the field name above
                // them in a small panel.
                if (input is CheckBox)
                    wpFields.Children.Add(input);
                else
                {
                    var panel = new StackPanel { Margin = new Thickness(2) };
                    panel.Children.Add(new TextBlock { Text = field.Name });
                    panel.Children.Add(input);
                    wpFields.Children.Add(panel);
                }
            }

            // For each of the four incomes, an IncomeControl is built only if a dollars field
            // exists; its cents and frequency fields may be null. The key is the income index, so
            // a group with dollars fields for incomes 1 and 3 yields keys 0 and 2, and the sorted
            // dictionary keeps them in that order.
            for (var i = 0; i < DollarFieldTypes.Length; i++)
            {
                var dollars = fields.FirstOrDefault(f => f.FieldType != null && DollarFieldTypes[i].Contains(f.FieldType.Type));
                if (dollars == null) continue;

                var income = new IncomeControl { Margin = new Thickness(2) };
                income.Initialize(
                    dollars,
                    fields.FirstOrDefault(f => f.FieldType != null && CentFieldTypes[i].Contains(f.FieldType.Type)),
                    fields.FirstOrDefault(f => f.FieldType != null && FrequencyFieldTypes[i].Contains(f.FieldType.Type)),
                    true);
                income.DataChanged += (s, e) => FireDataChanged();
                // The income control's own field and zone are passed on unchanged.
                income.InputEntered += (s, e) => RaiseInputEntered(e.Field, e.Zone);
                _incomes.Add(i, income);
                wpFields.Children.Add(income);
            }
        }

        private void LoadValues()
        {
            _suppressChanged = true;

            SetText(Slots.FirstName, _individual.FirstName);
            SetText(Slots.LastName, _individual.LastName);
            SetDate(Slots.BirthDate, _individual.BirthDate);
            SetText(Slots.StudentNumber, _individual.StudentNumber);
            SetText(Slots.Grade, _individual.Grade);
            SetText(Slots.SchoolID, _individual.SchoolID);
            SetText(Slots.BenefitNumber, _individual.BenefitNumber);
            SetChecked(Slots.Foster, _individual.IsFoster);
            SetChecked(Slots.Homeless, _individual.IsHomeless);
            SetChecked(Slots.Migrant, _individual.IsMigrant);
            SetChecked(Slots.Runaway, _individual.IsRunaway);
            SetChecked(Slots.HeadStart, _individual.IsHeadStart);
            SetChecked(Slots.NoIncome, _individual.NoIncome);
            // A null or true IsMarkedAsStudent checks IsStudent; only false checks IsNotStudent.
            SetChecked(Slots.IsStudent, _individual.IsMarkedAsStudent != false);
            SetChecked(Slots.IsNotStudent, _individual.IsMarkedAsStudent == false);

            var incomes = _individual.Incomes ?? new ObservableCollection<Income>();
            foreach (var kvp in _incomes)
            {
                kvp.Value.Clear();
                // An income is matched to a control by its dollars field ID, and failing that by
                // position. For example, the control with key 2 and no ID match gets incomes[2]
                // when there are at least three incomes, and null otherwise.
                var income = incomes.FirstOrDefault(i => i != null && i.DollarsFieldID == kvp.Value.DollarFieldID);
                if (income == null && kvp.Key < incomes.Count)
                    income = incomes[kvp.Key];
                kvp.Value.Load(income);
            }

            // Also re-enables the inputs when the loaded individual is not deleted.
            ShowDeleted();
            _suppressChanged = false;
        }

        /// <summary>Writes the values entered into the individual.</summary>
        private void Save(Individual individual)
        {
            // Only slots with an input are written, so properties whose fields are not on the form
            // keep the values the individual already had.
            if (_inputs.ContainsKey(Slots.FirstName)) individual.FirstName = TextOf(Slots.FirstName);
            if (_inputs.ContainsKey(Slots.LastName)) individual.LastName = TextOf(Slots.LastName);
            if (_inputs.ContainsKey(Slots.BirthDate)) individual.BirthDate = DateOf(Slots.BirthDate);
            if (_inputs.ContainsKey(Slots.StudentNumber)) individual.StudentNumber = TextOf(Slots.StudentNumber);
            if (_inputs.ContainsKey(Slots.Grade)) individual.Grade = TextOf(Slots.Grade);
            if (_inputs.ContainsKey(Slots.SchoolID)) individual.SchoolID = TextOf(Slots.SchoolID);
            if (_inputs.ContainsKey(Slots.BenefitNumber)) individual.BenefitNumber = TextOf(Slots.BenefitNumber);
            if (_inputs.ContainsKey(Slots.Foster)) individual.IsFoster = IsChecked(Slots.Foster);
            if (_inputs.ContainsKey(Slots.Homeless)) individual.IsHomeless = IsChecked(Slots.Homeless);
            if (_inputs.ContainsKey(Slots.Migrant)) individual.IsMigrant = IsChecked(Slots.Migrant);
            if (_inputs.ContainsKey(Slots.Runaway)) individual.IsRunaway = IsChecked(Slots.Runaway);
            if (_inputs.ContainsKey(Slots.HeadStart)) individual.IsHeadStart = IsChecked(Slots.HeadStart);
            if (_inputs.ContainsKey(Slots.NoIncome)) individual.NoIncome = IsChecked(Slots.NoIncome);
            if (_inputs.ContainsKey(Slots.IsStudent)) individual.IsMarkedAsStudent = IsChecked(Slots.IsStudent);
            // With both boxes present this line wins: both unchecked gives true, and IsNotStudent
            // checked gives false whatever IsStudent says.
            if (_inputs.ContainsKey(Slots.IsNotStudent)) individual.IsMarkedAsStudent = !IsChecked(Slots.IsNotStudent);
            // Incomes are replaced as a whole, in income order, by what the controls hold; with no
            // income controls, the individual's incomes are left alone.
            if (_incomes.Count > 0)
                individual.Incomes = new ObservableCollection<Income>(_incomes.Values.Select(c => c.Income));
        }

        public void ClearControls()
        {
            _suppressChanged = true;
            // Any input that is not a check box is cleared through the TextBox cast, the date box
            // included.
            _inputs.Values.ToList().ForEach(c =>
            {
                if (c is CheckBox) ((CheckBox)c).IsChecked = false;
                else ((TextBox)c).Text = string.Empty;
            });
            _incomes.Values.ToList().ForEach(c => c.Clear());
            chkApproved.IsChecked = false;
            _suppressChanged = false;
            // An open lookup is closed along with the rest.
            CloseTAFL();
        }
        #endregion

        #region Commands
        public void MarkAsNotAStudent()
        {
            // Set on the held individual directly, so it holds even when the form has neither
            // student check box.
            _individual.IsMarkedAsStudent = false;
            SetChecked(Slots.IsStudent, false);
            SetChecked(Slots.IsNotStudent, true);
            FireDataChanged();
        }

        /// <summary>Deletes the individual: one the user added goes away (RemoveControl), one on the image stays struck out.</summary>
        public void DeleteIndividual()
        {
            _individual.IsDeleted = true;

            // A manually added individual with no RemoveControl handler is struck out, like one
            // from the image.
            if (_individual.WasManuallyAdded && RemoveControl != null)
                RemoveControl(_individual, EventArgs.Empty);
            else
                ShowDeleted();
        }

        private void ShowDeleted()
        {
            // Works both ways: an individual that is not deleted gets its inputs and buttons back
            // at full opacity.
            wpFields.IsEnabled = !_individual.IsDeleted;
            btnTransfer.IsEnabled = btnDelete.IsEnabled = !_individual.IsDeleted;
            wpFields.Opacity = _individual.IsDeleted ? 0.5 : 1;
        }

        public void FocusControl(Field field, Zone zone)
        {
            // Without a FieldType, the type is taken from FieldTypeID.
            var type = field.FieldType == null ? (FieldTypes)field.FieldTypeID : field.FieldType.Type;
            var dollarIndex = Array.FindIndex(DollarFieldTypes, t => t.Contains(type));
            var centIndex = Array.FindIndex(CentFieldTypes, t => t.Contains(type));
            var frequencyIndex = Array.FindIndex(FrequencyFieldTypes, t => t.Contains(type));
            IncomeControl income;

            // FindIndex gives -1 for types not in an array, so the maximum is the income index of
            // whichever array matched, or -1 for other fields, which is never a key. For example,
            // Income2Cents gives -1, 1 and -1, so the second income's cents box gets focus.
            if (_incomes.TryGetValue(Math.Max(dollarIndex, Math.Max(centIndex, frequencyIndex)), out income))
            {
                // A frequency field without a zone falls through to the dollars box; a frequency
                // type not listed focuses Monthly.
                if (frequencyIndex >= 0 && zone != null)
                {
                    switch (zone.FrequencyType)
                    {
                        case FrequencyTypes.Weekly: income.rbWeekly.Focus(); break;
                        case FrequencyTypes.EveryOtherWeek: income.rbEveryOtherWeek.Focus(); break;
                        case FrequencyTypes.TwicePerMonth: income.rbTwiceAMonth.Focus(); break;
                        case FrequencyTypes.Anually: income.rbAnually.Focus(); break;
                        default: income.rbMonthly.Focus(); break;
                    }
                }
                else if (centIndex >= 0)
                    income.txtCents.Focus();
                else
                    income.txtDollars.Focus();
                return;
            }

            // When no input has the field's ID, FirstOrDefault yields a default pair with a null
            // key, and nothing is focused.
            var input = _inputFields.FirstOrDefault(kvp => kvp.Value.ID == field.ID).Key;
            if (input != null)
                input.Focus();
        }

        public void ChangeValidityIndicator()
        {
            var brokenRules = Fields.Where(f => f.BrokenRules != null).SelectMany(f => f.BrokenRules).ToList();
            // Error and Issue share the error icon, and both icons can show at once.
            imgError.Visibility = brokenRules.Exists(br => br.Severity == Severities.Error || br.Severity == Severities.Issue) ? Visibility.Visible : Visibility.Collapsed;
            imgWarning.Visibility = brokenRules.Exists(br => br.Severity == Severities.Warning) ? Visibility.Visible : Visibility.Collapsed;
            // Any broken rule, whatever its severity, hides the OK icon.
            imgOK.Visibility = brokenRules.Count > 0 ? Visibility.Collapsed : Visibility.Visible;
        }
        #endregion

        #region Student lookup (TAFL)
        /// <summary>The student lookup records that match a student: by student number, else by name and birth date (MM/dd/yy).</summary>
        public static List<StudentLookupRecord> FilterLookup(string studentNumber, string birthDate, string lastName, string firstName)
        {
            // A missing lookup list counts as empty.
            var lookup = Statics.StudentLookup ?? new List<StudentLookupRecord>();

            // A student-number match, exact apart from case, decides alone; names are used only
            // when it finds nothing.
            if (!string.IsNullOrEmpty(studentNumber))
            {
                var byNumber = lookup.Where(r => string.Equals(r.SN, studentNumber, StringComparison.OrdinalIgnoreCase)).ToList();
                if (byNumber.Count > 0) return byNumber;
            }

            // Without any name part nothing matches, even with a birth date.
            if (string.IsNullOrEmpty(lastName) && string.IsNullOrEmpty(firstName))
                return new List<StudentLookupRecord>();

            DateTime date;
            // Birth-date text that does not parse, such as an empty string, drops the date test;
            // parsing uses the current culture.
            var hasDate = DateTime.TryParse(birthDate, out date);

            // Empty name parts pass, and the others are compared trimmed and case-blind. For
            // example, last name "ABC" with no first name and no date matches every record whose
            // LN trims to "abc" in any case.
            return lookup.Where(r =>
                (string.IsNullOrEmpty(lastName) || string.Equals((r.LN ?? string.Empty).Trim(), lastName.Trim(), StringComparison.OrdinalIgnoreCase)) &&
                (string.IsNullOrEmpty(firstName) || string.Equals((r.FN ?? string.Empty).Trim(), firstName.Trim(), StringComparison.OrdinalIgnoreCase)) &&
                (!hasDate || SameDate(r.BD, date)))
                .ToList();
        }

        private static bool SameDate(string value, DateTime date)
        {
            DateTime other;
            // Records whose birth date does not parse never match; only the calendar day is
            // compared.
            return DateTime.TryParse(value, out other) && other.Date == date.Date;
        }

        public void OpenTAFL()
        {
            var birthDate = DateOf(Slots.BirthDate);
            // The entered date goes in as MM/dd/yy text and is parsed again in FilterLookup; a
            // date box that doesn't parse sends an empty string.
            dgLookup.ItemsSource = FilterLookup(TextOf(Slots.StudentNumber), birthDate.HasValue ? birthDate.Value.ToString("MM/dd/yy") : string.Empty, TextOf(Slots.LastName), TextOf(Slots.FirstName));
            bdrLookup.Visibility = Visibility.Visible;
        }

        public void CloseTAFL()
        {
            bdrLookup.Visibility = Visibility.Collapsed;
            // The grid is emptied as well, so the next open starts from a fresh search.
            dgLookup.ItemsSource = null;
        }

        private void SelectLookupRecord()
        {
            var record = dgLookup.SelectedItem as StudentLookupRecord;
            if (record == null) return;

            // Each value lands only where the form has an input; a birth date that doesn't parse
            // clears the date box.
            SetText(Slots.StudentNumber, record.SN);
            SetText(Slots.FirstName, record.FN);
            SetText(Slots.LastName, record.LN);
            DateTime birthDate;
            SetDate(Slots.BirthDate, DateTime.TryParse(record.BD, out birthDate) ? birthDate : (DateTime?)null);
            if (_individual != null)
                _individual.MatchCount = 1;

            CloseTAFL();
            // Raised once more after closing, even when no input text changed.
            FireDataChanged();
        }

        private void dgLookup_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            SelectLookupRecord();
        }

        private void dgLookup_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                SelectLookupRecord();
                // Handled stops KeyDown from seeing this Return, which, with the lookup now
                // closed, would otherwise add or confirm the individual.
                e.Handled = true;
            }
            else if (e.Key == Key.Escape)
            {
                CloseTAFL();
                e.Handled = true;
            }
        }
        #endregion

        #region Inputs
        private string TextOf(Slots slot)
        {
            Control input;
            // The text is trimmed, and a slot without an input reads as empty.
            return _inputs.TryGetValue(slot, out input) ? ((TextBox)input).Text.Trim() : string.Empty;
        }

        private DateTime? DateOf(Slots slot)
        {
            DateTime date;
            // Any text that does not parse, an empty box included, gives null.
            return DateTime.TryParse(TextOf(slot), out date) ? date : (DateTime?)null;
        }

        private bool IsChecked(Slots slot)
        {
            Control input;
            // A missing input or an indeterminate box counts as unchecked.
            return _inputs.TryGetValue(slot, out input) && ((CheckBox)input).IsChecked == true;
        }

        private void SetText(Slots slot, string value)
        {
            Control input;
            // Null is written as an empty string; a slot without an input is ignored.
            if (_inputs.TryGetValue(slot, out input))
                ((TextBox)input).Text = value ?? string.Empty;
        }

        private void SetDate(Slots slot, DateTime? value)
        {
            SetText(slot, value.HasValue ? value.Value.ToString("MM/dd/yyyy") : string.Empty);
        }

        private void SetChecked(Slots slot, bool value)
        {
            Control input;
            if (_inputs.TryGetValue(slot, out input))
                ((CheckBox)input).IsChecked = value;
        }

        private static Individual Copy(Individual individual)
        {
            // Makes a deep copy by a DataContract round trip, so changes to the copy never reach
            // the original.
            var serializer = new DataContractSerializer(typeof(Individual));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, individual);
                stream.Position = 0;
                return (Individual)serializer.ReadObject(stream);
            }
        }
        #endregion

        #region Events
        private void FireDataChanged()
        {
            if (_suppressChanged) return;

            if (DataChanged != null)
                DataChanged(this, EventArgs.Empty);
        }

        private void RaiseInputEntered(Field field, Zone zone)
        {
            if (InputEntered != null)
                InputEntered(this, new InputEnteredEventArgs(field, zone));
        }

        private void UserControl_GotFocus(object sender, RoutedEventArgs e)
        {
            // the editor itself was focused: hand the focus on to its first input
            if (e.OriginalSource != this) return;

            // The candidates are the slot inputs followed by each income's dollars box; the first
            // one that is enabled and visible gets focus.
            var first = _inputs.Values.Cast<UIElement>().Concat(_incomes.Values.Select(c => (UIElement)c.txtDollars)).FirstOrDefault(c => c.IsEnabled && c.IsVisible);
            if (first != null)
                first.Focus();
        }

        private void UserControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is left to the lookup grid while the lookup is open.
            if (e.Key != Key.Return || bdrLookup.Visibility == Visibility.Visible) return;

            // A loaded missing ID takes precedence over adding an individual.
            if (_missingID != null)
            {
                if (MissingIDConfirmed != null)
                    MissingIDConfirmed(this, EventArgs.Empty);
            }
            else if (UserAddedIndividual != null)
                UserAddedIndividual(this, EventArgs.Empty);

            e.Handled = true;
        }

        private void chkApproved_Checked(object sender, RoutedEventArgs e)
        {
            FireDataChanged();
        }

        private void btnTransfer_Click(object sender, RoutedEventArgs e)
        {
            if (TransferRequested != null)
                TransferRequested(this, EventArgs.Empty);
        }

        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            if (UserWantsANewIndividual != null)
                UserWantsANewIndividual(this, EventArgs.Empty);
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            DeleteIndividual();
            // DataChanged is raised even when the control was removed.
            FireDataChanged();
        }
        #endregion
    }
}
