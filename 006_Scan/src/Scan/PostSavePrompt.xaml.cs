/*
 * Fills a save-confirmation window with the batch ID, the application count and the scanning
 * user's name.
 */
using MahApps.Metro.Controls;

namespace Scan
{
    /// <summary>
    /// Interaction logic for PostSavePrompt.xaml
    /// </summary>
    public partial class PostSavePrompt : MetroWindow
    {
        public PostSavePrompt(int batchID, int applicationsCount, string username)
        {
            InitializeComponent();
            lblBatch.Text = "Batch " + batchID + " saved.";
            // Singular text appears only for exactly one, so 0 reads "0 Applications."
            lblApplications.Text = applicationsCount + (applicationsCount == 1 ? " Application." : " Applications.");
            lblUser.Text = "Scanned by " + username + ".";
        }
    }
}
