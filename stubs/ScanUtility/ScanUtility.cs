// Stand-in for the TWAIN scanner device (ScanUtility, outside code no registry serves): a plain WPF element.
// The selected source (Scanner.Settings.ScannerID) is a folder; Acquire "scans" its image files in name order,
// saving each as a png in the working directory and raising one PageDone per file, then BatchDone.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Controls;
using Proxy_X.MealApplicationService;

namespace ScanUtility
{
    public class ScanUtility : UserControl
    {
        private static readonly string[] ImageExtensions = { ".png", ".tif", ".tiff", ".bmp", ".jpg", ".jpeg" };

        private string _workDirectory;
        private bool _deviceOpen;

        public event EventHandler<PageDoneEventArgs> PageDone;
        public event EventHandler BatchDone;

        public Scanner Scanner { get; private set; }

        public int ImageCounter { get; set; }

        /// <summary>True when the selected source folder is there to acquire from.</summary>
        public bool SystemHasTwain
        {
            get
            {
                return Scanner != null && Scanner.Settings != null
                    && !string.IsNullOrEmpty(Scanner.Settings.ScannerID) && Directory.Exists(Scanner.Settings.ScannerID);
            }
        }

        public void LoadScanner(Scanner scanner, string workDirectory)
        {
            Scanner = scanner;
            if (Scanner.Settings == null)
                Scanner.Settings = NewSettings();
            _workDirectory = workDirectory;
        }

        public void InitializeDevice()
        {
            if (Scanner == null)
                throw new InvalidOperationException("No scanner is loaded.");

            Directory.CreateDirectory(_workDirectory);
            _deviceOpen = true;
        }

        public void ShutDown()
        {
            _deviceOpen = false;
        }

        /// <summary>Acquires every image of the source folder (formDesignImage: the scan mode, no effect on a folder source).</summary>
        public bool Acquire(bool formDesignImage)
        {
            if (!SystemHasTwain)
                return false;

            if (!_deviceOpen)
                InitializeDevice();

            var files = Directory.GetFiles(Scanner.Settings.ScannerID)
                .Where(f => ImageExtensions.Contains(Path.GetExtension(f).ToLowerInvariant()))
                .OrderBy(f => f, StringComparer.OrdinalIgnoreCase)
                .ToList();

            if (files.Count == 0)
                return false;

            var imageNumber = ImageCounter;
            foreach (var file in files)
            {
                var args = new PageDoneEventArgs { Filename = Path.Combine(_workDirectory, Guid.NewGuid().ToString() + ".png"), ImageNumber = ++imageNumber };

                using (var page = new Bitmap(file))
                {
                    args.ImageHorizontalResolution = Convert.ToInt32(page.HorizontalResolution);
                    args.ImageVerticalResolution = Convert.ToInt32(page.VerticalResolution);
                    page.Save(args.Filename, ImageFormat.Png);
                }

                if (PageDone != null)
                    PageDone(this, args);
            }

            if (BatchDone != null)
                BatchDone(this, EventArgs.Empty);

            return true;
        }

        /// <summary>Selects the source to scan from: a folder of page images.</summary>
        public void SelectSource()
        {
            if (Scanner == null)
                Scanner = new Scanner { Machine = Environment.MachineName, Settings = NewSettings() };

            ChooseSourceFolder();
        }

        /// <summary>The device's settings: the folder it acquires from.</summary>
        public void Settings()
        {
            if (Scanner == null)
                throw new InvalidOperationException("No scanner is loaded.");

            ChooseSourceFolder();
        }

        /// <summary>A new scanner's settings: no source chosen yet, both save prompts off.</summary>
        private static ScannerSettings NewSettings()
        {
            return new ScannerSettings { PreSavePrompt = false, PostSavePrompt = false };
        }

        private void ChooseSourceFolder()
        {
            using (var dlg = new System.Windows.Forms.FolderBrowserDialog())
            {
                dlg.Description = "Folder of page images the scanner acquires from";
                dlg.SelectedPath = Scanner.Settings.ScannerID ?? string.Empty;

                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    Scanner.Settings.ScannerID = dlg.SelectedPath;
            }
        }
    }
}
