/*
 * Turns the wizard's data into what the custom export uses. It gives the values offered for
 * selection and a Type-to-BooleanType map of the chosen ones. It also gives the header list of the
 * chosen ones and dates as text.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using Proxy_X.MealApplicationService;

namespace Admin.Wizards.CustomExport
{
    /// <summary>
    /// Builds the values the custom export wizard offers and the parameters of the CustomExport call.
    /// </summary>
    public static class ExportValues
    {
        public static List<SelectedValue> GetAvailableValues(CustomWizardBundle bundle)
        {
            List<SelectedValue> values = new List<SelectedValue>();

            // A null bundle or a missing part adds nothing. Custom values come before fields, each
            // in its own order.
            if (bundle == null)
                return values;

            if (bundle.CustomValues != null)
                values.AddRange(bundle.CustomValues.Select(kvp => new SelectedValue(kvp)));

            if (bundle.Fields != null)
                values.AddRange(bundle.Fields.Select(kvp => new SelectedValue(kvp)));

            return values;
        }

        public static Dictionary<string, ExportBooleans> GetValues(IEnumerable<SelectedValue> selectedValues)
        {
            Dictionary<string, ExportBooleans> values = new Dictionary<string, ExportBooleans>();

            foreach (SelectedValue value in selectedValues)
                values[value.Type] = value.BooleanType;

            return values;
        }

        public static ObservableCollection<string> GetHeaders(IEnumerable<SelectedValue> selectedValues)
        {
            return new ObservableCollection<string>(selectedValues.Select(v => v.Header));
        }

        public static string FormatDate(DateTime? date)
        {
            // The date is written as a four-digit year, month and day joined by dashes, the same
            // under any machine culture; null gives an empty string.
            return date.HasValue ? date.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : string.Empty;
        }
    }
}
