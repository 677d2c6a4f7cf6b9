namespace Proxy_X.UpdateService {
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UpdatesServiceClient : System.ServiceModel.ClientBase<UpdatesService>, UpdatesService {
        
        private System.ServiceModel.ClientBase<UpdatesService>.BeginOperationDelegate onBeginGetAllUpdatesDelegate;
        
        private System.ServiceModel.ClientBase<UpdatesService>.EndOperationDelegate onEndGetAllUpdatesDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllUpdatesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<UpdatesService>.BeginOperationDelegate onBeginUpdateAvailableDelegate;
        
        private System.ServiceModel.ClientBase<UpdatesService>.EndOperationDelegate onEndUpdateAvailableDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateAvailableCompletedDelegate;
        
        private System.ServiceModel.ClientBase<UpdatesService>.BeginOperationDelegate onBeginSetVersionDelegate;
        
        private System.ServiceModel.ClientBase<UpdatesService>.EndOperationDelegate onEndSetVersionDelegate;
        
        private System.Threading.SendOrPostCallback onSetVersionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<UpdatesService>.BeginOperationDelegate onBeginGetUpdateDelegate;
        
        private System.ServiceModel.ClientBase<UpdatesService>.EndOperationDelegate onEndGetUpdateDelegate;
        
        private System.Threading.SendOrPostCallback onGetUpdateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<UpdatesService>.BeginOperationDelegate onBeginCreateUpdateDelegate;
        
        private System.ServiceModel.ClientBase<UpdatesService>.EndOperationDelegate onEndCreateUpdateDelegate;
        
        private System.Threading.SendOrPostCallback onCreateUpdateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<UpdatesService>.BeginOperationDelegate onBeginUpdateAllIsProcessingFlagsDelegate;
        
        private System.ServiceModel.ClientBase<UpdatesService>.EndOperationDelegate onEndUpdateAllIsProcessingFlagsDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateAllIsProcessingFlagsCompletedDelegate;
        
        public UpdatesServiceClient() {
        }
        
        public UpdatesServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UpdatesServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UpdatesServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UpdatesServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetAllUpdatesCompletedEventArgs> GetAllUpdatesCompleted;
        
        public event System.EventHandler<UpdateAvailableCompletedEventArgs> UpdateAvailableCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetVersionCompleted;
        
        public event System.EventHandler<GetUpdateCompletedEventArgs> GetUpdateCompleted;
        
        public event System.EventHandler<CreateUpdateCompletedEventArgs> CreateUpdateCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UpdateAllIsProcessingFlagsCompleted;
        
        public System.Collections.Generic.Dictionary<Modules, string> GetAllUpdates(string username, string password) {
            return base.Channel.GetAllUpdates(username, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllUpdates(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUpdates(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.Dictionary<Modules, string> EndGetAllUpdates(System.IAsyncResult result) {
            return base.Channel.EndGetAllUpdates(result);
        }
        
        private System.IAsyncResult OnBeginGetAllUpdates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetAllUpdates(username, password, callback, asyncState);
        }
        
        private object[] OnEndGetAllUpdates(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<Modules, string> retVal = this.EndGetAllUpdates(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllUpdatesCompleted(object state) {
            if ((this.GetAllUpdatesCompleted != null)) {
                System.ServiceModel.ClientBase<UpdatesService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<UpdatesService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllUpdatesCompleted(this, new GetAllUpdatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllUpdatesAsync(string username, string password) {
            this.GetAllUpdatesAsync(username, password, null);
        }
        
        public void GetAllUpdatesAsync(string username, string password, object userState) {
            if ((this.onBeginGetAllUpdatesDelegate == null)) {
                this.onBeginGetAllUpdatesDelegate = new System.ServiceModel.ClientBase<UpdatesService>.BeginOperationDelegate(this.OnBeginGetAllUpdates);
            }
            if ((this.onEndGetAllUpdatesDelegate == null)) {
                this.onEndGetAllUpdatesDelegate = new System.ServiceModel.ClientBase<UpdatesService>.EndOperationDelegate(this.OnEndGetAllUpdates);
            }
            if ((this.onGetAllUpdatesCompletedDelegate == null)) {
                this.onGetAllUpdatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllUpdatesCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllUpdatesDelegate, new object[] {
                        username,
                        password}, this.onEndGetAllUpdatesDelegate, this.onGetAllUpdatesCompletedDelegate, userState);
        }
        
        public bool UpdateAvailable(string username, string password, Modules module, string currentVersion) {
            return base.Channel.UpdateAvailable(username, password, module, currentVersion);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateAvailable(string username, string password, Modules module, string currentVersion, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateAvailable(username, password, module, currentVersion, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndUpdateAvailable(System.IAsyncResult result) {
            return base.Channel.EndUpdateAvailable(result);
        }
        
        private System.IAsyncResult OnBeginUpdateAvailable(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            Modules module = ((Modules)(inValues[2]));
            string currentVersion = ((string)(inValues[3]));
            return this.BeginUpdateAvailable(username, password, module, currentVersion, callback, asyncState);
        }
        
        private object[] OnEndUpdateAvailable(System.IAsyncResult result) {
            bool retVal = this.EndUpdateAvailable(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateAvailableCompleted(object state) {
            if ((this.UpdateAvailableCompleted != null)) {
                System.ServiceModel.ClientBase<UpdatesService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<UpdatesService>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateAvailableCompleted(this, new UpdateAvailableCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateAvailableAsync(string username, string password, Modules module, string currentVersion) {
            this.UpdateAvailableAsync(username, password, module, currentVersion, null);
        }
        
        public void UpdateAvailableAsync(string username, string password, Modules module, string currentVersion, object userState) {
            if ((this.onBeginUpdateAvailableDelegate == null)) {
                this.onBeginUpdateAvailableDelegate = new System.ServiceModel.ClientBase<UpdatesService>.BeginOperationDelegate(this.OnBeginUpdateAvailable);
            }
            if ((this.onEndUpdateAvailableDelegate == null)) {
                this.onEndUpdateAvailableDelegate = new System.ServiceModel.ClientBase<UpdatesService>.EndOperationDelegate(this.OnEndUpdateAvailable);
            }
            if ((this.onUpdateAvailableCompletedDelegate == null)) {
                this.onUpdateAvailableCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateAvailableCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateAvailableDelegate, new object[] {
                        username,
                        password,
                        module,
                        currentVersion}, this.onEndUpdateAvailableDelegate, this.onUpdateAvailableCompletedDelegate, userState);
        }
        
        public void SetVersion(string username, string password, string version, Modules module) {
            base.Channel.SetVersion(username, password, version, module);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetVersion(string username, string password, string version, Modules module, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetVersion(username, password, version, module, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSetVersion(System.IAsyncResult result) {
            base.Channel.EndSetVersion(result);
        }
        
        private System.IAsyncResult OnBeginSetVersion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string version = ((string)(inValues[2]));
            Modules module = ((Modules)(inValues[3]));
            return this.BeginSetVersion(username, password, version, module, callback, asyncState);
        }
        
        private object[] OnEndSetVersion(System.IAsyncResult result) {
            this.EndSetVersion(result);
            return null;
        }
        
        private void OnSetVersionCompleted(object state) {
            if ((this.SetVersionCompleted != null)) {
                System.ServiceModel.ClientBase<UpdatesService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<UpdatesService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetVersionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetVersionAsync(string username, string password, string version, Modules module) {
            this.SetVersionAsync(username, password, version, module, null);
        }
        
        public void SetVersionAsync(string username, string password, string version, Modules module, object userState) {
            if ((this.onBeginSetVersionDelegate == null)) {
                this.onBeginSetVersionDelegate = new System.ServiceModel.ClientBase<UpdatesService>.BeginOperationDelegate(this.OnBeginSetVersion);
            }
            if ((this.onEndSetVersionDelegate == null)) {
                this.onEndSetVersionDelegate = new System.ServiceModel.ClientBase<UpdatesService>.EndOperationDelegate(this.OnEndSetVersion);
            }
            if ((this.onSetVersionCompletedDelegate == null)) {
                this.onSetVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetVersionCompleted);
            }
            base.InvokeAsync(this.onBeginSetVersionDelegate, new object[] {
                        username,
                        password,
                        version,
                        module}, this.onEndSetVersionDelegate, this.onSetVersionCompletedDelegate, userState);
        }
        
        public byte[] GetUpdate(string username, string password, Modules module, string version) {
            return base.Channel.GetUpdate(username, password, module, version);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetUpdate(string username, string password, Modules module, string version, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUpdate(username, password, module, version, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetUpdate(System.IAsyncResult result) {
            return base.Channel.EndGetUpdate(result);
        }
        
        private System.IAsyncResult OnBeginGetUpdate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            Modules module = ((Modules)(inValues[2]));
            string version = ((string)(inValues[3]));
            return this.BeginGetUpdate(username, password, module, version, callback, asyncState);
        }
        
        private object[] OnEndGetUpdate(System.IAsyncResult result) {
            byte[] retVal = this.EndGetUpdate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUpdateCompleted(object state) {
            if ((this.GetUpdateCompleted != null)) {
                System.ServiceModel.ClientBase<UpdatesService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<UpdatesService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUpdateCompleted(this, new GetUpdateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUpdateAsync(string username, string password, Modules module, string version) {
            this.GetUpdateAsync(username, password, module, version, null);
        }
        
        public void GetUpdateAsync(string username, string password, Modules module, string version, object userState) {
            if ((this.onBeginGetUpdateDelegate == null)) {
                this.onBeginGetUpdateDelegate = new System.ServiceModel.ClientBase<UpdatesService>.BeginOperationDelegate(this.OnBeginGetUpdate);
            }
            if ((this.onEndGetUpdateDelegate == null)) {
                this.onEndGetUpdateDelegate = new System.ServiceModel.ClientBase<UpdatesService>.EndOperationDelegate(this.OnEndGetUpdate);
            }
            if ((this.onGetUpdateCompletedDelegate == null)) {
                this.onGetUpdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUpdateCompleted);
            }
            base.InvokeAsync(this.onBeginGetUpdateDelegate, new object[] {
                        username,
                        password,
                        module,
                        version}, this.onEndGetUpdateDelegate, this.onGetUpdateCompletedDelegate, userState);
        }
        
        public bool CreateUpdate(string username, string password, Modules module, string version, byte[] file, System.DateTime updateTime) {
            return base.Channel.CreateUpdate(username, password, module, version, file, updateTime);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreateUpdate(string username, string password, Modules module, string version, byte[] file, System.DateTime updateTime, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateUpdate(username, password, module, version, file, updateTime, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndCreateUpdate(System.IAsyncResult result) {
            return base.Channel.EndCreateUpdate(result);
        }
        
        private System.IAsyncResult OnBeginCreateUpdate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            Modules module = ((Modules)(inValues[2]));
            string version = ((string)(inValues[3]));
            byte[] file = ((byte[])(inValues[4]));
            System.DateTime updateTime = ((System.DateTime)(inValues[5]));
            return this.BeginCreateUpdate(username, password, module, version, file, updateTime, callback, asyncState);
        }
        
        private object[] OnEndCreateUpdate(System.IAsyncResult result) {
            bool retVal = this.EndCreateUpdate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCreateUpdateCompleted(object state) {
            if ((this.CreateUpdateCompleted != null)) {
                System.ServiceModel.ClientBase<UpdatesService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<UpdatesService>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateUpdateCompleted(this, new CreateUpdateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateUpdateAsync(string username, string password, Modules module, string version, byte[] file, System.DateTime updateTime) {
            this.CreateUpdateAsync(username, password, module, version, file, updateTime, null);
        }
        
        public void CreateUpdateAsync(string username, string password, Modules module, string version, byte[] file, System.DateTime updateTime, object userState) {
            if ((this.onBeginCreateUpdateDelegate == null)) {
                this.onBeginCreateUpdateDelegate = new System.ServiceModel.ClientBase<UpdatesService>.BeginOperationDelegate(this.OnBeginCreateUpdate);
            }
            if ((this.onEndCreateUpdateDelegate == null)) {
                this.onEndCreateUpdateDelegate = new System.ServiceModel.ClientBase<UpdatesService>.EndOperationDelegate(this.OnEndCreateUpdate);
            }
            if ((this.onCreateUpdateCompletedDelegate == null)) {
                this.onCreateUpdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateUpdateCompleted);
            }
            base.InvokeAsync(this.onBeginCreateUpdateDelegate, new object[] {
                        username,
                        password,
                        module,
                        version,
                        file,
                        updateTime}, this.onEndCreateUpdateDelegate, this.onCreateUpdateCompletedDelegate, userState);
        }
        
        public void UpdateAllIsProcessingFlags(string username, string password, bool isProcessing) {
            base.Channel.UpdateAllIsProcessingFlags(username, password, isProcessing);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateAllIsProcessingFlags(string username, string password, bool isProcessing, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateAllIsProcessingFlags(username, password, isProcessing, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndUpdateAllIsProcessingFlags(System.IAsyncResult result) {
            base.Channel.EndUpdateAllIsProcessingFlags(result);
        }
        
        private System.IAsyncResult OnBeginUpdateAllIsProcessingFlags(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            bool isProcessing = ((bool)(inValues[2]));
            return this.BeginUpdateAllIsProcessingFlags(username, password, isProcessing, callback, asyncState);
        }
        
        private object[] OnEndUpdateAllIsProcessingFlags(System.IAsyncResult result) {
            this.EndUpdateAllIsProcessingFlags(result);
            return null;
        }
        
        private void OnUpdateAllIsProcessingFlagsCompleted(object state) {
            if ((this.UpdateAllIsProcessingFlagsCompleted != null)) {
                System.ServiceModel.ClientBase<UpdatesService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<UpdatesService>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateAllIsProcessingFlagsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateAllIsProcessingFlagsAsync(string username, string password, bool isProcessing) {
            this.UpdateAllIsProcessingFlagsAsync(username, password, isProcessing, null);
        }
        
        public void UpdateAllIsProcessingFlagsAsync(string username, string password, bool isProcessing, object userState) {
            if ((this.onBeginUpdateAllIsProcessingFlagsDelegate == null)) {
                this.onBeginUpdateAllIsProcessingFlagsDelegate = new System.ServiceModel.ClientBase<UpdatesService>.BeginOperationDelegate(this.OnBeginUpdateAllIsProcessingFlags);
            }
            if ((this.onEndUpdateAllIsProcessingFlagsDelegate == null)) {
                this.onEndUpdateAllIsProcessingFlagsDelegate = new System.ServiceModel.ClientBase<UpdatesService>.EndOperationDelegate(this.OnEndUpdateAllIsProcessingFlags);
            }
            if ((this.onUpdateAllIsProcessingFlagsCompletedDelegate == null)) {
                this.onUpdateAllIsProcessingFlagsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateAllIsProcessingFlagsCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateAllIsProcessingFlagsDelegate, new object[] {
                        username,
                        password,
                        isProcessing}, this.onEndUpdateAllIsProcessingFlagsDelegate, this.onUpdateAllIsProcessingFlagsCompletedDelegate, userState);
        }
    }
}
