namespace Proxy_X.MealApplicationService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MealStatus", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    public enum MealStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = -1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Paid = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Free = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Reduced = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Accepted = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Created = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Duplicate = 5,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Modules", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Services")]
    public enum Modules : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Scan = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Online = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AutoProcess = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Validation = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Admin = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Audit = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Export = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SYNC = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DEW = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Database = 10,
        
        MealApplication = Admin,
        
        Admin_PreProcessing = Admin,
        
        ValidationAuto = AutoProcess,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INR = 14,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OperatorType", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    public enum OperatorType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Equal = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Like = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotLike = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotEqual = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GreaterThan = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GreaterThanOrEqual = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LessThan = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LessThanOrEqual = 7,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PhysicalModules", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    public enum PhysicalModules : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Scan = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Validation = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Admin = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Auditor = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WellnessAdmin = 7,
        
        NotSet = None,
        
        Home = None,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PointOfSales", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    public enum PointOfSales : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        eTrition7 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MealsPlus = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MealTime = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MealTracker = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Miami = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        mPower = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Nutrikids = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PCS = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PCSNET = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProLunch = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sartox = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SchoolHouse = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Skyward = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SystemDesign = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vboss = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Websmartt = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mosaic = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Format = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Titan = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WordWare = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Eligibility = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KidServe = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Incentive_TITAN = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PasswordOnlyService = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NE1 = 26,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NE2 = 27,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MealViewer = 28,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EinsteinEducationFormManager = 29,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WesTEDA = 30,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RecognitionsTypes", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    public enum RecognitionsTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MarkSense = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Alpha = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Numeric = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AlphaNumeric = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportTypes", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    public enum ReportTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ValidationHistory = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OperatorActivity = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Resellers", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    public enum Resellers : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ObveTo = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Titan = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RotateFlipType", Namespace="http://schemas.datacontract.org/2004/07/System.Drawing")]
    public enum RotateFlipType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RotateNoneFlipNone = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate90FlipNone = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate180FlipNone = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate270FlipNone = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RotateNoneFlipX = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate90FlipX = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate180FlipX = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate270FlipX = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RotateNoneFlipY = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate90FlipY = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate180FlipY = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate270FlipY = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RotateNoneFlipXY = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate90FlipXY = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate180FlipXY = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate270FlipXY = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Routes", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Services")]
    public enum Routes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnvalidatedToINR = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FailedImportToExport = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FailedImportToExportVerify = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InTransmissionToExportVerify = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InTransmissionToExport = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RuleTypes", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    public enum RuleTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Application_is_marked_as_Special_Circumstance = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Invalid_benefit_number = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Benefit_type_required = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Students_are_missing_from_the_household = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Multiple_household_ids_present_on_the_application = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Not_all_students_are_Direct_Cert = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Not_all_students_have_student_numbers = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Students_are_in_different_Point_of_Sales = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        A_blank_income_was_found_and_No_Income_was_not_selected = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All_student_incomes_must_be_reported = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        An_income_is_missing_its_frequency = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Student_income_must_be_0_or_greater_for_a_foster_application = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Household_income_total_exceeded = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        No_household_members_on_the_application = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Foster_applications_cannot_have_household_members = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Special_eligibility_applications_cannot_have_household_members = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        A_blank_income_was_found_and_No_Income_was_not_selected_household = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All_household_member_incomes_must_be_reported = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        An_income_is_missing_its_frequency_household = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Benefit_application_household_member_count_must_be_0 = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Foster_or_special_circumstance_application_household_member_count_must_be_1 = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Invalid_household_member_count = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SSN_is_required = 27,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Invalid_SSN = 28,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Foster_special_circumstance_or_benefit_applications_cannot_have_an_SSN = 29,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Foster_special_circumstance_or_benefit_applications_cannot_have_No_SSN_selected = 30,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Guardian_print_name_is_missing_or_incomplete = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Signature_is_required = 33,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Signature_date_is_required = 34,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Address_state_is_invalid = 35,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Phone_number_is_invalid = 36,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Email_is_invalid = 37,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        User_flagged_application_for_hold = 38,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Birthdate_is_required = 39,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Grade_is_required = 40,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Student_number_is_required = 41,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Email_is_required = 42,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Additional_program_selection_is_required = 43,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Race_and_Ethnicity_selection_is_required = 44,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Additional_program_signer_is_required = 45,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Annual_reason_selection_is_required_student = 46,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Student_cannot_sign_an_application = 47,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Annual_reason_selection_is_required_household = 48,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Address_is_required = 49,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Phone_number_is_required = 50,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Application_has_foster_students = 51,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Additional_benefit_specified = 52,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Child_is_student_indication = 53,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Duplicate_student_benefit_number = 54,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Student_has_benefit_number = 55,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Invalid_student_benefit_number = 56,
        
        StudentMemberMustHaveIncomeValue = Benefit_type_required,
        
        StudentMustHaveStudentNumber = Not_all_students_have_student_numbers,
        
        StudentMustHaveSigner = Special_eligibility_applications_cannot_have_household_members,
        
        StudentMustHaveSignerAndFosterAndStudentInfoHasZeroMembers = Foster_applications_cannot_have_household_members,
        
        DuplicateStudentIDsNotAllowed = Duplicate_student_benefit_number,
        
        StudentMustHaveIncome = Application_has_foster_students,
        
        StudentBenefitNumberNotAllowed = Student_has_benefit_number,
        
        StudentBenefitNumberMustBeValid = Invalid_student_benefit_number,
        
        BenefitMustBeValidForMatchingID = Not_all_students_are_Direct_Cert,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransferredIsCreditValueMustBeFalse = 66,
        
        StudentMustBeMarkedAsStudent = Child_is_student_indication,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StudentWithoutAdultSignatureMessage = 68,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FosterWithoutAdultSignatureMessage = 69,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoValidationRequired = 70,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StudentStateMustBeNotEmpty = 71,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DoNotApplyMessage = 72,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotUsed_PhoneNumber1DidNotPassValidation = 73,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotUsed_PhoneNumber2DidNotPassValidation = 74,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PhoneNumber2DidNotPassValidation = 75,
        
        StudentMustReportIncomeMinorStudentsAdultRole = All_household_member_incomes_must_be_reported,
        
        PhoneNumber1DidNotPassValidation = Phone_number_is_invalid,
        
        EitherNonFirstNameRequiredStudentNotMinorAndAdultWithoutSignature = Phone_number_is_required,
        
        FieldMustMatchPattern = Additional_benefit_specified,
        
        MemberCountMustMatchIndividuals = Invalid_household_member_count,
        
        IncomeMustNotExceedLimit = Household_income_total_exceeded,
        
        MustBeSigned = Signature_is_required,
        
        SSNRequired = SSN_is_required,
        
        StudentSpecialCircumstancesMustHaveIncome = Application_is_marked_as_Special_Circumstance,
        
        StudentsMustHaveIncome = Address_is_required,
        
        StudentUnearnedIncomeStreetMustBeOfDesignatedState = Address_state_is_invalid,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StudentIncomeFrequencyWeekly = 87,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StudentIncomeFrequencyWeeklyMemberCountMustBeZero = 88,
        
        RequiredOnlineOnly = Email_is_invalid,
        
        EmailRequired = Email_is_required,
        
        RequiredOnlineOnly_AdultSigner = Guardian_print_name_is_missing_or_incomplete,
        
        StudentsMustHaveEmailIfAnyStudentHasEmail = Students_are_missing_from_the_household,
        
        StudentsCannotHaveEmailIfNoStudentsHasEmail = Multiple_household_ids_present_on_the_application,
        
        StudentMustHaveSSN = Students_are_in_different_Point_of_Sales,
        
        StudentMustHaveStudentInfoHasZeroMembers = No_household_members_on_the_application,
        
        StudentNoHouseholdIncomeFrequencyWeekly = Student_income_must_be_0_or_greater_for_a_foster_application,
        
        StudentMustHaveSSNIfAdultsAndAllOtherStudentsHaveSSN = Foster_special_circumstance_or_benefit_applications_cannot_have_an_SSN,
        
        StudentMustHaveSSNIfAdultsAndAnyOtherStudentHasSSN = Foster_special_circumstance_or_benefit_applications_cannot_have_No_SSN_selected,
        
        StudentMustHaveValue = Invalid_benefit_number,
        
        StudentShouldNotHaveValueIfFoster = Foster_or_special_circumstance_application_household_member_count_must_be_1,
        
        StudentShouldNotHaveValueIfIncomeIsReported = Benefit_application_household_member_count_must_be_0,
        
        StudentSocialSecurityNumberLengthMustBeFourIfAny = Invalid_SSN,
        
        SignatureDateMustBeNotEmpty = Signature_date_is_required,
        
        StudentMustHaveIncomeValue = A_blank_income_was_found_and_No_Income_was_not_selected,
        
        StudentMustHaveIncomeValueOrHasNoIncome = A_blank_income_was_found_and_No_Income_was_not_selected_household,
        
        StudentsMustHaveIncomeValue = All_student_incomes_must_be_reported,
        
        SSN = SSN_is_required,
        
        ConfirmedSSN = Invalid_SSN,
        
        HouseHoldMemberCount = Invalid_household_member_count,
        
        Signed = Signature_is_required,
        
        SignedDate = Signature_date_is_required,
        
        SignedFirstName = Guardian_print_name_is_missing_or_incomplete,
        
        IncomeExists = All_student_incomes_must_be_reported,
        
        IncomeAmountOutOfRange = Household_income_total_exceeded,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchByType", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    public enum SearchByType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ApplicationId = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BatchId = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StudentNumber = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LastName = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FirstName = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BirthDate = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        State = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SpecialCircumstance = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ScanDate = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExportDate = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ValidationDate = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BrokenRules = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ApplicationSource = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StudentsNoLongerDirectlyCertified = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StudentsNoLongerOnVerification = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StudentsNoLongerFree = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StudentsNoLongerReduced = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MiddleName = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserName = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Amount = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ApplicationDate = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ApprovalDate = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DissapprovalDate = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SLCApprovalDate = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IsApproved = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NumOfRows = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        JobReceivedDate = 33,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AreaName = 34,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Severities", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    public enum Severities : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mandatory = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Warning = 0,
        
        Error = Mandatory,
        
        Issue = Mandatory,
        
        Hold = Mandatory,
        
        High = Mandatory,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SortBy", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    public enum SortBy : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Asc = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Desc = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="States", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    public enum States : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Hold = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MissingId = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Export = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExportVerify = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Exported = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OnVerification = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DirectCert = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MealStatusFree = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deleted = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        POSUnconfirmed = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InTransmission = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MealStatusReduced = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DidNotApply = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NonStudent = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DirectCertReduced = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Incomplete = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotReported = 27,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FreeHomeless = 28,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FreeDcb = 29,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FreeMigrant = 30,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FreeRunaway = 31,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FreeMixed = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoActionHeadStart = 33,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoActionOverIncome = 34,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotInDatabase = 35,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FreeFoster = 36,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        New = 37,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Completed = 38,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BenefitApplication = 39,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BenefitCompleted = 40,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Admin_Entry = 41,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Validation_Entry = 42,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pending = 44,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HARDHOMELESS = 45,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VERIFYMATCHAPP = 46,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VERIFYMATCHCC = 47,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VERIFYMATCHREDUCE = 48,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Statuses", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    public enum Statuses : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Queued = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Running = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Complete = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deleted = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskTypes", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    public enum TaskTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SpecialCircumstances = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Benefit = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Students = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StudentIncome = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Household = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HouseholdIncome = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TotalMemberCount = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SSN = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrintName = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Signature = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Address = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Phone = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Email = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdditionalPrograms = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RaceEthnicIdentity = 15,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        General = 16,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        IDoNotWishToApply = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FollowUp = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RoleAssignment = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Validation = 20,
        
        TaskSCPaper = SpecialCircumstances,
        
        TaskBenefitsPaper = Benefit,
        
        HouseholdResolve = HouseholdIncome,
        
        HouseholdEdits = Household,
        
        CommunitySocialSecurityNumber = SSN,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HouseHoldMember = 26,
        
        Student = Students,
        
        HouseHoldMemberCount = TotalMemberCount,
        
        NotApplyTask = IDoNotWishToApply,
        
        SelfDeclaredRaceEthnicity = RaceEthnicIdentity,
        
        SignatureDate = Signature,
        
        SignatureLastName = PrintName,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Omr = 33,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ThresholdTypes", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Services")]
    public enum ThresholdTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Free = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Reduced = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Types", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    public enum Types : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StartDate = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EndDate = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MobileSupport = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        USDAURL = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DOEURL = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StyleName = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SMTPHost = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SMTPPort = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SMTPUsername = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SMTPPassword = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AutoResponderFromEmail = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AutoResponderFromName = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequireAdditionalProgramSelection = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WizardLockTime = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LastWizardUpdate = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotificationRecipients = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GeneralSigner = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllowPresigner = 18,
    }
}
