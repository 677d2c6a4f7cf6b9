using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Media;
using System.ComponentModel;
using System.Collections.Specialized;

namespace ThumbnailViewer
{
    /// <summary>
    /// This class represents a thumbnail viewing "app" that gets submitted to the ECM for scanning.
    /// </summary>
    public partial class ApplicationViewer : UserControl
    {
        #region events

        /// <summary>
        /// Fires when a user has clicked on a thumbnail.
        /// </summary>
        public event EventHandler<ThumbnailEventArgs> UserSingleClickedOnAThumbnail;

        /// <summary>
        /// Fires when a user has made a doc into a new app
        /// </summary>
        public event EventHandler<ThumbnailEventArgs> UserCreateNewApplication;

        /// <summary>
        /// Fires when a user has rotated a thumbnail.
        /// </summary>
        public event EventHandler<ThumbnailEventArgs> UserRotatedThumbnail;

        /// <summary>
        /// Fires when a user has altered a group, by adding a new image.
        /// </summary>
        public event EventHandler<ThumbnailEventArgs> UserAlteredAnApplication;

        /// <summary>
        /// Fires when images have been removed.  May not have removed the whole document
        /// if there are multiple files, but may be sufficient enough for your caller app
        /// to cancel out barcodes that have been deleted.
        /// </summary>
        public event EventHandler<ImageListEventArgs> ImagesRemoved;

        #endregion

        #region properties

        /// <summary>
        /// Gets the applications in this viewer.
        /// </summary>
        public ObservableCollection<Application> Applications { get; private set; }

        /// <summary>
        /// Kept in step with Applications and spApplications.Children; every add or remove below
        /// touches all three.
        /// </summary>
        public List<ApplicationHolder> ApplicationHolders = new List<ApplicationHolder>();
        #endregion

        #region initialization

        /// <summary>
        /// Constructs the app viewer.
        /// </summary>
        public ApplicationViewer()
        {
            InitializeComponent();

            // Don't initialize if we're in designer   
            if (DesignerProperties.GetIsInDesignMode(this))   
              return;   

            // In the designer this is skipped, so Applications stays null there.
            Applications = new ObservableCollection<Application>();
            Applications.CollectionChanged += new NotifyCollectionChangedEventHandler(Applications_CollectionChanged);

            // Watch for when a thumbdrophandler has dropped an item on a target.
            DragDropHelper.ItemDropped -= new EventHandler<DragDropEventArgs>(DragDropHelper_ItemDropped);
            // The removal just before this keeps this instance's handler attached only once.
            DragDropHelper.ItemDropped += new EventHandler<DragDropEventArgs>(DragDropHelper_ItemDropped);
        }

        /// <summary>
        /// When a thumbdrophandler has dropped a document onto an image, take action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DragDropHelper_ItemDropped(object sender, DragDropEventArgs e)
        {
            // A thumbnail dropped on itself changes nothing.
            if (e.ThumbnailDroppedOn.ImagePath == e.ThumbnailDropped.ImagePath)
                return;

            // SingleOrDefault throws if the path is in two applications, and yields null if it is
            // in none.
            Application origApp = Applications.SingleOrDefault(app => app.ImagePaths.Contains(e.ThumbnailDropped.ImagePath));

            // Remove it for now
            origApp.RemoveImage(e.ThumbnailDropped.ImagePath);

            // RemoveImage has already redrawn the source holder; an emptied source is dropped from
            // all three lists.
            if (origApp.ImagePaths.Count == 0)
            {
                // Get rid of app
                ApplicationHolder holder = ApplicationHolders.Single(ah => ah.Application == origApp);
                ApplicationHolders.Remove(holder);
                spApplications.Children.Remove(holder);
                Applications.Remove(origApp);
            }
            else
            {
                // Paint the original app that we just removed
                if (UserAlteredAnApplication != null)
                    UserAlteredAnApplication(this, new ThumbnailEventArgs(origApp.ImagePaths[0], origApp));
            }

            // Now look for the app of the drop target
            Application application = Applications.Single(app => app.ImagePaths.Contains(e.ThumbnailDroppedOn.ImagePath));
            // The index is read after the dragged path was removed. Example: [a, b, c], drag a
            // RightOf c: the list becomes [b, c], c is at 1, +1 gives 2, result [b, c, a].
            int index = application.ImagePaths.IndexOf(e.ThumbnailDroppedOn.ImagePath);

            // RightOf inserts after the target; any other direction inserts before it.
            if (e.LeftRight == DragDropEventArgs.HorizontalDirection.RightOf)
                index++;

            // Let's add it to the drop target app.
            application.AddImage(e.ThumbnailDropped.ImagePath, index);

            // Both branches report the application's first path after the insert.
            if (UserAlteredAnApplication != null)
                UserAlteredAnApplication(this, new ThumbnailEventArgs(index == 0 ? e.ThumbnailDropped.ImagePath : application.ImagePaths[0], application));
        }

