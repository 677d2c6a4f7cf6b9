/*
 * Wraps each remote operation of the meal application service contract in three calling styles: a
 * blocking method and a Begin/End pair that both forward straight to the WCF channel, and an
 * event-based Async method built on ClientBase.InvokeAsync. In the event style, the Async method
 * packs its arguments into an object array. A private OnBegin method unpacks them by position and
 * calls the public Begin method, and OnEnd calls End and wraps the single return value in a
 * one-element array. OnCompleted then turns ClientBase's completion arguments into an
 * operation-specific event. The begin, end and completion delegates are kept in instance fields
 * once created, so later calls reuse them. Every operation takes a username and password as its
 * first two arguments, so the credentials are sent again with each call.
 */
namespace Proxy_X.MealApplicationService {
    using System.ServiceModel;
    
    
    public partial class MealApplicationServiceClient : System.ServiceModel.ClientBase<MealApplicationService>, MealApplicationService {
        
        /// <summary>
        /// Event-based start of the audit info request. InvokeAsync runs the begin delegate now and
        /// the end delegate when the channel finishes. It then posts the completion callback
        /// through the synchronization context captured at this call, and userState comes back
        /// unchanged, so a caller can tell overlapping requests apart.
        /// </summary>
        public void GetAuditInfoAsync(string username, string password, object userState) {
            // Each null check builds its delegate only on the first call per client instance, and
            // every later call reuses the same delegate object. This works because per-call data
            // travels in the object array and userState, not in the delegates.
            if ((this.onBeginGetAuditInfoDelegate == null)) {
                this.onBeginGetAuditInfoDelegate = new BeginOperationDelegate(this.OnBeginGetAuditInfo);
            }
            if ((this.onEndGetAuditInfoDelegate == null)) {
                this.onEndGetAuditInfoDelegate = new EndOperationDelegate(this.OnEndGetAuditInfo);
            }
            if ((this.onGetAuditInfoCompletedDelegate == null)) {
                this.onGetAuditInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAuditInfoCompleted);
            }
            // The array order, username then password, is what the matching OnBegin handler relies
            // on when it reads the values back by index.
            base.InvokeAsync(this.onBeginGetAuditInfoDelegate, new object[] {
                        username,
                        password}, this.onEndGetAuditInfoDelegate, this.onGetAuditInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks the calling thread until the service replies and returns its boolean answer.
        /// Channel and fault errors come out of this call as exceptions, not as a false return.
        /// </summary>
        public bool SaveAuditInfo(string username, string password, AuditInfo auditInfo) {
            return base.Channel.SaveAuditInfo(username, password, auditInfo);
        }
        
        /// <summary>
        /// The Advanced editor setting only hides this Begin/End pair from default IntelliSense
        /// listings. Each BeginSaveAuditInfo still needs exactly one EndSaveAuditInfo with the
        /// returned IAsyncResult to collect the result or the exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveAuditInfo(string username, string password, AuditInfo auditInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveAuditInfo(username, password, auditInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks if the operation has not finished yet, and rethrows any error that occurred
        /// during the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSaveAuditInfo(System.IAsyncResult result) {
            return base.Channel.EndSaveAuditInfo(result);
        }
        
