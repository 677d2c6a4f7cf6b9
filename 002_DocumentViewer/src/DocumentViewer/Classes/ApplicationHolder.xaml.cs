using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Input;
using System.Linq;

namespace ThumbnailViewer
{
    /// <summary>
    /// This class represents an application.  It is a stackpanel with thumbnails inside of it.
    /// </summary>
    public partial class ApplicationHolder : UserControl
    {
        #region events

        /// <summary>
        /// Fires when a user has single clicked on a thumbnail in this group.
        /// </summary>
        public event EventHandler<ThumbnailEventArgs> UserSingleClickedOnAThumbnail;

        /// <summary>
        /// Fires when user has decided to make a multi-part doc into a new application
        /// </summary>
        public event EventHandler<ThumbnailEventArgs> UserCreateNewApplication;

        /// <summary>
        /// Fires when a user has rotated a thumbnail in this group.
        /// </summary>
        public event EventHandler<ThumbnailEventArgs> UserRotatedThumbnail;

        /// <summary>
        /// Fires when a user has decided to remove a thumbnail in this group.
        /// </summary>
        public event EventHandler<ImageListEventArgs> UserDeletedImages;

        /// <summary>
        /// Fires when a user has decided to completely remove a group from this viewer and all its
        /// eventual images.
        /// </summary>
        public event EventHandler<ImageListEventArgs> UserDeletedApplication;

        /// <summary>
        /// Fires when a user has selected this app.
        /// </summary>
        public event EventHandler UserSelectedApplication;

        #endregion

        #region properties

        /// <summary>
        /// Gets or sets the application object.
        /// </summary>
        public Application Application { get; set; }

        /// <summary>
        /// Border brush for a selected group; unselected groups get a transparent border.
        /// </summary>
        private readonly Brush HIGHLIGHT_COLOR = Brushes.Black;

        #endregion

        #region constructor

        /// <summary>
        /// Constructs a new instance of this class.
        /// </summary>
        /// <param name="application"></param>
        public ApplicationHolder(Application application)
        {
            InitializeComponent();

            this.Application = application;
            // Every later change to the application rebuilds this holder's thumbnails through
            // Redraw.
            this.Application.ImageCollectionChanged += new System.EventHandler(_application_ImageAdded);

            // The event only covers later changes, so the first draw happens here.
            Redraw();
        }

        /// <summary>
        /// When an image gets added, redraw.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _application_ImageAdded(object sender, System.EventArgs e)
        {
            Redraw();
        }

        #endregion

        /// <summary>
        /// Gets the list of thumbs associated with this group.
        /// </summary>
        public List<Thumbnail> Thumbs
        {
            get
            {
                // Cast throws if any child is not a Thumbnail; Redraw only ever adds Thumbnails.
                return spThumbs.Children.Cast<Thumbnail>().ToList();
            }
        }

        private bool _isSelected = false;
        /// <summary>
        /// Gets or sets whether this group is selected.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                // The event is raised before _isSelected is stored, so a handler that reads
                // IsSelected still sees the old value.
                if (value)
                {
                    this.border.BorderBrush = HIGHLIGHT_COLOR;

                    // Deselecting raises nothing, so the viewer can clear other holders without
                    // re-entering its handler.
                    if (UserSelectedApplication != null)
                        UserSelectedApplication(this, null);
                }
                else
                    this.border.BorderBrush = Brushes.Transparent;

