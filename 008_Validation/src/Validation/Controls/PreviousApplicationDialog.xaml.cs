/*
 * Lists the given application IDs. Each time the selection changes, it asks the service for that
 * application's images. When they arrive, the page with the lowest key goes into the image viewer,
 * or the viewer is cleared. The request is asynchronous, so the viewer changes only when the
 * completion handler runs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Common.Classes;
using Proxy_X.MealApplicationService;

namespace Validation.Controls
{
    /// <summary>
    /// Shows the other applications on which the students of the current application stand.
    /// </summary>
    public partial class PreviousApplicationDialog : MahApps.Metro.Controls.MetroWindow
    {
        public PreviousApplicationDialog(IEnumerable<int> applicationIDs)
        {
            InitializeComponent();
            lbApplications.ItemsSource = applicationIDs.ToList();
            lbApplications.SelectedIndex = 0;
        }

        private void lbApplications_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Clearing the selection leaves SelectedItem null, and then nothing is fetched.
            if (lbApplications.SelectedItem == null) return;
            int applicationID = (int)lbApplications.SelectedItem;

            MealApplicationServiceClient client = Statics.Client;
            // With no client, no request is made and the viewer keeps whatever it showed before.
            if (client == null) return;

            // After an error the client is aborted; after a success it is closed before the images
            // are used.
            client.GetImagesForApplicationCompleted += (s, args) =>
            {
                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service error getting the images of a previous Application.");
                    client.Abort();
                }
                else
                {
                    client.Close();
                    // An empty result clears the viewer instead of leaving the previous
                    // application's image. Otherwise the page with the lowest key is shown; with
                    // pages keyed 2 and 1, page 1 is loaded.
                    if (args.Result == null || args.Result.Pages == null || args.Result.Pages.Count == 0)
                        imageViewer.ClearImage();
                    else
                        imageViewer.LoadImage(args.Result.Pages.OrderBy(p => p.Key).First().Value);
                }
            };
            // The ID is sent as text, and the reply is handled by the completion handler above.
            client.GetImagesForApplicationAsync(Statics.Username, Statics.Password, applicationID.ToString());
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
