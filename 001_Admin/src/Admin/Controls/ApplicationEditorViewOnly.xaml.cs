/*
 * Displays one meal application's scanned pages, which are fetched asynchronously by ID through
 * the service client. It lets the user page through the images, zoom, pan, print, add or comment
 * on notes, drag notes and scan in a supporting page. The constructor starts the fetch, and its
 * completion handler stores the result in _application, which the later handlers read.
 * _currentPage indexes _application.Images and decides what LoadImage and RefreshNotes show. Note
 * edits and appended pages are sent to the service and mirrored in the local model, and closing is
 * reported through the Closed event.
 */
using ImageViewer;
using Proxy_X.MealApplicationService;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Common.Classes;
using Common.Controls;
using ScanUtility;

namespace Admin.Controls
{
    public partial class ApplicationEditorViewOnly : UserControl
    {
        /// <summary>
        /// Raised by Close once no unsaved-change prompt blocks it; the args carry the refresh flag
        /// that was passed to Close.
        /// </summary>
        public event EventHandler<ClosedEventArgsViewOnly> Closed;

        #region private variables

        /// <summary>
        /// Zero-based index into _application.Images of the page on screen; the page label shows it
        /// plus one.
        /// </summary>
        int _currentPage = 0;
        /// <summary>
        /// When false, RefreshNotes leaves the viewer's note overlay empty; adding a note turns it
        /// back on.
        /// </summary>
        bool _showNotes = true;

        /// <summary>
        /// Set by the GetApplicationByID completion handler, then shared by every handler that
        /// reads pages, notes or IDs.
        /// </summary>
        Proxy_X.MealApplicationService.Application _application;
        Form _form;

        /// <summary>
        /// Created on the first supporting-document scan and reused afterwards, so PageDone is
        /// subscribed once; shut down when the control unloads.
        /// </summary>
        Common.Classes.ScanUtilityControl _utility = null;

        #endregion

        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationEditorViewOnly"/> class.
        /// </summary>
        /// <param name="applicationID">The application ID.</param>
        public ApplicationEditorViewOnly(Int32 applicationID)
        {
            // Components are initialized first because the fetch's completion handler writes to
            // named elements such as lblAppInfo and ImageViewer.
            InitializeComponent();
            GetApplication(applicationID);
        }
        #endregion


        /// <summary>
        /// Gets the offset.
        /// </summary>
        /// <value>The offset.</value>
        private Point Offset
        {
            // Difference between the application's and the form's barcode positions; for example,
            // an application X of 120 and a form X of 100 give an X offset of 20.
            get { return new Point(_application.BarcodeX - _form.BarcodeX, _application.BarcodeY - _form.BarcodeY); }
        }

        /// <summary>
        /// Gets the application.
        /// </summary>
        /// <param name="applicationID">The application ID.</param>
        private void GetApplication(Int32 applicationID)
        {
            var proxy = Statics.Client;
            // With no client the fetch is skipped and the control stays empty.
            if (proxy == null) return;
            proxy.GetApplicationByIDCompleted += delegate(object s, GetApplicationByIDCompletedEventArgs args)
            {
                // On a service error the error is reported and the proxy is aborted instead of
                // closed, leaving _application unset.
                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service error getting Application.");
                    proxy.Abort();
                    return;
                }
                proxy.Close();
                _application = args.Result;

                // A null result cannot be displayed, so the user is warned and the control closes
                // without requesting a refresh.
                if (_application == null)
                {
                    Common.Controls.CustomDialog.Show("There was an error retrieving application " + applicationID,Common.Controls.CustomDialog.Icons.Warning,Common.Controls.CustomDialog.Buttons.OK);
                    Close(false);
                }
                else
                    LoadApplication();


            };
            // The request carries the stored credentials, the module, the user ID as a string and
            // the current time; the handler above is attached before this call so the completion
            // is caught.
            proxy.GetApplicationByIDAsync(Statics.Username, Statics.Password, applicationID, Modules.MealApplication, Statics.UserID.ToString(), DateTimeOffset.Now);
        }

        /// <summary>
        /// Loads the application.
        /// </summary>
        private void LoadApplication()
        {
            this.lblAppInfo.Text = "Application: " + this._application.ID + " (Batch " + this._application.BatchID + ")";
            // Page navigation is shown only when there is more than one image.
            this.spMultiPage.Visibility = _application.Images.Count > 1 ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            LoadImage(false);
        }

        

        /// <summary>
        /// Loads the image.
        /// </summary>
        /// <param name="refreshHightlights">if set to <c>true</c> [refresh hightlights].</param>
        private void LoadImage(bool refreshHightlights)
        {

            // Shows the current page's bytes; the label is one-based, so index 0 of 3 images reads
            // "Page 1 of 3".
            this.ImageViewer.LoadImage(_application.Images[_currentPage].Bytes);
            this.lblPage.Text = "Page " +( this._currentPage + 1).ToString() + " of " + this._application.Images.Count().ToString();
            // Notes are rebuilt on every page load because the overlay holds only the current
            // image's notes.
            RefreshNotes();
        }

