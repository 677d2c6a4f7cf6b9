#pragma warning disable 1591

namespace Proxy_X.ExportService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ExportServiceClient : System.ServiceModel.ClientBase<ExportService>, ExportService {
        
        private BeginOperationDelegate onBeginLogErrorDelegate;
        
        private EndOperationDelegate onEndLogErrorDelegate;
        
        private System.Threading.SendOrPostCallback onLogErrorCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetExportPathsDelegate;
        
        private EndOperationDelegate onEndGetExportPathsDelegate;
        
        private System.Threading.SendOrPostCallback onGetExportPathsCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateStudentLookupDelegate;
        
        private EndOperationDelegate onEndUpdateStudentLookupDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateStudentLookupCompletedDelegate;
        
        private BeginOperationDelegate onBeginExportDelegate;
        
        private EndOperationDelegate onEndExportDelegate;
        
        private System.Threading.SendOrPostCallback onExportCompletedDelegate;
        
        private BeginOperationDelegate onBeginExportVerifyDelegate;
        
        private EndOperationDelegate onEndExportVerifyDelegate;
        
        private System.Threading.SendOrPostCallback onExportVerifyCompletedDelegate;
        
        private BeginOperationDelegate onBeginReburnApplicationsDelegate;
        
        private EndOperationDelegate onEndReburnApplicationsDelegate;
        
        private System.Threading.SendOrPostCallback onReburnApplicationsCompletedDelegate;
        
        public ExportServiceClient() {
        }
        
        public ExportServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ExportServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ExportServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ExportServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> LogErrorCompleted;
        
        public event System.EventHandler<GetExportPathsCompletedEventArgs> GetExportPathsCompleted;
        
        public event System.EventHandler<UpdateStudentLookupCompletedEventArgs> UpdateStudentLookupCompleted;
        
        public event System.EventHandler<ExportCompletedEventArgs> ExportCompleted;
        
        public event System.EventHandler<ExportVerifyCompletedEventArgs> ExportVerifyCompleted;
        
        public event System.EventHandler<ReburnApplicationsCompletedEventArgs> ReburnApplicationsCompleted;
        
