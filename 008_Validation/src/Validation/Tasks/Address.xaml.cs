/*
 * Builds the WPF validation screen for a paper application's address, email and phone entries. The
 * constructor picks the applicable fields from the form's label groups, drops those whose task
 * type is not enabled for paper, and collects the enabled rules. LoadInterface then shows and
 * wires only the matching editors, so each later Visibility check doubles as an "is this field in
 * use" test. Load fills the editors from the original application and caches those values;
 * GetAddressInfo asynchronously fetches candidate addresses into a grid with one extra marker row,
 * and choosing a row merges a candidate into the editors or restores the cached values. SaveData
 * writes back each visible editor, and the key handlers move focus between the editors and the
 * grid and wrap Tab around.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Validation.Classes;
using Proxy_X.MealApplicationService;
using System.Windows;
using System.Collections.ObjectModel;
using Common.Classes;
using Common.Controls;
using System.ServiceModel;
using Application = Proxy_X.MealApplicationService.Application;

namespace Validation.Tasks
{
    public partial class Address : TaskBase
    {
        #region Public Constants And Fields
        // used to identify the original information
        public const string ORIG_DATA = "Original ICR Info";
        #endregion

        #region Private Constants And Fields
        // magic number identifying a good match
        private const double MATCH_SCORE = 0.70f;

        // used to store the original information
        private AddressInfo _origAddress = null;
        
        // used to keep track of the focus
        private int _focusCount = 0;
        #endregion

        #region Public Constructors And Destructors
        // constructor
        public Address(Form form, Application application, Application newApplication) :
            base(form, application, newApplication)
        {
            // InitializeComponent must run first because LoadInterface, called at the end of the
            // constructor, touches the editor controls it creates.
            InitializeComponent();

            // get list of related fields from the labels for this task
            RelatedFields = form.Groups.Where(g => g.GroupType == GroupTypes.Labels).SelectMany(g => g.Fields).
                Where(f => f.FieldType.Type == FieldTypes.Address1 ||
                    f.FieldType.Type == FieldTypes.Address2 ||
                    f.FieldType.Type == FieldTypes.City ||
                    f.FieldType.Type == FieldTypes.State ||
                    f.FieldType.Type == FieldTypes.Zip ||
                    f.FieldType.Type == FieldTypes.Email ||
                    f.FieldType.Type == FieldTypes.Phone1 ||
                    f.FieldType.Type == FieldTypes.Phone2).ToList();

            // if we are not doing paper validation, remove those fields
            if (!Statics.Tasks.Exists(t => t.Type == TaskTypes.Address && t.IsEnabledPaper))
            {
                // Removals are gathered in a separate list and applied afterwards, because
                // removing from RelatedFields inside its own ForEach would change the list while
                // it is being walked.
                List<Field> fieldsToRemove = new List<Field>();
                RelatedFields.ForEach(f =>
                {
                    switch (f.FieldType.Type)
                    {
                        case FieldTypes.Address1:
                        case FieldTypes.Address2:
                        case FieldTypes.City:
                        case FieldTypes.State:
                        case FieldTypes.Zip:
                            fieldsToRemove.Add(f);
                            break;
                        default:
                            break;
                    }
                });
                fieldsToRemove.ForEach(f => RelatedFields.Remove(f));
            }

            // if we are not doing email validation, remove that field
            if (!Statics.Tasks.Exists(t => t.Type == TaskTypes.Email && t.IsEnabledPaper))
            {
                // SingleOrDefault throws if the labels hold more than one Email field; when there
                // is none, Remove(null) finds nothing and leaves the list as it is.
                RelatedFields.Remove(RelatedFields.SingleOrDefault(f => f.FieldType.Type == FieldTypes.Email));
            }

            // if we are not doing phone validation, remove those fields
            if (!Statics.Tasks.Exists(t => t.Type == TaskTypes.Phone && t.IsEnabledPaper))
            {
                // RemoveAll drops both phone fields in one pass.
                RelatedFields.RemoveAll(f => f.FieldType.Type == FieldTypes.Phone1 || f.FieldType.Type == FieldTypes.Phone2);
            }

            // get the a list of all active rules for this task
            RelatedRules = Statics.Tasks.Where(t => t.IsEnabledPaper && (t.Type == TaskTypes.Address || t.Type == TaskTypes.Email || 
                t.Type == TaskTypes.Phone)).SelectMany(t => t.Rules.
                Where(r => r.IsEnabledPaper)).ToList();

            // This runs only after RelatedFields has been trimmed by all three task checks, so the
            // trimmed list alone decides which editors become visible.
            LoadInterface();
        }
        #endregion

        #region Private Event Handlers
        /// <summary>
        /// Makes each editor visible and subscribes its InputEntered for every field left in
        /// RelatedFields. When DetermineVisibility returns false, no editor is shown, so Load,
        /// SaveData, LoadAddress and ResetUIEmpty all skip every editor.
        /// </summary>
        private void LoadInterface()
        {
            if (!DetermineVisibility())
            {
                return;
            }

            // A field type appearing twice in RelatedFields would subscribe the same editor's
            // handler twice, because each entry is handled separately.
            RelatedFields.ForEach(f =>
            {
                switch (f.FieldType.Type)
                {
                    case FieldTypes.Address1:
                        adeAddress1.Visibility = Visibility.Visible;
                        adeAddress1.InputEntered += ade_InputEntered;
                        break;
                    case FieldTypes.Address2:
                        adeAddress2.Visibility = Visibility.Visible;
                        adeAddress2.InputEntered += ade_InputEntered;
                        break;
                    case FieldTypes.City:
                        adeCity.Visibility = Visibility.Visible;
                        adeCity.InputEntered += ade_InputEntered;
                        break;
                    case FieldTypes.State:
                        adeState.Visibility = Visibility.Visible;
                        adeState.InputEntered += ade_InputEntered;
                        break;
                    case FieldTypes.Zip:
                        adeZip.Visibility = Visibility.Visible;
                        adeZip.InputEntered += ade_InputEntered;
                        break;
                    case FieldTypes.Email:
                        adeEmail.Visibility = Visibility.Visible;
                        adeEmail.InputEntered += ade_InputEntered;
                        break;
                    case FieldTypes.Phone1:
                        adePhone1.Visibility = Visibility.Visible;
                        adePhone1.InputEntered += ade_InputEntered;
                        break;
                    case FieldTypes.Phone2:
                        adePhone2.Visibility = Visibility.Visible;
                        adePhone2.InputEntered += ade_InputEntered;
                        break;
                    default:
                        break;
                }
            });
        }

        /// <summary>
        /// Sends the student numbers plus the original Address1 and Zip to the service, then fills
        /// dgAddressInfo with the returned candidates followed by a marker row. It preselects the
        /// highest-scoring candidate above MATCH_SCORE.
        /// </summary>
        public void GetAddressInfo(string username, string password)
        {
            // don't retrieve address if there are no students with a number
            IEnumerable<string> studentNumbers = Application.Students.Where(s => s.StudentNumber != null && s.StudentNumber != string.Empty).
                Select(s => s.StudentNumber);
            // With no usable student number, no request is made and the grid keeps whatever it
            // showed before.
            if (studentNumbers.Count() == 0)
            {
                return;
            }

            MealApplicationServiceClient proxy = Statics.Client;
            if (proxy == null)
            {
                return;
            }

            // The completion handler is attached before the async call below so that the result is
            // caught when it arrives.
            proxy.GetAddressInfoForStudentsCompleted += delegate(object s, GetAddressInfoForStudentsCompletedEventArgs args)
            {
                if (args.Error != null)
                {
                    string msg = string.Format("Service call exception: {0}", args.Error.Message);

                    MessageBox.Show(msg, "Service Call Error", MessageBoxButton.OK);

                    // On error the channel is aborted after the message box; on success it is
                    // closed instead.
                    proxy.Abort();
                }
                else
                {
                    // create an address with the original information
                    AddressInfo orig = new AddressInfo();
                    // best starts with a null Address, so the check further down selects a row
                    // only when a real match replaced it.
                    AddressInfo best = new AddressInfo();
                    orig.Address = ORIG_DATA;

                    // process the result and return it
                    var matches = args.Result.Where(a => a.Score > MATCH_SCORE);
                    // Example: scores 0.65, 0.82 and 0.91 leave two matches, and the descending
                    // order picks the 0.91 entry. Because the constant is a float literal widened
                    // to double (about 0.69999999), a score of exactly 0.70 also passes.
                    if (matches != null && matches.Count() > 0)
                    {
                        best = matches.OrderByDescending(a => a.Score).FirstOrDefault();
                    }
                    
                    // The list holds the same references as args.Result, so best can be found
                    // among the ItemsSource items when it is selected. The marker row always comes
                    // last.
                    List<AddressInfo> addresses = args.Result.ToList();
                    addresses.Add(orig);

                    // Selecting best changes the grid selection, which is how a match gets merged
                    // into the editors without the user clicking.
                    dgAddressInfo.ItemsSource = addresses;
                    if (best.Address != null)
                    {
                        dgAddressInfo.SelectedItem = best;
                    }

                    proxy.Close();
                }
            };

            // A null Address1 or Zip is sent as an empty string.
            string address1 = (string.IsNullOrEmpty(OriginalApplication.Address1) ? string.Empty : OriginalApplication.Address1);
            string zip = (string.IsNullOrEmpty(OriginalApplication.Zip) ? string.Empty : OriginalApplication.Zip);
            // The student numbers are copied into an ObservableCollection because that is the
            // parameter type the proxy method takes.
            proxy.GetAddressInfoForStudentsAsync(username, password, new ObservableCollection<string>(studentNumbers), address1, zip);
        }

        #endregion

        #region Public Methods And Operators
        // loads the ICR information into the controls
        public override void Load()
        {
            // Without an original application there is nothing to show, so the editors and the
            // cache are left as they are.
            if (OriginalApplication == null)
            {
                return;
            }

            // for initial set, clear things out
            dgAddressInfo.SelectedIndex = 0;
            // Setting SelectedItem to null last leaves no grid row selected for the fresh load.
            dgAddressInfo.SelectedItem = null;

            // update the screen with the original ICR fields
            RelatedFields.ForEach(rf =>
            {
                switch (rf.FieldType.Type)
                {
                    case FieldTypes.Address1:
                        // First looks up the first field of this type again; it is rf itself
                        // unless the list holds that type twice.
                        adeAddress1.Load(OriginalApplication, Application, RelatedFields.First(f => f.FieldType.Type == FieldTypes.Address1), ApplicationDataEditor.Modes.Paper);
                        break;
                    case FieldTypes.Address2:
                        adeAddress2.Load(OriginalApplication, Application, RelatedFields.First(f => f.FieldType.Type == FieldTypes.Address2), ApplicationDataEditor.Modes.Paper);
                        break;
                    case FieldTypes.City:
                        adeCity.Load(OriginalApplication, Application, RelatedFields.First(f => f.FieldType.Type == FieldTypes.City), ApplicationDataEditor.Modes.Paper);
                        break;
                    case FieldTypes.State:
                        adeState.Load(OriginalApplication, Application, RelatedFields.First(f => f.FieldType.Type == FieldTypes.State), ApplicationDataEditor.Modes.Paper);
                        break;
                    case FieldTypes.Zip:
                        adeZip.Load(OriginalApplication, Application, RelatedFields.First(f => f.FieldType.Type == FieldTypes.Zip), ApplicationDataEditor.Modes.Paper);
                        break;
                    case FieldTypes.Email:
                        adeEmail.Load(OriginalApplication, Application, RelatedFields.First(f => f.FieldType.Type == FieldTypes.Email), ApplicationDataEditor.Modes.Paper);
                        break;
                    case FieldTypes.Phone1:
                        adePhone1.Load(OriginalApplication, Application, RelatedFields.First(f => f.FieldType.Type == FieldTypes.Phone1), ApplicationDataEditor.Modes.Paper);
                        break;
                    case FieldTypes.Phone2:
                        adePhone2.Load(OriginalApplication, Application, RelatedFields.First(f => f.FieldType.Type == FieldTypes.Phone2), ApplicationDataEditor.Modes.Paper);
                        break;
                    default:
                        break;
                }
            });

            // The cache is built only on the first Load. Later calls, including those from Undo,
            // reuse these first-seen values and do not read OriginalApplication again.
            if (_origAddress == null)
            {
                _origAddress = new AddressInfo();
                // Null entries become empty strings, so LoadAddress with overwrite true writes ""
                // rather than null into the editors.
                _origAddress.Address = (string.IsNullOrEmpty(OriginalApplication.Address1) ? string.Empty : OriginalApplication.Address1);
                _origAddress.Address2 = (string.IsNullOrEmpty(OriginalApplication.Address2) ? string.Empty : OriginalApplication.Address2);
                _origAddress.City = (string.IsNullOrEmpty(OriginalApplication.City) ? string.Empty : OriginalApplication.City);
                _origAddress.State = (string.IsNullOrEmpty(OriginalApplication.State) ? string.Empty : OriginalApplication.State);
                _origAddress.Zip = (string.IsNullOrEmpty(OriginalApplication.Zip) ? string.Empty : OriginalApplication.Zip);
                _origAddress.Email = (string.IsNullOrEmpty(OriginalApplication.Email) ? string.Empty : OriginalApplication.Email);
                _origAddress.Phone1 = (string.IsNullOrEmpty(OriginalApplication.Phone1) ? string.Empty : OriginalApplication.Phone1);
                _origAddress.Phone2 = (string.IsNullOrEmpty(OriginalApplication.Phone2) ? string.Empty : OriginalApplication.Phone2);
            }

            // overwrite true makes empty original values clear the editors as well, restoring the
            // screen exactly to the cached data.
            LoadAddress(_origAddress, true);
        }

        // clears the screen
        public override void Undo()
        {
            // load the original data
            Load();
        }

        // saves the data from the screen to the original ICR object
        public override bool SaveData()
        {
            // Only visible editors are saved; the method returns true whatever the editors do.
            if (adeAddress1.Visibility == Visibility.Visible)
            {
                adeAddress1.Save();
            }

            if (adeAddress2.Visibility == Visibility.Visible)
            {
                adeAddress2.Save();
            }

            if (adeCity.Visibility == Visibility.Visible)
            {
                adeCity.Save();
            }

            if (adeState.Visibility == Visibility.Visible)
            {
                adeState.Save();
            }

            if (adeZip.Visibility == Visibility.Visible)
            {
                adeZip.Save();
            }

            if (adeEmail.Visibility == Visibility.Visible)
            {
                adeEmail.Save();
            }

            if (adePhone1.Visibility == Visibility.Visible)
            {
                adePhone1.Save();
            }

            if (adePhone2.Visibility == Visibility.Visible)
            {
                adePhone2.Save();
            }

            return true;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Copies an AddressInfo into the visible editors. With overwrite true every visible editor
        /// gets the value, even an empty one; with overwrite false only non-empty values are
        /// written. Example: if the City editor shows "X" and the candidate's City is "", overwrite
        /// false keeps "X" and overwrite true sets "".
        /// </summary>
        private void LoadAddress(AddressInfo address, bool overwrite)
        {
            if (address == null)
            {
                return;
            }

            if (adeAddress1.Visibility == Visibility.Visible && (overwrite || !string.IsNullOrEmpty(address.Address)))
            {
                adeAddress1.Value = address.Address;
            }

            if (adeAddress2.Visibility == Visibility.Visible && (overwrite || !string.IsNullOrEmpty(address.Address2)))
            {
                adeAddress2.Value = address.Address2;
            }

            if (adeCity.Visibility == Visibility.Visible && (overwrite || !string.IsNullOrEmpty(address.City)))
            {
                adeCity.Value = address.City;
            }

            if (adeState.Visibility == Visibility.Visible && (overwrite || !string.IsNullOrEmpty(address.State)))
            {
                adeState.Value = address.State;
            }

            if (adeZip.Visibility == Visibility.Visible && (overwrite || !string.IsNullOrEmpty(address.Zip)))
            {
                adeZip.Value = address.Zip;
            }

            if (adeEmail.Visibility == Visibility.Visible && (overwrite || !string.IsNullOrEmpty(address.Email)))
            {
                adeEmail.Value = address.Email;
            }

            if (adePhone1.Visibility == Visibility.Visible && (overwrite || !string.IsNullOrEmpty(address.Phone1)))
            {
                adePhone1.Value = address.Phone1;
            }

            if (adePhone2.Visibility == Visibility.Visible && (overwrite || !string.IsNullOrEmpty(address.Phone2)))
            {
                adePhone2.Value = address.Phone2;
            }
        }

        // sets the focus to the first control
        public override void SetFocus()
        {
            // Controls keeps only visible tab stops in spMain. TaskBase_KeyDown reuses it for Tab
            // wrapping, so it holds nothing useful until SetFocus has run.
            Controls = spMain.FindVisualChildren<Control>(true).Where(c => c.Visibility == Visibility.Visible && c.IsTabStop);
            if (Controls.Count() == 0) return;

            // First cannot fail here, because the count check above has already returned on an
            // empty set.
            Control c = Controls.ToList().First(); 
            if (c == null) return;

            // The layout is updated and invalidated before Focus, so a control that has just
            // become visible can take focus.
            c.UpdateLayout();
            c.InvalidateArrange();
            c.InvalidateMeasure();
            c.Focus();
        }

        /// <summary>
        /// Down jumps from the editors to the first grid row, Escape goes from the grid back to the
        /// first address editor, and Tab wraps among enabled controls in both directions. Tab from
        /// the grid goes back to the first editor.
        /// </summary>
        private void TaskBase_KeyDown(object sender, KeyEventArgs e)
        {
            // grab currently focused element
            IInputElement currentlyFocusedElement = FocusManager.GetFocusedElement(this);
            switch (e.Key)
            {
                case Key.Down:
                    // A focused DataGridCell means the grid is already in use, so Down is left to
                    // the grid's own row movement.
                    if (currentlyFocusedElement != dgAddressInfo && !(Keyboard.FocusedElement is DataGridCell))
                    {
                        SelectRowByIndex(dgAddressInfo, 0);
                        e.Handled = true;
                    }
                    break;
                case Key.Escape:
                    if (currentlyFocusedElement == dgAddressInfo)
                    {
                        adeAddress1.Focus();
                    }
                    break;
                case Key.Tab:
                    if (currentlyFocusedElement == dgAddressInfo)
                    {
                        // focus on first control 
                        SetFocus();
                        // Marking Tab as handled stops WPF from moving focus again after SetFocus
                        // has placed it.
                        e.Handled = true;
                    }
                    else if (Controls.Where(c=>c.IsEnabled).Last() == currentlyFocusedElement && Keyboard.Modifiers != ModifierKeys.Shift)
                    {
                        // focus on first control
                        Controls.Where(c => c.IsEnabled).First().Focus();
                        // Tab on the last enabled control goes to the first one; Shift+Tab on the
                        // first enabled control goes to the last, as below.
                        e.Handled = true;
                        break;
                    }
                    else if (Keyboard.Modifiers == ModifierKeys.Shift)
                    {
                        if (Controls.Where(c => c.IsEnabled).First() == currentlyFocusedElement)
                        {                        
                            // focus on last control in enumeration
                            Controls.Where(c => c.IsEnabled).Last().Focus();
                            e.Handled = true;
                        }
                    }
                    break;
            }

            // KeyPressed runs for every key, whether or not a case above marked it handled.
            KeyPressed(sender, e);
        }

        /// <summary>
        /// Selects the item at rowIndex and focuses its first cell. The ArgumentExceptions below
        /// are caught by the catch at the end, so a non-FullRow grid or a bad index such as 3 on a
        /// three-item grid leaves the grid unchanged.
        /// </summary>
        public static void SelectRowByIndex(DataGrid dataGrid, int rowIndex)
        {
            try
            {
                // The SelectionUnit of the DataGrid must be set to FullRow.
                if (!dataGrid.SelectionUnit.Equals(DataGridSelectionUnit.FullRow))
                    throw new ArgumentException("The SelectionUnit of the DataGrid must be set to FullRow.");

                // Select the DataGridRow according to the index passed in.
                if (rowIndex < 0 || rowIndex > (dataGrid.Items.Count - 1))
                    throw new ArgumentException(string.Format("{0} is an invalid row index.", rowIndex));

                // Clearing first means the selection is applied again even when that row is
                // already selected, so the selection-changed handling runs again.
                dataGrid.SelectedItem = null;
                object item = dataGrid.Items[rowIndex]; //=THE ITEM

                dataGrid.SelectedItem = item;

                // The row container can be null when the row has not been generated, so the grid
                // scrolls the item into view and asks again; row may still be null, which GetCell
                // handles.
                DataGridRow row = dataGrid.ItemContainerGenerator.ContainerFromIndex(rowIndex) as DataGridRow;

                if (row == null)
                {
                    dataGrid.ScrollIntoView(item);
                    row = dataGrid.ItemContainerGenerator.ContainerFromIndex(rowIndex) as DataGridRow;
                }

                // Column 0 is focused so that keyboard navigation continues inside the grid.
                DataGridCell cell = GetCell(dataGrid, row, 0);
                if (cell != null)
                    cell.Focus();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        /// <summary>
        /// Returns the cell at columnIndex in row, or null when the row, its cells presenter or the
        /// cell cannot be found.
        /// </summary>
        public static DataGridCell GetCell(DataGrid dataGrid, DataGridRow row, int columnIndex)
        {
            if (row == null) return null;

            DataGridCellsPresenter presenter = row.FindVisualChildren<DataGridCellsPresenter>(true).FirstOrDefault();
            if (presenter == null)
            {
                // A row whose template has not been applied has no cells presenter yet, so the
                // template is applied and the search repeated.
                row.ApplyTemplate();
                presenter = row.FindVisualChildren<DataGridCellsPresenter>(true).FirstOrDefault();
            }

            if (presenter == null) return null;

            DataGridCell cell = presenter.ItemContainerGenerator.ContainerFromIndex(columnIndex) as DataGridCell;
            if (cell == null)
            {
                // A cell that has not been generated is scrolled into view and looked up once
                // more; the result may still be null.
                dataGrid.ScrollIntoView(row, dataGrid.Columns[columnIndex]);
                cell = presenter.ItemContainerGenerator.ContainerFromIndex(columnIndex) as DataGridCell;
            }
            return cell;
        }

        /// <summary>
        /// Blanks every visible editor; the selection handler calls it before restoring the cached
        /// original values.
        /// </summary>
        private void ResetUIEmpty()
        {
            if (adeAddress1.Visibility == Visibility.Visible)
            {
                adeAddress1.Value = string.Empty;
            }

            if (adeAddress2.Visibility == Visibility.Visible)
            {
                adeAddress2.Value = string.Empty;
            }

            if (adeCity.Visibility == Visibility.Visible)
            {
                adeCity.Value = string.Empty;
            }

            if (adeState.Visibility == Visibility.Visible)
            {
                adeState.Value = string.Empty;
            }

            if (adeZip.Visibility == Visibility.Visible)
            {
                adeZip.Value = string.Empty;
            }

            if (adeEmail.Visibility == Visibility.Visible)
            {
                adeEmail.Value = string.Empty;
            }

            if (adePhone1.Visibility == Visibility.Visible)
            {
                adePhone1.Value = string.Empty;
            }

            if (adePhone2.Visibility == Visibility.Visible)
            {
                adePhone2.Value = string.Empty;
            }
        }

        #endregion

        #region Event Handlers Used
        /// <summary>
        /// Applies the chosen grid row to the editors. The marker row is recognised only by its
        /// Address text equalling ORIG_DATA.
        /// </summary>
        private void dgAddressInfo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            object selectedItem = dgAddressInfo.SelectedItem;
            if (selectedItem == null)
            {
                return;
            }

            AddressInfo item = selectedItem as AddressInfo;
            if (item == null)
            {
                return;
            }

            // if original information, fill the UI; otherwise just merge original with item selected
            // keep old info in cache that way select-highlight-select preserves the highlighted data
            if (item.Address == ORIG_DATA)
            {
                // clear the UI
                ResetUIEmpty();

                // load the original info
                LoadAddress(_origAddress, true);
            }
            else
		    {
                // Candidates merge without overwrite. Example: choosing a candidate with City "X"
                // and then one with an empty City keeps "X", while fields that are filled in are
                // replaced.
                LoadAddress(item, false);
            }
        }

        private void dgAddressInfo_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void dgAddressInfo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (e != null)
            {
            }
        }

        private void dgAddressInfo_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Setting focus on Loaded also fills Controls, which the Tab handling in TaskBase_KeyDown
        /// depends on.
        /// </summary>
        private void TaskBase_Loaded(object sender, RoutedEventArgs e)
        {
            SetFocus();
        }
        #endregion
    }
}
