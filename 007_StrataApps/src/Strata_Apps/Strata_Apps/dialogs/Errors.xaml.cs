/*
 * Shows every logged error in a grid. The constructor requests the errors from the shared service
 * client and binds the reply when it arrives, and OK closes the dialog.
 */
using System.Windows;
using System.Windows.Controls;
using Proxy = Proxy_X.MealApplicationService;

namespace MealApplications.Dialogs
{
	using Common = Common.Classes;
	public partial class Errors
	{
		public Errors()
		{
			// Required to initialize variables
			InitializeComponent();

			// call service
			var client = Common.Statics.Client;
			// With no client the grid stays empty and no message is shown.
			if (client == null) return;

			client.GetAllErrorsCompleted += (s, args) =>
			{
				if (args.Error != null)
				{
					// On failure the grid is left unbound.
					client.Abort();

					Common.Statics.HandleError(args.Error, "Error getting errors.");
				}
				else
					dgErrors.ItemsSource = args.Result;
			};

			client.GetAllErrorsAsync(Common.Statics.Username, Common.Statics.Password);

		}
        // Executes when the user clicks the Button.
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
    }
}
