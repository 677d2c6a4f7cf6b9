// Stand-in for Atalasoft DotImage (commercial SDK, not served by any registry): the barcode reader of
// Atalasoft.Barcoding.Reading. Reading hands on to ZXing.Net (Code 39 and interleaved 2 of 5) on the
// rectangle of interest of the image.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using Atalasoft.Imaging;
using ZXing;

namespace Atalasoft.Barcoding.Reading
{
    /// <summary>
    /// Only two symbologies exist in this stub, and ReadBars maps each to a ZXing format:
    /// RelaxedCode39 to plain CODE_39 and I2of5 to ITF. The DotImage enum has many more
    /// symbologies.
    /// </summary>
    [Flags]
    public enum Symbologies
    {
        RelaxedCode39 = 1,
        I2of5 = 2
    }

    [Flags]
    public enum Directions
    {
        LeftToRight = 1,
        RightToLeft = 2,
        TopToBottom = 4,
        BottomToTop = 8
    }

    public class ReadOpts
    {
        public Symbologies Symbology { get; set; }

        public Directions Direction { get; set; }

        /// <summary>
        /// The part of the image to read, in pixels; empty for the whole image.
        /// </summary>
        public Rectangle RectOfInterest { get; set; }
    }

    public class BarCode
    {
        public string DataString { get; internal set; }

        public Rectangle BoundingRect { get; internal set; }
    }

    public class BarCodeReader : IDisposable
    {
        private readonly AtalaImage _image;

        public BarCodeReader(AtalaImage image)
        {
            _image = image;
        }

        public BarCode[] ReadBars(ReadOpts options)
        {
            Rectangle whole = new Rectangle(0, 0, _image.Width, _image.Height);
            Rectangle area = options.RectOfInterest.IsEmpty ? whole : Rectangle.Intersect(options.RectOfInterest, whole);
            if (area.IsEmpty)
                return new BarCode[0];

            BarcodeReader reader = new BarcodeReader();
            reader.Options.TryHarder = true;
            reader.Options.PossibleFormats = new List<BarcodeFormat>();
            if ((options.Symbology & Symbologies.RelaxedCode39) != 0)
                reader.Options.PossibleFormats.Add(BarcodeFormat.CODE_39);
            if ((options.Symbology & Symbologies.I2of5) != 0)
                reader.Options.PossibleFormats.Add(BarcodeFormat.ITF);

            Result[] results;
            using (Bitmap crop = _image.Bitmap.Clone(area, PixelFormat.Format32bppArgb))
                results = reader.DecodeMultiple(crop) ?? new Result[0];

            return results
                .Where(r => (options.Direction & DirectionOf(r)) != 0)
                .Select(r => new BarCode { DataString = r.Text, BoundingRect = Bounds(r.ResultPoints, area.Location) })
                .ToArray();
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// ZXing notes a symbol read backwards as 180 degrees, one read down the image as 270.
        /// </summary>
        private static Directions DirectionOf(Result result)
        {
            object orientation;
            if (result.ResultMetadata == null || !result.ResultMetadata.TryGetValue(ResultMetadataType.ORIENTATION, out orientation))
                return Directions.LeftToRight;

            switch ((int)orientation)
            {
                case 90:
                    return Directions.BottomToTop;
                case 180:
                    return Directions.RightToLeft;
                case 270:
                    return Directions.TopToBottom;
                default:
                    return Directions.LeftToRight;
            }
        }

        /// <summary>
        /// ZXing gives a one-dimensional symbol only the end points of the line it was read along.
        /// So this box can be flat, unlike the DotImage bounding rectangle, which covers the whole
        /// symbol.
        /// </summary>
        private static Rectangle Bounds(ResultPoint[] points, Point offset)
        {
            int left = (int)points.Min(p => p.X), top = (int)points.Min(p => p.Y);
            int right = (int)points.Max(p => p.X), bottom = (int)points.Max(p => p.Y);
            return new Rectangle(offset.X + left, offset.Y + top, right - left, bottom - top);
        }
    }
}
