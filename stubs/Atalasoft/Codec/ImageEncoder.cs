// Stand-in for Atalasoft DotImage (commercial SDK, not served by any registry): the image encoders,
// which hand on to System.Drawing's codecs.
using System.Drawing.Imaging;

namespace Atalasoft.Imaging.Codec
{
    public abstract class ImageEncoder
    {
        internal abstract ImageFormat Format { get; }
    }

    public class PngEncoder : ImageEncoder
    {
        internal override ImageFormat Format
        {
            get { return ImageFormat.Png; }
        }
    }
}
