/*
 * Event data telling a listener whether an image load succeeded.
 */
using System;

namespace ImageViewer
{
    public class ImageLoadedEventArgs : EventArgs
    {
        public bool Loaded { get; set; }
        public ImageLoadedEventArgs(bool loaded)
        {
            this.Loaded = loaded;
        }
    }
}
