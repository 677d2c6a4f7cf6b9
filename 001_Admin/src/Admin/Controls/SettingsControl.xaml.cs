/*
 * Builds one editor control for a stored setting, chosen by its ControlType text, and later reads
 * the edited value back into that setting as a string. The constructor that takes a setting keeps
 * it and waits for Loaded, which sets the data context, clears the panel and calls CreateControls.
 * That method calls one of the Create methods, and each one fills its control from the stored
 * Value or Options text and shows a warning dialog when that text is missing or malformed. The
 * Setting getter inspects the first control in the panel and writes its state back into Value, so
 * it only reflects edits after the controls have been built.
 */
using Proxy_X.MealApplicationService;
using Common.Controls;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Admin.Controls
{
    public partial class SettingsControl : UserControl
    {
        private Setting _setting;

        public SettingsControl()
        {
            InitializeComponent();

            // In the designer a sample setting fills the control so the layout has content;
            // outside design mode this constructor leaves the setting unset and adds no control.
            if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(this))
            {
                Setting = new Setting()
                {
                    Name = "Design Mode",
                    Value = "Value",
                    ControlType = "TextBox",
                    Description = "Description here."
                };
                this.DataContext = _setting;

                CreateControls();
            }
        }

        public SettingsControl(Setting setting)
        {
            InitializeComponent();

            // A null setting returns before Loaded is hooked, so no editor control is ever added.
            if (setting == null)
                return;

            _setting = setting;

            // Controls are built on Loaded rather than here, and the handler clears the panel
            // first, so a repeated Loaded does not add a second editor.
            this.Loaded += new RoutedEventHandler(SettingsControl_Loaded);
        }

        public CheckBox CreateCheckBox()
        {
            var cb = new CheckBox();
            cb.Width = 300;

            // The description becomes the check box's own content, so the separate description
            // text is blanked.
            tbDescription.Text = string.Empty;

            if (!string.IsNullOrEmpty(_setting.Value))
            {
                // The match ignores case, so the "True" or "False" text written by the Setting
                // getter reads back correctly; any other text leaves IsChecked at its default.
                switch (_setting.Value.ToLower())
                {
                    case ("true"):
                        cb.IsChecked = true;
                        break;
                    case ("false"):
                        cb.IsChecked = false;
                        break;
                }
            }
            else
            {
                CustomDialog.Show(
                    "There is no Setting Value in data base for " + _setting.Name + ". Setting value to false.",
                    CustomDialog.Icons.Warning);

                cb.IsChecked = false;
            }

            cb.Content = _setting.Description;

            return cb;
        }

        public TextBox CreateTextBox()
        {
            var textBox = new TextBox();
            textBox.Width = 300;

            if (!string.IsNullOrEmpty(_setting.Value))
                textBox.Text = _setting.Value;
            else
            {
                CustomDialog.Show(
                    "There is no Setting Value in data base for " + _setting.Name + ". Setting value to string.empty.",
                    CustomDialog.Icons.Warning);

                textBox.Text = string.Empty;
            }

            return textBox;
        }

        public DatePicker CreateDatePicker()
        {
            var datePicker = new DatePicker() { Width = 150, HorizontalAlignment = HorizontalAlignment.Left };

            try
            {
                // DateTime.Parse throws on null or unparseable text, and every such exception
                // lands in the catch, which falls back to today's date with a warning.
                var settingDate = DateTime.Parse(_setting.Value, System.Globalization.CultureInfo.InvariantCulture);
                // Rebuilding from year, month and day drops any time-of-day part of the stored
                // value.
                datePicker.SelectedDate = new DateTime(settingDate.Date.Year, settingDate.Date.Month, settingDate.Date.Day);
                return datePicker;
            }
            catch
            {
                CustomDialog.Show(
                    "Setting Value contains a bad date in data base for " + _setting.Name + ". Setting value to datetime.now.",
                    CustomDialog.Icons.Warning);

                datePicker.SelectedDate = new DateTime(
                    DateTime.Now.Year, 
                    DateTime.Now.Month, 
                    DateTime.Now.Day);

                return datePicker;
            }
        }

        /// <summary>
        /// Parses the text as a whole number and returns 0 when that fails, so "12" gives 12 while
        /// "12.5" or "abc" gives 0.
        /// </summary>
        private double TryParseDouble(string value)
        {
            int numericUpDownValue;
            var result = Int32.TryParse(value, out numericUpDownValue);

            return result ? numericUpDownValue : 0;
        }

        public MahApps.Metro.Controls.NumericUpDown CreateNumericUpDown()
        {
            var numericUpDown = new MahApps.Metro.Controls.NumericUpDown() { Width = 150, HorizontalAlignment = HorizontalAlignment.Left };

            if (!string.IsNullOrEmpty(_setting.Options))
            {
                // Options hold "min|max", so "1|10" sets Minimum 1 and Maximum 10, while "5" or
                // "1|5|10" does not split into exactly two parts and sets both limits to 0.
                var options = _setting.Options.Split('|');

                if (options.Length == 2)
                {
                    numericUpDown.Minimum = TryParseDouble(options[0]);
                    numericUpDown.Maximum = TryParseDouble(options[1]);
                }
                else
                {
                    CustomDialog.Show(
                    "Incorrect Min Max options contained in data base for " + _setting.Name + ". Setting control to 0.",
                    CustomDialog.Icons.Warning);

                    numericUpDown.Minimum = 0;
                    numericUpDown.Maximum = 0;
                }

                // Value is only read when Options are present; empty Options skip this and leave
                // the control's own default value.
                if (!string.IsNullOrEmpty(_setting.Value))
                {
                    numericUpDown.Value = TryParseDouble(_setting.Value);
                }
                else
                {
                    CustomDialog.Show(
                        "There is no Setting Value in data base for " + _setting.Name + ". Setting NumericUpDown control to 0.",
                        CustomDialog.Icons.Warning);

                    numericUpDown.Value = 0;
                }
            }
            else
            {
                CustomDialog.Show(
                    "There are no options contained in data base for " + _setting.Name + ". No min or max values for control.",
                    CustomDialog.Icons.Warning);
            }

            return numericUpDown;
        }

        public ComboBox CreateComboBox()
        {
            var comboBox = new ComboBox() { Width = 200, HorizontalAlignment = HorizontalAlignment.Left };

            if (!string.IsNullOrEmpty(_setting.Options))
            {
                // Each '|'-separated part becomes one string item, so "Small|Large" gives two
                // items, and the stored Value then selects the matching item.
                var options = _setting.Options.Split('|');

                options.ToList().ForEach(s => comboBox.Items.Add(s));

                if (!string.IsNullOrEmpty(_setting.Value))
                    comboBox.SelectedValue = _setting.Value;
                else
                    CustomDialog.Show(
                        "There is no Setting.Value in data base for " + _setting.Name + ". No item will be selected in ComboBox.",
                        CustomDialog.Icons.Warning);
            }
            else
                CustomDialog.Show(
                    "There are no options contained in data base for " + _setting.Name + ". No items will be in ComboBox.",
                    CustomDialog.Icons.Warning);

            return comboBox;
        }

        /// <summary>
        /// Reading this property converts the state of the first control in the panel back to text,
        /// stores it in Value and returns the same setting object. Select is lazy, so First
        /// converts only that one control; with no control in the panel, as for "Custom" or an
        /// unmatched ControlType, DefaultIfEmpty keeps the existing Value.
        /// </summary>
        public Setting Setting
        {
            get
            {
                //Parse the values based on controlType.
                _setting.Value = spControl.Children.OfType<Control>().Select(c =>
                {
                    var value = string.Empty;
                    if (c is ComboBox)
                    {
                        var selectedValue = (c as ComboBox).SelectedValue;
                        value = selectedValue != null ? selectedValue.ToString() : string.Empty;
                    }
                    else  if (c is TextBox)
                        value = (c as TextBox).Text;
                    else if (c is DatePicker)
                    {
                        var date = (c as DatePicker).SelectedDate;
                        // Dates are written as month-day-year with dashes, whatever format the
                        // stored text had.
                        value = date.HasValue ? date.Value.ToString("MM-dd-yyyy") : string.Empty;
                    }
                    else if (c is CheckBox)
                        value = (c as CheckBox).IsChecked.Value.ToString();
                    else if (c is MahApps.Metro.Controls.NumericUpDown)
                        value = ((int?)(c as MahApps.Metro.Controls.NumericUpDown).Value)?.ToString() ?? _setting.Value;
                    else
                        throw new Exception("Unknown control type encountered.");

                    return value;
                }).DefaultIfEmpty(_setting.Value).First<string>();

                return _setting;
            }
            set { _setting = value; }
        }

        private void SettingsControl_Loaded(object sender, RoutedEventArgs e)
        {
            DataContext = _setting;

            // Clearing first keeps a single editor in the panel, and the Setting getter reads only
            // the first child.
            spControl.Children.Clear();
            CreateControls();
        }

        public void CreateControls()
        {
            // The match is exact and case-sensitive; "Custom" and any unlisted type add nothing,
            // so the panel stays empty.
            switch (_setting.ControlType)
            {
                case "TextBox":
                    var control = CreateTextBox();
                    spControl.Children.Add(control);
                    break;

                case "CheckBox":
                    var checkBox = CreateCheckBox();
                    spControl.Children.Add(checkBox);
                    break;

                case "ComboBox":
                    var comboBox = CreateComboBox();
                    spControl.Children.Add(comboBox);
                    break;

                case "DatePicker":
                    var datePicker = CreateDatePicker();
                    spControl.Children.Add(datePicker);
                    break;

                case "NumericUpDown":
                    var numericUpDown = CreateNumericUpDown();
                    spControl.Children.Add(numericUpDown);
                    break;

                case "Custom":
                    //A completely custom control will need to be created and added to the container.
                    break;
            }
        }
    }
}
