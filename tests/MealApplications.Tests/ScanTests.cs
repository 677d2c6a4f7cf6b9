/*
 * Checks barcode finding and file selection in Scan on generated page images. Each test instance
 * makes its own temporary folder, which Dispose deletes with all its contents. Page draws a white
 * 1700 by 2200 bitmap with a 400 by 120 Code 39 barcode at the given point, turns it 180 degrees
 * when asked, and saves it as a png.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Xunit;
using ZXing;
using ZXing.Common;

namespace MealApplications.Tests
{
    public class ScanTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "scan-tests-" + Guid.NewGuid().ToString("N"));

        public ScanTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        /// <summary>A scanned page: white, with a Code 39 barcode at the given place when text is given.</summary>
        private string Page(string name, string text, int x, int y, bool upsideDown = false)
        {
            var path = Path.Combine(_folder, name);
            using (var page = new Bitmap(1700, 2200))
            using (var g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                if (text != null)
                {
                    var writer = new BarcodeWriter { Format = BarcodeFormat.CODE_39, Options = new EncodingOptions { Width = 400, Height = 120, Margin = 10 } };
                    using (var bars = writer.Write(text))
                        g.DrawImage(bars, x, y, bars.Width, bars.Height);
                }
                if (upsideDown)
                    page.RotateFlip(RotateFlipType.Rotate180FlipNone);
                page.Save(path, ImageFormat.Png);
            }
            return path;
        }

        [Fact]
        public void TheApplicationBarcodeIsReadFromThePage()
        {
            var barcode = Scan.Barcode.FindBarcode(Page("page1.png", "12345678", 1150, 1900));

            Assert.NotNull(barcode);
            Assert.Equal("12345678", barcode.Text);
            // The barcode drawn at 1150, 1900 is reported at or beyond 850, 1100, half the page's
            // width and height, which puts it in the lower right quarter.
            Assert.True(barcode.X >= 850 && barcode.Y >= 1100);
        }

        [Fact]
        public void AnUpsideDownPageIsTurnedAndSaved()
        {
            // Turned, the barcode lies near 150, 180. After FindBarcode the file has a dark pixel
            // on row 1960 between x 1160 and 1539, inside the upright barcode's area, so the page
            // was turned back and saved over the file.
            var path = Page("page2.png", "87654321", 1150, 1900, upsideDown: true);

            Assert.Equal("87654321", Scan.Barcode.FindBarcode(path).Text);

            using (var saved = new Bitmap(path))
                Assert.Contains(Enumerable.Range(1160, 380), x => saved.GetPixel(x, 1960).R < 128);

        }

        [Fact]
        public void APageWithoutABarcodeGivesNull()
        {
            Assert.Null(Scan.Barcode.FindBarcode(Page("blank.png", null, 0, 0)));
        }

        [Fact]
        public void TheImportTakesOnlyPngAndTifFiles()
        {
            // The files are empty, so the choice rests on the extension alone: jpg and txt are
            // left out. The names are sorted because the order returned is not checked.
            foreach (var name in new[] { "a.png", "b.tif", "c.jpg", "d.txt", "e.png" })
                File.WriteAllText(Path.Combine(_folder, name), string.Empty);

            var files = Scan.ImageImporter.Files.GetImageFiles(new DirectoryInfo(_folder)).Select(Path.GetFileName).OrderBy(f => f);

            Assert.Equal(new[] { "a.png", "b.tif", "e.png" }, files);
        }
    }
}
