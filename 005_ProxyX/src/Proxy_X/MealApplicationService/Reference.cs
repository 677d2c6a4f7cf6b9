#pragma warning disable 1591

namespace Proxy_X.MealApplicationService {
    /// <summary>
    /// Represents admin functions.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="AdminFunctions", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Class" +
        "es")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum AdminFunctions {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ApplicationManagement = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserManagement = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FormDesign = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TaskManagement = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Administrative = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExportManagement = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Eligibility = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ControlPanel = 8,
        
        Unknown = None,
    }
    
    /// <summary>
    /// Indiciates the source of the application, paper or online.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ApplicationSourceType", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Class" +
        "es")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum ApplicationSourceType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Paper = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Online = 1,
    }
    
    /// <summary>
    /// Indiciates the source of the application, paper or online.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="AuditApplicationSourceType", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Class" +
        "es")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum AuditApplicationSourceType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Paper = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Online = 1,
    }
    
    /// <summary>
    /// Indicates how search criterion should be tied together with the preceding
    /// search criteria.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="AuditConjunctionType", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Class" +
        "es")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum AuditConjunctionType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        And = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Or = 1,
    }
    
    /// <summary>
    /// Defines operator types used in querying.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="AuditOperatorType", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Class" +
        "es")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum AuditOperatorType {
        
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
    
    /// <summary>
    /// Defines possible searches for getting application results.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="AuditSearchByType", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Class" +
        "es")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum AuditSearchByType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ApplicationId = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BatchId = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StudentNumber = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SchoolID = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LastName = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FirstName = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BirthDate = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MealStatus = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DirectCert = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Verification = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Grade = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ScanDate = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ValidationDate = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Validator = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExportDate = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ApplicationState = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LoginId = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LoginIdComplete = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MiddleName = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OperatorID = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OperatorIDComplete = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserName = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdminActionDate = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdministratorApprovedDate = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ApplicationDate = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ApprovalDate = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdministratorApproved = 26,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AuthorApproved = 27,
    }
    
    /// <summary>
    /// Indicates how search criterion should be tied together with the preceding
    /// search criteria.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ConjunctionType", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Class" +
        "es")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum ConjunctionType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        And = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Or = 1,
    }
}

#pragma warning restore 1591
