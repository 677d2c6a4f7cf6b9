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
        
        [EnumMemberAttribute()]
        Save = 5,
        
        [EnumMemberAttribute()]
        DataEntry = 6,
        
        [EnumMemberAttribute()]
        Error = 7,
        
        [EnumMemberAttribute()]
        Comment = 8,
        
        [EnumMemberAttribute()]
        Complete = 9,
        
        [EnumMemberAttribute()]
        Agency = 10,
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
        
        [EnumMemberAttribute()]
        FosterChild = 100,
        
        [EnumMemberAttribute()]
        Waiver = 101,
        
        [EnumMemberAttribute()]
        HeadStart = 102,
        
        [EnumMemberAttribute()]
        Veteran = 103,
        
        [EnumMemberAttribute()]
        BenefitSNAP = 104,
        
        [EnumMemberAttribute()]
        BenefitTANF = 105,
        
        [EnumMemberAttribute()]
        BenefitFDPIR = 106,
        
        [EnumMemberAttribute()]
        BenefitMedicaid = 107,
        
        [EnumMemberAttribute()]
        BenefitCDMedicaid = 108,
        
        [EnumMemberAttribute()]
        ApplicationZeroIncome = 109,
        
        [EnumMemberAttribute()]
        StudentIncomeDollars = 110,
        
        [EnumMemberAttribute()]
        StudentIncome2Dollars = 111,
        
        [EnumMemberAttribute()]
        StudentIncome3Dollars = 112,
        
        [EnumMemberAttribute()]
        StudentIncome4Dollars = 113,
        
        [EnumMemberAttribute()]
        StudentIncomeCents = 114,
        
        [EnumMemberAttribute()]
        StudentZeroIncome = 115,
        
        [EnumMemberAttribute()]
        ApplicationFrequency = 116,
        
        [EnumMemberAttribute()]
        StudentIncomeFrequency = 117,
        
        [EnumMemberAttribute()]
        StudentFirstName = 118,
        
        [EnumMemberAttribute()]
        StudentLastName = 119,
        
        [EnumMemberAttribute()]
        StudentMiddleInitial = 120,
        
        [EnumMemberAttribute()]
        StudentGrade = 121,
        
        [EnumMemberAttribute()]
        StudentSchoolID = 122,
        
        [EnumMemberAttribute()]
        StudentBirthdate = 123,
        
        [EnumMemberAttribute()]
        StudentFoster = 124,
        
        [EnumMemberAttribute()]
        StudentHomeless = 125,
        
        [EnumMemberAttribute()]
        StudentMigrant = 126,
        
        [EnumMemberAttribute()]
        StudentRunaway = 127,
        
        [EnumMemberAttribute()]
        StudentHeadStart = 128,
        
        [EnumMemberAttribute()]
        StudentIsStudentYes = 129,
        
        [EnumMemberAttribute()]
        StudentIsStudentNo = 130,
        
        [EnumMemberAttribute()]
        StudentStudentNumber = 131,
        
        [EnumMemberAttribute()]
        ApplicationCents = 132,
        
        [EnumMemberAttribute()]
        Race1 = 133,
        
        [EnumMemberAttribute()]
        Race2 = 134,
        
        [EnumMemberAttribute()]
        Race3 = 135,
        
        [EnumMemberAttribute()]
        Race4 = 136,
        
        [EnumMemberAttribute()]
        Race5 = 137,
        
        [EnumMemberAttribute()]
        Race6 = 138,
        
        [EnumMemberAttribute()]
        Race7 = 139,
        
        [EnumMemberAttribute()]
        AdditionalProgram1 = 140,
        
        [EnumMemberAttribute()]
        AdditionalProgram2 = 141,
        
        [EnumMemberAttribute()]
        AdditionalProgram19 = 142,
        
        [EnumMemberAttribute()]
        EthnicityHispanicOrLatino = 143,
        
        [EnumMemberAttribute()]
        EthnicityNotHispanicOrLatino = 144,
        
        [EnumMemberAttribute()]
        HHMembers = 145,
        
        [EnumMemberAttribute()]
        NoApply = 146,
        
        [EnumMemberAttribute()]
        SignerTextAllCaps = 147,
        
        [EnumMemberAttribute()]
        HomeAddressIsNoFixedAddress = 148,
        
        [EnumMemberAttribute()]
        HomeAddressStreet = 149,
        
        [EnumMemberAttribute()]
        HomeAddressCity = 150,
        
        [EnumMemberAttribute()]
        HomeAddressState = 151,
        
        [EnumMemberAttribute()]
        HomeAddressZip = 152,
        
        [EnumMemberAttribute()]
        ContactHomePhone = 153,
        
        [EnumMemberAttribute()]
        ContactWorkPhone = 154,
        
        [EnumMemberAttribute()]
        ContactEmail = 155,
        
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
        
        [EnumMemberAttribute()]
        PrintFirstName = 208,
        
        [EnumMemberAttribute()]
        PrintLastName = 209,
        
        [EnumMemberAttribute()]
        RadioButton = 210,
        
        [EnumMemberAttribute()]
        Number = 211,
        
        [EnumMemberAttribute()]
        NumberCents = 212,
        
        [EnumMemberAttribute()]
        Textbox = 213,
        
        [EnumMemberAttribute()]
        FormulaEditor = 214,
        
        [EnumMemberAttribute()]
        IncomeCalculator = 215,
        
        [EnumMemberAttribute()]
        DidNotApply = 216,
        
        [EnumMemberAttribute()]
        IncomeHousehold = 217,
        
        [EnumMemberAttribute()]
        IncomeStudent = 218,
        
        [EnumMemberAttribute()]
        IncomeKnown = 219,
        
        [EnumMemberAttribute()]
        BenefitReason = 220,
        
        [EnumMemberAttribute()]
        BenefitGoverningUnit = 221,
        
        [EnumMemberAttribute()]
        HasNoSSN = 222,
        
        [EnumMemberAttribute()]
        IsSigned = 223,
        
        [EnumMemberAttribute()]
        HouseholdSize = 224,
        
        [EnumMemberAttribute()]
        SigneeAddress1 = 225,
        
        [EnumMemberAttribute()]
        SigneeAddress2 = 226,
        
        [EnumMemberAttribute()]
        SigneeCity = 227,
        
        [EnumMemberAttribute()]
        SigneeState = 228,
        
        [EnumMemberAttribute()]
        SigneeZip = 229,
        
        [EnumMemberAttribute()]
        SigneePhone1 = 230,
        
        [EnumMemberAttribute()]
        SigneePhone2 = 231,
        
        [EnumMemberAttribute()]
        SigneeEmail = 232,
        
        [EnumMemberAttribute()]
        Name = 233,
        
        [EnumMemberAttribute()]
        Address = 234,
        
        [EnumMemberAttribute()]
        BenefitExpiration = 235,
        
        [EnumMemberAttribute()]
        BenefitFrequency = 236,
        
        [EnumMemberAttribute()]
        BenefitType = 237,
        
        [EnumMemberAttribute()]
        MailingAddressCity = 238,
        
        [EnumMemberAttribute()]
        PrimaryContactHome = 239,
        
        [EnumMemberAttribute()]
        StreetAddressSameAsCheckbox = 240,
        
        [EnumMemberAttribute()]
        EthnicityName = 241,
        
        [EnumMemberAttribute()]
        ApplicationConfirmationNumber = 242,
        
        [EnumMemberAttribute()]
        IsHispanic = 243,
        
        [EnumMemberAttribute()]
        PrimaryContactWork = 244,
        
        [EnumMemberAttribute()]
        PrimaryContactCell = 245,
        
        [EnumMemberAttribute()]
        StreetAddressLine1 = 246,
        
        [EnumMemberAttribute()]
        StreetAddressLine2 = 247,
        
        [EnumMemberAttribute()]
        RaceName = 248,
        
        [EnumMemberAttribute()]
        RaceName1 = 249,
        
        [EnumMemberAttribute()]
        RaceName2 = 250,
        
        [EnumMemberAttribute()]
        RaceName3 = 251,
        
        [EnumMemberAttribute()]
        RaceName4 = 252,
        
        [EnumMemberAttribute()]
        RaceName5 = 253,
        
        [EnumMemberAttribute()]
        RaceName6 = 254,
        
        [EnumMemberAttribute()]
        RaceName7 = 255,
        
        [EnumMemberAttribute()]
        RaceName8 = 256,
        
        [EnumMemberAttribute()]
        SignatureSignerName = 257,
        
        [EnumMemberAttribute()]
        SignatureSignedDate = 258,
        
        [EnumMemberAttribute()]
        HomelessFocusRunaway = 259,
        
        [EnumMemberAttribute()]
        HomelessMigrant = 260,
        
        [EnumMemberAttribute()]
        HomelessRunaway = 261,
        
        [EnumMemberAttribute()]
        StudentPreappLunchStatus = 262,
        
        [EnumMemberAttribute()]
        StudentSchoolLunchStatusOverride = 263,
        
        [EnumMemberAttribute()]
        GuardianGoverness = 264,
        
        [EnumMemberAttribute()]
        GuardianLegal = 265,
        
        [EnumMemberAttribute()]
        ApplicationNote = 266,
        
        [EnumMemberAttribute()]
        MailingAddressState = 267,
        
        [EnumMemberAttribute()]
        MailingAddressZip = 268,
        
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
        
        [EnumMemberAttribute()]
        MailingAddressLine1 = 288,
        
        [EnumMemberAttribute()]
        MailingAddressLine2 = 289,
        
        [EnumMemberAttribute()]
        ApplicationDateReceived = 290,
        
        [EnumMemberAttribute()]
        HoseholdContactEmail = 291,
        
        [EnumMemberAttribute()]
        DeclinedToList = 292,
        
        [EnumMemberAttribute()]
        PrimaryContactEmail = 293,
        
        [EnumMemberAttribute()]
        BenefitAmount = 294,
        
        [EnumMemberAttribute()]
        BenefitCaseNumber = 295,
        
        [EnumMemberAttribute()]
        HouseholdMemberGrossFrequency2 = 296,
        
        [EnumMemberAttribute()]
        HouseholdMemberGrossFrequency3 = 297,
        
        [EnumMemberAttribute()]
        HouseholdMemberGrossFrequency4 = 298,
        
        [EnumMemberAttribute()]
        HouseholdMemberGrossFrequency1 = 299,
        
        [EnumMemberAttribute()]
        HouseholdMemberGross1 = 300,
        
        [EnumMemberAttribute()]
        HouseholdMemberIncomePer1 = 301,
        
        [EnumMemberAttribute()]
        HouseholdMemberGross2 = 302,
        
        [EnumMemberAttribute()]
        HouseholdMemberIncomePer2 = 303,
        
        [EnumMemberAttribute()]
        HouseholdMemberGross3 = 304,
        
        [EnumMemberAttribute()]
        HouseholdMemberIncomePer3 = 305,
        
        [EnumMemberAttribute()]
        StudentRaceEthnicitySelectionDecline = 306,
        
        [EnumMemberAttribute()]
        StudentRaceEthnicitySelectionHomeless = 307,
        
        [EnumMemberAttribute()]
        StudentRaceEthnicitySelectionUnknown = 308,
        
        [EnumMemberAttribute()]
        StudentRaceEthnicitySelectionUserSelected = 309,
        
        [EnumMemberAttribute()]
        StudentRaceEthnicitySelectionUserWrote = 310,
        
        [EnumMemberAttribute()]
        HouseholdMemberGross4 = 311,
        
        [EnumMemberAttribute()]
        HouseholdMemberIncomePer4 = 312,
        
        [EnumMemberAttribute()]
        HouseholdMemberSSN = 313,
        
        [EnumMemberAttribute()]
        IsHouseholdMemberApprovedLunch = 314,
        
        [EnumMemberAttribute()]
        HouseholdMemberName = 315,
        
        [EnumMemberAttribute()]
        StudentOverrideStatus = 316,
        
        [EnumMemberAttribute()]
        StudentRaceEthnicitySelectedBy = 317,
        
        [EnumMemberAttribute()]
        StudentRaceEthnicityReason = 318,
        
        [EnumMemberAttribute()]
        StudentName = 319,
        
        [EnumMemberAttribute()]
        GradeID = 320,
        
        [EnumMemberAttribute()]
        StudentLocalID = 322,
        
        [EnumMemberAttribute()]
        StudentStateID = 323,
        
        [EnumMemberAttribute()]
        StudentCurrentlyInFosterCare = 324,
        
        [EnumMemberAttribute()]
        StudentCurrentlyInHeadStart = 325,
        
        [EnumMemberAttribute()]
        StudentCurrentlyInNslpSchool = 326,
        
        [EnumMemberAttribute()]
        StudentAllowedSpecialEd = 327,
        
        [EnumMemberAttribute()]
        Application_Student_Income_Group = 328,
        
        [EnumMemberAttribute()]
        Application_Use_SA_Physical = 329,
        
        [EnumMemberAttribute()]
        Student_Student_Indicator = 330,
        
        [EnumMemberAttribute()]
        Application_Accepted_Ethnicity_Hispanic_or_Latino = 331,
        
        [EnumMemberAttribute()]
        Application_Accepted_Ethnicity_NOT_Hispanic_or_Latino = 332,
        
        [EnumMemberAttribute()]
        Member_First_Name = 333,
        
        [EnumMemberAttribute()]
        Member_Last_Name = 334,
        
        [EnumMemberAttribute()]
        Applicant_YearlyWages = 335,
        
        [EnumMemberAttribute()]
        Household_YearlyWages = 336,
        
        [EnumMemberAttribute()]
        Applicant_OtherIncome = 337,
        
        [EnumMemberAttribute()]
        Household_OtherIncome = 338,
        
        [EnumMemberAttribute()]
        EstimatedIncomeHeader = 339,
        
        [EnumMemberAttribute()]
        Applicant_YearlyWagesCents = 340,
        
        [EnumMemberAttribute()]
        Household_YearlyWagesCents = 341,
        
        [EnumMemberAttribute()]
        Applicant_OtherIncomeCents = 342,
        
        [EnumMemberAttribute()]
        Household_OtherIncomeCents = 343,
        
        [EnumMemberAttribute()]
        EstimatedIncomeCents = 344,
        
        [EnumMemberAttribute()]
        Applicant_YearlyWagesFrequency = 345,
        
        [EnumMemberAttribute()]
        Household_YearlyWagesFrequency = 346,
        
        [EnumMemberAttribute()]
        Applicant_OtherIncomeFrequency = 347,
        
        [EnumMemberAttribute()]
        Household_OtherIncomeFrequency = 348,
        
        [EnumMemberAttribute()]
        EstimatedIncomeFrequency = 349,
        
        [EnumMemberAttribute()]
        ChildIsFosterTrue = 350,
        
        [EnumMemberAttribute()]
        BenefitsCaseNumber = 351,
        
        [EnumMemberAttribute()]
        BenefitsSigner = 352,
        
        [EnumMemberAttribute()]
        BenefitsSSN = 353,
        
        [EnumMemberAttribute()]
        BenefitsNoSSN = 354,
        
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
        
        [EnumMemberAttribute()]
        IncomeOther1DollarAmount = 371,
        
        [EnumMemberAttribute()]
        IncomeOther1CentsAmount = 372,
        
        [EnumMemberAttribute()]
        IncomeOther1Frequency = 373,
        
        [EnumMemberAttribute()]
        IncomeOther2DollarAmount = 374,
        
        [EnumMemberAttribute()]
        IncomeOther2CentsAmount = 375,
        
        [EnumMemberAttribute()]
        IncomeOther2Frequency = 376,
        
        [EnumMemberAttribute()]
        IncomeOther3DollarAmount = 377,
        
        [EnumMemberAttribute()]
        IncomeOther3CentsAmount = 378,
        
        [EnumMemberAttribute()]
        IncomeOther3Frequency = 379,
        
        [EnumMemberAttribute()]
        IncomeOther4DollarAmount = 380,
        
        [EnumMemberAttribute()]
        IncomeOther4CentsAmount = 381,
        
        [EnumMemberAttribute()]
        IncomeOther4Frequency = 382,
        
        [EnumMemberAttribute()]
        IncomeNone = 383,
        
        [EnumMemberAttribute()]
        IncomeGrandTotal = 384,
        
        [EnumMemberAttribute()]
        IncomeTotalBenefitHouseHoldSize = 385,
        
        [EnumMemberAttribute()]
        ChildStudentNumber = 386,
        
        [EnumMemberAttribute()]
        ChildGrade = 387,
        
        [EnumMemberAttribute()]
        ChildSchoolID = 388,
        
        [EnumMemberAttribute()]
        ChildIsHomelessTrue = 389,
        
        [EnumMemberAttribute()]
        ChildIsMigrantTrue = 390,
        
        [EnumMemberAttribute()]
        ChildIsRunawayTrue = 391,
        
        [EnumMemberAttribute()]
        ChildIsHeadStartTrue = 392,
        
        [EnumMemberAttribute()]
        ChildFirstName = 393,
        
        [EnumMemberAttribute()]
        ChildLastName = 394,
        
        [EnumMemberAttribute()]
        ChildDateOfBirth = 395,
        
        [EnumMemberAttribute()]
        TotalHouseholdMembers = 396,
        
        [EnumMemberAttribute()]
        AdultSignerLastOrFullName = 397,
        
        [EnumMemberAttribute()]
        StudentBenefitNumber = 398,
        
        [EnumMemberAttribute()]
        StudentTransferedIsCreditValue = 399,
        
        [EnumMemberAttribute()]
        StudentUnearnedIncomeNotReportPhoneNumber1 = 400,
        
        [EnumMemberAttribute()]
        StudentUnearnedIncomeNotReportPhoneNumber2 = 401,
        
        [EnumMemberAttribute()]
        CaseNumber = 402,
        
        [EnumMemberAttribute()]
        StudentCircumstancesHasHSoldFrequency = 403,
        
        [EnumMemberAttribute()]
        TotalIncome = 404,
        
        [EnumMemberAttribute()]
        StudentSocialSecurityNumber = 405,
        
        [EnumMemberAttribute()]
        StudentDoNotHaveSocialSecurityNumber = 406,
        
        [EnumMemberAttribute()]
        StudentUnearnedIncomeStreet = 407,
        
        [EnumMemberAttribute()]
        StudentUnearnedIncomeCity = 408,
        
        [EnumMemberAttribute()]
        StudentUnearnedIncomeState = 409,
        
        [EnumMemberAttribute()]
        StudentUnearnedIncomeZip = 410,
        
        [EnumMemberAttribute()]
        AdultSignerFirstName = 411,
        
        [EnumMemberAttribute()]
        AdultSignerLastName = 412,
        
        [EnumMemberAttribute()]
        StudentHasNoIncome = 413,
        
        [EnumMemberAttribute()]
        CheckBenefitNumber = 414,
        
        [EnumMemberAttribute()]
        CheckBenefitNumber2 = 415,
        
        [EnumMemberAttribute()]
        CheckBenefitStateAgency = 416,
        
        [EnumMemberAttribute()]
        HhReceives = 417,
        
        [EnumMemberAttribute()]
        HhReceives2 = 418,
        
        [EnumMemberAttribute()]
        HhReceives3 = 419,
        
        [EnumMemberAttribute()]
        SharedHouseholdBenefits = 420,
        
        [EnumMemberAttribute()]
        SharedHouseholdBenefits2 = 421,
        
        [EnumMemberAttribute()]
        WithHousholdBenefits = 422,
        
        [EnumMemberAttribute()]
        HouseholdBenefitMail = 423,
        
        [EnumMemberAttribute()]
        HouseholdBenefitMail2 = 424,
        
        [EnumMemberAttribute()]
        HouseholdBenefitMail3 = 425,
        
        [EnumMemberAttribute()]
        HouseholdBenefitMail4 = 426,
        
        [EnumMemberAttribute()]
        HouseholdBenefitMail5 = 427,
        
        [EnumMemberAttribute()]
        IncomeDollarStart1 = 428,
        
        [EnumMemberAttribute()]
        IncomeDollarStart2 = 429,
        
        [EnumMemberAttribute()]
        IncomeDollarStart3 = 430,
        
        [EnumMemberAttribute()]
        IncomeDollarStart4 = 431,
        
        [EnumMemberAttribute()]
        StudentFirstDollarAmount = 432,
        
        [EnumMemberAttribute()]
        StudentSecondDollarAmount = 433,
        
        [EnumMemberAttribute()]
        StudentThirdDollarAmount = 434,
        
        [EnumMemberAttribute()]
        StudentFourthDollarAmount = 435,
        
        [EnumMemberAttribute()]
        StudentNoIncome = 436,
        
        [EnumMemberAttribute()]
        StudentFosterChild = 437,
        
        [EnumMemberAttribute()]
        StudentHomelessChild = 438,
        
        [EnumMemberAttribute()]
        StudentMigrantChild = 439,
        
        [EnumMemberAttribute()]
        StudentRunawayChild = 440,
        
        [EnumMemberAttribute()]
        StudentHeadStartChild = 441,
        
        [EnumMemberAttribute()]
        IsStudentCheckbox = 442,
        
        [EnumMemberAttribute()]
        FreeReducedFreeFull = 443,
        
        [EnumMemberAttribute()]
        FreeReducedPriceMeals = 444,
        
        [EnumMemberAttribute()]
        FreeReducedForAfterSchoolSnack = 445,
        
        [EnumMemberAttribute()]
        FreeReducedForChildCare = 446,
        
        [EnumMemberAttribute()]
        DropDown = 447,
        
        [EnumMemberAttribute()]
        DropDownFormat = 448,
        
        [EnumMemberAttribute()]
        DropDownMethod = 449,
        
        [EnumMemberAttribute()]
        DropDownFormatMethod = 450,
        
        [EnumMemberAttribute()]
        DropDownList = 451,
        
        [EnumMemberAttribute()]
        DropDownDatabase = 452,
        
        [EnumMemberAttribute()]
        DropDownTable = 453,
        
        [EnumMemberAttribute()]
        DropDownWebServiceMethod = 454,
        
        [EnumMemberAttribute()]
        List = 455,
        
        [EnumMemberAttribute()]
        ListFormat = 456,
        
        [EnumMemberAttribute()]
        ListMethod = 457,
        
        [EnumMemberAttribute()]
        ListFormatMethod = 458,
        
        [EnumMemberAttribute()]
        ListList = 459,
        
        [EnumMemberAttribute()]
        ListDatabase = 460,
        
        [EnumMemberAttribute()]
        ListTable = 461,
        
        [EnumMemberAttribute()]
        ListWebServiceMethod = 462,
        
        [EnumMemberAttribute()]
        CheckBox = 463,
        
        [EnumMemberAttribute()]
        MultipleCheckBox = 464,
        
        [EnumMemberAttribute()]
        TotalHouseholdSize = 465,
        
        [EnumMemberAttribute()]
        Default = 466,
        
        [EnumMemberAttribute()]
        AttestationOption4 = 467,
        
        [EnumMemberAttribute()]
        RaceAmericanIndianAlaskaNative = 468,
        
        [EnumMemberAttribute()]
        RaceAmericanIndianAlaskaNativeOtherText = 469,
        
        [EnumMemberAttribute()]
        RaceAsian = 470,
        
        [EnumMemberAttribute()]
        RaceAsianOtherText = 471,
        
        [EnumMemberAttribute()]
        RaceBlackAfricanAmerican = 472,
        
        [EnumMemberAttribute()]
        RaceBlackAfricanAmericanOtherText = 473,
        
        [EnumMemberAttribute()]
        RaceNativeHawaiianPacificIslander = 474,
        
        [EnumMemberAttribute()]
        RaceNativeHawaiianPacificIslanderOtherText = 475,
        
        [EnumMemberAttribute()]
        RaceWhite = 476,
        
        [EnumMemberAttribute()]
        Ethnicity = 477,
        
        [EnumMemberAttribute()]
        EthnicityOtherText = 478,
        
        [EnumMemberAttribute()]
        SignatureDate = 479,
        
        [EnumMemberAttribute()]
        Signed = 480,
        
        [EnumMemberAttribute()]
        SignatureFirstName = 481,
        
        [EnumMemberAttribute()]
        SignatureLastName = 482,
        
        [EnumMemberAttribute()]
        StudentEarned = 483,
        
        [EnumMemberAttribute()]
        StudentUnearned = 484,
        
        [EnumMemberAttribute()]
        StudentNetSelfEmployment = 485,
        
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
        
        [EnumMemberAttribute()]
        Annual = 7,
        
        [EnumMemberAttribute()]
        TwicePerMonth = 8,
        
        [EnumMemberAttribute()]
        Yearly = 9,
        
        [EnumMemberAttribute()]
        EveryTwoWeeks = 10,
        
        [EnumMemberAttribute()]
        TwiceMonthly = 11,
        
        [EnumMemberAttribute()]
        Unknown = 12,
        
        [EnumMemberAttribute()]
        Anually = 13,
        
        [EnumMemberAttribute()]
        OnDemand = 14,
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
