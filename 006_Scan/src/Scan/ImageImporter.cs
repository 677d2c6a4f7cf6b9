/*
 * Imports PNG and TIFF files from a directory the user picks, re-saving each one as a numbered PNG
 * in the local app data folder and raising an event per page and one for the whole batch. Show
 * drives the flow. SelectSource stores the chosen directory on the scanner settings and fills
 * _filenames through Files.GetImageFiles. A progress window then opens and Import walks that list.
 * _filenames and _imageCounter are shared between these steps, so SelectSource must run before
 * Import.
 */
using System.IO;
using System.Windows;
using ScanUtility;
using PageDoneEventArgs = ScanUtility.PageDoneEventArgs;
using Proxy_X;
using System;
using Common;
using Common.Classes;
using System.Collections.Generic;
using System.Linq;
using Atalasoft.Imaging;
using Atalasoft.Imaging.Codec;
namespace Scan
{
    public class ImageImporter
    {
        #region Events
        public event EventHandler<PageDoneEventArgs> PageDone;
        public event EventHandler BatchDone;
        #endregion

        #region Properties
        private Proxy_X.MealApplicationService.Scanner _scanner = null;
        /// <summary>
        /// Numbering starts at 1 and is never reset, so a second Show call continues where the
        /// first stopped. It advances only after a file opens successfully.
        /// </summary>
        private int _imageCounter = 1;
        private List<string> _filenames = new List<string>();
        private ImportProgressView _progressDialog = null;
        #endregion


        /// <summary>
        /// Split on '|' into the search patterns "*.png" and "*.tif". All PNG matches are collected
        /// before any TIF matches.
        /// </summary>
        private const string VALID_FILE_TYPES = "*.png|*.tif";

        public ImageImporter(Proxy_X.MealApplicationService.Scanner scanner)
        {
            _scanner = scanner;
        }

        public void Show()
        {
            // Stops quietly when the dialog is cancelled or the directory is empty or missing.
            if (!SelectSource())
                return;

            if (_filenames.Count == 0)
            {
                MessageBox.Show("No file of the appropriate type where selected.", 
                    "No Files to Import",
                    MessageBoxButton.OK,
                    MessageBoxImage.Information);
                return;
            }

            _progressDialog = new ImportProgressView("Scanning for images...");
            try
            {
                _progressDialog.Topmost = true;
                _progressDialog.Show();
                _progressDialog.progress.Maximum = _filenames.Count;

                Import();

                if (_progressDialog != null)
                    _progressDialog.Finish();
            }
            catch (Exception ex)
            {
                Statics.HandleError(ex, "Error Importing images");
            }
        }

        public bool SelectSource()
        {
            ScanImportDirectory_SelectSource dlg = new ScanImportDirectory_SelectSource(_scanner.Settings.ImportDirectory);
            bool? isOk = dlg.ShowDialog();
            if (isOk.HasValue && isOk.Value)
            {
                // The directory is written to the settings before it is validated, so an empty or
                // nonexistent path is still stored.
                _scanner.Settings.ImportDirectory = dlg.ImportDirectory;

                if (string.IsNullOrEmpty(_scanner.Settings.ImportDirectory))
                {
                    return false;
                }

                // The list is cleared before the existence check, so a missing directory leaves no
                // files from an earlier selection.
                _filenames = new List<string>();
                DirectoryInfo dir = new DirectoryInfo(_scanner.Settings.ImportDirectory);
                if (!dir.Exists)
                    return false;

                _filenames = Files.GetImageFiles(dir);
            }
            
            return isOk.HasValue && isOk.Value;
        }

        /// <summary>
        /// The import's file selection, apart from the dialogs so that it loads without WPF.
        /// </summary>
        public static class Files
        {
            public static List<string> GetImageFiles(DirectoryInfo dir)
            {
                List<string> filenames = new List<string>();
                VALID_FILE_TYPES.Split('|').ToList().ForEach(ext =>
                {
                    FileInfo[] files = dir.GetFiles(ext);
                    foreach (FileInfo f in files)
                    {
                        filenames.Add(f.FullName);
                    }
                });
                return filenames;
            }
        }

        private void Import()
        {            
            _filenames.ForEach(filename =>
            {
                // Returning from the lambda skips only this file. The ForEach keeps iterating
                // after a cancel, and BatchDone is still raised.
                if (_progressDialog.Cancelled)
                    return;

                try
                {
                    string status = String.Format("Processing: {0}...", Path.GetFileName(filename));
                    _progressDialog.UpdateStatus(status);
                    _progressDialog.UpdateProgress();

                    Workspace ws = new Workspace();
                    ws.Open(filename);
                    // The post-increment builds the name from the current value and then advances
                    // the counter. For example, 12 gives "0000012.png" and leaves 13, so
                    // ImageNumber below recovers 12 by subtracting one.
                    string path = Path.Combine(Statics.LocalAppData, _imageCounter++.ToString().PadLeft(7, '0') + ".png");
                    PngEncoder encoder = new PngEncoder();
                    ws.Save(path, encoder);

                    if (PageDone != null)
                    {
                        PageDoneEventArgs args = new PageDoneEventArgs();
                        // Cancellation is checked again after saving. A file converted just as
                        // cancel arrives is written to disk but not reported.
                        if (!_progressDialog.Cancelled)
                        {
                            args.Filename = path;
                            args.ImageNumber = _imageCounter - 1;
                            args.ImageHorizontalResolution = Convert.ToInt32(ws.Image.Resolution.X);
                            args.ImageVerticalResolution = Convert.ToInt32(ws.Image.Resolution.Y);
                            PageDone(null, args);
                        }
                    }
                    ws.Dispose();
                }
                catch (Exception ex)
                {
                    // The exact message text identifies an unsupported image format. Any other
                    // error shows the full exception. In both cases the loop moves on to the next
                    // file.
                    if (ex.Message == "Unrecognized Image Type.")
                        MessageBox.Show("Invalid file format: " + filename + "\nThe file will be skipped", "Sample Apps", MessageBoxButton.OK, MessageBoxImage.Warning);
                    else
                        MessageBox.Show(ex.ToString());
                }
            });
            
            // Raised after the loop finishes, whether files were skipped, failed or cancelled.
            if (BatchDone != null)
                BatchDone(null, EventArgs.Empty);
        }
    }

}
