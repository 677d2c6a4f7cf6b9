// Stand-in for Atalasoft DotImage (commercial SDK, not served by any registry): RotateCommand, which turns
// an image clockwise by a multiple of 90 degrees through System.Drawing.
using System;
using System.Drawing;

namespace Atalasoft.Imaging.ImageProcessing.Transforms
{
    public class RotateCommand : ImageCommand
    {
        private readonly double _angle;

        public RotateCommand(double angle)
        {
            _angle = angle;
        }

        internal override Bitmap Process(Bitmap source)
        {
            if (_angle % 90 != 0)
                throw new NotSupportedException("Only multiples of 90 degrees are supported.");

            Bitmap result = (Bitmap)source.Clone();
            switch ((int)(_angle % 360 + 360) % 360)
            {
                case 90:
                    result.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    break;
                case 180:
                    result.RotateFlip(RotateFlipType.Rotate180FlipNone);
                    break;
                case 270:
                    result.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    break;
            }
            return result;
        }
    }
}
