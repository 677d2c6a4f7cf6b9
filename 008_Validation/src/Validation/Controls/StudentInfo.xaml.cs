using System.Collections.ObjectModel;
using System.Windows;
using Proxy_X.MealApplicationService;

namespace Validation.Controls
{
    /// <summary>
    /// Lists the students entered on the application so far.
    /// </summary>
    public partial class StudentInfo : MahApps.Metro.Controls.MetroWindow
    {
        public StudentInfo(ObservableCollection<Individual> students)
        {
            InitializeComponent();
            dgStudents.ItemsSource = students;
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
