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
