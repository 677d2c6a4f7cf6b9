// Stand-in for Atalasoft DotImage (commercial SDK, not served by any registry): AtalaImage, an image
// held in memory. Here it holds a System.Drawing.Bitmap, read whole so the file is not kept open.
using System;
using System.Drawing;
using System.IO;
using Atalasoft.Imaging.Codec;

namespace Atalasoft.Imaging
{
    public class AtalaImage
    {
        internal Bitmap Bitmap { get; private set; }

        public AtalaImage(string fileName)
        {
            using (FileStream stream = File.OpenRead(fileName))
            {
                try
                {
                    using (Image image = Image.FromStream(stream))
                        Bitmap = Copy(image);
                }
                catch (Exception ex) when (ex is ArgumentException || ex is OutOfMemoryException)
                {
                    // GDI+ reports data it cannot read as either of these.
                    throw new InvalidDataException("Unrecognized Image Type.", ex);
                }
            }
            Resolution = new Dpi(Bitmap.HorizontalResolution, Bitmap.VerticalResolution);
        }

        internal AtalaImage(Bitmap bitmap)
        {
            Bitmap = bitmap;
            Resolution = new Dpi(bitmap.HorizontalResolution, bitmap.VerticalResolution);
        }

        public static AtalaImage FromBitmap(Bitmap bitmap)
        {
            return new AtalaImage(Copy(bitmap));
        }

        public int Width
        {
            get { return Bitmap.Width; }
        }

        public int Height
        {
            get { return Bitmap.Height; }
        }

        public Dpi Resolution { get; private set; }

        /// <summary>
        /// Only encoder.Format reaches Bitmap.Save, and the progress handler is never called here.
        /// DotImage, by contrast, reports saving progress through that handler.
        /// </summary>
        public void Save(string fileName, ImageEncoder encoder, EventHandler progress)
        {
            Bitmap.Save(fileName, encoder.Format);
        }

        private static Bitmap Copy(Image image)
        {
            Bitmap bitmap = new Bitmap(image);
            bitmap.SetResolution(image.HorizontalResolution, image.VerticalResolution);
            return bitmap;
        }
    }

    public struct Dpi
    {
        public Dpi(double x, double y)
            : this()
        {
            X = x;
            Y = y;
        }

        public double X { get; private set; }

        public double Y { get; private set; }
    }
}
