/*
 * Shows one image file as a scaled-down thumbnail in a WPF user control and lets the user select,
 * rotate, delete or act on it through mouse clicks and a context menu. The constructor stores the
 * image path, sizes the border and calls ReloadThumbnail, which writes a reduced PNG copy beside
 * the source with System.Drawing and loads it into the image element. Rotation rewrites the source
 * file with the AtalaImage classes and then regenerates the thumbnail. Clicks are split by whether
 * the pointer is over the thumbnail image or elsewhere on the control, and each case raises its
 * own event. Deletion and application creation only raise events for subscribers to act on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Atalasoft.Imaging;
using Atalasoft.Imaging.Codec;
using Atalasoft.Imaging.ImageProcessing.Color;
using System.IO;
using System.Drawing.Imaging;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Atalasoft.Annotate;
using Atalasoft.Imaging.ImageProcessing;
using Atalasoft.Imaging.ImageProcessing.Transforms;
using System.Windows.Resources;
using System.Windows.Threading;


namespace ThumbnailViewer
{
    /// <summary>
    /// Interaction logic for Thumbnail.xaml
    /// </summary>
    public partial class Thumbnail : UserControl
    {
        private const int NINETY_DEGREES = 90;
        private const int A_HUNDRED_EIGHTY_DEGREES = 180;
        private const int TWO_HUNDRED_SEVENTY_DEGREES = 270;

        public event EventHandler<ThumbnailEventArgs> UserSingleClickedOnAThumbnail;

        public event EventHandler<ThumbnailEventArgs> UserRotatedImage;

        public event EventHandler<ThumbnailEventArgs> UserDeletedImage;

        public event EventHandler<ThumbnailEventArgs> UserCreateNewApplication;

        public event EventHandler UserRightClickedOnAThumbnail;

        public event EventHandler UserDoubleClickedOnAThumbnail;

        public event EventHandler SelectedPropertyChanged;

        public event EventHandler UserDoubleClickedOnADocument;
        public event EventHandler UserSingleClickedOnADocument;
        public event EventHandler UserRightClickedOnADocument;

        /// <summary>
        /// Border brush used by IsSelected to mark the selected thumbnail; deselection switches
        /// back to a transparent brush.
        /// </summary>
        private readonly Brush HIGHLIGHT_COLOR = Brushes.Yellow;

        /// <summary>
        /// Write-only; Collapsed removes the menu item from layout instead of leaving an empty gap.
        /// </summary>
        public bool ShowCreateApplicationMenu
        {
            set
            {
                cmCreateNewApplication.Visibility = value ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            }
        }

        public enum ThumbSizes
        {
            Medium, Small, Large
        };

        private string _imagePath = string.Empty;
        private string _thumbnailPath = string.Empty;
        private string _tempImagePath = string.Empty;

        private ThumbSizes _thumbSize = ThumbSizes.Medium;
        private bool _isSelected = false;

        public Thumbnail()
        {
            InitializeComponent();
        }

        public Thumbnail(ThumbSizes size, string imagePath)
        {
            // A null or empty path is rejected before any UI is built.
            if (string.IsNullOrEmpty(imagePath)) throw new ArgumentNullException("image");

            this._imagePath = imagePath;
            // AdjustSize and ReloadThumbnail touch named XAML elements, so InitializeComponent
            // must run before them.
            InitializeComponent();
            CreateTempFolder();

            AdjustSize(size, false);
            this._thumbSize = size;
            ReloadThumbnail(false);
        }

        private void CreateTempFolder()
        {
        }

        /// <summary>
        /// Only answers true when the parent is a WrapPanel inside a ScrollViewer: the control's
        /// bounds are mapped into the scroller's coordinates and intersected with its visible area,
        /// and any overlap counts as on screen.
        /// </summary>
        public bool IsOnScreen
        {
            get
            {
                bool onscreen = false;
                WrapPanel panel = this.Parent as WrapPanel;
                if (panel != null)
                {
                    ScrollViewer scroll = panel.Parent as ScrollViewer;
                    if (scroll != null)
                    {
                        var transform = this.TransformToAncestor(scroll);
                        var bounds = transform.TransformBounds(new Rect(new Point(0, 0), this.RenderSize));
                        var point = new Rect(new Point(0, 0), scroll.RenderSize);
                        var result = Rect.Intersect(point, bounds);
                        onscreen = result != Rect.Empty;
                    }
                }
                return onscreen;
            }
        }

        public bool ImageExists
        {
            get
            {
                return !string.IsNullOrEmpty(this._imagePath) && File.Exists(this._imagePath);
            }
        }

        public ThumbSizes ThumbnailSize
        {
            get
            {
                return this._thumbSize;
            }

            set
            {
                // Resizes and rebuilds the thumbnail only on a real change; assigning the same
                // size does nothing visible.
                if (this._thumbSize != value)
                {
                    AdjustSize(value, true);
                    ReloadThumbnail(true);
                }
                this._thumbSize = value;
            }
        }

        public bool IsSelected
        {
            get
            {
                return this._isSelected;
            }
            // Raises SelectedPropertyChanged on every assignment, even when the value is
            // unchanged, with null event arguments.
            set
            {
                if (value)
                    imageBorder.BorderBrush = HIGHLIGHT_COLOR;
                else
                    imageBorder.BorderBrush = Brushes.Transparent;
                _isSelected = value;

                if (this.SelectedPropertyChanged != null)
                    this.SelectedPropertyChanged(this, null);
            }
        }


        public string ImagePath
        {
            get
            {
                return this._imagePath;
            }
        }

        /// <summary>
        /// Adjust control to size passed in.
        /// </summary>
        /// <param name="value">Thumbnail size enum value</param>
        private void AdjustSize(ThumbSizes value, bool forceThumbnailRedraw)
        {
            // Each size adds 8 to the base side, giving square borders of 78, 106 and 134; a value
            // outside the enum reaches the default branch and throws.
            switch (value)
            {
                case ThumbSizes.Small:
                    this.documentBorder.Width = 70 + 8;
                    this.documentBorder.Height = 70 + 8;
                    break;
                case ThumbSizes.Medium:
                    this.documentBorder.Width = 98 + 8;
                    this.documentBorder.Height = 98 + 8;
                    break;
                case ThumbSizes.Large:
                    this.documentBorder.Width = 126 + 8;
                    this.documentBorder.Height = 126 + 8;
                    break;
                default:
                    throw new Exception("Current thumbnail size not supported.");
            }
        }


        public void ReloadThumbnail(bool forceRedraw)
        {
            // With no source file the method returns silently and leaves the current image and
            // message untouched.
            if (!File.Exists(this._imagePath)) return;

            // Regenerates the thumbnail file first, so the load below reads pixels that match the
            // current source.
            RefreshThumbnail();

            Image img = new Image { Source = GetBitmapImage(this._thumbnailPath), Stretch = Stretch.Uniform, StretchDirection = StretchDirection.DownOnly };
            this.thumbnailViewer.Source = GetBitmapImage(this._thumbnailPath);
            this.lblMessage.Visibility = Visibility.Hidden;
        }

        private void RefreshThumbnail()
        {
            // Every ".png" in the path is replaced, so "page1.png" becomes "page1thumb.png" in the
            // same folder.
            this._thumbnailPath = this._imagePath.Replace(".png", "thumb.png");

            System.Drawing.Image drawingImage = System.Drawing.Image.FromFile(this._imagePath);
            // The integer divisor keeps the longer side near 128: a 2550x3300 image gives 3300/128
            // = 25 and a 102x132 thumbnail, while a 100x80 image gives 0, raised to 1, so it keeps
            // full size.
            int width = Math.Max(1, Math.Max(drawingImage.Width, drawingImage.Height) / 128);
            System.Drawing.Bitmap bitmapImage = 
                (System.Drawing.Bitmap)drawingImage.GetThumbnailImage(drawingImage.Width/width, drawingImage.Height/width, null, IntPtr.Zero);


            bitmapImage.Save(this._thumbnailPath, System.Drawing.Imaging.ImageFormat.Png);
            // Both GDI+ images are disposed only after Save; an exception before this point leaves
            // them undisposed.
            drawingImage.Dispose();
            bitmapImage.Dispose();
        }

        private BitmapImage GetBitmapImage(string imagePath)
        {
            BitmapImage bitmapImage = new BitmapImage();
            bitmapImage.BeginInit();
            bitmapImage.UriSource = new Uri(imagePath);
            // OnLoad reads the whole file during EndInit, so the file is not held open afterwards;
            // IgnoreImageCache forces a fresh read, so a thumbnail rewritten at the same path
            // after a rotation shows the new pixels.
            bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
            bitmapImage.CreateOptions = BitmapCreateOptions.IgnoreImageCache;
            bitmapImage.EndInit();

            return bitmapImage;
        }

        private void Thumbnail_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Distinguishes a click on the thumbnail image element from one on the rest of the
            // control.
            if (Mouse.DirectlyOver == this.thumbnailViewer)
            {
                if (this.UserSingleClickedOnAThumbnail != null)
                    this.UserSingleClickedOnAThumbnail(this, new ThumbnailEventArgs(this._imagePath, null));

                // Selection is set after the event is raised, so handlers see the previous
                // IsSelected state.
                this.IsSelected = true;

            }
            else
            {
                if (this.UserSingleClickedOnADocument != null)
                    this.UserSingleClickedOnADocument(this, e);

                this.IsSelected = false;
            }


        }

        private void Thumbnail_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (Mouse.DirectlyOver == this.thumbnailViewer)
            {
                if (this.UserRightClickedOnAThumbnail != null)
                    this.UserRightClickedOnAThumbnail(this, e);

            }
            else
            {
                if (this.UserRightClickedOnADocument != null)
                    this.UserRightClickedOnADocument(this, e);

            }

        }

        private void Thumbnail_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (Mouse.DirectlyOver == this.thumbnailViewer)
            {
                if (this.UserDoubleClickedOnAThumbnail != null)
                    this.UserDoubleClickedOnAThumbnail(this, e);
            }
            else
            {
                if (this.UserDoubleClickedOnADocument != null)
                    this.UserDoubleClickedOnADocument(this, e);
            }
        }

        public void RotateImage(int degrees)
        {
            // Zero is skipped so the file is not decoded and re-encoded for no change.
            if (degrees == 0) return;

            AtalaImage image = new AtalaImage(this._imagePath);

            RotateCommand command = new RotateCommand(degrees);
            image = command.Apply(image).Image;
            // Overwrites the source file in place as PNG; the previous orientation is not kept.
            image.Save(this._imagePath, new PngEncoder(), null);

            ReloadThumbnail(true);

            if (this.UserRotatedImage != null)
                this.UserRotatedImage(this, new ThumbnailEventArgs(this._imagePath, null));

        }

        public AtalaImage GetLargeImage()
        {

            // The System.Drawing bitmap is disposed when the method returns.
            using (System.Drawing.Bitmap bitmap = (System.Drawing.Bitmap)System.Drawing.Image.FromFile(this._imagePath))
            {
                return AtalaImage.FromBitmap(bitmap);
            }
        }

        public void CleanUp()
        {
            // Any failure while cleaning up is swallowed, so callers get no signal that files or
            // the folder remain.
            try
            {
                DirectoryInfo directoryInfo = new DirectoryInfo(Path.Combine(this._tempImagePath, "thumbs"));
                if (directoryInfo.Exists)
                {
                    //try to remove all older files from previous instances
                    List<FileInfo> fsArray = new DirectoryInfo(Path.Combine(this._tempImagePath, "thumbs")).GetFiles("*.jpg").ToList();
                    // Only .jpg files are removed; other files in the folder block the directory
                    // deletion below.
                    fsArray.ForEach(f => f.Delete());
                }
                if (directoryInfo.GetFiles("*.*").Length == 0)
                {
                    directoryInfo.Delete();
                }
            }
            catch
            {

            }
        }

        private void cmRotate90_Click(object sender, RoutedEventArgs e)
        {
            RotateImage(NINETY_DEGREES);
        }

        private void cmRotate180_Click(object sender, RoutedEventArgs e)
        {
            RotateImage(A_HUNDRED_EIGHTY_DEGREES);
        }

        private void cmRotate270_Click(object sender, RoutedEventArgs e)
        {
            RotateImage(TWO_HUNDRED_SEVENTY_DEGREES);
        }

        private void mnuDelete_Click(object sender, RoutedEventArgs e)
        {
            Delete();
        }

        public void Delete()
        {

            // Nothing is deleted here; on Yes the path is handed to UserDeletedImage subscribers,
            // and No does nothing.
            MessageBoxResult result = MessageBox.Show("Are you sure you want to delete selected image?", "Scan", MessageBoxButton.YesNo, MessageBoxImage.Exclamation);

            if (result == System.Windows.MessageBoxResult.Yes)
            {
                if (this.UserDeletedImage != null)
                    this.UserDeletedImage(this, new ThumbnailEventArgs(this._imagePath, null));
            }
        }

        private void cmCreateNewApplication_Click(object sender, RoutedEventArgs e)
        {
            if (this.UserCreateNewApplication != null)
                this.UserCreateNewApplication(this, new ThumbnailEventArgs(this._imagePath, null));
        }
    }
}
