/*
 * Declares the client-side WCF service contract for the meal application service. Each operation
 * appears three times: as a blocking method, and as a Begin/End pair that carries the same Action
 * and ReplyAction. Both forms therefore send the same request message and differ only in how the
 * caller waits. A client such as MealApplicationServiceClient builds its channel from this
 * interface. Each call serializes its arguments, in declared order and under their parameter
 * names, into a request tagged with the Action string; the reply is matched by ReplyAction and
 * deserialized into the declared return type. Most operations take username and password as their
 * first two arguments, so credentials travel with each call rather than with any session state
 * held here.
 */
namespace Proxy_X.MealApplicationService {
    
    
    /// <summary>
    /// ConfigurationName is the key ClientBase uses to find the endpoint entry whose contract
    /// attribute matches it in configuration. Renaming the interface therefore leaves endpoint
    /// lookup intact, but changing this string does not. Namespace sets the XML namespace of every
    /// operation's wrapper elements and must equal the one the service expects, or requests will
    /// not match its operations.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="MealApplications", ConfigurationName="MealApplicationService.MealApplicationService")]
    public interface MealApplicationService {
        
        /// <summary>
        /// Keys and values of the returned dictionary are both string collections.
        /// ObservableCollection does not override Equals, so keys compare by reference and a newly
        /// built collection never finds an entry. Callers read this result by enumerating its
        /// key/value pairs rather than by indexing. A fault from the service surfaces as an
        /// exception, not as an empty dictionary.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetStudentNames", ReplyAction="MealApplications/MealApplicationService/GetStudentNamesResponse")]
        System.Collections.Generic.Dictionary<System.Collections.ObjectModel.ObservableCollection<string>, System.Collections.ObjectModel.ObservableCollection<string>> GetStudentNames(string username, string password);
        
