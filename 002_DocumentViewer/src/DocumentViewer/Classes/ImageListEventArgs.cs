using System;
using System.Collections.Generic;

namespace ThumbnailViewer
{
    /// <summary>
    /// These arguments are used to specify what thumbs were removed.
    /// </summary>
    public class ImageListEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets whether an application was deleted.  False indicates that just pages were removed.
        /// </summary>
        public bool ApplicationDeleted { get; set; }

        public List<string> ImageList = new List<string>();
        public ImageListEventArgs(List<string> imageList)
        {
            // Stores the caller's list itself, so later changes to it show through. Null replaces
            // the empty default.
            this.ImageList = imageList;
        }
    }
}
