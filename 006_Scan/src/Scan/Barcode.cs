/*
 * Finds a barcode in a scanned image file and records its text and bounding box. FindBarcode opens
 * the image once and calls GetBarcode repeatedly on the same workspace. Each call may rotate that
 * workspace further, so the rotations add up, and the first successful read stops the search. When
 * a barcode is found, the rotated image is written back over the source file.
 */
using Common;
using Atalasoft.Barcoding.Reading;
using Atalasoft.Imaging;
using Atalasoft.Imaging.Codec;
using Atalasoft.Imaging.ImageProcessing.Transforms;
using Proxy_X;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Scan
{
    public class Barcode
    {
        public string Text { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }

        public Barcode(BarCode barcode)
        {
            this.Text = barcode.DataString;
            this.X = barcode.BoundingRect.X;
            this.Y = barcode.BoundingRect.Y;
            this.Width = barcode.BoundingRect.Width;
            this.Height = barcode.BoundingRect.Height;
        }

        #region Barcode helper methods

        /// <summary>
        /// Each value is a distinct bit, so quadrants combine; for example Bottom | Right is 10.
        /// </summary>
        [Flags]
        public enum BarcodeQuadrants
        {
            Top = 1,        // 0001
            Bottom = 2,     // 0010
            Left = 4,       // 0100
            Right = 8       // 1000
        }

        /// <summary>
        /// The symbologies are tried in this order, and the first one that yields a read wins.
        /// </summary>
        private static List<Symbologies> _symbologies = new List<Symbologies>
        {
            Symbologies.RelaxedCode39,
            Symbologies.I2of5
        };

        public static Barcode GetBarcode(Workspace ws, ReadOpts options, int angle)
        {
            Barcode barcode = null;
            
            if (angle > 0)
            {
                ws.ApplyCommand(new RotateCommand(angle));
            }

            // Limits the read to the bottom-right quarter of the current, possibly rotated, image.
            // For a 2551x3300 image this gives x 1276, y 1650, width 1275 and height 1650, which
            // ends exactly at the right and bottom edges.
            options.RectOfInterest = new System.Drawing.Rectangle(ws.Image.Width - (ws.Image.Width / 2), ws.Image.Height - (ws.Image.Height / 2), ws.Image.Width / 2, ws.Image.Height / 2);
            using (BarCodeReader reader = new BarCodeReader(ws.Image))
            {
            
                foreach (Symbologies symbology in _symbologies)
                {
                    options.Symbology = symbology;
                    BarCode[] bcs = reader.ReadBars(options);
                    if (bcs.Count() > 0)
                    {
                        barcode = new Barcode(bcs.First());
                        break;
                    }
                }
            }
            return barcode;
        }

        public static Barcode FindBarcode(string imagePath)
        {
            Barcode barcode = null;

            ReadOpts options = new ReadOpts();
            options.Direction = Directions.LeftToRight;

            Workspace ws = new Workspace();
            ws.Open(imagePath);

            // Rotations accumulate: 0, then 180, then 90 more (270 in total), then 180 more (450,
            // which is 90), so all four orientations get tried.
            barcode = GetBarcode(ws, options, 0);
            if (barcode == null)
            {
                barcode = GetBarcode(ws, options, 180); // might be upside down            
            }

            if (barcode == null)
            {
                barcode = GetBarcode(ws, options, 90);
            }
            if (barcode == null)
            {
                barcode = GetBarcode(ws, options, 180);
            }

            if (barcode != null)
                ws.Image.Save(imagePath, new PngEncoder(), null); // rotate approved. Replace old image with new

            return barcode;
        }

        #endregion
    }
}