        /// <summary>
        /// Refreshes the notes.
        /// </summary>
        private void RefreshNotes()
        {
            
            // The old overlay is emptied before it is replaced, so with notes hidden nothing from
            // a previous page remains.
            this.ImageViewer.Notes.Clear();
            if (_showNotes)
            {
                // Each service note gets a fresh UniqueID, and the viewer note is created with
                // that same ID at the note's stored X and Y. That shared ID is how NoteClicked and
                // NoteLocationChanged match an overlay note back to its service note.
                this.ImageViewer.Notes = new ObservableCollection<global::ImageViewer.Note>(this._application.Images[_currentPage].Notes.ToList().Select(n =>
                                                               {
                                                                   n.UniqueID = Guid.NewGuid();
                                                                   return new global::ImageViewer.Note(n.UniqueID, new Point(n.X, n.Y));
                                                               }
                                               ));
            }
            
        }

        #region control events

        /// <summary>
        /// Handles the NoteClicked event of the ImageViewer control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ImageViewer.NoteEventArgs"/> instance containing the event data.</param>
        private void ImageViewer_NoteClicked(object sender, NoteEventArgs e)
        {
            Proxy_X.MealApplicationService.Note note = null;
            List<Comment> comments = new List<Comment>();
            // Searches every image, not just the current one, for the note whose UniqueID matches
            // the clicked overlay note; SingleOrDefault throws if more than one image matches.
            var image = _application.Images.SingleOrDefault(i => i.Notes.Exists(n => n.UniqueID == e.Note.ID));
            if (image != null)
            {
                note = image.Notes.SingleOrDefault(n => n.UniqueID == e.Note.ID);
                if (note != null) comments = note.Comments.ToList();
            }

            // A click on an overlay note with no matching service note is raised as an exception.
            if (note == null) throw new Exception("Could not find the note on the application.");

            // The dialog lists the note's existing comments; closing it without confirming returns
            // before anything is changed or sent.
            var comment = new CommentDialog(comments);
            comment.ShowDialog();
            if (!comment.DialogResult.Value) return;

            // The new comment is added locally before the save, so the note sent to the service
            // includes it.
            note.Comments.Add(comment.NewComment);

            
            var proxy = Statics.Client;
            if (proxy == null) return;
            proxy.SaveNoteCompleted += delegate(object s1, SaveNoteCompletedEventArgs args1)
            {
                if (args1.Error != null)
                {
                    Statics.HandleError(args1.Error, "Service error saving Note.");
                    proxy.Abort();
                    return;
                }
                proxy.Close();

                if (args1.Result != null)
                {
                    // On success the local note is swapped for the copy the service returns,
                    // keeping the image's note list in step with what was stored.
                    image.Notes.Remove(note);
                    image.Notes.Add(args1.Result);
                    
                }
                else
                    Common.Controls.CustomDialog.Show("Could not save note.",Common.Controls.CustomDialog.Icons.Warning,Common.Controls.CustomDialog.Buttons.OK);
            };

            proxy.SaveNoteAsync(Statics.Username, Statics.Password, note, Statics.UserID.ToString());
        }

