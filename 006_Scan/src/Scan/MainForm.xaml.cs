/*
 * Drives a document-scanning screen that registers this machine's scanner with a remote service,
 * downloads the known barcodes and then groups incoming pages into applications for upload. Load
 * runs a chain of asynchronous service calls: it looks up the scanner, registers one through
 * CreateScanner when none exists, checks licences, wires the scan events in
 * InitializeScanInterface and fetches barcodes. Both scanned and imported pages arrive in
 * ScanUtility_PageDone, which starts a new application when a page carries a barcode and otherwise
 * appends to _currentApp until ScanUtility_BatchDone clears it. Save sends everything either as a
 * new batch or as supporting documents for one application, depending on whether _applicationID is
 * empty. DisableInterface and EnableInterface bracket every long operation, and EnableInterface
 * recomputes each button's state from the current image count.
 */
using Atalasoft.Imaging.Wpf;
using Atalasoft.Imaging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Common.Classes;
using Proxy_X.MealApplicationService;
using ScanUtility;
using PageDoneEventArgs = ScanUtility.PageDoneEventArgs;
using ThumbnailViewer;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Media;
using Atalasoft.Imaging.Codec;
using Atalasoft.Imaging.ImageProcessing;
using Atalasoft.Imaging.ImageProcessing.Transforms;
using System.Windows.Input;
using System.Windows.Threading;
using System.ServiceModel;

namespace Scan
{
    /// <summary>
    /// Interaction logic for MainForm.xaml
    /// </summary>
    public partial class MainForm : UserControl
    {
        private const string BARCODE_EXPRESSION = "^I[\\d]{7}|[\\d]{8}$";
        /// <summary>
        /// Angles passed to RotateImage by the context-menu rotate handlers.
        /// </summary>
        private const int NINETY_DEGREES = 90;
        private const int A_HUNDRED_EIGHTY_DEGREES = 180;
        private const int TWO_HUNDRED_SEVENTY_DEGREES = 270;
        private const string SALT = "SALT_PLACEHOLDER";
        private const int REQUIRED_HORIZONTAL_RESOLUTION = 300;
        private const int REQUIRED_VERTICAL_RESOLUTION = 300;

        #region "Public Properties"

        /// <summary>
        /// Raised with PhysicalModules.NotSet on every fatal error, cancel or exit path to ask the
        /// host to leave this screen.
        /// </summary>
        public event EventHandler<ModuleRequestedEventArgs> ModuleRequested;

        #endregion

        #region "Private Properties"

        /// <summary>
        /// Key used to look up this computer's scanner record in the service.
        /// </summary>
        private string MachineName
        {
            get { return System.Environment.MachineName; }
        }

        #endregion

        #region "Local Variables"

        /// <summary>
        /// Kept as one instance for the whole screen so its DoNotShow flags, read in
        /// ValidateBarcode, persist from page to page.
        /// </summary>
        private InvalidBarcodeDialog _invalidBarcodeDialog = new InvalidBarcodeDialog();
        /// <summary>
        /// Directory importer created in InitializeScanInterface; it raises the same PageDone and
        /// BatchDone events as a live scan.
        /// </summary>
        private ImageImporter _scanImportDirectory;
        /// <summary>
        /// Application that pages without a barcode are appended to; null means the next such page
        /// starts a new application.
        /// </summary>
        private ThumbnailViewer.Application _currentApp;
        /// <summary>
        /// When empty the screen works in batch mode (barcodes split applications); when set, every
        /// page becomes a supporting document of that application.
        /// </summary>
        private string _applicationID = string.Empty;
        /// <summary>
        /// Path currently shown in Viewer; LoadImage uses it to skip reopening and RotateImage
        /// saves back to it.
        /// </summary>
        private string _currentImagePath = string.Empty;
        /// <summary>
        /// Toggled by the Form Design Image menu item and passed to every Acquire call.
        /// </summary>
        private bool _formDesignImage = false;

        /// <summary>
        /// Keyed by form ID; each value pairs the barcode text with a year ID. ValidateBarcode
        /// searches it by text and compares the year with Statics.CurrentYear.ID.
        /// </summary>
        private Dictionary<int, KeyValuePair<string, int>> _barcodes = new Dictionary<int, KeyValuePair<string, int>>();

        #endregion

        #region "Constructor / Loader"

        public MainForm()
        {
            // A failure during construction sends the user back out of the module through
            // ModuleRequested instead of propagating.
            try
            {
                InitializeComponent();

                Viewer.ResolutionScaleMode = ResolutionScaleMode.DisplayScaled;
                imageContextMenu.Visibility = System.Windows.Visibility.Collapsed;

                this.Loaded += new RoutedEventHandler(MainForm_Loaded);
            }
            catch (Exception ex)
            {
                // GetException folds every inner exception into one string, so this text match
                // also catches a failure buried in an inner exception.
                if(GetException(ex).Contains("Atalasoft.Imaging.AtalaImage..ctor()"))
                {
                    MessageBox.Show("You need a redist!");
                }
                else
                    HandleError(ex, string.Empty);

                if (ModuleRequested != null)
                    ModuleRequested(this, new ModuleRequestedEventArgs(PhysicalModules.NotSet));
            }
        }

        /// <summary>
        /// Concatenates message and stack trace for the exception and then recursively for each
        /// inner exception; an outer exception with one inner yields two blocks, outer first.
        /// </summary>
        public string GetException(Exception ex)
        {
            string strOut = string.Empty;

            if (ex != null)
                strOut = ex.Message + ex.StackTrace + Environment.NewLine;

            if (ex.InnerException != null)
                strOut += GetException(ex.InnerException);

            return strOut;
        }
        
        private void MainForm_Loaded(object sender, RoutedEventArgs e)
        {
            Load();
        }