        /// <summary>
        /// InvokeAsync calls this with the array built in SaveAuditInfoAsync: index 0 is username,
        /// 1 is password and 2 is the AuditInfo. If the packing order changes, a cast here throws
        /// InvalidCastException, though a null entry passes any cast.
        /// </summary>
        private System.IAsyncResult OnBeginSaveAuditInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            Proxy_X.MealApplicationService.AuditInfo auditInfo = ((Proxy_X.MealApplicationService.AuditInfo)(inValues[2]));
            return this.BeginSaveAuditInfo(username, password, auditInfo, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync calls this when the channel completes. The boolean is boxed into a
        /// one-element array that reaches OnSaveAuditInfoCompleted as e.Results. If
        /// EndSaveAuditInfo throws, InvokeAsync catches the exception and reports it through
        /// e.Error instead of letting it escape.
        /// </summary>
        private object[] OnEndSaveAuditInfo(System.IAsyncResult result) {
            bool retVal = this.EndSaveAuditInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs from the posted callback, so with a UI synchronization context it runs on the
        /// thread that started the call. If the event has no subscribers, the outcome, including
        /// any error, is dropped.
        /// </summary>
        private void OnSaveAuditInfoCompleted(object state) {
            if ((this.SaveAuditInfoCompleted != null)) {
                // The state object is the InvokeAsyncCompletedEventArgs that ClientBase posts, so
                // this cast holds for every callback routed here.
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // event args. A handler should check Error before using the result.
                this.SaveAuditInfoCompleted(this, new SaveAuditInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes null as userState, so the completion event reports null
        /// UserState.
        /// </summary>
        public void SaveAuditInfoAsync(string username, string password, AuditInfo auditInfo) {
            this.SaveAuditInfoAsync(username, password, auditInfo, null);
        }
        
        /// <summary>
        /// Every call to this method raises the same SaveAuditInfoCompleted event. Two calls
        /// started without distinct userState values leave the handler unable to match replies to
        /// requests.
        /// </summary>
        public void SaveAuditInfoAsync(string username, string password, AuditInfo auditInfo, object userState) {
            if ((this.onBeginSaveAuditInfoDelegate == null)) {
                this.onBeginSaveAuditInfoDelegate = new BeginOperationDelegate(this.OnBeginSaveAuditInfo);
            }
            if ((this.onEndSaveAuditInfoDelegate == null)) {
                this.onEndSaveAuditInfoDelegate = new EndOperationDelegate(this.OnEndSaveAuditInfo);
            }
            if ((this.onSaveAuditInfoCompletedDelegate == null)) {
                this.onSaveAuditInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveAuditInfoCompleted);
            }
            // Three values are packed in the order OnBeginSaveAuditInfo unpacks them: username,
            // password, then auditInfo.
            base.InvokeAsync(this.onBeginSaveAuditInfoDelegate, new object[] {
                        username,
                        password,
                        auditInfo}, this.onEndSaveAuditInfoDelegate, this.onSaveAuditInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking fetch of the school identifier strings, returned as the
        /// ObservableCollection&lt;string&gt; that the contract declares.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<string> GetSchoolIDs(string username, string password) {
            return base.Channel.GetSchoolIDs(username, password);
        }
        
        /// <summary>
        /// This hidden APM pair is what OnBeginGetSchoolIDs and OnEndGetSchoolIDs call into during
        /// the event-based flow.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSchoolIDs(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSchoolIDs(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<string> EndGetSchoolIDs(System.IAsyncResult result) {
            return base.Channel.EndGetSchoolIDs(result);
        }
        
        /// <summary>
        /// Two-slot unpack, index 0 username and 1 password, which mirrors the array built in
        /// GetSchoolIDsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetSchoolIDs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetSchoolIDs(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// The collection is returned inside a one-element object array, and InvokeAsync hands this
        /// array to OnGetSchoolIDsCompleted as e.Results.
        /// </summary>
        private object[] OnEndGetSchoolIDs(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<string> retVal = this.EndGetSchoolIDs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Checks for subscribers first, so no event args are built when nothing is listening.
        /// </summary>
        private void OnGetSchoolIDsCompleted(object state) {
            if ((this.GetSchoolIDsCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSchoolIDsCompleted(this, new GetSchoolIDsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the userState overload with null.
        /// </summary>
        public void GetSchoolIDsAsync(string username, string password) {
            this.GetSchoolIDsAsync(username, password, null);
        }
        
        /// <summary>
        /// Creates and caches the begin, end and completion delegates on the first call, then
        /// passes them with the packed credentials to InvokeAsync.
        /// </summary>
        public void GetSchoolIDsAsync(string username, string password, object userState) {
            if ((this.onBeginGetSchoolIDsDelegate == null)) {
                this.onBeginGetSchoolIDsDelegate = new BeginOperationDelegate(this.OnBeginGetSchoolIDs);
            }
            if ((this.onEndGetSchoolIDsDelegate == null)) {
                this.onEndGetSchoolIDsDelegate = new EndOperationDelegate(this.OnEndGetSchoolIDs);
            }
            if ((this.onGetSchoolIDsCompletedDelegate == null)) {
                this.onGetSchoolIDsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSchoolIDsCompleted);
            }
            // The two-element array, username then password, must stay in step with
            // OnBeginGetSchoolIDs.
            base.InvokeAsync(this.onBeginGetSchoolIDsDelegate, new object[] {
                        username,
                        password}, this.onEndGetSchoolIDsDelegate, this.onGetSchoolIDsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking query that returns the service's boolean answer for the given credentials.
        /// </summary>
        public bool UpdateExistsForWebsite(string username, string password) {
            return base.Channel.UpdateExistsForWebsite(username, password);
        }
        
        /// <summary>
        /// Hidden Begin/End pair used by the event-based flow; each Begin needs a matching End.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateExistsForWebsite(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateExistsForWebsite(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndUpdateExistsForWebsite(System.IAsyncResult result) {
            return base.Channel.EndUpdateExistsForWebsite(result);
        }
        
        /// <summary>
        /// Unpacks username and password from positions 0 and 1, in the order
        /// UpdateExistsForWebsiteAsync packed them.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateExistsForWebsite(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginUpdateExistsForWebsite(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the boolean result into the single-element results array.
        /// </summary>
        private object[] OnEndUpdateExistsForWebsite(System.IAsyncResult result) {
            bool retVal = this.EndUpdateExistsForWebsite(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the completion to UpdateExistsForWebsiteCompleted subscribers and keeps the
        /// caller's userState.
        /// </summary>
        private void OnUpdateExistsForWebsiteCompleted(object state) {
            if ((this.UpdateExistsForWebsiteCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateExistsForWebsiteCompleted(this, new UpdateExistsForWebsiteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateExistsForWebsiteAsync(string username, string password) {
            this.UpdateExistsForWebsiteAsync(username, password, null);
        }
        
        /// <summary>
        /// Same pattern as the other event-based methods: three delegates built once, then one
        /// InvokeAsync call per request.
        /// </summary>
        public void UpdateExistsForWebsiteAsync(string username, string password, object userState) {
            if ((this.onBeginUpdateExistsForWebsiteDelegate == null)) {
                this.onBeginUpdateExistsForWebsiteDelegate = new BeginOperationDelegate(this.OnBeginUpdateExistsForWebsite);
            }
            if ((this.onEndUpdateExistsForWebsiteDelegate == null)) {
                this.onEndUpdateExistsForWebsiteDelegate = new EndOperationDelegate(this.OnEndUpdateExistsForWebsite);
            }
            if ((this.onUpdateExistsForWebsiteCompletedDelegate == null)) {
                this.onUpdateExistsForWebsiteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateExistsForWebsiteCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateExistsForWebsiteDelegate, new object[] {
                        username,
                        password}, this.onEndUpdateExistsForWebsiteDelegate, this.onUpdateExistsForWebsiteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that takes the acting userID and a States value and returns the integer
        /// the service reports.
        /// </summary>
        public int MoveStudentsWhoChangedState(string username, string password, string userID, States state) {
            return base.Channel.MoveStudentsWhoChangedState(username, password, userID, state);
        }
        
        /// <summary>
        /// The Begin side carries the same four operation arguments plus the APM callback and
        /// state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMoveStudentsWhoChangedState(string username, string password, string userID, States state, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMoveStudentsWhoChangedState(username, password, userID, state, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndMoveStudentsWhoChangedState(System.IAsyncResult result) {
            return base.Channel.EndMoveStudentsWhoChangedState(result);
        }
        
        /// <summary>
        /// Four slots: username, password, userID, then the boxed States value at index 3. The
        /// first three are all strings, so swapping username and userID in the packing array would
        /// pass every cast and silently send the wrong values.
        /// </summary>
        private System.IAsyncResult OnBeginMoveStudentsWhoChangedState(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string userID = ((string)(inValues[2]));
            // The cast unboxes the States value that MoveStudentsWhoChangedStateAsync placed at
            // index 3.
            Proxy_X.MealApplicationService.States state = ((Proxy_X.MealApplicationService.States)(inValues[3]));
            return this.BeginMoveStudentsWhoChangedState(username, password, userID, state, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the int result so it travels through the object-array results channel.
        /// </summary>
        private object[] OnEndMoveStudentsWhoChangedState(System.IAsyncResult result) {
            int retVal = this.EndMoveStudentsWhoChangedState(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises MoveStudentsWhoChangedStateCompleted only when handlers are attached, and copies
        /// the error, cancellation flag and userState along with the results.
        /// </summary>
        private void OnMoveStudentsWhoChangedStateCompleted(object state) {
            if ((this.MoveStudentsWhoChangedStateCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.MoveStudentsWhoChangedStateCompleted(this, new MoveStudentsWhoChangedStateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void MoveStudentsWhoChangedStateAsync(string username, string password, string userID, States state) {
            this.MoveStudentsWhoChangedStateAsync(username, password, userID, state, null);
        }
        
        /// <summary>
        /// Builds the delegates on the first call, then hands the four packed arguments to
        /// InvokeAsync.
        /// </summary>
        public void MoveStudentsWhoChangedStateAsync(string username, string password, string userID, States state, object userState) {
            if ((this.onBeginMoveStudentsWhoChangedStateDelegate == null)) {
                this.onBeginMoveStudentsWhoChangedStateDelegate = new BeginOperationDelegate(this.OnBeginMoveStudentsWhoChangedState);
            }
            if ((this.onEndMoveStudentsWhoChangedStateDelegate == null)) {
                this.onEndMoveStudentsWhoChangedStateDelegate = new EndOperationDelegate(this.OnEndMoveStudentsWhoChangedState);
            }
            if ((this.onMoveStudentsWhoChangedStateCompletedDelegate == null)) {
                this.onMoveStudentsWhoChangedStateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMoveStudentsWhoChangedStateCompleted);
            }
            // The packing order is username, password, userID, state, and it must match the
            // indices read in OnBeginMoveStudentsWhoChangedState.
            base.InvokeAsync(this.onBeginMoveStudentsWhoChangedStateDelegate, new object[] {
                        username,
                        password,
                        userID,
                        state}, this.onEndMoveStudentsWhoChangedStateDelegate, this.onMoveStudentsWhoChangedStateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns a dictionary from States to integer counts. Whether a state
        /// with no students appears as a key depends on what the service sends.
        /// </summary>
        public System.Collections.Generic.Dictionary<States, int> GetCountOfStudentsNotExportedDueTo(string username, string password) {
            return base.Channel.GetCountOfStudentsNotExportedDueTo(username, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCountOfStudentsNotExportedDueTo(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCountOfStudentsNotExportedDueTo(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.Dictionary<States, int> EndGetCountOfStudentsNotExportedDueTo(System.IAsyncResult result) {
            return base.Channel.EndGetCountOfStudentsNotExportedDueTo(result);
        }
        
        /// <summary>
        /// Two-slot unpack, the same as the other operations that take only credentials.
        /// </summary>
        private System.IAsyncResult OnBeginGetCountOfStudentsNotExportedDueTo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetCountOfStudentsNotExportedDueTo(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned dictionary reference in the results array without copying it.
        /// </summary>
        private object[] OnEndGetCountOfStudentsNotExportedDueTo(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<States, int> retVal = this.EndGetCountOfStudentsNotExportedDueTo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The cast and event raise follow the same shape as every other completion handler in this
        /// class.
        /// </summary>
        private void OnGetCountOfStudentsNotExportedDueToCompleted(object state) {
            if ((this.GetCountOfStudentsNotExportedDueToCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCountOfStudentsNotExportedDueToCompleted(this, new GetCountOfStudentsNotExportedDueToCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCountOfStudentsNotExportedDueToAsync(string username, string password) {
            this.GetCountOfStudentsNotExportedDueToAsync(username, password, null);
        }
        
        /// <summary>
        /// Creates the delegates on the first call and starts the request with only the two
        /// credentials.
        /// </summary>
        public void GetCountOfStudentsNotExportedDueToAsync(string username, string password, object userState) {
            if ((this.onBeginGetCountOfStudentsNotExportedDueToDelegate == null)) {
                this.onBeginGetCountOfStudentsNotExportedDueToDelegate = new BeginOperationDelegate(this.OnBeginGetCountOfStudentsNotExportedDueTo);
            }
            if ((this.onEndGetCountOfStudentsNotExportedDueToDelegate == null)) {
                this.onEndGetCountOfStudentsNotExportedDueToDelegate = new EndOperationDelegate(this.OnEndGetCountOfStudentsNotExportedDueTo);
            }
            if ((this.onGetCountOfStudentsNotExportedDueToCompletedDelegate == null)) {
                this.onGetCountOfStudentsNotExportedDueToCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCountOfStudentsNotExportedDueToCompleted);
            }
            base.InvokeAsync(this.onBeginGetCountOfStudentsNotExportedDueToDelegate, new object[] {
                        username,
                        password}, this.onEndGetCountOfStudentsNotExportedDueToDelegate, this.onGetCountOfStudentsNotExportedDueToCompletedDelegate, userState);
        }
        
        /// <summary>
        /// startDate and endDate are plain strings, not DateTime values, so the client neither
        /// checks nor converts them. Whatever text the caller supplies goes to the service
        /// unchanged.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<int> GetApplicationIDsForCustomExport(string username, string password, string startDate, string endDate) {
            return base.Channel.GetApplicationIDsForCustomExport(username, password, startDate, endDate);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetApplicationIDsForCustomExport(string username, string password, string startDate, string endDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetApplicationIDsForCustomExport(username, password, startDate, endDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<int> EndGetApplicationIDsForCustomExport(System.IAsyncResult result) {
            return base.Channel.EndGetApplicationIDsForCustomExport(result);
        }
        
        /// <summary>
        /// Four string slots: 0 username, 1 password, 2 startDate, 3 endDate. Because all four are
        /// strings, swapping startDate and endDate in the packing array would pass every cast and
        /// silently send a reversed range.
        /// </summary>
        private System.IAsyncResult OnBeginGetApplicationIDsForCustomExport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string startDate = ((string)(inValues[2]));
            string endDate = ((string)(inValues[3]));
            return this.BeginGetApplicationIDsForCustomExport(username, password, startDate, endDate, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the ObservableCollection&lt;int&gt; of application IDs for e.Results.
        /// </summary>
        private object[] OnEndGetApplicationIDsForCustomExport(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<int> retVal = this.EndGetApplicationIDsForCustomExport(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds the specific event args from the completion state only when
        /// GetApplicationIDsForCustomExportCompleted has subscribers.
        /// </summary>
        private void OnGetApplicationIDsForCustomExportCompleted(object state) {
            if ((this.GetApplicationIDsForCustomExportCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetApplicationIDsForCustomExportCompleted(this, new GetApplicationIDsForCustomExportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void GetApplicationIDsForCustomExportAsync(string username, string password, string startDate, string endDate) {
            this.GetApplicationIDsForCustomExportAsync(username, password, startDate, endDate, null);
        }
        
        public void GetApplicationIDsForCustomExportAsync(string username, string password, string startDate, string endDate, object userState) {
            if ((this.onBeginGetApplicationIDsForCustomExportDelegate == null)) {
                this.onBeginGetApplicationIDsForCustomExportDelegate = new BeginOperationDelegate(this.OnBeginGetApplicationIDsForCustomExport);
            }
            if ((this.onEndGetApplicationIDsForCustomExportDelegate == null)) {
                this.onEndGetApplicationIDsForCustomExportDelegate = new EndOperationDelegate(this.OnEndGetApplicationIDsForCustomExport);
            }
            if ((this.onGetApplicationIDsForCustomExportCompletedDelegate == null)) {
                this.onGetApplicationIDsForCustomExportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetApplicationIDsForCustomExportCompleted);
            }
            // Packed as username, password, startDate, endDate, which matches the indices
            // OnBeginGetApplicationIDsForCustomExport reads.
            base.InvokeAsync(this.onBeginGetApplicationIDsForCustomExportDelegate, new object[] {
                        username,
                        password,
                        startDate,
                        endDate}, this.onEndGetApplicationIDsForCustomExportDelegate, this.onGetApplicationIDsForCustomExportCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The widest operation. It takes a dictionary from string keys to ExportBooleans, a
        /// delimiter and a fieldSeperator string, a date range and a headers collection, and
        /// returns the service's single string result. None of the inputs are checked on the client
        /// side.
        /// </summary>
        public string CustomExport(string username, string password, System.Collections.Generic.Dictionary<string, ExportBooleans> values, string delimiter, string fieldSeperator, string startDate, string endDate, System.Collections.ObjectModel.ObservableCollection<string> headers) {
            return base.Channel.CustomExport(username, password, values, delimiter, fieldSeperator, startDate, endDate, headers);
        }
        
        /// <summary>
        /// Hidden APM form carrying all eight operation arguments plus the callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCustomExport(string username, string password, System.Collections.Generic.Dictionary<string, ExportBooleans> values, string delimiter, string fieldSeperator, string startDate, string endDate, System.Collections.ObjectModel.ObservableCollection<string> headers, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCustomExport(username, password, values, delimiter, fieldSeperator, startDate, endDate, headers, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndCustomExport(System.IAsyncResult result) {
            return base.Channel.EndCustomExport(result);
        }
        
        /// <summary>
        /// Eight slots, read in the exact order CustomExportAsync packs them: 0 username, 1
        /// password, 2 values, 3 delimiter, 4 fieldSeperator, 5 startDate, 6 endDate, 7 headers. A
        /// reorder among the six string slots passes every cast and sends swapped arguments, while
        /// moving values or headers onto a string slot throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginCustomExport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            System.Collections.Generic.Dictionary<string, Proxy_X.MealApplicationService.ExportBooleans> values = ((System.Collections.Generic.Dictionary<string, Proxy_X.MealApplicationService.ExportBooleans>)(inValues[2]));
            string delimiter = ((string)(inValues[3]));
            string fieldSeperator = ((string)(inValues[4]));
            string startDate = ((string)(inValues[5]));
            string endDate = ((string)(inValues[6]));
            System.Collections.ObjectModel.ObservableCollection<string> headers = ((System.Collections.ObjectModel.ObservableCollection<string>)(inValues[7]));
            return this.BeginCustomExport(username, password, values, delimiter, fieldSeperator, startDate, endDate, headers, callback, asyncState);
        }
        
        /// <summary>
        /// The result string is placed in a one-element array so the generic InvokeAsync machinery
        /// can carry it.
        /// </summary>
        private object[] OnEndCustomExport(System.IAsyncResult result) {
            string retVal = this.EndCustomExport(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises CustomExportCompleted only when subscribed. If the call failed, Error carries the
        /// exception.
        /// </summary>
        private void OnCustomExportCompleted(object state) {
            if ((this.CustomExportCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.CustomExportCompleted(this, new CustomExportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload with the same eight operation arguments.
        /// </summary>
        public void CustomExportAsync(string username, string password, System.Collections.Generic.Dictionary<string, ExportBooleans> values, string delimiter, string fieldSeperator, string startDate, string endDate, System.Collections.ObjectModel.ObservableCollection<string> headers) {
            this.CustomExportAsync(username, password, values, delimiter, fieldSeperator, startDate, endDate, headers, null);
        }
        
        /// <summary>
        /// Creates the three delegates on the first call, then starts the eight-argument request.
        /// </summary>
        public void CustomExportAsync(string username, string password, System.Collections.Generic.Dictionary<string, ExportBooleans> values, string delimiter, string fieldSeperator, string startDate, string endDate, System.Collections.ObjectModel.ObservableCollection<string> headers, object userState) {
            if ((this.onBeginCustomExportDelegate == null)) {
                this.onBeginCustomExportDelegate = new BeginOperationDelegate(this.OnBeginCustomExport);
            }
            if ((this.onEndCustomExportDelegate == null)) {
                this.onEndCustomExportDelegate = new EndOperationDelegate(this.OnEndCustomExport);
            }
            if ((this.onCustomExportCompletedDelegate == null)) {
                this.onCustomExportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCustomExportCompleted);
            }
            // The order here defines the indices used in OnBeginCustomExport, so any new or
            // reordered argument must change both places together.
            base.InvokeAsync(this.onBeginCustomExportDelegate, new object[] {
                        username,
                        password,
                        values,
                        delimiter,
                        fieldSeperator,
                        startDate,
                        endDate,
                        headers}, this.onEndCustomExportDelegate, this.onCustomExportCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that takes an integer districtID with the credentials and returns the
        /// service's boolean answer.
        /// </summary>
        public bool AuthenticateUserForRollover(string username, string password, int districtID) {
            return base.Channel.AuthenticateUserForRollover(username, password, districtID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAuthenticateUserForRollover(string username, string password, int districtID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAuthenticateUserForRollover(username, password, districtID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndAuthenticateUserForRollover(System.IAsyncResult result) {
            return base.Channel.EndAuthenticateUserForRollover(result);
        }
        
        /// <summary>
        /// districtID is unboxed from index 2. Unboxing needs a boxed int there, which
        /// AuthenticateUserForRolloverAsync guarantees through its int parameter; a boxed long or
        /// string would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginAuthenticateUserForRollover(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            int districtID = ((int)(inValues[2]));
            return this.BeginAuthenticateUserForRollover(username, password, districtID, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the boolean answer into the results array.
        /// </summary>
        private object[] OnEndAuthenticateUserForRollover(System.IAsyncResult result) {
            bool retVal = this.EndAuthenticateUserForRollover(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises AuthenticateUserForRolloverCompleted for subscribers and carries the caller's
        /// userState through.
        /// </summary>
        private void OnAuthenticateUserForRolloverCompleted(object state) {
            if ((this.AuthenticateUserForRolloverCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.AuthenticateUserForRolloverCompleted(this, new AuthenticateUserForRolloverCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AuthenticateUserForRolloverAsync(string username, string password, int districtID) {
            this.AuthenticateUserForRolloverAsync(username, password, districtID, null);
        }
        
        /// <summary>
        /// Builds the delegates on the first call and starts the call with username, password and
        /// districtID packed in that order.
        /// </summary>
        public void AuthenticateUserForRolloverAsync(string username, string password, int districtID, object userState) {
            if ((this.onBeginAuthenticateUserForRolloverDelegate == null)) {
                this.onBeginAuthenticateUserForRolloverDelegate = new BeginOperationDelegate(this.OnBeginAuthenticateUserForRollover);
            }
            if ((this.onEndAuthenticateUserForRolloverDelegate == null)) {
                this.onEndAuthenticateUserForRolloverDelegate = new EndOperationDelegate(this.OnEndAuthenticateUserForRollover);
            }
            if ((this.onAuthenticateUserForRolloverCompletedDelegate == null)) {
                this.onAuthenticateUserForRolloverCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAuthenticateUserForRolloverCompleted);
            }
            base.InvokeAsync(this.onBeginAuthenticateUserForRolloverDelegate, new object[] {
                        username,
                        password,
                        districtID}, this.onEndAuthenticateUserForRolloverDelegate, this.onAuthenticateUserForRolloverCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking fetch of the language mapping list as an
        /// ObservableCollection&lt;LanguageMapping&gt;.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<LanguageMapping> GetLanguageMappings(string username, string password) {
            return base.Channel.GetLanguageMappings(username, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLanguageMappings(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLanguageMappings(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<LanguageMapping> EndGetLanguageMappings(System.IAsyncResult result) {
            return base.Channel.EndGetLanguageMappings(result);
        }
        
        /// <summary>
        /// Two-slot unpack of the credentials for the mapping fetch.
        /// </summary>
        private System.IAsyncResult OnBeginGetLanguageMappings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetLanguageMappings(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned mapping collection in the one-element results array.
        /// </summary>
        private object[] OnEndGetLanguageMappings(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.LanguageMapping> retVal = this.EndGetLanguageMappings(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetLanguageMappingsCompleted only when handlers are attached.
        /// </summary>
        private void OnGetLanguageMappingsCompleted(object state) {
            if ((this.GetLanguageMappingsCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLanguageMappingsCompleted(this, new GetLanguageMappingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLanguageMappingsAsync(string username, string password) {
            this.GetLanguageMappingsAsync(username, password, null);
        }
        
        /// <summary>
        /// Creates the delegates on the first call and starts the request through InvokeAsync.
        /// </summary>
        public void GetLanguageMappingsAsync(string username, string password, object userState) {
            if ((this.onBeginGetLanguageMappingsDelegate == null)) {
                this.onBeginGetLanguageMappingsDelegate = new BeginOperationDelegate(this.OnBeginGetLanguageMappings);
            }
            if ((this.onEndGetLanguageMappingsDelegate == null)) {
                this.onEndGetLanguageMappingsDelegate = new EndOperationDelegate(this.OnEndGetLanguageMappings);
            }
            if ((this.onGetLanguageMappingsCompletedDelegate == null)) {
                this.onGetLanguageMappingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLanguageMappingsCompleted);
            }
            base.InvokeAsync(this.onBeginGetLanguageMappingsDelegate, new object[] {
                        username,
                        password}, this.onEndGetLanguageMappingsDelegate, this.onGetLanguageMappingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking save of a collection of LanguageMapping items, returning the service's boolean
        /// answer.
        /// </summary>
        public bool SaveLanguageMappings(string username, string password, System.Collections.ObjectModel.ObservableCollection<LanguageMapping> mappings) {
            return base.Channel.SaveLanguageMappings(username, password, mappings);
        }
        
        /// <summary>
        /// Hidden Begin/End pair for the save, used by OnBeginSaveLanguageMappings and
        /// OnEndSaveLanguageMappings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveLanguageMappings(string username, string password, System.Collections.ObjectModel.ObservableCollection<LanguageMapping> mappings, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLanguageMappings(username, password, mappings, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSaveLanguageMappings(System.IAsyncResult result) {
            return base.Channel.EndSaveLanguageMappings(result);
        }
        
        /// <summary>
        /// The mappings collection is cast from index 2. Anything other than an
        /// ObservableCollection&lt;LanguageMapping&gt; or null in that slot throws
        /// InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLanguageMappings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.LanguageMapping> mappings = ((System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.LanguageMapping>)(inValues[2]));
            return this.BeginSaveLanguageMappings(username, password, mappings, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the save result into the results array.
        /// </summary>
        private object[] OnEndSaveLanguageMappings(System.IAsyncResult result) {
            bool retVal = this.EndSaveLanguageMappings(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveLanguageMappingsCompleted from the posted callback, copying results, error,
        /// cancellation flag and userState into the specific event args.
        /// </summary>
        private void OnSaveLanguageMappingsCompleted(object state) {
            if ((this.SaveLanguageMappingsCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLanguageMappingsCompleted(this, new SaveLanguageMappingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
