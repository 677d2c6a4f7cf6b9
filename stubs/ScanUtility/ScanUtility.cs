// Stand-in for the TWAIN scanner device (ScanUtility, outside code no registry serves): a plain WPF element.
// The selected source (Scanner.Settings.ScannerID) is a folder; Acquire starts a batch of its image files in name
// order and returns; as a device does, the pages come afterwards on the control's dispatcher, each saved as a png
// in the working directory and handed over by one PageDone, then BatchDone. A file that cannot be read is skipped.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Threading;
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

            var files = new Queue<string>(Directory.GetFiles(Scanner.Settings.ScannerID)
                .Where(f => ImageExtensions.Contains(Path.GetExtension(f).ToLowerInvariant()))
                .OrderBy(f => f, StringComparer.OrdinalIgnoreCase));

            if (files.Count == 0)
                return false;

            HandOver(files, ImageCounter);
            return true;
        }

        /// <summary>Queues the next page on the dispatcher behind input and rendering, so the window stays free.</summary>
        private void HandOver(Queue<string> files, int imageNumber)
        {
            Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() => NextPage(files, imageNumber)));
        }

        /// <summary>Hands over one page (the next is queued once its PageDone returns), or BatchDone after the last.</summary>
        private void NextPage(Queue<string> files, int imageNumber)
        {
            if (files.Count == 0)
            {
                if (BatchDone != null)
                    BatchDone(this, EventArgs.Empty);
                return;
            }

            var file = files.Dequeue();
            var args = new PageDoneEventArgs { Filename = Path.Combine(_workDirectory, Guid.NewGuid().ToString() + ".png"), ImageNumber = imageNumber + 1 };

            try
            {
                using (var page = new Bitmap(file))
                {
                    args.ImageHorizontalResolution = Convert.ToInt32(page.HorizontalResolution);
                    args.ImageVerticalResolution = Convert.ToInt32(page.VerticalResolution);
                    page.Save(args.Filename, ImageFormat.Png);
                }
            }
            catch (Exception)
            {
                HandOver(files, imageNumber);
                return;
            }

            if (PageDone != null)
                PageDone(this, args);

            HandOver(files, args.ImageNumber);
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
