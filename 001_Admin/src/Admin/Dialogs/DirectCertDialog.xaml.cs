/*
 * Edits a copy of a list of Direct Cert values. The constructor copies the given values into
 * DirectCertValues, with null giving an empty list, and the list box shows them. Add and Remove
 * change only that copy, which the caller reads after a true DialogResult.
 */
using System.Collections.ObjectModel;
using System.Windows;
using MahApps.Metro.Controls;

namespace Admin.Dialogs
{
    /// <summary>
    /// Edits the values an integration reads as Direct Cert. DialogResult is true when they were accepted.
    /// </summary>
    public partial class DirectCertDialog : MetroWindow
    {
        public ObservableCollection<string> DirectCertValues { get; private set; }

        public DirectCertDialog(ObservableCollection<string> directCertValues)
        {
            InitializeComponent();

            DirectCertValues = new ObservableCollection<string>(directCertValues ?? new ObservableCollection<string>());
            lbValues.ItemsSource = DirectCertValues;
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // Surrounding spaces are dropped. An empty value, or one already in the list, is
            // ignored, and the text box is cleared only after a value is added.
            string value = txtValue.Text.Trim();

            if (value.Length == 0 || DirectCertValues.Contains(value))
                return;

            DirectCertValues.Add(value);
            txtValue.Text = string.Empty;
        }

        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            if (lbValues.SelectedItem != null)
                DirectCertValues.Remove(lbValues.SelectedItem as string);
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
