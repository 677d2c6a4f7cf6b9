using System;

namespace ThumbnailViewer
{
    /// <summary>
    /// Contains info relative to events generated within the thumbnail control
    /// </summary>
    public class ThumbnailEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the path of the image represented in the clicked thumbnail
        /// </summary>
        public string ImagePath { get; set; }
        /// <summary>
        /// Gets the page number represented by the clicked thumbnail
        /// </summary>
        public int PageNumber { get; set; }

        /// <summary>
        /// Taken from the constructor argument as given; a null argument is stored unchanged.
        /// </summary>
        public Application Application { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ThumbnailEventArgs"/> class.
        /// </summary>
        /// <param name="imagePath">The image path.</param>
        /// <param name="application">The application.</param>
        public ThumbnailEventArgs(string imagePath, Application application)
        {
            // PageNumber is not set by this constructor, so it stays 0 until the caller assigns
            // it.
            this.ImagePath = imagePath;
            this.Application = application;
        }

    }
}
