/*
 * A WPF user control for entering one income amount as whole dollars, two-digit cents and a pay
 * frequency chosen from a panel of check boxes. Initialize binds the control to up to three
 * service fields and must run before the other members; it decides which parts are shown or
 * enabled, and those fields are then read by Income, DollarFieldID and the focus helpers. Load
 * fills the inputs from a service Income object, and the Income property builds a new one from
 * what is typed and checked. Text edits, lost focus and frequency changes raise DataChanged, while
 * focus and hover raise InputEntered with the field and zone involved.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Proxy_X;



namespace Common.Controls
{
    public partial class IncomeControl : UserControl
    {
        /// <summary>
        /// Raised after any edit to the dollar or cent text, when either box loses focus, and after
        /// a frequency box changes.
        /// </summary>
        public event EventHandler DataChanged;
        /// <summary>
        /// Reports which field, and for frequencies which zone, the user is on, either from
        /// keyboard focus or from hovering a frequency box.
        /// </summary>
        public event EventHandler<InputEnteredEventArgs> InputEntered;

        /// <summary>
        /// Write-only: shows or collapses the title label; Initialize sets it from its showHeader
        /// argument.
        /// </summary>
        public bool ShowHeader { set { lblTitle.Visibility = value ? Visibility.Visible : Visibility.Collapsed; } }
        /// <summary>
        /// Zero until Initialize has been given a non-null dollar field.
        /// </summary>
        public int DollarFieldID { get { return _dollarField == null ? 0 : _dollarField.ID; } }

        /// <summary>
        /// Set by Initialize; Income reads its FieldType and ID, so Income needs Initialize to have
        /// run with a dollar field.
        /// </summary>
        private Proxy_X.MealApplicationService.Field _dollarField = null;
        private Proxy_X.MealApplicationService.Field _centField = null;
        private Proxy_X.MealApplicationService.Field _frequencyField = null;

        /// <summary>
        /// Initialize must still be called before the control holds a field.
        /// </summary>
        public IncomeControl()
        {
            InitializeComponent();
        }

        public void Initialize(Proxy_X.MealApplicationService.Field dollars, Proxy_X.MealApplicationService.Field cents, Proxy_X.MealApplicationService.Field frequency, bool showHeader)
        {
            // Without a dollar field the whole control is collapsed and the stored fields are left
            // as they were, so Income will then return null.
            if (dollars == null)
            {
                this.Visibility = Visibility.Collapsed;
                return;
            }

            this.Visibility = Visibility.Visible;

            ShowHeader = showHeader;
            _dollarField = dollars;
            _centField = cents;
            _frequencyField = frequency;

            lblTitle.Text = dollars.Name;
            ToolTipService.SetToolTip(lblTitle, new TextBlock { Text = dollars.Name });

            // With no cent field the cents box stays visible but cannot be edited, and Load will
            // not write into it.
            if (cents == null)
                txtCents.IsEnabled = false;

            // With no frequency field the panel is hidden; the Frequency getter then reports
            // Monthly whatever the boxes hold.
            if (frequency == null)
            {
                spFrequencies.Visibility = System.Windows.Visibility.Collapsed;
                rbWeekly.Visibility = System.Windows.Visibility.Collapsed;
                rbEveryOtherWeek.Visibility = System.Windows.Visibility.Collapsed;
                rbMonthly.Visibility = System.Windows.Visibility.Collapsed;
                rbTwiceAMonth.Visibility = System.Windows.Visibility.Collapsed;
                rbAnually.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                // A box is enabled only if the frequency field has at least one zone of that type.
                rbWeekly.IsEnabled = frequency.Zones.Count(z => z.FrequencyType == Proxy_X.MealApplicationService.FrequencyTypes.Weekly) > 0;
                rbEveryOtherWeek.IsEnabled = frequency.Zones.Count(z => z.FrequencyType == Proxy_X.MealApplicationService.FrequencyTypes.EveryOtherWeek) > 0;
                rbMonthly.IsEnabled = frequency.Zones.Count(z => z.FrequencyType == Proxy_X.MealApplicationService.FrequencyTypes.Monthly) > 0;
                rbTwiceAMonth.IsEnabled = frequency.Zones.Count(z => z.FrequencyType == Proxy_X.MealApplicationService.FrequencyTypes.TwicePerMonth) > 0;
                rbAnually.IsEnabled = frequency.Zones.Count(z => z.FrequencyType == Proxy_X.MealApplicationService.FrequencyTypes.Anually) > 0;

                // Each box's Tag holds the matching zone, or null if there is none;
                // SingleOrDefault throws if two zones share a frequency type.
                rbWeekly.Tag = frequency.Zones.SingleOrDefault(z => z.FrequencyType == Proxy_X.MealApplicationService.FrequencyTypes.Weekly);
                rbEveryOtherWeek.Tag = frequency.Zones.SingleOrDefault(z => z.FrequencyType == Proxy_X.MealApplicationService.FrequencyTypes.EveryOtherWeek);
                rbMonthly.Tag = frequency.Zones.SingleOrDefault(z => z.FrequencyType == Proxy_X.MealApplicationService.FrequencyTypes.Monthly);
                rbTwiceAMonth.Tag = frequency.Zones.SingleOrDefault(z => z.FrequencyType == Proxy_X.MealApplicationService.FrequencyTypes.TwicePerMonth);
                rbAnually.Tag = frequency.Zones.SingleOrDefault(z => z.FrequencyType == Proxy_X.MealApplicationService.FrequencyTypes.Anually);
            }
        }

        public Proxy_X.MealApplicationService.Field SelectedField
        {
            get
            {
                // Decided from global keyboard focus: the dollar or cent box maps to its field,
                // and any focused CheckBox maps to the frequency field.
                IInputElement e = Keyboard.FocusedElement;
                if (e == txtDollars)
                    return _dollarField;
                else if (e == txtCents)
                    return _centField;
                else if (e is CheckBox)
                    return _frequencyField;
                else
                    return null;
            }
        }

        public Proxy_X.MealApplicationService.Zone SelectedZone
        {
            get
            {
                IInputElement e = Keyboard.FocusedElement;
                // The zone is the one Initialize stored in the focused box's Tag.
                if (e is CheckBox)
                    return (e as CheckBox).Tag as Proxy_X.MealApplicationService.Zone;
                else
                    return null;
            }
        }

        public void Load(Proxy_X.MealApplicationService.Income income)
        {
            // A null income leaves the inputs unchanged.
            if (income == null)
                return;

            // Dollars is nullable, so a missing amount becomes an empty string.
            txtDollars.Text = income.Dollars.ToString();

            // Cents are written only when a cent field exists and a value is present, padded to
            // two digits, so 5 shows as "05"; otherwise the cents text is left untouched.
            if (txtCents.IsEnabled)
            {
                int cent = 0;
                if (income.Cents.HasValue)
                {
                    cent = income.Cents.Value;
                    txtCents.Text = cent.ToString("D2");
                }
            }

            // The setter only checks the box for this frequency and leaves the other boxes as they
            // are.
            Frequency = income.FrequencyType;
        }

        /// <summary>
        /// Returns null for text that is not a valid Int32, so bad input yields a null amount
        /// rather than an exception.
        /// </summary>
        private static int? ParseNumber(string text)
        {
            int value;
            return Int32.TryParse(text, out value) ? value : (int?)null;
        }

        public Proxy_X.MealApplicationService.Income Income
        {
            get
            {
                // A collapsed control, for example one given no dollar field, yields null.
                if (Visibility != System.Windows.Visibility.Collapsed)
                {
                    string dollarString = txtDollars.Text.Trim();
                    string centString = txtCents.Text.Trim();

                    // Cents text is right-padded to two digits, so "5" gives 50 and an empty cents
                    // box with dollars "12" gives 0; with both boxes empty both amounts are null.
                    return new Proxy_X.MealApplicationService.Income
                    {
                        Dollars = !String.IsNullOrEmpty(dollarString) ? ParseNumber(dollarString) : (int?)null,
                        Cents = !String.IsNullOrEmpty(centString) || !String.IsNullOrEmpty(dollarString) ? ParseNumber(centString.PadRight(2, '0')) : (int?)null,
                        FrequencyType = this.Frequency,
                        IncomeFieldType = _dollarField.FieldType.Type,
                        DollarsFieldID = _dollarField.ID,
                        FrequencyFieldID = _frequencyField == null ? 0 : _frequencyField.ID,
                    };
                }
                return null;
            }
        }

        private Proxy_X.MealApplicationService.FrequencyTypes Frequency
        {
            get
            {
                // The order of checks matters only if several boxes are checked at once;
                // rb_Checked keeps at most one checked, and none checked gives OnDemand.
                if (spFrequencies.Visibility == System.Windows.Visibility.Collapsed)
                    return Proxy_X.MealApplicationService.FrequencyTypes.Monthly;
                else if (rbWeekly.IsChecked.Value)
                    return Proxy_X.MealApplicationService.FrequencyTypes.Weekly;
                else if (rbTwiceAMonth.IsChecked.Value)
                    return Proxy_X.MealApplicationService.FrequencyTypes.TwicePerMonth;
                else if (rbAnually.IsChecked.Value)
                    return Proxy_X.MealApplicationService.FrequencyTypes.Anually;
                else if (rbEveryOtherWeek.IsChecked.Value)
                    return Proxy_X.MealApplicationService.FrequencyTypes.EveryOtherWeek;
                else if (rbMonthly.IsChecked.Value)
                    return Proxy_X.MealApplicationService.FrequencyTypes.Monthly;
                else
                    return Proxy_X.MealApplicationService.FrequencyTypes.OnDemand;
            }
            set
            {
                switch (value)
                {
                    case Proxy_X.MealApplicationService.FrequencyTypes.Weekly: rbWeekly.IsChecked = true; break;
                    case Proxy_X.MealApplicationService.FrequencyTypes.EveryOtherWeek: rbEveryOtherWeek.IsChecked = true; break;
                    case Proxy_X.MealApplicationService.FrequencyTypes.Monthly: rbMonthly.IsChecked = true; break;
                    case Proxy_X.MealApplicationService.FrequencyTypes.TwicePerMonth: rbTwiceAMonth.IsChecked = true; break;
                    case Proxy_X.MealApplicationService.FrequencyTypes.Anually: rbAnually.IsChecked = true; break;
                    // OnDemand checks nothing and, as with any value, does not clear a box already
                    // checked.
                    case Proxy_X.MealApplicationService.FrequencyTypes.OnDemand: break;
                }
            }
        }

        private void rb_Checked(object sender, RoutedEventArgs e)
        {
            // Makes the boxes behave like a radio group. Every child of the panel must be a
            // CheckBox or the cast throws. The Unchecked handler is removed around each uncheck so
            // clearing the other boxes does not call back into this method, then added again.
            spFrequencies.Children.Cast<CheckBox>().ToList().ForEach(chk =>
                {
                    chk.Unchecked -= new RoutedEventHandler(rb_Checked);
                    if (chk != (sender as CheckBox))
                        chk.IsChecked = false;
                    chk.Unchecked += new RoutedEventHandler(rb_Checked);
                });
            FireDataChanged();
        }

        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            // The keypad decimal key in the dollar box jumps to the cents box, and marking it
            // handled keeps the point out of the dollar text.
            if (e.Key == Key.Decimal && sender == txtDollars)
            {
                txtCents.Focus();
                e.Handled = true;
            }
            // Shift with 0 in the cents box fills it with "00" and swallows the key.
            if (Keyboard.Modifiers == ModifierKeys.Shift)
            {
                if ((e.Key == Key.D0 || e.Key == Key.NumPad0) && sender == txtCents)
                {
                    txtCents.Text = "00";
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Selecting everything on focus lets typing replace the old value.
        /// </summary>
        private void txt_GotFocus(object sender, RoutedEventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        /// <summary>
        /// Clears the boxes without touching which parts Initialize showed or enabled.
        /// </summary>
        public void Clear()
        {
            txtDollars.Text = string.Empty;
            txtCents.Text = string.Empty;
            rbAnually.IsChecked = false;
            rbEveryOtherWeek.IsChecked = false;
            rbMonthly.IsChecked = false;
            rbTwiceAMonth.IsChecked = false;
            rbWeekly.IsChecked = false;
        }

        public void FocusControl(Proxy_X.MealApplicationService.Field field, Proxy_X.MealApplicationService.Zone zone)
        {
            // Field types are grouped into dollar, cent and frequency sets; a type in none of them
            // leaves focus where it is.
            if (field.FieldType.Type == Proxy_X.MealApplicationService.FieldTypes.Applicant_YearlyWages
                || field.FieldType.Type == Proxy_X.MealApplicationService.FieldTypes.Household_YearlyWages
                || field.FieldType.Type == Proxy_X.MealApplicationService.FieldTypes.Applicant_OtherIncome
                || field.FieldType.Type == Proxy_X.MealApplicationService.FieldTypes.Household_OtherIncome
                || field.FieldType.Type == Proxy_X.MealApplicationService.FieldTypes.EstimatedIncomeHeader
                )
                txtDollars.Focus();
            else if (field.FieldType.Type == Proxy_X.MealApplicationService.FieldTypes.Applicant_YearlyWagesCents
                || field.FieldType.Type == Proxy_X.MealApplicationService.FieldTypes.Household_YearlyWagesCents
                || field.FieldType.Type == Proxy_X.MealApplicationService.FieldTypes.Applicant_OtherIncomeCents
                || field.FieldType.Type == Proxy_X.MealApplicationService.FieldTypes.Household_OtherIncomeCents
                || field.FieldType.Type == Proxy_X.MealApplicationService.FieldTypes.EstimatedIncomeCents
                )
                txtCents.Focus();
            else if (field.FieldType.Type == Proxy_X.MealApplicationService.FieldTypes.Applicant_YearlyWagesFrequency
                || field.FieldType.Type == Proxy_X.MealApplicationService.FieldTypes.Household_YearlyWagesFrequency
                || field.FieldType.Type == Proxy_X.MealApplicationService.FieldTypes.Applicant_OtherIncomeFrequency
                || field.FieldType.Type == Proxy_X.MealApplicationService.FieldTypes.Household_OtherIncomeFrequency
                || field.FieldType.Type == Proxy_X.MealApplicationService.FieldTypes.EstimatedIncomeFrequency
                )
            {
                // For frequency fields the zone picks the box, so zone must not be null here.
                switch (zone.FrequencyType)
                {
                    case Proxy_X.MealApplicationService.FrequencyTypes.Weekly: rbWeekly.Focus(); break;
                    case Proxy_X.MealApplicationService.FrequencyTypes.EveryOtherWeek: rbEveryOtherWeek.Focus(); break;
                    case Proxy_X.MealApplicationService.FrequencyTypes.Monthly: rbMonthly.Focus(); break;
                    case Proxy_X.MealApplicationService.FrequencyTypes.TwicePerMonth: rbTwiceAMonth.Focus(); break;
                    case Proxy_X.MealApplicationService.FrequencyTypes.Anually: rbAnually.Focus(); break;
                    case Proxy_X.MealApplicationService.FrequencyTypes.OnDemand: break;
                }
            }
        }

        /// <summary>
        /// Does nothing when there are no subscribers.
        /// </summary>
        private void FireDataChanged()
        {
            if (DataChanged != null)
                DataChanged(this, EventArgs.Empty);
        }

        private void txt_TextChanged(object sender, TextChangedEventArgs e)
        {
            FireDataChanged();
        }

        private void txt_LostFocus(object sender, RoutedEventArgs e)
        {
            FireDataChanged();
        }

        /// <summary>
        /// GotFocus bubbles up from the child controls, so this runs whenever any input inside
        /// gains focus and reports it through SelectedField and SelectedZone.
        /// </summary>
        private void UserControl_GotFocus(object sender, RoutedEventArgs e)
        {
            if (InputEntered != null)
                InputEntered(this, new InputEnteredEventArgs(SelectedField, SelectedZone));
        }

        private void chk_MouseEnter(object sender, MouseEventArgs e)
        {
            if (!(sender is CheckBox))
                return;

            CheckBox chk = sender as CheckBox;

            // The zone comes from the hovered box, but the field still comes from keyboard focus,
            // so it may be null or belong to another input.
            if (InputEntered != null)
                InputEntered(this, new InputEnteredEventArgs(SelectedField, chk.Tag as Proxy_X.MealApplicationService.Zone));
        }

        private void rbAnually_GotFocus(object sender, RoutedEventArgs e)
        {
        }
    }
}
