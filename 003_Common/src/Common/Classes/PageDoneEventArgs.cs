using System;

namespace Common.Classes
{
    /// <summary>
    /// One page acquired by the scanner: the image file it was saved to.
    /// </summary>
    public class PageDoneEventArgs : EventArgs
    {
        public string Filename { get; set; }

        public PageDoneEventArgs(string filename)
        {
            Filename = filename;
        }
    }
}
