using System.Collections.Generic;
using System.Windows;
using Proxy_X.MealApplicationService;
using Application = Proxy_X.MealApplicationService.Application;

namespace Common.Controls
{
    /// <summary>
    /// Prompts before an application goes on when some of its students are directly certified for reduced meals:
    /// lists them with the meal status they already have. DialogResult true: go on.
    /// </summary>
    public partial class DCReduced : MahApps.Metro.Controls.MetroWindow
    {
        public DCReduced(Application application, List<Individual> students)
        {
            InitializeComponent();

            lblMessage.Text = "The following student(s) on application " + application.ID + " are directly certified for reduced price meals. Do you wish to continue?";
            dgStudents.ItemsSource = students;
        }

        private void btnContinue_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