        /// <summary>
        /// Fired when the applications collection has changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Applications_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
        }

        #endregion

        #region methods

        /// <summary>
        /// Adds an application to the viewer.
        /// </summary>
        /// <param name="application"></param>
        public void AddApplication(Application application)
        {
            // Order: model collection, holder (which draws itself in its constructor), wiring,
            // holder list, then the visible panel.
            Applications.Add(application);

            ApplicationHolder ah = new ApplicationHolder(application);
            ah.UserSingleClickedOnAThumbnail += new System.EventHandler<ThumbnailEventArgs>(ah_UserSingleClickedOnAThumbnail);
            ah.UserCreateNewApplication += new System.EventHandler<ThumbnailEventArgs>(ah_UserCreateNewApplication);
            ah.UserRotatedThumbnail += new System.EventHandler<ThumbnailEventArgs>(ah_UserRotatedThumbnail);
            ah.UserDeletedImages += new System.EventHandler<ImageListEventArgs>(ah_UserDeletedImages);
            ah.UserDeletedApplication += new System.EventHandler<ImageListEventArgs>(ah_UserDeletedApplication);
            ah.UserSelectedApplication += new System.EventHandler(ah_UserSelectedApplication);

            ApplicationHolders.Add(ah);

            spApplications.Children.Add(ah);
        }

        /// <summary>
        /// Removes this application from the viewer.
        /// </summary>
        /// <param name="application"></param>
        public void RemoveApplication(Application application)
        {
            // If several holders match, the last one wins; if none match, nothing is removed.
            ApplicationHolder selectedHolder = null;
            ApplicationHolders.ForEach(ah =>
                {
                    if (ah.Application == application)
                        selectedHolder = ah;
                });

            if (selectedHolder != null)
            {
                Applications.Remove(application);
                ApplicationHolders.Remove(selectedHolder);
                spApplications.Children.Remove(selectedHolder);
            }
        }

        /// <summary>
        /// Removes this application from the viewer.
        /// </summary>
        /// <param name="application"></param>
        public void RemoveSelectedApplication(Application application)
        {
            // The holder removed is whichever is selected, whatever the argument; the argument is
            // what leaves Applications.
            ApplicationHolder selectedHolder = null;
            ApplicationHolders.ForEach(ah =>
            {
                if (ah.IsSelected)
                {
                    selectedHolder = ah;
                }
            });

            if (selectedHolder != null)
            {
                Applications.Remove(application);
                ApplicationHolders.Remove(selectedHolder);
                spApplications.Children.Remove(selectedHolder);
            }
        }

        #endregion

        /// <summary>
        /// Fired when the user has selected an application holder.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ah_UserSelectedApplication(object sender, EventArgs e)
        {
            // Keeps a single selected group. Setting false raises no event, so this loop does not
            // re-enter itself.
            ApplicationHolders.ForEach(ah =>
                {
                    if (ah != sender)
                        ah.IsSelected = false;
                    else
                    {
                        //Only fire when application clicked
                        if (ah.Thumbs.Any(t => t.IsSelected) == false)
                        {
                            // First() throws if the selected holder has no thumbnails.
                            if (UserSingleClickedOnAThumbnail != null)
                                UserSingleClickedOnAThumbnail(this, new ThumbnailEventArgs(ah.Thumbs.First().ImagePath, ah.Application));
                        }
                    }

                    //Regardless, clear out any thumbs that are selected.
                    ah.Thumbs.ForEach(t => t.IsSelected = false);
                });
        }

