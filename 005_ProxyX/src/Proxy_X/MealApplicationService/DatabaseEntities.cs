namespace Proxy_X.MealApplicationService {
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Values indicating where an application should be redirected.
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="Destinations", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Services")]
    public enum Destinations {
        /// <summary>
        /// Indicates no account should receive the application
        /// </summary>
        [EnumMemberAttribute()]
        None = 0,
        
        /// <summary>
        /// Indicates the application is being diverted to the hold queue.
        /// </summary>
        [EnumMemberAttribute()]
        Hold = 1,
        
        /// <summary>
        /// Indicates the application is being exported
        /// </summary>
        [EnumMemberAttribute()]
        Export = 2,
        
        /// <summary>
        /// Indicates the application doesn't apply 
        /// </summary>
        [EnumMemberAttribute()]
        DidNotApply = 3,
        
        [EnumMemberAttribute()]
        Null = 4,
        
        Save = DidNotApply,
        
        [EnumMemberAttribute()]
        DataEntry = 6,
        
        [EnumMemberAttribute()]
        Error = 7,
        
        [EnumMemberAttribute()]
        Comment = 8,
        
        Complete = Export,
        
        Agency = DidNotApply,
    }
    
    /// <summary>
    /// Boolean values used to describe 'true' to the export engine
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ExportBooleans", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Services")]
    public enum ExportBooleans {
        /// <summary>
        /// Indicates no value
        /// </summary>
        [EnumMemberAttribute()]
        None = 0,
        
        /// <summary>
        /// 0 = false; 1 = true
        /// </summary>
        [EnumMemberAttribute()]
        OneOrZero = 1,
        
        /// <summary>
        /// N = false; Y = true
        /// </summary>
        [EnumMemberAttribute()]
        YesOrNo = 2,
        
        /// <summary>
        /// F = false; T = true
        /// </summary>
        [EnumMemberAttribute()]
        TrueOrFalse = 3,
    }
    
    /// <summary>
    /// Known value types for translations that are not application fields
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ExportFactory.CustomValueTypes", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    public enum ExportFactoryCustomValueTypes {
        /// <summary>
        /// Indicates string value assumed
        /// </summary>
        [EnumMemberAttribute()]
        None = 0,
        
        /// <summary>
        /// Indicates the application id
        /// </summary>
        [EnumMemberAttribute()]
        ApplicationId = 1,
        
        /// <summary>
        /// Indicates value should be the batch id
        /// </summary>
        [EnumMemberAttribute()]
        BatchId = 2,
        
        /// <summary>
        /// Indicates a scan date
        /// </summary>
        [EnumMemberAttribute()]
        ScanDate = 3,
        
        /// <summary>
        /// Indicates a release date
        /// </summary>
        [EnumMemberAttribute()]
        ReleaseDate = 4,
        
        /// <summary>
        /// Indicates a validation date
        /// </summary>
        [EnumMemberAttribute()]
        ValidationDate = 5,
    }
    
    /// <summary>
    /// Types of fields that can be found in a meal application.  Used to lookup the application's field's value.  Represents a field's key name in the database.
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="FieldTypes", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    public enum FieldTypes {
        
        [EnumMemberAttribute()]
        Unknown = 0,
        
        [EnumMemberAttribute()]
        FirstName = 1,
        
        [EnumMemberAttribute()]
        LastName = 2,
        
        [EnumMemberAttribute()]
        BirthDate = 3,
        
        [EnumMemberAttribute()]
        Foster = 4,
        
        [EnumMemberAttribute()]
        BenefitNumber = 5,
        
        [EnumMemberAttribute()]
        BenefitSigner = 6,
        
        [EnumMemberAttribute()]
        SSN = 7,
        
        [EnumMemberAttribute()]
        NoSSN = 8,
        
        [EnumMemberAttribute()]
        SignerFirstName = 9,
        
        [EnumMemberAttribute()]
        SignerLastName = 10,
        
        [EnumMemberAttribute()]
        Signer = 11,
        
        [EnumMemberAttribute()]
        DateSigned = 12,
        
        [EnumMemberAttribute()]
        HouseholdMemberCount = 13,
        
        [EnumMemberAttribute()]
        Address1 = 14,
        
        [EnumMemberAttribute()]
        Address2 = 15,
        
        [EnumMemberAttribute()]
        City = 16,
        
        [EnumMemberAttribute()]
        State = 17,
        
        [EnumMemberAttribute()]
        Zip = 18,
        
        [EnumMemberAttribute()]
        Phone1 = 19,
        
        [EnumMemberAttribute()]
        Phone2 = 20,
        
        [EnumMemberAttribute()]
        Email = 21,
        
        [EnumMemberAttribute()]
        Homeless = 22,
        
        [EnumMemberAttribute()]
        Migrant = 23,
        
        [EnumMemberAttribute()]
        Runaway = 24,
        
        [EnumMemberAttribute()]
        Emancipated = 25,
        
        [EnumMemberAttribute()]
        Institutionalized = 26,
        
        [EnumMemberAttribute()]
        SpecialCircumstance6 = 27,
        
        [EnumMemberAttribute()]
        SpecialCircumstance7 = 28,
        
        [EnumMemberAttribute()]
        White = 29,
        
        [EnumMemberAttribute()]
        Asian = 30,
        
        [EnumMemberAttribute()]
        Black = 31,
        
        [EnumMemberAttribute()]
        Hispanic = 32,
        
        [EnumMemberAttribute()]
        Indian = 33,
        
        [EnumMemberAttribute()]
        Pacific = 34,
        
        [EnumMemberAttribute()]
        Other = 35,
        
        [EnumMemberAttribute()]
        Race8 = 36,
        
        [EnumMemberAttribute()]
        Race9 = 37,
        
        [EnumMemberAttribute()]
        DoNotShare = 38,
        
        [EnumMemberAttribute()]
        Share = 39,
        
        [EnumMemberAttribute()]
        AdditionalProgram3 = 40,
        
        [EnumMemberAttribute()]
        AdditionalProgram4 = 41,
        
        [EnumMemberAttribute()]
        AdditionalProgram5 = 42,
        
        [EnumMemberAttribute()]
        AdditionalProgram6 = 43,
        
        [EnumMemberAttribute()]
        AdditionalProgram7 = 44,
        
        [EnumMemberAttribute()]
        AdditionalProgram8 = 45,
        
        [EnumMemberAttribute()]
        AdditionalProgram9 = 46,
        
        [EnumMemberAttribute()]
        AdditionalProgram10 = 47,
        
        [EnumMemberAttribute()]
        AdditionalProgram11 = 48,
        
        [EnumMemberAttribute()]
        AdditionalProgram12 = 49,
        
        [EnumMemberAttribute()]
        AdditionalProgram13 = 50,
        
        [EnumMemberAttribute()]
        AdditionalProgram14 = 51,
        
        [EnumMemberAttribute()]
        AdditionalProgram15 = 52,
        
        [EnumMemberAttribute()]
        AdditionalProgram16 = 53,
        
        [EnumMemberAttribute()]
        AdditionalProgram17 = 54,
        
        [EnumMemberAttribute()]
        AdditionalProgram18 = 55,
        
        [EnumMemberAttribute()]
        BenefitType1 = 56,
        
        [EnumMemberAttribute()]
        BenefitType2 = 57,
        
        [EnumMemberAttribute()]
        BenefitType3 = 58,
        
        [EnumMemberAttribute()]
        BenefitType4 = 59,
        
        [EnumMemberAttribute()]
        BenefitType5 = 60,
        
        [EnumMemberAttribute()]
        Income1Dollars = 61,
        
        [EnumMemberAttribute()]
        Income1Cents = 62,
        
        [EnumMemberAttribute()]
        Income1Frequency = 63,
        
        [EnumMemberAttribute()]
        Income2Dollars = 64,
        
        [EnumMemberAttribute()]
        Income2Cents = 65,
        
        [EnumMemberAttribute()]
        Income2Frequency = 66,
        
        [EnumMemberAttribute()]
        Income3Dollars = 67,
        
        [EnumMemberAttribute()]
        Income3Cents = 68,
        
        [EnumMemberAttribute()]
        Income3Frequency = 69,
        
        [EnumMemberAttribute()]
        Income4Dollars = 70,
        
        [EnumMemberAttribute()]
        Income4Cents = 71,
        
        [EnumMemberAttribute()]
        Income4Frequency = 72,
        
        [EnumMemberAttribute()]
        NoIncome = 73,
        
        [EnumMemberAttribute()]
        Ethnicity1 = 74,
        
        [EnumMemberAttribute()]
        Ethnicity2 = 75,
        
        [EnumMemberAttribute()]
        PFD = 77,
        
        [EnumMemberAttribute()]
        StudentNumber = 78,
        
        [EnumMemberAttribute()]
        Grade = 79,
        
        [EnumMemberAttribute()]
        SchoolID = 80,
        
        [EnumMemberAttribute()]
        IndividualHomeless = 81,
        
        [EnumMemberAttribute()]
        IndividualMigrant = 82,
        
        [EnumMemberAttribute()]
        IndividualRunaway = 83,
        
        [EnumMemberAttribute()]
        IndividualHeadStart = 84,
        
        [EnumMemberAttribute()]
        AdditionalProgramSigner = 85,
        
        [EnumMemberAttribute()]
        AnnualFrequencyReason1 = 86,
        
        [EnumMemberAttribute()]
        AnnualFrequencyReason2 = 87,
        
        [EnumMemberAttribute()]
        AnnualFrequencyReason3 = 88,
        
        [EnumMemberAttribute()]
        AnnualFrequencyReason4 = 89,
        
        [EnumMemberAttribute()]
        AnnualFrequencyReason5 = 90,
        
        [EnumMemberAttribute()]
        ApplicationStudentIncomeDollars = 91,
        
        [EnumMemberAttribute()]
        ApplicationStudentIncomeCents = 92,
        
        [EnumMemberAttribute()]
        ApplicationStudentIncomeFrequency = 93,
        
        [EnumMemberAttribute()]
        IDoNotWishToApply = 94,
        
        [EnumMemberAttribute()]
        BenefitNumber2 = 95,
        
        [EnumMemberAttribute()]
        IsStudent = 96,
        
        [EnumMemberAttribute()]
        IsNotStudent = 97,
        
        [EnumMemberAttribute()]
        StudentBenefit = 98,
        
        [EnumMemberAttribute()]
        StudentMiddleName = 99,
        
        FosterChild = Emancipated,
        
        Waiver = Institutionalized,
        
        HeadStart = SpecialCircumstance6,
        
        Veteran = SpecialCircumstance7,
        
        BenefitSNAP = BenefitType1,
        
        BenefitTANF = BenefitType2,
        
        BenefitFDPIR = BenefitType3,
        
        BenefitMedicaid = BenefitType4,
        
        BenefitCDMedicaid = BenefitType5,
        
        ApplicationZeroIncome = ApplicationStudentIncomeDollars,
        
        StudentIncomeDollars = Income1Dollars,
        
        StudentIncome2Dollars = Income2Dollars,
        
        StudentIncome3Dollars = Income3Dollars,
        
        StudentIncome4Dollars = Income4Dollars,
        
        StudentIncomeCents = Income1Cents,
        
        StudentZeroIncome = NoIncome,
        
        ApplicationFrequency = ApplicationStudentIncomeFrequency,
        
        StudentIncomeFrequency = Income1Frequency,
        
        StudentFirstName = FirstName,
        
        StudentLastName = LastName,
        
        StudentMiddleInitial = StudentMiddleName,
        
        StudentGrade = Grade,
        
        StudentSchoolID = SchoolID,
        
        StudentBirthdate = BirthDate,
        
        StudentFoster = Foster,
        
        StudentHomeless = IndividualHomeless,
        
        StudentMigrant = IndividualMigrant,
        
        StudentRunaway = IndividualRunaway,
        
        StudentHeadStart = IndividualHeadStart,
        
        StudentIsStudentYes = IsStudent,
        
        StudentIsStudentNo = IsNotStudent,
        
        StudentStudentNumber = StudentNumber,
        
        ApplicationCents = ApplicationStudentIncomeCents,
        
        Race1 = White,
        
        Race2 = Asian,
        
        Race3 = Black,
        
        Race4 = Hispanic,
        
        Race5 = Indian,
        
        Race6 = Pacific,
        
        Race7 = Other,
        
        AdditionalProgram1 = DoNotShare,
        
        AdditionalProgram2 = Share,
        
        AdditionalProgram19 = AdditionalProgramSigner,
        
        EthnicityHispanicOrLatino = Ethnicity1,
        
        EthnicityNotHispanicOrLatino = Ethnicity2,
        
        HHMembers = HouseholdMemberCount,
        
        NoApply = IDoNotWishToApply,
        
        SignerTextAllCaps = Signer,
        
        [EnumMemberAttribute()]
        HomeAddressIsNoFixedAddress = 148,
        
        HomeAddressStreet = Address1,
        
        HomeAddressCity = City,
        
        HomeAddressState = State,
        
        HomeAddressZip = Zip,
        
        ContactHomePhone = Phone1,
        
        ContactWorkPhone = Phone2,
        
        ContactEmail = Email,
        
        [EnumMemberAttribute()]
        ApplicationFoster = 156,
        
        [EnumMemberAttribute()]
        ApplicationDeceased = 157,
        
        [EnumMemberAttribute()]
        ApplicationStudentStatus = 158,
        
        [EnumMemberAttribute()]
        HouseholdMemberVeryLowFoodSecurityStatus = 159,
        
        [EnumMemberAttribute()]
        HouseholdMemberCannotReadPrintHeader = 160,
        
        [EnumMemberAttribute()]
        HouseholdMemberCaretaker = 161,
        
        [EnumMemberAttribute()]
        HouseholdMemberChildCareExpense = 162,
        
        [EnumMemberAttribute()]
        HouseholdMemberChild = 163,
        
        [EnumMemberAttribute()]
        HouseholdMemberCitizen = 164,
        
        [EnumMemberAttribute()]
        HouseholdMemberCaptured = 165,
        
        [EnumMemberAttribute()]
        HouseholdMemberCounseled = 166,
        
        [EnumMemberAttribute()]
        HouseholdMemberDeleted = 167,
        
        [EnumMemberAttribute()]
        HouseholdMemberDeclaredDead = 168,
        
        [EnumMemberAttribute()]
        HouseholdMemberDeceased = 169,
        
        [EnumMemberAttribute()]
        HouseholdMemberDisabled = 170,
        
        [EnumMemberAttribute()]
        HouseholdMemberDisasterExpense = 171,
        
        [EnumMemberAttribute()]
        HouseholdMemberDisability = 172,
        
        [EnumMemberAttribute()]
        HouseholdMemberFleeing = 173,
        
        [EnumMemberAttribute()]
        HouseholdMemberFosterPublicAssistance = 174,
        
        [EnumMemberAttribute()]
        HouseholdMemberFosterIncome = 175,
        
        [EnumMemberAttribute()]
        HouseholdMemberFoster = 176,
        
        [EnumMemberAttribute()]
        HouseholdMemberFugitive = 177,
        
        [EnumMemberAttribute()]
        HouseholdMemberHead = 178,
        
        [EnumMemberAttribute()]
        HouseholdMemberHomeless = 179,
        
        [EnumMemberAttribute()]
        HouseholdMemberHouseDebt = 180,
        
        [EnumMemberAttribute()]
        HouseholdMemberMedicalExpense = 181,
        
        [EnumMemberAttribute()]
        HouseholdMemberMigrant = 182,
        
        [EnumMemberAttribute()]
        HouseholdMemberMigrantCannotReadPrint = 183,
        
        [EnumMemberAttribute()]
        HouseholdMemberNewlyArrived = 184,
        
        [EnumMemberAttribute()]
        HouseholdMemberPermanentlyDisabled = 185,
        
        [EnumMemberAttribute()]
        HouseholdMemberPregnant = 186,
        
        [EnumMemberAttribute()]
        HouseholdMemberPrefersNonMigrantContact = 187,
        
        [EnumMemberAttribute()]
        HouseholdMemberRefugee = 188,
        
        [EnumMemberAttribute()]
        HouseholdMemberRefusedTANF = 189,
        
        [EnumMemberAttribute()]
        HouseholdMemberReleasedFromPrison = 190,
        
        [EnumMemberAttribute()]
        HouseholdMemberRelocated = 191,
        
        [EnumMemberAttribute()]
        HouseholdMemberRecipient = 192,
        
        [EnumMemberAttribute()]
        HouseholdMemberRespondent = 193,
        
        [EnumMemberAttribute()]
        HouseholdMemberRetirementIncome = 194,
        
        [EnumMemberAttribute()]
        HouseholdMemberSchoolLocatedInFamilyHome = 195,
        
        [EnumMemberAttribute()]
        HouseholdMemberSoleCustodian = 196,
        
        [EnumMemberAttribute()]
        HouseholdMemberStudentStatus = 197,
        
        [EnumMemberAttribute()]
        HouseholdMemberSupportingDocumentsReceived = 198,
        
        [EnumMemberAttribute()]
        HouseholdMemberSurvivingRelativeDeceased = 199,
        
        [EnumMemberAttribute()]
        HouseholdMemberUnborn = 200,
        
        [EnumMemberAttribute()]
        HouseholdMemberUSCitizenUnverified = 201,
        
        [EnumMemberAttribute()]
        HouseholdMemberWorking = 202,
        
        [EnumMemberAttribute()]
        HouseholdMemberUMAEligible = 203,
        
        [EnumMemberAttribute()]
        HouseholdMemberUnder19Migrant = 204,
        
        [EnumMemberAttribute()]
        HouseholdMemberSentAgreementRequest = 205,
        
        [EnumMemberAttribute()]
        HouseholdMemberMigrantSplitPayment = 206,
        
        [EnumMemberAttribute()]
        ApplicationValidated = 207,
        
        PrintFirstName = FirstName,
        
        PrintLastName = LastName,
        
        RadioButton = AdditionalProgram17,
        
        Number = Income1Dollars,
        
        NumberCents = Income1Cents,
        
        Textbox = Income2Dollars,
        
        FormulaEditor = Income3Dollars,
        
        IncomeCalculator = Income4Dollars,
        
        DidNotApply = IDoNotWishToApply,
        
        IncomeHousehold = ApplicationStudentIncomeDollars,
        
        IncomeStudent = ApplicationStudentIncomeCents,
        
        IncomeKnown = ApplicationStudentIncomeFrequency,
        
        BenefitReason = BenefitNumber2,
        
        BenefitGoverningUnit = BenefitSigner,
        
        HasNoSSN = NoSSN,
        
        IsSigned = Signer,
        
        HouseholdSize = HouseholdMemberCount,
        
        SigneeAddress1 = Address1,
        
        SigneeAddress2 = Address2,
        
        SigneeCity = City,
        
        SigneeState = State,
        
        SigneeZip = Zip,
        
        SigneePhone1 = Phone1,
        
        SigneePhone2 = Phone2,
        
        SigneeEmail = Email,
        
        [EnumMemberAttribute()]
        Name = 233,
        
        [EnumMemberAttribute()]
        Address = 234,
        
        BenefitExpiration = BenefitType3,
        
        BenefitFrequency = BenefitType4,
        
        BenefitType = BenefitType5,
        
        MailingAddressCity = City,
        
        [EnumMemberAttribute()]
        PrimaryContactHome = 239,
        
        [EnumMemberAttribute()]
        StreetAddressSameAsCheckbox = 240,
        
        EthnicityName = Ethnicity1,
        
        [EnumMemberAttribute()]
        ApplicationConfirmationNumber = 242,
        
        IsHispanic = Ethnicity2,
        
        [EnumMemberAttribute()]
        PrimaryContactWork = 244,
        
        [EnumMemberAttribute()]
        PrimaryContactCell = 245,
        
        [EnumMemberAttribute()]
        StreetAddressLine1 = 246,
        
        [EnumMemberAttribute()]
        StreetAddressLine2 = 247,
        
        RaceName = White,
        
        RaceName1 = Asian,
        
        RaceName2 = Black,
        
        RaceName3 = Hispanic,
        
        RaceName4 = Indian,
        
        RaceName5 = Pacific,
        
        RaceName6 = Other,
        
        RaceName7 = Race8,
        
        RaceName8 = Race9,
        
        SignatureSignerName = Signer,
        
        SignatureSignedDate = DateSigned,
        
        HomelessFocusRunaway = Homeless,
        
        HomelessMigrant = Migrant,
        
        HomelessRunaway = Runaway,
        
        StudentPreappLunchStatus = Emancipated,
        
        StudentSchoolLunchStatusOverride = Institutionalized,
        
        GuardianGoverness = SpecialCircumstance6,
        
        GuardianLegal = SpecialCircumstance7,
        
        [EnumMemberAttribute()]
        ApplicationNote = 266,
        
        MailingAddressState = State,
        
        MailingAddressZip = Zip,
        
        [EnumMemberAttribute()]
        StudentCount = 269,
        
        [EnumMemberAttribute()]
        HWFApplicationDate = 270,
        
        [EnumMemberAttribute()]
        HWFApplicationDateCertified = 271,
        
        [EnumMemberAttribute()]
        HWFApplicationDateNoAction = 272,
        
        [EnumMemberAttribute()]
        ReceivedService = 273,
        
        [EnumMemberAttribute()]
        ReceivedServiceLocation = 274,
        
        [EnumMemberAttribute()]
        IsActive = 275,
        
        [EnumMemberAttribute()]
        IsCertificationComplete = 276,
        
        [EnumMemberAttribute()]
        IsEligible = 277,
        
        [EnumMemberAttribute()]
        IsPreageApplication = 278,
        
        [EnumMemberAttribute()]
        IsTitleIPreSchool = 279,
        
        [EnumMemberAttribute()]
        NSLPNameInfo = 280,
        
        [EnumMemberAttribute()]
        IsVerificationComplete = 281,
        
        [EnumMemberAttribute()]
        IsVoided = 282,
        
        [EnumMemberAttribute()]
        IsVoidedReviewed = 283,
        
        [EnumMemberAttribute()]
        DependentCount = 284,
        
        [EnumMemberAttribute()]
        ReviewFlag = 285,
        
        [EnumMemberAttribute()]
        ReviewOption = 286,
        
        [EnumMemberAttribute()]
        ReapplicationStatus = 287,
        
        MailingAddressLine1 = Address1,
        
        MailingAddressLine2 = Address2,
        
        [EnumMemberAttribute()]
        ApplicationDateReceived = 290,
        
        [EnumMemberAttribute()]
        HoseholdContactEmail = 291,
        
        [EnumMemberAttribute()]
        DeclinedToList = 292,
        
        [EnumMemberAttribute()]
        PrimaryContactEmail = 293,
        
        BenefitAmount = BenefitType1,
        
        BenefitCaseNumber = BenefitType2,
        
        HouseholdMemberGrossFrequency2 = Income2Frequency,
        
        HouseholdMemberGrossFrequency3 = Income3Frequency,
        
        HouseholdMemberGrossFrequency4 = Income4Frequency,
        
        HouseholdMemberGrossFrequency1 = Income1Frequency,
        
        HouseholdMemberGross1 = Income1Dollars,
        
        HouseholdMemberIncomePer1 = Income1Cents,
        
        HouseholdMemberGross2 = Income2Dollars,
        
        HouseholdMemberIncomePer2 = Income2Cents,
        
        HouseholdMemberGross3 = Income3Dollars,
        
        HouseholdMemberIncomePer3 = Income3Cents,
        
        StudentRaceEthnicitySelectionDecline = AnnualFrequencyReason1,
        
        StudentRaceEthnicitySelectionHomeless = AnnualFrequencyReason2,
        
        StudentRaceEthnicitySelectionUnknown = AnnualFrequencyReason3,
        
        StudentRaceEthnicitySelectionUserSelected = AnnualFrequencyReason4,
        
        StudentRaceEthnicitySelectionUserWrote = AnnualFrequencyReason5,
        
        HouseholdMemberGross4 = Income4Dollars,
        
        HouseholdMemberIncomePer4 = Income4Cents,
        
        [EnumMemberAttribute()]
        HouseholdMemberSSN = 313,
        
        [EnumMemberAttribute()]
        IsHouseholdMemberApprovedLunch = 314,
        
        [EnumMemberAttribute()]
        HouseholdMemberName = 315,
        
        StudentOverrideStatus = IsStudent,
        
        StudentRaceEthnicitySelectedBy = IsNotStudent,
        
        [EnumMemberAttribute()]
        StudentRaceEthnicityReason = 318,
        
        StudentName = FirstName,
        
        GradeID = Grade,
        
        [EnumMemberAttribute()]
        StudentLocalID = 322,
        
        [EnumMemberAttribute()]
        StudentStateID = 323,
        
        StudentCurrentlyInFosterCare = Foster,
        
        StudentCurrentlyInHeadStart = IndividualHeadStart,
        
        [EnumMemberAttribute()]
        StudentCurrentlyInNslpSchool = 326,
        
        [EnumMemberAttribute()]
        StudentAllowedSpecialEd = 327,
        
        Application_Student_Income_Group = ApplicationStudentIncomeDollars,
        
        [EnumMemberAttribute()]
        Application_Use_SA_Physical = 329,
        
        Student_Student_Indicator = IsStudent,
        
        Application_Accepted_Ethnicity_Hispanic_or_Latino = Ethnicity1,
        
        Application_Accepted_Ethnicity_NOT_Hispanic_or_Latino = Ethnicity2,
        
        Member_First_Name = FirstName,
        
        Member_Last_Name = LastName,
        
        Applicant_YearlyWages = Income1Dollars,
        
        Household_YearlyWages = Income2Dollars,
        
        Applicant_OtherIncome = Income3Dollars,
        
        Household_OtherIncome = Income4Dollars,
        
        EstimatedIncomeHeader = ApplicationStudentIncomeDollars,
        
        Applicant_YearlyWagesCents = Income1Cents,
        
        Household_YearlyWagesCents = Income2Cents,
        
        Applicant_OtherIncomeCents = Income3Cents,
        
        Household_OtherIncomeCents = Income4Cents,
        
        EstimatedIncomeCents = ApplicationStudentIncomeCents,
        
        Applicant_YearlyWagesFrequency = Income1Frequency,
        
        Household_YearlyWagesFrequency = Income2Frequency,
        
        Applicant_OtherIncomeFrequency = Income3Frequency,
        
        Household_OtherIncomeFrequency = Income4Frequency,
        
        EstimatedIncomeFrequency = ApplicationStudentIncomeFrequency,
        
        ChildIsFosterTrue = Foster,
        
        BenefitsCaseNumber = BenefitNumber,
        
        BenefitsSigner = BenefitSigner,
        
        BenefitsSSN = SSN,
        
        BenefitsNoSSN = NoSSN,
        
        [EnumMemberAttribute()]
        IncomeEarnings1FirstName = 355,
        
        [EnumMemberAttribute()]
        IncomeEarnings1LastName = 356,
        
        [EnumMemberAttribute()]
        IncomeEarnings1MI = 357,
        
        [EnumMemberAttribute()]
        IncomeEarnings1Amount = 358,
        
        [EnumMemberAttribute()]
        IncomeEarnings2FirstName = 359,
        
        [EnumMemberAttribute()]
        IncomeEarnings2LastName = 360,
        
        [EnumMemberAttribute()]
        IncomeEarnings2MI = 361,
        
        [EnumMemberAttribute()]
        IncomeEarnings2Amount = 362,
        
        [EnumMemberAttribute()]
        IncomeEarnings3FirstName = 363,
        
        [EnumMemberAttribute()]
        IncomeEarnings3LastName = 364,
        
        [EnumMemberAttribute()]
        IncomeEarnings3MI = 365,
        
        [EnumMemberAttribute()]
        IncomeEarnings3Amount = 366,
        
        [EnumMemberAttribute()]
        IncomeEarnings4FirstName = 367,
        
        [EnumMemberAttribute()]
        IncomeEarnings4LastName = 368,
        
        [EnumMemberAttribute()]
        IncomeEarnings4MI = 369,
        
        [EnumMemberAttribute()]
        IncomeEarnings4Amount = 370,
        
        IncomeOther1DollarAmount = Income1Dollars,
        
        IncomeOther1CentsAmount = Income1Cents,
        
        IncomeOther1Frequency = Income1Frequency,
        
        IncomeOther2DollarAmount = Income2Dollars,
        
        IncomeOther2CentsAmount = Income2Cents,
        
        IncomeOther2Frequency = Income2Frequency,
        
        IncomeOther3DollarAmount = Income3Dollars,
        
        IncomeOther3CentsAmount = Income3Cents,
        
        IncomeOther3Frequency = Income3Frequency,
        
        IncomeOther4DollarAmount = Income4Dollars,
        
        IncomeOther4CentsAmount = Income4Cents,
        
        IncomeOther4Frequency = Income4Frequency,
        
        IncomeNone = NoIncome,
        
        [EnumMemberAttribute()]
        IncomeGrandTotal = 384,
        
        [EnumMemberAttribute()]
        IncomeTotalBenefitHouseHoldSize = 385,
        
        ChildStudentNumber = StudentNumber,
        
        ChildGrade = Grade,
        
        ChildSchoolID = SchoolID,
        
        ChildIsHomelessTrue = IndividualHomeless,
        
        ChildIsMigrantTrue = IndividualMigrant,
        
        ChildIsRunawayTrue = IndividualRunaway,
        
        ChildIsHeadStartTrue = IndividualHeadStart,
        
        ChildFirstName = FirstName,
        
        ChildLastName = LastName,
        
        ChildDateOfBirth = BirthDate,
        
        TotalHouseholdMembers = HouseholdMemberCount,
        
        AdultSignerLastOrFullName = Signer,
        
        StudentBenefitNumber = StudentBenefit,
        
        [EnumMemberAttribute()]
        StudentTransferedIsCreditValue = 399,
        
        StudentUnearnedIncomeNotReportPhoneNumber1 = Phone1,
        
        StudentUnearnedIncomeNotReportPhoneNumber2 = Phone2,
        
        CaseNumber = BenefitNumber2,
        
        StudentCircumstancesHasHSoldFrequency = Income1Frequency,
        
        [EnumMemberAttribute()]
        TotalIncome = 404,
        
        StudentSocialSecurityNumber = SSN,
        
        StudentDoNotHaveSocialSecurityNumber = NoSSN,
        
        StudentUnearnedIncomeStreet = Address1,
        
        StudentUnearnedIncomeCity = City,
        
        StudentUnearnedIncomeState = State,
        
        StudentUnearnedIncomeZip = Zip,
        
        AdultSignerFirstName = SignerFirstName,
        
        AdultSignerLastName = SignerLastName,
        
        StudentHasNoIncome = NoIncome,
        
        CheckBenefitNumber = BenefitNumber,
        
        CheckBenefitNumber2 = BenefitNumber2,
        
        CheckBenefitStateAgency = BenefitSigner,
        
        HhReceives = Homeless,
        
        HhReceives2 = Migrant,
        
        HhReceives3 = Runaway,
        
        SharedHouseholdBenefits = Institutionalized,
        
        SharedHouseholdBenefits2 = SpecialCircumstance6,
        
        WithHousholdBenefits = SpecialCircumstance7,
        
        HouseholdBenefitMail = BenefitType1,
        
        HouseholdBenefitMail2 = BenefitType2,
        
        HouseholdBenefitMail3 = BenefitType3,
        
        HouseholdBenefitMail4 = BenefitType4,
        
        HouseholdBenefitMail5 = BenefitType5,
        
        IncomeDollarStart1 = Income1Dollars,
        
        IncomeDollarStart2 = Income2Dollars,
        
        IncomeDollarStart3 = Income3Dollars,
        
        IncomeDollarStart4 = Income4Dollars,
        
        StudentFirstDollarAmount = Income1Dollars,
        
        StudentSecondDollarAmount = Income2Dollars,
        
        StudentThirdDollarAmount = Income3Dollars,
        
        StudentFourthDollarAmount = Income4Dollars,
        
        StudentNoIncome = NoIncome,
        
        StudentFosterChild = Foster,
        
        StudentHomelessChild = IndividualHomeless,
        
        StudentMigrantChild = IndividualMigrant,
        
        StudentRunawayChild = IndividualRunaway,
        
        StudentHeadStartChild = IndividualHeadStart,
        
        IsStudentCheckbox = IsStudent,
        
        [EnumMemberAttribute()]
        FreeReducedFreeFull = 443,
        
        [EnumMemberAttribute()]
        FreeReducedPriceMeals = 444,
        
        [EnumMemberAttribute()]
        FreeReducedForAfterSchoolSnack = 445,
        
        [EnumMemberAttribute()]
        FreeReducedForChildCare = 446,
        
        DropDown = DoNotShare,
        
        DropDownFormat = Share,
        
        DropDownMethod = AdditionalProgram3,
        
        DropDownFormatMethod = AdditionalProgram4,
        
        DropDownList = AdditionalProgram5,
        
        DropDownDatabase = AdditionalProgram6,
        
        DropDownTable = AdditionalProgram7,
        
        DropDownWebServiceMethod = AdditionalProgram8,
        
        List = AdditionalProgram9,
        
        ListFormat = AdditionalProgram10,
        
        ListMethod = AdditionalProgram11,
        
        ListFormatMethod = AdditionalProgram12,
        
        ListList = AdditionalProgram13,
        
        ListDatabase = AdditionalProgram14,
        
        ListTable = AdditionalProgram15,
        
        ListWebServiceMethod = AdditionalProgram16,
        
        CheckBox = AdditionalProgram18,
        
        MultipleCheckBox = AdditionalProgramSigner,
        
        TotalHouseholdSize = HouseholdMemberCount,
        
        Default = IDoNotWishToApply,
        
        AttestationOption4 = PFD,
        
        RaceAmericanIndianAlaskaNative = Indian,
        
        RaceAmericanIndianAlaskaNativeOtherText = Hispanic,
        
        RaceAsian = Asian,
        
        RaceAsianOtherText = Other,
        
        RaceBlackAfricanAmerican = Black,
        
        RaceBlackAfricanAmericanOtherText = Race8,
        
        RaceNativeHawaiianPacificIslander = Pacific,
        
        RaceNativeHawaiianPacificIslanderOtherText = Race9,
        
        RaceWhite = White,
        
        Ethnicity = Ethnicity1,
        
        EthnicityOtherText = Ethnicity2,
        
        SignatureDate = DateSigned,
        
        Signed = Signer,
        
        SignatureFirstName = SignerFirstName,
        
        SignatureLastName = SignerLastName,
        
        StudentEarned = ApplicationStudentIncomeDollars,
        
        StudentUnearned = ApplicationStudentIncomeCents,
        
        StudentNetSelfEmployment = ApplicationStudentIncomeFrequency,
        
        [EnumMemberAttribute()]
        KindergartenIsMarkingApplicationAsStudent = 486,
    }
    
    /// <summary>
    /// Known frequency requests.  All applications should be translated to this frequency.  Currently deals with income only.
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="FrequencyTypes", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    public enum FrequencyTypes {
        
        [EnumMemberAttribute()]
        Weekly = 1,
        
        [EnumMemberAttribute()]
        EveryOtherWeek = 2,
        
        [EnumMemberAttribute()]
        Monthly = 3,
        
        [EnumMemberAttribute()]
        TwiceAMonth = 4,
        
        [EnumMemberAttribute()]
        Annually = 5,
        
        [EnumMemberAttribute()]
        None = 6,
        
        Annual = Annually,
        
        TwicePerMonth = TwiceAMonth,
        
        Yearly = Annually,
        
        EveryTwoWeeks = EveryOtherWeek,
        
        TwiceMonthly = TwiceAMonth,
        
        Unknown = None,
        
        Anually = Annually,
        
        OnDemand = None,
    }
    
    /// <summary>
    /// All the languages we support for meal applications
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="Languages", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Classes")]
    public enum Languages {
        
        [EnumMemberAttribute()]
        English = 1,
        
        [EnumMemberAttribute()]
        Spanish = 2,
        
        [EnumMemberAttribute()]
        Portuguese = 3,
        
        [EnumMemberAttribute()]
        Creole = 4,
        
        [EnumMemberAttribute()]
        Russian = 5,
        
        [EnumMemberAttribute()]
        Chinese = 6,
        
        [EnumMemberAttribute()]
        Hmong = 7,
        
        [EnumMemberAttribute()]
        Somali = 8,
        
        [EnumMemberAttribute()]
        Yupik = 9,
        
        [EnumMemberAttribute()]
        Tagalog = 10,
        
        [EnumMemberAttribute()]
        Samoan = 11,
        
        [EnumMemberAttribute()]
        Vietnamese = 12,
        
        [EnumMemberAttribute()]
        Korean = 13,
        
        [EnumMemberAttribute()]
        Cambodian = 14,
        
        [EnumMemberAttribute()]
        Chin = 15,
    }
}
