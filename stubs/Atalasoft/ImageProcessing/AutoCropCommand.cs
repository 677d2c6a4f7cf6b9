// Stand-in for Atalasoft DotImage (commercial SDK, not served by any registry): AutoCropCommand, which
// crops away the border of background colour around an image (System.Drawing underneath).
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using Atalasoft.Imaging.ImageProcessing.Color;

namespace Atalasoft.Imaging.ImageProcessing.Transforms
{
    public class AutoCropCommand : ImageCommand
    {
        /// <summary>
        /// The border colour to crop; when empty, the colour of the top left pixel.
        /// </summary>
        public System.Drawing.Color OverrideColor { get; set; }

        internal override Bitmap Process(Bitmap source)
        {
            int width = source.Width, height = source.Height;
            int[] pixels = new int[width * height];
            BitmapData data = source.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            source.UnlockBits(data);

            System.Drawing.Color background = OverrideColor.IsEmpty ? System.Drawing.Color.FromArgb(pixels[0]) : OverrideColor;
            int left = width, top = height, right = -1, bottom = -1;
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    if (ColorMatch.IsNear(pixels[y * width + x], background))
                        continue;
                    if (x < left) left = x;
                    if (x > right) right = x;
                    if (y < top) top = y;
                    bottom = y;
                }
            }

            if (right < 0)
                return (Bitmap)source.Clone();
            return source.Clone(Rectangle.FromLTRB(left, top, right + 1, bottom + 1), source.PixelFormat);
        }
    }
}
