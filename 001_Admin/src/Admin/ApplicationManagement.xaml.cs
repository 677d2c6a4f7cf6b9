/*
 * A WPF search screen for meal applications. Users either build up to three criteria and sort
 * rows, or pick a premade state query. The results go to a grid that can be exported to CSV,
 * opened in an editor overlay, deleted, undeleted, or deleted by batch. Every service call follows
 * one pattern: subscribe to the client's Completed event, raise the busy indicator, then call the
 * Async method; the completion clears the busy indicator and closes the client, or aborts it on
 * error. _applicationOpen blocks searching while an editor is shown, and _currentSearchType lets
 * later refreshes repeat the last kind of search.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Collections.ObjectModel;
using Common.Controls;
using Common.Classes;
using Proxy_X.MealApplicationService;
using Admin.Controls;
using Admin.Dialogs;
using System.ServiceModel;
using Microsoft.Win32;

namespace Admin
{
	public partial class ApplicationManagement : UserControl
	{
		#region Declarations
		/// <summary>
		/// Caps both the criteria rows and the order-by rows at three.
		/// </summary>
		private const int MAX_SEARCH_CONTROLS = 3;
		/// <summary>
		/// Set by Search and reused by every refresh that follows a delete, an undelete, a student
		/// move or an editor close, so those refreshes repeat the same kind of query.
		/// </summary>
		private SearchTypes _currentSearchType = SearchTypes.Custom;
        /// <summary>
        /// One full editor instance is shared by every application that has students; its Closed
        /// handler is attached once in the constructor and detached on unload.
        /// </summary>
        private Common.Controls.ApplicationEditor _appEditor = new Common.Controls.ApplicationEditor();
		/// <summary>
		/// True from the moment LoadApplicationEditor starts until an editor closes or loading
		/// throws; Search returns without doing anything while it is set.
		/// </summary>
		private bool _applicationOpen = false;
		#endregion

		/// <summary>
		/// ApplicationOpened is raised just before an editor is shown.
		/// </summary>
		public event EventHandler ApplicationOpened;
		/// <summary>
		/// ApplicationClosed is raised when either editor closes or when loading fails.
		/// </summary>
		public event EventHandler ApplicationClosed;

		#region Constructor
		public ApplicationManagement()
		{
			InitializeComponent();
            // Passing true for handledEventsToo lets this handler see left-button presses the
            // DataGrid has already marked handled while selecting rows, which double-click
            // detection in grid_MouseLeftButtonDown depends on.
            dgSearchResult.AddHandler(DataGrid.MouseLeftButtonDownEvent, new MouseButtonEventHandler(grid_MouseLeftButtonDown), true);

            // Items are sorted alphabetically by member name rather than in declaration order, so
            // the Tag holds the enum's integer value and Search casts it back; the list position
            // of an item says nothing about which query it is.
            Enum.GetValues(typeof(PremadeQueries)).Cast<PremadeQueries>().OrderBy(p => p.ToString()).ToList().ForEach(t => cboQueries.Items.Add(new ComboBoxItem() { Content = (t.ToString()).AddSpaces(), Tag = (int)t }));
			cboQueries.SelectedIndex = 0;

			PopulateYears();
			// The constructor starts the screen with one empty criteria row and one order-by row.
			AddSearchControl();
			AddOrderByControl();
			GetAllRules();
            GetStudentLookup();

            _appEditor.Closed += new EventHandler<Common.Controls.ClosedEventArgs>(_appEditor_Closed);
        }
        #endregion

        #region Private Methods

        private void GetStudentLookup()
        {
            // The handler is attached before population starts so that a completion raised during
            // the call is still seen; the handler detaches itself after the first notification.
            Statics.StudentLookupLoaded += new EventHandler(Statics_StudentLookupLoaded);
            Statics.PopulateStudentInfo();
        }

        void Statics_StudentLookupLoaded(object sender, EventArgs e)
        {
            Statics.StudentLookupLoaded -= Statics_StudentLookupLoaded;
            Statics.RaiseBusyRequested(false, string.Empty);
            // A null or empty lookup disables the whole control; any loaded entry enables it
            // again.
            if (Statics.StudentLookup == null || Statics.StudentLookup.Count == 0)
            {
                CustomDialog.Show("There are no students in the student lookup. Please contact Contoso support for assistance.", CustomDialog.Icons.Warning, CustomDialog.Buttons.OK);
                this.IsEnabled = false;
            }
            else
                this.IsEnabled = true;
        }

		private void ApplicationManagement_Loaded(object sender, RoutedEventArgs e)
		{
			
		}

		/// <summary>
		/// A new row is added only when the last row already has a value and fewer than three rows
		/// exist; the search button is then enabled and given focus.
		/// </summary>
		private void AddSearchControl()
		{
			if (IsLastSearchControlEmpty())
				return;
			
			if (spSearchControlHolder.Children.Count < MAX_SEARCH_CONTROLS)
			{
				SearchControl control = new SearchControl(SearchControl.Types.Search);
				control.RemoveSearchClick += new EventHandler(control_RemoveSearchClick);
				control.AddSearchClick += new EventHandler(searchControl_AddSearchClick);
				spSearchControlHolder.Children.Add(control);
				btnSearch.IsEnabled = true;
				btnSearch.Focus();
			}
		}

		/// <summary>
		/// The year selector appears only when more than one year exists. A pseudo-year with ID 0,
		/// "All Years", is put at the front, and Single requires exactly one item in the resulting
		/// list to have IsEnabled set, otherwise it throws.
		/// </summary>
		private void PopulateYears()
		{
			List<Year> years = Statics.Years.ToList();
			if (years.Count > 1)
			{
				spYears.Visibility = System.Windows.Visibility.Visible;

				Year y = new Year() { Description = "All Years", ID = 0, Name = "Default" };
				years.Insert(0, y);
				cboYears.ItemsSource = years;
				cboYears.SelectedItem = years.Single(y2 => y2.IsEnabled);
				spYears.Visibility = System.Windows.Visibility.Visible;
			}
			else
				spYears.Visibility = System.Windows.Visibility.Collapsed;
		}

		/// <summary>
		/// Handles a row's add button; it stops at three rows but, unlike AddSearchControl, adds a
		/// row even when the last one is still empty.
		/// </summary>
		void searchControl_AddSearchClick(object sender, EventArgs e)
		{
			if (spSearchControlHolder.Children.Count == MAX_SEARCH_CONTROLS)
				return;

			SearchControl control = new SearchControl(SearchControl.Types.Search);
			control.RemoveSearchClick += new EventHandler(control_RemoveSearchClick);
			control.AddSearchClick += new EventHandler(searchControl_AddSearchClick);
			spSearchControlHolder.Children.Add(control);
		}

		/// <summary>
		/// At least one criteria row always remains; otherwise the row that raised the event is
		/// removed.
		/// </summary>
		void control_RemoveSearchClick(object sender, EventArgs e)
		{
			if (spSearchControlHolder.Children.Count <= 1)
				return;
			
			SearchControl control = sender as SearchControl;
			if (control != null)
				spSearchControlHolder.Children.Remove(control);
		}

		/// <summary>
		/// Adds a single order-by row when fewer than three exist; only the constructor calls it.
		/// </summary>
		private void AddOrderByControl()
		{
			if (spOrderControlHolder.Children.Count < MAX_SEARCH_CONTROLS)
				spOrderControlHolder.Children.Add(new OrderByControl());
		}

		/// <summary>
		/// Returns false when there are no rows, so the very first row can be added; the cast
		/// assumes every child of the holder is a SearchControl.
		/// </summary>
		private bool IsLastSearchControlEmpty()
		{
			if (spSearchControlHolder.Children.Count == 0)
				return false;

			return string.IsNullOrEmpty(((SearchControl)(spSearchControlHolder.Children.Cast<SearchControl>()).Last()).SearchDefinition.SearchValue);
		}

        private void GetAllRules()
        {
            Statics.PopulateTasks();
        }

		/// <summary>
		/// The grid is cleared before the request so that stale rows are not shown while the search
		/// runs, and the search type is recorded for later refreshes.
		/// </summary>
		private void Search(SearchTypes searchType, bool showCountDisplay)
		{
			if (_applicationOpen)
				return;

			dgSearchResult.ItemsSource = null;
			_currentSearchType = searchType;

			switch (_currentSearchType)
			{
				case SearchTypes.Custom:
					CustomSearch(showCountDisplay);
					break;

				case SearchTypes.Premade:
					_currentSearchType = SearchTypes.Premade;
					// Reads the integer stored in the selected item's Tag back into the enum that
					// PremadeQuery switches on.
					PremadeQuery((PremadeQueries)(int)(cboQueries.SelectedItem as ComboBoxItem).Tag, showCountDisplay);
					break;
			}
		}

		private void CustomSearch(bool showCountDisplay)
		{
			// Rows whose value is empty are dropped. For example, with three rows and only the
			// first filled in, one parameter is sent.
			IEnumerable<SearchParameter> searchParameters = spSearchControlHolder.Children.Cast<SearchControl>().Select(c => c.SearchDefinition).Where(sd => !string.IsNullOrEmpty(sd.SearchValue));
			// Every order-by row contributes its parameter, including rows the user left
			// untouched.
			IEnumerable<OrderParameter> orderParameters = spOrderControlHolder.Children.Cast<OrderByControl>().Select(p => p.Parameter);

			// When no criteria remain, a button-driven search (showCountDisplay true) warns and
			// stops, while a refresh (false) goes on and sends the request with no criteria.
			if (searchParameters.ToList().Count == 0)
			{
				if (showCountDisplay)
				{
					CustomDialog cd = new CustomDialog("Please select search criteria.", CustomDialog.Icons.Warning, CustomDialog.Buttons.OK);
					cd.ShowDialog();
					this.Focus();
					return;
				}
				else
					this.Focus();
			}
			SendSearch(searchParameters, orderParameters, showCountDisplay);
		}

		private void SendSearch(IEnumerable<SearchParameter> searchParameters, IEnumerable<OrderParameter> orderParameters, bool showCountDisplay)
		{
			// Falls back to an empty Year when the selector holds one item or none, which is the
			// case where PopulateYears left it hidden and unfilled.
			Year selectedYear = new Year();
			if (cboYears.Items.Count > 1)
				selectedYear = cboYears.SelectedItem as Year;

			var client = Statics.Client;
			// Without a client the search is skipped silently and the busy indicator is never
			// raised.
			if (client == null)
				return;

            Statics.RaiseBusyRequested(true, "Searching, please wait...");
            // The move-students menu item is hidden until cmDataGrid_Opened decides again whether
            // it applies to the new results.
            miMoveStudents.Visibility = System.Windows.Visibility.Collapsed;
			client.SearchCompleted += (s, args) =>
			{
				// The busy indicator is cleared before any outcome is handled, so errors and empty
				// results also release the UI.
				Statics.RaiseBusyRequested(false, string.Empty);
				if (args.Error != null)
				{
					Statics.HandleError(args.Error, "Service error during Search.");
					client.Abort();
				}
				else
				{
					client.Close();

					if (args.Result != null)
					{
						// A count of exactly 100 is labelled as truncated, so the label treats 100
						// as the size at which the result list is cut off.
						if (args.Result.Count == 100)
							lblResults.Text = args.Result.Count + " Results (Truncated)";
						else
							lblResults.Text = args.Result.Count + " Results ";
						// The grid and the copy button are only filled and enabled when at least
						// one result came back; the "no records" dialogs appear only for
						// button-driven searches.
						if (args.Result.Count > 0)
						{
							dgSearchResult.ItemsSource = args.Result;
							dgSearchResult.DataContext = args.Result;
							btnCopyResults.IsEnabled = true;
						}
						else
						{
							if (showCountDisplay)
								CustomDialog.Show("No records found or you might need to narrow your search criteria.", CustomDialog.Icons.Done, CustomDialog.Buttons.OK);
							btnCopyResults.IsEnabled = false;
						}
					}
					else
					{
						if (showCountDisplay)
						{
							CustomDialog.Show("No records found.", CustomDialog.Icons.Done, CustomDialog.Buttons.OK);
						}
						btnCopyResults.IsEnabled = false;
					}
				}
			};

			// The selected year and the state of the "all" checkbox are sent along with the
			// credentials held in Statics.
			client.SearchAsync(Statics.Username, Statics.Password, new ObservableCollection<SearchParameter>(searchParameters), new ObservableCollection<OrderParameter>(orderParameters), selectedYear, chkAll.IsChecked.Value);
		}

		/// <summary>
		/// Nothing happens without a selection.
		/// </summary>
		private void miMoveStudents_Click(object sender, RoutedEventArgs e)
		{
			if (dgSearchResult.SelectedItems.Count == 0)
				return;

			// The Tag was filled by cmDataGrid_Opened with the selected application's students
			// whose state is listed in ApplicationEvaluator.NotExportedDueToStates.
			IEnumerable<SearchResultStudent> students =  (sender as MenuItem).Tag as IEnumerable<SearchResultStudent>;

			StudentsToExportDialog dialog = new StudentsToExportDialog(students);
			dialog.ShowDialog();
			// After the modal dialog closes, the last search is repeated without its count dialogs
			// so that moved students show their new state.
			Search(_currentSearchType, false);
		}

		/// <summary>
		/// Every premade query sorts by last name and sends exactly one criterion. Most are a State
		/// filter whose value is the state's integer as a string; for example, InHold sends
		/// SearchType State with ((int)States.Hold).ToString(). The four StudentsNoLonger queries
		/// use their own search type, carrying the state they compare against.
		/// </summary>
		private void PremadeQuery(PremadeQueries queryType, bool showCountDisplay)
		{
			List<SearchParameter> searchParameters = new List<SearchParameter>();
			List<OrderParameter> orderParameters = new List<OrderParameter>();
			orderParameters.Add(new OrderParameter() { SearchType = SearchByType.LastName });

			switch (queryType)
			{
				case PremadeQueries.InHold:
					searchParameters.Add(new SearchParameter() { SearchType = SearchByType.State, SearchValue = ((int)States.Hold).ToString() });
					break;

				case PremadeQueries.MissingIds:
					searchParameters.Add(new SearchParameter() { SearchType = SearchByType.State, SearchValue = ((int)States.MissingId).ToString() });
					break;

				case PremadeQueries.OnVerification:
					searchParameters.Add(new SearchParameter() { SearchType = SearchByType.State, SearchValue = ((int)States.OnVerification).ToString() });
					break;

				case PremadeQueries.DirectCert:
					searchParameters.Add(new SearchParameter() { SearchType = SearchByType.State, SearchValue = ((int)States.DirectCert).ToString() });
					break;

				case PremadeQueries.DirectCertReduced:
					searchParameters.Add(new SearchParameter() { SearchType = SearchByType.State, SearchValue = ((int)States.DirectCertReduced).ToString() });
					break;

				case PremadeQueries.Deleted:
					searchParameters.Add(new SearchParameter() { SearchType = SearchByType.State, SearchValue = ((int)States.Deleted).ToString() });
					break;

				case PremadeQueries.POSUnconfirmed:
					searchParameters.Add(new SearchParameter() { SearchType = SearchByType.State, SearchValue = ((int)States.POSUnconfirmed).ToString() });
					break;

				case PremadeQueries.MealStatusFree:
					searchParameters.Add(new SearchParameter() { SearchType = SearchByType.State, SearchValue = ((int)States.MealStatusFree).ToString() });
					break;

				case PremadeQueries.MealStatusReduced:
					searchParameters.Add(new SearchParameter() { SearchType = SearchByType.State, SearchValue = ((int)States.MealStatusReduced).ToString() });
					break;

				case PremadeQueries.WaitingForValidation:
					// WaitingForValidation maps to the Incomplete state, not to a state with a
					// matching name.
					searchParameters.Add(new SearchParameter() { SearchType = SearchByType.State, SearchValue = ((int)States.Incomplete).ToString() });
					break;
				case PremadeQueries.InExport:
					searchParameters.Add(new SearchParameter() { SearchType = SearchByType.State, SearchValue = ((int)States.Export).ToString() });
					break;

				case PremadeQueries.InExportVerify:
					searchParameters.Add(new SearchParameter() { SearchType = SearchByType.State, SearchValue = ((int)States.ExportVerify).ToString() });
					break;

				case PremadeQueries.Exported:
					searchParameters.Add(new SearchParameter() { SearchType = SearchByType.State, SearchValue = ((int)States.Exported).ToString() });
					break;

				case PremadeQueries.InTransmission:
					searchParameters.Add(new SearchParameter() { SearchType = SearchByType.State, SearchValue = ((int)States.InTransmission).ToString() });
					break;

				case PremadeQueries.StudentsNoLongerDirectlyCertified:
					searchParameters.Add(new SearchParameter() { SearchType = SearchByType.StudentsNoLongerDirectlyCertified, SearchValue = ((int)States.DirectCert).ToString() });
					break;

				case PremadeQueries.StudentsNoLongerOnVerification:
					searchParameters.Add(new SearchParameter() { SearchType = SearchByType.StudentsNoLongerOnVerification, SearchValue = ((int)States.OnVerification).ToString() });
					break;

				case PremadeQueries.StudentsNoLongerFree:
					searchParameters.Add(new SearchParameter() { SearchType = SearchByType.StudentsNoLongerFree, SearchValue = ((int)States.MealStatusFree).ToString() });
					break;
				case PremadeQueries.StudentsNoLongerReduced:
					searchParameters.Add(new SearchParameter() { SearchType = SearchByType.StudentsNoLongerReduced, SearchValue = ((int)States.MealStatusReduced).ToString() });
					break;
			}
			SendSearch(searchParameters, orderParameters, showCountDisplay);
		}

		/// <summary>
		/// Writes one header line and then one data line per student, not per application,
		/// repeating the application's columns on each of its student lines; values are joined with
		/// commas as they are.
		/// </summary>
		private void btnCopyResults_Click(object sender, RoutedEventArgs e)
		{
			if (dgSearchResult.ItemsSource == null)
				return;

			List<SearchResult> rList = dgSearchResult.ItemsSource.Cast<SearchResult>().ToList();

			StringBuilder strBld = new StringBuilder();

			strBld.Append("Batch ID,");
			strBld.Append("Application ID,");
			strBld.Append("Scan Date,");
			strBld.Append("Validation Date,");
			strBld.Append("Operator,");
			strBld.Append("Last Viewed,");

			strBld.Append("First Name,");
			strBld.Append("Last Name,");
			strBld.Append("Birth Date,");
			strBld.Append("Student Number,");
			strBld.Append("Status,");
			strBld.AppendLine("Release Date");

			// For example, two results with three students and one student produce four data
			// lines, and a result with no students adds none.
			rList.ForEach(sr =>
			{
				sr.Students.ToList().ForEach(s =>
				{
					strBld.Append(sr.BatchID.ToString() + ",");
					strBld.Append(sr.ApplicationID.ToString() + ",");
					strBld.Append(sr.ScanDate.ToString() + ",");
					strBld.Append(sr.ValidationDate.ToString() + ",");
					strBld.Append(sr.Operator + ",");
					strBld.Append(sr.LastViewed.ToString() + ",");

					strBld.Append(s.FirstName + ",");
					strBld.Append(s.LastName + ",");
					strBld.Append(s.BirthDate + ",");
					strBld.Append(s.StudentNumber + ",");
					strBld.Append(s.Status + ",");
					strBld.AppendLine(s.ReleaseDate.ToString());
				});
			});

			string strCsv = strBld.ToString();
			if (strCsv.Length > 1)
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
						// The stream comes from the chosen file. The success dialog is shown after
						// writing, and any exception from opening or writing goes to
						// Statics.HandleError instead.
						using (Stream s = sfd.OpenFile())
						{
							using (StreamWriter sw = new StreamWriter(s))
							{
								sw.Write(strCsv);
								sw.Close();
							}
							s.Close();
							CustomDialog.Show("CSV file is now completed.", CustomDialog.Icons.Done, CustomDialog.Buttons.OK);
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
		/// Pressing Enter anywhere in the control runs a custom search, even when a premade query
		/// is selected, and marks the key as handled.
		/// </summary>
		private void UserControl_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Return)
			{
				btnSearch_Click(null, null);
				e.Handled = true;
			}
		}

		private void dgSearchResult_LoadingRow(object sender, DataGridRowEventArgs e)
		{
			// A right-click selects the clicked row only when at most one row is already selected,
			// so the context menu acts on the clicked row without losing a multi-selection.
			e.Row.MouseRightButtonDown += ((s, args) =>
			{
				if (dgSearchResult.SelectedItems.Count <= 1)
					dgSearchResult.SelectedItem = (s as DataGridRow).DataContext;
			});

			// The first hover over a row builds its BrokenRules summary lazily, and the summary is
			// kept on the SearchResult, so it is built only once. If Statics.Tasks is null or
			// empty, BrokenRules is left as an empty collection and later hovers do not retry.
			e.Row.MouseEnter += ((s, args) =>
			{
				SearchResult sr = e.Row.DataContext as SearchResult;
				if (sr != null && sr.BrokenRuleIDs != null && sr.BrokenRuleIDs.Count > 0)
				{
					if (sr.BrokenRules == null)
					{
						sr.BrokenRules = new ObservableCollection<BrokenRuleSummary>();
						sr.BrokenRuleIDs.ToList().ForEach(id =>
						{
							if (Statics.Tasks != null && Statics.Tasks.Count > 0)
							{
								// Looks for the rule only among tasks and rules enabled for the
								// application's channel, online or paper, and the severity below
								// is also chosen by that channel.
								Rule rule = Statics.Tasks.Where(t => (sr.IsOnline ? t.IsEnabledOnline : t.IsEnabledPaper)).SelectMany(t => t.Rules.Where(r => sr.IsOnline ? r.IsEnabledOnline : r.IsEnabledPaper)).FirstOrDefault(r => r.ID == id);

								if (rule == null)
								{
									// When no enabled rule matches the ID, the first rule of the
									// Omr task is used instead; SingleOrDefault throws if more
									// than one task has that type.
									Task t = Statics.Tasks.SingleOrDefault(ta => ta.Type == TaskTypes.Omr);
									if (t != null)
										rule = t.Rules.First() as Rule;
								}

								if (rule != null)
									sr.BrokenRules.Add(new BrokenRuleSummary() { RuleID = id, Description = rule.Description, Severity = sr.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity });
							}
						});
					}
				}
			});
       }

        void grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // A ClickCount above one means a double-click, which opens the selected application.
            if (e.ClickCount > 1)
                OpenApplication();
        }

		private void OpenApplication()
		{
            SearchResult result = dgSearchResult.SelectedItem as SearchResult;
            // The grid is disabled while the form is fetched so that the selection cannot change
            // before Statics_FormRequested reads it again; with nothing selected it is re-enabled
            // at once.
            dgSearchResult.IsEnabled = false;
			if (result != null)
			{
                var formID = result.FormID;
                Statics.FormRequested += new EventHandler(Statics_FormRequested);
                Statics.GetForm(formID);
				
			}
			else
				dgSearchResult.IsEnabled = true;
		}

		void Statics_FormRequested(object sender, EventArgs e)
		{
            // Detaches itself on the first notification, so each GetForm call is answered once;
            // the retrieved form arrives as the sender.
            Statics.FormRequested -= Statics_FormRequested;



            SearchResult result = dgSearchResult.SelectedItem as SearchResult;
            Form form=sender as Form;


            if (form == null)
            {
                CustomDialog.Show("Could not get forms.", CustomDialog.Icons.Stop, CustomDialog.Buttons.OK);
                dgSearchResult.IsEnabled = true;
            }
            else
            {
                if (result != null)
                {
                    dgSearchResult.IsEnabled = true;
                    // An application whose students list is non-empty opens in the full editor;
                    // otherwise it opens in the view-only editor.
                    LoadApplicationEditor(form, result.ApplicationID, result.Students != null && result.Students.Count > 0);
                }

            }
		}

		private void LoadApplicationEditor(Form form, int applicationID, bool hasStudents)
		{
			try
			{
				// The flag is set before either editor is shown so that searches triggered
				// meanwhile are ignored.
				_applicationOpen = true;
				if (ApplicationOpened != null)
					ApplicationOpened(this, EventArgs.Empty);

				if (hasStudents)
				{
                    // The shared editor is loaded in Admin mode and added over the layout; its
                    // closing is handled by _appEditor_Closed.
                    _appEditor.Load(form, applicationID, Common.Controls.ApplicationEditor.Modes.Admin);
					LayoutRoot.Children.Add(_appEditor);
				}
				else
				{
					// A new view-only editor is created for each opening; its Closed handler
					// removes it, refreshes when asked to, raises ApplicationClosed and clears the
					// flag.
					ApplicationEditorViewOnly appEditor = new ApplicationEditorViewOnly(applicationID);
					appEditor.Closed += ((s, args) =>
					{
						LayoutRoot.Children.Remove(appEditor);
						if (args.Refresh)
						{
							Search(_currentSearchType, true);
						}

						if (ApplicationClosed != null)
							ApplicationClosed(this, EventArgs.Empty);

						_applicationOpen = false;
					});
					LayoutRoot.Children.Add(appEditor);
				}
			}
			catch (Exception e)
			{
				// On failure the flag is cleared and ApplicationClosed is raised, so listeners see
				// the open and close events in pairs.
				Statics.HandleError(e, "There was an error loading this application.");
				_applicationOpen = false;
				if (ApplicationClosed != null)
					ApplicationClosed(this, EventArgs.Empty);
			}
		}

        void _appEditor_Closed(object sender, Common.Controls.ClosedEventArgs e)
        {
            Common.Controls.ApplicationEditor appEditor = sender as Common.Controls.ApplicationEditor;
            LayoutRoot.Children.Remove(appEditor);
            // The flag is cleared before the refresh below, because Search returns early while it
            // is set.
            _applicationOpen = false;

            if (e.Refresh)
                Search(_currentSearchType, true);

            if (ApplicationClosed != null)
                ApplicationClosed(this, EventArgs.Empty);

            // The layout is updated first so that the grid has been measured when ScrollIntoView
            // brings the previously selected row back into view.
            this.UpdateLayout();

            if (dgSearchResult.SelectedItem != null)
                dgSearchResult.ScrollIntoView(dgSearchResult.SelectedItem, dgSearchResult.Columns[0]);
        }

		private void miDeleteApplication_Click(object sender, RoutedEventArgs e)
		{
			// Already-deleted applications are left out. The rest are deletable only when none of
			// their students is in Exported, Export or ExportVerify; for example, selecting A
			// (students all in Hold), B (one student Exported) and deleted C gives one deletable
			// application, and B is listed as kept.
			IEnumerable<SearchResult> appsToDelete = dgSearchResult.SelectedItems.Cast<SearchResult>().Where(sr => !sr.IsDeleted && sr.Students.TrueForAll(s => s.State != States.Exported && s.State != States.Export && s.State != States.ExportVerify));
			IEnumerable<SearchResult> appsNoToDelete = dgSearchResult.SelectedItems.Cast<SearchResult>().Where(sr => !sr.IsDeleted && sr.Students.Exists(s => s.State == States.Exported || s.State == States.Export || s.State == States.ExportVerify));
			int count = appsToDelete.Count();

			// With nothing deletable, the blocked IDs are shown only when some exist; otherwise
			// the click does nothing.
			if (count == 0)
			{
				if (appsNoToDelete.Count() > 0)
				{
                    ObservableCollection<int> cannotDeleteIDs = new ObservableCollection<int>(appsNoToDelete.Select(sr => sr.ApplicationID));

                    CustomDialog.Show("The following application(s) could not be deleted because students are either in the state of Exported, InTransmission or ExportVerify: " + Environment.NewLine + string.Join(",", cannotDeleteIDs), CustomDialog.Icons.Done, CustomDialog.Buttons.OK);
				}
			}
			else
			{
                string msg = string.Empty;
                if (appsNoToDelete.Count() > 0)
                {
                    ObservableCollection<int> cannotDeleteIDs = new ObservableCollection<int>(appsNoToDelete.Select(sr => sr.ApplicationID));
                    // Continuing the example, the message lists B and asks whether to delete "the
                    // remaining 1 application?".
                    msg = "The following applications could not be deleted because students are either in the state of Exported, InTransmission or ExportVerify: " + Environment.NewLine + string.Join(",", cannotDeleteIDs) +
                         Environment.NewLine+ "Are you sure you wish to delete the remaining " + (count > 1 ? ((count) + " applications?") : ((count) + " application?"));
                }
                else
                    msg = "Are you sure you wish to delete " + (count > 1 ? ("these " + count + " applications?") : "this application?");
				CustomDialog cd = new CustomDialog(msg, CustomDialog.Icons.Question, CustomDialog.Buttons.OKCancel);
				cd.ShowDialog();

				if (cd.CustomDialogResult != CustomDialog.Result.OK)
					return;

				// Only the IDs of the deletable applications are sent.
				ObservableCollection<int> appIDs = new ObservableCollection<int>(appsToDelete.Select(sr => sr.ApplicationID));

				var client = Statics.Client;
				if (client == null)
					return;

                Statics.RaiseBusyRequested(true, "Deleting application, please wait...");
				client.DeleteApplicationsCompleted += ((s1, args1) =>
				{
                    Statics.RaiseBusyRequested(false, string.Empty);
					if (args1.Error != null)
					{
						Statics.HandleError(args1.Error, "Service error deleting Application.");
						client.Abort();
					}
					else
					{
						client.Close();

						// The service returns how many applications it deleted; any difference
						// from the number sent triggers the warning, and the results are refreshed
						// either way.
						if (args1.Result != appIDs.Count)
							CustomDialog.Show("Some applications were not deleted. This is most likely due to the fact that they were locked.", CustomDialog.Icons.Warning, CustomDialog.Buttons.OK);

						Search(_currentSearchType, true);
					}
				});

                // Sends the current user's ID as a string and the local time of the deletion.
                client.DeleteApplicationsAsync(Statics.Username, Statics.Password, appIDs, Modules.Admin, Statics.UserID.ToString(), DateTimeOffset.Now);
			}
		}


		/// <summary>
		/// Every item is hidden first and then shown according to the selection. An empty
		/// selection, or several items that are all deleted, closes the menu. Any item outside the
		/// current year allows only Open, and only for a single item. A single deleted item allows
		/// Open and Undelete. Otherwise Delete is shown, along with Open and Move Students for a
		/// single item and Delete Batch when every selected item shares one batch ID.
		/// </summary>
		private void cmDataGrid_Opened(object sender, RoutedEventArgs e)
		{
			miOpenApplication.Visibility = System.Windows.Visibility.Collapsed;
			miDeleteApplication.Visibility = System.Windows.Visibility.Collapsed;
			miUnDeleteApplication.Visibility = System.Windows.Visibility.Collapsed;
			miDeleteBatch.Visibility = System.Windows.Visibility.Collapsed;
			miMoveStudents.Visibility = System.Windows.Visibility.Collapsed;

			List<SearchResult> selSRs = dgSearchResult.SelectedItems.Cast<SearchResult>().ToList();

			if (selSRs == null || selSRs.Count == 0)
				cmDataGrid.IsOpen = false;

			if (selSRs.Count > 1 && selSRs.TrueForAll(s => s.IsDeleted))
				cmDataGrid.IsOpen = false;

			if (selSRs.Any(s => s.YearID != Statics.CurrentYear.ID))
			{
					if (selSRs.Count == 1)
						miOpenApplication.Visibility = System.Windows.Visibility.Visible;
					else
						cmDataGrid.IsOpen = false;
			}
			else if (selSRs.Count == 1 && selSRs.TrueForAll(s => s.IsDeleted))
			{
				miOpenApplication.Visibility = System.Windows.Visibility.Visible;
				miUnDeleteApplication.Visibility = System.Windows.Visibility.Visible;
			}
			else if (selSRs.Count >= 1 && selSRs.Any(s => !s.IsDeleted))
			{
                if (dgSearchResult.SelectedItems.Count == 1)
                {

                    miOpenApplication.Visibility = System.Windows.Visibility.Visible;

                    // The matching students are stored in the item's Tag for miMoveStudents_Click.
                    var seqMissingStudents = ((IEnumerable<SearchResultStudent>)selSRs.First().Students).Where(s => ApplicationEvaluator.NotExportedDueToStates.Contains((States)s.State));
                    if (seqMissingStudents.Count() > 0)
                    {
                        miMoveStudents.Visibility = System.Windows.Visibility.Visible;
                        miMoveStudents.Tag = seqMissingStudents;
                    }
                }
				miDeleteApplication.Visibility = System.Windows.Visibility.Visible;
				// The header counts only non-deleted items, so selecting one live and one deleted
				// application reads "Delete Application".
				miDeleteApplication.Header = selSRs.Count(s => !s.IsDeleted) > 1 ? "Delete Applications" : "Delete Application";

				IEnumerable<int> batches = selSRs.Select(s => s.BatchID).Distinct();
				if (batches.ToList().Count == 1)
					miDeleteBatch.Visibility = System.Windows.Visibility.Visible;
			}
		}

		private void miOpenApplication_Click(object sender, RoutedEventArgs e)
		{
			OpenApplication();
		}

		private void miDeleteBatch_Click(object sender, RoutedEventArgs e)
		{
			CustomDialog cd = new CustomDialog("Are you sure you wish to delete this batch?", CustomDialog.Icons.Question, CustomDialog.Buttons.OKCancel);
			cd.ShowDialog();

			if (cd.CustomDialogResult != CustomDialog.Result.OK)
				return;

			var client = Statics.Client;
			if (client == null)
				return;

			// The menu item is only offered when every selected row has the same batch ID, so
			// SelectedItem's batch stands for the whole selection.
			SearchResult result = dgSearchResult.SelectedItem as SearchResult;

            Statics.RaiseBusyRequested(true, "Deleting batch, please wait...");
			client.DeleteBatchCompleted += ((s1, args1) =>
			{
                Statics.RaiseBusyRequested(false, string.Empty);
				if (args1.Error != null)
				{
					Statics.HandleError(args1.Error, "Service error deleting Batch.");
					client.Abort();
				}
				else
				{
					client.Close();
					// A false result means part of the batch was kept; the results are refreshed
					// either way.
					if (!args1.Result)
					{
                        string msg = "Some applications in the batch were not deleted. This is most likely due to the fact that they were locked or "+ Environment.NewLine+"there were students in the state of InTransmission, Exported or ExportVerify.";
                        CustomDialog.Show(msg, CustomDialog.Icons.Warning, CustomDialog.Buttons.OK);
					}

					Search(_currentSearchType, true);
				}
			});

            client.DeleteBatchAsync(Statics.Username, Statics.Password, result.BatchID, Modules.Admin, DateTimeOffset.Now);
		}

		private void btnPremadeSearch_Click(object sender, RoutedEventArgs e)
		{
			Search(SearchTypes.Premade, true);
		}

		private void btnSearch_Click(object sender, RoutedEventArgs e)
		{
			Search(SearchTypes.Custom, true);
		}

		private void miUnDeleteApplication_Click(object sender, RoutedEventArgs e)
		{
			CustomDialog cd = new CustomDialog("Are you sure you wish to undelete this Application?", CustomDialog.Icons.Question, CustomDialog.Buttons.OKCancel);
			cd.ShowDialog();

			if (cd.CustomDialogResult != CustomDialog.Result.OK)
				return;

			var client = Statics.Client;
			if (client == null)
				return;

            Statics.RaiseBusyRequested(true, "Processing, please wait...");
			SearchResult result = dgSearchResult.SelectedItem as SearchResult;
			client.UndeleteApplicationCompleted += ((s1, args1) =>
			{
                Statics.RaiseBusyRequested(false, string.Empty);
				if (args1.Error != null)
				{
					Statics.HandleError(args1.Error, "Service error undeleting Application.");
					client.Abort();
				}
				else
				{
					// The service returns a message string, which is shown to the user as it is.
					CustomDialog.Show(args1.Result, CustomDialog.Icons.Done, CustomDialog.Buttons.OK);
					client.Close();
					Search(_currentSearchType, true);
				}
			});

            client.UndeleteApplicationAsync(Statics.Username, Statics.Password, result.ApplicationID, Statics.UserID.ToString(), DateTimeOffset.Now);
		}

		/// <summary>
		/// Detaches the handlers the constructor attached to the shared editor and the grid.
		/// </summary>
		private void UserControl_Unloaded(object sender, RoutedEventArgs e)
		{
			_appEditor.Closed -= new EventHandler<Common.Controls.ClosedEventArgs>(_appEditor_Closed);
			dgSearchResult.RemoveHandler(DataGrid.MouseLeftButtonDownEvent, new MouseButtonEventHandler(grid_MouseLeftButtonDown));
		}
		#endregion

		#region The Enum

		/// <summary>
		/// Member names are shown in cboQueries with AddSpaces applied, and their integer values
		/// are stored in each item's Tag.
		/// </summary>
		private enum PremadeQueries
		{
			InHold,
			MissingIds,
			OnVerification,
			DirectCert,
            DirectCertReduced,
			Deleted,
			POSUnconfirmed,
			MealStatusFree,
            MealStatusReduced,
			WaitingForValidation,
			InExport,
			InExportVerify,
			Exported,
			InTransmission,
			StudentsNoLongerDirectlyCertified,
			StudentsNoLongerOnVerification,
			StudentsNoLongerFree,
			StudentsNoLongerReduced,
		}

		/// <summary>
		/// Tells Search whether to read the criteria rows or the selected premade query.
		/// </summary>
		private enum SearchTypes
		{
			Custom,
			Premade
		}
		#endregion

        /// <summary>
        /// Clears any selection in a nested student grid straight away, and marks the event as
        /// handled so that it does not bubble up to handlers on parent elements.
        /// </summary>
        private void gridStudent_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            e.Handled = true;
            DataGrid dgrd = sender as DataGrid;
            if (dgrd != null)
                dgrd.UnselectAllCells();
        }
	}
}
