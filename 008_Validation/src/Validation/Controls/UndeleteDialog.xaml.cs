using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Proxy_X.MealApplicationService;

namespace Validation.Controls
{
    /// <summary>
    /// Lets the user pick deleted individuals to bring back; DeleteIndividual holds those picked, which the
    /// caller takes out of the list of deleted individuals.
    /// </summary>
    public partial class UndeleteDialog : MahApps.Metro.Controls.MetroWindow
    {
        public List<Individual> DeleteIndividual { get; private set; }

        public UndeleteDialog(IEnumerable<Individual> individuals)
        {
            InitializeComponent();
            DeleteIndividual = new List<Individual>();
            lbIndividuals.ItemsSource = individuals.ToList();
        }

        private void btnUndelete_Click(object sender, RoutedEventArgs e)
        {
            lbIndividuals.SelectedItems.Cast<Individual>().ToList().ForEach(i =>
            {
                i.IsDeleted = false;
                DeleteIndividual.Add(i);
            });
            Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
