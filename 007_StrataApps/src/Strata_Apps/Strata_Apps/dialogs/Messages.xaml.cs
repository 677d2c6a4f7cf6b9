/*
 * Lists messages in a grid loaded from the service and lets the user write a new message or open
 * an existing one by double-clicking. GetMessages fetches and binds the list. It runs when the
 * window loads and again after the compose dialog closes, so a newly written message appears.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Proxy = Proxy_X.MealApplicationService;

namespace MealApplications.Dialogs
{
	using Common = Common.Classes;
	public partial class Messages
	{
		public Messages()
		{
			// Required to initialize variables
			InitializeComponent();
		}

		/// <summary>
		/// Starts an asynchronous fetch and rebinds the grid when the reply arrives. Returns
		/// silently when no client exists.
		/// </summary>
		private void GetMessages()
		{
			// call service
			var client = Common.Statics.Client;
			if (client == null) return;

			client.GetMessagesCompleted += (s, args) =>
			{
				if(args.Error != null)
				{
					client.Abort();

					Common.Statics.HandleError(args.Error, "Error getting messages.");
				}
				else
					dgMessages.ItemsSource = args.Result;
			};

			client.GetMessagesAsync(Common.Statics.Username, Common.Statics.Password);
		}

		private void btnCompose_Click(object sender, RoutedEventArgs e)
		{
			CreateMessage msg = new CreateMessage();
			// ShowDialog blocks until the compose window closes, so the refresh below runs after
			// any send.
			msg.ShowDialog();
			
			GetMessages();
		}

		private void btnClose_Click(object sender, RoutedEventArgs e)
		{
			this.DialogResult = false;
		}

		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			GetMessages();
		}

		private void dgMessages_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			// Only a double or higher click carries on; a single click returns at once.
			if (e.ClickCount <= 1) return;

			Proxy.Message msg = dgMessages.SelectedItem as Proxy.Message;
			// Nothing opens when no Message is selected.
			if (msg == null) return;

			CreateMessage newmsg = new CreateMessage(msg);
			// Unlike composing, opening an existing message does not refresh the list when its
			// dialog closes.
			newmsg.ShowDialog();
		}

		private void Window_Unloaded(object sender, RoutedEventArgs e)
		{
		}
	}
}
