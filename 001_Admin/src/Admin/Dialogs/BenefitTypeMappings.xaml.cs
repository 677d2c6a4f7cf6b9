/*
 * Lets the user pair each form benefit type with a point-of-sale benefit type for one integration.
 * On load it asks the service for the point of sale's benefit types, choosing the eTrition or the
 * MealsPlus call by the integration's POSID. Both completions go through LoadMappings, which
 * builds one BenefitMapping row per form benefit type and preselects any saved mapping. OK is
 * enabled only after the rows are built, and it collects the rows' mappings into Mappings.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using Admin.Controls;
using Common.Classes;
using Common.Controls;
using MahApps.Metro.Controls;
using Proxy_X.MealApplicationService;

namespace Admin.Dialogs
{
    /// <summary>
    /// Maps the benefit types of the forms to the benefit types of the integration's point of sale.
    /// DialogResult is true when the mappings were accepted; they are then in Mappings.
    /// </summary>
    public partial class BenefitTypeMappings : MetroWindow
    {
        private Integration _integration;
        private List<BenefitType> _benefitTypes;

        public ObservableCollection<BenefitTypeMapping> Mappings { get; private set; }

        public BenefitTypeMappings(Integration integration, List<BenefitType> benefitTypes)
        {
            InitializeComponent();

            _integration = integration;
            _benefitTypes = benefitTypes;
        }

        private void BenefitTypeMappings_Loaded(object sender, RoutedEventArgs e)
        {
            MealApplicationServiceClient client = Statics.Client;

            if (client == null)
                return;

            Statics.RaiseBusyRequested(true, "Getting point of sale benefit types...");

            // A failed call passes null as the result, because reading Result after an error
            // throws.
            EventHandler<GeteTritionBenefitTypesCompletedEventArgs> eTritionCompleted = (s, args) => LoadMappings(client, args.Error, args.Error == null ? args.Result : null);
            EventHandler<GetMealsPlusBenefitTypesCompletedEventArgs> mealsPlusCompleted = (s, args) => LoadMappings(client, args.Error, args.Error == null ? args.Result : null);

            // NE1 and NE2 points of sale use the eTrition call; every other POSID uses MealsPlus.
            if (_integration.POSID == (int)PointOfSales.NE1 || _integration.POSID == (int)PointOfSales.NE2)
            {
                client.GeteTritionBenefitTypesCompleted += eTritionCompleted;
                client.GeteTritionBenefitTypesAsync(Statics.Username, Statics.Password, _integration);
            }
            else
            {
                client.GetMealsPlusBenefitTypesCompleted += mealsPlusCompleted;
                client.GetMealsPlusBenefitTypesAsync(Statics.Username, Statics.Password, _integration);
            }
        }

        private void LoadMappings(MealApplicationServiceClient client, Exception error, ObservableCollection<eTritionBenefitTypeMapping> posBenefitTypes)
        {
            Statics.RaiseBusyRequested(false, string.Empty);

            if (error != null)
            {
                Statics.HandleError(error, "Service call error getting the point of sale benefit types.");
                // A failed client is aborted; a successful one is closed before its results are
                // used.
                client.Abort();
                return;
            }

            client.Close();

            // With no point-of-sale types there is nothing to map to, so no rows are built and OK
            // is left as it was.
            if (posBenefitTypes == null || posBenefitTypes.Count == 0)
            {
                CustomDialog.Show("The point of sale did not return any benefit types.", CustomDialog.Icons.Warning, CustomDialog.Buttons.OK);
                return;
            }

            List<KeyValuePair<string, int>> values = posBenefitTypes.Select(b => new KeyValuePair<string, int>(b.Description, b.ID)).ToList();
            // An integration without saved mappings starts from an empty set, so every row starts
            // unselected.
            ObservableCollection<BenefitTypeMapping> current = _integration.Configuration.BenefitTypeMappings ?? new ObservableCollection<BenefitTypeMapping>();

            spMappings.Children.Clear();
            _benefitTypes.ForEach(bt =>
            {
                // Saved mappings are keyed by the field type's int value. For example, a saved Key
                // 3 with Value 7 preselects point-of-sale ID 7 in the row whose FieldType casts to
                // 3. A field type with no saved mapping passes null.
                BenefitTypeMapping mapping = current.FirstOrDefault(m => m.Key == (int)bt.FieldType);
                spMappings.Children.Add(new BenefitMapping(bt.Description, bt.FieldType, mapping == null ? (int?)null : mapping.Value, values));
            });
            btnOK.IsEnabled = true;
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // Every child of spMappings is a BenefitMapping, so the cast holds, and Mappings keeps
            // the order of the benefit types given to the constructor.
            Mappings = new ObservableCollection<BenefitTypeMapping>(spMappings.Children.Cast<BenefitMapping>().Select(c => c.Mapping));
            DialogResult = true;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
