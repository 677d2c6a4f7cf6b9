/*
 * Turns a collection of Income entries into display text for the one entry picked by the binding's
 * converter parameter. Null, non-collection, empty or amount-less input shows a dash, while a
 * position past the end shows blank.
 */
#region Namespaces

using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using Common.Classes;
using Proxy_X.MealApplicationService;
using Income = Proxy_X.MealApplicationService.Income;

#endregion Namespaces

namespace Validation.Converters
{
    public class IncomeToTextConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return "-";
            }
            else
            {
                var list = value as ObservableCollection<Income>;

                if (list != null && list.Count > 0)
                {
                    // The parameter is the zero-based position as text. For example, a parameter
                    // of "2" against a list of two entries returns an empty string rather than
                    // "-", so a slot with no entry shows blank while an entry with no amount shows
                    // a dash.
                    int index = int.Parse(parameter.ToString());

                    if (index >= list.Count)
                    {
                        return string.Empty;
                    }
                    else
                    {
                        var income = list[index];

                        // An entry counts as missing only when both Dollars and Cents lack a
                        // value; either one alone is enough to format it.
                        if (income == null || (!income.Dollars.HasValue && !income.Cents.HasValue))
                        {
                            return "-";
                        }
                        else
                        {
                            return Common.Classes.Income.FormatIncomeWithFrequencyAbbreviation(income);
                        }
                    }
                }
                else
                {
                    return "-";
                }
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only one-way conversion is supported, so any attempt to write text back through the
            // binding throws.
            throw new NotSupportedException();
        }

        #endregion IValueConverter Members
    }
}
