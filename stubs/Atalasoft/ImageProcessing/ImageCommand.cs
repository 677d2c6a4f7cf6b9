// Stand-in for Atalasoft DotImage (commercial SDK, not served by any registry): ImageCommand, the base of
// the image processing commands, and ImageResults, what applying one gives back.
using System.Drawing;

namespace Atalasoft.Imaging.ImageProcessing
{
    public abstract class ImageCommand
    {
        public ImageResults Apply(AtalaImage image)
        {
            Bitmap result = Process(image.Bitmap);
            result.SetResolution(image.Bitmap.HorizontalResolution, image.Bitmap.VerticalResolution);
            return new ImageResults(new AtalaImage(result));
        }

        /// <summary>
        /// Returns a new bitmap; the source is left as it is.
        /// </summary>
        internal abstract Bitmap Process(Bitmap source);
    }

    public class ImageResults
    {
        internal ImageResults(AtalaImage image)
        {
            Image = image;
        }

        public AtalaImage Image { get; private set; }
    }
}
