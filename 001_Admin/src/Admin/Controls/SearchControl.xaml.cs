/*
 * Builds one search criterion in a WPF row, either for a normal search or for an audit search,
 * from a field list, an operator list, a conjunction list and one value editor. The constructor
 * fills the field and conjunction lists from the service enums that match the mode. Eligibility
 * mode fills neither list. Changing the field empties the value editors, shows the one editor that
 * field needs, fills its choices and narrows the operator list. SearchDefinition or
 * AuditSearchDefinition then reads the selected Tags and the visible editor into a new service
 * parameter. The add and remove buttons only raise events, so the host manages the list of rows.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using Common.Classes;

using Proxy_X.MealApplicationService;

namespace Admin.Controls
{
    /// <summary>
    /// Interaction logic for SearchControl.xaml
    /// </summary>
    public partial class SearchControl : UserControl
    {
        /// <summary>
        /// Both events are raised with this row as sender and null EventArgs; what adding or
        /// removing a row means is up to the subscriber.
        /// </summary>
        public event EventHandler RemoveSearchClick;
        public event EventHandler AddSearchClick;

        /// <summary>
        /// The mode picks which service enums fill the lists and which switch in
        /// cboSearchType_SelectionChanged reads the field Tag.
        /// </summary>
        public enum Types
        {
            Search,
            Audit,
            Eligibility
        }

        private Types _type = Types.Search;
        
        public SearchControl(Types type)
        {
            InitializeComponent();
            _type = type;
            // load up data, avoid lots of XAML
            if (type == Types.Search)
            {

                // Search fields are sorted by enum name before filtering, so the dropdown is
                // alphabetical; only the names listed in the switch below are added, and every
                // other SearchByType value is left out.
                Enum.GetValues(typeof(SearchByType))
                     .Cast<SearchByType>()
                     .OrderBy(st => st.ToString())
                     .ToList()
                     .ForEach(t =>
                     {  
                         #region skip unsupported search types
                         switch (t)
                         {
                             case SearchByType.ApplicationDate:
                             case SearchByType.ApprovalDate:
                             case SearchByType.Amount:
                             case SearchByType.ApplicationSource:
                             case SearchByType.State:
                             case SearchByType.BrokenRules:
                             case SearchByType.DissapprovalDate:
                             case SearchByType.FirstName:
                             case SearchByType.IsApproved:
                             case SearchByType.LastName:
                             case SearchByType.MiddleName:
                             case SearchByType.SLCApprovalDate:
                             case SearchByType.UserName:
                                 // Content carries the spaced-out name for display, while Tag
                                 // keeps the enum value that SearchDefinition casts back.
                                 cboSearchType.Items.Add(CreateComboBoxItem(t.ToString().AddSpaces(), t));
                                 break;
                         }
                         #endregion
                     });

                // Conjunctions are not sorted, so they appear in enum declaration order and index
                // 0 is the first declared value.
                Enum.GetValues(typeof(ConjunctionType))
                    .Cast<ConjunctionType>()
                    .ToList()
                    .ForEach(t => cboAndOr.Items.Add(CreateComboBoxItem(t.ToString().AddSpaces(), t)));
            }
            else if (type == Types.Audit)
            {
                // Unlike search mode, every audit field is offered, again sorted by name.
                Enum.GetValues(typeof(AuditSearchByType))
                    .Cast<AuditSearchByType>()
                    .OrderBy(st => st.ToString())
                    .ToList()
                    .ForEach(t => cboSearchType.Items.Add(CreateComboBoxItem(t.ToString().AddSpaces(), t)));

                Enum.GetValues(typeof(AuditConjunctionType))
                    .Cast<AuditConjunctionType>()
                    .ToList()
                    .ForEach(t => cboAndOr.Items.Add(CreateComboBoxItem(t.ToString().AddSpaces(), t)));
            }

            // Selecting the first entries gives the row a usable default criterion without any
            // user input.
            cboSearchType.SelectedIndex = 0;
            cboAndOr.SelectedIndex = 0;
            // The operator list starts with every operator, matching text and date fields.
            SetAllOperators(true);
        }

        /// <summary>
        /// Builds a new SearchParameter on every read from the Tags of the current selections and
        /// the visible value editor; it is meant for Search mode, where the field Tags are
        /// SearchByType values, and a combo box with nothing selected makes the as-cast null and
        /// the read throw.
        /// </summary>
        public SearchParameter SearchDefinition
        {
            get
            {
                var sp = new Proxy_X.MealApplicationService.SearchParameter();
                sp.SearchType = (SearchByType)(cboSearchType.SelectedItem as ComboBoxItem).Tag;
                sp.SearchValue = SearchValue;
                sp.OperatorType = (OperatorType)(cboOperator.SelectedItem as ComboBoxItem).Tag;
                sp.ConjunctionType = (ConjunctionType)(cboAndOr.SelectedItem as ComboBoxItem).Tag;
                return sp;
            }
        }

        /// <summary>
        /// Audit counterpart of SearchDefinition: it reads the same three combo boxes and the same
        /// value into a new AuditSearchParameter.
        /// </summary>
        public AuditSearchParameter AuditSearchDefinition
        {
            get
            {
                var asp = new Proxy_X.MealApplicationService.AuditSearchParameter();
                asp.SearchType = (AuditSearchByType)(cboSearchType.SelectedItem as ComboBoxItem).Tag;
                asp.SearchValue = SearchValue;
                asp.OperatorType = (AuditOperatorType)(cboOperator.SelectedItem as ComboBoxItem).Tag;
                asp.ConjunctionType = (AuditConjunctionType)(cboAndOr.SelectedItem as ComboBoxItem).Tag;
                return asp;
            }
        }

        /// <summary>
        /// Reads whichever value editor the field change left visible, checking the text box, then
        /// the combo box, then the date picker. A combo box value is its selected Tag as text, such
        /// as "1" for Yes or a state's integer. A date becomes a DateTimeOffset string using the
        /// local offset in effect now, not on the picked date, or an empty string when no date is
        /// picked.
        /// </summary>
        private string SearchValue
        {
            get
            {
                if (txtValue.Visibility == Visibility.Visible) return txtValue.Text;
                else if (cboValue.Visibility == Visibility.Visible) return (cboValue.SelectedItem as ComboBoxItem).Tag.ToString();
                else if (dpValue.Visibility == Visibility.Visible) return dpValue.SelectedDate.HasValue ? new DateTimeOffset(dpValue.SelectedDate.Value, System.TimeZoneInfo.Local.GetUtcOffset(System.DateTime.Now)).ToString() : string.Empty;
                else throw new Exception("Unhandled search control type.");
            }
        }

        /// <summary>
        /// Collapsing hides all three editors and also clears their contents, so choices from the
        /// previous field don't linger; any other visibility changes only visibility and keeps
        /// contents.
        /// </summary>
        private void SetUI(Visibility visibility)
        {
            if (visibility == System.Windows.Visibility.Collapsed)
            {
                txtValue.Text = string.Empty;
                txtValue.Visibility = visibility;

                // The Load methods and the switch cases only append, so clearing here is what
                // keeps one field's choices from piling onto another's.
                cboValue.Items.Clear();
                cboValue.Visibility = visibility;

                dpValue.SelectedDate = null;
                dpValue.Visibility = visibility;
            }
            else
            {
                txtValue.Visibility = visibility;
                cboValue.Visibility = visibility;
                dpValue.Visibility = visibility;
            }
        }

        /// <summary>
        /// Adds every States value sorted by name with its integer as Tag, so the value sent is a
        /// number string such as "5" rather than the name.
        /// </summary>
        private void LoadState()
        {
            Enum.GetValues(typeof(States))
                .Cast<States>()
                .OrderBy(s => s.ToString())
                .ToList()
                .ForEach(t => cboValue.Items.Add(new ComboBoxItem { Content = t.ToString().AddSpaces(), Tag = (int)t}));

            cboValue.SelectedIndex = 0;
        }

        /// <summary>
        /// Same pattern for application sources: sorted names shown, integer value in Tag.
        /// </summary>
        private void LoadApplicationSource()
        {
            Enum.GetValues(typeof(ApplicationSourceType))
                .Cast<ApplicationSourceType>()
                .OrderBy(a => a.ToString())
                .ToList()
                .ForEach(t => cboValue.Items.Add(CreateComboBoxItem(t.ToString().AddSpaces(), (int)t)));

            cboValue.SelectedIndex = 0;            
        }

        /// <summary>
        /// Flattens the rules of every task in Statics.Tasks into one list sorted by description,
        /// tagged with the rule ID; a rule held by two tasks appears twice.
        /// </summary>
        private void LoadBrokenRules()
        {
            Statics.Tasks.SelectMany(t => t.Rules)
                .OrderBy(r => r.Description)
                .ToList()
                .ForEach(r => cboValue.Items.Add(CreateComboBoxItem(r.Description, r.ID)));

            cboValue.SelectedIndex = 0;
        }
        /// <summary>
        /// Each field change first collapses and empties every value editor, then shows only the
        /// editor that the field needs, fills its choices and picks the operator set. Text and date
        /// fields get every operator, while most list fields get only Equal and NotEqual. A field
        /// with no case leaves every editor collapsed, and SearchValue then throws.
        /// </summary>
        private void cboSearchType_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            SetUI(Visibility.Collapsed);

            // Any mode other than Search, Eligibility included, takes the audit branch.
            if (_type == Types.Search)
            {

                switch ((SearchByType)(cboSearchType.SelectedItem as ComboBoxItem).Tag)
                {
                    case SearchByType.FirstName:
                    case SearchByType.LastName:
                    case SearchByType.MiddleName:
                    case SearchByType.UserName:
                    case SearchByType.Amount:
                        txtValue.Visibility = Visibility.Visible;
                        SetAllOperators(true);
                        break;
                    case SearchByType.ApplicationDate:
                    case SearchByType.ApprovalDate:
                    case SearchByType.DissapprovalDate:
                    case SearchByType.SLCApprovalDate:
                        dpValue.Visibility = Visibility.Visible;
                        SetAllOperators(true);
                        break;
                    case SearchByType.BrokenRules:
                        cboValue.Visibility = Visibility.Visible;
                        LoadBrokenRules();
                        SetAllOperators(false);
                        break;
                    case SearchByType.IsApproved:
                        cboValue.Visibility = Visibility.Visible;
                        // The Yes and No Tags are the strings "1" and "0", which SearchValue
                        // passes through unchanged.
                        cboValue.Items.Add(CreateComboBoxItem("Yes", "1"));
                        cboValue.Items.Add(CreateComboBoxItem("No", "0"));
                        cboValue.SelectedIndex = 0;
                        SetAllOperators(false);
                        break;
                  
                    // State is the one list field that keeps the full operator set.
                    case SearchByType.State:
                        cboValue.Visibility = Visibility.Visible;
                        LoadState();
                        SetAllOperators(true);
                        break;

                    case SearchByType.ApplicationSource:
                        cboValue.Visibility = Visibility.Visible;
                        LoadApplicationSource();
                        SetAllOperators(false);
                        break;

                }
            }
            else
            {
                switch ((AuditSearchByType)(cboSearchType.SelectedItem as ComboBoxItem).Tag)
                {
                    
                    case AuditSearchByType.ApplicationState:
                        cboValue.Visibility = Visibility.Visible;
                        // Content is the MealStatus value itself, shown through its ToString,
                        // while Tag is its integer, so the value sent is a number string.
                        cboValue.Items.Add(CreateComboBoxItem(MealStatus.Accepted, (int)MealStatus.Accepted));
                        cboValue.Items.Add(CreateComboBoxItem(MealStatus.Created, (int)MealStatus.Created));
                        cboValue.Items.Add(CreateComboBoxItem(MealStatus.Duplicate, (int)MealStatus.Duplicate));
                        cboValue.SelectedIndex = 0;
                        SetAllOperators(false);
                        break;
                    case AuditSearchByType.MealStatus:
                        cboValue.Visibility = Visibility.Visible;
                        cboValue.Items.Add(CreateComboBoxItem(MealStatus.Free, (int)MealStatus.Free));
                        cboValue.Items.Add(CreateComboBoxItem(MealStatus.Reduced, (int)MealStatus.Reduced));
                        cboValue.Items.Add(CreateComboBoxItem(MealStatus.Paid, (int)MealStatus.Paid));
                        cboValue.SelectedIndex = 0;
                        SetAllOperators(false);
                        break;
                    // Free-text audit fields accept any operator.
                    case AuditSearchByType.ApplicationId:
                    case AuditSearchByType.BatchId:
                    case AuditSearchByType.StudentNumber:
                    case AuditSearchByType.SchoolID:
                    case AuditSearchByType.Grade:
                    case AuditSearchByType.Validator:
                    case AuditSearchByType.FirstName:
                    case AuditSearchByType.LastName:
                    case AuditSearchByType.LoginId:
                    case AuditSearchByType.LoginIdComplete:
                    case AuditSearchByType.MiddleName:
                    case AuditSearchByType.OperatorID:
                    case AuditSearchByType.OperatorIDComplete:
                    case AuditSearchByType.UserName:
                        txtValue.Visibility = Visibility.Visible;
                        SetAllOperators(true);
                        break;
                    // Date fields use the picker, whose value SearchValue turns into a
                    // DateTimeOffset string.
                    case AuditSearchByType.BirthDate:
                    case AuditSearchByType.ScanDate:
                    case AuditSearchByType.ValidationDate:
                    case AuditSearchByType.ExportDate:
                    case AuditSearchByType.AdminActionDate:
                    case AuditSearchByType.AdministratorApprovedDate:
                    case AuditSearchByType.ApplicationDate:
                    case AuditSearchByType.ApprovalDate:
                        dpValue.Visibility = Visibility.Visible;
                        SetAllOperators(true);
                        break;
                    // Flag fields are Yes/No choices limited to Equal and NotEqual.
                    case AuditSearchByType.DirectCert:
                    case AuditSearchByType.Verification:
                    case AuditSearchByType.AdministratorApproved:
                    case AuditSearchByType.AuthorApproved:
                        cboValue.Visibility = Visibility.Visible;
                        cboValue.Items.Add(CreateComboBoxItem("Yes", "1"));
                        cboValue.Items.Add(CreateComboBoxItem("No", "0"));
                        cboValue.SelectedIndex = 0;
                        SetAllOperators(false);
                        break;
                }
            }
        }

        /// <summary>
        /// Pairs the display Content with the Tag that the definition getters and SearchValue read
        /// back.
        /// </summary>
        private ComboBoxItem CreateComboBoxItem(object content, object tag)
        {
            return new ComboBoxItem { Content = content, Tag = tag };
        }

        /// <summary>
        /// Rebuilds the operator list from scratch: true offers every OperatorType in declaration
        /// order, false only Equal then NotEqual; selecting index 0 afterwards means every field
        /// change resets the operator choice.
        /// </summary>
        private void SetAllOperators(bool all)
        {
            cboOperator.Items.Clear();
            if (all) Enum.GetValues(typeof(OperatorType)).Cast<OperatorType>().ToList().ForEach(t => cboOperator.Items.Add(CreateComboBoxItem(t.ToString().AddSpaces(), t)));
            else
            {
                cboOperator.Items.Add(CreateComboBoxItem(OperatorType.Equal.ToString().AddSpaces(), OperatorType.Equal));
                cboOperator.Items.Add(CreateComboBoxItem(OperatorType.NotEqual.ToString().AddSpaces(), OperatorType.NotEqual));
            }

            cboOperator.SelectedIndex = 0;
        }

        /// <summary>
        /// The text is cleared and the event raised only when a handler is attached; without a
        /// subscriber the click does nothing.
        /// </summary>
        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            if (RemoveSearchClick != null)
            {
                txtValue.Text = string.Empty;
                RemoveSearchClick(this, null);
            }
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // Only raises the event; the host creates any new row.
            if (AddSearchClick != null) AddSearchClick(this, null);
        }
    }
}