        /// <summary>
        /// Handles the Click event of the btnClose control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close(false);
        }

        /// <summary>
        /// Handles the Click event of the btnNext control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            // Stops at the last index; with 3 images the guard returns when _currentPage is 2.
            if (_currentPage == _application.Images.Count() - 1) return;	//this is the last page
            _currentPage++;
            LoadImage(_currentPage == 0);
        }

        /// <summary>
        /// Handles the Click event of the btnPrevious control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnPrevious_Click(object sender, RoutedEventArgs e)
        {
            // Stops at index 0 so _currentPage never goes negative.
            if (_currentPage == 0) return;	//this is the first page
            _currentPage--;
            LoadImage(_currentPage == 0);
        }

        /// <summary>
        /// Handles the Click event of the miAddNote control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void miAddNote_Click(object sender, RoutedEventArgs e)
        {
            // The position comes from the right click that opened the context menu and is read
            // before the dialog opens.
            var position = ImageViewer.CurrentRightClickPosition;

            var image = _application.Images[_currentPage];

            // Turns notes back on so later page loads show the overlay, including the new note.
            if (!_showNotes) _showNotes = true;

            var comment = new CommentDialog(new List<Comment>());
            comment.ShowDialog();
            if (!comment.DialogResult.Value) return;

            // The same ID goes on the service note and on the overlay note added after the save,
            // linking the two for later clicks and moves.
            var uid = Guid.NewGuid();

            // Coordinates are truncated to whole numbers, so a click at 120.7, 45.2 is stored as
            // 120, 45.
            var note = new Proxy_X.MealApplicationService.Note
                              {
                                  UniqueID = uid
                              	,
                                  ImageID = image.ID,
                                  Comments = new ObservableCollection<Comment>(),
                                  X = (int)position.X,
                                  Y = (int)position.Y
                              };

            note.Comments.Add(comment.NewComment);

            
            var proxy = Statics.Client;
            if (proxy == null) return;
            proxy.SaveNoteCompleted += delegate(object s1, SaveNoteCompletedEventArgs args1)
            {
                if (args1.Error != null)
                {
                    Statics.HandleError(args1.Error, "Service error saving Note.");
                    proxy.Abort();
                    return;
                }
                proxy.Close();

                if (args1.Result != null)
                {
                    // The overlay note is added only after a successful save, at the exact
                    // right-click position.
                    image.Notes.Add(args1.Result);
                    this.ImageViewer.Notes.Add(new global::ImageViewer.Note(uid, position));
                }
                else
                {
                    Common.Controls.CustomDialog.Show("Could not save note.",Common.Controls.CustomDialog.Icons.Warning,Common.Controls.CustomDialog.Buttons.OK);
                }


            };

            proxy.SaveNoteAsync(Statics.Username, Statics.Password, note, Statics.UserID.ToString());
        }

        /// <summary>
        /// Handles the Click event of the MenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            // Several menu items share this handler and branch on the header text, so renaming a
            // header in XAML changes which branch runs.
            var mi = sender as MenuItem;
            var enabled = true;


            switch (mi.Header.ToString())
            {
                case "Zoom":
                    this.ImageViewer.CurrentTool = global::ImageViewer.ImageViewer.Tools.Zoom;
                    break;
                case "Pan":
                    this.ImageViewer.CurrentTool = global::ImageViewer.ImageViewer.Tools.Pan;
                    break;
                // Zoom Out is an action rather than a tool, so it resets the zoom and leaves the
                // active-tool icon unchanged.
                case "Zoom Out":

                    ImageViewer.ResetZoom();
                    enabled = false;
                    break;
                default:
                    break;
            }

            if (enabled)
            {
                // Hides the icon of every menu item that has one, then shows the clicked item's
                // icon to mark it as the active tool; the icons are treated as Image elements.
                cmImageViewer.Items.Cast<MenuItem>().Where(m => m.Icon != null).ToList().ForEach(m => (m.Icon as System.Windows.Controls.Image).Visibility = Visibility.Collapsed);
                if (mi.Icon != null) (mi.Icon as System.Windows.Controls.Image).Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Closes the specified refresh.
        /// </summary>
        /// <param name="refresh">if set to <c>true</c> [refresh].</param>
        private void Close(bool refresh)
        {
            // With unsaved changes the user must confirm; answering No keeps the control open and
            // Closed is not raised.
            if (Statics.IsDirty)
            {
                var dlg = new CustomDialog("Are you sure you want to close without saving changes.", CustomDialog.Icons.Question, CustomDialog.Buttons.YesNo);
                dlg.ShowDialog();
                if (dlg.CustomDialogResult == CustomDialog.Result.Yes)
                {
                    Statics.IsDirty = false;
                    // IsDirty is cleared first, so this second call takes the else branch and
                    // raises Closed instead of prompting again.
                    Close(refresh);
                }

            }
            else
                if (Closed != null) Closed(this, new ClosedEventArgsViewOnly(refresh));
        }

        /// <summary>
        /// Handles the ImageLoaded event of the ImageViewer control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ImageViewer.ImageLoadedEventArgs"/> instance containing the event data.</param>
        private void ImageViewer_ImageLoaded(object sender, ImageLoadedEventArgs e)
        {
            // Each newly loaded page starts fitted to the viewer's width.
            this.ImageViewer.CurrentZoomMode = global::ImageViewer.ImageViewer.ZoomMode.FitToWidth;
        }

        /// <summary>
        /// Handles the Click event of the miSupportingDocument control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void miSupportingDocument_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var proxy = Statics.Client;
                // A busy indicator covers the scanner lookup and is cleared first in the
                // completion handler, whether the lookup failed or not.
                Statics.RaiseBusyRequested(true, "Getting scanner, please wait...");
                proxy.GetScannerByMachineNameCompleted += delegate(object s, GetScannerByMachineNameCompletedEventArgs args)
                {
                    Statics.RaiseBusyRequested(false, String.Empty);
                    if (args.Error != null)
                    {
                        Statics.HandleError(args.Error, "Failed to get the scanner for this machine.");
                        return;
                    }
                    else
                    {
                        // A null scanner means none is configured for this machine, so scanning
                        // cannot start.
                        if (args.Result == null)
                        {
                            Common.Controls.CustomDialog.Show("There is no scanner configured for this machine. Please launch Scan to initialize the scanner configuration.", Common.Controls.CustomDialog.Icons.Question, Common.Controls.CustomDialog.Buttons.OK);
                            return;
                        }
                        if (_utility == null)
                        {
                            _utility = new ScanUtilityControl(args.Result);
                            _utility.PageDone += _utility_PageDone;
                        }

                        // Acquire starts the scan; each finished page arrives through
                        // _utility_PageDone.
                        _utility.Acquire(false);
                    }
                };

                // The lookup is keyed by this machine's name and passes the license's ScanLicenses
                // value.
                proxy.GetScannerByMachineNameAsync(Statics.Username, Statics.Password, Environment.MachineName, Statics.License.ScanLicenses);
            }
            catch (Exception ex)
            {
                // Catches errors thrown while the request is started; errors in the reply are
                // handled in the completion handler.
                Statics.HandleError(ex, "Error scanning in supporting document.");
            }
        }

        /// <summary>
        /// Handles the PageDone event of the _utility control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Common.Classes.PageDoneEventArgs"/> instance containing the event data.</param>
        private void _utility_PageDone(object sender, PageDoneEventArgs e)
        {
            var ivd = new ImageViewerDialog(e.Filename);
            // The dialog's result is checked only when ShowDialog returns a value, and the page is
            // kept only if the user accepted it.
            if (ivd.ShowDialog().HasValue)
            {
                if (ivd.Result == ImageViewerDialog.Results.Accept)
                {
                    var Pages = new Dictionary<Int32, byte[]>();
                    // The new page is keyed by the current image count, which is its zero-based
                    // index after the existing pages; with 3 images the key is 3.
                    Pages.Add(_application.Images.Count, ivd.Image);

                    



                    var upload = new Proxy_X.MealApplicationService.ApplicationUpload
                    {
                        ApplicationID = _application.ID
                        ,
                        FormID = _application.FormID
                        ,
                        Pages = Pages
                    };


                    var client = Statics.Client;

                    // Sends the accepted page to be appended to this application and its form.
                    client.AppendImagesAsync(Statics.Username, Statics.Password, upload);
                    client.AppendImagesCompleted += delegate(object s3, AppendImagesCompletedEventArgs args3)
                    {
                        if (args3.Error != null)
                        {
                            Statics.HandleError(args3.Error, "Service error appending supporting document.");
                            client.Abort();
                            return;
                        }
                        // Once the service reports no error, the page is added locally with
                        // PageNumber equal to the count before the add, matching the key sent, and
                        // with an empty note list.
                        _application.Images.Add(new Proxy_X.MealApplicationService.Image { Bytes = ivd.Image, PageNumber = _application.Images.Count, Notes = new ObservableCollection<Proxy_X.MealApplicationService.Note>() });
                        
                        spMultiPage.Visibility = Visibility.Visible;
                        // Reloads the current page so the label counts the new image; the view
                        // stays on the page the user was on.
                        LoadImage(false);
                    };
                    
                    
                }
            }
        }
        #endregion

        private void miPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Prints the bytes of the page on screen; failures are reported instead of thrown.
                Statics.Print(_application.Images[_currentPage].Bytes);
            }
            catch (Exception ex)
            {
                Statics.HandleError(ex, "Error printing.");
            }
        }

        private void ImageViewer_NoteLocationChanged(object sender, NoteEventArgs e)
        {
            // Events that carry no note are ignored.
            if (e == null || e.Note == null) return;
            try
            {
                var image = _application.Images[_currentPage];
                // Only the current page's notes are searched, since only they are in the overlay.
                var note = image.Notes.FirstOrDefault(n => n.UniqueID == e.Note.ID);
                // The dragged position is truncated to whole numbers before the note is saved.
                note.X = (int)e.Note.Location.X;
                note.Y = (int)e.Note.Location.Y;

                var proxy = Statics.Client;
                if (proxy == null) return;
                // The save is sent without a completion handler, so its result is not checked
                // here.
                proxy.SaveNoteAsync(Statics.Username, Statics.Password, note, Statics.UserID.ToString());

            }
            catch (Exception ex)
            {
                Statics.HandleError(ex, "There was an error updating the Note location.");
            }
        }

        #region keys


        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            // Shuts down the scanner utility only if a supporting-document scan created it.
            if (_utility != null)
                _utility.ShutDown();
        }
        #endregion
    }

    /// <summary>
    /// Carries whether the host should refresh after the editor closes; every call in this control
    /// passes false.
    /// </summary>
    public class ClosedEventArgsViewOnly : EventArgs
    {
        public bool Refresh { get; private set; }

        public ClosedEventArgsViewOnly(bool refresh)
        {
            Refresh = refresh;
        }
    }

}
