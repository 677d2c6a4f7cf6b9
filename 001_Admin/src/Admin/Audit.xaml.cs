/*
 * Audit search screen. It lets the user fill in up to three search rows, sends the rows that have
 * a value to the meal application service, and shows the matches in a data grid. The results can
 * be exported to a CSV file, and a result can be opened in an application editor laid over the
 * screen. Search and SendSearch handle querying. Open fetches the result's form, or reuses it from
 * the _forms cache, and passes it to LoadApplicationEditor. That method announces the editor's
 * lifetime through the two events. The grid is disabled while a form is being fetched.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using MahApps.Metro.Controls;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Input;
using System.Windows.Controls;
using Microsoft.Win32;


#endregion Using

namespace Admin
{
    /// <summary>
    /// Interaction logic for Audit.xaml
    /// </summary>
    public partial class Audit : System.Windows.Controls.UserControl
    {
        #region Events

        /// <summary>
        /// Raised by LoadApplicationEditor just before the editor is added to LayoutRoot;
        /// ApplicationClosed is raised after the editor closes and has been removed.
        /// </summary>
        public event EventHandler ApplicationOpened;
        public event EventHandler ApplicationClosed;

        #endregion Events

        #region Members

        /// <summary>
        /// Upper bound on search rows, checked before each add in both AddSearchControl and
        /// searchControl_AddSearchClick.
        /// </summary>
        private const int MAX_SEARCH_CONTROLS = 3;
        private Proxy_X.MealApplicationService.AuditInfo _auditInfo;
        /// <summary>
        /// Forms already fetched by ID, so reopening a result with the same FormID skips the
        /// service call; entries are added only after a lookup by ID found nothing.
        /// </summary>
        private List<Proxy_X.MealApplicationService.Form> _forms = new List<Proxy_X.MealApplicationService.Form>();

        #endregion Members

        #region Constructor

        public Audit()
        {
            InitializeComponent();

            // Seeds the panel with one blank row; IsLastSearchControlEmpty returns false for an
            // empty panel, so this first add is not blocked.
            AddSearchControl();
            // Registered with handledEventsToo set to true so the handler still runs after the
            // DataGrid marks the press handled for row selection; this is what lets double-clicks
            // reach grid_MouseLeftButtonDown.
            dgAuditSearchResult.AddHandler(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventHandler(grid_MouseLeftButtonDown), true);
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Adds a row only when the last row already has a search value and the cap is not reached,
        /// then enables and focuses the Search button.
        /// </summary>
        private void AddSearchControl()
        {
            // Avoids stacking a second blank row under one the user has not filled in.
            if (IsLastSearchControlEmpty())
                return;

            if (spSearchControlHolder.Children.Count >= MAX_SEARCH_CONTROLS)
                return;

            var sc = new Admin.Controls.SearchControl(Admin.Controls.SearchControl.Types.Audit);
            sc.RemoveSearchClick += new EventHandler(control_RemoveSearchClick);
            sc.AddSearchClick += new EventHandler(searchControl_AddSearchClick);
            spSearchControlHolder.Children.Add(sc);
            btnSearch.IsEnabled = true;
            btnSearch.Focus();
        }

        /// <summary>
        /// Casts every panel child to SearchControl, so the panel must hold only search rows or the
        /// cast throws InvalidCastException.
        /// </summary>
        private bool IsLastSearchControlEmpty()
        {
            if (spSearchControlHolder.Children.Count == 0)
                return false;

            return string.IsNullOrEmpty(spSearchControlHolder.Children.Cast<Admin.Controls.SearchControl>().Last().AuditSearchDefinition.SearchValue);
        }

        /// <summary>
        /// Called when a row asks for another row; unlike AddSearchControl it does not check
        /// whether the last row is empty and leaves the Search button alone.
        /// </summary>
        private void searchControl_AddSearchClick(object sender, EventArgs e)
        {
            // Rows are only added below the cap, so the count can reach 3 but never pass it; an
            // equality test is enough here.
            if (spSearchControlHolder.Children.Count == MAX_SEARCH_CONTROLS)
                return;

            var sc = new Admin.Controls.SearchControl(Admin.Controls.SearchControl.Types.Audit);
            sc.RemoveSearchClick += new EventHandler(control_RemoveSearchClick);
            sc.AddSearchClick += new EventHandler(searchControl_AddSearchClick);
            spSearchControlHolder.Children.Add(sc);
        }

        /// <summary>
        /// Keeps at least one row on screen; a sender that is not a SearchControl is ignored.
        /// </summary>
        private void control_RemoveSearchClick(object sender, EventArgs e)
        {
            if (spSearchControlHolder.Children.Count <= 1)
                return;

            var control = sender as Admin.Controls.SearchControl;
            if (control != null)
                spSearchControlHolder.Children.Remove(control);
        }

        /// <summary>
        /// Enter anywhere in the control runs the search, and marking the key handled stops it
        /// routing further.
        /// </summary>
        private void UserControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                Search();

                e.Handled = true;
            }
        }

        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            Search();
        }

        private void Search()
        {
            // Clears old results and disables export first, so stale rows can't be copied while
            // the new query runs; the grid is re-enabled in case Open left it disabled.
            dgAuditSearchResult.ItemsSource = null;
            btnCopyResults.IsEnabled = false;
            dgAuditSearchResult.IsEnabled = true;

            // get search controls and select search definitions
            IEnumerable<Proxy_X.MealApplicationService.AuditSearchParameter> searchParameters = spSearchControlHolder.Children.Cast<Admin.Controls.SearchControl>().Select(c => c.AuditSearchDefinition).Where(sd => !string.IsNullOrEmpty(sd.SearchValue));
            // The query is lazy and is evaluated here and again when SendSearch copies it. For
            // example, rows with values "", "Smith" and "" give one parameter, and only all-empty
            // rows reach this prompt.
            if (searchParameters.ToList().Count == 0)
            {
                Common.Controls.CustomDialog.Show("Please select search criteria.", Common.Controls.CustomDialog.Icons.None, Common.Controls.CustomDialog.Buttons.OK);
                this.Focus();
                return;
            }

            SendSearch(searchParameters);
        }

        private void SendSearch(IEnumerable<Proxy_X.MealApplicationService.AuditSearchParameter> searchParameters)
        {
            // With no client the method just returns, leaving the grid empty and showing no
            // message.
            var proxy = Common.Classes.Statics.Client;
            if (proxy == null)
                return;

            // Subscribed before the async call so the completion is not missed. On an error the
            // proxy is aborted; on success it is closed before the result is handled.
            proxy.AuditSearchCompleted += (s, args) =>
            {
                if (args.Error != null)
                {
                    Common.Classes.Statics.HandleError(args.Error, "Service error during Audit Search.");
                    proxy.Abort();
                }
                else
                {
                    proxy.Close();

                    if (args.Result != null)
                    {
                        // The count label is updated only when the service returns a list,
                        // including a list with zero items.
                        lblResults.Text = string.Format("{0} Results", args.Result.Count);

                        // got result
                        if (args.Result.Count > 0)
                        {
                            dgAuditSearchResult.ItemsSource = args.Result;
                            dgAuditSearchResult.DataContext = args.Result;
                            btnCopyResults.IsEnabled = true;
                        }
                        else
                        {
                            Common.Controls.CustomDialog.Show("No records found or you might need to narrow your search criteria.", Common.Controls.CustomDialog.Icons.Information, Common.Controls.CustomDialog.Buttons.OK);
                            btnCopyResults.IsEnabled = false;

                        }
                    }
                    else
                    {
                        Common.Controls.CustomDialog.Show("No records found.", Common.Controls.CustomDialog.Icons.Information, Common.Controls.CustomDialog.Buttons.OK);
                        btnCopyResults.IsEnabled = false;
                    }
                }
            };

            // The filtered rows are copied into an ObservableCollection for the service call,
            // together with the stored credentials.
            proxy.AuditSearchAsync(Common.Classes.Statics.Username, Common.Classes.Statics.Password, new System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.AuditSearchParameter>(searchParameters));
        }

        private void btnCopyResults_Click(object sender, RoutedEventArgs e)
        {
            // Export is enabled only after a non-empty result is bound, so ItemsSource holds the
            // AuditSearchResult list from the last search.
            List<Proxy_X.MealApplicationService.AuditSearchResult> searchResult = dgAuditSearchResult.ItemsSource.Cast<Proxy_X.MealApplicationService.AuditSearchResult>().ToList();

            StringBuilder strBld = new StringBuilder();

            //create header
            strBld.Append("Application ID,");
            // The header has fifteen columns in the same order as the fields written per row
            // below, so the two lists must change together.
            strBld.Append("Batch ID,");
            strBld.Append("Student Number,");
            strBld.Append("School ID,");
            strBld.Append("Last Name,");
            strBld.Append("First Name,");
            strBld.Append("Birth Date,");
            strBld.Append("Meal Status,");
            strBld.Append("Direct Cert,");
            strBld.Append("Verification,");
            strBld.Append("Grade,");
            strBld.Append("Scan Date,");
            strBld.Append("Validation Date,");
            strBld.Append("Validator,");
            strBld.AppendLine("Export Date");

            searchResult.ForEach(sr =>
            {
                // Each field is written with ToString and a trailing comma and is not quoted; the
                // last field ends the line instead.
                strBld.Append(sr.ApplicationID.ToString() + ",");
                strBld.Append(sr.BatchID.ToString() + ",");
                strBld.Append(sr.StudentNumber.ToString() + ",");
                strBld.Append(sr.SchoolID.ToString() + ",");
                strBld.Append(sr.LastName.ToString() + ",");
                strBld.Append(sr.FirstName.ToString() + ",");
                strBld.Append(sr.BirthDate.ToString() + ",");
                strBld.Append(sr.MealStatus.ToString() + ",");
                strBld.Append(sr.DirectCert.ToString() + ",");
                strBld.Append(sr.Verification.ToString() + ",");
                strBld.Append(sr.Grade.ToString() + ",");
                strBld.Append(sr.ScanDate.ToString() + ",");
                strBld.Append(sr.ValidationDate.ToString() + ",");
                strBld.Append(sr.Validator.ToString() + ",");
                strBld.AppendLine(sr.ExportDate.ToString());
            });

            
            string fileContent = strBld.ToString();

            // The header alone makes the text longer than one character, so the save dialog is
            // shown whenever this handler runs.
            if (fileContent.Length > 1)
            {
                // Configure save file dialog box
                Microsoft.Win32.SaveFileDialog dialog = new Microsoft.Win32.SaveFileDialog();
                dialog.DefaultExt = "csv";
                dialog.Filter = "CSV Files (*.csv)|*.csv|All files (*.*)|*.*";
                dialog.FilterIndex = 1;

                // Show save file dialog box
                bool? result = dialog.ShowDialog();

                // Process save file dialog box results
                if (result == true)
                {
                    try
                    {
                        // OpenFile opens the path chosen in the dialog; an exception from opening
                        // or writing goes to HandleError with an empty message.
                        using (System.IO.Stream st = dialog.OpenFile())
                        {
                            using (System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(st))
                            {
                                streamWriter.Write(fileContent);
                                streamWriter.Close();
                            }

                            st.Close();

                            Common.Controls.CustomDialog.Show("CSV Audit file is now completed.", Common.Controls.CustomDialog.Icons.Information, Common.Controls.CustomDialog.Buttons.OK);
                        }
                    }
                    catch (Exception ex)
                    {
                        Common.Classes.Statics.HandleError(ex, string.Empty);
                    }
                }
            }
        }

        private void cmDataGrid_Opened(object sender, RoutedEventArgs e)
        {
        }

        private void miOpenApplication_Click(object sender, RoutedEventArgs e)
        {
            Open();
        }

        /// <summary>
        /// Disables the grid so a second open can't start while the form is loading. A cached form
        /// loads the editor at once; otherwise the form is fetched, cached and then loaded.
        /// </summary>
        private void Open()
        {
            var selectedSearch = dgAuditSearchResult.SelectedItem as Proxy_X.MealApplicationService.AuditSearchResult;
            dgAuditSearchResult.IsEnabled = false;
            if (selectedSearch != null)
            {
                int formID = selectedSearch.FormID;
                // Returns null when this form has not been fetched yet; more than one cached form
                // with the same ID would make this throw.
                var form = _forms.SingleOrDefault(f => f.ID == formID);
                if (form == null)
                {
                    // get form
                    var proxy = Common.Classes.Statics.Client;
                    if (proxy == null)
                        return;

                    proxy.GetFormByIDCompleted += (s, args) =>
                    {
                        // Re-enabled as soon as the fetch returns, whether it succeeded or failed.
                        dgAuditSearchResult.IsEnabled = true;

                        if (args.Error != null)
                        {
                            Common.Classes.Statics.HandleError(args.Error, "Service error getting Form by ID.");
                            proxy.Abort();
                        }
                        else
                        {
                            proxy.Close();

                            if (args.Result != null)
                            {
                                // Cached before loading, so later opens of results that share this
                                // FormID use the stored form.
                                _forms.Add(args.Result);
                                LoadApplicationEditor(selectedSearch.ApplicationID, args.Result);
                            }
                            else
                            {
                                Common.Controls.CustomDialog.Show("Could not get forms.", Common.Controls.CustomDialog.Icons.Exclamation, Common.Controls.CustomDialog.Buttons.OK);
                                dgAuditSearchResult.IsEnabled = true;
                            }
                        }
                    };

                    proxy.GetFormByIDAsync(Common.Classes.Statics.Username, Common.Classes.Statics.Password, formID);
                }
                else
                {
                    dgAuditSearchResult.IsEnabled = true;
                    LoadApplicationEditor(selectedSearch.ApplicationID, form);
                }
            }
            else
                dgAuditSearchResult.IsEnabled = true;
        }


        /// <summary>
        /// Runs for every left press in the grid because of handledEventsToo; a ClickCount above
        /// one, such as a double-click, opens the selected row.
        /// </summary>
        private void grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ClickCount > 1)
            {
                Open();
            }
        }

        /// <summary>
        /// Places an Audit-mode editor over the screen. When the editor closes it is removed from
        /// LayoutRoot, the grid is re-enabled and ApplicationClosed is raised.
        /// </summary>
        private void LoadApplicationEditor(int applicationID, Proxy_X.MealApplicationService.Form form)
        {
            if (ApplicationOpened != null)
                ApplicationOpened(this, EventArgs.Empty);

            var appEditor = new Common.Controls.ApplicationEditor();
            appEditor.Load(form, applicationID, Common.Controls.ApplicationEditor.Modes.Audit);
            appEditor.Closed += (s, args) =>
            {
                LayoutRoot.Children.Remove(appEditor);
                dgAuditSearchResult.IsEnabled = true;

                if (ApplicationClosed != null)
                    ApplicationClosed(this, EventArgs.Empty);
            };
            LayoutRoot.Children.Add(appEditor);
        }

        private void Audit_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void dgAuditSearchResult_LoadingRow(object sender, DataGridRowEventArgs e)
        {
        }

        #endregion Methods
    }
}
