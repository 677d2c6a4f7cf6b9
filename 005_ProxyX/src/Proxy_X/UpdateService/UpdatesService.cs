namespace Proxy_X.UpdateService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Modules", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Services")]
    public enum Modules : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Main = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Online = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Service = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DEW = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Database = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Client = 5,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="MealApplications", ConfigurationName="UpdateService.UpdatesService")]
    public interface UpdatesService {
        
        [System.ServiceModel.OperationContractAttribute(Action="MealApplications/UpdatesService/GetAllUpdates", ReplyAction="MealApplications/UpdatesService/GetAllUpdatesResponse")]
        System.Collections.Generic.Dictionary<Proxy_X.UpdateService.Modules, string> GetAllUpdates(string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/UpdatesService/GetAllUpdates", ReplyAction="MealApplications/UpdatesService/GetAllUpdatesResponse")]
        System.IAsyncResult BeginGetAllUpdates(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<Proxy_X.UpdateService.Modules, string> EndGetAllUpdates(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="MealApplications/UpdatesService/UpdateAvailable", ReplyAction="MealApplications/UpdatesService/UpdateAvailableResponse")]
        bool UpdateAvailable(string username, string password, Proxy_X.UpdateService.Modules module, string currentVersion);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/UpdatesService/UpdateAvailable", ReplyAction="MealApplications/UpdatesService/UpdateAvailableResponse")]
        System.IAsyncResult BeginUpdateAvailable(string username, string password, Proxy_X.UpdateService.Modules module, string currentVersion, System.AsyncCallback callback, object asyncState);
        
        bool EndUpdateAvailable(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="MealApplications/UpdatesService/SetVersion", ReplyAction="MealApplications/UpdatesService/SetVersionResponse")]
        void SetVersion(string username, string password, string version, Proxy_X.UpdateService.Modules module);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/UpdatesService/SetVersion", ReplyAction="MealApplications/UpdatesService/SetVersionResponse")]
        System.IAsyncResult BeginSetVersion(string username, string password, string version, Proxy_X.UpdateService.Modules module, System.AsyncCallback callback, object asyncState);
        
        void EndSetVersion(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="MealApplications/UpdatesService/GetUpdate", ReplyAction="MealApplications/UpdatesService/GetUpdateResponse")]
        byte[] GetUpdate(string username, string password, Proxy_X.UpdateService.Modules module, string version);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/UpdatesService/GetUpdate", ReplyAction="MealApplications/UpdatesService/GetUpdateResponse")]
        System.IAsyncResult BeginGetUpdate(string username, string password, Proxy_X.UpdateService.Modules module, string version, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetUpdate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="MealApplications/UpdatesService/CreateUpdate", ReplyAction="MealApplications/UpdatesService/CreateUpdateResponse")]
        bool CreateUpdate(string username, string password, Proxy_X.UpdateService.Modules module, string version, byte[] file, System.DateTime updateTime);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/UpdatesService/CreateUpdate", ReplyAction="MealApplications/UpdatesService/CreateUpdateResponse")]
        System.IAsyncResult BeginCreateUpdate(string username, string password, Proxy_X.UpdateService.Modules module, string version, byte[] file, System.DateTime updateTime, System.AsyncCallback callback, object asyncState);
        
        bool EndCreateUpdate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="MealApplications/UpdatesService/UpdateAllIsProcessingFlags", ReplyAction="MealApplications/UpdatesService/UpdateAllIsProcessingFlagsResponse")]
        void UpdateAllIsProcessingFlags(string username, string password, bool isProcessing);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MealApplications/UpdatesService/UpdateAllIsProcessingFlags", ReplyAction="MealApplications/UpdatesService/UpdateAllIsProcessingFlagsResponse")]
        System.IAsyncResult BeginUpdateAllIsProcessingFlags(string username, string password, bool isProcessing, System.AsyncCallback callback, object asyncState);
        
        void EndUpdateAllIsProcessingFlags(System.IAsyncResult result);
    }
}
