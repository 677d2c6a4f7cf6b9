namespace ThumbnailViewer
{
    /// <summary>
    /// Represents the State of the dragging process within the viewer
    /// </summary>
    public enum DropState
    {
        /// <summary>
        /// Indicates that the dragged element can be dropped in within the viewer
        /// </summary>
        CanDrop = 1,
        /// <summary>
        /// Indicates that the dragged element can not be dropped within the viewer
        /// </summary>
        CannotDrop = 2
    }

}
