/*
 * Lets an admin search eligibility records through the meal application service, optionally
 * limited to one school year, and shows them in a grid. The grid can then be narrowed on the
 * client with per-column prefix filters and exported as CSV. The search handler stores the
 * server's rows in _results, and the filter handler always starts again from that list rather than
 * from the grid. Export reads the grid's current ItemsSource, so it writes only the rows that pass
 * the active filters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using Proxy_X;
using Proxy_X.MealApplicationService;
using Common.Controls;
using Common.Classes;
using System.Collections.ObjectModel;

namespace Admin
{
    public partial class Eligibility : UserControl
    {
        /// <summary>
        /// Unfiltered rows from the last successful search. It is null before any search and while
        /// a new search runs, and while it is null the filter handler does nothing.
        /// </summary>
        ObservableCollection<EligibilitySearchResult> _results;

        public Eligibility()
        {
            InitializeComponent();
            PopulateYears();
        }

        /// <summary>
        /// Shows the year selector only when there is more than one year, with an "All Years" entry
        /// (ID 0) placed first. Single requires exactly one entry in the list, counting the
        /// inserted one, to report IsEnabled, or it throws.
        /// </summary>
        private void PopulateYears()
        {
            List<Year> openYears = Statics.Years.ToList();
            if (openYears.Count > 1)
            {
                Year y = new Year { Description = "All Years", ID = 0, Name = "Default" };
                openYears.Insert(0, y);
                cboYears.ItemsSource = openYears;
                // Preselects the one enabled year rather than the "All Years" entry.
                cboYears.SelectedItem = openYears.Single(oy => oy.IsEnabled);
                spYears.Visibility = Visibility.Visible;
            }
            else
            {
                spYears.Visibility = Visibility.Collapsed;
            }
        }

        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            MealApplicationServiceClient proxy = Statics.Client;
            if (proxy == null) { return; }
            // Clears the grid and the stored results before searching, so rows from the previous
            // search cannot be filtered or exported while the call is pending.
            dgSearchResult.ItemsSource = _results = null;
            btnCopyResults.IsEnabled = false;
            Statics.RaiseBusyRequested(true, "Searching, please wait...");
            // The handler is attached before the async call starts. Each outcome ends the proxy,
            // with Close on success and Abort on error.
            proxy.EligibilitySearchCompleted += (s, args) =>
            {
                // Turns off the busy indicator on both the success and the error path.
                Statics.RaiseBusyRequested(false, string.Empty);
                if (args.Error != null)
                {
                    Statics.HandleError(args.Error, "Service error during Search.");
                    proxy.Abort();
                }
                else
                {
                    proxy.Close();
                    if (args.Result != null)
                    {
                        // A count of exactly 100 is labelled as truncated. For example, 100 rows
                        // show "100 Results (Truncated)" and 99 rows show "99 Results ".
                        lblResults.Text = args.Result.Count == 100 ? args.Result.Count + " Results (Truncated)" :
                            args.Result.Count + " Results ";
                        if (args.Result.Count > 0)
                        {
                            dgSearchResult.ItemsSource = _results = args.Result;
                            btnCopyResults.IsEnabled = btnClear.IsEnabled = true;
                        }
                        else
                        {
                            CustomDialog.Show("No records found or you might need to narrow your search criteria.", CustomDialog.Icons.Information, CustomDialog.Buttons.OK);
                            btnCopyResults.IsEnabled = btnClear.IsEnabled = false;
                        }
                    }
                    else
                    {
                        CustomDialog.Show("No records found.", CustomDialog.Icons.Information, CustomDialog.Buttons.OK);
                        btnCopyResults.IsEnabled = btnClear.IsEnabled = false;
                    }
                }
            };
            Year year = new Year();
            // When the selector holds one item or none (it is hidden then), a blank Year is sent.
            // Otherwise the selected Year is sent, which may be the "All Years" entry with ID 0.
            if (cboYears.Items.Count > 1) { year = cboYears.SelectedItem as Year; }
            proxy.EligibilitySearchAsync(Statics.Username, Statics.Password, year);

        }

        private void btnCopyResults_Click(object sender, RoutedEventArgs e)
        {
            // Uses the grid's current source instead of _results, so active filters decide which
            // rows are exported.
            List<EligibilitySearchResult> results = dgSearchResult.ItemsSource.Cast<EligibilitySearchResult>().ToList();
            StringBuilder strBld = new StringBuilder();
            strBld.Append("Student Number,");
            strBld.Append("First Name,");
            strBld.Append("Last Name,");
            strBld.Append("Birthdate,");
            strBld.Append("Grade,");
            strBld.Append("School,");
            strBld.Append("Application ID,");
            strBld.Append("Eligibility,");
            strBld.Append("Reason,");
            strBld.Append("Income,");
            strBld.Append("Frequency,");
            strBld.Append("HHM Count,");
            strBld.Append("Date Added,");
            strBld.Append("School Year,");
            strBld.AppendLine("Active");
            // Writes one line per row, in the same 15-column order as the header, with values
            // joined by commas and not quoted.
            results.ForEach(sr =>
                {
                    strBld.Append(sr.StudentNumber + ",");
                    strBld.Append(sr.FirstName + ",");
                    strBld.Append(sr.LastName + ",");
                    strBld.Append(sr.DOB + ",");
                    strBld.Append(sr.Grade + ",");
                    strBld.Append(sr.School + ",");
                    strBld.Append(sr.ApplicationID + ",");
                    strBld.Append(sr.Eligibility + ",");
                    strBld.Append(sr.Reason + ",");
                    // Removes thousands separators from the currency text so the amount stays in
                    // one CSV field. For example, 1234.5 might format as "$1,234.50" and be
                    // written as "$1234.50", depending on the current culture.
                    strBld.Append(sr.Income.ToString("C").Replace(",", string.Empty) + ",");
                    strBld.Append(sr.Frequency + ",");
                    strBld.Append(sr.HouseholdCount + ",");
                    // Converts the stored offset to local time and writes it in the general short
                    // date/time format.
                    strBld.Append(sr.DateAdded.LocalDateTime.ToString("g") + ",");
                    strBld.Append(sr.SchoolYear + ",");
                    strBld.AppendLine(sr.IsActive ? "1" : "0");
                });
            string s = strBld.ToString();
            if (s.Length > 1)
            {
                SaveFileDialog sfd = new SaveFileDialog()
                {
                    DefaultExt = "csv",
                    Filter = "CSV Files (*.csv)|*.csv|All files (*.*)|*.*",
                    FilterIndex = 1
                };
                if (sfd.ShowDialog() == true)
                {
                    try
                    {
                        // Opens the file the user chose. Any failure while opening or writing is
                        // passed to HandleError instead of escaping the click handler.
                        using (Stream stream = sfd.OpenFile())
                        {
                            using (StreamWriter sw = new StreamWriter(stream))
                            {
                                sw.Write(s);
                                sw.Close();
                            }
                            stream.Close();
                            CustomDialog.Show("File saved succesfully.", CustomDialog.Icons.Information, CustomDialog.Buttons.OK);
                        }
                    }
                    catch (Exception ex)
                    {
                        Statics.HandleError(ex, "Error creating CSV file.");
                    }
                }
            }
        }

        /// <summary>
        /// Each box is a prefix match that starts again from _results, and an empty box matches
        /// every row because every string starts with "". Text columns are compared
        /// case-insensitively. Numeric, date and year columns are compared on their default
        /// ToString. IsActive is upper-cased, so "tr" matches True.
        /// </summary>
        private void txt_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (_results == null) { return; }
            dgSearchResult.ItemsSource = _results
                .Where(r => r.StudentNumber.ToUpper().StartsWith(txtSN.Text.ToUpper()))
                .Where(r => r.FirstName.ToUpper().StartsWith(txtFN.Text.ToUpper()))
                .Where(r => r.LastName.ToUpper().StartsWith(txtLN.Text.ToUpper()))
                .Where(r => r.DOB.ToUpper().StartsWith(txtDOB.Text.ToUpper()))
                .Where(r => r.Grade.ToUpper().StartsWith(txtGrade.Text.ToUpper()))
                .Where(r => r.School.ToUpper().StartsWith(txtSchool.Text.ToUpper()))
                .Where(r => r.ApplicationID.ToString().StartsWith(txtApp.Text))
                .Where(r => r.Eligibility.ToUpper().StartsWith(txtEli.Text.ToUpper()))
                .Where(r => r.Reason.ToUpper().StartsWith(txtReason.Text.ToUpper()))
                .Where(r => r.Income.ToString().StartsWith(txtIncome.Text))
                .Where(r => r.Frequency.ToUpper().StartsWith(txtFreq.Text.ToUpper()))
                .Where(r => r.HouseholdCount.ToString().StartsWith(txtCount.Text))
                .Where(r => r.DateAdded.ToString().StartsWith(txtDate.Text))
                .Where(r => r.SchoolYear.ToString().StartsWith(txtYear.Text))
                .Where(r => r.IsActive.ToString().ToUpper().StartsWith(txtActive.Text.ToUpper()));
            // The count is read from the grid's Items after the filtered query becomes the new
            // source.
            lblResults.Text = dgSearchResult.Items.Count + " results";
        }

        /// <summary>
        /// Empties every TextBox directly inside spFilters and leaves other controls unchanged.
        /// </summary>
        private void btnClear_Click(object sender, RoutedEventArgs e)
        {
            spFilters.Children
                .Cast<UIElement>()
                .Where(c => c is TextBox)
                .ToList()
                .ForEach(c => ((TextBox)c).Text = string.Empty);
        }
    }
}