                _isSelected = value;
            }
        }

        /// <summary>
        /// Redraw the application, new pages have been added to it
        /// </summary>
        public void Redraw()
        {
            //Whole application
            if (Application.FormID > 0)
                spThumbs.Background = new SolidColorBrush(Colors.OliveDrab);
            else if (Application.FormID == -1)
                spThumbs.Background = new SolidColorBrush(Colors.LightGray);
            else
                spThumbs.Background = new SolidColorBrush(Colors.Maroon);

            // Remove existing thumbs;
            spThumbs.Children.Clear();

            // The first path is the main form; it never offers "create new application". Null when
            // the list is empty.
            string imagePath = Application.ImagePaths.FirstOrDefault();

            // Thumbnails are rebuilt from scratch each time, so handlers are attached to the new
            // controls only.
            Application.ImagePaths.ForEach(i =>
            {
                Thumbnail thumb = new Thumbnail(Thumbnail.ThumbSizes.Large, i);
                // Only a permit (FormID > 0) can split pages off, and never its first page. Paths
                // are compared as strings, so a duplicate of the first path also loses the menu.
                thumb.ShowCreateApplicationMenu = ((Application.FormID > 0) && (thumb.ImagePath != imagePath));
                thumb.UserSingleClickedOnAThumbnail += new System.EventHandler<ThumbnailEventArgs>(thumb_UserSingleClickedOnAThumbnail);
                thumb.UserRotatedImage += new System.EventHandler<ThumbnailEventArgs>(thumb_UserRotatedImage);
                thumb.UserDeletedImage += new System.EventHandler<ThumbnailEventArgs>(thumb_UserDeletedImage);
                thumb.UserCreateNewApplication += new System.EventHandler<ThumbnailEventArgs>(thumb_UserCreateNewApplication);
                spThumbs.Children.Add(thumb);
            });
        }

        /// <summary>
        /// Fired when a user has requested to make a single thumbnail into a whole new application, 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void thumb_UserCreateNewApplication(object sender, ThumbnailEventArgs e)
        {
            // Pass the event along
            if (UserCreateNewApplication != null)
                UserCreateNewApplication(this, e);
        }

        /// <summary>
        /// Remove the thumbnail
        /// </summary>
        /// <param name="thumb"></param>
        public void DeleteThumbnail(Thumbnail thumb)
        {
            // In a permit with supporting pages, the first page cannot go. Example: FormID 5 with
            // [a, b]: deleting a is refused, deleting b is allowed.
            if ((Application.FormID > 0) &&
                (Application.ImagePaths.Count > 1) &&
                (Application.ImagePaths.IndexOf(thumb.ImagePath) == 0))
            {
                MessageBox.Show("You cannot delete the application when supporting documents exist.", "Scan", MessageBoxButton.OK, 
                    MessageBoxImage.Exclamation);
            }
            else
            {
                // This edits the list directly rather than calling RemoveImage, so
                // ImageCollectionChanged is not raised; that is why Redraw is called below.
                Application.ImagePaths.Remove(thumb.ImagePath);

                //If no images are left, then we delete this application.
                if (Application.ImagePaths.Count == 0)
                {
                    // The last page is gone: the parent removes the whole group.
                    // ApplicationDeleted stays false, which separates this from an explicit
                    // delete.
                    if (UserDeletedApplication != null)
                        UserDeletedApplication(this, new ImageListEventArgs(new List<string>() { thumb.ImagePath }));
                }
                else
                {
                    Redraw();
                    if (UserDeletedImages != null)
                        UserDeletedImages(this, new ImageListEventArgs(new List<string>() { thumb.ImagePath }));
                }
            }
        }

        #region thumb events

        /// <summary>
        /// Fired when a user has somehow indicated that this sucker should go away.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void thumb_UserDeletedImage(object sender, ThumbnailEventArgs e)
        {
            // The sender is expected to be the Thumbnail that raised the event.
            DeleteThumbnail(sender as Thumbnail);
        }

        /// <summary>
        /// Fired when a user has rotated a thumb.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void thumb_UserRotatedImage(object sender, ThumbnailEventArgs e)
        {
            if (UserRotatedThumbnail != null)
                UserRotatedThumbnail(this, e);
        }

        /// <summary>
        /// Fired when a user has single clicked on a thumb.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void thumb_UserSingleClickedOnAThumbnail(object sender, ThumbnailEventArgs e)
        {
            Thumbnail thumb = sender as Thumbnail;

            // With only one page there is nothing to split off, so the menu item is hidden.
            if (Application.ImagePaths.Count == 1)
            {
                thumb.cmCreateNewApplication.Visibility = Visibility.Collapsed;
            }

            if (UserSingleClickedOnAThumbnail != null)
                UserSingleClickedOnAThumbnail(this, e);
        }

        #endregion

        #region gestures

        /// <summary>
        /// Deletes the entire application from the viewer after the user confirms.
        /// </summary>
        /// <param name="imagePaths"></param>
        public void DeleteApplication(List<string> imagePaths)
        {
            // Answering No leaves everything unchanged and raises no event.
            MessageBoxResult r = MessageBox.Show("Are you sure you want to delete this entire application?", "Scan", MessageBoxButton.YesNo, 
                MessageBoxImage.Exclamation);

            if (r == MessageBoxResult.Yes)
            {
                if (UserDeletedApplication != null)
                    UserDeletedApplication(this, new ImageListEventArgs(imagePaths) { ApplicationDeleted = true });
            }
        }

        /// <summary>
        /// Delete all images and the whole application.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuDelete_Click(object sender, RoutedEventArgs e)
        {
            // The live ImagePaths list itself is passed, not a copy.
            DeleteApplication(Application.ImagePaths);
        }

        #endregion

        /// <summary>
        /// Fired when a user has selected an application.  Clear out thumbnail selections and set this
        /// application to be the current one.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserControl_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            //If click was on a thumb, ignore
            if (Thumbs.Any(t => Mouse.DirectlyOver == t.thumbnailViewer))
                return;

            // Clicks landing directly on a thumbnail image are handled by the thumbnail, so only
            // background clicks select the group.
            this.IsSelected = true;
        }
    }
}
