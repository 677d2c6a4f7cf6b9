/*
 * Lets a user complete an individual that is missing an ID while viewing the scanned page. Loading
 * chains two asynchronous steps. First the service returns the application's images; on success
 * the editor loads the record, the page is kept and the form is requested. When the form arrives,
 * the zones of the student's group are highlighted and the viewer zooms to them. Confirm validates
 * the editor's student, sends it with the user ID and current time, and closes only when the
 * service reports success.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;

using Common.Classes;
using Proxy_X.MealApplicationService;
using ImageViewer;
using System.Windows.Threading;
using System.Collections.ObjectModel;

namespace Common.Controls
{
    public partial class MissingIDDialog : MahApps.Metro.Controls.MetroWindow
    {
        public MissingIDDialog(MissingID missingID)
        {
            InitializeComponent();
            indEditor.PrepForStudent();
            LoadStudent(missingID);
        }

        private void LoadStudent(MissingID student)
        {
            var proxy = Statics.Client;
            if (proxy == null) return;

            proxy.GetImagesForApplicationCompleted += (s, args) =>
            {
                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, string.Empty);
                    proxy.Abort();
                }
                else
                {
                    // A null result means the record no longer needs an ID, so nothing is loaded
                    // and the form is never requested.
                    if (args.Result == null)
                    {
                        CustomDialog.Show("Student processed by another user. Student is no longer missing an id. ", CustomDialog.Icons.Information, CustomDialog.Buttons.OK);
                    }
                    else
                    { 
                        indEditor.Load(student);
                        _student = student;

                        // Keeps the page at index 1, the second page, as the image to highlight,
                        // so the result needs at least two pages.
                        _image = args.Result.Pages[1];

                        // The handler is attached before the form is requested and removes itself
                        // once it has run.
                        Statics.FormRequested += Statics_FormRequested;
                        Statics.GetForm(student.FormID);

                        // Focus moves to the editor half a second later; stopping the timer in its
                        // first tick makes it fire only once.
                        var timer = new DispatcherTimer();
                        timer.Interval = TimeSpan.FromMilliseconds(500);
                        timer.Tick += (s1, args1) =>
                        {
                            timer.Stop();
                            indEditor.Focus();
                        };
                        timer.Start();

                    }
                }
            };
            proxy.GetImagesForApplicationAsync(Statics.Username, Statics.Password, student.ApplicationID.ToString());
        }

        private byte[] _image  = null;
        private MissingID _student = null;


        private void Statics_FormRequested(object sender, EventArgs e)
        {
            var highlights = new ObservableCollection<ImageViewer.Highlight>();

            var form = sender as Form;


            // Single throws unless exactly one group of the form has the student's GroupID.
            var group = form.Groups.Single(g => g.ID == _student.GroupID);
            group.Fields.ToList().ForEach(f =>
            {
                f.Zones.ToList().ForEach(z =>
                {
                    // Adds one blue rectangle for each zone across every field of that group.
                    highlights.Add(new ImageViewer.Highlight(z.X + 0, z.Y + 0, z.Width, z.Height, Highlight.HighlightColors.Blue));
                });
            });

            this.ImageViewer.Highlights = highlights;
            // First and last are picked by X alone, and First throws if the group has no zones.
            var first = highlights.OrderBy(h => h.X).First();
            var last = highlights.OrderBy(h => h.X).Last();

            this.ImageViewer.LoadImage(_image);

            // Zooms to the span from the leftmost to the rightmost zone, with 20 units of margin
            // left and right and 10 below. For example, first at (100, 40) and last at (300, 50)
            // sized 80 by 20 give a rectangle from (80, 40) to (400, 80).
            this.ImageViewer.GoToArea(new Rect(new Point(first.X - 20, first.Y), new Point(last.X + last.Width + 20, last.Y + last.Height + 10)));
            progress.Visibility = Visibility.Collapsed;

            Statics.FormRequested -= Statics_FormRequested;
        }

        #region Indiv editor events
        private void IndividualEditor_MissingIDConfirmed(object sender, EventArgs e)
        {
            Confirm();
        }
        #endregion

        #region Methods
        private void Confirm()
        {
            var student = this.indEditor.Student;

            // A student number is required, plus at least one of first name, last name or birth
            // date; on failure focus returns to the editor and nothing is sent.
            if (string.IsNullOrEmpty(student.StudentNumber))
            {
                CustomDialog.Show("Found students must have a student number.", CustomDialog.Icons.Warning, CustomDialog.Buttons.OK);
                indEditor.Focus();
            }
            else if (string.IsNullOrEmpty(student.FirstName) && string.IsNullOrEmpty(student.LastName) && !student.BirthDate.HasValue)
            {
                CustomDialog.Show("A Students First Name, Last Name or Birthdate is required.", CustomDialog.Icons.Warning, CustomDialog.Buttons.OK);
                indEditor.Focus();
            }
            else
            {
           
                
                var proxy = Statics.Client;
                if (proxy == null) return;


                proxy.UpdateMissingIDCompleted += (s, args) =>
                {
                    if (args.Error != null)
                    {
                        proxy.Abort();
                        Statics.HandleError(args.Error, string.Empty);
                    }
                    else
                    {
                        // The nullable result has three outcomes. Null means the record was
                        // already handled elsewhere, true means it was saved and the dialog
                        // closes, and false means the update failed.
                        if (!args.Result.HasValue)
                        {
                            CustomDialog.Show("Student processed by another user. Student is no longer missing an id. ", CustomDialog.Icons.Information, CustomDialog.Buttons.OK);
                        }
                        else if (args.Result.Value)
                        {
                            this.Close();
                            
                        }
                        else
                        {
                            CustomDialog.Show("There was an error updating missing id.", CustomDialog.Icons.Error, CustomDialog.Buttons.OK);
                        }
                    }
                };
                proxy.UpdateMissingIDAsync(Statics.Username, Statics.Password, student, Convert.ToInt32(Statics.UserID), DateTimeOffset.Now);
            }
        }
        #endregion

        #region Click events
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            Confirm();
        }
        #endregion

        #region Load events
        private void ImageViewer_ImageLoaded(object sender, ImageLoadedEventArgs e)
        {
            
        }
        #endregion

        #region Key events
        /// <summary>
        /// Escape closes the dialog without saving, the same as Cancel.
        /// </summary>
        private void ChildWindow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
                Close();
        }
        #endregion
    }
}
