using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ImageViewer {
	public partial class CustomCursor : UserControl {
		public bool IsEnabled { get; set; }

		public CustomCursor() {
			InitializeComponent();
		}

		public void SetCursor(string resource) {
			imgCursor.Source = new BitmapImage(new Uri(resource, UriKind.Relative));
			imgCursor.Stretch = Stretch.None;
			IsEnabled = true;
			Visibility = Visibility.Visible;
		}

		/// <summary>
		/// While IsEnabled is false this does nothing, so the image stays where it was last placed.
		/// </summary>
		public void MoveTo(Point pt) {
			if(!IsEnabled)
				return;

			imgCursor.Visibility = Visibility.Visible;
			imgCursor.SetValue(Canvas.LeftProperty, pt.X);
			imgCursor.SetValue(Canvas.TopProperty, pt.Y);
		}

		public void Dispose() {
			IsEnabled = false;
		}
	}
}
