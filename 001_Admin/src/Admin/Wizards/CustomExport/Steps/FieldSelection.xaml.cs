/*
 * One step of the custom export wizard, where the user picks the fields, the date range, the
 * delimiter and the field separator. Load fills one check box per available value, with the value
 * kept in its Tag. Save reads the checked boxes back and writes all choices to Wizard, checking
 * them first only when asked.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using Common.Controls;

namespace Admin.Wizards.CustomExport.Steps
{
    public partial class FieldSelection : UserControl, IStepBase
    {
        public event EventHandler ProgressStart;
        public event EventHandler ProgressEnd;

        public FieldSelection()
        {
            InitializeComponent();
        }

        public string Header
        {
            get { return "Field Selection"; }
        }

        public void Load()
        {
            // The check boxes are built only on the first load, so returning to this step keeps
            // the user's checks.
            if (spFields.Children.Count > 0)
                return;

            ExportValues.GetAvailableValues(Wizard.CustomBundle).ForEach(v => spFields.Children.Add(new CheckBox() { Content = v.Header, Tag = v, Margin = new System.Windows.Thickness(0, 2, 0, 2) }));
        }

        public bool Save(bool validate)
        {
            List<SelectedValue> selected = spFields.Children.Cast<CheckBox>().Where(c => c.IsChecked.Value).Select(c => c.Tag as SelectedValue).ToList();

            // With validate false the choices are stored without checks. With it, at least one
            // field is needed, plus both dates with the start not after the end; equal dates pass.
            if (validate)
            {
                if (selected.Count == 0)
                {
                    CustomDialog.Show("Please select at least one field to export.", CustomDialog.Icons.Warning, CustomDialog.Buttons.OK);
                    return false;
                }

                if (!dpStartDate.SelectedDate.HasValue || !dpEndDate.SelectedDate.HasValue || dpStartDate.SelectedDate > dpEndDate.SelectedDate)
                {
                    CustomDialog.Show("Please select a valid date range.", CustomDialog.Icons.Warning, CustomDialog.Buttons.OK);
                    return false;
                }
            }

            Wizard.SelectedValues = new ObservableCollection<SelectedValue>(selected);
            Wizard.StartDate = dpStartDate.SelectedDate;
            Wizard.EndDate = dpEndDate.SelectedDate;
            Wizard.Delimiter = txtDelimiter.Text;
            Wizard.FieldSeparator = txtFieldSeparator.Text;

            return true;
        }
    }
}
