namespace Proxy_X.MealApplicationService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MealApplicationServiceClient : System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>, Proxy_X.MealApplicationService.MealApplicationService {
        
        private System.IAsyncResult OnBeginRouteStudentsByStudentIDs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string userID = ((string)(inValues[2]));
            System.Collections.ObjectModel.ObservableCollection<int> studentIDs = ((System.Collections.ObjectModel.ObservableCollection<int>)(inValues[3]));
            Proxy_X.MealApplicationService.States state = ((Proxy_X.MealApplicationService.States)(inValues[4]));
            System.DateTimeOffset dateChanged = ((System.DateTimeOffset)(inValues[5]));
            return this.BeginRouteStudentsByStudentIDs(username, password, userID, studentIDs, state, dateChanged, callback, asyncState);
        }
        
        private object[] OnEndRouteStudentsByStudentIDs(System.IAsyncResult result) {
            int retVal = this.EndRouteStudentsByStudentIDs(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRouteStudentsByStudentIDsCompleted(object state) {
            if ((this.RouteStudentsByStudentIDsCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.RouteStudentsByStudentIDsCompleted(this, new RouteStudentsByStudentIDsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RouteStudentsByStudentIDsAsync(string username, string password, string userID, System.Collections.ObjectModel.ObservableCollection<int> studentIDs, Proxy_X.MealApplicationService.States state, System.DateTimeOffset dateChanged) {
            this.RouteStudentsByStudentIDsAsync(username, password, userID, studentIDs, state, dateChanged, null);
        }
        
        public void RouteStudentsByStudentIDsAsync(string username, string password, string userID, System.Collections.ObjectModel.ObservableCollection<int> studentIDs, Proxy_X.MealApplicationService.States state, System.DateTimeOffset dateChanged, object userState) {
            if ((this.onBeginRouteStudentsByStudentIDsDelegate == null)) {
                this.onBeginRouteStudentsByStudentIDsDelegate = new BeginOperationDelegate(this.OnBeginRouteStudentsByStudentIDs);
            }
            if ((this.onEndRouteStudentsByStudentIDsDelegate == null)) {
                this.onEndRouteStudentsByStudentIDsDelegate = new EndOperationDelegate(this.OnEndRouteStudentsByStudentIDs);
            }
            if ((this.onRouteStudentsByStudentIDsCompletedDelegate == null)) {
                this.onRouteStudentsByStudentIDsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRouteStudentsByStudentIDsCompleted);
            }
            this.InvokeAsync(this.onBeginRouteStudentsByStudentIDsDelegate, new object[] {
                        username,
                        password,
                        userID,
                        studentIDs,
                        state,
                        dateChanged}, this.onEndRouteStudentsByStudentIDsDelegate, this.onRouteStudentsByStudentIDsCompletedDelegate, userState);
        }

        public int Route(string username, string password, string userID, Proxy_X.MealApplicationService.Routes route1, string districtID, System.DateTimeOffset dateChanged) {
            return base.Channel.Route(username, password, userID, route1, districtID, dateChanged);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRoute(string username, string password, string userID, Proxy_X.MealApplicationService.Routes route, string districtID, System.DateTimeOffset dateChanged, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRoute(username, password, userID, route, districtID, dateChanged, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndRoute(System.IAsyncResult result) {
            return base.Channel.EndRoute(result);
        }

        private System.IAsyncResult OnBeginRoute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string userID = ((string)(inValues[2]));
            Proxy_X.MealApplicationService.Routes route = ((Proxy_X.MealApplicationService.Routes)(inValues[3]));
            string districtID = ((string)(inValues[4]));
            System.DateTimeOffset dateChanged = ((System.DateTimeOffset)(inValues[5]));
            return this.BeginRoute(username, password, userID, route, districtID, dateChanged, callback, asyncState);
        }

        private object[] OnEndRoute(System.IAsyncResult result) {
            int retVal = this.EndRoute(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRouteCompleted(object state) {
            if ((this.RouteCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.RouteCompleted(this, new RouteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RouteAsync(string username, string password, string userID, Proxy_X.MealApplicationService.Routes route, string districtID, System.DateTimeOffset dateChanged) {
            this.RouteAsync(username, password, userID, route, districtID, dateChanged, null);
        }
        
        public void RouteAsync(string username, string password, string userID, Proxy_X.MealApplicationService.Routes route, string districtID, System.DateTimeOffset dateChanged, object userState) {
            if ((this.onBeginRouteDelegate == null)) {
                this.onBeginRouteDelegate = new BeginOperationDelegate(this.OnBeginRoute);
            }
            if ((this.onEndRouteDelegate == null)) {
                this.onEndRouteDelegate = new EndOperationDelegate(this.OnEndRoute);
            }
            if ((this.onRouteCompletedDelegate == null)) {
                this.onRouteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRouteCompleted);
            }
            this.InvokeAsync(this.onBeginRouteDelegate, new object[] {
                        username,
                        password,
                        userID,
                        route,
                        districtID,
                        dateChanged}, this.onEndRouteDelegate, this.onRouteCompletedDelegate, userState);
        }

        public Proxy_X.MealApplicationService.ApplicationUpload GetNextApplicationForAutoProcess(string username, string password, string userID) {
            return base.Channel.GetNextApplicationForAutoProcess(username, password, userID);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetNextApplicationForAutoProcess(string username, string password, string userID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetNextApplicationForAutoProcess(username, password, userID, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Proxy_X.MealApplicationService.ApplicationUpload EndGetNextApplicationForAutoProcess(System.IAsyncResult result) {
            return base.Channel.EndGetNextApplicationForAutoProcess(result);
        }

        private System.IAsyncResult OnBeginGetNextApplicationForAutoProcess(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string userID = ((string)(inValues[2]));
            return this.BeginGetNextApplicationForAutoProcess(username, password, userID, callback, asyncState);
        }
        
        private object[] OnEndGetNextApplicationForAutoProcess(System.IAsyncResult result) {
            Proxy_X.MealApplicationService.ApplicationUpload retVal = this.EndGetNextApplicationForAutoProcess(result);
            return new object[] {
                    retVal};
        }

        private void OnGetNextApplicationForAutoProcessCompleted(object state) {
            if ((this.GetNextApplicationForAutoProcessCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetNextApplicationForAutoProcessCompleted(this, new GetNextApplicationForAutoProcessCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetNextApplicationForAutoProcessAsync(string username, string password, string userID) {
            this.GetNextApplicationForAutoProcessAsync(username, password, userID, null);
        }
        
        public void GetNextApplicationForAutoProcessAsync(string username, string password, string userID, object userState) {
            if ((this.onBeginGetNextApplicationForAutoProcessDelegate == null)) {
                this.onBeginGetNextApplicationForAutoProcessDelegate = new BeginOperationDelegate(this.OnBeginGetNextApplicationForAutoProcess);
            }
            if ((this.onEndGetNextApplicationForAutoProcessDelegate == null)) {
                this.onEndGetNextApplicationForAutoProcessDelegate = new EndOperationDelegate(this.OnEndGetNextApplicationForAutoProcess);
            }
            if ((this.onGetNextApplicationForAutoProcessCompletedDelegate == null)) {
                this.onGetNextApplicationForAutoProcessCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNextApplicationForAutoProcessCompleted);
            }
            this.InvokeAsync(this.onBeginGetNextApplicationForAutoProcessDelegate, new object[] {
                        username,
                        password,
                        userID}, this.onEndGetNextApplicationForAutoProcessDelegate, this.onGetNextApplicationForAutoProcessCompletedDelegate, userState);
        }
        
        public int GetCountOfAppsWaitingForValidation(string username, string password) {
            return base.Channel.GetCountOfAppsWaitingForValidation(username, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCountOfAppsWaitingForValidation(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCountOfAppsWaitingForValidation(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndGetCountOfAppsWaitingForValidation(System.IAsyncResult result) {
            return base.Channel.EndGetCountOfAppsWaitingForValidation(result);
        }
        
        private System.IAsyncResult OnBeginGetCountOfAppsWaitingForValidation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetCountOfAppsWaitingForValidation(username, password, callback, asyncState);
        }
        
        private object[] OnEndGetCountOfAppsWaitingForValidation(System.IAsyncResult result) {
            int retVal = this.EndGetCountOfAppsWaitingForValidation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCountOfAppsWaitingForValidationCompleted(object state) {
            if ((this.GetCountOfAppsWaitingForValidationCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCountOfAppsWaitingForValidationCompleted(this, new GetCountOfAppsWaitingForValidationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCountOfAppsWaitingForValidationAsync(string username, string password) {
            this.GetCountOfAppsWaitingForValidationAsync(username, password, null);
        }
        
        public void GetCountOfAppsWaitingForValidationAsync(string username, string password, object userState) {
            if ((this.onBeginGetCountOfAppsWaitingForValidationDelegate == null)) {
                this.onBeginGetCountOfAppsWaitingForValidationDelegate = new BeginOperationDelegate(this.OnBeginGetCountOfAppsWaitingForValidation);
            }
            if ((this.onEndGetCountOfAppsWaitingForValidationDelegate == null)) {
                this.onEndGetCountOfAppsWaitingForValidationDelegate = new EndOperationDelegate(this.OnEndGetCountOfAppsWaitingForValidation);
            }
            if ((this.onGetCountOfAppsWaitingForValidationCompletedDelegate == null)) {
                this.onGetCountOfAppsWaitingForValidationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCountOfAppsWaitingForValidationCompleted);
            }
            this.InvokeAsync(this.onBeginGetCountOfAppsWaitingForValidationDelegate, new object[] {
                        username,
                        password}, this.onEndGetCountOfAppsWaitingForValidationDelegate, this.onGetCountOfAppsWaitingForValidationCompletedDelegate, userState);
        }

        public int SaveIntegration(string username, string password, Proxy_X.MealApplicationService.Integration integration) {
            return base.Channel.SaveIntegration(username, password, integration);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveIntegration(string username, string password, Proxy_X.MealApplicationService.Integration integration, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveIntegration(username, password, integration, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndSaveIntegration(System.IAsyncResult result) {
            return base.Channel.EndSaveIntegration(result);
        }

        private System.IAsyncResult OnBeginSaveIntegration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            Proxy_X.MealApplicationService.Integration integration = ((Proxy_X.MealApplicationService.Integration)(inValues[2]));
            return this.BeginSaveIntegration(username, password, integration, callback, asyncState);
        }

        private object[] OnEndSaveIntegration(System.IAsyncResult result) {
            int retVal = this.EndSaveIntegration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveIntegrationCompleted(object state) {
            if ((this.SaveIntegrationCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveIntegrationCompleted(this, new SaveIntegrationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveIntegrationAsync(string username, string password, Proxy_X.MealApplicationService.Integration integration) {
            this.SaveIntegrationAsync(username, password, integration, null);
        }
        
        public void SaveIntegrationAsync(string username, string password, Proxy_X.MealApplicationService.Integration integration, object userState) {
            if ((this.onBeginSaveIntegrationDelegate == null)) {
                this.onBeginSaveIntegrationDelegate = new BeginOperationDelegate(this.OnBeginSaveIntegration);
            }
            if ((this.onEndSaveIntegrationDelegate == null)) {
                this.onEndSaveIntegrationDelegate = new EndOperationDelegate(this.OnEndSaveIntegration);
            }
            if ((this.onSaveIntegrationCompletedDelegate == null)) {
                this.onSaveIntegrationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveIntegrationCompleted);
            }
            this.InvokeAsync(this.onBeginSaveIntegrationDelegate, new object[] {
                        username,
                        password,
                        integration}, this.onEndSaveIntegrationDelegate, this.onSaveIntegrationCompletedDelegate, userState);
        }

        public System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.Integration> GetAllNonWebServiceIntegrations(string username, string password) {
            return base.Channel.GetAllNonWebServiceIntegrations(username, password);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllNonWebServiceIntegrations(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllNonWebServiceIntegrations(username, password, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.Integration> EndGetAllNonWebServiceIntegrations(System.IAsyncResult result) {
            return base.Channel.EndGetAllNonWebServiceIntegrations(result);
        }

        private System.IAsyncResult OnBeginGetAllNonWebServiceIntegrations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetAllNonWebServiceIntegrations(username, password, callback, asyncState);
        }
        
        private object[] OnEndGetAllNonWebServiceIntegrations(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.Integration> retVal = this.EndGetAllNonWebServiceIntegrations(result);
            return new object[] {
                    retVal};
        }

        private void OnGetAllNonWebServiceIntegrationsCompleted(object state) {
            if ((this.GetAllNonWebServiceIntegrationsCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllNonWebServiceIntegrationsCompleted(this, new GetAllNonWebServiceIntegrationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllNonWebServiceIntegrationsAsync(string username, string password) {
            this.GetAllNonWebServiceIntegrationsAsync(username, password, null);
        }
        
        public void GetAllNonWebServiceIntegrationsAsync(string username, string password, object userState) {
            if ((this.onBeginGetAllNonWebServiceIntegrationsDelegate == null)) {
                this.onBeginGetAllNonWebServiceIntegrationsDelegate = new BeginOperationDelegate(this.OnBeginGetAllNonWebServiceIntegrations);
            }
            if ((this.onEndGetAllNonWebServiceIntegrationsDelegate == null)) {
                this.onEndGetAllNonWebServiceIntegrationsDelegate = new EndOperationDelegate(this.OnEndGetAllNonWebServiceIntegrations);
            }
            if ((this.onGetAllNonWebServiceIntegrationsCompletedDelegate == null)) {
                this.onGetAllNonWebServiceIntegrationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllNonWebServiceIntegrationsCompleted);
            }
            this.InvokeAsync(this.onBeginGetAllNonWebServiceIntegrationsDelegate, new object[] {
                        username,
                        password}, this.onEndGetAllNonWebServiceIntegrationsDelegate, this.onGetAllNonWebServiceIntegrationsCompletedDelegate, userState);
        }

        public System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.Integration> GetAllIntegrations(string username, string password) {
            return base.Channel.GetAllIntegrations(username, password);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllIntegrations(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllIntegrations(username, password, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.Integration> EndGetAllIntegrations(System.IAsyncResult result) {
            return base.Channel.EndGetAllIntegrations(result);
        }

        private System.IAsyncResult OnBeginGetAllIntegrations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetAllIntegrations(username, password, callback, asyncState);
        }
        
        private object[] OnEndGetAllIntegrations(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.Integration> retVal = this.EndGetAllIntegrations(result);
            return new object[] {
                    retVal};
        }

        private void OnGetAllIntegrationsCompleted(object state) {
            if ((this.GetAllIntegrationsCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllIntegrationsCompleted(this, new GetAllIntegrationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllIntegrationsAsync(string username, string password) {
            this.GetAllIntegrationsAsync(username, password, null);
        }
        
        public void GetAllIntegrationsAsync(string username, string password, object userState) {
            if ((this.onBeginGetAllIntegrationsDelegate == null)) {
                this.onBeginGetAllIntegrationsDelegate = new BeginOperationDelegate(this.OnBeginGetAllIntegrations);
            }
            if ((this.onEndGetAllIntegrationsDelegate == null)) {
                this.onEndGetAllIntegrationsDelegate = new EndOperationDelegate(this.OnEndGetAllIntegrations);
            }
            if ((this.onGetAllIntegrationsCompletedDelegate == null)) {
                this.onGetAllIntegrationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllIntegrationsCompleted);
            }
            this.InvokeAsync(this.onBeginGetAllIntegrationsDelegate, new object[] {
                        username,
                        password}, this.onEndGetAllIntegrationsDelegate, this.onGetAllIntegrationsCompletedDelegate, userState);
        }

        public Proxy_X.MealApplicationService.Note SaveNote(string username, string password, Proxy_X.MealApplicationService.Note note, string userID) {
            return base.Channel.SaveNote(username, password, note, userID);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveNote(string username, string password, Proxy_X.MealApplicationService.Note note, string userID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveNote(username, password, note, userID, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Proxy_X.MealApplicationService.Note EndSaveNote(System.IAsyncResult result) {
            return base.Channel.EndSaveNote(result);
        }

        private System.IAsyncResult OnBeginSaveNote(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            Proxy_X.MealApplicationService.Note note = ((Proxy_X.MealApplicationService.Note)(inValues[2]));
            string userID = ((string)(inValues[3]));
            return this.BeginSaveNote(username, password, note, userID, callback, asyncState);
        }
        
        private object[] OnEndSaveNote(System.IAsyncResult result) {
            Proxy_X.MealApplicationService.Note retVal = this.EndSaveNote(result);
            return new object[] {
                    retVal};
        }

        private void OnSaveNoteCompleted(object state) {
            if ((this.SaveNoteCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveNoteCompleted(this, new SaveNoteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveNoteAsync(string username, string password, Proxy_X.MealApplicationService.Note note, string userID) {
            this.SaveNoteAsync(username, password, note, userID, null);
        }

        public void SaveNoteAsync(string username, string password, Proxy_X.MealApplicationService.Note note, string userID, object userState) {
            if ((this.onBeginSaveNoteDelegate == null)) {
                this.onBeginSaveNoteDelegate = new BeginOperationDelegate(this.OnBeginSaveNote);
            }
            if ((this.onEndSaveNoteDelegate == null)) {
                this.onEndSaveNoteDelegate = new EndOperationDelegate(this.OnEndSaveNote);
            }
            if ((this.onSaveNoteCompletedDelegate == null)) {
                this.onSaveNoteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveNoteCompleted);
            }
            this.InvokeAsync(this.onBeginSaveNoteDelegate, new object[] {
                        username,
                        password,
                        note,
                        userID}, this.onEndSaveNoteDelegate, this.onSaveNoteCompletedDelegate, userState);
        }

        public string UndeleteApplication(string username, string password, int applicationID, string userID, System.DateTimeOffset dateTimeOffset) {
            return base.Channel.UndeleteApplication(username, password, applicationID, userID, dateTimeOffset);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUndeleteApplication(string username, string password, int applicationID, string userID, System.DateTimeOffset dateTimeOffset, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUndeleteApplication(username, password, applicationID, userID, dateTimeOffset, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndUndeleteApplication(System.IAsyncResult result) {
            return base.Channel.EndUndeleteApplication(result);
        }

        private System.IAsyncResult OnBeginUndeleteApplication(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            int applicationID = ((int)(inValues[2]));
            string userID = ((string)(inValues[3]));
            System.DateTimeOffset dateTimeOffset = ((System.DateTimeOffset)(inValues[4]));
            return this.BeginUndeleteApplication(username, password, applicationID, userID, dateTimeOffset, callback, asyncState);
        }

        private object[] OnEndUndeleteApplication(System.IAsyncResult result) {
            string retVal = this.EndUndeleteApplication(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUndeleteApplicationCompleted(object state) {
            if ((this.UndeleteApplicationCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.UndeleteApplicationCompleted(this, new UndeleteApplicationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UndeleteApplicationAsync(string username, string password, int applicationID, string userID, System.DateTimeOffset dateTimeOffset) {
            this.UndeleteApplicationAsync(username, password, applicationID, userID, dateTimeOffset, null);
        }
        
        public void UndeleteApplicationAsync(string username, string password, int applicationID, string userID, System.DateTimeOffset dateTimeOffset, object userState) {
            if ((this.onBeginUndeleteApplicationDelegate == null)) {
                this.onBeginUndeleteApplicationDelegate = new BeginOperationDelegate(this.OnBeginUndeleteApplication);
            }
            if ((this.onEndUndeleteApplicationDelegate == null)) {
                this.onEndUndeleteApplicationDelegate = new EndOperationDelegate(this.OnEndUndeleteApplication);
            }
            if ((this.onUndeleteApplicationCompletedDelegate == null)) {
                this.onUndeleteApplicationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUndeleteApplicationCompleted);
            }
            this.InvokeAsync(this.onBeginUndeleteApplicationDelegate, new object[] {
                        username,
                        password,
                        applicationID,
                        userID,
                        dateTimeOffset}, this.onEndUndeleteApplicationDelegate, this.onUndeleteApplicationCompletedDelegate, userState);
        }

        public bool SaveApplication(string username, string password, Proxy_X.MealApplicationService.Application application, Proxy_X.MealApplicationService.Modules module, Proxy_X.MealApplicationService.Destinations destination, string userID, System.DateTimeOffset dateTimeOffset, Proxy_X.MealApplicationService.ValidationHistory history) {
            return base.Channel.SaveApplication(username, password, application, module, destination, userID, dateTimeOffset, history);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveApplication(string username, string password, Proxy_X.MealApplicationService.Application application, Proxy_X.MealApplicationService.Modules module, Proxy_X.MealApplicationService.Destinations destination, string userID, System.DateTimeOffset dateTimeOffset, Proxy_X.MealApplicationService.ValidationHistory history, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveApplication(username, password, application, module, destination, userID, dateTimeOffset, history, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSaveApplication(System.IAsyncResult result) {
            return base.Channel.EndSaveApplication(result);
        }

        private System.IAsyncResult OnBeginSaveApplication(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            Proxy_X.MealApplicationService.Application application = ((Proxy_X.MealApplicationService.Application)(inValues[2]));
            Proxy_X.MealApplicationService.Modules module = ((Proxy_X.MealApplicationService.Modules)(inValues[3]));
            Proxy_X.MealApplicationService.Destinations destination = ((Proxy_X.MealApplicationService.Destinations)(inValues[4]));
            string userID = ((string)(inValues[5]));
            System.DateTimeOffset dateTimeOffset = ((System.DateTimeOffset)(inValues[6]));
            Proxy_X.MealApplicationService.ValidationHistory history = ((Proxy_X.MealApplicationService.ValidationHistory)(inValues[7]));
            return this.BeginSaveApplication(username, password, application, module, destination, userID, dateTimeOffset, history, callback, asyncState);
        }

        private object[] OnEndSaveApplication(System.IAsyncResult result) {
            bool retVal = this.EndSaveApplication(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveApplicationCompleted(object state) {
            if ((this.SaveApplicationCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveApplicationCompleted(this, new SaveApplicationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveApplicationAsync(string username, string password, Proxy_X.MealApplicationService.Application application, Proxy_X.MealApplicationService.Modules module, Proxy_X.MealApplicationService.Destinations destination, string userID, System.DateTimeOffset dateTimeOffset, Proxy_X.MealApplicationService.ValidationHistory history) {
            this.SaveApplicationAsync(username, password, application, module, destination, userID, dateTimeOffset, history, null);
        }
        
        public void SaveApplicationAsync(string username, string password, Proxy_X.MealApplicationService.Application application, Proxy_X.MealApplicationService.Modules module, Proxy_X.MealApplicationService.Destinations destination, string userID, System.DateTimeOffset dateTimeOffset, Proxy_X.MealApplicationService.ValidationHistory history, object userState) {
            if ((this.onBeginSaveApplicationDelegate == null)) {
                this.onBeginSaveApplicationDelegate = new BeginOperationDelegate(this.OnBeginSaveApplication);
            }
            if ((this.onEndSaveApplicationDelegate == null)) {
                this.onEndSaveApplicationDelegate = new EndOperationDelegate(this.OnEndSaveApplication);
            }
            if ((this.onSaveApplicationCompletedDelegate == null)) {
                this.onSaveApplicationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveApplicationCompleted);
            }
            this.InvokeAsync(this.onBeginSaveApplicationDelegate, new object[] {
                        username,
                        password,
                        application,
                        module,
                        destination,
                        userID,
                        dateTimeOffset,
                        history}, this.onEndSaveApplicationDelegate, this.onSaveApplicationCompletedDelegate, userState);
        }

        public bool SaveApplicationModified(string username, string password, Proxy_X.MealApplicationService.Application application, Proxy_X.MealApplicationService.Modules module, Proxy_X.MealApplicationService.Destinations destination, string userID, System.DateTimeOffset dateTimeOffset) {
            return base.Channel.SaveApplicationModified(username, password, application, module, destination, userID, dateTimeOffset);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveApplicationModified(string username, string password, Proxy_X.MealApplicationService.Application application, Proxy_X.MealApplicationService.Modules module, Proxy_X.MealApplicationService.Destinations destination, string userID, System.DateTimeOffset dateTimeOffset, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveApplicationModified(username, password, application, module, destination, userID, dateTimeOffset, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSaveApplicationModified(System.IAsyncResult result) {
            return base.Channel.EndSaveApplicationModified(result);
        }
    }
}
