/*
 * Shows one benefit type's description next to a combo box of selectable type IDs, and reads the
 * pair back as a BenefitTypeMapping built from the stored field type and the chosen item.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace Admin.Controls
{
    public partial class BenefitMapping : UserControl
    {
        /// <summary>
        /// The field type is kept as an int in the description's Tag, and each combo item keeps its
        /// int value in its Tag. A given value selects the item whose Tag matches it as text, so 5
        /// matches Tag 5, and no match leaves nothing selected. Without a value the first item is
        /// selected.
        /// </summary>
        public BenefitMapping(String description, Proxy_X.MealApplicationService.FieldTypes fieldType, int? value, List<KeyValuePair<string, int>> values)
        {
            InitializeComponent();

            txtBenefitType.Text = description;
            txtBenefitType.Tag = (int)fieldType;
            cboTypeID.ItemsSource = values.Select(kvp => new ComboBoxItem() { Content = kvp.Key, Tag = kvp.Value });
            if (value.HasValue)
                cboTypeID.SelectedItem = ((IEnumerable)cboTypeID.Items).Cast<ComboBoxItem>().SingleOrDefault(cbi => cbi.Tag.ToString() == value.Value.ToString());
            else
                cboTypeID.SelectedIndex = 0;
        }

        public Proxy_X.MealApplicationService.BenefitTypeMapping Mapping
        {
            get
            {
                var mapping = new Proxy_X.MealApplicationService.BenefitTypeMapping();

                // Key comes from the field type stored in the Tag, and Value comes from the
                // selected item's Tag.
                mapping.Key = Convert.ToInt32(txtBenefitType.Tag);
                mapping.Value = Convert.ToInt32(( cboTypeID.SelectedItem as ComboBoxItem).Tag);

                return mapping;
            }
        }
    }
}