        /// <summary>
        /// Entry point of the start-up chain; the interface stays disabled until the barcode
        /// request completes, because EnableInterface is called only inside that second callback.
        /// </summary>
        private void Load()
        {
            try
            {
                var client = Statics.Client;

                DisableInterface();

                // Each RaiseBusyRequested(true, ...) is paired with a RaiseBusyRequested(false,
                // ...) at the top of the matching completion handler.
                Statics.RaiseBusyRequested(true, "Getting scanner, please wait...");

                // Completion handler for the first service call; it decides between registering a
                // new scanner and continuing with licence checks.
                client.GetScannerByMachineNameCompleted += (s, args) =>
                {
                    Statics.RaiseBusyRequested(false, string.Empty);

                    if (args.Error != null)
                    {
                        this.HandleError(args.Error, "Error getting Scanner by machine name.");
                        client.Abort();

                        ModuleRequested(this, new ModuleRequestedEventArgs(PhysicalModules.NotSet));
                    }
                    else
                    {
                        if (args.Result == null)
                        {
                            // No scanner record for this machine name: CreateScanner registers one
                            // and then calls Load again.
                            CreateScanner(client);
                        }
                        else
                        {
                            scanUtility.LoadScanner(args.Result, Statics.LocalAppData);

                            // A scanner is blocked once the in-use count reaches the licence
                            // count; for example 3 in use with 3 licences shows the error and
                            // leaves.
                            if (scanUtility.Scanner.ScannersInUse >= Statics.License.ScanLicenses)
                            {
                                MessageBox.Show("Number of Scan licenses has been exceeded. Please contact Fabrikam support for further assistance.", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                                ModuleRequested(this, new ModuleRequestedEventArgs(PhysicalModules.NotSet));
                            }
                            else
                            {

                                if (!Statics.CheckLicenseStatus())
                                    ModuleRequested(this, new ModuleRequestedEventArgs(PhysicalModules.NotSet));

                                else
                                {
                                    // Runs only after licences pass; it is guarded by
                                    // _initialized, so repeated Load calls wire the events once.
                                    InitializeScanInterface();

                                    Statics.RaiseBusyRequested(true, "Getting barcodes, please wait...");

                                    // Second handler of the chain, registered only after the
                                    // scanner checks succeed.
                                    client.GetBarcodeTextCompleted += (s2, args2) =>
                                    {
                                        Statics.RaiseBusyRequested(false, string.Empty);
                                        EnableInterface();

                                        if (args2.Error != null)
                                        {
                                            HandleError(args2.Error, "Error getting Barcode Text.");
                                            client.Abort();
                                            ModuleRequested(this, new ModuleRequestedEventArgs(PhysicalModules.NotSet));
                                        }
                                        else
                                        {
                                            client.Close();
                                            // Replaces the whole barcode table; an empty result
                                            // still lets the user scan, but ValidateBarcode will
                                            // then reject every barcode.
                                            _barcodes = args2.Result;

                                            if (_barcodes.Count < 1)
                                                MessageBox.Show("There were no Barcodes found in system.", "Information", MessageBoxButton.OK);
                                        }
                                    };

                                    client.GetBarcodeTextAsync(Statics.Username, Statics.Password);
                                }
                            }
                        }

                    }
                };

                client.GetScannerByMachineNameAsync(Statics.Username, Statics.Password, MachineName, Statics.License.ScanLicenses);
            }
            catch (Exception ex)
            {
                this.HandleError(ex, "Error in load method.");
                ModuleRequested(this, new ModuleRequestedEventArgs(PhysicalModules.NotSet));
            }
        }

        /// <summary>
        /// Registers this machine's scanner: the user picks a TWAIN source, names it, the record is
        /// saved, and Load starts the lookup over. Every cancel or missing choice leaves the
        /// module.
        /// </summary>
        private void CreateScanner(MealApplicationServiceClient client)
        {
            MessageBox.Show("A scanner was not found for this machine name. Please complete the following steps before scanning.", "Scanner Registration", MessageBoxButton.OK, MessageBoxImage.Warning);

            SelectSource();

            // SelectSource swallows its own errors, so success is judged here by whether a source
            // with a ScannerID was actually chosen.
            if (scanUtility.Scanner == null || string.IsNullOrEmpty(scanUtility.Scanner.Settings.ScannerID))
            {
                MessageBox.Show("A scanner must be selected in order to continue.", "Scanner Selection Required", MessageBoxButton.OK, MessageBoxImage.Warning);
                ModuleRequested(this, new ModuleRequestedEventArgs(PhysicalModules.NotSet));
            }
            else
            {
                var dlg = new ScannersDialog();

                if (!(bool)dlg.ShowDialog())
                {
                    MessageBox.Show("A scanner name must be specified in order to continue.", "Scanner Name Required", MessageBoxButton.OK, MessageBoxImage.Warning);
                    ModuleRequested(this, new ModuleRequestedEventArgs(PhysicalModules.NotSet));
                }
                else
                {
                    scanUtility.Scanner.Name = dlg.DeviceName;

                    client.SaveScannerCompleted += (ss, sargs) =>
                    {
                        if (sargs.Error != null)
                        {
                            client.Abort();
                            HandleError(sargs.Error, "Failed to save Scanner.");
                            ModuleRequested(this, new ModuleRequestedEventArgs(PhysicalModules.NotSet));
                        }
                        else
                        {
                            client.Close();

                            if (!string.IsNullOrEmpty(sargs.Result))
                                MessageBox.Show(sargs.Result, "Information", MessageBoxButton.OK, MessageBoxImage.Information);

                            // Restarts the start-up chain so the scanner lookup runs again after
                            // saving.
                            Load();
                        }
                    };

                    client.SaveScannerAsync(Statics.Username, Statics.Password, scanUtility.Scanner, false);
                }
            }
        }

        /// <summary>
        /// Builds the summary label text. In batch mode two applications with five images give "2
        /// Applications | 5 Images" and one with one gives "1 Application | 1 Image"; with
        /// _applicationID set only "5 Images" appears; with nothing loaded the label is empty.
        /// </summary>
        private void UpdateTitleCount()
        {
            Int32 appsCount = appViewer.Applications.Count;
            Int32 imagesCount = appViewer.Applications.Sum(a => a.ImagePaths.Count);
            var apps = string.IsNullOrEmpty(_applicationID) ? (appsCount == 1 ? " Application | " : " Applications | ") : string.Empty;
            var docs = imagesCount == 1 ? " Image" : " Images";
            lblSummary.Text = appsCount > 0 || imagesCount > 0
                                  ? (!string.IsNullOrEmpty(_applicationID) ? string.Empty : appsCount.ToString()) + apps + imagesCount + docs
                                  : string.Empty;
        }

        #endregion

        #region "Events"

        private void menuItem_File_Exit_Click(object sender, RoutedEventArgs e)
        {
            ModuleRequested(this, new ModuleRequestedEventArgs(PhysicalModules.NotSet));
        }

        private void menuItem_Scan_Scan_Click(object sender, RoutedEventArgs e)
        {
            Scan();
        }

        #endregion

        #region "Methods"

        /// <summary>
        /// The interface stays disabled after a successful Acquire; the BatchDone handler
        /// re-enables it. It is re-enabled here only when Acquire returns false or throws.
        /// </summary>
        private void Scan()
        {
            DisableInterface();

            try
            {
                var acquired = scanUtility.Acquire(_formDesignImage);

                if (!acquired)
                    EnableInterface();
            }
            catch (Exception ex)
            {
                HandleError(ex, "Error in Scan Acquire method.");
                EnableInterface();
            }
        }

        /// <summary>
        /// Recomputes every control from current state rather than restoring earlier values, so it
        /// is safe to call after any operation.
        /// </summary>
        public void EnableInterface()
        {
            appViewer.IsEnabled = true;
            menuItem_File.IsEnabled = true;
            menuItem_Scan.IsEnabled = true;

            // Scanning is offered only when CanScan reports TWAIN support; the toolbar button
            // mirrors the menu item.
            menuItem_Scan_Scan.IsEnabled = CanScan;
            btnScan.IsEnabled = menuItem_Scan_Scan.IsEnabled;
            btnSave.IsEnabled = false;

            // Save, clear and export are enabled only while images exist, and settings only while
            // none exist, so the two groups are always opposite.
            var imgsPreent = false;

            if (appViewer.Applications.Sum(a => a.ImagePaths.Count) > 0)
            {
                imgsPreent = true;
                imageContextMenu.Visibility = System.Windows.Visibility.Visible;
            }

            btnSave.IsEnabled = imgsPreent;

            btnSettings.IsEnabled = !imgsPreent;
            menuItem_File_Settings.IsEnabled = !imgsPreent;
            menuItem_File_ClearAll.IsEnabled = imgsPreent;
            menuItem_File_SaveBatch.IsEnabled = imgsPreent;
            menuItem_File_SaveImages.IsEnabled = imgsPreent;
        }

        /// <summary>
        /// Set only after the whole set-up succeeds, so a failed attempt is retried on the next
        /// call.
        /// </summary>
        private bool _initialized = false;
        private void InitializeScanInterface()
        {
            if (_initialized)
                return;

            try
            {
                _scanImportDirectory = new ImageImporter(scanUtility.Scanner);
                // The importer and the scanner share the same two handlers, so imported files go
                // through the same DPI, barcode and grouping rules as scanned pages.
                _scanImportDirectory.PageDone += ScanUtility_PageDone;
                _scanImportDirectory.BatchDone += ScanUtility_BatchDone;

                scanUtility.PageDone += ScanUtility_PageDone;
                scanUtility.BatchDone += ScanUtility_BatchDone;
                scanUtility.InitializeDevice();

                menuItem_Scan_SelectSource.IsEnabled = true;
                menuItem_Scan_Settings.IsEnabled = true;
                menuItem_Scan_Scan.IsEnabled = CanScan;
                btnScan.IsEnabled = menuItem_Scan_Scan.IsEnabled;
                btnSettings.IsEnabled = true;

                _initialized = true;
            }
            catch (Exception ex)
            {
                this.HandleError(ex, "Error in initializing Scan Interface.");
                // On failure every scan control is reset to its plain header and disabled, leaving
                // only non-scanning actions available.
                menuItem_Scan_SelectSource.Header = "Select Source";
                menuItem_Scan_SelectSource.IsEnabled = false;
                menuItem_Scan_Settings.Header = "Settings";
                menuItem_Scan_Settings.IsEnabled = false;
                menuItem_Scan_Scan.Header = "Scan";
                menuItem_Scan_Scan.IsEnabled = false;
                btnSettings.IsEnabled = false;
                btnScan.IsEnabled = false;
            }
        }

        /// <summary>
        /// Ends the current group: the next barcode-less page will start a new application. Also
        /// called directly after settings changes and manual application creation.
        /// </summary>
        private void ScanUtility_BatchDone(object sender, EventArgs e)
        {
            _currentApp = null;
            UpdateTitleCount();
            EnableInterface();
        }

        /// <summary>
        /// Handles one finished page. Pages that are not exactly 300 by 300 dpi are rejected before
        /// any counter or list changes. In batch mode a barcode starts a new application with the
        /// validated form ID; a page without one is appended to _currentApp or starts a new
        /// application if there is none. In supporting-document mode pages are grouped under form
        /// ID -1.
        /// </summary>
        private void ScanUtility_PageDone(object sender, PageDoneEventArgs e)
        {
            try
            {
                if (e.ImageHorizontalResolution != 300 || e.ImageVerticalResolution != 300)
                {
                    MessageBox.Show("This image is does not have the required 300x300 dpi. Bypassing...", "Invalid DPI", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                if (string.IsNullOrEmpty(_applicationID))
                {
                    var barcode = Barcode.FindBarcode(e.Filename);

                    // No barcode found on this page.
                    if (barcode == null)
                    {
                        if (_currentApp == null)
                        {
                            // ValidateBarcode returns 0 for a null barcode, so the FormID supplied
                            // with the event (for example from appViewer_UserCreateNewApplication)
                            // decides the new application's form, falling back to 0 when it is not
                            // positive.
                            var id = ValidateBarcode(barcode);

                            if (id == 0 && e.FormID > 0)
                                _currentApp = new ThumbnailViewer.Application(e.FormID, e.Filename);
                            else
                                _currentApp = new ThumbnailViewer.Application(0, e.Filename);

                            appViewer.AddApplication(_currentApp);
                        }
                        else
                            _currentApp.AddImage(e.Filename, -1);
                    }
                    else
                    {
                        // Returns 0 for unknown, older or newer barcodes; such applications keep
                        // FormID 0, which SaveBatch later refuses to send.
                        var validFormID = ValidateBarcode(barcode);

                        _currentApp = new ThumbnailViewer.Application(validFormID, e.Filename, barcode.X, barcode.Y);
                        appViewer.AddApplication(_currentApp);
                        appViewer.ScrollToBottom();
                        // Counted only for applications opened by a barcode; ClearAll and
                        // ImagesRemoved decrement this counter.
                        scanUtility.Scanner.ApplicationsCount++;
                    }
                }
                else
                {
                    if (_currentApp == null)
                    {
                        _currentApp = new ThumbnailViewer.Application(-1, e.Filename);
                        appViewer.AddApplication(_currentApp);
                    }
                    else
                        _currentApp.AddImage(e.Filename, -1);
                }

                // Counted only for accepted pages; ClearImages resets it to zero.
                scanUtility.ImageCounter++;
                UpdateTitleCount();
                // Shows the newest page; forceLoad is false, so an unchanged path is not reopened.
                LoadImage(e.Filename, false);
            }
            catch (Exception ex)
            {
                HandleError(ex, "Error during page done.");
            }
        }

        /// <summary>
        /// Locks the menus, buttons and thumbnail list during dialogs and service calls;
        /// EnableInterface is the counterpart that recomputes their states.
        /// </summary>
        public void DisableInterface()
        {
            menuItem_File.IsEnabled = false;
            menuItem_Scan.IsEnabled = false;
            btnSave.IsEnabled = false;
            btnScan.IsEnabled = false;
            btnSettings.IsEnabled = false;
            appViewer.IsEnabled = false;
            imageContextMenu.Visibility = System.Windows.Visibility.Collapsed;
        }

        private void menuItem_Scan_Settings_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // ScanSettings already ends by re-enabling through the BatchDone handler; this
                // call re-enables once more after it returns.
                DisableInterface();
                ScanSettings();
                EnableInterface();
            }
            catch (Exception ex)
            {
                HandleError(ex, string.Empty);
            }
        }

        private void menuItem_Scan_SelectSource_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                DisableInterface();
                SelectSource();
                EnableInterface();
            }
            catch (Exception ex)
            {
                HandleError(ex, "Error selecting Scan Source.");
            }
        }

