// Stand-in for the TWAIN scanner device (ScanUtility, outside code no registry serves): the arguments of
// PageDone, one acquired page saved as an image file in the working directory.
using System;

namespace ScanUtility
{
    public class PageDoneEventArgs : EventArgs
    {
        public string Filename { get; set; }
        public int ImageNumber { get; set; }
        public int ImageHorizontalResolution { get; set; }
        public int ImageVerticalResolution { get; set; }
        public int FormID { get; set; }
    }
}
