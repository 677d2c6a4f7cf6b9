using System;

namespace ThumbnailViewer
{
    /// <summary>
    /// Tells which thumbnail was dropped on which, and on which side of it.
    /// </summary>
    public class DragDropEventArgs : EventArgs
    {
        /// <summary>
        /// The side of the thumbnail dropped on.
        /// </summary>
        public enum HorizontalDirection
        {
            LeftOf,
            RightOf
        }

        /// <summary>
        /// Gets the thumbnail that was dragged.
        /// </summary>
        public Thumbnail ThumbnailDropped { get; private set; }

        /// <summary>
        /// Gets the thumbnail it was dropped on.
        /// </summary>
        public Thumbnail ThumbnailDroppedOn { get; private set; }

        /// <summary>
        /// Gets whether it was dropped on the left or the right half of that thumbnail.
        /// </summary>
        public HorizontalDirection LeftRight { get; private set; }

        public DragDropEventArgs(Thumbnail thumbnailDropped, Thumbnail thumbnailDroppedOn, HorizontalDirection leftRight)
        {
            this.ThumbnailDropped = thumbnailDropped;
            this.ThumbnailDroppedOn = thumbnailDroppedOn;
            this.LeftRight = leftRight;
        }
    }
}