        public bool CanScan
        {
            // True when the scan utility reports a TWAIN system on this machine; it gates the scan
            // menu item and button.
            get { return scanUtility.SystemHasTwain; }
        }

        /// <summary>
        /// Shows the device settings; the finally block runs the BatchDone handler so the current
        /// group ends and the interface is re-enabled even after an error.
        /// </summary>
        public void ScanSettings()
        {
            try
            {
                scanUtility.Settings();
            }
            catch (Exception ex)
            {
                HandleError(ex, "Error configuring scan settings");
            }
            finally
            {
                ScanUtility_BatchDone(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Errors are reported and swallowed; callers check scanUtility.Scanner afterwards to see
        /// whether a source was chosen.
        /// </summary>
        public void SelectSource()
        {
            try
            {
                scanUtility.SelectSource();
            }
            catch (Exception ex)
            {
                HandleError(ex, "Error selecting source");
            }
        }

        /// <summary>
        /// Skips reopening the same file unless forceLoad is true, which rotation uses to show the
        /// rewritten file. Each open resets zoom to best fit.
        /// </summary>
        private void LoadImage(string filePath, bool forceLoad)
        {
            if (_currentImagePath.Equals(filePath) && !forceLoad)
                return;

            _currentImagePath = filePath;
            Viewer.Open(filePath);
            Viewer.AutoZoom = AutoZoomMode.BestFit;
        }

        /// <summary>
        /// Returns the form ID for a barcode only when its text is in _barcodes and its year equals
        /// the current year; every other case returns 0 and may show a dialog. With current year ID
        /// 5, an entry (12, ("X", 5)) returns 12, while year 4 shows the older-barcode notice and
        /// year 6 the newer one.
        /// </summary>
        private int ValidateBarcode(Barcode barcode)
        {
            if (barcode == null)
                return 0;

            // When no text matches, SingleOrDefault yields a default pair whose Key is 0, which
            // the next test treats as not found; form ID 0 is therefore never a valid match.
            var value = _barcodes.SingleOrDefault(b => b.Value.Key == barcode.Text);

            if (value.Key == 0)
            {
                var mode = InvalidBarcodeDialog.DisplayMode.InvalidBarcode;

                // Each of the three notices can be silenced separately through the dialog's
                // DoNotShow flags.
                if (!_invalidBarcodeDialog.DoNotShowInvalid)
                    _invalidBarcodeDialog.Show(mode);

                return 0;
            }
            else if (value.Value.Value == Statics.CurrentYear.ID)
                return value.Key;
            else if (value.Value.Value < Statics.CurrentYear.ID)
            {
                var mode = InvalidBarcodeDialog.DisplayMode.OlderBarcode;

                if (!_invalidBarcodeDialog.DoNotShowOlder)
                    _invalidBarcodeDialog.Show(mode);

                return 0;
            }
            else
            {
                var mode = InvalidBarcodeDialog.DisplayMode.NewerBarcode;

                if (!_invalidBarcodeDialog.DoNotShowNewer)
                    _invalidBarcodeDialog.Show(mode);

                return 0;
            }
        }

        /// <summary>
        /// Deletes from disk every image file referenced by any application; paths already gone are
        /// skipped by the Exists check. The thumbnail lists are left as they are, so callers follow
        /// with ClearImages.
        /// </summary>
        private void DeleteImages()
        {
            try
            {
                if (appViewer.Applications.Sum(a => a.ImagePaths.Count) > 0)
                {
                    var currentScanData = new DirectoryInfo(Statics.LocalAppData);
                    appViewer.Applications.ToList().ForEach(a => a.ImagePaths.ToList().ForEach(p =>
                    {
                        var image = new FileInfo(p);
                        if (image.Exists) image.Delete();
                    }));
                }
            }
            catch (Exception ex)
            {
                this.HandleError(ex, "Error deleting Images.");
            }
        }

        /// <summary>
        /// Saves the scanner record without waiting for the result, asks before discarding unsaved
        /// images, then empties the local scan folder, shuts the device down and leaves the module.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            if (scanUtility.Scanner != null)
            {
                var client = Statics.Client;

                client.SaveScannerCompleted += (s, args) =>
                {
                    //Don't really care if this was unsuccessful
                    if (args.Error != null)
                        client.Abort();
                    else
                        client.Close();
                };

                // The completion handler only closes or aborts the client; closing proceeds
                // whether or not this save succeeds.
                client.SaveScannerAsync(Statics.Username, Statics.Password, scanUtility.Scanner, true);
            }

            if (appViewer.Applications.Sum(a => a.ImagePaths.Count) > 0)
            {
                MessageBoxResult result = MessageBox.Show("Exit will clear all unsaved documents. Continue?",
                                                          "Scan",
                                                          MessageBoxButton.OKCancel,
                                                          MessageBoxImage.Warning);

                // Any answer other than OK cancels the close, which also skips the clean-up below.
                if (result != MessageBoxResult.OK)
                {
                    e.Cancel = true;
                }
            }

            if (!e.Cancel)
            {
                try
                {
                    var currentScanData = new DirectoryInfo(Statics.LocalAppData);
                    // GetFiles lists only the folder's top level, so subfolders and their files
                    // are not deleted.
                    var files = currentScanData.GetFiles();

                    foreach (var file in files)
                    {
                        file.Delete();
                    }
                }
                catch (Exception ex)
                {
                    HandleError(ex, string.Empty);
                }

                try
                {
                    this.scanUtility.ShutDown();
                }
                catch (Exception ex)
                {
                    HandleError(ex, string.Empty);
                }

                ModuleRequested(this, new ModuleRequestedEventArgs(PhysicalModules.NotSet));
            }
        }

        /// <summary>
        /// Sends all loaded pages to the service as extra pages of the application in
        /// _applicationID, after a confirmation dialog that is always shown.
        /// </summary>
        private void SaveSupportingDocuments()
        {
            try
            {
                var imagesCount = appViewer.Applications.Sum(a => a.ImagePaths.Count);

                if (imagesCount == 0)
                {
                    MessageBox.Show("Please provide at least one document to add to the application.", "No Documents", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }

                DisableInterface();

                var dlg = new PreSavePrompt();
                dlg.lblDetail1.Text = "Saving document to Application " + _applicationID;
                dlg.lblDetail2.Text = imagesCount + " Supporting documents.";

                var dialog = dlg.ShowDialog();

                // A null dialog result counts as cancel, as does false.
                if (dialog == null || (dialog != null && !dialog.Value))
                {
                    EnableInterface();
                    return;
                }

                // Convert.ToInt32 throws on a non-numeric _applicationID, which lands in the catch
                // below.
                var upload = new ApplicationUpload { Pages = new Dictionary<Int32, Byte[]>(), ApplicationID = Convert.ToInt32(_applicationID) };

                int pageNumber = 1;
                // Page numbers run across all applications in one sequence; applications holding 2
                // and 3 images produce pages 1 to 5.
                appViewer.Applications.ToList().ForEach(app => app.ImagePaths.ForEach(path => upload.Pages.Add(pageNumber++, File.ReadAllBytes(path))));

                var client = Statics.Client;

                client.AppendImagesCompleted += (s, args) =>
                {
                    if (args.Error != null)
                    {
                        client.Abort();
                        HandleError(args.Error, "Service error appending Images.");
                        EnableInterface();
                    }
                    else
                    {
                        client.Close();

                        // On success files are deleted and the lists cleared, and ClearImages
                        // re-enables the interface; on false or a service error the images remain
                        // so the user can retry.
                        if (args.Result)
                        {
                            DeleteImages();
                            ClearImages();

                            MessageBox.Show("Supporting documents are now saved. You will need to re-open the application to view the new supporting documents.",
                                            "Saved",
                                            MessageBoxButton.OK,
                                            MessageBoxImage.Information);
                        }
                        else
                        {
                            MessageBox.Show("There was an error saving supporting documents. Please contact Fabrikam if this problem persists.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                            EnableInterface();
                        }
                    }
                };

                client.AppendImagesAsync(Statics.Username, Statics.Password, upload);
            }
            catch (Exception ex)
            {
                this.HandleError(ex, "Error saving supporting Documents.");
            }
        }

        /// <summary>
        /// Uploads every loaded application. In batch mode it refuses to send when any application
        /// has FormID 0; with no images it returns before anything is disabled.
        /// </summary>
        private void SaveBatch()
        {
            try
            {
                if (string.IsNullOrEmpty(_applicationID) && appViewer.Applications.ToList().Exists(app => app.FormID == 0))
                {
                    MessageBox.Show("There are applications with un-identified barcodes. Call Fabrikam support for assistance.", "Barcodes", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }

                if (appViewer.Applications.Sum(a => a.ImagePaths.Count) == 0)
                    return;

                DisableInterface();

                // The confirmation is shown only when the scanner's PreSavePrompt setting is true;
                // otherwise the upload starts immediately.
                if (scanUtility.Scanner.Settings.PreSavePrompt == true)
                {
                    var dlg = new PreSavePrompt();

                    if (string.IsNullOrEmpty(_applicationID))
                    {
                        dlg.lblDetail1.Text = appViewer.Applications.Count.ToString() + " Applications.";
                        var imgsCount = appViewer.Applications.Sum(a => a.ImagePaths.Count);
                        dlg.lblDetail2.Text = imgsCount.ToString() + " Images.";
                    }
                    else
                    {
                        dlg.lblDetail1.Text = "Saving Application ID: " + _applicationID;
                        dlg.lblDetail2.Text = appViewer.Applications.Sum(a => a.ImagePaths.Count).ToString() + " Supporting Documents.";
                    }

                    var ret = dlg.ShowDialog();

                    // Cancelling the prompt, or closing it without a result, restores the
                    // interface and sends nothing.
                    if (ret == null || (ret != null && !ret.Value))
                    {
                        EnableInterface();
                        return;
                    }
                }

                var payload = new ObservableCollection<ApplicationUpload>();

                appViewer.Applications.ToList().ForEach(app =>
                {
                    ApplicationUpload upload;

                    if (string.IsNullOrEmpty(_applicationID))
                    {
                        upload = new ApplicationUpload { BarcodeX = app.BarcodeX, BarcodeY = app.BarcodeY, Pages = new Dictionary<Int32, Byte[]>(), FormID = app.FormID };
                    }
                    else
                    {
                        upload = new ApplicationUpload { BarcodeX = app.BarcodeX, BarcodeY = app.BarcodeY, Pages = new Dictionary<Int32, Byte[]>(), FormID = app.FormID, ApplicationID = Convert.ToInt32(_applicationID) };
                    }

                    // Unlike SaveSupportingDocuments, numbering restarts for each application: 2
                    // and 3 images produce pages 1 to 2 and 1 to 3.
                    int pageNumber = 1;

                    app.ImagePaths.ForEach(path => upload.Pages.Add(pageNumber++, File.ReadAllBytes(path)));

                    payload.Add(upload);
                });

                var client = Statics.Client;

                client.CreateBatchCompleted += (s, args) =>
                {
                    if (args.Error != null)
                    {
                        client.Abort();
                        HandleError(args.Error, "Service error creating Batch.");
                        EnableInterface();
                    }
                    else
                    {
                        // The service reply is read three ways: a numeric string is the new batch
                        // ID, other text is shown as a warning, and an empty string is a failure.
                        if (!string.IsNullOrEmpty(args.Result))
                        {
                            int batchID;
                            if (!int.TryParse(args.Result, out batchID))
                            {
                                MessageBox.Show(args.Result, "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
                                EnableInterface();
                                return;
                            }
                            // Read before ClearImages empties the list, so the count reflects what
                            // was just uploaded.
                            int appcount = appViewer.Applications.Count;
                            Statics.CurrentAppCount += appcount;
                            DeleteImages();
                            ClearImages();

                            if (scanUtility.Scanner.Settings.PostSavePrompt.Value)
                            {
                                var dlg = new PostSavePrompt(Convert.ToInt32(args.Result), appcount, Statics.Username);
                                dlg.ShowDialog();
                            }

                            // The licence is checked again after the application count grows, and
                            // the module is left if it no longer passes.
                            if (!Statics.CheckLicenseStatus())
                                ModuleRequested(this, new ModuleRequestedEventArgs(PhysicalModules.NotSet));

                        }
                        else
                        {
                            MessageBox.Show("There was an error saving the batch. Please contact Fabrikam if this problem persists.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                            EnableInterface();
                        }
                    }
                };

                client.CreateBatchAsync(Statics.Username, Statics.Password, payload, Statics.License.ScanLicenses, scanUtility.Scanner.Machine, DateTimeOffset.Now);
            }
            catch (Exception ex)
            {
                this.HandleError(ex, "Error saving Batch.");
            }
        }

        private void menuItem_File_SaveBatch_Click(object sender, RoutedEventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Probes write access by creating and deleting a file named test.txt in the folder; any
        /// exception, including from the delete, yields false. An existing file with that name is
        /// overwritten by the StreamWriter.
        /// </summary>
        private bool CanWriteToDirectory(string directoryPath)
        {
            var allowsWrite = false;

            try
            {
                string testPath = Path.Combine(directoryPath, "test.txt");
                using (var stream = new StreamWriter(testPath))
                {
                    stream.WriteLine("This is a permissions file write test.");
                }

                var file = new FileInfo(testPath);
                file.Delete();

                allowsWrite = true;
            }
            catch
            {

            }

            return allowsWrite;
        }

        /// <summary>
        /// Moves, rather than copies, every image into a chosen folder under a new GUID name that
        /// keeps the original extension, then clears the screen because the old paths no longer
        /// exist.
        /// </summary>
        private void menuItem_File_SaveImages_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (appViewer.Applications.Sum(a => a.ImagePaths.Count) > 0)
                {
                    string exportFolderPath = string.Empty;

                    var dlg = new System.Windows.Forms.FolderBrowserDialog();
                    dlg.ShowNewFolderButton = true;
                    var result = dlg.ShowDialog();

                    if (result == System.Windows.Forms.DialogResult.OK)
                    {
                        exportFolderPath = dlg.SelectedPath;

                        if (!string.IsNullOrEmpty(exportFolderPath))
                        {
                            if (CanWriteToDirectory(exportFolderPath))
                            {
                                var saveFolder = new DirectoryInfo(exportFolderPath);
                                appViewer.Applications.ToList().ForEach(app =>
                                {
                                    app.ImagePaths.ToList().ForEach(p =>
                                    {
                                        var image = new FileInfo(p);
                                        string targetPath = System.IO.Path.Combine(saveFolder.FullName, Guid.NewGuid().ToString() + image.Extension);
                                        image.MoveTo(targetPath);
                                    });
                                });

                                MessageBox.Show("Images are now moved to " + exportFolderPath, "Scan", MessageBoxButton.OK, MessageBoxImage.Information);
                                ClearImages();
                            }
                            else
                                MessageBox.Show("Unable to write to the save path: " + exportFolderPath, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HandleError(ex, "Error saving Images.");
            }
        }

        /// <summary>
        /// Resets the viewer, the thumbnail list, the image counter and the current path, then
        /// refreshes the label and the enabled states. It does not delete files and does not change
        /// ApplicationsCount.
        /// </summary>
        private void ClearImages()
        {
            DisableInterface();
            Viewer.Image = null;
            appViewer.Clear();
            scanUtility.ImageCounter = 0;
            _currentImagePath = string.Empty;
            UpdateTitleCount();
            EnableInterface();
        }

        private void menuItem_File_ClearAll_Click(object sender, RoutedEventArgs e)
        {
            var dlg = MessageBox.Show("Are you sure you want to clear all images?", "Scan", MessageBoxButton.YesNo, MessageBoxImage.Question);

            if (dlg == MessageBoxResult.Yes)
            {
                // Subtracted before ClearImages empties the list, so the count of applications
                // being discarded is still available.
                scanUtility.Scanner.ApplicationsCount -= appViewer.Applications.Count;
                ClearImages();
            }
        }

        /// <summary>
        /// Opens the scanner settings dialog and saves the scanner record unless the dialog returns
        /// false; a null result is treated like OK. The interface is re-enabled immediately, not
        /// when the save completes.
        /// </summary>
        private void ScannerSettings()
        {
            DisableInterface();
            var scannerSettings = new Scan_Settings(scanUtility.Scanner);
            var saveScanners = scannerSettings.ShowDialog();

            if (saveScanners == null || (saveScanners != null && (bool)saveScanners))
            {
                var client = Statics.Client;

                client.SaveScannerCompleted += (s, args) =>
                {
                    if (args.Error != null)
                    {
                        client.Abort();
                        HandleError(args.Error, "Service error saving Scan Settings.");
                    }
                    else
                    {
                        client.Close();

                        if (!string.IsNullOrEmpty(args.Result))
                            MessageBox.Show(args.Result, "Information", MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                };

                client.SaveScannerAsync(Statics.Username, Statics.Password, scanUtility.Scanner, false);
            }

            EnableInterface();
        }

        private void menuItem_File_Settings_Click(object sender, RoutedEventArgs e)
        {
            ScannerSettings();
        }

        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            ScannerSettings();
        }

        /// <summary>
        /// Disables the window, shows the importer and re-enables in finally, so the interface is
        /// restored even if Show throws.
        /// </summary>
        private void menuItem_Scan_ImportDirectory_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                DisableInterface();
                btnScan.IsEnabled = false;
                btnSave.IsEnabled = false;
                btnSettings.IsEnabled = false;
                _scanImportDirectory.Show();
            }
            catch (Exception ex)
            {
                HandleError(ex, "Error showing Import Directory.");
            }
            finally
            {
                EnableInterface();
            }
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Chooses the upload path: with no _applicationID the pages form a new batch, otherwise
        /// they are appended to that application.
        /// </summary>
        private void Save()
        {
            if (string.IsNullOrEmpty(_applicationID))
                SaveBatch();
            else
                SaveSupportingDocuments();
        }

        /// <summary>
        /// Rotation rewrites the file in place, so the path is unchanged and forceLoad is needed to
        /// reopen it.
        /// </summary>
        private void appViewer_UserRotatedImage(object sender, ThumbnailEventArgs e)
        {
            LoadImage(e.ImagePath, true);
        }

        private void appViewer_UserSingleClickedOnAThumbnail(object sender, ThumbnailEventArgs e)
        {
            LoadImage(e.ImagePath, false);
        }

        /// <summary>
        /// Alt shortcuts: C scans, A saves and E opens settings, each only when the matching button
        /// is enabled; Alt+Delete is swallowed. B and D fall through without marking the key
        /// handled.
        /// </summary>
        protected void ProcessDialogKey(object sender, KeyEventArgs e)
        {
            if (Keyboard.Modifiers == ModifierKeys.Alt)
            {
                switch (e.SystemKey)
                {
                    case Key.C:
                        if (btnScan.IsEnabled)
                            menuItem_Scan_Scan_Click(null, new RoutedEventArgs());
                        e.Handled = true;
                        break;

                    case Key.A:
                        if (btnSave.IsEnabled)
                            Save();
                        e.Handled = true;
                        break;

                    case Key.E:
                        if (btnSettings.IsEnabled)
                            ScannerSettings();
                        e.Handled = true;
                        break;

                    case Key.Delete:
                        e.Handled = true;
                        break;

                    case Key.B:
                        break;

                    case Key.D:
                        break;
                }
            }
        }

        private void btnScan_Click(object sender, RoutedEventArgs e)
        {
            Scan();
        }

        private void zoomBestFit_Click(object sender, RoutedEventArgs e)
        {
            Viewer.AutoZoom = AutoZoomMode.BestFit;
        }

        private void zoomBestReduce_Click(object sender, RoutedEventArgs e)
        {
            Viewer.AutoZoom = AutoZoomMode.BestFitShrinkOnly;
        }

        private void zoomFitToWidth_Click(object sender, RoutedEventArgs e)
        {
            Viewer.AutoZoom = AutoZoomMode.FitToWidth;
        }

        private void zoomFitHeight_Click(object sender, RoutedEventArgs e)
        {
            Viewer.AutoZoom = AutoZoomMode.FitToHeight;
        }

        private void zoomBestNone_Click(object sender, RoutedEventArgs e)
        {
            Viewer.AutoZoom = AutoZoomMode.None;
        }

        /// <summary>
        /// Chooses the zoom mode from the clicked menu item's header text; any other header leaves
        /// the zoom unchanged.
        /// </summary>
        private void OnAutoZoomClick(object sender, RoutedEventArgs e)
        {
            var m = sender as MenuItem;
            if (m == null) return;
            string mode = (string)m.Header;
            if (mode == "Best Fit") Viewer.AutoZoom = AutoZoomMode.BestFit;
            else if (mode == "Fit To Width") Viewer.AutoZoom = AutoZoomMode.FitToWidth;
            else if (mode == "Fit To Height") Viewer.AutoZoom = AutoZoomMode.FitToHeight;
        }

        /// <summary>
        /// Rotates the image shown in Viewer, trims the border with black as the override colour,
        /// and overwrites the file at _currentImagePath in PNG format whatever its extension. It
        /// assumes Viewer is showing that file; 0 degrees does nothing.
        /// </summary>
        public void RotateImage(int degrees)
        {
            if (degrees == 0)
                return;

            var rotate = new RotateCommand((double)degrees);
            Viewer.ApplyCommand(rotate);

            var crop = new AutoCropCommand();
            crop.OverrideColor = System.Drawing.Color.Black;
            Viewer.ApplyCommand(crop);

            Viewer.Save(_currentImagePath, new PngEncoder(), null);

            // SingleOrDefault throws if the path belongs to more than one application; when none
            // holds it, no thumbnail is redrawn.
            var ap = appViewer.Applications.SingleOrDefault(app => app.ImagePaths.Contains(_currentImagePath));

            if (ap != null)
                appViewer.RedrawThumbnail(ap);
        }

        /// <summary>
        /// Acts like a radio group: all four tool items are unchecked and the clicked one checked,
        /// then the tool is chosen by header text.
        /// </summary>
        private void OnMouseToolClick(object sender, RoutedEventArgs e)
        {
            var mi = sender as MenuItem;

            if (mi == null)
                return;

            MenuToolNone.IsChecked = false;
            MenuToolPan.IsChecked = false;
            MenuToolZoom.IsChecked = false;
            MenuToolReset.IsChecked = false;

            mi.IsChecked = true;
            switch ((string)mi.Header)
            {
                case "None":
                    Viewer.MouseTool = null;
                    break;
                case "Pan":
                    Viewer.MouseTool = new PanningMouseTool();
                    // Panning and zooming turn automatic zoom off so the viewer keeps the user's
                    // view; Reset restores best fit.
                    Viewer.AutoZoom = AutoZoomMode.None;
                    break;
                case "Zoom":
                    ZoomMouseTool t = new ZoomMouseTool(
                        0.2, true, true,
                        MouseToolBehavior.Persistent,
                        new System.Windows.Media.Pen(new SolidColorBrush(Colors.Black), 1.0),
                        Colors.Transparent, null, true);
                    // Left click zooms in and the right button zooms out.
                    t.RightButtonTool = ZoomToolMode.Out;
                    Viewer.MouseTool = t;
                    Viewer.AutoZoom = AutoZoomMode.None;
                    break;
                case "Reset":
                    Viewer.AutoZoom = AutoZoomMode.BestFit;
                    Viewer.MouseTool = null;
                    break;
            }
        }

        private void cmRotate90_Click(object sender, RoutedEventArgs e)
        {
            RotateImage(NINETY_DEGREES);
        }

        private void cmRotate180_Click(object sender, RoutedEventArgs e)
        {
            RotateImage(A_HUNDRED_EIGHTY_DEGREES);
        }

        private void cmRotate270_Click(object sender, RoutedEventArgs e)
        {
            RotateImage(TWO_HUNDRED_SEVENTY_DEGREES);
        }

        /// <summary>
        /// Lets the user pick a form for the clicked image, removes the selected thumbnails, and
        /// feeds the image back through ScanUtility_PageDone as a new page with that form ID.
        /// </summary>
        private void appViewer_UserCreateNewApplication(object sender, ThumbnailEventArgs e)
        {
            var formDialog = new FormBarcodeSelectDialog(Statics.Client, Statics.Username, Statics.Password);
            var result = formDialog.ShowDialog();

            if (!(bool)result)
            {
                return;
            }

            var form = formDialog.form;

            var av = sender as ApplicationViewer;
            av.ApplicationHolders.ToList().ForEach(ah => ah.Thumbs.ToList().ForEach(t =>
            {
                if (t.IsSelected)
                    ah.DeleteThumbnail(t);
            }));

            PageDoneEventArgs pageArgs = new PageDoneEventArgs();
            pageArgs.Filename = e.ImagePath;
            pageArgs.ImageNumber = scanUtility.ImageCounter - 1;
            // Set to 300 by 300 so the synthetic page passes the DPI check in
            // ScanUtility_PageDone.
            pageArgs.ImageHorizontalResolution = 300;
            pageArgs.ImageVerticalResolution = 300;
            pageArgs.FormID = form.ID;

            ScanUtility_PageDone(null, pageArgs);
            // Ends the group so later pages do not join this application, and re-enables the
            // interface.
            ScanUtility_BatchDone(null, EventArgs.Empty);
        }

        /// <summary>
        /// Keeps the viewer, the scanner's application count and the label in step after thumbnails
        /// are removed; when nothing is left ClearImages also resets the image counter.
        /// </summary>
        private void appViewer_ImagesRemoved(object sender, ImageListEventArgs e)
        {
            if (e.ImageList.Contains(_currentImagePath))
                Viewer.Image = null;

            if (e.ApplicationDeleted)
                scanUtility.Scanner.ApplicationsCount--;

            if (appViewer.Applications.Sum(a => a.ImagePaths.Count) == 0)
                ClearImages();
            else
                UpdateTitleCount();
        }

        private void HandleError(Exception ex, string message)
        {
            Statics.HandleError(ex, message);
        }

        /// <summary>
        /// Re-reads the barcode from the image and updates the application's form ID; a missing or
        /// rejected barcode gives 0, which marks it as un-identified for SaveBatch.
        /// </summary>
        private void appViewer_UserAlteredAnApplication(object sender, ThumbnailEventArgs e)
        {
            var barcode = Barcode.FindBarcode(e.ImagePath);

            if (barcode == null)
                e.Application.SetFormID(0);           
            else
                e.Application.SetFormID(ValidateBarcode(barcode));

            UpdateTitleCount();
        }

        #endregion

        #region "Private Methods"

        private MessageBoxResult PromptUser()
        {
            return MessageBox.Show("Are you sure you want to delete selected application? ",
                                    "Scan",
                                    MessageBoxButton.YesNo,
                                    MessageBoxImage.Warning);
        }

        /// <summary>
        /// Handles Delete only. A selected application holder is removed with all its images and no
        /// confirmation; otherwise the selected thumbnail is removed after a yes/no prompt.
        /// </summary>
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            Key key = e.Key;
            if (key != Key.Delete) return;
            var app = appViewer.Applications.SingleOrDefault(a => a.ImagePaths.Contains(_currentImagePath));
            var appHolder = appViewer.ApplicationHolders.FirstOrDefault(ah => ah.IsSelected
                                                                           || ah.Thumbs.Exists(th => th.IsSelected));
            // With no selected holder or thumbnail the key is left unhandled.
            if (appHolder == null) return;
            if (appHolder.IsSelected)
                appHolder.DeleteApplication(appHolder.Application.ImagePaths);
            else
            {
                MessageBoxResult dr = MessageBox.Show("Are you sure you want to delete selected image?", "Scan", MessageBoxButton.YesNo, MessageBoxImage.Warning);
                if (dr == MessageBoxResult.Yes)
                {
                    var thumb = appHolder.Thumbs.SingleOrDefault(t => t.IsSelected);
                    appHolder.DeleteThumbnail(thumb);
                }
            }
            
            e.Handled = true;
        }

        #endregion

        #region "Image Validation"

        /// <summary>
        /// The new value takes effect on the next Scan, which passes it to Acquire.
        /// </summary>
        private void menuItem_Scan_FormDesignImage_Click(object sender, RoutedEventArgs e)
        {
            _formDesignImage = !_formDesignImage;
            menuItem_Scan_FormDesignImage.IsChecked = _formDesignImage;
        }
        #endregion

        /// <summary>
        /// Saves the scanner record with the same true flag as on window closing, ignoring the
        /// outcome.
        /// </summary>
        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            if (scanUtility.Scanner != null)
            {
                var client = Statics.Client;

                client.SaveScannerCompleted += (s, args) =>
                {
                    //Don't really care if this was unsuccessful
                    if (args.Error != null)
                        client.Abort();
                    else
                        client.Close();
                };

                client.SaveScannerAsync(Statics.Username, Statics.Password, scanUtility.Scanner, true);
            }
        }
    }
}