        public void LogError(string username, string password, Error error) {
            base.Channel.LogError(username, password, error);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLogError(string username, string password, Error error, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLogError(username, password, error, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndLogError(System.IAsyncResult result) {
            base.Channel.EndLogError(result);
        }
        
        private System.IAsyncResult OnBeginLogError(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            Error error = ((Error)(inValues[2]));
            return this.BeginLogError(username, password, error, callback, asyncState);
        }
        
        private object[] OnEndLogError(System.IAsyncResult result) {
            this.EndLogError(result);
            return null;
        }
        
        private void OnLogErrorCompleted(object state) {
            if ((this.LogErrorCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LogErrorCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LogErrorAsync(string username, string password, Error error) {
            this.LogErrorAsync(username, password, error, null);
        }
        
        public void LogErrorAsync(string username, string password, Error error, object userState) {
            if ((this.onBeginLogErrorDelegate == null)) {
                this.onBeginLogErrorDelegate = new BeginOperationDelegate(this.OnBeginLogError);
            }
            if ((this.onEndLogErrorDelegate == null)) {
                this.onEndLogErrorDelegate = new EndOperationDelegate(this.OnEndLogError);
            }
            if ((this.onLogErrorCompletedDelegate == null)) {
                this.onLogErrorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLogErrorCompleted);
            }
            base.InvokeAsync(this.onBeginLogErrorDelegate, new object[] {
                        username,
                        password,
                        error}, this.onEndLogErrorDelegate, this.onLogErrorCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.Dictionary<int, string> GetExportPaths(string username, string password) {
            return base.Channel.GetExportPaths(username, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetExportPaths(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetExportPaths(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.Dictionary<int, string> EndGetExportPaths(System.IAsyncResult result) {
            return base.Channel.EndGetExportPaths(result);
        }
        
        private System.IAsyncResult OnBeginGetExportPaths(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetExportPaths(username, password, callback, asyncState);
        }
        
        private object[] OnEndGetExportPaths(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<int, string> retVal = this.EndGetExportPaths(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetExportPathsCompleted(object state) {
            if ((this.GetExportPathsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetExportPathsCompleted(this, new GetExportPathsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetExportPathsAsync(string username, string password) {
            this.GetExportPathsAsync(username, password, null);
        }
        
        public void GetExportPathsAsync(string username, string password, object userState) {
            if ((this.onBeginGetExportPathsDelegate == null)) {
                this.onBeginGetExportPathsDelegate = new BeginOperationDelegate(this.OnBeginGetExportPaths);
            }
            if ((this.onEndGetExportPathsDelegate == null)) {
                this.onEndGetExportPathsDelegate = new EndOperationDelegate(this.OnEndGetExportPaths);
            }
            if ((this.onGetExportPathsCompletedDelegate == null)) {
                this.onGetExportPathsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetExportPathsCompleted);
            }
            base.InvokeAsync(this.onBeginGetExportPathsDelegate, new object[] {
                        username,
                        password}, this.onEndGetExportPathsDelegate, this.onGetExportPathsCompletedDelegate, userState);
        }
        
        public bool UpdateStudentLookup(string username, string password) {
            return base.Channel.UpdateStudentLookup(username, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateStudentLookup(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateStudentLookup(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndUpdateStudentLookup(System.IAsyncResult result) {
            return base.Channel.EndUpdateStudentLookup(result);
        }
        
        private System.IAsyncResult OnBeginUpdateStudentLookup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginUpdateStudentLookup(username, password, callback, asyncState);
        }
        
        private object[] OnEndUpdateStudentLookup(System.IAsyncResult result) {
            bool retVal = this.EndUpdateStudentLookup(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateStudentLookupCompleted(object state) {
            if ((this.UpdateStudentLookupCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateStudentLookupCompleted(this, new UpdateStudentLookupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateStudentLookupAsync(string username, string password) {
            this.UpdateStudentLookupAsync(username, password, null);
        }
        
        public void UpdateStudentLookupAsync(string username, string password, object userState) {
            if ((this.onBeginUpdateStudentLookupDelegate == null)) {
                this.onBeginUpdateStudentLookupDelegate = new BeginOperationDelegate(this.OnBeginUpdateStudentLookup);
            }
            if ((this.onEndUpdateStudentLookupDelegate == null)) {
                this.onEndUpdateStudentLookupDelegate = new EndOperationDelegate(this.OnEndUpdateStudentLookup);
            }
            if ((this.onUpdateStudentLookupCompletedDelegate == null)) {
                this.onUpdateStudentLookupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateStudentLookupCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateStudentLookupDelegate, new object[] {
                        username,
                        password}, this.onEndUpdateStudentLookupDelegate, this.onUpdateStudentLookupCompletedDelegate, userState);
        }
        
        public System.Collections.ObjectModel.Collection<ExportResult> Export(string username, string password, System.Collections.Generic.Dictionary<int, bool> pathStatuses) {
            return base.Channel.Export(username, password, pathStatuses);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginExport(string username, string password, System.Collections.Generic.Dictionary<int, bool> pathStatuses, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExport(username, password, pathStatuses, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.Collection<ExportResult> EndExport(System.IAsyncResult result) {
            return base.Channel.EndExport(result);
        }
        
        private System.IAsyncResult OnBeginExport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            System.Collections.Generic.Dictionary<int, bool> pathStatuses = ((System.Collections.Generic.Dictionary<int, bool>)(inValues[2]));
            return this.BeginExport(username, password, pathStatuses, callback, asyncState);
        }
        
        private object[] OnEndExport(System.IAsyncResult result) {
            System.Collections.ObjectModel.Collection<ExportResult> retVal = this.EndExport(result);
            return new object[] {
                    retVal};
        }
        
        private void OnExportCompleted(object state) {
            if ((this.ExportCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ExportCompleted(this, new ExportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ExportAsync(string username, string password, System.Collections.Generic.Dictionary<int, bool> pathStatuses) {
            this.ExportAsync(username, password, pathStatuses, null);
        }
        
        public void ExportAsync(string username, string password, System.Collections.Generic.Dictionary<int, bool> pathStatuses, object userState) {
            if ((this.onBeginExportDelegate == null)) {
                this.onBeginExportDelegate = new BeginOperationDelegate(this.OnBeginExport);
            }
            if ((this.onEndExportDelegate == null)) {
                this.onEndExportDelegate = new EndOperationDelegate(this.OnEndExport);
            }
            if ((this.onExportCompletedDelegate == null)) {
                this.onExportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExportCompleted);
            }
            base.InvokeAsync(this.onBeginExportDelegate, new object[] {
                        username,
                        password,
                        pathStatuses}, this.onEndExportDelegate, this.onExportCompletedDelegate, userState);
        }
        
        public bool ExportVerify(string username, string password, System.Collections.ObjectModel.Collection<string> uniqueIDs) {
            return base.Channel.ExportVerify(username, password, uniqueIDs);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginExportVerify(string username, string password, System.Collections.ObjectModel.Collection<string> uniqueIDs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExportVerify(username, password, uniqueIDs, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndExportVerify(System.IAsyncResult result) {
            return base.Channel.EndExportVerify(result);
        }
        
        private System.IAsyncResult OnBeginExportVerify(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            System.Collections.ObjectModel.Collection<string> uniqueIDs = ((System.Collections.ObjectModel.Collection<string>)(inValues[2]));
            return this.BeginExportVerify(username, password, uniqueIDs, callback, asyncState);
        }
        
        private object[] OnEndExportVerify(System.IAsyncResult result) {
            bool retVal = this.EndExportVerify(result);
            return new object[] {
                    retVal};
        }
        
        private void OnExportVerifyCompleted(object state) {
            if ((this.ExportVerifyCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ExportVerifyCompleted(this, new ExportVerifyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ExportVerifyAsync(string username, string password, System.Collections.ObjectModel.Collection<string> uniqueIDs) {
            this.ExportVerifyAsync(username, password, uniqueIDs, null);
        }
        
        public void ExportVerifyAsync(string username, string password, System.Collections.ObjectModel.Collection<string> uniqueIDs, object userState) {
            if ((this.onBeginExportVerifyDelegate == null)) {
                this.onBeginExportVerifyDelegate = new BeginOperationDelegate(this.OnBeginExportVerify);
            }
            if ((this.onEndExportVerifyDelegate == null)) {
                this.onEndExportVerifyDelegate = new EndOperationDelegate(this.OnEndExportVerify);
            }
            if ((this.onExportVerifyCompletedDelegate == null)) {
                this.onExportVerifyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExportVerifyCompleted);
            }
            base.InvokeAsync(this.onBeginExportVerifyDelegate, new object[] {
                        username,
                        password,
                        uniqueIDs}, this.onEndExportVerifyDelegate, this.onExportVerifyCompletedDelegate, userState);
        }
        
        public int ReburnApplications(string username, string password, System.Collections.ObjectModel.Collection<int> applicationIDs) {
            return base.Channel.ReburnApplications(username, password, applicationIDs);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginReburnApplications(string username, string password, System.Collections.ObjectModel.Collection<int> applicationIDs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReburnApplications(username, password, applicationIDs, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndReburnApplications(System.IAsyncResult result) {
            return base.Channel.EndReburnApplications(result);
        }
        
        private System.IAsyncResult OnBeginReburnApplications(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            System.Collections.ObjectModel.Collection<int> applicationIDs = ((System.Collections.ObjectModel.Collection<int>)(inValues[2]));
            return this.BeginReburnApplications(username, password, applicationIDs, callback, asyncState);
        }
        
        private object[] OnEndReburnApplications(System.IAsyncResult result) {
            int retVal = this.EndReburnApplications(result);
            return new object[] {
                    retVal};
        }
        
        private void OnReburnApplicationsCompleted(object state) {
            if ((this.ReburnApplicationsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ReburnApplicationsCompleted(this, new ReburnApplicationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ReburnApplicationsAsync(string username, string password, System.Collections.ObjectModel.Collection<int> applicationIDs) {
            this.ReburnApplicationsAsync(username, password, applicationIDs, null);
        }
        
        public void ReburnApplicationsAsync(string username, string password, System.Collections.ObjectModel.Collection<int> applicationIDs, object userState) {
            if ((this.onBeginReburnApplicationsDelegate == null)) {
                this.onBeginReburnApplicationsDelegate = new BeginOperationDelegate(this.OnBeginReburnApplications);
            }
            if ((this.onEndReburnApplicationsDelegate == null)) {
                this.onEndReburnApplicationsDelegate = new EndOperationDelegate(this.OnEndReburnApplications);
            }
            if ((this.onReburnApplicationsCompletedDelegate == null)) {
                this.onReburnApplicationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReburnApplicationsCompleted);
            }
            base.InvokeAsync(this.onBeginReburnApplicationsDelegate, new object[] {
                        username,
                        password,
                        applicationIDs}, this.onEndReburnApplicationsDelegate, this.onReburnApplicationsCompletedDelegate, userState);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="ExportService", ConfigurationName="ExportService.ExportService")]
    public interface ExportService {
        
        [System.ServiceModel.OperationContractAttribute(Action="ExportService/ExportService/LogError", ReplyAction="ExportService/ExportService/LogErrorResponse")]
        void LogError(string username, string password, Error error);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="ExportService/ExportService/LogError", ReplyAction="ExportService/ExportService/LogErrorResponse")]
        System.IAsyncResult BeginLogError(string username, string password, Error error, System.AsyncCallback callback, object asyncState);
        
        void EndLogError(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="ExportService/ExportService/GetExportPaths", ReplyAction="ExportService/ExportService/GetExportPathsResponse")]
        System.Collections.Generic.Dictionary<int, string> GetExportPaths(string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="ExportService/ExportService/GetExportPaths", ReplyAction="ExportService/ExportService/GetExportPathsResponse")]
        System.IAsyncResult BeginGetExportPaths(string username, string password, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<int, string> EndGetExportPaths(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="ExportService/ExportService/UpdateStudentLookup", ReplyAction="ExportService/ExportService/UpdateStudentLookupResponse")]
        bool UpdateStudentLookup(string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="ExportService/ExportService/UpdateStudentLookup", ReplyAction="ExportService/ExportService/UpdateStudentLookupResponse")]
        System.IAsyncResult BeginUpdateStudentLookup(string username, string password, System.AsyncCallback callback, object asyncState);
        
        bool EndUpdateStudentLookup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="ExportService/ExportService/Export", ReplyAction="ExportService/ExportService/ExportResponse")]
        System.Collections.ObjectModel.Collection<ExportResult> Export(string username, string password, System.Collections.Generic.Dictionary<int, bool> pathStatuses);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="ExportService/ExportService/Export", ReplyAction="ExportService/ExportService/ExportResponse")]
        System.IAsyncResult BeginExport(string username, string password, System.Collections.Generic.Dictionary<int, bool> pathStatuses, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.Collection<ExportResult> EndExport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="ExportService/ExportService/ExportVerify", ReplyAction="ExportService/ExportService/ExportVerifyResponse")]
        bool ExportVerify(string username, string password, System.Collections.ObjectModel.Collection<string> uniqueIDs);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="ExportService/ExportService/ExportVerify", ReplyAction="ExportService/ExportService/ExportVerifyResponse")]
        System.IAsyncResult BeginExportVerify(string username, string password, System.Collections.ObjectModel.Collection<string> uniqueIDs, System.AsyncCallback callback, object asyncState);
        
        bool EndExportVerify(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="ExportService/ExportService/ReburnApplications", ReplyAction="ExportService/ExportService/ReburnApplicationsResponse")]
        int ReburnApplications(string username, string password, System.Collections.ObjectModel.Collection<int> applicationIDs);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="ExportService/ExportService/ReburnApplications", ReplyAction="ExportService/ExportService/ReburnApplicationsResponse")]
        System.IAsyncResult BeginReburnApplications(string username, string password, System.Collections.ObjectModel.Collection<int> applicationIDs, System.AsyncCallback callback, object asyncState);
        
        int EndReburnApplications(System.IAsyncResult result);
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PointOfSales", Namespace="http://schemas.datacontract.org/2004/07/MealApplications.Web.Class" +
        "es")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum PointOfSales {
        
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
    }
}

#pragma warning restore 1591