        /// <summary>
        /// Fired when the user has made a document into a new application
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ah_UserCreateNewApplication(object sender, ThumbnailEventArgs e)
        {
            if(UserCreateNewApplication != null)
                UserCreateNewApplication(this, e);
        }

        /// <summary>
        /// Fired when a user has decided to delete an application.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ah_UserDeletedApplication(object sender, ImageListEventArgs e)
        {
            if (sender != null)
            {
                // The sender is expected to be an ApplicationHolder.
                ApplicationHolder holder = sender as ApplicationHolder;

                Applications.Remove(holder.Application);
                ApplicationHolders.Remove(holder);
                spApplications.Children.Remove(holder);

                // e is forwarded unchanged, so ApplicationDeleted tells an explicit delete apart
                // from the last page being removed.
                if (ImagesRemoved != null)
                    ImagesRemoved(this, e);
            }
        }

        /// <summary>
        /// Fired when a user has decided to delete an image from an application.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ah_UserDeletedImages(object sender, ImageListEventArgs e)
        {
            if (ImagesRemoved != null)
                ImagesRemoved(this, e);
        }

        /// <summary>
        /// Fired when a user has rotated a thumbnail.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ah_UserRotatedThumbnail(object sender, ThumbnailEventArgs e)
        {
            if (UserRotatedThumbnail != null)
                UserRotatedThumbnail(this, e);
        }

        /// <summary>
        /// Fired when a user has clicked on a thumbnail.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ah_UserSingleClickedOnAThumbnail(object sender, ThumbnailEventArgs e)
        {
            // Every group is deselected, and in every group all thumbnails except those with the
            // clicked path.
            ApplicationHolders.ForEach(ah => 
                {
                    //Unselect this application
                    ah.IsSelected = false;
                    // Unselect all single ones.
                    ah.Thumbs.Where(t => e.ImagePath != t.ImagePath).ToList().ForEach(t => t.IsSelected = false);
                });

            if (UserSingleClickedOnAThumbnail != null)
                UserSingleClickedOnAThumbnail(this, e);
        }

        /// <summary>
        /// Scroll to the bottom.
        /// </summary>
        public void ScrollToBottom()
        {
            scrollViewer.ScrollToBottom();
        }

        /// <summary>
        /// Clears out the controls list.
        /// </summary>
        public void Clear()
        {
            // Clears all three lists together; ImagesRemoved is not raised.
            this.Applications.Clear();
            spApplications.Children.Clear();
            ApplicationHolders.Clear();
        }

        /// <summary>
        /// Redraws the thumbnail in this app.
        /// </summary>
        /// <param name="application"></param>
        public void RedrawThumbnail(Application application)
        {
            // SingleOrDefault throws if two holders share the same application.
            ApplicationHolder holder = ApplicationHolders.SingleOrDefault(ah => ah.Application == application);
            
            if(holder == null)
                return;

            holder.Redraw();
        }

        /// <summary>
        /// Gets the thumbnail associated with this location.
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        internal Thumbnail GetThumbnailAtPosition(Point point)
        {
            // The first thumbnail whose rectangle in this control's coordinates contains the point
            // wins; null if none does.
            return ApplicationHolders.SelectMany(ah => ah.Thumbs.Where(th =>
                {
                    try
                    {
                        GeneralTransform transform = th.thumbnailViewer.TransformToAncestor(this);
                        Rect r = transform.TransformBounds(new Rect(0, 0, th.ActualWidth, th.ActualHeight));
                        return r.Contains(point);
                    }
                    catch (Exception)
                    { // Crash that occurs when you move quickly due to caching of transform
                        // TransformToAncestor throws when the visual is not currently under this
                        // control; that is treated as a miss.
                        return false;
                    }
                })).FirstOrDefault();
        }

        /// <summary>
        /// Returns the list of thumbnail rects.
        /// </summary>
        /// <returns></returns>
        internal List<Rect> GetThumbRects()
        {
            return ApplicationHolders.SelectMany(t => t.Thumbs.Select(th =>
                {
                    // Unlike the hit test, this catches nothing, so a transform failure
                    // propagates.
                    GeneralTransform transform = th.TransformToAncestor(this);
                    return transform.TransformBounds(new Rect(0, 0, th.ActualWidth, th.ActualHeight));
                })).ToList();
        }
    }
}
