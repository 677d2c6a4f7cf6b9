/*
 * Edits a list of benefit numbers held by the bundle passed in. The editing happens on a copy, so
 * Cancel leaves the bundle's list as it was, and only OK hands the edited collection back. Entries
 * are trimmed, and blank or duplicate entries are rejected.
 */
using System.Collections.ObjectModel;
using System.Windows;
using MahApps.Metro.Controls;
using Proxy_X.MealApplicationService;

namespace Admin.Dialogs
{
    /// <summary>
    /// Edits the benefit numbers the online application does not accept; they are kept in the wizard's bundle.
    /// </summary>
    public partial class BenefitBlackListDialog : MetroWindow
    {
        private OnlineWizardBundle _bundle;
        private ObservableCollection<string> _benefitNumbers;

        public BenefitBlackListDialog(OnlineWizardBundle bundle)
        {
            InitializeComponent();

            _bundle = bundle;
            // A null list in the bundle starts the editor empty; otherwise the entries are copied
            // into a new collection.
            _benefitNumbers = new ObservableCollection<string>(bundle.BenefitBlackList ?? new ObservableCollection<string>());
            lbBenefitNumbers.ItemsSource = _benefitNumbers;
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            string value = txtBenefitNumber.Text.Trim();

            // The duplicate test runs on the trimmed text and is case-sensitive: " 123 " matches
            // an existing "123", but "ab" and "AB" are both kept.
            if (value.Length == 0 || _benefitNumbers.Contains(value))
                return;

            _benefitNumbers.Add(value);
            txtBenefitNumber.Text = string.Empty;
        }

        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            if (lbBenefitNumbers.SelectedItem != null)
                _benefitNumbers.Remove(lbBenefitNumbers.SelectedItem as string);
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // Assigns the working collection itself, so afterwards the bundle holds this same
            // instance.
            _bundle.BenefitBlackList = _benefitNumbers;
            DialogResult = true;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
