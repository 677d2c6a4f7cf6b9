/*
 * Works in two ways. The filename constructor loads one file's bytes into Image and offers Accept.
 * The list constructor shows several images read-only, with page controls when there is more than
 * one. Either way the first page appears on Loaded, and Previous and Next stop at the ends.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows;

namespace Common.Controls
{
    /// <summary>
    /// Shows a scanned page for the user to attach (Result Accept, the page in Image),
    /// or the pages of an application to look through.
    /// </summary>
    public partial class ImageViewerDialog : MahApps.Metro.Controls.MetroWindow
    {
        public enum Results { Accept, Cancel }

        public Results Result { get; private set; }
        public byte[] Image { get; private set; }

        private readonly List<byte[]> _pages;
        private int _currentPage = 0;

        public ImageViewerDialog(string filename)
        {
            InitializeComponent();

            // Result starts at Cancel, so any close other than Accept reports Cancel.
            Result = Results.Cancel;
            // File.ReadAllBytes throws if the file cannot be read, so the dialog is not created.
            Image = File.ReadAllBytes(filename);
            _pages = new List<byte[]> { Image };
            Loaded += (s, e) => ShowPage();
        }

        public ImageViewerDialog(List<byte[]> images)
        {
            InitializeComponent();

            Result = Results.Cancel;
            // The caller's list is kept, not copied, and Image stays null in this mode.
            _pages = images;
            btnAccept.Visibility = Visibility.Collapsed;
            btnClose.Content = "Close";
            spPages.Visibility = images.Count > 1 ? Visibility.Visible : Visibility.Collapsed;
            Loaded += (s, e) => ShowPage();
        }

        private void ShowPage()
        {
            if (_pages.Count == 0) return;

            ImageViewer.LoadImage(_pages[_currentPage]);
            // For example, index 0 of three images shows "Page 1 of 3".
            lblPage.Text = "Page " + (_currentPage + 1) + " of " + _pages.Count;
        }

        private void btnPrevious_Click(object sender, RoutedEventArgs e)
        {
            if (_currentPage == 0) return;
            _currentPage--;
            ShowPage();
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            if (_currentPage == _pages.Count - 1) return;
            _currentPage++;
            ShowPage();
        }

        private void btnAccept_Click(object sender, RoutedEventArgs e)
        {
            Result = Results.Accept;
            DialogResult = true;
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Result = Results.Cancel;
            // Closing without setting DialogResult makes ShowDialog return false.
            Close();
        }
    }
}
