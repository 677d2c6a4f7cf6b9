// Stand-in for Atalasoft DotImage (commercial SDK, not served by any registry): the namespace
// Atalasoft.Imaging.ImageProcessing.Color (Thumbnail.xaml.cs imports it but calls nothing in it); here
// it holds only the colour test that AutoCropCommand uses.
using System;

namespace Atalasoft.Imaging.ImageProcessing.Color
{
    internal static class ColorMatch
    {
        /// <summary>
        /// Whether a pixel is the colour given, allowing for scanner noise in each channel.
        /// </summary>
        public static bool IsNear(int argb, System.Drawing.Color color)
        {
            const int TOLERANCE = 48;
            return Math.Abs(((argb >> 16) & 0xFF) - color.R) <= TOLERANCE
                && Math.Abs(((argb >> 8) & 0xFF) - color.G) <= TOLERANCE
                && Math.Abs((argb & 0xFF) - color.B) <= TOLERANCE;
        }
    }
}
