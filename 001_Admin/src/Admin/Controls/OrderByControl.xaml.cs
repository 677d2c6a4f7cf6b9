/*
 * Builds a pair of combo boxes for choosing a result ordering. One box lists a subset of
 * SearchByType values and the other lists every SortBy value, and each item carries its enum value
 * in Tag. Both boxes start on their first item, and each read of Parameter turns the two current
 * selections into a new OrderParameter.
 */
using System.Windows.Controls;
using System.Linq;
using System;
using Proxy_X.MealApplicationService;
using Proxy_X;
using Common.Classes;

namespace Admin.Controls
{
    public partial class OrderByControl : UserControl
    {
        public OrderByControl()
        {
            this.InitializeComponent();

            //Populate search by combobox
            foreach (var i in Enum.GetValues(typeof(SearchByType)))
            {
                // Only these four SearchByType members get an item and any other member is
                // skipped. Items appear in the order Enum.GetValues yields them, which is
                // ascending underlying value.
                switch ((SearchByType)i)
                {
                    case SearchByType.NumOfRows:
                        cboName.Items.Add(new ComboBoxItem() { Content = SearchByType.NumOfRows.ToString().AddSpaces(), Tag = SearchByType.NumOfRows });
                        break;
                    case SearchByType.UserName:
                        cboName.Items.Add(new ComboBoxItem() { Content = SearchByType.UserName.ToString().AddSpaces(), Tag = SearchByType.UserName });
                        break;
                    case SearchByType.JobReceivedDate:
                        cboName.Items.Add(new ComboBoxItem() { Content = SearchByType.JobReceivedDate.ToString().AddSpaces(), Tag = SearchByType.JobReceivedDate });
                        break;
                    case SearchByType.AreaName:
                        cboName.Items.Add(new ComboBoxItem() { Content = SearchByType.AreaName.ToString().AddSpaces(), Tag = SearchByType.AreaName });
                        break;
                }
            }
            //Populate sort by combobox
            Enum.GetValues(typeof(SortBy)).Cast<SortBy>().ToList().ForEach(t => cboDirection.Items.Add(new ComboBoxItem()
            {
                Content = t.ToString(),
                Tag = t
            }));
            cboDirection.SelectedIndex = 0;
            cboName.SelectedIndex = 0;
        }

        public OrderParameter Parameter
        {
            get
            {
                var parameter = new OrderParameter();
                // Tag is read back rather than the displayed text, so the Content produced by
                // AddSpaces never has to be parsed into an enum.
                parameter.SearchType = (SearchByType)(cboName.SelectedItem as ComboBoxItem).Tag;
                parameter.Sort = (SortBy)(cboDirection.SelectedItem as ComboBoxItem).Tag;
                return parameter;
            }
        }
    }
}