        /// <summary>
        /// AsyncPattern=true marks this as the start half of the GetStudentNames operation, and WCF
        /// pairs it with EndGetStudentNames by name. Its Action must stay identical to the blocking
        /// form's, because both describe one wire operation. The callback runs when the reply
        /// arrives, usually on a thread other than the caller's.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetStudentNames", ReplyAction="MealApplications/MealApplicationService/GetStudentNamesResponse")]
        System.IAsyncResult BeginGetStudentNames(string username, string password, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Must be given the IAsyncResult returned by BeginGetStudentNames. It yields the same
        /// dictionary the blocking call would, and rethrows any fault or communication error that
        /// happened while the call was in flight. It carries no OperationContract attribute because
        /// WCF locates it through the Begin method's name.
        /// </summary>
        System.Collections.Generic.Dictionary<System.Collections.ObjectModel.ObservableCollection<string>, System.Collections.ObjectModel.ObservableCollection<string>> EndGetStudentNames(System.IAsyncResult result);
        
        /// <summary>
        /// Although it returns void, this operation is request-reply: IsOneWay is not set and a
        /// ReplyAction is given. The caller therefore still waits for an empty reply and still sees
        /// service faults as exceptions.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/UnlockApplication", ReplyAction="MealApplications/MealApplicationService/UnlockApplicationResponse")]
        void UnlockApplication(string username, string password, int applicationID);
        
        /// <summary>
        /// Only applicationID distinguishes one unlock request from another. A caller with several
        /// in flight can put the id in asyncState, which comes back on the IAsyncResult, to tell
        /// which one completed.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/UnlockApplication", ReplyAction="MealApplications/MealApplicationService/UnlockApplicationResponse")]
        System.IAsyncResult BeginUnlockApplication(string username, string password, int applicationID, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns nothing, but must still be called once for each Begin call, because this is
        /// where a fault from the service is thrown. If it is skipped, that failure is never
        /// observed.
        /// </summary>
        void EndUnlockApplication(System.IAsyncResult result);
        
        /// <summary>
        /// applicationID is an int here while userID is a string, so a caller holding a numeric
        /// user id must format it as text first. The reply is empty, so success is signalled only
        /// by the absence of an exception.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/UpdateLock", ReplyAction="MealApplications/MealApplicationService/UpdateLockResponse")]
        void UpdateLock(string username, string password, int applicationID, string userID);
        
        /// <summary>
        /// The arguments after userID are plumbing for the asynchronous call only. callback and
        /// asyncState stay on the client and are not part of the request message.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/UpdateLock", ReplyAction="MealApplications/MealApplicationService/UpdateLockResponse")]
        System.IAsyncResult BeginUpdateLock(string username, string password, int applicationID, string userID, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Passing an IAsyncResult from another Begin method, or passing the same one twice,
        /// throws, because each result belongs to exactly one pending call.
        /// </summary>
        void EndUpdateLock(System.IAsyncResult result);
        
        /// <summary>
        /// Returns StudentLookupRecord objects deserialized from the reply. The collection is a new
        /// local object on each call, so editing it changes nothing on the service unless it is
        /// sent back through another operation.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetLookup", ReplyAction="MealApplications/MealApplicationService/GetLookupResponse")]
        System.Collections.ObjectModel.ObservableCollection<StudentLookupRecord> GetLookup(string username, string password);
        
        /// <summary>
        /// Returns as soon as the request is under way, not when the records arrive. The records
        /// are reachable only through EndGetLookup.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetLookup", ReplyAction="MealApplications/MealApplicationService/GetLookupResponse")]
        System.IAsyncResult BeginGetLookup(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<StudentLookupRecord> EndGetLookup(System.IAsyncResult result);
        
        /// <summary>
        /// Same parameters and return type as GetLookup; only the Action differs. The two are
        /// therefore told apart on the wire solely by that string, and swapping the strings would
        /// call the other operation without any compile-time error.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetFilteredLookup", ReplyAction="MealApplications/MealApplicationService/GetFilteredLookupResponse")]
        System.Collections.ObjectModel.ObservableCollection<StudentLookupRecord> GetFilteredLookup(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetFilteredLookup", ReplyAction="MealApplications/MealApplicationService/GetFilteredLookupResponse")]
        System.IAsyncResult BeginGetFilteredLookup(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<StudentLookupRecord> EndGetFilteredLookup(System.IAsyncResult result);
        
        /// <summary>
        /// Sends a list of student numbers together with one address and one zip string. The list
        /// is serialized element by element, so a large list gives a proportionally large request,
        /// bounded by the binding's message size limits.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetAddressInfoForStudents", ReplyAction="MealApplications/MealApplicationService/GetAddressInfoForStudentsResponse")]
        System.Collections.ObjectModel.ObservableCollection<AddressInfo> GetAddressInfoForStudents(string username, string password, System.Collections.ObjectModel.ObservableCollection<string> studentNumbers, string address, string zip);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetAddressInfoForStudents", ReplyAction="MealApplications/MealApplicationService/GetAddressInfoForStudentsResponse")]
        System.IAsyncResult BeginGetAddressInfoForStudents(string username, string password, System.Collections.ObjectModel.ObservableCollection<string> studentNumbers, string address, string zip, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The result is a flat collection of AddressInfo, not a dictionary keyed by student
        /// number. Pairing results with the numbers that were sent depends on what each AddressInfo
        /// contains.
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<AddressInfo> EndGetAddressInfoForStudents(System.IAsyncResult result);

        /// <summary>
        /// GetAllTasks, GetAllOnlineTasks, GetEnabledTasks and GetEnabledPaperOnlyTasks share one
        /// shape: credentials in, a Task collection out. Only their Action strings differ.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetAllTasks", ReplyAction="MealApplications/MealApplicationService/GetAllTasksResponse")]
        System.Collections.ObjectModel.ObservableCollection<Task> GetAllTasks(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetAllTasks", ReplyAction="MealApplications/MealApplicationService/GetAllTasksResponse")]
        System.IAsyncResult BeginGetAllTasks(string username, string password, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Gives the same collection the blocking GetAllTasks would, built when the reply is read
        /// inside this call.
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<Task> EndGetAllTasks(System.IAsyncResult result);
        
        /// <summary>
        /// Signature identical to GetAllTasks; only the Action string below selects this operation
        /// on the service.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetAllOnlineTasks", ReplyAction="MealApplications/MealApplicationService/GetAllOnlineTasksResponse")]
        System.Collections.ObjectModel.ObservableCollection<Task> GetAllOnlineTasks(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetAllOnlineTasks", ReplyAction="MealApplications/MealApplicationService/GetAllOnlineTasksResponse")]
        System.IAsyncResult BeginGetAllOnlineTasks(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<Task> EndGetAllOnlineTasks(System.IAsyncResult result);
        
        /// <summary>
        /// Signature identical to GetAllTasks; the Action string is the sole difference, so it must
        /// match the service exactly.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetEnabledTasks", ReplyAction="MealApplications/MealApplicationService/GetEnabledTasksResponse")]
        System.Collections.ObjectModel.ObservableCollection<Task> GetEnabledTasks(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetEnabledTasks", ReplyAction="MealApplications/MealApplicationService/GetEnabledTasksResponse")]
        System.IAsyncResult BeginGetEnabledTasks(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<Task> EndGetEnabledTasks(System.IAsyncResult result);
        
        /// <summary>
        /// A fourth operation with the GetAllTasks shape. The returned Task objects are the same
        /// element type SaveAllTasks accepts.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetEnabledPaperOnlyTasks", ReplyAction="MealApplications/MealApplicationService/GetEnabledPaperOnlyTasksResponse")]
        System.Collections.ObjectModel.ObservableCollection<Task> GetEnabledPaperOnlyTasks(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetEnabledPaperOnlyTasks", ReplyAction="MealApplications/MealApplicationService/GetEnabledPaperOnlyTasksResponse")]
        System.IAsyncResult BeginGetEnabledPaperOnlyTasks(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<Task> EndGetEnabledPaperOnlyTasks(System.IAsyncResult result);
        
        /// <summary>
        /// applicationID is a string here, while UnlockApplication, UpdateLock and
        /// GetApplicationByID take it as an int, so a caller holding a number must convert it
        /// first. The reply is a single ApplicationUpload rather than a collection.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetImagesForApplication", ReplyAction="MealApplications/MealApplicationService/GetImagesForApplicationResponse")]
        Proxy_X.MealApplicationService.ApplicationUpload GetImagesForApplication(string username, string password, string applicationID);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetImagesForApplication", ReplyAction="MealApplications/MealApplicationService/GetImagesForApplicationResponse")]
        System.IAsyncResult BeginGetImagesForApplication(string username, string password, string applicationID, System.AsyncCallback callback, object asyncState);
        
        Proxy_X.MealApplicationService.ApplicationUpload EndGetImagesForApplication(System.IAsyncResult result);
        
        /// <summary>
        /// Sends the whole task collection in one request and receives a bool. false is a value the
        /// service chose to return; transport or service failures arrive as exceptions and never as
        /// false.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/SaveAllTasks", ReplyAction="MealApplications/MealApplicationService/SaveAllTasksResponse")]
        bool SaveAllTasks(string username, string password, System.Collections.ObjectModel.ObservableCollection<Task> tasks);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/SaveAllTasks", ReplyAction="MealApplications/MealApplicationService/SaveAllTasksResponse")]
        System.IAsyncResult BeginSaveAllTasks(string username, string password, System.Collections.ObjectModel.ObservableCollection<Task> tasks, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the same bool the blocking SaveAllTasks would, or throws the fault raised while
        /// the call was pending.
        /// </summary>
        bool EndSaveAllTasks(System.IAsyncResult result);
        
        /// <summary>
        /// Returns RuleValidationValues, the same element type SaveRuleValidationValues takes, so a
        /// caller can read the collection, edit items and send it back.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetAllRuleValidationValues", ReplyAction="MealApplications/MealApplicationService/GetAllRuleValidationValuesResponse")]
        System.Collections.ObjectModel.ObservableCollection<RuleValidationValues> GetAllRuleValidationValues(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetAllRuleValidationValues", ReplyAction="MealApplications/MealApplicationService/GetAllRuleValidationValuesResponse")]
        System.IAsyncResult BeginGetAllRuleValidationValues(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RuleValidationValues> EndGetAllRuleValidationValues(System.IAsyncResult result);
        
        /// <summary>
        /// Sends only the credentials and receives an empty reply. The caller learns only whether
        /// the call finished without a fault.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/SyncUsers", ReplyAction="MealApplications/MealApplicationService/SyncUsersResponse")]
        void SyncUsers(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/SyncUsers", ReplyAction="MealApplications/MealApplicationService/SyncUsersResponse")]
        System.IAsyncResult BeginSyncUsers(string username, string password, System.AsyncCallback callback, object asyncState);
        
        void EndSyncUsers(System.IAsyncResult result);
        
        /// <summary>
        /// The rules travel as one string, the same type GetPasswordRules returns, so a value read
        /// there can be sent back unchanged. The bool reply carries the service's answer.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/UpdatePasswordRules", ReplyAction="MealApplications/MealApplicationService/UpdatePasswordRulesResponse")]
        bool UpdatePasswordRules(string username, string password, string rules);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/UpdatePasswordRules", ReplyAction="MealApplications/MealApplicationService/UpdatePasswordRulesResponse")]
        System.IAsyncResult BeginUpdatePasswordRules(string username, string password, string rules, System.AsyncCallback callback, object asyncState);
        
        bool EndUpdatePasswordRules(System.IAsyncResult result);
        
        /// <summary>
        /// Takes no arguments at all, not even credentials. The request body is only the empty
        /// wrapper element, and nothing the caller supplies can affect the bool that comes back.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/TryUpdate", ReplyAction="MealApplications/MealApplicationService/TryUpdateResponse")]
        bool TryUpdate();
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/TryUpdate", ReplyAction="MealApplications/MealApplicationService/TryUpdateResponse")]
        System.IAsyncResult BeginTryUpdate(System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// With no inputs to track, asyncState is the only way for a callback to tell one TryUpdate
        /// call from another.
        /// </summary>
        bool EndTryUpdate(System.IAsyncResult result);
        
        /// <summary>
        /// Returns Setting objects. The same element type is the first collection SaveSettings
        /// takes, where it is paired with a States collection and a timestamp.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetAllSettings", ReplyAction="MealApplications/MealApplicationService/GetAllSettingsResponse")]
        System.Collections.ObjectModel.ObservableCollection<Setting> GetAllSettings(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetAllSettings", ReplyAction="MealApplications/MealApplicationService/GetAllSettingsResponse")]
        System.IAsyncResult BeginGetAllSettings(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<Setting> EndGetAllSettings(System.IAsyncResult result);
        
        /// <summary>
        /// Users come back as a collection, but SaveUser accepts one User per call, so saving
        /// several edited users takes one request each.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetAllUsers", ReplyAction="MealApplications/MealApplicationService/GetAllUsersResponse")]
        System.Collections.ObjectModel.ObservableCollection<User> GetAllUsers(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetAllUsers", ReplyAction="MealApplications/MealApplicationService/GetAllUsersResponse")]
        System.IAsyncResult BeginGetAllUsers(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<User> EndGetAllUsers(System.IAsyncResult result);
        
        /// <summary>
        /// Takes a districtID as a third string and returns an AuthenticationToken object instead
        /// of a primitive. Nothing in this interface attaches that token to later calls; they keep
        /// passing username and password themselves.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/Authenticate", ReplyAction="MealApplications/MealApplicationService/AuthenticateResponse")]
        Proxy_X.MealApplicationService.AuthenticationToken Authenticate(string username, string password, string districtID);
        
        /// <summary>
        /// The token is available only after EndAuthenticate returns, so any call that needs it
        /// must be started from the callback or after End completes.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/Authenticate", ReplyAction="MealApplications/MealApplicationService/AuthenticateResponse")]
        System.IAsyncResult BeginAuthenticate(string username, string password, string districtID, System.AsyncCallback callback, object asyncState);
        
        Proxy_X.MealApplicationService.AuthenticationToken EndAuthenticate(System.IAsyncResult result);
        
        /// <summary>
        /// Sends a License and receives a License. The reply is a separate deserialized object, so
        /// any field the service changes is visible only on the returned instance, not on the
        /// argument.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/UpdateLicense", ReplyAction="MealApplications/MealApplicationService/UpdateLicenseResponse")]
        Proxy_X.MealApplicationService.License UpdateLicense(string username, string password, Proxy_X.MealApplicationService.License license);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/UpdateLicense", ReplyAction="MealApplications/MealApplicationService/UpdateLicenseResponse")]
        System.IAsyncResult BeginUpdateLicense(string username, string password, Proxy_X.MealApplicationService.License license, System.AsyncCallback callback, object asyncState);
        
        Proxy_X.MealApplicationService.License EndUpdateLicense(System.IAsyncResult result);
        
        /// <summary>
        /// Returns the same License type as UpdateLicense and SyncLicense. Objects from different
        /// replies are distinct instances, so compare their contents, not references.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetLicense", ReplyAction="MealApplications/MealApplicationService/GetLicenseResponse")]
        Proxy_X.MealApplicationService.License GetLicense(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetLicense", ReplyAction="MealApplications/MealApplicationService/GetLicenseResponse")]
        System.IAsyncResult BeginGetLicense(string username, string password, System.AsyncCallback callback, object asyncState);
        
        Proxy_X.MealApplicationService.License EndGetLicense(System.IAsyncResult result);
        
        /// <summary>
        /// Returns the rules as one string; this is the value UpdatePasswordRules accepts back.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetPasswordRules", ReplyAction="MealApplications/MealApplicationService/GetPasswordRulesResponse")]
        string GetPasswordRules(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetPasswordRules", ReplyAction="MealApplications/MealApplicationService/GetPasswordRulesResponse")]
        System.IAsyncResult BeginGetPasswordRules(string username, string password, System.AsyncCallback callback, object asyncState);
        
        string EndGetPasswordRules(System.IAsyncResult result);
        
        /// <summary>
        /// Carries the current password and newPassword in the same request. A false reply or an
        /// exception both leave nothing changed on the client side.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/UpdateUserPassword", ReplyAction="MealApplications/MealApplicationService/UpdateUserPasswordResponse")]
        bool UpdateUserPassword(string username, string password, string newPassword);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/UpdateUserPassword", ReplyAction="MealApplications/MealApplicationService/UpdateUserPasswordResponse")]
        System.IAsyncResult BeginUpdateUserPassword(string username, string password, string newPassword, System.AsyncCallback callback, object asyncState);
        
        bool EndUpdateUserPassword(System.IAsyncResult result);
        
        /// <summary>
        /// Takes only credentials and returns a bool. Unlike GetScannerByMachineName it sends no
        /// machine name or license count, so it names no particular scanner.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/ClearScanLicenses", ReplyAction="MealApplications/MealApplicationService/ClearScanLicensesResponse")]
        bool ClearScanLicenses(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/ClearScanLicenses", ReplyAction="MealApplications/MealApplicationService/ClearScanLicensesResponse")]
        System.IAsyncResult BeginClearScanLicenses(string username, string password, System.AsyncCallback callback, object asyncState);
        
        bool EndClearScanLicenses(System.IAsyncResult result);
        
        /// <summary>
        /// Returns Scanner objects of the type SaveScanner sends back, together with a
        /// releaseScanner flag.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetAllScanners", ReplyAction="MealApplications/MealApplicationService/GetAllScannersResponse")]
        System.Collections.ObjectModel.ObservableCollection<Scanner> GetAllScanners(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetAllScanners", ReplyAction="MealApplications/MealApplicationService/GetAllScannersResponse")]
        System.IAsyncResult BeginGetAllScanners(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<Scanner> EndGetAllScanners(System.IAsyncResult result);
        
        /// <summary>
        /// Sends machineName followed by scanLicenseCount. CreateBatch takes the same two values in
        /// the opposite order, which is easy to mix up when calling both.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetScannerByMachineName", ReplyAction="MealApplications/MealApplicationService/GetScannerByMachineNameResponse")]
        Proxy_X.MealApplicationService.Scanner GetScannerByMachineName(string username, string password, string machineName, int scanLicenseCount);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetScannerByMachineName", ReplyAction="MealApplications/MealApplicationService/GetScannerByMachineNameResponse")]
        System.IAsyncResult BeginGetScannerByMachineName(string username, string password, string machineName, int scanLicenseCount, System.AsyncCallback callback, object asyncState);
        
        Proxy_X.MealApplicationService.Scanner EndGetScannerByMachineName(System.IAsyncResult result);
        
        /// <summary>
        /// Returns a string rather than a bool, like DeleteScanner, SaveUser and DeleteForm.
        /// releaseScanner is a plain flag sent alongside the Scanner object.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/SaveScanner", ReplyAction="MealApplications/MealApplicationService/SaveScannerResponse")]
        string SaveScanner(string username, string password, Proxy_X.MealApplicationService.Scanner scanner, bool releaseScanner);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/SaveScanner", ReplyAction="MealApplications/MealApplicationService/SaveScannerResponse")]
        System.IAsyncResult BeginSaveScanner(string username, string password, Proxy_X.MealApplicationService.Scanner scanner, bool releaseScanner, System.AsyncCallback callback, object asyncState);
        
        string EndSaveScanner(System.IAsyncResult result);
        
        /// <summary>
        /// Scanners are removed by int id, while GetScannerByMachineName finds them by name. The
        /// caller needs the id from a Scanner object to delete one.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/DeleteScanner", ReplyAction="MealApplications/MealApplicationService/DeleteScannerResponse")]
        string DeleteScanner(string username, string password, int scannerID);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/DeleteScanner", ReplyAction="MealApplications/MealApplicationService/DeleteScannerResponse")]
        System.IAsyncResult BeginDeleteScanner(string username, string password, int scannerID, System.AsyncCallback callback, object asyncState);
        
        string EndDeleteScanner(System.IAsyncResult result);
        
        /// <summary>
        /// dateChanged is a DateTimeOffset, serialized with both its clock time and its offset. A
        /// value of 10:00 at +02:00 reaches the service as that instant with the +02:00 kept, not
        /// converted to another zone.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/SaveSettings", ReplyAction="MealApplications/MealApplicationService/SaveSettingsResponse")]
        bool SaveSettings(string username, string password, System.Collections.ObjectModel.ObservableCollection<Setting> listSettings, System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.States> states, System.DateTimeOffset dateChanged);
        
        /// <summary>
        /// callback and asyncState follow dateChanged; the five service arguments keep the order of
        /// the blocking form.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/SaveSettings", ReplyAction="MealApplications/MealApplicationService/SaveSettingsResponse")]
        System.IAsyncResult BeginSaveSettings(string username, string password, System.Collections.ObjectModel.ObservableCollection<Setting> listSettings, System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.States> states, System.DateTimeOffset dateChanged, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveSettings(System.IAsyncResult result);
        
        /// <summary>
        /// Sends the collection read from GetAllRuleValidationValues, or an edited copy, in a
        /// single request. The bool reply is the service's verdict.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/SaveRuleValidationValues", ReplyAction="MealApplications/MealApplicationService/SaveRuleValidationValuesResponse")]
        bool SaveRuleValidationValues(string username, string password, System.Collections.ObjectModel.ObservableCollection<RuleValidationValues> listRuleValidationValues);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/SaveRuleValidationValues", ReplyAction="MealApplications/MealApplicationService/SaveRuleValidationValuesResponse")]
        System.IAsyncResult BeginSaveRuleValidationValues(string username, string password, System.Collections.ObjectModel.ObservableCollection<RuleValidationValues> listRuleValidationValues, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveRuleValidationValues(System.IAsyncResult result);
        
        /// <summary>
        /// Returns a string instead of a bool, so callers must inspect its content to learn the
        /// outcome. Only one User travels per call.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/SaveUser", ReplyAction="MealApplications/MealApplicationService/SaveUserResponse")]
        string SaveUser(string username, string password, User user);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/SaveUser", ReplyAction="MealApplications/MealApplicationService/SaveUserResponse")]
        System.IAsyncResult BeginSaveUser(string username, string password, User user, System.AsyncCallback callback, object asyncState);
        
        string EndSaveUser(System.IAsyncResult result);
        
        /// <summary>
        /// Returns one Form built from the reply. GetFormByID and the GetAll…Forms operations
        /// return the same Form type.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetOnlineForm", ReplyAction="MealApplications/MealApplicationService/GetOnlineFormResponse")]
        Proxy_X.MealApplicationService.Form GetOnlineForm(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetOnlineForm", ReplyAction="MealApplications/MealApplicationService/GetOnlineFormResponse")]
        System.IAsyncResult BeginGetOnlineForm(string username, string password, System.AsyncCallback callback, object asyncState);
        
        Proxy_X.MealApplicationService.Form EndGetOnlineForm(System.IAsyncResult result);
        
        /// <summary>
        /// OnlineSetting objects returned here are the element type SaveOnlineSettings sends back.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetOnlineSettings", ReplyAction="MealApplications/MealApplicationService/GetOnlineSettingsResponse")]
        System.Collections.ObjectModel.ObservableCollection<OnlineSetting> GetOnlineSettings(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetOnlineSettings", ReplyAction="MealApplications/MealApplicationService/GetOnlineSettingsResponse")]
        System.IAsyncResult BeginGetOnlineSettings(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<OnlineSetting> EndGetOnlineSettings(System.IAsyncResult result);
        
        /// <summary>
        /// The whole settings collection is sent in one request. The bool reply is the service's
        /// answer, and failures arrive as exceptions.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/SaveOnlineSettings", ReplyAction="MealApplications/MealApplicationService/SaveOnlineSettingsResponse")]
        bool SaveOnlineSettings(string username, string password, System.Collections.ObjectModel.ObservableCollection<OnlineSetting> settings);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/SaveOnlineSettings", ReplyAction="MealApplications/MealApplicationService/SaveOnlineSettingsResponse")]
        System.IAsyncResult BeginSaveOnlineSettings(string username, string password, System.Collections.ObjectModel.ObservableCollection<OnlineSetting> settings, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveOnlineSettings(System.IAsyncResult result);
        
        /// <summary>
        /// Settings come back as a string-to-string dictionary. A key missing from the reply makes
        /// the indexer throw KeyNotFoundException, so readers should use TryGetValue. userID is an
        /// int here, unlike the string userID of UpdateLock.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetUserSettings", ReplyAction="MealApplications/MealApplicationService/GetUserSettingsResponse")]
        System.Collections.Generic.Dictionary<string, string> GetUserSettings(string username, string password, int userID);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetUserSettings", ReplyAction="MealApplications/MealApplicationService/GetUserSettingsResponse")]
        System.IAsyncResult BeginGetUserSettings(string username, string password, int userID, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, string> EndGetUserSettings(System.IAsyncResult result);
        
        /// <summary>
        /// settings comes before userID, so the int is the last service argument. The dictionary is
        /// sent whole; keys are unique, so each setting name appears once.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/SaveUserSettings", ReplyAction="MealApplications/MealApplicationService/SaveUserSettingsResponse")]
        bool SaveUserSettings(string username, string password, System.Collections.Generic.Dictionary<string, string> settings, int userID);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/SaveUserSettings", ReplyAction="MealApplications/MealApplicationService/SaveUserSettingsResponse")]
        System.IAsyncResult BeginSaveUserSettings(string username, string password, System.Collections.Generic.Dictionary<string, string> settings, int userID, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveUserSettings(System.IAsyncResult result);
        
        /// <summary>
        /// Besides the int applicationID it sends a Modules value, a string userID and a
        /// DateTimeOffset. Enum arguments travel as values of the contract's own Modules type, so
        /// both sides must agree on its members.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetApplicationByID", ReplyAction="MealApplications/MealApplicationService/GetApplicationByIDResponse")]
        Proxy_X.MealApplicationService.Application GetApplicationByID(string username, string password, int applicationID, Proxy_X.MealApplicationService.Modules module, string userID, System.DateTimeOffset dateTimeOffset);
        
        /// <summary>
        /// callback and asyncState follow dateTimeOffset; all six service arguments keep their
        /// positions from the blocking form.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetApplicationByID", ReplyAction="MealApplications/MealApplicationService/GetApplicationByIDResponse")]
        System.IAsyncResult BeginGetApplicationByID(string username, string password, int applicationID, Proxy_X.MealApplicationService.Modules module, string userID, System.DateTimeOffset dateTimeOffset, System.AsyncCallback callback, object asyncState);
        
        Proxy_X.MealApplicationService.Application EndGetApplicationByID(System.IAsyncResult result);
        
        /// <summary>
        /// flipType is Proxy_X.MealApplicationService.RotateFlipType, written fully qualified. A
        /// System.Drawing.RotateFlipType value must be converted before it can be passed. The bool
        /// reply is the service's answer.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/RotateImage", ReplyAction="MealApplications/MealApplicationService/RotateImageResponse")]
        bool RotateImage(string username, string password, int imageID, Proxy_X.MealApplicationService.RotateFlipType flipType);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/RotateImage", ReplyAction="MealApplications/MealApplicationService/RotateImageResponse")]
        System.IAsyncResult BeginRotateImage(string username, string password, int imageID, Proxy_X.MealApplicationService.RotateFlipType flipType, System.AsyncCallback callback, object asyncState);
        
        bool EndRotateImage(System.IAsyncResult result);
        
        /// <summary>
        /// ignoreLock is a plain flag sent with the credentials. The OnlineWizardBundle that comes
        /// back is the type SaveOnlineWizardBundle accepts.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetOnlineWizardBundle", ReplyAction="MealApplications/MealApplicationService/GetOnlineWizardBundleResponse")]
        Proxy_X.MealApplicationService.OnlineWizardBundle GetOnlineWizardBundle(string username, string password, bool ignoreLock);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetOnlineWizardBundle", ReplyAction="MealApplications/MealApplicationService/GetOnlineWizardBundleResponse")]
        System.IAsyncResult BeginGetOnlineWizardBundle(string username, string password, bool ignoreLock, System.AsyncCallback callback, object asyncState);
        
        Proxy_X.MealApplicationService.OnlineWizardBundle EndGetOnlineWizardBundle(System.IAsyncResult result);
        
        /// <summary>
        /// Returns a CustomWizardBundle, a different type from OnlineWizardBundle; no operation
        /// here takes it back as an argument.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetCustomWizardBundle", ReplyAction="MealApplications/MealApplicationService/GetCustomWizardBundleResponse")]
        Proxy_X.MealApplicationService.CustomWizardBundle GetCustomWizardBundle(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetCustomWizardBundle", ReplyAction="MealApplications/MealApplicationService/GetCustomWizardBundleResponse")]
        System.IAsyncResult BeginGetCustomWizardBundle(string username, string password, System.AsyncCallback callback, object asyncState);
        
        Proxy_X.MealApplicationService.CustomWizardBundle EndGetCustomWizardBundle(System.IAsyncResult result);
        
        /// <summary>
        /// Sends only credentials, so the request carries no bundle or id; whichever bundle is
        /// affected depends solely on those two strings.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/UnlockWizardBundle", ReplyAction="MealApplications/MealApplicationService/UnlockWizardBundleResponse")]
        void UnlockWizardBundle(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/UnlockWizardBundle", ReplyAction="MealApplications/MealApplicationService/UnlockWizardBundleResponse")]
        System.IAsyncResult BeginUnlockWizardBundle(string username, string password, System.AsyncCallback callback, object asyncState);
        
        void EndUnlockWizardBundle(System.IAsyncResult result);
        
        /// <summary>
        /// Sends the whole OnlineWizardBundle object. The bool reply reports the outcome, while a
        /// fault arrives as an exception.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/SaveOnlineWizardBundle", ReplyAction="MealApplications/MealApplicationService/SaveOnlineWizardBundleResponse")]
        bool SaveOnlineWizardBundle(string username, string password, Proxy_X.MealApplicationService.OnlineWizardBundle bundle);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/SaveOnlineWizardBundle", ReplyAction="MealApplications/MealApplicationService/SaveOnlineWizardBundleResponse")]
        System.IAsyncResult BeginSaveOnlineWizardBundle(string username, string password, Proxy_X.MealApplicationService.OnlineWizardBundle bundle, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveOnlineWizardBundle(System.IAsyncResult result);
        
        /// <summary>
        /// Returns one Statistics object per call; it is a fresh deserialized snapshot, not a live
        /// view.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetStatistics", ReplyAction="MealApplications/MealApplicationService/GetStatisticsResponse")]
        Proxy_X.MealApplicationService.Statistics GetStatistics(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetStatistics", ReplyAction="MealApplications/MealApplicationService/GetStatisticsResponse")]
        System.IAsyncResult BeginGetStatistics(string username, string password, System.AsyncCallback callback, object asyncState);
        
        Proxy_X.MealApplicationService.Statistics EndGetStatistics(System.IAsyncResult result);
        
        /// <summary>
        /// Returns a Year, the same type GetCurrentYear returns and Search and EligibilitySearch
        /// accept, so the result can be passed straight to those calls.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/SystemRollover", ReplyAction="MealApplications/MealApplicationService/SystemRolloverResponse")]
        Proxy_X.MealApplicationService.Year SystemRollover(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/SystemRollover", ReplyAction="MealApplications/MealApplicationService/SystemRolloverResponse")]
        System.IAsyncResult BeginSystemRollover(string username, string password, System.AsyncCallback callback, object asyncState);
        
        Proxy_X.MealApplicationService.Year EndSystemRollover(System.IAsyncResult result);
        
        /// <summary>
        /// Takes one string named value and no username or password, so its request carries no
        /// credential arguments.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/Authentication", ReplyAction="MealApplications/MealApplicationService/AuthenticationResponse")]
        bool Authentication(string value);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/Authentication", ReplyAction="MealApplications/MealApplicationService/AuthenticationResponse")]
        System.IAsyncResult BeginAuthentication(string value, System.AsyncCallback callback, object asyncState);
        
        bool EndAuthentication(System.IAsyncResult result);

        /// <summary>
        /// Same shape as ResetProcessQueue: credentials in, bool out. Only the Action string tells
        /// them apart.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/CanResetProcessQueue", ReplyAction="MealApplications/MealApplicationService/CanResetProcessQueueResponse")]
        bool CanResetProcessQueue(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/CanResetProcessQueue", ReplyAction="MealApplications/MealApplicationService/CanResetProcessQueueResponse")]
        System.IAsyncResult BeginCanResetProcessQueue(string username, string password, System.AsyncCallback callback, object asyncState);
        
        bool EndCanResetProcessQueue(System.IAsyncResult result);
        
        /// <summary>
        /// Must keep an Action distinct from CanResetProcessQueue's, since their signatures are
        /// identical.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/ResetProcessQueue", ReplyAction="MealApplications/MealApplicationService/ResetProcessQueueResponse")]
        bool ResetProcessQueue(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/ResetProcessQueue", ReplyAction="MealApplications/MealApplicationService/ResetProcessQueueResponse")]
        System.IAsyncResult BeginResetProcessQueue(string username, string password, System.AsyncCallback callback, object asyncState);
        
        bool EndResetProcessQueue(System.IAsyncResult result);
        
        /// <summary>
        /// runLocal is a plain flag sent with the credentials. The ProcessService elements are the
        /// type SaveProcessServices sends back.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetServices", ReplyAction="MealApplications/MealApplicationService/GetServicesResponse")]
        System.Collections.ObjectModel.ObservableCollection<ProcessService> GetServices(string username, string password, bool runLocal);

        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetServices", ReplyAction="MealApplications/MealApplicationService/GetServicesResponse")]
        System.IAsyncResult BeginGetServices(string username, string password, bool runLocal, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<ProcessService> EndGetServices(System.IAsyncResult result);

        /// <summary>
        /// Same return type as GetServices, but with no runLocal flag.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetAllServices", ReplyAction="MealApplications/MealApplicationService/GetAllServicesResponse")]
        System.Collections.ObjectModel.ObservableCollection<ProcessService> GetAllServices(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetAllServices", ReplyAction="MealApplications/MealApplicationService/GetAllServicesResponse")]
        System.IAsyncResult BeginGetAllServices(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<ProcessService> EndGetAllServices(System.IAsyncResult result);
        
        /// <summary>
        /// Returns Message objects, the type SaveMessage sends. The message ids used by
        /// UpdateDistrictMessages are plain ints.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetDistrictMessages", ReplyAction="MealApplications/MealApplicationService/GetDistrictMessagesResponse")]
        System.Collections.ObjectModel.ObservableCollection<Message> GetDistrictMessages(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetDistrictMessages", ReplyAction="MealApplications/MealApplicationService/GetDistrictMessagesResponse")]
        System.IAsyncResult BeginGetDistrictMessages(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<Message> EndGetDistrictMessages(System.IAsyncResult result);
        
        /// <summary>
        /// Sends two int lists, unReadList and readList, in one request. An id may appear in both,
        /// since nothing here keeps them apart. The reply is empty, so only an exception signals
        /// failure.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/UpdateDistrictMessages", ReplyAction="MealApplications/MealApplicationService/UpdateDistrictMessagesResponse")]
        void UpdateDistrictMessages(string username, string password, System.Collections.ObjectModel.ObservableCollection<int> unReadList, System.Collections.ObjectModel.ObservableCollection<int> readList);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/UpdateDistrictMessages", ReplyAction="MealApplications/MealApplicationService/UpdateDistrictMessagesResponse")]
        System.IAsyncResult BeginUpdateDistrictMessages(string username, string password, System.Collections.ObjectModel.ObservableCollection<int> unReadList, System.Collections.ObjectModel.ObservableCollection<int> readList, System.AsyncCallback callback, object asyncState);
        
        void EndUpdateDistrictMessages(System.IAsyncResult result);
        
        /// <summary>
        /// Same parameters and return type as GetDistrictMessages; only the Action distinguishes
        /// them on the wire.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetMessages", ReplyAction="MealApplications/MealApplicationService/GetMessagesResponse")]
        System.Collections.ObjectModel.ObservableCollection<Message> GetMessages(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetMessages", ReplyAction="MealApplications/MealApplicationService/GetMessagesResponse")]
        System.IAsyncResult BeginGetMessages(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<Message> EndGetMessages(System.IAsyncResult result);
        
        /// <summary>
        /// Sends one Message object; the bool reply is the service's answer.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/SaveMessage", ReplyAction="MealApplications/MealApplicationService/SaveMessageResponse")]
        bool SaveMessage(string username, string password, Proxy_X.MealApplicationService.Message message);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/SaveMessage", ReplyAction="MealApplications/MealApplicationService/SaveMessageResponse")]
        System.IAsyncResult BeginSaveMessage(string username, string password, Proxy_X.MealApplicationService.Message message, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveMessage(System.IAsyncResult result);
        
        /// <summary>
        /// Returns status as a single string.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetMessageStatus", ReplyAction="MealApplications/MealApplicationService/GetMessageStatusResponse")]
        string GetMessageStatus(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetMessageStatus", ReplyAction="MealApplications/MealApplicationService/GetMessageStatusResponse")]
        System.IAsyncResult BeginGetMessageStatus(string username, string password, System.AsyncCallback callback, object asyncState);
        
        string EndGetMessageStatus(System.IAsyncResult result);
        
        /// <summary>
        /// Returns plain strings. A value from this list is what GetColumns takes as tableName.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetTables", ReplyAction="MealApplications/MealApplicationService/GetTablesResponse")]
        System.Collections.ObjectModel.ObservableCollection<string> GetTables(string username, string password);

        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetTables", ReplyAction="MealApplications/MealApplicationService/GetTablesResponse")]
        System.IAsyncResult BeginGetTables(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<string> EndGetTables(System.IAsyncResult result);
        
        /// <summary>
        /// Each entry maps a string key to a KeyValuePair of a string and an int. KeyValuePair is a
        /// struct, so reading an entry's Value gives a copy and changing it leaves the dictionary
        /// untouched. If result["A"] holds ("B", 5), then result["A"].Key is "B" and
        /// result["A"].Value is 5.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetColumns", ReplyAction="MealApplications/MealApplicationService/GetColumnsResponse")]
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<string, int>> GetColumns(string username, string password, string tableName);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetColumns", ReplyAction="MealApplications/MealApplicationService/GetColumnsResponse")]
        System.IAsyncResult BeginGetColumns(string username, string password, string tableName, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<string, int>> EndGetColumns(System.IAsyncResult result);
        
        /// <summary>
        /// Unlike the other credentialed operations, data comes before username and password, so
        /// positional callers must keep this order. In mapping, keys are unique, so one source int
        /// maps to only one target int, while two keys may share a target. preQuery and postQuery
        /// are sent as given.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/InjectData", ReplyAction="MealApplications/MealApplicationService/InjectDataResponse")]
        bool InjectData(string data, string username, string password, System.Collections.Generic.Dictionary<int, int> mapping, string destinationTable, string preQuery, string postQuery);
        
        /// <summary>
        /// The same seven service arguments in the same order, followed by callback and asyncState.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/InjectData", ReplyAction="MealApplications/MealApplicationService/InjectDataResponse")]
        System.IAsyncResult BeginInjectData(string data, string username, string password, System.Collections.Generic.Dictionary<int, int> mapping, string destinationTable, string preQuery, string postQuery, System.AsyncCallback callback, object asyncState);
        
        bool EndInjectData(System.IAsyncResult result);
        
        /// <summary>
        /// Sends the ProcessService collection obtained from GetServices or GetAllServices back in
        /// one request.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/SaveProcessServices", ReplyAction="MealApplications/MealApplicationService/SaveProcessServicesResponse")]
        bool SaveProcessServices(string username, string password, System.Collections.ObjectModel.ObservableCollection<ProcessService> services);

        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/SaveProcessServices", ReplyAction="MealApplications/MealApplicationService/SaveProcessServicesResponse")]
        System.IAsyncResult BeginSaveProcessServices(string username, string password, System.Collections.ObjectModel.ObservableCollection<ProcessService> services, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveProcessServices(System.IAsyncResult result);
        
        /// <summary>
        /// Returns a collection of strings; no argument besides the credentials shapes the request.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/RunOnDemandExport", ReplyAction="MealApplications/MealApplicationService/RunOnDemandExportResponse")]
        System.Collections.ObjectModel.ObservableCollection<string> RunOnDemandExport(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/RunOnDemandExport", ReplyAction="MealApplications/MealApplicationService/RunOnDemandExportResponse")]
        System.IAsyncResult BeginRunOnDemandExport(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<string> EndRunOnDemandExport(System.IAsyncResult result);
        
        /// <summary>
        /// Returns one AuditInfo, the type SaveAuditInfo sends back.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetAuditInfo", ReplyAction="MealApplications/MealApplicationService/GetAuditInfoResponse")]
        Proxy_X.MealApplicationService.AuditInfo GetAuditInfo(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetAuditInfo", ReplyAction="MealApplications/MealApplicationService/GetAuditInfoResponse")]
        System.IAsyncResult BeginGetAuditInfo(string username, string password, System.AsyncCallback callback, object asyncState);
        
        Proxy_X.MealApplicationService.AuditInfo EndGetAuditInfo(System.IAsyncResult result);
        
        /// <summary>
        /// Sends the AuditInfo object whole; the bool reply reports the outcome.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/SaveAuditInfo", ReplyAction="MealApplications/MealApplicationService/SaveAuditInfoResponse")]
        bool SaveAuditInfo(string username, string password, Proxy_X.MealApplicationService.AuditInfo auditInfo);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/SaveAuditInfo", ReplyAction="MealApplications/MealApplicationService/SaveAuditInfoResponse")]
        System.IAsyncResult BeginSaveAuditInfo(string username, string password, Proxy_X.MealApplicationService.AuditInfo auditInfo, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveAuditInfo(System.IAsyncResult result);
        
        /// <summary>
        /// School ids come back as strings. GetSchoolList returns School objects instead.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetSchoolIDs", ReplyAction="MealApplications/MealApplicationService/GetSchoolIDsResponse")]
        System.Collections.ObjectModel.ObservableCollection<string> GetSchoolIDs(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetSchoolIDs", ReplyAction="MealApplications/MealApplicationService/GetSchoolIDsResponse")]
        System.IAsyncResult BeginGetSchoolIDs(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<string> EndGetSchoolIDs(System.IAsyncResult result);
        
        /// <summary>
        /// Credentials in, bool out; the flag is read fresh on each call.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/UpdateExistsForWebsite", ReplyAction="MealApplications/MealApplicationService/UpdateExistsForWebsiteResponse")]
        bool UpdateExistsForWebsite(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/UpdateExistsForWebsite", ReplyAction="MealApplications/MealApplicationService/UpdateExistsForWebsiteResponse")]
        System.IAsyncResult BeginUpdateExistsForWebsite(string username, string password, System.AsyncCallback callback, object asyncState);
        
        bool EndUpdateExistsForWebsite(System.IAsyncResult result);
        
        /// <summary>
        /// Sends a string userID and one States value and returns an int computed by the service.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/MoveStudentsWhoChangedState", ReplyAction="MealApplications/MealApplicationService/MoveStudentsWhoChangedStateResponse")]
        int MoveStudentsWhoChangedState(string username, string password, string userID, Proxy_X.MealApplicationService.States state);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/MoveStudentsWhoChangedState", ReplyAction="MealApplications/MealApplicationService/MoveStudentsWhoChangedStateResponse")]
        System.IAsyncResult BeginMoveStudentsWhoChangedState(string username, string password, string userID, Proxy_X.MealApplicationService.States state, System.AsyncCallback callback, object asyncState);
        
        int EndMoveStudentsWhoChangedState(System.IAsyncResult result);
        
        /// <summary>
        /// Keyed by the States enum. A state missing from the reply makes the indexer throw
        /// KeyNotFoundException, so TryGetValue is the way to read a possibly absent count.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetCountOfStudentsNotExportedDueTo", ReplyAction="MealApplications/MealApplicationService/GetCountOfStudentsNotExportedDueToResponse")]
        System.Collections.Generic.Dictionary<Proxy_X.MealApplicationService.States, int> GetCountOfStudentsNotExportedDueTo(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetCountOfStudentsNotExportedDueTo", ReplyAction="MealApplications/MealApplicationService/GetCountOfStudentsNotExportedDueToResponse")]
        System.IAsyncResult BeginGetCountOfStudentsNotExportedDueTo(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<Proxy_X.MealApplicationService.States, int> EndGetCountOfStudentsNotExportedDueTo(System.IAsyncResult result);
        
        /// <summary>
        /// startDate and endDate are strings, not DateTime, so their format is whatever the caller
        /// writes and nothing here checks it. The ReplyAction literal is split in two and joined
        /// with +; C# joins them into one constant, since attribute arguments must be constant.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetApplicationIDsForCustomExport", ReplyAction="MealApplications/MealApplicationService/GetApplicationIDsForCustomExportRes" +
            "ponse")]
        System.Collections.ObjectModel.ObservableCollection<int> GetApplicationIDsForCustomExport(string username, string password, string startDate, string endDate);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetApplicationIDsForCustomExport", ReplyAction="MealApplications/MealApplicationService/GetApplicationIDsForCustomExportRes" +
            "ponse")]
        System.IAsyncResult BeginGetApplicationIDsForCustomExport(string username, string password, string startDate, string endDate, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns int ids; the blocking and asynchronous forms share the joined ReplyAction
        /// string.
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<int> EndGetApplicationIDsForCustomExport(System.IAsyncResult result);
        
        /// <summary>
        /// values maps string keys to ExportBooleans. delimiter and fieldSeperator are sent as
        /// separate strings, and headers as a list. Parameter names are part of the message, so
        /// fieldSeperator must keep its exact name to match the service.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/CustomExport", ReplyAction="MealApplications/MealApplicationService/CustomExportResponse")]
        string CustomExport(string username, string password, System.Collections.Generic.Dictionary<string, Proxy_X.MealApplicationService.ExportBooleans> values, string delimiter, string fieldSeperator, string startDate, string endDate, System.Collections.ObjectModel.ObservableCollection<string> headers);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/CustomExport", ReplyAction="MealApplications/MealApplicationService/CustomExportResponse")]
        System.IAsyncResult BeginCustomExport(string username, string password, System.Collections.Generic.Dictionary<string, Proxy_X.MealApplicationService.ExportBooleans> values, string delimiter, string fieldSeperator, string startDate, string endDate, System.Collections.ObjectModel.ObservableCollection<string> headers, System.AsyncCallback callback, object asyncState);
        
        string EndCustomExport(System.IAsyncResult result);
        
        /// <summary>
        /// districtID is an int here, while Authenticate and the district operations taking a
        /// string expect it as text.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/AuthenticateUserForRollover", ReplyAction="MealApplications/MealApplicationService/AuthenticateUserForRolloverResponse")]
        bool AuthenticateUserForRollover(string username, string password, int districtID);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/AuthenticateUserForRollover", ReplyAction="MealApplications/MealApplicationService/AuthenticateUserForRolloverResponse")]
        System.IAsyncResult BeginAuthenticateUserForRollover(string username, string password, int districtID, System.AsyncCallback callback, object asyncState);
        
        bool EndAuthenticateUserForRollover(System.IAsyncResult result);
        
        /// <summary>
        /// Returns LanguageMapping objects, the type SaveLanguageMappings sends back.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetLanguageMappings", ReplyAction="MealApplications/MealApplicationService/GetLanguageMappingsResponse")]
        System.Collections.ObjectModel.ObservableCollection<LanguageMapping> GetLanguageMappings(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetLanguageMappings", ReplyAction="MealApplications/MealApplicationService/GetLanguageMappingsResponse")]
        System.IAsyncResult BeginGetLanguageMappings(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<LanguageMapping> EndGetLanguageMappings(System.IAsyncResult result);
        
        /// <summary>
        /// Sends the full mapping collection in one request.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/SaveLanguageMappings", ReplyAction="MealApplications/MealApplicationService/SaveLanguageMappingsResponse")]
        bool SaveLanguageMappings(string username, string password, System.Collections.ObjectModel.ObservableCollection<LanguageMapping> mappings);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/SaveLanguageMappings", ReplyAction="MealApplications/MealApplicationService/SaveLanguageMappingsResponse")]
        System.IAsyncResult BeginSaveLanguageMappings(string username, string password, System.Collections.ObjectModel.ObservableCollection<LanguageMapping> mappings, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveLanguageMappings(System.IAsyncResult result);
        
        /// <summary>
        /// Returns ProcessQueue objects.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetAllProcessQueues", ReplyAction="MealApplications/MealApplicationService/GetAllProcessQueuesResponse")]
        System.Collections.ObjectModel.ObservableCollection<ProcessQueue> GetAllProcessQueues(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetAllProcessQueues", ReplyAction="MealApplications/MealApplicationService/GetAllProcessQueuesResponse")]
        System.IAsyncResult BeginGetAllProcessQueues(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<ProcessQueue> EndGetAllProcessQueues(System.IAsyncResult result);
        
        /// <summary>
        /// The text travels as one string argument named eula.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/SaveEULA", ReplyAction="MealApplications/MealApplicationService/SaveEULAResponse")]
        bool SaveEULA(string username, string password, string eula);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/SaveEULA", ReplyAction="MealApplications/MealApplicationService/SaveEULAResponse")]
        System.IAsyncResult BeginSaveEULA(string username, string password, string eula, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveEULA(System.IAsyncResult result);
        
        /// <summary>
        /// Returns one EULA object. Its id is presumably what SaveEULARecord's eulaID refers to,
        /// but that link is set by the service.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetLatestEULA", ReplyAction="MealApplications/MealApplicationService/GetLatestEULAResponse")]
        Proxy_X.MealApplicationService.EULA GetLatestEULA(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetLatestEULA", ReplyAction="MealApplications/MealApplicationService/GetLatestEULAResponse")]
        System.IAsyncResult BeginGetLatestEULA(string username, string password, System.AsyncCallback callback, object asyncState);
        
        Proxy_X.MealApplicationService.EULA EndGetLatestEULA(System.IAsyncResult result);
        
        /// <summary>
        /// eulaID is an int and dateTimeOffset keeps the caller's offset, as in the other
        /// DateTimeOffset arguments.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/SaveEULARecord", ReplyAction="MealApplications/MealApplicationService/SaveEULARecordResponse")]
        bool SaveEULARecord(string username, string password, int eulaID, System.DateTimeOffset dateTimeOffset);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/SaveEULARecord", ReplyAction="MealApplications/MealApplicationService/SaveEULARecordResponse")]
        System.IAsyncResult BeginSaveEULARecord(string username, string password, int eulaID, System.DateTimeOffset dateTimeOffset, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveEULARecord(System.IAsyncResult result);
        
        /// <summary>
        /// Takes nothing beyond the credentials, so whatever record it checks is chosen from those
        /// two strings alone.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/EULARecordExistsByUsername", ReplyAction="MealApplications/MealApplicationService/EULARecordExistsByUsernameResponse")]
        bool EULARecordExistsByUsername(string username, string password);

        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/EULARecordExistsByUsername", ReplyAction="MealApplications/MealApplicationService/EULARecordExistsByUsernameResponse")]
        System.IAsyncResult BeginEULARecordExistsByUsername(string username, string password, System.AsyncCallback callback, object asyncState);
        
        bool EndEULARecordExistsByUsername(System.IAsyncResult result);
        
        /// <summary>
        /// userID is an int here; the account to unlock is named by that id, separate from the
        /// caller's own username.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/UnlockUserAccountByID", ReplyAction="MealApplications/MealApplicationService/UnlockUserAccountByIDResponse")]
        bool UnlockUserAccountByID(string username, string password, int userID);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/UnlockUserAccountByID", ReplyAction="MealApplications/MealApplicationService/UnlockUserAccountByIDResponse")]
        System.IAsyncResult BeginUnlockUserAccountByID(string username, string password, int userID, System.AsyncCallback callback, object asyncState);

        bool EndUnlockUserAccountByID(System.IAsyncResult result);

        /// <summary>
        /// Takes only a ReportTypes value, with no credentials, and returns nothing. A call yields
        /// no data beyond completing or faulting.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/ExposeReportsEnum", ReplyAction="MealApplications/MealApplicationService/ExposeReportsEnumResponse")]
        void ExposeReportsEnum(Proxy_X.MealApplicationService.ReportTypes type);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/ExposeReportsEnum", ReplyAction="MealApplications/MealApplicationService/ExposeReportsEnumResponse")]
        System.IAsyncResult BeginExposeReportsEnum(Proxy_X.MealApplicationService.ReportTypes type, System.AsyncCallback callback, object asyncState);
        
        void EndExposeReportsEnum(System.IAsyncResult result);
        
        /// <summary>
        /// Besides the credentials it passes url and auth through as plain string arguments. The
        /// reply is a single response-model object, not a collection.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetTitanCustomValues", ReplyAction="MealApplications/MealApplicationService/GetTitanCustomValuesResponse")]
        Proxy_X.MealApplicationService.GetConfigurationForRocketScanResponseModel GetTitanCustomValues(string username, string password, string url, string auth);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetTitanCustomValues", ReplyAction="MealApplications/MealApplicationService/GetTitanCustomValuesResponse")]
        System.IAsyncResult BeginGetTitanCustomValues(string username, string password, string url, string auth, System.AsyncCallback callback, object asyncState);
        
        Proxy_X.MealApplicationService.GetConfigurationForRocketScanResponseModel EndGetTitanCustomValues(System.IAsyncResult result);
        
        /// <summary>
        /// Takes an Integration object and returns a collection of mapping objects. The next
        /// operation has exactly the same parameter and return types, so only the Action string
        /// tells them apart.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GeteTritionBenefitTypes", ReplyAction="MealApplications/MealApplicationService/GeteTritionBenefitTypesResponse")]
        System.Collections.ObjectModel.ObservableCollection<eTritionBenefitTypeMapping> GeteTritionBenefitTypes(string username, string password, Proxy_X.MealApplicationService.Integration integration);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GeteTritionBenefitTypes", ReplyAction="MealApplications/MealApplicationService/GeteTritionBenefitTypesResponse")]
        System.IAsyncResult BeginGeteTritionBenefitTypes(string username, string password, Proxy_X.MealApplicationService.Integration integration, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<eTritionBenefitTypeMapping> EndGeteTritionBenefitTypes(System.IAsyncResult result);
        
        /// <summary>
        /// Same signature as the operation above; the Action string selects this one.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetMealsPlusBenefitTypes", ReplyAction="MealApplications/MealApplicationService/GetMealsPlusBenefitTypesResponse")]
        System.Collections.ObjectModel.ObservableCollection<eTritionBenefitTypeMapping> GetMealsPlusBenefitTypes(string username, string password, Proxy_X.MealApplicationService.Integration integration);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetMealsPlusBenefitTypes", ReplyAction="MealApplications/MealApplicationService/GetMealsPlusBenefitTypesResponse")]
        System.IAsyncResult BeginGetMealsPlusBenefitTypes(string username, string password, Proxy_X.MealApplicationService.Integration integration, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<eTritionBenefitTypeMapping> EndGetMealsPlusBenefitTypes(System.IAsyncResult result);
        
        /// <summary>
        /// Returns BenefitType objects; unlike the two operations above, it takes no Integration
        /// argument.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetBenefitTypes", ReplyAction="MealApplications/MealApplicationService/GetBenefitTypesResponse")]
        System.Collections.ObjectModel.ObservableCollection<BenefitType> GetBenefitTypes(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetBenefitTypes", ReplyAction="MealApplications/MealApplicationService/GetBenefitTypesResponse")]
        System.IAsyncResult BeginGetBenefitTypes(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<BenefitType> EndGetBenefitTypes(System.IAsyncResult result);
        
        /// <summary>
        /// year is a string here, although Year objects are used elsewhere. The result is a byte
        /// array sent whole in one reply, so its size is bounded by the binding's maximum received
        /// message size. The trailing + "" leaves the ReplyAction unchanged.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetApplicationImagesForYear", ReplyAction="MealApplications/MealApplicationService/GetApplicationImagesForYearResponse" +
            "")]
        byte[] GetApplicationImagesForYear(string username, string password, string year);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetApplicationImagesForYear", ReplyAction="MealApplications/MealApplicationService/GetApplicationImagesForYearResponse" +
            "")]
        System.IAsyncResult BeginGetApplicationImagesForYear(string username, string password, string year, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The byte array is fully buffered before EndGetApplicationImagesForYear returns; nothing
        /// is streamed.
        /// </summary>
        byte[] EndGetApplicationImagesForYear(System.IAsyncResult result);
        
        /// <summary>
        /// Returns a bool. An unreachable endpoint shows up as an exception, such as a timeout or
        /// communication error, not as false.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/Ping", ReplyAction="MealApplications/MealApplicationService/PingResponse")]
        bool Ping(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/Ping", ReplyAction="MealApplications/MealApplicationService/PingResponse")]
        System.IAsyncResult BeginPing(string username, string password, System.AsyncCallback callback, object asyncState);
        
        bool EndPing(System.IAsyncResult result);
        
        /// <summary>
        /// Takes only a bool and no credentials, and returns a string. A blocking caller waits for
        /// the reply up to the binding's send timeout, after which a TimeoutException is thrown.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/Test", ReplyAction="MealApplications/MealApplicationService/TestResponse")]
        string Test(bool sleep);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/Test", ReplyAction="MealApplications/MealApplicationService/TestResponse")]
        System.IAsyncResult BeginTest(bool sleep, System.AsyncCallback callback, object asyncState);
        
        string EndTest(System.IAsyncResult result);
        
        /// <summary>
        /// Returns FieldType objects; the request carries only the credentials.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetFieldTypes", ReplyAction="MealApplications/MealApplicationService/GetFieldTypesResponse")]
        System.Collections.ObjectModel.ObservableCollection<FieldType> GetFieldTypes(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetFieldTypes", ReplyAction="MealApplications/MealApplicationService/GetFieldTypesResponse")]
        System.IAsyncResult BeginGetFieldTypes(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<FieldType> EndGetFieldTypes(System.IAsyncResult result);
        
        /// <summary>
        /// Returns GroupType objects; same shape as GetFieldTypes.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetGroupTypes", ReplyAction="MealApplications/MealApplicationService/GetGroupTypesResponse")]
        System.Collections.ObjectModel.ObservableCollection<GroupType> GetGroupTypes(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetGroupTypes", ReplyAction="MealApplications/MealApplicationService/GetGroupTypesResponse")]
        System.IAsyncResult BeginGetGroupTypes(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<GroupType> EndGetGroupTypes(System.IAsyncResult result);
        
        /// <summary>
        /// Looks up a form by int id and returns one Form, the same type as GetOnlineForm.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetFormByID", ReplyAction="MealApplications/MealApplicationService/GetFormByIDResponse")]
        Proxy_X.MealApplicationService.Form GetFormByID(string username, string password, int id);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetFormByID", ReplyAction="MealApplications/MealApplicationService/GetFormByIDResponse")]
        System.IAsyncResult BeginGetFormByID(string username, string password, int id, System.AsyncCallback callback, object asyncState);
        
        Proxy_X.MealApplicationService.Form EndGetFormByID(System.IAsyncResult result);
        
        /// <summary>
        /// GetAllForms, GetAllActivePaperForms and GetAllPaperForms share a signature and return
        /// type; only their Action strings differ.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetAllForms", ReplyAction="MealApplications/MealApplicationService/GetAllFormsResponse")]
        System.Collections.ObjectModel.ObservableCollection<Form> GetAllForms(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetAllForms", ReplyAction="MealApplications/MealApplicationService/GetAllFormsResponse")]
        System.IAsyncResult BeginGetAllForms(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<Form> EndGetAllForms(System.IAsyncResult result);
        
        /// <summary>
        /// Same shape as GetAllForms; the Action string alone selects this variant.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetAllActivePaperForms", ReplyAction="MealApplications/MealApplicationService/GetAllActivePaperFormsResponse")]
        System.Collections.ObjectModel.ObservableCollection<Form> GetAllActivePaperForms(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetAllActivePaperForms", ReplyAction="MealApplications/MealApplicationService/GetAllActivePaperFormsResponse")]
        System.IAsyncResult BeginGetAllActivePaperForms(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<Form> EndGetAllActivePaperForms(System.IAsyncResult result);
        
        /// <summary>
        /// Same shape as GetAllForms; the Action string alone selects this variant.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetAllPaperForms", ReplyAction="MealApplications/MealApplicationService/GetAllPaperFormsResponse")]
        System.Collections.ObjectModel.ObservableCollection<Form> GetAllPaperForms(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetAllPaperForms", ReplyAction="MealApplications/MealApplicationService/GetAllPaperFormsResponse")]
        System.IAsyncResult BeginGetAllPaperForms(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<Form> EndGetAllPaperForms(System.IAsyncResult result);
        
        /// <summary>
        /// Deletion by int id returns a string, so the caller reads the outcome from its text
        /// rather than from a bool.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/DeleteForm", ReplyAction="MealApplications/MealApplicationService/DeleteFormResponse")]
        string DeleteForm(string username, string password, int id);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/DeleteForm", ReplyAction="MealApplications/MealApplicationService/DeleteFormResponse")]
        System.IAsyncResult BeginDeleteForm(string username, string password, int id, System.AsyncCallback callback, object asyncState);
        
        string EndDeleteForm(System.IAsyncResult result);
        
        /// <summary>
        /// Sends one Form and returns a bool.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/SaveForm", ReplyAction="MealApplications/MealApplicationService/SaveFormResponse")]
        bool SaveForm(string username, string password, Proxy_X.MealApplicationService.Form form);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/SaveForm", ReplyAction="MealApplications/MealApplicationService/SaveFormResponse")]
        System.IAsyncResult BeginSaveForm(string username, string password, Proxy_X.MealApplicationService.Form form, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveForm(System.IAsyncResult result);
        
        /// <summary>
        /// Credentials in, bool out; the answer is read on each call.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/ShouldUpdateStudentLookup", ReplyAction="MealApplications/MealApplicationService/ShouldUpdateStudentLookupResponse")]
        bool ShouldUpdateStudentLookup(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/ShouldUpdateStudentLookup", ReplyAction="MealApplications/MealApplicationService/ShouldUpdateStudentLookupResponse")]
        System.IAsyncResult BeginShouldUpdateStudentLookup(string username, string password, System.AsyncCallback callback, object asyncState);
        
        bool EndShouldUpdateStudentLookup(System.IAsyncResult result);
        
        /// <summary>
        /// Sends an int id and an update flag, and returns a string.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/SetRunUpdateFlag", ReplyAction="MealApplications/MealApplicationService/SetRunUpdateFlagResponse")]
        string SetRunUpdateFlag(string username, string password, int id, bool update);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/SetRunUpdateFlag", ReplyAction="MealApplications/MealApplicationService/SetRunUpdateFlagResponse")]
        System.IAsyncResult BeginSetRunUpdateFlag(string username, string password, int id, bool update, System.AsyncCallback callback, object asyncState);
        
        string EndSetRunUpdateFlag(System.IAsyncResult result);
        
        /// <summary>
        /// SyncErrors, SyncAppCounts and Sync share the credentials-to-bool shape and differ only
        /// in Action.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/SyncErrors", ReplyAction="MealApplications/MealApplicationService/SyncErrorsResponse")]
        bool SyncErrors(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/SyncErrors", ReplyAction="MealApplications/MealApplicationService/SyncErrorsResponse")]
        System.IAsyncResult BeginSyncErrors(string username, string password, System.AsyncCallback callback, object asyncState);
        
        bool EndSyncErrors(System.IAsyncResult result);
        
        /// <summary>
        /// Same shape as SyncErrors.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/SyncAppCounts", ReplyAction="MealApplications/MealApplicationService/SyncAppCountsResponse")]
        bool SyncAppCounts(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/SyncAppCounts", ReplyAction="MealApplications/MealApplicationService/SyncAppCountsResponse")]
        System.IAsyncResult BeginSyncAppCounts(string username, string password, System.AsyncCallback callback, object asyncState);
        
        bool EndSyncAppCounts(System.IAsyncResult result);
        
        /// <summary>
        /// start and end are DateTime, not DateTimeOffset as elsewhere, so any time-zone
        /// information rests on each value's Kind rather than on an explicit offset. districtID is
        /// an int.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetAppCount", ReplyAction="MealApplications/MealApplicationService/GetAppCountResponse")]
        int GetAppCount(string username, string password, int districtID, System.DateTime start, System.DateTime end);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetAppCount", ReplyAction="MealApplications/MealApplicationService/GetAppCountResponse")]
        System.IAsyncResult BeginGetAppCount(string username, string password, int districtID, System.DateTime start, System.DateTime end, System.AsyncCallback callback, object asyncState);
        
        int EndGetAppCount(System.IAsyncResult result);
        
        /// <summary>
        /// Same credentials-to-bool shape as SyncErrors and SyncAppCounts.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/Sync", ReplyAction="MealApplications/MealApplicationService/SyncResponse")]
        bool Sync(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/Sync", ReplyAction="MealApplications/MealApplicationService/SyncResponse")]
        System.IAsyncResult BeginSync(string username, string password, System.AsyncCallback callback, object asyncState);
        
        bool EndSync(System.IAsyncResult result);
        
        /// <summary>
        /// districtID is an int here. The reply is one SyncBundle rather than the collection
        /// GetSyncBundles returns.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetSyncBundleByDistrictID", ReplyAction="MealApplications/MealApplicationService/GetSyncBundleByDistrictIDResponse")]
        Proxy_X.MealApplicationService.SyncBundle GetSyncBundleByDistrictID(string username, string password, int districtID);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetSyncBundleByDistrictID", ReplyAction="MealApplications/MealApplicationService/GetSyncBundleByDistrictIDResponse")]
        System.IAsyncResult BeginGetSyncBundleByDistrictID(string username, string password, int districtID, System.AsyncCallback callback, object asyncState);
        
        Proxy_X.MealApplicationService.SyncBundle EndGetSyncBundleByDistrictID(System.IAsyncResult result);
        
        /// <summary>
        /// Returns SyncBundle objects for which the request names no district;
        /// GetSyncBundleByDistrictID narrows to one.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetSyncBundles", ReplyAction="MealApplications/MealApplicationService/GetSyncBundlesResponse")]
        System.Collections.ObjectModel.ObservableCollection<SyncBundle> GetSyncBundles(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetSyncBundles", ReplyAction="MealApplications/MealApplicationService/GetSyncBundlesResponse")]
        System.IAsyncResult BeginGetSyncBundles(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<SyncBundle> EndGetSyncBundles(System.IAsyncResult result);
        
        /// <summary>
        /// Returns SyncLiteBundle objects, a separate type from SyncBundle.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetSyncLiteBundles", ReplyAction="MealApplications/MealApplicationService/GetSyncLiteBundlesResponse")]
        System.Collections.ObjectModel.ObservableCollection<SyncLiteBundle> GetSyncLiteBundles(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetSyncLiteBundles", ReplyAction="MealApplications/MealApplicationService/GetSyncLiteBundlesResponse")]
        System.IAsyncResult BeginGetSyncLiteBundles(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<SyncLiteBundle> EndGetSyncLiteBundles(System.IAsyncResult result);
        
        /// <summary>
        /// districtID is a string here, unlike the int in GetSyncBundleByDistrictID.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetErrorsForDistrict", ReplyAction="MealApplications/MealApplicationService/GetErrorsForDistrictResponse")]
        System.Collections.ObjectModel.ObservableCollection<Error> GetErrorsForDistrict(string username, string password, string districtID);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetErrorsForDistrict", ReplyAction="MealApplications/MealApplicationService/GetErrorsForDistrictResponse")]
        System.IAsyncResult BeginGetErrorsForDistrict(string username, string password, string districtID, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<Error> EndGetErrorsForDistrict(System.IAsyncResult result);
        
        /// <summary>
        /// districtID is a string, and errorIDs is a list of ints taken from Error objects. An
        /// empty list is still sent as a valid argument.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/DeleteDistrictErrors", ReplyAction="MealApplications/MealApplicationService/DeleteDistrictErrorsResponse")]
        bool DeleteDistrictErrors(string username, string password, string districtID, System.Collections.ObjectModel.ObservableCollection<int> errorIDs);

        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/DeleteDistrictErrors", ReplyAction="MealApplications/MealApplicationService/DeleteDistrictErrorsResponse")]
        System.IAsyncResult BeginDeleteDistrictErrors(string username, string password, string districtID, System.Collections.ObjectModel.ObservableCollection<int> errorIDs, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteDistrictErrors(System.IAsyncResult result);
        
        /// <summary>
        /// Returns Year objects; any one of them can be passed to Search or EligibilitySearch.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetAllYears", ReplyAction="MealApplications/MealApplicationService/GetAllYearsResponse")]
        System.Collections.ObjectModel.ObservableCollection<Year> GetAllYears(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetAllYears", ReplyAction="MealApplications/MealApplicationService/GetAllYearsResponse")]
        System.IAsyncResult BeginGetAllYears(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<Year> EndGetAllYears(System.IAsyncResult result);
        
        /// <summary>
        /// Returns one Year, the type SystemRollover also returns.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetCurrentYear", ReplyAction="MealApplications/MealApplicationService/GetCurrentYearResponse")]
        Proxy_X.MealApplicationService.Year GetCurrentYear(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetCurrentYear", ReplyAction="MealApplications/MealApplicationService/GetCurrentYearResponse")]
        System.IAsyncResult BeginGetCurrentYear(string username, string password, System.AsyncCallback callback, object asyncState);
        
        Proxy_X.MealApplicationService.Year EndGetCurrentYear(System.IAsyncResult result);
        
        /// <summary>
        /// GetAllLanguages and GetAllOnlineLanguages share a signature; only the Action
        /// distinguishes them.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetAllLanguages", ReplyAction="MealApplications/MealApplicationService/GetAllLanguagesResponse")]
        System.Collections.ObjectModel.ObservableCollection<Language> GetAllLanguages(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetAllLanguages", ReplyAction="MealApplications/MealApplicationService/GetAllLanguagesResponse")]
        System.IAsyncResult BeginGetAllLanguages(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<Language> EndGetAllLanguages(System.IAsyncResult result);
        
        /// <summary>
        /// Same shape as GetAllLanguages.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetAllOnlineLanguages", ReplyAction="MealApplications/MealApplicationService/GetAllOnlineLanguagesResponse")]
        System.Collections.ObjectModel.ObservableCollection<Language> GetAllOnlineLanguages(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetAllOnlineLanguages", ReplyAction="MealApplications/MealApplicationService/GetAllOnlineLanguagesResponse")]
        System.IAsyncResult BeginGetAllOnlineLanguages(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<Language> EndGetAllOnlineLanguages(System.IAsyncResult result);
        
        /// <summary>
        /// Grades come back as plain strings.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetGradeList", ReplyAction="MealApplications/MealApplicationService/GetGradeListResponse")]
        System.Collections.ObjectModel.ObservableCollection<string> GetGradeList(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetGradeList", ReplyAction="MealApplications/MealApplicationService/GetGradeListResponse")]
        System.IAsyncResult BeginGetGradeList(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<string> EndGetGradeList(System.IAsyncResult result);
        
        /// <summary>
        /// Returns School objects, while GetSchoolIDs returns only string ids.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetSchoolList", ReplyAction="MealApplications/MealApplicationService/GetSchoolListResponse")]
        System.Collections.ObjectModel.ObservableCollection<School> GetSchoolList(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetSchoolList", ReplyAction="MealApplications/MealApplicationService/GetSchoolListResponse")]
        System.IAsyncResult BeginGetSchoolList(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<School> EndGetSchoolList(System.IAsyncResult result);
        
        /// <summary>
        /// Sends a FileUpload object and an int formID; the bool reply reports the outcome.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/UploadImage", ReplyAction="MealApplications/MealApplicationService/UploadImageResponse")]
        bool UploadImage(string username, string password, Proxy_X.MealApplicationService.FileUpload file, int formID);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/UploadImage", ReplyAction="MealApplications/MealApplicationService/UploadImageResponse")]
        System.IAsyncResult BeginUploadImage(string username, string password, Proxy_X.MealApplicationService.FileUpload file, int formID, System.AsyncCallback callback, object asyncState);
        
        bool EndUploadImage(System.IAsyncResult result);
        
        /// <summary>
        /// Returns Error objects for which no district is named; GetErrorsForDistrict filters by a
        /// string districtID.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetAllErrors", ReplyAction="MealApplications/MealApplicationService/GetAllErrorsResponse")]
        System.Collections.ObjectModel.ObservableCollection<Error> GetAllErrors(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetAllErrors", ReplyAction="MealApplications/MealApplicationService/GetAllErrorsResponse")]
        System.IAsyncResult BeginGetAllErrors(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<Error> EndGetAllErrors(System.IAsyncResult result);
        
        /// <summary>
        /// Takes an int formID and returns a string.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/ServeFormImage", ReplyAction="MealApplications/MealApplicationService/ServeFormImageResponse")]
        string ServeFormImage(string username, string password, int formID);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/ServeFormImage", ReplyAction="MealApplications/MealApplicationService/ServeFormImageResponse")]
        System.IAsyncResult BeginServeFormImage(string username, string password, int formID, System.AsyncCallback callback, object asyncState);
        
        string EndServeFormImage(System.IAsyncResult result);
        
        /// <summary>
        /// Keys are ints and each value is a string-and-int pair. As with GetColumns, KeyValuePair
        /// is a struct, so edits to a read value do not change the dictionary.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetBarcodeText", ReplyAction="MealApplications/MealApplicationService/GetBarcodeTextResponse")]
        System.Collections.Generic.Dictionary<int, System.Collections.Generic.KeyValuePair<string, int>> GetBarcodeText(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetBarcodeText", ReplyAction="MealApplications/MealApplicationService/GetBarcodeTextResponse")]
        System.IAsyncResult BeginGetBarcodeText(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<int, System.Collections.Generic.KeyValuePair<string, int>> EndGetBarcodeText(System.IAsyncResult result);
        
        /// <summary>
        /// Sends one Error object and gets an empty reply. Even logging is request-reply, so a
        /// failing log call throws to the caller.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/LogError", ReplyAction="MealApplications/MealApplicationService/LogErrorResponse")]
        void LogError(string username, string password, Proxy_X.MealApplicationService.Error error);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/LogError", ReplyAction="MealApplications/MealApplicationService/LogErrorResponse")]
        System.IAsyncResult BeginLogError(string username, string password, Proxy_X.MealApplicationService.Error error, System.AsyncCallback callback, object asyncState);
        
        void EndLogError(System.IAsyncResult result);
        
        /// <summary>
        /// Returns a License, as GetLicense and UpdateLicense do.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/SyncLicense", ReplyAction="MealApplications/MealApplicationService/SyncLicenseResponse")]
        Proxy_X.MealApplicationService.License SyncLicense(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/SyncLicense", ReplyAction="MealApplications/MealApplicationService/SyncLicenseResponse")]
        System.IAsyncResult BeginSyncLicense(string username, string password, System.AsyncCallback callback, object asyncState);
        
        Proxy_X.MealApplicationService.License EndSyncLicense(System.IAsyncResult result);
        
        /// <summary>
        /// districtID is a string; the bool reply reports the outcome.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/SyncDistrict", ReplyAction="MealApplications/MealApplicationService/SyncDistrictResponse")]
        bool SyncDistrict(string username, string password, string districtID);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/SyncDistrict", ReplyAction="MealApplications/MealApplicationService/SyncDistrictResponse")]
        System.IAsyncResult BeginSyncDistrict(string username, string password, string districtID, System.AsyncCallback callback, object asyncState);
        
        bool EndSyncDistrict(System.IAsyncResult result);
        
        /// <summary>
        /// Returns full District objects. GetAllDistrictsLite returns only an int-to-string
        /// dictionary.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetAllDistricts", ReplyAction="MealApplications/MealApplicationService/GetAllDistrictsResponse")]
        System.Collections.ObjectModel.ObservableCollection<District> GetAllDistricts(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetAllDistricts", ReplyAction="MealApplications/MealApplicationService/GetAllDistrictsResponse")]
        System.IAsyncResult BeginGetAllDistricts(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<District> EndGetAllDistricts(System.IAsyncResult result);
        
        /// <summary>
        /// Keys are ints, so each id appears once. A missing id makes the indexer throw
        /// KeyNotFoundException.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetAllDistrictsLite", ReplyAction="MealApplications/MealApplicationService/GetAllDistrictsLiteResponse")]
        System.Collections.Generic.Dictionary<int, string> GetAllDistrictsLite(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetAllDistrictsLite", ReplyAction="MealApplications/MealApplicationService/GetAllDistrictsLiteResponse")]
        System.IAsyncResult BeginGetAllDistrictsLite(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<int, string> EndGetAllDistrictsLite(System.IAsyncResult result);
        
        /// <summary>
        /// Sends districtID and connectionString as plain strings in the message body. The
        /// ReplyAction literal is split and joined with + into one constant.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/UpdateConnectionStringForDistrict", ReplyAction="MealApplications/MealApplicationService/UpdateConnectionStringForDistrictRes" +
            "ponse")]
        bool UpdateConnectionStringForDistrict(string username, string password, string districtID, string connectionString);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/UpdateConnectionStringForDistrict", ReplyAction="MealApplications/MealApplicationService/UpdateConnectionStringForDistrictRes" +
            "ponse")]
        System.IAsyncResult BeginUpdateConnectionStringForDistrict(string username, string password, string districtID, string connectionString, System.AsyncCallback callback, object asyncState);
        
        bool EndUpdateConnectionStringForDistrict(System.IAsyncResult result);
        
        /// <summary>
        /// Sends one District object; the bool reply reports the outcome.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/SaveDistrict", ReplyAction="MealApplications/MealApplicationService/SaveDistrictResponse")]
        bool SaveDistrict(string username, string password, District district);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/SaveDistrict", ReplyAction="MealApplications/MealApplicationService/SaveDistrictResponse")]
        System.IAsyncResult BeginSaveDistrict(string username, string password, District district, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveDistrict(System.IAsyncResult result);
        
        /// <summary>
        /// Sends a District, a list of User objects, a License and an imageRoot string in one
        /// request, and returns a list of strings.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/CreateDistrict", ReplyAction="MealApplications/MealApplicationService/CreateDistrictResponse")]
        System.Collections.ObjectModel.ObservableCollection<string> CreateDistrict(string username, string password, District district, System.Collections.ObjectModel.ObservableCollection<User> users, License license, string imageRoot);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/CreateDistrict", ReplyAction="MealApplications/MealApplicationService/CreateDistrictResponse")]
        System.IAsyncResult BeginCreateDistrict(string username, string password, District district, System.Collections.ObjectModel.ObservableCollection<User> users, License license, string imageRoot, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<string> EndCreateDistrict(System.IAsyncResult result);
        
        /// <summary>
        /// Sends a list of ApplicationUpload objects together with scanLicenseCount, machineName
        /// and scanDate, and returns a string. Every upload in the list travels in the same
        /// message, so the batch size is bounded by the binding's message size limits.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/CreateBatch", ReplyAction="MealApplications/MealApplicationService/CreateBatchResponse")]
        string CreateBatch(string username, string password, System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.ApplicationUpload> applicationUploads, int scanLicenseCount, string machineName, System.DateTimeOffset scanDate);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/CreateBatch", ReplyAction="MealApplications/MealApplicationService/CreateBatchResponse")]
        System.IAsyncResult BeginCreateBatch(string username, string password, System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.ApplicationUpload> applicationUploads, int scanLicenseCount, string machineName, System.DateTimeOffset scanDate, System.AsyncCallback callback, object asyncState);
        
        string EndCreateBatch(System.IAsyncResult result);
        
        /// <summary>
        /// Sends one ApplicationUpload and returns a bool.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/AppendImages", ReplyAction="MealApplications/MealApplicationService/AppendImagesResponse")]
        bool AppendImages(string username, string password, Proxy_X.MealApplicationService.ApplicationUpload application);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/AppendImages", ReplyAction="MealApplications/MealApplicationService/AppendImagesResponse")]
        System.IAsyncResult BeginAppendImages(string username, string password, Proxy_X.MealApplicationService.ApplicationUpload application, System.AsyncCallback callback, object asyncState);
        
        bool EndAppendImages(System.IAsyncResult result);
        
        /// <summary>
        /// Sends a whole Application object, not just its id, along with a Modules value, a string
        /// userID and a DateTimeOffset.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/DeleteApplication", ReplyAction="MealApplications/MealApplicationService/DeleteApplicationResponse")]
        bool DeleteApplication(string username, string password, Proxy_X.MealApplicationService.Application application, Proxy_X.MealApplicationService.Modules module, string userID, System.DateTimeOffset dateTimeOffset);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/DeleteApplication", ReplyAction="MealApplications/MealApplicationService/DeleteApplicationResponse")]
        System.IAsyncResult BeginDeleteApplication(string username, string password, Proxy_X.MealApplicationService.Application application, Proxy_X.MealApplicationService.Modules module, string userID, System.DateTimeOffset dateTimeOffset, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteApplication(System.IAsyncResult result);
        
        /// <summary>
        /// Takes a list of int ids instead of Application objects and returns an int.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/DeleteApplications", ReplyAction="MealApplications/MealApplicationService/DeleteApplicationsResponse")]
        int DeleteApplications(string username, string password, System.Collections.ObjectModel.ObservableCollection<int> applicationIDs, Proxy_X.MealApplicationService.Modules module, string userID, System.DateTimeOffset dateTimeOffset);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/DeleteApplications", ReplyAction="MealApplications/MealApplicationService/DeleteApplicationsResponse")]
        System.IAsyncResult BeginDeleteApplications(string username, string password, System.Collections.ObjectModel.ObservableCollection<int> applicationIDs, Proxy_X.MealApplicationService.Modules module, string userID, System.DateTimeOffset dateTimeOffset, System.AsyncCallback callback, object asyncState);
        
        int EndDeleteApplications(System.IAsyncResult result);
        
        /// <summary>
        /// Takes an int batchID, a Modules value and a DateTimeOffset, but no userID, unlike
        /// DeleteApplication and DeleteApplications.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/DeleteBatch", ReplyAction="MealApplications/MealApplicationService/DeleteBatchResponse")]
        bool DeleteBatch(string username, string password, int batchID, Proxy_X.MealApplicationService.Modules module, System.DateTimeOffset dateTimeOffset);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/DeleteBatch", ReplyAction="MealApplications/MealApplicationService/DeleteBatchResponse")]
        System.IAsyncResult BeginDeleteBatch(string username, string password, int batchID, Proxy_X.MealApplicationService.Modules module, System.DateTimeOffset dateTimeOffset, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteBatch(System.IAsyncResult result);
        
        /// <summary>
        /// Sends search and order parameter lists, a Year and an ignoreMax flag, and returns
        /// SearchResult objects. Order within orderByParameters is kept by serialization.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/Search", ReplyAction="MealApplications/MealApplicationService/SearchResponse")]
        System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.SearchResult> Search(string username, string password, System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.SearchParameter> searchParameters, System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.OrderParameter> orderByParameters, Proxy_X.MealApplicationService.Year year, bool ignoreMax);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/Search", ReplyAction="MealApplications/MealApplicationService/SearchResponse")]
        System.IAsyncResult BeginSearch(string username, string password, System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.SearchParameter> searchParameters, System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.OrderParameter> orderByParameters, Proxy_X.MealApplicationService.Year year, bool ignoreMax, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.SearchResult> EndSearch(System.IAsyncResult result);
        
        /// <summary>
        /// The blocking form returns AuditSearchResult unqualified while EndAuditSearch names it
        /// fully. Both must resolve to the same type for the Begin/End pair to match this
        /// operation.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/AuditSearch", ReplyAction="MealApplications/MealApplicationService/AuditSearchResponse")]
        System.Collections.ObjectModel.ObservableCollection<AuditSearchResult> AuditSearch(string username, string password, System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.AuditSearchParameter> searchParameters);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/AuditSearch", ReplyAction="MealApplications/MealApplicationService/AuditSearchResponse")]
        System.IAsyncResult BeginAuditSearch(string username, string password, System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.AuditSearchParameter> searchParameters, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.AuditSearchResult> EndAuditSearch(System.IAsyncResult result);
        
        /// <summary>
        /// Takes only a Year besides the credentials and returns EligibilitySearchResult objects.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/EligibilitySearch", ReplyAction="MealApplications/MealApplicationService/EligibilitySearchResponse")]
        System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.EligibilitySearchResult> EligibilitySearch(string username, string password, Proxy_X.MealApplicationService.Year year);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/EligibilitySearch", ReplyAction="MealApplications/MealApplicationService/EligibilitySearchResponse")]
        System.IAsyncResult BeginEligibilitySearch(string username, string password, Proxy_X.MealApplicationService.Year year, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.EligibilitySearchResult> EndEligibilitySearch(System.IAsyncResult result);
        
        /// <summary>
        /// Sends a list of int application ids and returns PreviousApplication objects.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetPreviousApplications", ReplyAction="MealApplications/MealApplicationService/GetPreviousApplicationsResponse")]
        System.Collections.ObjectModel.ObservableCollection<PreviousApplication> GetPreviousApplications(string username, string password, System.Collections.ObjectModel.ObservableCollection<int> applicationIDs);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetPreviousApplications", ReplyAction="MealApplications/MealApplicationService/GetPreviousApplicationsResponse")]
        System.IAsyncResult BeginGetPreviousApplications(string username, string password, System.Collections.ObjectModel.ObservableCollection<int> applicationIDs, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<PreviousApplication> EndGetPreviousApplications(System.IAsyncResult result);
        
        /// <summary>
        /// Keyed by int with a bool per key, for the one studentNumber sent. A missing key makes
        /// the indexer throw, so TryGetValue is the way to probe it.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetPreviousApplicationStatus", ReplyAction="MealApplications/MealApplicationService/GetPreviousApplicationStatusResponse")]
        System.Collections.Generic.Dictionary<int, bool> GetPreviousApplicationStatus(string username, string password, string studentNumber);

        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetPreviousApplicationStatus", ReplyAction="MealApplications/MealApplicationService/GetPreviousApplicationStatusResponse")]
        System.IAsyncResult BeginGetPreviousApplicationStatus(string username, string password, string studentNumber, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<int, bool> EndGetPreviousApplicationStatus(System.IAsyncResult result);
        
        /// <summary>
        /// Sends a list of individual ids plus one applicationID, and returns IndividualHistory
        /// objects.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetIndividualHistories", ReplyAction="MealApplications/MealApplicationService/GetIndividualHistoriesResponse")]
        System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.IndividualHistory> GetIndividualHistories(string username, string password, System.Collections.ObjectModel.ObservableCollection<int> individualIDs, int applicationID);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetIndividualHistories", ReplyAction="MealApplications/MealApplicationService/GetIndividualHistoriesResponse")]
        System.IAsyncResult BeginGetIndividualHistories(string username, string password, System.Collections.ObjectModel.ObservableCollection<int> individualIDs, int applicationID, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.IndividualHistory> EndGetIndividualHistories(System.IAsyncResult result);
        
        /// <summary>
        /// Sends a prioritizeOnline flag and a string userID, and returns one Application. The
        /// ReplyAction literal is joined from two pieces into one constant.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetNextApplicationForValidation", ReplyAction="MealApplications/MealApplicationService/GetNextApplicationForValidationRes" +
            "ponse")]
        Proxy_X.MealApplicationService.Application GetNextApplicationForValidation(string username, string password, bool prioritizeOnline, string userID);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetNextApplicationForValidation", ReplyAction="MealApplications/MealApplicationService/GetNextApplicationForValidationRes" +
            "ponse")]
        System.IAsyncResult BeginGetNextApplicationForValidation(string username, string password, bool prioritizeOnline, string userID, System.AsyncCallback callback, object asyncState);
        
        Proxy_X.MealApplicationService.Application EndGetNextApplicationForValidation(System.IAsyncResult result);
        
        /// <summary>
        /// Returns the district id as a string.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetDistrictID", ReplyAction="MealApplications/MealApplicationService/GetDistrictIDResponse")]
        string GetDistrictID(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetDistrictID", ReplyAction="MealApplications/MealApplicationService/GetDistrictIDResponse")]
        System.IAsyncResult BeginGetDistrictID(string username, string password, System.AsyncCallback callback, object asyncState);
        
        string EndGetDistrictID(System.IAsyncResult result);
        
        /// <summary>
        /// Sends machineName and returns a string. The split ReplyAction literal joins into one
        /// constant.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetNextDistrictUsernameToProcess", ReplyAction="MealApplications/MealApplicationService/GetNextDistrictUsernameToProcessRes" +
            "ponse")]
        string GetNextDistrictUsernameToProcess(string username, string password, string machineName);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetNextDistrictUsernameToProcess", ReplyAction="MealApplications/MealApplicationService/GetNextDistrictUsernameToProcessRes" +
            "ponse")]
        System.IAsyncResult BeginGetNextDistrictUsernameToProcess(string username, string password, string machineName, System.AsyncCallback callback, object asyncState);
        
        string EndGetNextDistrictUsernameToProcess(System.IAsyncResult result);
        
        /// <summary>
        /// Sends a Job object and an int userID; the bool reply reports the outcome.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/SubmitJob", ReplyAction="MealApplications/MealApplicationService/SubmitJobResponse")]
        bool SubmitJob(string username, string password, Proxy_X.MealApplicationService.Job job, int userID);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/SubmitJob", ReplyAction="MealApplications/MealApplicationService/SubmitJobResponse")]
        System.IAsyncResult BeginSubmitJob(string username, string password, Proxy_X.MealApplicationService.Job job, int userID, System.AsyncCallback callback, object asyncState);
        
        bool EndSubmitJob(System.IAsyncResult result);
        
        /// <summary>
        /// Returns one Job; the request carries only the credentials.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetNextJob", ReplyAction="MealApplications/MealApplicationService/GetNextJobResponse")]
        Proxy_X.MealApplicationService.Job GetNextJob(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetNextJob", ReplyAction="MealApplications/MealApplicationService/GetNextJobResponse")]
        System.IAsyncResult BeginGetNextJob(string username, string password, System.AsyncCallback callback, object asyncState);
        
        Proxy_X.MealApplicationService.Job EndGetNextJob(System.IAsyncResult result);
        
        /// <summary>
        /// Filters by a JobTypes enum value and returns a Job collection.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetJobsByType", ReplyAction="MealApplications/MealApplicationService/GetJobsByTypeResponse")]
        System.Collections.ObjectModel.ObservableCollection<Job> GetJobsByType(string username, string password, Proxy_X.MealApplicationService.JobTypes jobType);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetJobsByType", ReplyAction="MealApplications/MealApplicationService/GetJobsByTypeResponse")]
        System.IAsyncResult BeginGetJobsByType(string username, string password, Proxy_X.MealApplicationService.JobTypes jobType, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<Job> EndGetJobsByType(System.IAsyncResult result);
        
        /// <summary>
        /// Sends an int jobID and a byte array payload in one buffered message, so payload size is
        /// bounded by the binding's message size limits.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/CompleteJob", ReplyAction="MealApplications/MealApplicationService/CompleteJobResponse")]
        bool CompleteJob(string username, string password, int jobID, byte[] payload);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/CompleteJob", ReplyAction="MealApplications/MealApplicationService/CompleteJobResponse")]
        System.IAsyncResult BeginCompleteJob(string username, string password, int jobID, byte[] payload, System.AsyncCallback callback, object asyncState);
        
        bool EndCompleteJob(System.IAsyncResult result);
        
        /// <summary>
        /// Takes a single PayloadRequest object and no separate username or password arguments, and
        /// returns a RemoteFileInfo.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetPayload", ReplyAction="MealApplications/MealApplicationService/GetPayloadResponse")]
        Proxy_X.MealApplicationService.RemoteFileInfo GetPayload(Proxy_X.MealApplicationService.PayloadRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetPayload", ReplyAction="MealApplications/MealApplicationService/GetPayloadResponse")]
        System.IAsyncResult BeginGetPayload(Proxy_X.MealApplicationService.PayloadRequest request, System.AsyncCallback callback, object asyncState);
        
        Proxy_X.MealApplicationService.RemoteFileInfo EndGetPayload(System.IAsyncResult result);
        
        /// <summary>
        /// Sends a path string with the credentials; the reply is empty, so only an exception
        /// signals failure.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/DeleteTempFile", ReplyAction="MealApplications/MealApplicationService/DeleteTempFileResponse")]
        void DeleteTempFile(string username, string password, string path);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/DeleteTempFile", ReplyAction="MealApplications/MealApplicationService/DeleteTempFileResponse")]
        System.IAsyncResult BeginDeleteTempFile(string username, string password, string path, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteTempFile(System.IAsyncResult result);
        
        /// <summary>
        /// The operation name itself starts with End. Its asynchronous pair is therefore named
        /// BeginEndProcessingForDistrict and EndEndProcessingForDistrict, because WCF pairs Begin
        /// and End purely by prefixing the operation name.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/EndProcessingForDistrict", ReplyAction="MealApplications/MealApplicationService/EndProcessingForDistrictResponse")]
        void EndProcessingForDistrict(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/EndProcessingForDistrict", ReplyAction="MealApplications/MealApplicationService/EndProcessingForDistrictResponse")]
        System.IAsyncResult BeginEndProcessingForDistrict(string username, string password, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The doubled prefix is required: End plus the operation name EndProcessingForDistrict.
        /// </summary>
        void EndEndProcessingForDistrict(System.IAsyncResult result);
        
        /// <summary>
        /// Sends a string userID and a States value and returns ManageStudentsRouting objects.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetManageStudentsRouting", ReplyAction="MealApplications/MealApplicationService/GetManageStudentsRoutingResponse")]
        System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.ManageStudentsRouting> GetManageStudentsRouting(string username, string password, string userID, Proxy_X.MealApplicationService.States state);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetManageStudentsRouting", ReplyAction="MealApplications/MealApplicationService/GetManageStudentsRoutingResponse")]
        System.IAsyncResult BeginGetManageStudentsRouting(string username, string password, string userID, Proxy_X.MealApplicationService.States state, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.ManageStudentsRouting> EndGetManageStudentsRouting(System.IAsyncResult result);
        
        /// <summary>
        /// ids maps each int key to a list of ints; keys are unique, so each key contributes one
        /// list. Returns an int.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/RouteStudentManagement", ReplyAction="MealApplications/MealApplicationService/RouteStudentManagementResponse")]
        int RouteStudentManagement(string username, string password, string userID, System.Collections.Generic.Dictionary<int, System.Collections.ObjectModel.ObservableCollection<int>> ids, Proxy_X.MealApplicationService.States state, System.DateTimeOffset dateChanged);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/RouteStudentManagement", ReplyAction="MealApplications/MealApplicationService/RouteStudentManagementResponse")]
        System.IAsyncResult BeginRouteStudentManagement(string username, string password, string userID, System.Collections.Generic.Dictionary<int, System.Collections.ObjectModel.ObservableCollection<int>> ids, Proxy_X.MealApplicationService.States state, System.DateTimeOffset dateChanged, System.AsyncCallback callback, object asyncState);
        
        int EndRouteStudentManagement(System.IAsyncResult result);
        
        /// <summary>
        /// Takes a flat list of student ids instead of the keyed dictionary RouteStudentManagement
        /// uses, with the same userID, state and dateChanged.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/RouteStudentsByStudentIDs", ReplyAction="MealApplications/MealApplicationService/RouteStudentsByStudentIDsResponse")]
        int RouteStudentsByStudentIDs(string username, string password, string userID, System.Collections.ObjectModel.ObservableCollection<int> studentIDs, Proxy_X.MealApplicationService.States state, System.DateTimeOffset dateChanged);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/RouteStudentsByStudentIDs", ReplyAction="MealApplications/MealApplicationService/RouteStudentsByStudentIDsResponse")]
        System.IAsyncResult BeginRouteStudentsByStudentIDs(string username, string password, string userID, System.Collections.ObjectModel.ObservableCollection<int> studentIDs, Proxy_X.MealApplicationService.States state, System.DateTimeOffset dateChanged, System.AsyncCallback callback, object asyncState);
        
        int EndRouteStudentsByStudentIDs(System.IAsyncResult result);
        
        /// <summary>
        /// MessageParameter keeps the wire name route while the C# parameter is called route1, so
        /// the message matches the one BeginRoute sends. Removing the attribute would change the
        /// element name and break that match.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/Route", ReplyAction="MealApplications/MealApplicationService/RouteResponse")]
        int Route(string username, string password, string userID, [System.ServiceModel.MessageParameterAttribute(Name="route")] Proxy_X.MealApplicationService.Routes route1, string districtID, System.DateTimeOffset dateChanged);
        
        /// <summary>
        /// Here the parameter is already named route, so no MessageParameter attribute is needed
        /// for the element name to match the blocking form.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/Route", ReplyAction="MealApplications/MealApplicationService/RouteResponse")]
        System.IAsyncResult BeginRoute(string username, string password, string userID, Proxy_X.MealApplicationService.Routes route, string districtID, System.DateTimeOffset dateChanged, System.AsyncCallback callback, object asyncState);
        
        int EndRoute(System.IAsyncResult result);
        
        /// <summary>
        /// Sends a string userID and returns one ApplicationUpload. The ReplyAction is joined from
        /// two literals.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetNextApplicationForAutoProcess", ReplyAction="MealApplications/MealApplicationService/GetNextApplicationForAutoProcessRes" +
            "ponse")]
        Proxy_X.MealApplicationService.ApplicationUpload GetNextApplicationForAutoProcess(string username, string password, string userID);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetNextApplicationForAutoProcess", ReplyAction="MealApplications/MealApplicationService/GetNextApplicationForAutoProcessRes" +
            "ponse")]
        System.IAsyncResult BeginGetNextApplicationForAutoProcess(string username, string password, string userID, System.AsyncCallback callback, object asyncState);
        
        Proxy_X.MealApplicationService.ApplicationUpload EndGetNextApplicationForAutoProcess(System.IAsyncResult result);
        
        /// <summary>
        /// Returns an int count; the ReplyAction is joined from two literals into one constant.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetCountOfAppsWaitingForValidation", ReplyAction="MealApplications/MealApplicationService/GetCountOfAppsWaitingForValidation" +
            "Response")]
        int GetCountOfAppsWaitingForValidation(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetCountOfAppsWaitingForValidation", ReplyAction="MealApplications/MealApplicationService/GetCountOfAppsWaitingForValidation" +
            "Response")]
        System.IAsyncResult BeginGetCountOfAppsWaitingForValidation(string username, string password, System.AsyncCallback callback, object asyncState);
        
        int EndGetCountOfAppsWaitingForValidation(System.IAsyncResult result);
        
        /// <summary>
        /// Sends one Integration object and returns an int.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/SaveIntegration", ReplyAction="MealApplications/MealApplicationService/SaveIntegrationResponse")]
        int SaveIntegration(string username, string password, Proxy_X.MealApplicationService.Integration integration);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/SaveIntegration", ReplyAction="MealApplications/MealApplicationService/SaveIntegrationResponse")]
        System.IAsyncResult BeginSaveIntegration(string username, string password, Proxy_X.MealApplicationService.Integration integration, System.AsyncCallback callback, object asyncState);
        
        int EndSaveIntegration(System.IAsyncResult result);
        
        /// <summary>
        /// Returns Integration objects; it has the same signature as GetAllIntegrations, and only
        /// the Action distinguishes them.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetAllNonWebServiceIntegrations", ReplyAction="MealApplications/MealApplicationService/GetAllNonWebServiceIntegrationsResp" +
            "onse")]
        System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.Integration> GetAllNonWebServiceIntegrations(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetAllNonWebServiceIntegrations", ReplyAction="MealApplications/MealApplicationService/GetAllNonWebServiceIntegrationsResp" +
            "onse")]
        System.IAsyncResult BeginGetAllNonWebServiceIntegrations(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.Integration> EndGetAllNonWebServiceIntegrations(System.IAsyncResult result);
        
        /// <summary>
        /// Same signature as GetAllNonWebServiceIntegrations.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetAllIntegrations", ReplyAction="MealApplications/MealApplicationService/GetAllIntegrationsResponse")]
        System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.Integration> GetAllIntegrations(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetAllIntegrations", ReplyAction="MealApplications/MealApplicationService/GetAllIntegrationsResponse")]
        System.IAsyncResult BeginGetAllIntegrations(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.Integration> EndGetAllIntegrations(System.IAsyncResult result);
        
        /// <summary>
        /// Sends a Note and a string userID and returns a Note. The returned instance is separate
        /// from the argument, so any values the service assigns appear only on it.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/SaveNote", ReplyAction="MealApplications/MealApplicationService/SaveNoteResponse")]
        Proxy_X.MealApplicationService.Note SaveNote(string username, string password, Proxy_X.MealApplicationService.Note note, string userID);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/SaveNote", ReplyAction="MealApplications/MealApplicationService/SaveNoteResponse")]
        System.IAsyncResult BeginSaveNote(string username, string password, Proxy_X.MealApplicationService.Note note, string userID, System.AsyncCallback callback, object asyncState);
        
        Proxy_X.MealApplicationService.Note EndSaveNote(System.IAsyncResult result);
        
        /// <summary>
        /// Takes an int applicationID, a string userID and a DateTimeOffset, and returns a string.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/UndeleteApplication", ReplyAction="MealApplications/MealApplicationService/UndeleteApplicationResponse")]
        string UndeleteApplication(string username, string password, int applicationID, string userID, System.DateTimeOffset dateTimeOffset);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/UndeleteApplication", ReplyAction="MealApplications/MealApplicationService/UndeleteApplicationResponse")]
        System.IAsyncResult BeginUndeleteApplication(string username, string password, int applicationID, string userID, System.DateTimeOffset dateTimeOffset, System.AsyncCallback callback, object asyncState);
        
        string EndUndeleteApplication(System.IAsyncResult result);
        
        /// <summary>
        /// Sends an Application, Modules, Destinations, userID, a DateTimeOffset and a
        /// ValidationHistory in one request, and returns a bool.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/SaveApplication", ReplyAction="MealApplications/MealApplicationService/SaveApplicationResponse")]
        bool SaveApplication(string username, string password, Proxy_X.MealApplicationService.Application application, Proxy_X.MealApplicationService.Modules module, Proxy_X.MealApplicationService.Destinations destination, string userID, System.DateTimeOffset dateTimeOffset, Proxy_X.MealApplicationService.ValidationHistory history);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/SaveApplication", ReplyAction="MealApplications/MealApplicationService/SaveApplicationResponse")]
        System.IAsyncResult BeginSaveApplication(string username, string password, Proxy_X.MealApplicationService.Application application, Proxy_X.MealApplicationService.Modules module, Proxy_X.MealApplicationService.Destinations destination, string userID, System.DateTimeOffset dateTimeOffset, Proxy_X.MealApplicationService.ValidationHistory history, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveApplication(System.IAsyncResult result);
        
        /// <summary>
        /// Same arguments as SaveApplication minus the ValidationHistory; the two are separate
        /// operations with distinct Actions.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/SaveApplicationModified", ReplyAction="MealApplications/MealApplicationService/SaveApplicationModifiedResponse")]
        bool SaveApplicationModified(string username, string password, Proxy_X.MealApplicationService.Application application, Proxy_X.MealApplicationService.Modules module, Proxy_X.MealApplicationService.Destinations destination, string userID, System.DateTimeOffset dateTimeOffset);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/SaveApplicationModified", ReplyAction="MealApplications/MealApplicationService/SaveApplicationModifiedResponse")]
        System.IAsyncResult BeginSaveApplicationModified(string username, string password, Proxy_X.MealApplicationService.Application application, Proxy_X.MealApplicationService.Modules module, Proxy_X.MealApplicationService.Destinations destination, string userID, System.DateTimeOffset dateTimeOffset, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveApplicationModified(System.IAsyncResult result);
        
        /// <summary>
        /// Sends only an Application besides the credentials and returns an int.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/SaveOnlineApplication", ReplyAction="MealApplications/MealApplicationService/SaveOnlineApplicationResponse")]
        int SaveOnlineApplication(string username, string password, Proxy_X.MealApplicationService.Application application);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/SaveOnlineApplication", ReplyAction="MealApplications/MealApplicationService/SaveOnlineApplicationResponse")]
        System.IAsyncResult BeginSaveOnlineApplication(string username, string password, Proxy_X.MealApplicationService.Application application, System.AsyncCallback callback, object asyncState);
        
        int EndSaveOnlineApplication(System.IAsyncResult result);
        
        /// <summary>
        /// Returns MissingID objects, the type UpdateMissingID sends back one at a time.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetMissingIDs", ReplyAction="MealApplications/MealApplicationService/GetMissingIDsResponse")]
        System.Collections.ObjectModel.ObservableCollection<MissingID> GetMissingIDs(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetMissingIDs", ReplyAction="MealApplications/MealApplicationService/GetMissingIDsResponse")]
        System.IAsyncResult BeginGetMissingIDs(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<MissingID> EndGetMissingIDs(System.IAsyncResult result);
        
        /// <summary>
        /// Returns a nullable bool, so the reply has three possible values: true, false or null.
        /// Reading .Value on a null result throws InvalidOperationException. userID is an int here.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/UpdateMissingID", ReplyAction="MealApplications/MealApplicationService/UpdateMissingIDResponse")]
        System.Nullable<bool> UpdateMissingID(string username, string password, Proxy_X.MealApplicationService.MissingID student, int userID, System.DateTimeOffset dateTimeOffset);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/UpdateMissingID", ReplyAction="MealApplications/MealApplicationService/UpdateMissingIDResponse")]
        System.IAsyncResult BeginUpdateMissingID(string username, string password, Proxy_X.MealApplicationService.MissingID student, int userID, System.DateTimeOffset dateTimeOffset, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<bool> EndUpdateMissingID(System.IAsyncResult result);
        
        /// <summary>
        /// applicationID is a string here, sent with an int groupID, an isOnline flag and an int
        /// individualID. The image comes back as one buffered byte array.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetCroppedImage", ReplyAction="MealApplications/MealApplicationService/GetCroppedImageResponse")]
        byte[] GetCroppedImage(string username, string password, string applicationID, int groupID, bool isOnline, int individualID);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetCroppedImage", ReplyAction="MealApplications/MealApplicationService/GetCroppedImageResponse")]
        System.IAsyncResult BeginGetCroppedImage(string username, string password, string applicationID, int groupID, bool isOnline, int individualID, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetCroppedImage(System.IAsyncResult result);
        
        /// <summary>
        /// Two-level lookup: the outer int key selects an inner dictionary, and the string key
        /// selects an int inside it. A missing key at either level makes the indexer throw
        /// KeyNotFoundException.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetIncomeThresholds", ReplyAction="MealApplications/MealApplicationService/GetIncomeThresholdsResponse")]
        System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<string, int>> GetIncomeThresholds(string username, string password, Proxy_X.MealApplicationService.ThresholdTypes type);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetIncomeThresholds", ReplyAction="MealApplications/MealApplicationService/GetIncomeThresholdsResponse")]
        System.IAsyncResult BeginGetIncomeThresholds(string username, string password, Proxy_X.MealApplicationService.ThresholdTypes type, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<string, int>> EndGetIncomeThresholds(System.IAsyncResult result);
        
        /// <summary>
        /// Filters by one States value and returns Individual objects.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="MealApplications/MealApplicationService/GetStudentsInState", ReplyAction="MealApplications/MealApplicationService/GetStudentsInStateResponse")]
        System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.Individual> GetStudentsInState(string username, string password, Proxy_X.MealApplicationService.States state);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/MealApplicationService/GetStudentsInState", ReplyAction="MealApplications/MealApplicationService/GetStudentsInStateResponse")]
        System.IAsyncResult BeginGetStudentsInState(string username, string password, Proxy_X.MealApplicationService.States state, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.Individual> EndGetStudentsInState(System.IAsyncResult result);
    }
}
