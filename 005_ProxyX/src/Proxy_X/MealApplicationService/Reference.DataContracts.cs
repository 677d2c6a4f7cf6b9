namespace Proxy_X.MealApplicationService {
    
    [System.Runtime.Serialization.DataContractAttribute(Name="AddressInfo", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class AddressInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string AddressField;
        
        private string Address2Field;
        
        private string CityField;
        
        private string EmailField;
        
        private string Phone1Field;
        
        private string Phone2Field;
        
        private double ScoreField;
        
        private string StateField;
        
        private string ZipField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address {
            get {
                return this.AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.AddressField, value) != true)) {
                    this.AddressField = value;
                    this.RaisePropertyChanged("Address");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address2 {
            get {
                return this.Address2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Address2Field, value) != true)) {
                    this.Address2Field = value;
                    this.RaisePropertyChanged("Address2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City {
            get {
                return this.CityField;
            }
            set {
                if ((object.ReferenceEquals(this.CityField, value) != true)) {
                    this.CityField = value;
                    this.RaisePropertyChanged("City");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone1 {
            get {
                return this.Phone1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Phone1Field, value) != true)) {
                    this.Phone1Field = value;
                    this.RaisePropertyChanged("Phone1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone2 {
            get {
                return this.Phone2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Phone2Field, value) != true)) {
                    this.Phone2Field = value;
                    this.RaisePropertyChanged("Phone2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Score {
            get {
                return this.ScoreField;
            }
            set {
                if ((this.ScoreField.Equals(value) != true)) {
                    this.ScoreField = value;
                    this.RaisePropertyChanged("Score");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string State {
            get {
                return this.StateField;
            }
            set {
                if ((object.ReferenceEquals(this.StateField, value) != true)) {
                    this.StateField = value;
                    this.RaisePropertyChanged("State");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Zip {
            get {
                return this.ZipField;
            }
            set {
                if ((object.ReferenceEquals(this.ZipField, value) != true)) {
                    this.ZipField = value;
                    this.RaisePropertyChanged("Zip");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Application", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class Application : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int IDField;
        
        private int BatchIDField;
        
        private int FormIDField;
        
        private string Address1Field;
        
        private string Address2Field;
        
        private string CityField;
        
        private string StateField;
        
        private string ZipField;
        
        private string EmailField;
        
        private string Phone1Field;
        
        private string Phone2Field;
        
        private int BarcodeXField;
        
        private int BarcodeYField;
        
        private string BenefitNumberField;
        
        private string BenefitSignerField;
        
        private System.Collections.ObjectModel.ObservableCollection<int> BrokenRuleIDsField;
        
        private Modules CurrentModuleField;
        
        private System.Collections.ObjectModel.ObservableCollection<ExtendedData> DataField;
        
        private System.DateTime? DateSignedField;
        
        private string HasNoSSNField;
        
        private System.Collections.ObjectModel.ObservableCollection<Individual> HouseHoldMembersField;
        
        private System.Collections.ObjectModel.ObservableCollection<Image> ImagesField;
        
        private bool IsReadOnlyField;
        
        private string IsSignedField;
        
        private int? MemberCountField;
        
        private string SSNField;
        
        private string SignerFirstNameField;
        
        private string SignerLastNameField;
        
        private Income StudentIncomeField;
        
        private System.Collections.ObjectModel.ObservableCollection<Individual> StudentsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BatchID {
            get {
                return this.BatchIDField;
            }
            set {
                if ((this.BatchIDField.Equals(value) != true)) {
                    this.BatchIDField = value;
                    this.RaisePropertyChanged("BatchID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FormID {
            get {
                return this.FormIDField;
            }
            set {
                if ((this.FormIDField.Equals(value) != true)) {
                    this.FormIDField = value;
                    this.RaisePropertyChanged("FormID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address1 {
            get {
                return this.Address1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Address1Field, value) != true)) {
                    this.Address1Field = value;
                    this.RaisePropertyChanged("Address1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address2 {
            get {
                return this.Address2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Address2Field, value) != true)) {
                    this.Address2Field = value;
                    this.RaisePropertyChanged("Address2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City {
            get {
                return this.CityField;
            }
            set {
                if ((object.ReferenceEquals(this.CityField, value) != true)) {
                    this.CityField = value;
                    this.RaisePropertyChanged("City");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string State {
            get {
                return this.StateField;
            }
            set {
                if ((object.ReferenceEquals(this.StateField, value) != true)) {
                    this.StateField = value;
                    this.RaisePropertyChanged("State");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Zip {
            get {
                return this.ZipField;
            }
            set {
                if ((object.ReferenceEquals(this.ZipField, value) != true)) {
                    this.ZipField = value;
                    this.RaisePropertyChanged("Zip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone1 {
            get {
                return this.Phone1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Phone1Field, value) != true)) {
                    this.Phone1Field = value;
                    this.RaisePropertyChanged("Phone1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone2 {
            get {
                return this.Phone2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Phone2Field, value) != true)) {
                    this.Phone2Field = value;
                    this.RaisePropertyChanged("Phone2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BarcodeX {
            get {
                return this.BarcodeXField;
            }
            set {
                if ((this.BarcodeXField.Equals(value) != true)) {
                    this.BarcodeXField = value;
                    this.RaisePropertyChanged("BarcodeX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BarcodeY {
            get {
                return this.BarcodeYField;
            }
            set {
                if ((this.BarcodeYField.Equals(value) != true)) {
                    this.BarcodeYField = value;
                    this.RaisePropertyChanged("BarcodeY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BenefitNumber {
            get {
                return this.BenefitNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.BenefitNumberField, value) != true)) {
                    this.BenefitNumberField = value;
                    this.RaisePropertyChanged("BenefitNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BenefitSigner {
            get {
                return this.BenefitSignerField;
            }
            set {
                if ((object.ReferenceEquals(this.BenefitSignerField, value) != true)) {
                    this.BenefitSignerField = value;
                    this.RaisePropertyChanged("BenefitSigner");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<int> BrokenRuleIDs {
            get {
                return this.BrokenRuleIDsField;
            }
            set {
                if ((object.ReferenceEquals(this.BrokenRuleIDsField, value) != true)) {
                    this.BrokenRuleIDsField = value;
                    this.RaisePropertyChanged("BrokenRuleIDs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Modules CurrentModule {
            get {
                return this.CurrentModuleField;
            }
            set {
                if ((this.CurrentModuleField.Equals(value) != true)) {
                    this.CurrentModuleField = value;
                    this.RaisePropertyChanged("CurrentModule");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<ExtendedData> Data {
            get {
                return this.DataField;
            }
            set {
                if ((object.ReferenceEquals(this.DataField, value) != true)) {
                    this.DataField = value;
                    this.RaisePropertyChanged("Data");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? DateSigned {
            get {
                return this.DateSignedField;
            }
            set {
                if ((this.DateSignedField.Equals(value) != true)) {
                    this.DateSignedField = value;
                    this.RaisePropertyChanged("DateSigned");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HasNoSSN {
            get {
                return this.HasNoSSNField;
            }
            set {
                if ((object.ReferenceEquals(this.HasNoSSNField, value) != true)) {
                    this.HasNoSSNField = value;
                    this.RaisePropertyChanged("HasNoSSN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<Individual> HouseHoldMembers {
            get {
                return this.HouseHoldMembersField;
            }
            set {
                if ((object.ReferenceEquals(this.HouseHoldMembersField, value) != true)) {
                    this.HouseHoldMembersField = value;
                    this.RaisePropertyChanged("HouseHoldMembers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<Image> Images {
            get {
                return this.ImagesField;
            }
            set {
                if ((object.ReferenceEquals(this.ImagesField, value) != true)) {
                    this.ImagesField = value;
                    this.RaisePropertyChanged("Images");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsReadOnly {
            get {
                return this.IsReadOnlyField;
            }
            set {
                if ((this.IsReadOnlyField.Equals(value) != true)) {
                    this.IsReadOnlyField = value;
                    this.RaisePropertyChanged("IsReadOnly");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IsSigned {
            get {
                return this.IsSignedField;
            }
            set {
                if ((object.ReferenceEquals(this.IsSignedField, value) != true)) {
                    this.IsSignedField = value;
                    this.RaisePropertyChanged("IsSigned");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? MemberCount {
            get {
                return this.MemberCountField;
            }
            set {
                if ((this.MemberCountField.Equals(value) != true)) {
                    this.MemberCountField = value;
                    this.RaisePropertyChanged("MemberCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SSN {
            get {
                return this.SSNField;
            }
            set {
                if ((object.ReferenceEquals(this.SSNField, value) != true)) {
                    this.SSNField = value;
                    this.RaisePropertyChanged("SSN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SignerFirstName {
            get {
                return this.SignerFirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SignerFirstNameField, value) != true)) {
                    this.SignerFirstNameField = value;
                    this.RaisePropertyChanged("SignerFirstName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SignerLastName {
            get {
                return this.SignerLastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SignerLastNameField, value) != true)) {
                    this.SignerLastNameField = value;
                    this.RaisePropertyChanged("SignerLastName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Income StudentIncome {
            get {
                return this.StudentIncomeField;
            }
            set {
                if ((object.ReferenceEquals(this.StudentIncomeField, value) != true)) {
                    this.StudentIncomeField = value;
                    this.RaisePropertyChanged("StudentIncome");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<Individual> Students {
            get {
                return this.StudentsField;
            }
            set {
                if ((object.ReferenceEquals(this.StudentsField, value) != true)) {
                    this.StudentsField = value;
                    this.RaisePropertyChanged("Students");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ApplicationUpload", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class ApplicationUpload : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int ApplicationIDField;
        
        private int FormIDField;
        
        private int BarcodeXField;
        
        private int BarcodeYField;
        
        private System.Collections.Generic.Dictionary<int, byte[]> PagesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ApplicationID {
            get {
                return this.ApplicationIDField;
            }
            set {
                if ((this.ApplicationIDField.Equals(value) != true)) {
                    this.ApplicationIDField = value;
                    this.RaisePropertyChanged("ApplicationID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FormID {
            get {
                return this.FormIDField;
            }
            set {
                if ((this.FormIDField.Equals(value) != true)) {
                    this.FormIDField = value;
                    this.RaisePropertyChanged("FormID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BarcodeX {
            get {
                return this.BarcodeXField;
            }
            set {
                if ((this.BarcodeXField.Equals(value) != true)) {
                    this.BarcodeXField = value;
                    this.RaisePropertyChanged("BarcodeX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BarcodeY {
            get {
                return this.BarcodeYField;
            }
            set {
                if ((this.BarcodeYField.Equals(value) != true)) {
                    this.BarcodeYField = value;
                    this.RaisePropertyChanged("BarcodeY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<int, byte[]> Pages {
            get {
                return this.PagesField;
            }
            set {
                if ((object.ReferenceEquals(this.PagesField, value) != true)) {
                    this.PagesField = value;
                    this.RaisePropertyChanged("Pages");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="AuditInfo", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class AuditInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="AuditSearchParameter", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class AuditSearchParameter : object, System.ComponentModel.INotifyPropertyChanged {
        
        private AuditConjunctionType ConjunctionTypeField;
        
        private AuditOperatorType OperatorTypeField;
        
        private AuditSearchByType SearchTypeField;
        
        private string SearchValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AuditConjunctionType ConjunctionType {
            get {
                return this.ConjunctionTypeField;
            }
            set {
                if ((this.ConjunctionTypeField.Equals(value) != true)) {
                    this.ConjunctionTypeField = value;
                    this.RaisePropertyChanged("ConjunctionType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AuditOperatorType OperatorType {
            get {
                return this.OperatorTypeField;
            }
            set {
                if ((this.OperatorTypeField.Equals(value) != true)) {
                    this.OperatorTypeField = value;
                    this.RaisePropertyChanged("OperatorType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AuditSearchByType SearchType {
            get {
                return this.SearchTypeField;
            }
            set {
                if ((this.SearchTypeField.Equals(value) != true)) {
                    this.SearchTypeField = value;
                    this.RaisePropertyChanged("SearchType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SearchValue {
            get {
                return this.SearchValueField;
            }
            set {
                if ((object.ReferenceEquals(this.SearchValueField, value) != true)) {
                    this.SearchValueField = value;
                    this.RaisePropertyChanged("SearchValue");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="AuditSearchResult", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class AuditSearchResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int ApplicationIDField;
        
        private int BatchIDField;
        
        private string BirthDateField;
        
        private bool DirectCertField;
        
        private System.DateTime? ExportDateField;
        
        private string FirstNameField;
        
        private int FormIDField;
        
        private string GradeField;
        
        private string LastNameField;
        
        private MealStatus MealStatusField;
        
        private System.DateTime? ScanDateField;
        
        private string SchoolIDField;
        
        private string StudentNumberField;
        
        private System.DateTime? ValidationDateField;
        
        private string ValidatorField;
        
        private bool VerificationField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ApplicationID {
            get {
                return this.ApplicationIDField;
            }
            set {
                if ((this.ApplicationIDField.Equals(value) != true)) {
                    this.ApplicationIDField = value;
                    this.RaisePropertyChanged("ApplicationID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BatchID {
            get {
                return this.BatchIDField;
            }
            set {
                if ((this.BatchIDField.Equals(value) != true)) {
                    this.BatchIDField = value;
                    this.RaisePropertyChanged("BatchID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BirthDate {
            get {
                return this.BirthDateField;
            }
            set {
                if ((object.ReferenceEquals(this.BirthDateField, value) != true)) {
                    this.BirthDateField = value;
                    this.RaisePropertyChanged("BirthDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DirectCert {
            get {
                return this.DirectCertField;
            }
            set {
                if ((this.DirectCertField.Equals(value) != true)) {
                    this.DirectCertField = value;
                    this.RaisePropertyChanged("DirectCert");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? ExportDate {
            get {
                return this.ExportDateField;
            }
            set {
                if ((this.ExportDateField.Equals(value) != true)) {
                    this.ExportDateField = value;
                    this.RaisePropertyChanged("ExportDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FirstNameField, value) != true)) {
                    this.FirstNameField = value;
                    this.RaisePropertyChanged("FirstName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FormID {
            get {
                return this.FormIDField;
            }
            set {
                if ((this.FormIDField.Equals(value) != true)) {
                    this.FormIDField = value;
                    this.RaisePropertyChanged("FormID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Grade {
            get {
                return this.GradeField;
            }
            set {
                if ((object.ReferenceEquals(this.GradeField, value) != true)) {
                    this.GradeField = value;
                    this.RaisePropertyChanged("Grade");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LastNameField, value) != true)) {
                    this.LastNameField = value;
                    this.RaisePropertyChanged("LastName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MealStatus MealStatus {
            get {
                return this.MealStatusField;
            }
            set {
                if ((this.MealStatusField.Equals(value) != true)) {
                    this.MealStatusField = value;
                    this.RaisePropertyChanged("MealStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? ScanDate {
            get {
                return this.ScanDateField;
            }
            set {
                if ((this.ScanDateField.Equals(value) != true)) {
                    this.ScanDateField = value;
                    this.RaisePropertyChanged("ScanDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SchoolID {
            get {
                return this.SchoolIDField;
            }
            set {
                if ((object.ReferenceEquals(this.SchoolIDField, value) != true)) {
                    this.SchoolIDField = value;
                    this.RaisePropertyChanged("SchoolID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StudentNumber {
            get {
                return this.StudentNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.StudentNumberField, value) != true)) {
                    this.StudentNumberField = value;
                    this.RaisePropertyChanged("StudentNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? ValidationDate {
            get {
                return this.ValidationDateField;
            }
            set {
                if ((this.ValidationDateField.Equals(value) != true)) {
                    this.ValidationDateField = value;
                    this.RaisePropertyChanged("ValidationDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Validator {
            get {
                return this.ValidatorField;
            }
            set {
                if ((object.ReferenceEquals(this.ValidatorField, value) != true)) {
                    this.ValidatorField = value;
                    this.RaisePropertyChanged("Validator");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Verification {
            get {
                return this.VerificationField;
            }
            set {
                if ((this.VerificationField.Equals(value) != true)) {
                    this.VerificationField = value;
                    this.RaisePropertyChanged("Verification");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="AuthenticationToken", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class AuthenticationToken : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Collections.ObjectModel.ObservableCollection<UserModule> ModulesField;
        
        private System.Collections.ObjectModel.ObservableCollection<UserFunction> FunctionsField;
        
        private bool HasAcceptedEULAField;
        
        private LoginResults ResultField;
        
        private bool EligibilityEnabledField;
        
        private License LicenseField;
        
        private bool OnDemandExportField;
        
        private string PasswordField;
        
        private System.Collections.ObjectModel.ObservableCollection<Setting> SettingsField;
        
        private string UserIDField;
        
        private System.Collections.Generic.Dictionary<string, string> UserSettingsField;
        
        private string UsernameField;
        
        private System.Collections.ObjectModel.ObservableCollection<Year> YearsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<UserModule> Modules {
            get {
                return this.ModulesField;
            }
            set {
                if ((object.ReferenceEquals(this.ModulesField, value) != true)) {
                    this.ModulesField = value;
                    this.RaisePropertyChanged("Modules");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<UserFunction> Functions {
            get {
                return this.FunctionsField;
            }
            set {
                if ((object.ReferenceEquals(this.FunctionsField, value) != true)) {
                    this.FunctionsField = value;
                    this.RaisePropertyChanged("Functions");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasAcceptedEULA {
            get {
                return this.HasAcceptedEULAField;
            }
            set {
                if ((this.HasAcceptedEULAField.Equals(value) != true)) {
                    this.HasAcceptedEULAField = value;
                    this.RaisePropertyChanged("HasAcceptedEULA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LoginResults Result {
            get {
                return this.ResultField;
            }
            set {
                if ((this.ResultField.Equals(value) != true)) {
                    this.ResultField = value;
                    this.RaisePropertyChanged("Result");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EligibilityEnabled {
            get {
                return this.EligibilityEnabledField;
            }
            set {
                if ((this.EligibilityEnabledField.Equals(value) != true)) {
                    this.EligibilityEnabledField = value;
                    this.RaisePropertyChanged("EligibilityEnabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public License License {
            get {
                return this.LicenseField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseField, value) != true)) {
                    this.LicenseField = value;
                    this.RaisePropertyChanged("License");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OnDemandExport {
            get {
                return this.OnDemandExportField;
            }
            set {
                if ((this.OnDemandExportField.Equals(value) != true)) {
                    this.OnDemandExportField = value;
                    this.RaisePropertyChanged("OnDemandExport");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.PasswordField, value) != true)) {
                    this.PasswordField = value;
                    this.RaisePropertyChanged("Password");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<Setting> Settings {
            get {
                return this.SettingsField;
            }
            set {
                if ((object.ReferenceEquals(this.SettingsField, value) != true)) {
                    this.SettingsField = value;
                    this.RaisePropertyChanged("Settings");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserID {
            get {
                return this.UserIDField;
            }
            set {
                if ((object.ReferenceEquals(this.UserIDField, value) != true)) {
                    this.UserIDField = value;
                    this.RaisePropertyChanged("UserID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, string> UserSettings {
            get {
                return this.UserSettingsField;
            }
            set {
                if ((object.ReferenceEquals(this.UserSettingsField, value) != true)) {
                    this.UserSettingsField = value;
                    this.RaisePropertyChanged("UserSettings");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Username {
            get {
                return this.UsernameField;
            }
            set {
                if ((object.ReferenceEquals(this.UsernameField, value) != true)) {
                    this.UsernameField = value;
                    this.RaisePropertyChanged("Username");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<Year> Years {
            get {
                return this.YearsField;
            }
            set {
                if ((object.ReferenceEquals(this.YearsField, value) != true)) {
                    this.YearsField = value;
                    this.RaisePropertyChanged("Years");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="BenefitType", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class BenefitType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string DescriptionField;
        
        private FieldTypes FieldTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FieldTypes FieldType {
            get {
                return this.FieldTypeField;
            }
            set {
                if ((this.FieldTypeField.Equals(value) != true)) {
                    this.FieldTypeField = value;
                    this.RaisePropertyChanged("FieldType");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomWizardBundle", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class CustomWizardBundle : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Collections.Generic.Dictionary<FieldTypes, string> FieldsField;
        
        private System.Collections.Generic.Dictionary<ExportFactoryCustomValueTypes, string> CustomValuesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<FieldTypes, string> Fields {
            get {
                return this.FieldsField;
            }
            set {
                if ((object.ReferenceEquals(this.FieldsField, value) != true)) {
                    this.FieldsField = value;
                    this.RaisePropertyChanged("Fields");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<ExportFactoryCustomValueTypes, string> CustomValues {
            get {
                return this.CustomValuesField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomValuesField, value) != true)) {
                    this.CustomValuesField = value;
                    this.RaisePropertyChanged("CustomValues");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="District", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class District : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int IDField;
        
        private bool IsEnabledField;
        
        private bool IsHostedField;
        
        private License LicenseField;
        
        private string NameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEnabled {
            get {
                return this.IsEnabledField;
            }
            set {
                if ((this.IsEnabledField.Equals(value) != true)) {
                    this.IsEnabledField = value;
                    this.RaisePropertyChanged("IsEnabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsHosted {
            get {
                return this.IsHostedField;
            }
            set {
                if ((this.IsHostedField.Equals(value) != true)) {
                    this.IsHostedField = value;
                    this.RaisePropertyChanged("IsHosted");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public License License {
            get {
                return this.LicenseField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseField, value) != true)) {
                    this.LicenseField = value;
                    this.RaisePropertyChanged("License");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="EULA", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class EULA : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string TextField;
        
        private int IDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text {
            get {
                return this.TextField;
            }
            set {
                if ((object.ReferenceEquals(this.TextField, value) != true)) {
                    this.TextField = value;
                    this.RaisePropertyChanged("Text");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="EligibilitySearchResult", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class EligibilitySearchResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int ApplicationIDField;
        
        private string DOBField;
        
        private System.DateTimeOffset DateAddedField;
        
        private string EligibilityField;
        
        private string FirstNameField;
        
        private string FrequencyField;
        
        private string GradeField;
        
        private int HouseholdCountField;
        
        private decimal IncomeField;
        
        private bool IsActiveField;
        
        private string LastNameField;
        
        private string ReasonField;
        
        private string SchoolField;
        
        private string SchoolYearField;
        
        private string StudentNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ApplicationID {
            get {
                return this.ApplicationIDField;
            }
            set {
                if ((this.ApplicationIDField.Equals(value) != true)) {
                    this.ApplicationIDField = value;
                    this.RaisePropertyChanged("ApplicationID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DOB {
            get {
                return this.DOBField;
            }
            set {
                if ((object.ReferenceEquals(this.DOBField, value) != true)) {
                    this.DOBField = value;
                    this.RaisePropertyChanged("DOB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTimeOffset DateAdded {
            get {
                return this.DateAddedField;
            }
            set {
                if ((this.DateAddedField.Equals(value) != true)) {
                    this.DateAddedField = value;
                    this.RaisePropertyChanged("DateAdded");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Eligibility {
            get {
                return this.EligibilityField;
            }
            set {
                if ((object.ReferenceEquals(this.EligibilityField, value) != true)) {
                    this.EligibilityField = value;
                    this.RaisePropertyChanged("Eligibility");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FirstNameField, value) != true)) {
                    this.FirstNameField = value;
                    this.RaisePropertyChanged("FirstName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Frequency {
            get {
                return this.FrequencyField;
            }
            set {
                if ((object.ReferenceEquals(this.FrequencyField, value) != true)) {
                    this.FrequencyField = value;
                    this.RaisePropertyChanged("Frequency");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Grade {
            get {
                return this.GradeField;
            }
            set {
                if ((object.ReferenceEquals(this.GradeField, value) != true)) {
                    this.GradeField = value;
                    this.RaisePropertyChanged("Grade");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int HouseholdCount {
            get {
                return this.HouseholdCountField;
            }
            set {
                if ((this.HouseholdCountField.Equals(value) != true)) {
                    this.HouseholdCountField = value;
                    this.RaisePropertyChanged("HouseholdCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Income {
            get {
                return this.IncomeField;
            }
            set {
                if ((this.IncomeField.Equals(value) != true)) {
                    this.IncomeField = value;
                    this.RaisePropertyChanged("Income");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive {
            get {
                return this.IsActiveField;
            }
            set {
                if ((this.IsActiveField.Equals(value) != true)) {
                    this.IsActiveField = value;
                    this.RaisePropertyChanged("IsActive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LastNameField, value) != true)) {
                    this.LastNameField = value;
                    this.RaisePropertyChanged("LastName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Reason {
            get {
                return this.ReasonField;
            }
            set {
                if ((object.ReferenceEquals(this.ReasonField, value) != true)) {
                    this.ReasonField = value;
                    this.RaisePropertyChanged("Reason");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string School {
            get {
                return this.SchoolField;
            }
            set {
                if ((object.ReferenceEquals(this.SchoolField, value) != true)) {
                    this.SchoolField = value;
                    this.RaisePropertyChanged("School");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SchoolYear {
            get {
                return this.SchoolYearField;
            }
            set {
                if ((object.ReferenceEquals(this.SchoolYearField, value) != true)) {
                    this.SchoolYearField = value;
                    this.RaisePropertyChanged("SchoolYear");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StudentNumber {
            get {
                return this.StudentNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.StudentNumberField, value) != true)) {
                    this.StudentNumberField = value;
                    this.RaisePropertyChanged("StudentNumber");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Error", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class Error : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ExportResult", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class ExportResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="FieldType", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class FieldType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private FieldTypes TypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FieldTypes Type {
            get {
                return this.TypeField;
            }
            set {
                if ((this.TypeField.Equals(value) != true)) {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="FileUpload", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class FileUpload : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Form", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class Form : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int IDField;
        
        private int BarcodeXField;
        
        private int BarcodeYField;
        
        private string DescriptionField;
        
        private System.Collections.ObjectModel.ObservableCollection<Group> GroupsField;
        
        private bool IsOnlineField;
        
        private int YearIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BarcodeX {
            get {
                return this.BarcodeXField;
            }
            set {
                if ((this.BarcodeXField.Equals(value) != true)) {
                    this.BarcodeXField = value;
                    this.RaisePropertyChanged("BarcodeX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BarcodeY {
            get {
                return this.BarcodeYField;
            }
            set {
                if ((this.BarcodeYField.Equals(value) != true)) {
                    this.BarcodeYField = value;
                    this.RaisePropertyChanged("BarcodeY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<Group> Groups {
            get {
                return this.GroupsField;
            }
            set {
                if ((object.ReferenceEquals(this.GroupsField, value) != true)) {
                    this.GroupsField = value;
                    this.RaisePropertyChanged("Groups");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsOnline {
            get {
                return this.IsOnlineField;
            }
            set {
                if ((this.IsOnlineField.Equals(value) != true)) {
                    this.IsOnlineField = value;
                    this.RaisePropertyChanged("IsOnline");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int YearID {
            get {
                return this.YearIDField;
            }
            set {
                if ((this.YearIDField.Equals(value) != true)) {
                    this.YearIDField = value;
                    this.RaisePropertyChanged("YearID");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetConfigurationForRocketScanResponseModel", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class GetConfigurationForRocketScanResponseModel : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GroupType", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class GroupType : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Individual", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class Individual : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int IDField;
        
        private int ApplicationIDField;
        
        private int GroupIDField;
        
        private string BenefitNumberField;
        
        private System.DateTime? BirthDateField;
        
        private string FirstNameField;
        
        private string LastNameField;
        
        private string GradeField;
        
        private System.Collections.ObjectModel.ObservableCollection<Income> IncomesField;
        
        private bool IsDeletedField;
        
        private bool IsDirectCertField;
        
        private bool IsFosterField;
        
        private bool IsHeadStartField;
        
        private bool IsHomelessField;
        
        private bool? IsMarkedAsStudentField;
        
        private MealStatus MealStatusField;
        
        private bool IsMigrantField;
        
        private bool IsRunawayField;
        
        private bool IsStudentField;
        
        private int MatchCountField;
        
        private bool NoIncomeField;
        
        private string SchoolIDField;
        
        private States StateField;
        
        private string StudentNumberField;
        
        private System.Guid UniqueIDField;
        
        private bool WasManuallyAddedField;
        
        private bool WasTransferedField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ApplicationID {
            get {
                return this.ApplicationIDField;
            }
            set {
                if ((this.ApplicationIDField.Equals(value) != true)) {
                    this.ApplicationIDField = value;
                    this.RaisePropertyChanged("ApplicationID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GroupID {
            get {
                return this.GroupIDField;
            }
            set {
                if ((this.GroupIDField.Equals(value) != true)) {
                    this.GroupIDField = value;
                    this.RaisePropertyChanged("GroupID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BenefitNumber {
            get {
                return this.BenefitNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.BenefitNumberField, value) != true)) {
                    this.BenefitNumberField = value;
                    this.RaisePropertyChanged("BenefitNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? BirthDate {
            get {
                return this.BirthDateField;
            }
            set {
                if ((this.BirthDateField.Equals(value) != true)) {
                    this.BirthDateField = value;
                    this.RaisePropertyChanged("BirthDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FirstNameField, value) != true)) {
                    this.FirstNameField = value;
                    this.RaisePropertyChanged("FirstName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LastNameField, value) != true)) {
                    this.LastNameField = value;
                    this.RaisePropertyChanged("LastName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Grade {
            get {
                return this.GradeField;
            }
            set {
                if ((object.ReferenceEquals(this.GradeField, value) != true)) {
                    this.GradeField = value;
                    this.RaisePropertyChanged("Grade");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<Income> Incomes {
            get {
                return this.IncomesField;
            }
            set {
                if ((object.ReferenceEquals(this.IncomesField, value) != true)) {
                    this.IncomesField = value;
                    this.RaisePropertyChanged("Incomes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDeleted {
            get {
                return this.IsDeletedField;
            }
            set {
                if ((this.IsDeletedField.Equals(value) != true)) {
                    this.IsDeletedField = value;
                    this.RaisePropertyChanged("IsDeleted");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDirectCert {
            get {
                return this.IsDirectCertField;
            }
            set {
                if ((this.IsDirectCertField.Equals(value) != true)) {
                    this.IsDirectCertField = value;
                    this.RaisePropertyChanged("IsDirectCert");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsFoster {
            get {
                return this.IsFosterField;
            }
            set {
                if ((this.IsFosterField.Equals(value) != true)) {
                    this.IsFosterField = value;
                    this.RaisePropertyChanged("IsFoster");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsHeadStart {
            get {
                return this.IsHeadStartField;
            }
            set {
                if ((this.IsHeadStartField.Equals(value) != true)) {
                    this.IsHeadStartField = value;
                    this.RaisePropertyChanged("IsHeadStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsHomeless {
            get {
                return this.IsHomelessField;
            }
            set {
                if ((this.IsHomelessField.Equals(value) != true)) {
                    this.IsHomelessField = value;
                    this.RaisePropertyChanged("IsHomeless");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? IsMarkedAsStudent {
            get {
                return this.IsMarkedAsStudentField;
            }
            set {
                if ((this.IsMarkedAsStudentField.Equals(value) != true)) {
                    this.IsMarkedAsStudentField = value;
                    this.RaisePropertyChanged("IsMarkedAsStudent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MealStatus MealStatus {
            get {
                return this.MealStatusField;
            }
            set {
                if ((this.MealStatusField.Equals(value) != true)) {
                    this.MealStatusField = value;
                    this.RaisePropertyChanged("MealStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMigrant {
            get {
                return this.IsMigrantField;
            }
            set {
                if ((this.IsMigrantField.Equals(value) != true)) {
                    this.IsMigrantField = value;
                    this.RaisePropertyChanged("IsMigrant");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRunaway {
            get {
                return this.IsRunawayField;
            }
            set {
                if ((this.IsRunawayField.Equals(value) != true)) {
                    this.IsRunawayField = value;
                    this.RaisePropertyChanged("IsRunaway");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsStudent {
            get {
                return this.IsStudentField;
            }
            set {
                if ((this.IsStudentField.Equals(value) != true)) {
                    this.IsStudentField = value;
                    this.RaisePropertyChanged("IsStudent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MatchCount {
            get {
                return this.MatchCountField;
            }
            set {
                if ((this.MatchCountField.Equals(value) != true)) {
                    this.MatchCountField = value;
                    this.RaisePropertyChanged("MatchCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool NoIncome {
            get {
                return this.NoIncomeField;
            }
            set {
                if ((this.NoIncomeField.Equals(value) != true)) {
                    this.NoIncomeField = value;
                    this.RaisePropertyChanged("NoIncome");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SchoolID {
            get {
                return this.SchoolIDField;
            }
            set {
                if ((object.ReferenceEquals(this.SchoolIDField, value) != true)) {
                    this.SchoolIDField = value;
                    this.RaisePropertyChanged("SchoolID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public States State {
            get {
                return this.StateField;
            }
            set {
                if ((this.StateField.Equals(value) != true)) {
                    this.StateField = value;
                    this.RaisePropertyChanged("State");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StudentNumber {
            get {
                return this.StudentNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.StudentNumberField, value) != true)) {
                    this.StudentNumberField = value;
                    this.RaisePropertyChanged("StudentNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid UniqueID {
            get {
                return this.UniqueIDField;
            }
            set {
                if ((this.UniqueIDField.Equals(value) != true)) {
                    this.UniqueIDField = value;
                    this.RaisePropertyChanged("UniqueID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool WasManuallyAdded {
            get {
                return this.WasManuallyAddedField;
            }
            set {
                if ((this.WasManuallyAddedField.Equals(value) != true)) {
                    this.WasManuallyAddedField = value;
                    this.RaisePropertyChanged("WasManuallyAdded");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool WasTransfered {
            get {
                return this.WasTransferedField;
            }
            set {
                if ((this.WasTransferedField.Equals(value) != true)) {
                    this.WasTransferedField = value;
                    this.RaisePropertyChanged("WasTransfered");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="IndividualHistory", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class IndividualHistory : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int IndividualIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IndividualID {
            get {
                return this.IndividualIDField;
            }
            set {
                if ((this.IndividualIDField.Equals(value) != true)) {
                    this.IndividualIDField = value;
                    this.RaisePropertyChanged("IndividualID");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Integration", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class Integration : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int IDField;
        
        private WebServiceConfig ConfigurationField;
        
        private string DisplayNameField;
        
        private string ExportFileNameField;
        
        private string ExportPathField;
        
        private bool IsDeletedField;
        
        private bool IsWebServiceField;
        
        private System.DateTime LookupUpdateTimeUTCField;
        
        private bool OnDemandField;
        
        private int POSIDField;
        
        private PointOfSales PointOfSaleField;
        
        private string UniqueIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WebServiceConfig Configuration {
            get {
                return this.ConfigurationField;
            }
            set {
                if ((object.ReferenceEquals(this.ConfigurationField, value) != true)) {
                    this.ConfigurationField = value;
                    this.RaisePropertyChanged("Configuration");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName {
            get {
                return this.DisplayNameField;
            }
            set {
                if ((object.ReferenceEquals(this.DisplayNameField, value) != true)) {
                    this.DisplayNameField = value;
                    this.RaisePropertyChanged("DisplayName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExportFileName {
            get {
                return this.ExportFileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ExportFileNameField, value) != true)) {
                    this.ExportFileNameField = value;
                    this.RaisePropertyChanged("ExportFileName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExportPath {
            get {
                return this.ExportPathField;
            }
            set {
                if ((object.ReferenceEquals(this.ExportPathField, value) != true)) {
                    this.ExportPathField = value;
                    this.RaisePropertyChanged("ExportPath");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDeleted {
            get {
                return this.IsDeletedField;
            }
            set {
                if ((this.IsDeletedField.Equals(value) != true)) {
                    this.IsDeletedField = value;
                    this.RaisePropertyChanged("IsDeleted");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsWebService {
            get {
                return this.IsWebServiceField;
            }
            set {
                if ((this.IsWebServiceField.Equals(value) != true)) {
                    this.IsWebServiceField = value;
                    this.RaisePropertyChanged("IsWebService");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LookupUpdateTimeUTC {
            get {
                return this.LookupUpdateTimeUTCField;
            }
            set {
                if ((this.LookupUpdateTimeUTCField.Equals(value) != true)) {
                    this.LookupUpdateTimeUTCField = value;
                    this.RaisePropertyChanged("LookupUpdateTimeUTC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OnDemand {
            get {
                return this.OnDemandField;
            }
            set {
                if ((this.OnDemandField.Equals(value) != true)) {
                    this.OnDemandField = value;
                    this.RaisePropertyChanged("OnDemand");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int POSID {
            get {
                return this.POSIDField;
            }
            set {
                if ((this.POSIDField.Equals(value) != true)) {
                    this.POSIDField = value;
                    this.RaisePropertyChanged("POSID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PointOfSales PointOfSale {
            get {
                return this.PointOfSaleField;
            }
            set {
                if ((this.PointOfSaleField.Equals(value) != true)) {
                    this.PointOfSaleField = value;
                    this.RaisePropertyChanged("PointOfSale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UniqueID {
            get {
                return this.UniqueIDField;
            }
            set {
                if ((object.ReferenceEquals(this.UniqueIDField, value) != true)) {
                    this.UniqueIDField = value;
                    this.RaisePropertyChanged("UniqueID");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Job", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class Job : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Language", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class Language : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="LanguageMapping", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class LanguageMapping : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Languages LanguageField;
        
        private Languages MappedLanguageField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Languages Language {
            get {
                return this.LanguageField;
            }
            set {
                if ((this.LanguageField.Equals(value) != true)) {
                    this.LanguageField = value;
                    this.RaisePropertyChanged("Language");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Languages MappedLanguage {
            get {
                return this.MappedLanguageField;
            }
            set {
                if ((this.MappedLanguageField.Equals(value) != true)) {
                    this.MappedLanguageField = value;
                    this.RaisePropertyChanged("MappedLanguage");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="License", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class License : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime LastSyncField;
        
        private bool HasOnlineField;
        
        private bool HasOnlineMobileField;
        
        private bool HasScanField;
        
        private bool IsEnabledField;
        
        private System.Collections.ObjectModel.ObservableCollection<int> LanguagesField;
        
        private int LicenseLevelField;
        
        private Resellers ResellerField;
        
        private int ScanLicensesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastSync {
            get {
                return this.LastSyncField;
            }
            set {
                if ((this.LastSyncField.Equals(value) != true)) {
                    this.LastSyncField = value;
                    this.RaisePropertyChanged("LastSync");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasOnline {
            get {
                return this.HasOnlineField;
            }
            set {
                if ((this.HasOnlineField.Equals(value) != true)) {
                    this.HasOnlineField = value;
                    this.RaisePropertyChanged("HasOnline");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasOnlineMobile {
            get {
                return this.HasOnlineMobileField;
            }
            set {
                if ((this.HasOnlineMobileField.Equals(value) != true)) {
                    this.HasOnlineMobileField = value;
                    this.RaisePropertyChanged("HasOnlineMobile");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasScan {
            get {
                return this.HasScanField;
            }
            set {
                if ((this.HasScanField.Equals(value) != true)) {
                    this.HasScanField = value;
                    this.RaisePropertyChanged("HasScan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEnabled {
            get {
                return this.IsEnabledField;
            }
            set {
                if ((this.IsEnabledField.Equals(value) != true)) {
                    this.IsEnabledField = value;
                    this.RaisePropertyChanged("IsEnabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<int> Languages {
            get {
                return this.LanguagesField;
            }
            set {
                if ((object.ReferenceEquals(this.LanguagesField, value) != true)) {
                    this.LanguagesField = value;
                    this.RaisePropertyChanged("Languages");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LicenseLevel {
            get {
                return this.LicenseLevelField;
            }
            set {
                if ((this.LicenseLevelField.Equals(value) != true)) {
                    this.LicenseLevelField = value;
                    this.RaisePropertyChanged("LicenseLevel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Resellers Reseller {
            get {
                return this.ResellerField;
            }
            set {
                if ((this.ResellerField.Equals(value) != true)) {
                    this.ResellerField = value;
                    this.RaisePropertyChanged("Reseller");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ScanLicenses {
            get {
                return this.ScanLicensesField;
            }
            set {
                if ((this.ScanLicensesField.Equals(value) != true)) {
                    this.ScanLicensesField = value;
                    this.RaisePropertyChanged("ScanLicenses");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ManageStudentsRouting", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class ManageStudentsRouting : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int ApplicationIDField;
        
        private int BatchIDField;
        
        private int StudentIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ApplicationID {
            get {
                return this.ApplicationIDField;
            }
            set {
                if ((this.ApplicationIDField.Equals(value) != true)) {
                    this.ApplicationIDField = value;
                    this.RaisePropertyChanged("ApplicationID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BatchID {
            get {
                return this.BatchIDField;
            }
            set {
                if ((this.BatchIDField.Equals(value) != true)) {
                    this.BatchIDField = value;
                    this.RaisePropertyChanged("BatchID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StudentID {
            get {
                return this.StudentIDField;
            }
            set {
                if ((this.StudentIDField.Equals(value) != true)) {
                    this.StudentIDField = value;
                    this.RaisePropertyChanged("StudentID");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Message", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class Message : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int IDField;
        
        private System.Collections.ObjectModel.ObservableCollection<int> AssignedDistrictIDsField;
        
        private string BodyField;
        
        private System.DateTime DateField;
        
        private bool IsHighImportanceField;
        
        private bool IsReadField;
        
        private bool MarkedUnreadField;
        
        private string SubjectField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<int> AssignedDistrictIDs {
            get {
                return this.AssignedDistrictIDsField;
            }
            set {
                if ((object.ReferenceEquals(this.AssignedDistrictIDsField, value) != true)) {
                    this.AssignedDistrictIDsField = value;
                    this.RaisePropertyChanged("AssignedDistrictIDs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Body {
            get {
                return this.BodyField;
            }
            set {
                if ((object.ReferenceEquals(this.BodyField, value) != true)) {
                    this.BodyField = value;
                    this.RaisePropertyChanged("Body");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Date {
            get {
                return this.DateField;
            }
            set {
                if ((this.DateField.Equals(value) != true)) {
                    this.DateField = value;
                    this.RaisePropertyChanged("Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsHighImportance {
            get {
                return this.IsHighImportanceField;
            }
            set {
                if ((this.IsHighImportanceField.Equals(value) != true)) {
                    this.IsHighImportanceField = value;
                    this.RaisePropertyChanged("IsHighImportance");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRead {
            get {
                return this.IsReadField;
            }
            set {
                if ((this.IsReadField.Equals(value) != true)) {
                    this.IsReadField = value;
                    this.RaisePropertyChanged("IsRead");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MarkedUnread {
            get {
                return this.MarkedUnreadField;
            }
            set {
                if ((this.MarkedUnreadField.Equals(value) != true)) {
                    this.MarkedUnreadField = value;
                    this.RaisePropertyChanged("MarkedUnread");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Subject {
            get {
                return this.SubjectField;
            }
            set {
                if ((object.ReferenceEquals(this.SubjectField, value) != true)) {
                    this.SubjectField = value;
                    this.RaisePropertyChanged("Subject");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="MissingID", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class MissingID : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int ApplicationIDField;
        
        private int GroupIDField;
        
        private int FormIDField;
        
        private string StudentNumberField;
        
        private string FirstNameField;
        
        private string LastNameField;
        
        private System.DateTime? BirthDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ApplicationID {
            get {
                return this.ApplicationIDField;
            }
            set {
                if ((this.ApplicationIDField.Equals(value) != true)) {
                    this.ApplicationIDField = value;
                    this.RaisePropertyChanged("ApplicationID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GroupID {
            get {
                return this.GroupIDField;
            }
            set {
                if ((this.GroupIDField.Equals(value) != true)) {
                    this.GroupIDField = value;
                    this.RaisePropertyChanged("GroupID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FormID {
            get {
                return this.FormIDField;
            }
            set {
                if ((this.FormIDField.Equals(value) != true)) {
                    this.FormIDField = value;
                    this.RaisePropertyChanged("FormID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StudentNumber {
            get {
                return this.StudentNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.StudentNumberField, value) != true)) {
                    this.StudentNumberField = value;
                    this.RaisePropertyChanged("StudentNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FirstNameField, value) != true)) {
                    this.FirstNameField = value;
                    this.RaisePropertyChanged("FirstName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LastNameField, value) != true)) {
                    this.LastNameField = value;
                    this.RaisePropertyChanged("LastName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? BirthDate {
            get {
                return this.BirthDateField;
            }
            set {
                if ((this.BirthDateField.Equals(value) != true)) {
                    this.BirthDateField = value;
                    this.RaisePropertyChanged("BirthDate");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Note", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class Note : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Collections.ObjectModel.ObservableCollection<Comment> CommentsField;
        
        private int ImageIDField;
        
        private System.Guid UniqueIDField;
        
        private int XField;
        
        private int YField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<Comment> Comments {
            get {
                return this.CommentsField;
            }
            set {
                if ((object.ReferenceEquals(this.CommentsField, value) != true)) {
                    this.CommentsField = value;
                    this.RaisePropertyChanged("Comments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ImageID {
            get {
                return this.ImageIDField;
            }
            set {
                if ((this.ImageIDField.Equals(value) != true)) {
                    this.ImageIDField = value;
                    this.RaisePropertyChanged("ImageID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid UniqueID {
            get {
                return this.UniqueIDField;
            }
            set {
                if ((this.UniqueIDField.Equals(value) != true)) {
                    this.UniqueIDField = value;
                    this.RaisePropertyChanged("UniqueID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int X {
            get {
                return this.XField;
            }
            set {
                if ((this.XField.Equals(value) != true)) {
                    this.XField = value;
                    this.RaisePropertyChanged("X");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Y {
            get {
                return this.YField;
            }
            set {
                if ((this.YField.Equals(value) != true)) {
                    this.YField = value;
                    this.RaisePropertyChanged("Y");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="OnlineSetting", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class OnlineSetting : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Types TypeField;
        
        private string ValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Types Type {
            get {
                return this.TypeField;
            }
            set {
                if ((this.TypeField.Equals(value) != true)) {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                if ((object.ReferenceEquals(this.ValueField, value) != true)) {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="OnlineWizardBundle", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class OnlineWizardBundle : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Form FormField;
        
        private bool ApplicationsExistField;
        
        private int MinimumHouseholdSlotsField;
        
        private int MinimumStudentSlotsField;
        
        private System.Collections.ObjectModel.ObservableCollection<int> OnlineLanguageIDsField;
        
        private System.Collections.ObjectModel.ObservableCollection<Task> OnlineTasksField;
        
        private System.Collections.ObjectModel.ObservableCollection<RuleTranslation> RuleTranslationsField;
        
        private System.Collections.ObjectModel.ObservableCollection<OnlineTranslation> OnlineTranslationsField;
        
        private System.Collections.ObjectModel.ObservableCollection<FrequencyTypeTranslation> FrequencyTypeTranslationsField;
        
        private System.Collections.ObjectModel.ObservableCollection<FieldTypeTranslation> FieldTypeTranslationsField;
        
        private System.Collections.ObjectModel.ObservableCollection<string> BenefitBlackListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Form Form {
            get {
                return this.FormField;
            }
            set {
                if ((object.ReferenceEquals(this.FormField, value) != true)) {
                    this.FormField = value;
                    this.RaisePropertyChanged("Form");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ApplicationsExist {
            get {
                return this.ApplicationsExistField;
            }
            set {
                if ((this.ApplicationsExistField.Equals(value) != true)) {
                    this.ApplicationsExistField = value;
                    this.RaisePropertyChanged("ApplicationsExist");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MinimumHouseholdSlots {
            get {
                return this.MinimumHouseholdSlotsField;
            }
            set {
                if ((this.MinimumHouseholdSlotsField.Equals(value) != true)) {
                    this.MinimumHouseholdSlotsField = value;
                    this.RaisePropertyChanged("MinimumHouseholdSlots");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MinimumStudentSlots {
            get {
                return this.MinimumStudentSlotsField;
            }
            set {
                if ((this.MinimumStudentSlotsField.Equals(value) != true)) {
                    this.MinimumStudentSlotsField = value;
                    this.RaisePropertyChanged("MinimumStudentSlots");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<int> OnlineLanguageIDs {
            get {
                return this.OnlineLanguageIDsField;
            }
            set {
                if ((object.ReferenceEquals(this.OnlineLanguageIDsField, value) != true)) {
                    this.OnlineLanguageIDsField = value;
                    this.RaisePropertyChanged("OnlineLanguageIDs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<Task> OnlineTasks {
            get {
                return this.OnlineTasksField;
            }
            set {
                if ((object.ReferenceEquals(this.OnlineTasksField, value) != true)) {
                    this.OnlineTasksField = value;
                    this.RaisePropertyChanged("OnlineTasks");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RuleTranslation> RuleTranslations {
            get {
                return this.RuleTranslationsField;
            }
            set {
                if ((object.ReferenceEquals(this.RuleTranslationsField, value) != true)) {
                    this.RuleTranslationsField = value;
                    this.RaisePropertyChanged("RuleTranslations");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<OnlineTranslation> OnlineTranslations {
            get {
                return this.OnlineTranslationsField;
            }
            set {
                if ((object.ReferenceEquals(this.OnlineTranslationsField, value) != true)) {
                    this.OnlineTranslationsField = value;
                    this.RaisePropertyChanged("OnlineTranslations");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<FrequencyTypeTranslation> FrequencyTypeTranslations {
            get {
                return this.FrequencyTypeTranslationsField;
            }
            set {
                if ((object.ReferenceEquals(this.FrequencyTypeTranslationsField, value) != true)) {
                    this.FrequencyTypeTranslationsField = value;
                    this.RaisePropertyChanged("FrequencyTypeTranslations");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<FieldTypeTranslation> FieldTypeTranslations {
            get {
                return this.FieldTypeTranslationsField;
            }
            set {
                if ((object.ReferenceEquals(this.FieldTypeTranslationsField, value) != true)) {
                    this.FieldTypeTranslationsField = value;
                    this.RaisePropertyChanged("FieldTypeTranslations");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<string> BenefitBlackList {
            get {
                return this.BenefitBlackListField;
            }
            set {
                if ((object.ReferenceEquals(this.BenefitBlackListField, value) != true)) {
                    this.BenefitBlackListField = value;
                    this.RaisePropertyChanged("BenefitBlackList");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderParameter", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class OrderParameter : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SearchByType SearchTypeField;
        
        private SortBy SortField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SearchByType SearchType {
            get {
                return this.SearchTypeField;
            }
            set {
                if ((this.SearchTypeField.Equals(value) != true)) {
                    this.SearchTypeField = value;
                    this.RaisePropertyChanged("SearchType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SortBy Sort {
            get {
                return this.SortField;
            }
            set {
                if ((this.SortField.Equals(value) != true)) {
                    this.SortField = value;
                    this.RaisePropertyChanged("Sort");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PayloadRequest", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class PayloadRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int JobIDField;
        
        private string PasswordField;
        
        private string UsernameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int JobID {
            get {
                return this.JobIDField;
            }
            set {
                if ((this.JobIDField.Equals(value) != true)) {
                    this.JobIDField = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.PasswordField, value) != true)) {
                    this.PasswordField = value;
                    this.RaisePropertyChanged("Password");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Username {
            get {
                return this.UsernameField;
            }
            set {
                if ((object.ReferenceEquals(this.UsernameField, value) != true)) {
                    this.UsernameField = value;
                    this.RaisePropertyChanged("Username");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PreviousApplication", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class PreviousApplication : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ProcessQueue", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class ProcessQueue : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ProcessService", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class ProcessService : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int IntervalField;
        
        private bool IsEnabledField;
        
        private System.DateTimeOffset LastRunField;
        
        private string MachineNameField;
        
        private Modules ModuleField;
        
        private bool RunLocalField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Interval {
            get {
                return this.IntervalField;
            }
            set {
                if ((this.IntervalField.Equals(value) != true)) {
                    this.IntervalField = value;
                    this.RaisePropertyChanged("Interval");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEnabled {
            get {
                return this.IsEnabledField;
            }
            set {
                if ((this.IsEnabledField.Equals(value) != true)) {
                    this.IsEnabledField = value;
                    this.RaisePropertyChanged("IsEnabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTimeOffset LastRun {
            get {
                return this.LastRunField;
            }
            set {
                if ((this.LastRunField.Equals(value) != true)) {
                    this.LastRunField = value;
                    this.RaisePropertyChanged("LastRun");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MachineName {
            get {
                return this.MachineNameField;
            }
            set {
                if ((object.ReferenceEquals(this.MachineNameField, value) != true)) {
                    this.MachineNameField = value;
                    this.RaisePropertyChanged("MachineName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Modules Module {
            get {
                return this.ModuleField;
            }
            set {
                if ((this.ModuleField.Equals(value) != true)) {
                    this.ModuleField = value;
                    this.RaisePropertyChanged("Module");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RunLocal {
            get {
                return this.RunLocalField;
            }
            set {
                if ((this.RunLocalField.Equals(value) != true)) {
                    this.RunLocalField = value;
                    this.RaisePropertyChanged("RunLocal");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="RemoteFileInfo", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class RemoteFileInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.IO.Stream FileByteStreamField;
        
        private long LengthField;
        
        private string TempFileField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.IO.Stream FileByteStream {
            get {
                return this.FileByteStreamField;
            }
            set {
                if ((object.ReferenceEquals(this.FileByteStreamField, value) != true)) {
                    this.FileByteStreamField = value;
                    this.RaisePropertyChanged("FileByteStream");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Length {
            get {
                return this.LengthField;
            }
            set {
                if ((this.LengthField.Equals(value) != true)) {
                    this.LengthField = value;
                    this.RaisePropertyChanged("Length");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TempFile {
            get {
                return this.TempFileField;
            }
            set {
                if ((object.ReferenceEquals(this.TempFileField, value) != true)) {
                    this.TempFileField = value;
                    this.RaisePropertyChanged("TempFile");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="RuleValidationValues", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class RuleValidationValues : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string DescriptionField;
        
        private RecognitionsTypes RecognitionTypeField;
        
        private int RuleIDField;
        
        private string ValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RecognitionsTypes RecognitionType {
            get {
                return this.RecognitionTypeField;
            }
            set {
                if ((this.RecognitionTypeField.Equals(value) != true)) {
                    this.RecognitionTypeField = value;
                    this.RaisePropertyChanged("RecognitionType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RuleID {
            get {
                return this.RuleIDField;
            }
            set {
                if ((this.RuleIDField.Equals(value) != true)) {
                    this.RuleIDField = value;
                    this.RaisePropertyChanged("RuleID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                if ((object.ReferenceEquals(this.ValueField, value) != true)) {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Scanner", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class Scanner : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int IDField;
        
        private int ApplicationsCountField;
        
        private string MachineField;
        
        private string NameField;
        
        private int ScannersInUseField;
        
        private ScannerSettings SettingsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ApplicationsCount {
            get {
                return this.ApplicationsCountField;
            }
            set {
                if ((this.ApplicationsCountField.Equals(value) != true)) {
                    this.ApplicationsCountField = value;
                    this.RaisePropertyChanged("ApplicationsCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Machine {
            get {
                return this.MachineField;
            }
            set {
                if ((object.ReferenceEquals(this.MachineField, value) != true)) {
                    this.MachineField = value;
                    this.RaisePropertyChanged("Machine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ScannersInUse {
            get {
                return this.ScannersInUseField;
            }
            set {
                if ((this.ScannersInUseField.Equals(value) != true)) {
                    this.ScannersInUseField = value;
                    this.RaisePropertyChanged("ScannersInUse");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ScannerSettings Settings {
            get {
                return this.SettingsField;
            }
            set {
                if ((object.ReferenceEquals(this.SettingsField, value) != true)) {
                    this.SettingsField = value;
                    this.RaisePropertyChanged("Settings");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ScannerSettings", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class ScannerSettings : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string ImportDirectoryField;
        
        private bool? PostSavePromptField;
        
        private bool? PreSavePromptField;
        
        private string ScannerIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ImportDirectory {
            get {
                return this.ImportDirectoryField;
            }
            set {
                if ((object.ReferenceEquals(this.ImportDirectoryField, value) != true)) {
                    this.ImportDirectoryField = value;
                    this.RaisePropertyChanged("ImportDirectory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? PostSavePrompt {
            get {
                return this.PostSavePromptField;
            }
            set {
                if ((this.PostSavePromptField.Equals(value) != true)) {
                    this.PostSavePromptField = value;
                    this.RaisePropertyChanged("PostSavePrompt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? PreSavePrompt {
            get {
                return this.PreSavePromptField;
            }
            set {
                if ((this.PreSavePromptField.Equals(value) != true)) {
                    this.PreSavePromptField = value;
                    this.RaisePropertyChanged("PreSavePrompt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ScannerID {
            get {
                return this.ScannerIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ScannerIDField, value) != true)) {
                    this.ScannerIDField = value;
                    this.RaisePropertyChanged("ScannerID");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="School", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class School : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchParameter", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class SearchParameter : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ConjunctionType ConjunctionTypeField;
        
        private OperatorType OperatorTypeField;
        
        private SearchByType SearchTypeField;
        
        private string SearchValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ConjunctionType ConjunctionType {
            get {
                return this.ConjunctionTypeField;
            }
            set {
                if ((this.ConjunctionTypeField.Equals(value) != true)) {
                    this.ConjunctionTypeField = value;
                    this.RaisePropertyChanged("ConjunctionType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OperatorType OperatorType {
            get {
                return this.OperatorTypeField;
            }
            set {
                if ((this.OperatorTypeField.Equals(value) != true)) {
                    this.OperatorTypeField = value;
                    this.RaisePropertyChanged("OperatorType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SearchByType SearchType {
            get {
                return this.SearchTypeField;
            }
            set {
                if ((this.SearchTypeField.Equals(value) != true)) {
                    this.SearchTypeField = value;
                    this.RaisePropertyChanged("SearchType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SearchValue {
            get {
                return this.SearchValueField;
            }
            set {
                if ((object.ReferenceEquals(this.SearchValueField, value) != true)) {
                    this.SearchValueField = value;
                    this.RaisePropertyChanged("SearchValue");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchResult", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class SearchResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int ApplicationIDField;
        
        private int BatchIDField;
        
        private System.Collections.ObjectModel.ObservableCollection<int> BrokenRuleIDsField;
        
        private System.Collections.ObjectModel.ObservableCollection<BrokenRuleSummary> BrokenRulesField;
        
        private int FormIDField;
        
        private bool IsDeletedField;
        
        private bool IsOnlineField;
        
        private System.Collections.ObjectModel.ObservableCollection<SearchResultStudent> StudentsField;
        
        private int YearIDField;
        
        private System.DateTime? ScanDateField;
        
        private System.DateTime? ValidationDateField;
        
        private string OperatorField;
        
        private System.DateTime? LastViewedField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ApplicationID {
            get {
                return this.ApplicationIDField;
            }
            set {
                if ((this.ApplicationIDField.Equals(value) != true)) {
                    this.ApplicationIDField = value;
                    this.RaisePropertyChanged("ApplicationID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BatchID {
            get {
                return this.BatchIDField;
            }
            set {
                if ((this.BatchIDField.Equals(value) != true)) {
                    this.BatchIDField = value;
                    this.RaisePropertyChanged("BatchID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<int> BrokenRuleIDs {
            get {
                return this.BrokenRuleIDsField;
            }
            set {
                if ((object.ReferenceEquals(this.BrokenRuleIDsField, value) != true)) {
                    this.BrokenRuleIDsField = value;
                    this.RaisePropertyChanged("BrokenRuleIDs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<BrokenRuleSummary> BrokenRules {
            get {
                return this.BrokenRulesField;
            }
            set {
                if ((object.ReferenceEquals(this.BrokenRulesField, value) != true)) {
                    this.BrokenRulesField = value;
                    this.RaisePropertyChanged("BrokenRules");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FormID {
            get {
                return this.FormIDField;
            }
            set {
                if ((this.FormIDField.Equals(value) != true)) {
                    this.FormIDField = value;
                    this.RaisePropertyChanged("FormID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDeleted {
            get {
                return this.IsDeletedField;
            }
            set {
                if ((this.IsDeletedField.Equals(value) != true)) {
                    this.IsDeletedField = value;
                    this.RaisePropertyChanged("IsDeleted");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsOnline {
            get {
                return this.IsOnlineField;
            }
            set {
                if ((this.IsOnlineField.Equals(value) != true)) {
                    this.IsOnlineField = value;
                    this.RaisePropertyChanged("IsOnline");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<SearchResultStudent> Students {
            get {
                return this.StudentsField;
            }
            set {
                if ((object.ReferenceEquals(this.StudentsField, value) != true)) {
                    this.StudentsField = value;
                    this.RaisePropertyChanged("Students");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int YearID {
            get {
                return this.YearIDField;
            }
            set {
                if ((this.YearIDField.Equals(value) != true)) {
                    this.YearIDField = value;
                    this.RaisePropertyChanged("YearID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? ScanDate {
            get {
                return this.ScanDateField;
            }
            set {
                if ((this.ScanDateField.Equals(value) != true)) {
                    this.ScanDateField = value;
                    this.RaisePropertyChanged("ScanDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? ValidationDate {
            get {
                return this.ValidationDateField;
            }
            set {
                if ((this.ValidationDateField.Equals(value) != true)) {
                    this.ValidationDateField = value;
                    this.RaisePropertyChanged("ValidationDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Operator {
            get {
                return this.OperatorField;
            }
            set {
                if ((object.ReferenceEquals(this.OperatorField, value) != true)) {
                    this.OperatorField = value;
                    this.RaisePropertyChanged("Operator");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? LastViewed {
            get {
                return this.LastViewedField;
            }
            set {
                if ((this.LastViewedField.Equals(value) != true)) {
                    this.LastViewedField = value;
                    this.RaisePropertyChanged("LastViewed");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Setting", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class Setting : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string ControlTypeField;
        
        private string DescriptionField;
        
        private string NameField;
        
        private string OptionsField;
        
        private string ValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ControlType {
            get {
                return this.ControlTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ControlTypeField, value) != true)) {
                    this.ControlTypeField = value;
                    this.RaisePropertyChanged("ControlType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Options {
            get {
                return this.OptionsField;
            }
            set {
                if ((object.ReferenceEquals(this.OptionsField, value) != true)) {
                    this.OptionsField = value;
                    this.RaisePropertyChanged("Options");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                if ((object.ReferenceEquals(this.ValueField, value) != true)) {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Statistics", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class Statistics : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="StudentLookupRecord", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class StudentLookupRecord : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string SNField;
        
        private string BDField;
        
        private string FNField;
        
        private string LNField;
        
        private bool DCField;
        
        private bool OVField;
        
        private bool DCRField;
        
        private MealStatus MSField;
        
        private string HIField;
        
        private string DIField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SN {
            get {
                return this.SNField;
            }
            set {
                if ((object.ReferenceEquals(this.SNField, value) != true)) {
                    this.SNField = value;
                    this.RaisePropertyChanged("SN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BD {
            get {
                return this.BDField;
            }
            set {
                if ((object.ReferenceEquals(this.BDField, value) != true)) {
                    this.BDField = value;
                    this.RaisePropertyChanged("BD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FN {
            get {
                return this.FNField;
            }
            set {
                if ((object.ReferenceEquals(this.FNField, value) != true)) {
                    this.FNField = value;
                    this.RaisePropertyChanged("FN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LN {
            get {
                return this.LNField;
            }
            set {
                if ((object.ReferenceEquals(this.LNField, value) != true)) {
                    this.LNField = value;
                    this.RaisePropertyChanged("LN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DC {
            get {
                return this.DCField;
            }
            set {
                if ((this.DCField.Equals(value) != true)) {
                    this.DCField = value;
                    this.RaisePropertyChanged("DC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OV {
            get {
                return this.OVField;
            }
            set {
                if ((this.OVField.Equals(value) != true)) {
                    this.OVField = value;
                    this.RaisePropertyChanged("OV");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DCR {
            get {
                return this.DCRField;
            }
            set {
                if ((this.DCRField.Equals(value) != true)) {
                    this.DCRField = value;
                    this.RaisePropertyChanged("DCR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MealStatus MS {
            get {
                return this.MSField;
            }
            set {
                if ((this.MSField.Equals(value) != true)) {
                    this.MSField = value;
                    this.RaisePropertyChanged("MS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HI {
            get {
                return this.HIField;
            }
            set {
                if ((object.ReferenceEquals(this.HIField, value) != true)) {
                    this.HIField = value;
                    this.RaisePropertyChanged("HI");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DI {
            get {
                return this.DIField;
            }
            set {
                if ((object.ReferenceEquals(this.DIField, value) != true)) {
                    this.DIField = value;
                    this.RaisePropertyChanged("DI");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SyncBundle", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class SyncBundle : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SyncLiteBundle", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class SyncLiteBundle : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Task", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class Task : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int IDField;
        
        private string DescriptionField;
        
        private bool IsCaptureOnlyField;
        
        private bool IsEnabledOnlineField;
        
        private bool IsEnabledPaperField;
        
        private System.Collections.ObjectModel.ObservableCollection<Rule> RulesField;
        
        private TaskTypes TypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCaptureOnly {
            get {
                return this.IsCaptureOnlyField;
            }
            set {
                if ((this.IsCaptureOnlyField.Equals(value) != true)) {
                    this.IsCaptureOnlyField = value;
                    this.RaisePropertyChanged("IsCaptureOnly");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEnabledOnline {
            get {
                return this.IsEnabledOnlineField;
            }
            set {
                if ((this.IsEnabledOnlineField.Equals(value) != true)) {
                    this.IsEnabledOnlineField = value;
                    this.RaisePropertyChanged("IsEnabledOnline");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEnabledPaper {
            get {
                return this.IsEnabledPaperField;
            }
            set {
                if ((this.IsEnabledPaperField.Equals(value) != true)) {
                    this.IsEnabledPaperField = value;
                    this.RaisePropertyChanged("IsEnabledPaper");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<Rule> Rules {
            get {
                return this.RulesField;
            }
            set {
                if ((object.ReferenceEquals(this.RulesField, value) != true)) {
                    this.RulesField = value;
                    this.RaisePropertyChanged("Rules");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TaskTypes Type {
            get {
                return this.TypeField;
            }
            set {
                if ((this.TypeField.Equals(value) != true)) {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="UserFunction", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class UserFunction : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int FunctionIDField;
        
        private int UserIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FunctionID {
            get {
                return this.FunctionIDField;
            }
            set {
                if ((this.FunctionIDField.Equals(value) != true)) {
                    this.FunctionIDField = value;
                    this.RaisePropertyChanged("FunctionID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserID {
            get {
                return this.UserIDField;
            }
            set {
                if ((this.UserIDField.Equals(value) != true)) {
                    this.UserIDField = value;
                    this.RaisePropertyChanged("UserID");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="UserModule", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class UserModule : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int ModuleIDField;
        
        private int UserIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ModuleID {
            get {
                return this.ModuleIDField;
            }
            set {
                if ((this.ModuleIDField.Equals(value) != true)) {
                    this.ModuleIDField = value;
                    this.RaisePropertyChanged("ModuleID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserID {
            get {
                return this.UserIDField;
            }
            set {
                if ((this.UserIDField.Equals(value) != true)) {
                    this.UserIDField = value;
                    this.RaisePropertyChanged("UserID");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="User", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class User : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Collections.ObjectModel.ObservableCollection<UserModule> UserModulesField;
        
        private System.Collections.ObjectModel.ObservableCollection<UserFunction> UserFunctionsField;
        
        private int IDField;
        
        private string FirstNameField;
        
        private bool IsEnabledField;
        
        private string LastNameField;
        
        private string PasswordField;
        
        private bool PasswordAttemptsExceededField;
        
        private System.DateTime PasswordChangedField;
        
        private string UsernameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<UserModule> UserModules {
            get {
                return this.UserModulesField;
            }
            set {
                if ((object.ReferenceEquals(this.UserModulesField, value) != true)) {
                    this.UserModulesField = value;
                    this.RaisePropertyChanged("UserModules");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<UserFunction> UserFunctions {
            get {
                return this.UserFunctionsField;
            }
            set {
                if ((object.ReferenceEquals(this.UserFunctionsField, value) != true)) {
                    this.UserFunctionsField = value;
                    this.RaisePropertyChanged("UserFunctions");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FirstNameField, value) != true)) {
                    this.FirstNameField = value;
                    this.RaisePropertyChanged("FirstName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEnabled {
            get {
                return this.IsEnabledField;
            }
            set {
                if ((this.IsEnabledField.Equals(value) != true)) {
                    this.IsEnabledField = value;
                    this.RaisePropertyChanged("IsEnabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LastNameField, value) != true)) {
                    this.LastNameField = value;
                    this.RaisePropertyChanged("LastName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.PasswordField, value) != true)) {
                    this.PasswordField = value;
                    this.RaisePropertyChanged("Password");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PasswordAttemptsExceeded {
            get {
                return this.PasswordAttemptsExceededField;
            }
            set {
                if ((this.PasswordAttemptsExceededField.Equals(value) != true)) {
                    this.PasswordAttemptsExceededField = value;
                    this.RaisePropertyChanged("PasswordAttemptsExceeded");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PasswordChanged {
            get {
                return this.PasswordChangedField;
            }
            set {
                if ((this.PasswordChangedField.Equals(value) != true)) {
                    this.PasswordChangedField = value;
                    this.RaisePropertyChanged("PasswordChanged");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Username {
            get {
                return this.UsernameField;
            }
            set {
                if ((object.ReferenceEquals(this.UsernameField, value) != true)) {
                    this.UsernameField = value;
                    this.RaisePropertyChanged("Username");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidationHistory", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class ValidationHistory : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int ApplicationIDField;
        
        private string BatchIDField;
        
        private System.DateTime StartTimeField;
        
        private System.DateTime EndTimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ApplicationID {
            get {
                return this.ApplicationIDField;
            }
            set {
                if ((this.ApplicationIDField.Equals(value) != true)) {
                    this.ApplicationIDField = value;
                    this.RaisePropertyChanged("ApplicationID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BatchID {
            get {
                return this.BatchIDField;
            }
            set {
                if ((object.ReferenceEquals(this.BatchIDField, value) != true)) {
                    this.BatchIDField = value;
                    this.RaisePropertyChanged("BatchID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StartTime {
            get {
                return this.StartTimeField;
            }
            set {
                if ((this.StartTimeField.Equals(value) != true)) {
                    this.StartTimeField = value;
                    this.RaisePropertyChanged("StartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EndTime {
            get {
                return this.EndTimeField;
            }
            set {
                if ((this.EndTimeField.Equals(value) != true)) {
                    this.EndTimeField = value;
                    this.RaisePropertyChanged("EndTime");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Year", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class Year : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int IDField;
        
        private string DescriptionField;
        
        private bool IsEnabledField;
        
        private string NameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEnabled {
            get {
                return this.IsEnabledField;
            }
            set {
                if ((this.IsEnabledField.Equals(value) != true)) {
                    this.IsEnabledField = value;
                    this.RaisePropertyChanged("IsEnabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="eTritionBenefitTypeMapping", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class eTritionBenefitTypeMapping : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int IDField;
        
        private string DescriptionField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="JobTypes", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum JobTypes : int {
        
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Field", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class Field : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int IDField;
        
        private string NameField;
        
        private string DefaultValueField;
        
        private FieldType FieldTypeField;
        
        private int FieldTypeIDField;
        
        private bool IsDeletedField;
        
        private System.Collections.ObjectModel.ObservableCollection<BrokenRuleLite> BrokenRulesField;
        
        private System.Collections.ObjectModel.ObservableCollection<Zone> ZonesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultValue {
            get {
                return this.DefaultValueField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultValueField, value) != true)) {
                    this.DefaultValueField = value;
                    this.RaisePropertyChanged("DefaultValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FieldType FieldType {
            get {
                return this.FieldTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.FieldTypeField, value) != true)) {
                    this.FieldTypeField = value;
                    this.RaisePropertyChanged("FieldType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FieldTypeID {
            get {
                return this.FieldTypeIDField;
            }
            set {
                if ((this.FieldTypeIDField.Equals(value) != true)) {
                    this.FieldTypeIDField = value;
                    this.RaisePropertyChanged("FieldTypeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDeleted {
            get {
                return this.IsDeletedField;
            }
            set {
                if ((this.IsDeletedField.Equals(value) != true)) {
                    this.IsDeletedField = value;
                    this.RaisePropertyChanged("IsDeleted");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<BrokenRuleLite> BrokenRules {
            get {
                return this.BrokenRulesField;
            }
            set {
                if ((object.ReferenceEquals(this.BrokenRulesField, value) != true)) {
                    this.BrokenRulesField = value;
                    this.RaisePropertyChanged("BrokenRules");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<Zone> Zones {
            get {
                return this.ZonesField;
            }
            set {
                if ((object.ReferenceEquals(this.ZonesField, value) != true)) {
                    this.ZonesField = value;
                    this.RaisePropertyChanged("Zones");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Group", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class Group : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int IDField;
        
        private string NameField;
        
        private System.Collections.ObjectModel.ObservableCollection<Field> FieldsField;
        
        private GroupTypes GroupTypeField;
        
        private int GroupTypeIDField;
        
        private bool IsDeletedField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<Field> Fields {
            get {
                return this.FieldsField;
            }
            set {
                if ((object.ReferenceEquals(this.FieldsField, value) != true)) {
                    this.FieldsField = value;
                    this.RaisePropertyChanged("Fields");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GroupTypes GroupType {
            get {
                return this.GroupTypeField;
            }
            set {
                if ((this.GroupTypeField.Equals(value) != true)) {
                    this.GroupTypeField = value;
                    this.RaisePropertyChanged("GroupType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GroupTypeID {
            get {
                return this.GroupTypeIDField;
            }
            set {
                if ((this.GroupTypeIDField.Equals(value) != true)) {
                    this.GroupTypeIDField = value;
                    this.RaisePropertyChanged("GroupTypeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDeleted {
            get {
                return this.IsDeletedField;
            }
            set {
                if ((this.IsDeletedField.Equals(value) != true)) {
                    this.IsDeletedField = value;
                    this.RaisePropertyChanged("IsDeleted");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Zone", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class Zone : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int XField;
        
        private int YField;
        
        private int WidthField;
        
        private int HeightField;
        
        private FrequencyTypes FrequencyTypeField;
        
        private bool IsDeletedField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int X {
            get {
                return this.XField;
            }
            set {
                if ((this.XField.Equals(value) != true)) {
                    this.XField = value;
                    this.RaisePropertyChanged("X");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Y {
            get {
                return this.YField;
            }
            set {
                if ((this.YField.Equals(value) != true)) {
                    this.YField = value;
                    this.RaisePropertyChanged("Y");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Width {
            get {
                return this.WidthField;
            }
            set {
                if ((this.WidthField.Equals(value) != true)) {
                    this.WidthField = value;
                    this.RaisePropertyChanged("Width");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Height {
            get {
                return this.HeightField;
            }
            set {
                if ((this.HeightField.Equals(value) != true)) {
                    this.HeightField = value;
                    this.RaisePropertyChanged("Height");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FrequencyTypes FrequencyType {
            get {
                return this.FrequencyTypeField;
            }
            set {
                if ((this.FrequencyTypeField.Equals(value) != true)) {
                    this.FrequencyTypeField = value;
                    this.RaisePropertyChanged("FrequencyType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDeleted {
            get {
                return this.IsDeletedField;
            }
            set {
                if ((this.IsDeletedField.Equals(value) != true)) {
                    this.IsDeletedField = value;
                    this.RaisePropertyChanged("IsDeleted");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Rule", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class Rule : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int IDField;
        
        private string DescriptionField;
        
        private string ErrorMessageField;
        
        private bool IsEnabledOnlineField;
        
        private bool IsEnabledPaperField;
        
        private bool IsMandatoryOnlineField;
        
        private bool IsMandatoryPaperField;
        
        private Severities OnlineSeverityField;
        
        private Severities PaperSeverityField;
        
        private RuleTypes TypeField;
        
        private string ValidationValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorMessageField, value) != true)) {
                    this.ErrorMessageField = value;
                    this.RaisePropertyChanged("ErrorMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEnabledOnline {
            get {
                return this.IsEnabledOnlineField;
            }
            set {
                if ((this.IsEnabledOnlineField.Equals(value) != true)) {
                    this.IsEnabledOnlineField = value;
                    this.RaisePropertyChanged("IsEnabledOnline");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEnabledPaper {
            get {
                return this.IsEnabledPaperField;
            }
            set {
                if ((this.IsEnabledPaperField.Equals(value) != true)) {
                    this.IsEnabledPaperField = value;
                    this.RaisePropertyChanged("IsEnabledPaper");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMandatoryOnline {
            get {
                return this.IsMandatoryOnlineField;
            }
            set {
                if ((this.IsMandatoryOnlineField.Equals(value) != true)) {
                    this.IsMandatoryOnlineField = value;
                    this.RaisePropertyChanged("IsMandatoryOnline");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMandatoryPaper {
            get {
                return this.IsMandatoryPaperField;
            }
            set {
                if ((this.IsMandatoryPaperField.Equals(value) != true)) {
                    this.IsMandatoryPaperField = value;
                    this.RaisePropertyChanged("IsMandatoryPaper");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Severities OnlineSeverity {
            get {
                return this.OnlineSeverityField;
            }
            set {
                if ((this.OnlineSeverityField.Equals(value) != true)) {
                    this.OnlineSeverityField = value;
                    this.RaisePropertyChanged("OnlineSeverity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Severities PaperSeverity {
            get {
                return this.PaperSeverityField;
            }
            set {
                if ((this.PaperSeverityField.Equals(value) != true)) {
                    this.PaperSeverityField = value;
                    this.RaisePropertyChanged("PaperSeverity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RuleTypes Type {
            get {
                return this.TypeField;
            }
            set {
                if ((this.TypeField.Equals(value) != true)) {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ValidationValue {
            get {
                return this.ValidationValueField;
            }
            set {
                if ((object.ReferenceEquals(this.ValidationValueField, value) != true)) {
                    this.ValidationValueField = value;
                    this.RaisePropertyChanged("ValidationValue");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Income", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class Income : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int? CentsField;
        
        private int? DollarsField;
        
        private int DollarsFieldIDField;
        
        private int FrequencyFieldIDField;
        
        private FrequencyTypes FrequencyTypeField;
        
        private FieldTypes IncomeFieldTypeField;
        
        private decimal? TotalField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Cents {
            get {
                return this.CentsField;
            }
            set {
                if ((this.CentsField.Equals(value) != true)) {
                    this.CentsField = value;
                    this.RaisePropertyChanged("Cents");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Dollars {
            get {
                return this.DollarsField;
            }
            set {
                if ((this.DollarsField.Equals(value) != true)) {
                    this.DollarsField = value;
                    this.RaisePropertyChanged("Dollars");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DollarsFieldID {
            get {
                return this.DollarsFieldIDField;
            }
            set {
                if ((this.DollarsFieldIDField.Equals(value) != true)) {
                    this.DollarsFieldIDField = value;
                    this.RaisePropertyChanged("DollarsFieldID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FrequencyFieldID {
            get {
                return this.FrequencyFieldIDField;
            }
            set {
                if ((this.FrequencyFieldIDField.Equals(value) != true)) {
                    this.FrequencyFieldIDField = value;
                    this.RaisePropertyChanged("FrequencyFieldID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FrequencyTypes FrequencyType {
            get {
                return this.FrequencyTypeField;
            }
            set {
                if ((this.FrequencyTypeField.Equals(value) != true)) {
                    this.FrequencyTypeField = value;
                    this.RaisePropertyChanged("FrequencyType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FieldTypes IncomeFieldType {
            get {
                return this.IncomeFieldTypeField;
            }
            set {
                if ((this.IncomeFieldTypeField.Equals(value) != true)) {
                    this.IncomeFieldTypeField = value;
                    this.RaisePropertyChanged("IncomeFieldType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Total {
            get {
                return this.TotalField;
            }
            set {
                if ((this.TotalField.Equals(value) != true)) {
                    this.TotalField = value;
                    this.RaisePropertyChanged("Total");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Image", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class Image : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int IDField;
        
        private byte[] BytesField;
        
        private int PageNumberField;
        
        private System.Collections.ObjectModel.ObservableCollection<Note> NotesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Bytes {
            get {
                return this.BytesField;
            }
            set {
                if ((object.ReferenceEquals(this.BytesField, value) != true)) {
                    this.BytesField = value;
                    this.RaisePropertyChanged("Bytes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageNumber {
            get {
                return this.PageNumberField;
            }
            set {
                if ((this.PageNumberField.Equals(value) != true)) {
                    this.PageNumberField = value;
                    this.RaisePropertyChanged("PageNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<Note> Notes {
            get {
                return this.NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.NotesField, value) != true)) {
                    this.NotesField = value;
                    this.RaisePropertyChanged("Notes");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="RuleTranslation", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class RuleTranslation : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int RuleIDField;
        
        private Languages LanguageField;
        
        private string TextField;
        
        private RuleTypes TypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RuleID {
            get {
                return this.RuleIDField;
            }
            set {
                if ((this.RuleIDField.Equals(value) != true)) {
                    this.RuleIDField = value;
                    this.RaisePropertyChanged("RuleID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Languages Language {
            get {
                return this.LanguageField;
            }
            set {
                if ((this.LanguageField.Equals(value) != true)) {
                    this.LanguageField = value;
                    this.RaisePropertyChanged("Language");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text {
            get {
                return this.TextField;
            }
            set {
                if ((object.ReferenceEquals(this.TextField, value) != true)) {
                    this.TextField = value;
                    this.RaisePropertyChanged("Text");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RuleTypes Type {
            get {
                return this.TypeField;
            }
            set {
                if ((this.TypeField.Equals(value) != true)) {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="FieldTypeTranslation", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class FieldTypeTranslation : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int FieldTypeIDField;
        
        private int GroupTypeIDField;
        
        private GroupTypes GroupTypeField;
        
        private Languages LanguageField;
        
        private string TextField;
        
        private FieldTypes TypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FieldTypeID {
            get {
                return this.FieldTypeIDField;
            }
            set {
                if ((this.FieldTypeIDField.Equals(value) != true)) {
                    this.FieldTypeIDField = value;
                    this.RaisePropertyChanged("FieldTypeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GroupTypeID {
            get {
                return this.GroupTypeIDField;
            }
            set {
                if ((this.GroupTypeIDField.Equals(value) != true)) {
                    this.GroupTypeIDField = value;
                    this.RaisePropertyChanged("GroupTypeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GroupTypes GroupType {
            get {
                return this.GroupTypeField;
            }
            set {
                if ((this.GroupTypeField.Equals(value) != true)) {
                    this.GroupTypeField = value;
                    this.RaisePropertyChanged("GroupType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Languages Language {
            get {
                return this.LanguageField;
            }
            set {
                if ((this.LanguageField.Equals(value) != true)) {
                    this.LanguageField = value;
                    this.RaisePropertyChanged("Language");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text {
            get {
                return this.TextField;
            }
            set {
                if ((object.ReferenceEquals(this.TextField, value) != true)) {
                    this.TextField = value;
                    this.RaisePropertyChanged("Text");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FieldTypes Type {
            get {
                return this.TypeField;
            }
            set {
                if ((this.TypeField.Equals(value) != true)) {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="OnlineTranslation", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class OnlineTranslation : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Languages LanguageField;
        
        private string NameField;
        
        private string ValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Languages Language {
            get {
                return this.LanguageField;
            }
            set {
                if ((this.LanguageField.Equals(value) != true)) {
                    this.LanguageField = value;
                    this.RaisePropertyChanged("Language");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                if ((object.ReferenceEquals(this.ValueField, value) != true)) {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="FrequencyTypeTranslation", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class FrequencyTypeTranslation : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int FrequencyTypeIDField;
        
        private FrequencyTypes FrequencyTypeField;
        
        private Languages LanguageField;
        
        private string TextField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FrequencyTypeID {
            get {
                return this.FrequencyTypeIDField;
            }
            set {
                if ((this.FrequencyTypeIDField.Equals(value) != true)) {
                    this.FrequencyTypeIDField = value;
                    this.RaisePropertyChanged("FrequencyTypeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FrequencyTypes FrequencyType {
            get {
                return this.FrequencyTypeField;
            }
            set {
                if ((this.FrequencyTypeField.Equals(value) != true)) {
                    this.FrequencyTypeField = value;
                    this.RaisePropertyChanged("FrequencyType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Languages Language {
            get {
                return this.LanguageField;
            }
            set {
                if ((this.LanguageField.Equals(value) != true)) {
                    this.LanguageField = value;
                    this.RaisePropertyChanged("Language");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text {
            get {
                return this.TextField;
            }
            set {
                if ((object.ReferenceEquals(this.TextField, value) != true)) {
                    this.TextField = value;
                    this.RaisePropertyChanged("Text");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="BenefitTypeMapping", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class BenefitTypeMapping : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int KeyField;
        
        private int ValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Key {
            get {
                return this.KeyField;
            }
            set {
                if ((this.KeyField.Equals(value) != true)) {
                    this.KeyField = value;
                    this.RaisePropertyChanged("Key");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Value {
            get {
                return this.ValueField;
            }
            set {
                if ((this.ValueField.Equals(value) != true)) {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="LoginResults", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum LoginResults : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SUCCESS,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INVALID_USERNAME,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PASSWORD_EXPIRED,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MAX_ATTEMPTS,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NO_LICENSE,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AUTHENTICATOR_NEEDED,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequiresSystemAdmin,
        
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ExtendedData", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class ExtendedData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int ApplicationIDField;
        
        private Field FieldField;
        
        private int FieldIDField;
        
        private string ValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ApplicationID {
            get {
                return this.ApplicationIDField;
            }
            set {
                if ((this.ApplicationIDField.Equals(value) != true)) {
                    this.ApplicationIDField = value;
                    this.RaisePropertyChanged("ApplicationID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Field Field {
            get {
                return this.FieldField;
            }
            set {
                if ((object.ReferenceEquals(this.FieldField, value) != true)) {
                    this.FieldField = value;
                    this.RaisePropertyChanged("Field");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FieldID {
            get {
                return this.FieldIDField;
            }
            set {
                if ((this.FieldIDField.Equals(value) != true)) {
                    this.FieldIDField = value;
                    this.RaisePropertyChanged("FieldID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                if ((object.ReferenceEquals(this.ValueField, value) != true)) {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="BrokenRuleLite", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class BrokenRuleLite : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int RuleIDField;
        
        private Severities SeverityField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RuleID {
            get {
                return this.RuleIDField;
            }
            set {
                if ((this.RuleIDField.Equals(value) != true)) {
                    this.RuleIDField = value;
                    this.RaisePropertyChanged("RuleID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Severities Severity {
            get {
                return this.SeverityField;
            }
            set {
                if ((this.SeverityField.Equals(value) != true)) {
                    this.SeverityField = value;
                    this.RaisePropertyChanged("Severity");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="BrokenRuleSummary", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class BrokenRuleSummary : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int RuleIDField;
        
        private string DescriptionField;
        
        private Severities SeverityField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RuleID {
            get {
                return this.RuleIDField;
            }
            set {
                if ((this.RuleIDField.Equals(value) != true)) {
                    this.RuleIDField = value;
                    this.RaisePropertyChanged("RuleID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Severities Severity {
            get {
                return this.SeverityField;
            }
            set {
                if ((this.SeverityField.Equals(value) != true)) {
                    this.SeverityField = value;
                    this.RaisePropertyChanged("Severity");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="WebServiceConfig", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class WebServiceConfig : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string AddressField;
        
        private string UsernameField;
        
        private string PasswordField;
        
        private System.Collections.ObjectModel.ObservableCollection<string> DirectCertValuesField;
        
        private System.Collections.ObjectModel.ObservableCollection<BenefitTypeMapping> BenefitTypeMappingsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address {
            get {
                return this.AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.AddressField, value) != true)) {
                    this.AddressField = value;
                    this.RaisePropertyChanged("Address");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Username {
            get {
                return this.UsernameField;
            }
            set {
                if ((object.ReferenceEquals(this.UsernameField, value) != true)) {
                    this.UsernameField = value;
                    this.RaisePropertyChanged("Username");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.PasswordField, value) != true)) {
                    this.PasswordField = value;
                    this.RaisePropertyChanged("Password");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<string> DirectCertValues {
            get {
                return this.DirectCertValuesField;
            }
            set {
                if ((object.ReferenceEquals(this.DirectCertValuesField, value) != true)) {
                    this.DirectCertValuesField = value;
                    this.RaisePropertyChanged("DirectCertValues");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<BenefitTypeMapping> BenefitTypeMappings {
            get {
                return this.BenefitTypeMappingsField;
            }
            set {
                if ((object.ReferenceEquals(this.BenefitTypeMappingsField, value) != true)) {
                    this.BenefitTypeMappingsField = value;
                    this.RaisePropertyChanged("BenefitTypeMappings");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Comment", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class Comment : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTimeOffset DateTimeOffsetField;
        
        private string TextField;
        
        private string UserIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTimeOffset DateTimeOffset {
            get {
                return this.DateTimeOffsetField;
            }
            set {
                if ((this.DateTimeOffsetField.Equals(value) != true)) {
                    this.DateTimeOffsetField = value;
                    this.RaisePropertyChanged("DateTimeOffset");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text {
            get {
                return this.TextField;
            }
            set {
                if ((object.ReferenceEquals(this.TextField, value) != true)) {
                    this.TextField = value;
                    this.RaisePropertyChanged("Text");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserID {
            get {
                return this.UserIDField;
            }
            set {
                if ((object.ReferenceEquals(this.UserIDField, value) != true)) {
                    this.UserIDField = value;
                    this.RaisePropertyChanged("UserID");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GroupTypes", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum GroupTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Application = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Student = 2,
        
        Household = Application,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HouseholdMember = 3,
        
        HouseholdIncome = HouseholdMember,
        
        Labels = Application,
        
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchResultStudent", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class SearchResultStudent : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int IDField;
        
        private string FirstNameField;
        
        private string LastNameField;
        
        private string BirthDateField;
        
        private string StudentNumberField;
        
        private string StatusField;
        
        private System.DateTime? ReleaseDateField;
        
        private States StateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FirstNameField, value) != true)) {
                    this.FirstNameField = value;
                    this.RaisePropertyChanged("FirstName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LastNameField, value) != true)) {
                    this.LastNameField = value;
                    this.RaisePropertyChanged("LastName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BirthDate {
            get {
                return this.BirthDateField;
            }
            set {
                if ((object.ReferenceEquals(this.BirthDateField, value) != true)) {
                    this.BirthDateField = value;
                    this.RaisePropertyChanged("BirthDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StudentNumber {
            get {
                return this.StudentNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.StudentNumberField, value) != true)) {
                    this.StudentNumberField = value;
                    this.RaisePropertyChanged("StudentNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusField, value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? ReleaseDate {
            get {
                return this.ReleaseDateField;
            }
            set {
                if ((this.ReleaseDateField.Equals(value) != true)) {
                    this.ReleaseDateField = value;
                    this.RaisePropertyChanged("ReleaseDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public States State {
            get {
                return this.StateField;
            }
            set {
                if ((this.StateField.Equals(value) != true)) {
                    this.StateField = value;
                    this.RaisePropertyChanged("State");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
}
