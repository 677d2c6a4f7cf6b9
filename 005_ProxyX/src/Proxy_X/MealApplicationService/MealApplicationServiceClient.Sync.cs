/*
 * Wraps a remote meal-application service contract in a WCF ClientBase client and exposes most
 * operations in three forms: a blocking call, a Begin/End pair, and an event-based Async method.
 * The blocking calls and Begin/End pairs pass their arguments straight to base.Channel. The Async
 * form runs through ClientBase.InvokeAsync in four steps. The public Async method packs the
 * arguments into an object array, and a private OnBegin helper unpacks them by position and calls
 * Begin. A private OnEnd helper then calls End and boxes the result into a one-element array, and
 * an OnCompleted helper raises the matching Completed event. The delegates for these helpers are
 * cached in instance fields the first time each Async method runs.
 */
namespace Proxy_X.MealApplicationService {
    using System;
    using System.ServiceModel;
    using System.Collections.ObjectModel;

    public partial class MealApplicationServiceClient : System.ServiceModel.ClientBase<MealApplicationService>, MealApplicationService {
        
        /// <summary>
        /// Begin half of the ShouldUpdateStudentLookup pair, hidden from default editor listings by
        /// the attribute. It starts the call on the channel and returns at once, and the callback
        /// runs when the call completes. The caller must pass the returned IAsyncResult to
        /// EndShouldUpdateStudentLookup to get the answer.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginShouldUpdateStudentLookup(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginShouldUpdateStudentLookup(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by BeginShouldUpdateStudentLookup and blocks if the reply has
        /// not arrived yet. Under the Begin/End pattern, an error from the call is thrown here
        /// rather than from Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndShouldUpdateStudentLookup(System.IAsyncResult result) {
            return base.Channel.EndShouldUpdateStudentLookup(result);
        }
        
        /// <summary>
        /// Adapter matching ClientBase.BeginOperationDelegate, used only through
        /// ShouldUpdateStudentLookupAsync. The positions read here must match the array built
        /// there, with index 0 as username and index 1 as password. Both are strings, so swapping
        /// the order in one place but not the other would send the values to the wrong parameters
        /// without any cast error.
        /// </summary>
        private System.IAsyncResult OnBeginShouldUpdateStudentLookup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string p_username = ((string)(inValues[0]));
            string p_password = ((string)(inValues[1]));
            return this.BeginShouldUpdateStudentLookup(p_username, p_password, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter matching EndOperationDelegate. InvokeAsync calls it once the Begin call
        /// completes and hands the returned array on as the Results of the completion arguments.
        /// The bool is boxed as element 0 of a one-element array. If End throws, InvokeAsync
        /// reports the exception as the Error of those arguments instead.
        /// </summary>
        private object[] OnEndShouldUpdateStudentLookup(System.IAsyncResult result) {
            bool retVal = this.EndShouldUpdateStudentLookup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts when the operation finishes. Where
        /// a synchronization context such as a UI thread was captured, the event fires on that
        /// context. state is the InvokeAsyncCompletedEventArgs built by ClientBase. Its Results,
        /// Error, Cancelled and UserState are copied into the operation-specific event arguments.
        /// </summary>
        private void OnShouldUpdateStudentLookupCompleted(object state) {
            // With no subscriber the outcome, including any error, is dropped; nothing is kept for
            // later retrieval.
            if ((this.ShouldUpdateStudentLookupCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.ShouldUpdateStudentLookupCompleted(this, new ShouldUpdateStudentLookupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state, so handlers cannot tell overlapping
        /// calls apart by UserState.
        /// </summary>
        public void ShouldUpdateStudentLookupAsync(string username, string password) {
            this.ShouldUpdateStudentLookupAsync(username, password, null);
        }
        
        /// <summary>
        /// Event-based entry point that returns immediately and reports the outcome only through
        /// ShouldUpdateStudentLookupCompleted. Each of the three delegates is created only when its
        /// field is still null, so later calls on the same client reuse them instead of allocating
        /// new ones.
        /// </summary>
        public void ShouldUpdateStudentLookupAsync(string username, string password, object userState) {
            if ((this.onBeginShouldUpdateStudentLookupDelegate == null)) {
                this.onBeginShouldUpdateStudentLookupDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginShouldUpdateStudentLookup);
            }
            if ((this.onEndShouldUpdateStudentLookupDelegate == null)) {
                this.onEndShouldUpdateStudentLookupDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndShouldUpdateStudentLookup);
            }
            if ((this.onShouldUpdateStudentLookupCompletedDelegate == null)) {
                this.onShouldUpdateStudentLookupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnShouldUpdateStudentLookupCompleted);
            }
            // The order of this array fixes the indexes OnBeginShouldUpdateStudentLookup reads.
            // userState is carried alongside unchanged and comes back as UserState in the
            // completed event.
            base.InvokeAsync(this.onBeginShouldUpdateStudentLookupDelegate, new object[] {
                        username,
                        password}, this.onEndShouldUpdateStudentLookupDelegate, this.onShouldUpdateStudentLookupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends the credentials, an id and an update flag, and returns the
        /// service's string reply unchanged. This client gives the string no meaning.
        /// </summary>
        public string SetRunUpdateFlag(string username, string password, int id, bool update) {
            return base.Channel.SetRunUpdateFlag(username, password, id, update);
        }
        
        /// <summary>
        /// Begin half for SetRunUpdateFlag: the four operation arguments come first, followed by
        /// the standard callback and state pair. The returned IAsyncResult must later go to
        /// EndSetRunUpdateFlag.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetRunUpdateFlag(string username, string password, int id, bool update, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetRunUpdateFlag(username, password, id, update, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply for the call identified by result. That result must come from
        /// BeginSetRunUpdateFlag on this same client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndSetRunUpdateFlag(System.IAsyncResult result) {
            return base.Channel.EndSetRunUpdateFlag(result);
        }
        
        /// <summary>
        /// Unpacks four values in the order SetRunUpdateFlagAsync packs them. Indexes 2 and 3 hold
        /// boxed value types, so they must be unboxed as exactly int and bool. For example, the
        /// array {"u", "p", 7, true} yields id 7 and update true, while a long or a string in those
        /// slots would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginSetRunUpdateFlag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string p_username = ((string)(inValues[0]));
            string p_password = ((string)(inValues[1]));
            int p_id = ((int)(inValues[2]));
            bool p_update = ((bool)(inValues[3]));
            return this.BeginSetRunUpdateFlag(p_username, p_password, p_id, p_update, callback, asyncState);
        }
        
        /// <summary>
        /// Places the string reply as element 0 of the results array; a null reply becomes a null
        /// element rather than an error.
        /// </summary>
        private object[] OnEndSetRunUpdateFlag(System.IAsyncResult result) {
            string retVal = this.EndSetRunUpdateFlag(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Same completion path as the other operations, producing
        /// SetRunUpdateFlagCompletedEventArgs for subscribers of SetRunUpdateFlagCompleted. Results
        /// is the one-element array from OnEndSetRunUpdateFlag.
        /// </summary>
        private void OnSetRunUpdateFlagCompleted(object state) {
            if ((this.SetRunUpdateFlagCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetRunUpdateFlagCompleted(this, new SetRunUpdateFlagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the full overload with a null user state.
        /// </summary>
        public void SetRunUpdateFlagAsync(string username, string password, int id, bool update) {
            this.SetRunUpdateFlagAsync(username, password, id, update, null);
        }
        
        /// <summary>
        /// Builds and caches the begin, end and completion delegates for this operation on first
        /// use, then queues the call through ClientBase.InvokeAsync. The int id and bool update are
        /// boxed as they go into the object array.
        /// </summary>
        public void SetRunUpdateFlagAsync(string username, string password, int id, bool update, object userState) {
            if ((this.onBeginSetRunUpdateFlagDelegate == null)) {
                this.onBeginSetRunUpdateFlagDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginSetRunUpdateFlag);
            }
            if ((this.onEndSetRunUpdateFlagDelegate == null)) {
                this.onEndSetRunUpdateFlagDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndSetRunUpdateFlag);
            }
            if ((this.onSetRunUpdateFlagCompletedDelegate == null)) {
                this.onSetRunUpdateFlagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetRunUpdateFlagCompleted);
            }
            // Element order must stay username, password, id, update, because
            // OnBeginSetRunUpdateFlag reads indexes 0 to 3 in that order.
            base.InvokeAsync(this.onBeginSetRunUpdateFlagDelegate, new object[] {
                        username,
                        password,
                        id,
                        update}, this.onEndSetRunUpdateFlagDelegate, this.onSetRunUpdateFlagCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking SyncErrors call that sends only the credentials and returns the service's bool
        /// result.
        /// </summary>
        public bool SyncErrors(string username, string password) {
            return base.Channel.SyncErrors(username, password);
        }
        
        /// <summary>
        /// Begin half for SyncErrors; pair it with EndSyncErrors using the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSyncErrors(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSyncErrors(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the SyncErrors call and returns its bool; any failure of the call surfaces from
        /// this method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSyncErrors(System.IAsyncResult result) {
            return base.Channel.EndSyncErrors(result);
        }
        
        /// <summary>
        /// Reads username from index 0 and password from index 1 of the array built by
        /// SyncErrorsAsync, then starts the Begin call.
        /// </summary>
        private System.IAsyncResult OnBeginSyncErrors(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string p_username = ((string)(inValues[0]));
            string p_password = ((string)(inValues[1]));
            return this.BeginSyncErrors(p_username, p_password, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool result as the single element that SyncErrorsCompletedEventArgs receives
        /// through Results.
        /// </summary>
        private object[] OnEndSyncErrors(System.IAsyncResult result) {
            bool retVal = this.EndSyncErrors(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SyncErrorsCompleted on the posting context when a handler is attached; otherwise
        /// the result is discarded.
        /// </summary>
        private void OnSyncErrorsCompleted(object state) {
            if ((this.SyncErrorsCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SyncErrorsCompleted(this, new SyncErrorsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void SyncErrorsAsync(string username, string password) {
            this.SyncErrorsAsync(username, password, null);
        }
        
        /// <summary>
        /// Lazily caches the three SyncErrors delegates and then hands the call to InvokeAsync,
        /// which returns before the service answers.
        /// </summary>
        public void SyncErrorsAsync(string username, string password, object userState) {
            if ((this.onBeginSyncErrorsDelegate == null)) {
                this.onBeginSyncErrorsDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginSyncErrors);
            }
            if ((this.onEndSyncErrorsDelegate == null)) {
                this.onEndSyncErrorsDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndSyncErrors);
            }
            if ((this.onSyncErrorsCompletedDelegate == null)) {
                this.onSyncErrorsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSyncErrorsCompleted);
            }
            base.InvokeAsync(this.onBeginSyncErrorsDelegate, new object[] {
                        username,
                        password}, this.onEndSyncErrorsDelegate, this.onSyncErrorsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking SyncAppCounts call with only credentials; returns the service's bool result.
        /// </summary>
        public bool SyncAppCounts(string username, string password) {
            return base.Channel.SyncAppCounts(username, password);
        }
        
        /// <summary>
        /// Begin half for SyncAppCounts; the caller owns calling EndSyncAppCounts with the returned
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSyncAppCounts(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSyncAppCounts(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the SyncAppCounts call and returns its bool, blocking if it is still running.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSyncAppCounts(System.IAsyncResult result) {
            return base.Channel.EndSyncAppCounts(result);
        }
        
        /// <summary>
        /// Positional unpacking for SyncAppCounts, with index 0 as username and index 1 as
        /// password, matching SyncAppCountsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSyncAppCounts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string p_username = ((string)(inValues[0]));
            string p_password = ((string)(inValues[1]));
            return this.BeginSyncAppCounts(p_username, p_password, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bool result in a one-element array for InvokeAsync.
        /// </summary>
        private object[] OnEndSyncAppCounts(System.IAsyncResult result) {
            bool retVal = this.EndSyncAppCounts(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the generic completion arguments into SyncAppCountsCompletedEventArgs and
        /// raises SyncAppCountsCompleted if anyone listens.
        /// </summary>
        private void OnSyncAppCountsCompleted(object state) {
            if ((this.SyncAppCountsCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SyncAppCountsCompleted(this, new SyncAppCountsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void SyncAppCountsAsync(string username, string password) {
            this.SyncAppCountsAsync(username, password, null);
        }
        
        /// <summary>
        /// Caches the SyncAppCounts delegates on first use and queues the call; the outcome arrives
        /// only through SyncAppCountsCompleted.
        /// </summary>
        public void SyncAppCountsAsync(string username, string password, object userState) {
            if ((this.onBeginSyncAppCountsDelegate == null)) {
                this.onBeginSyncAppCountsDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginSyncAppCounts);
            }
            if ((this.onEndSyncAppCountsDelegate == null)) {
                this.onEndSyncAppCountsDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndSyncAppCounts);
            }
            if ((this.onSyncAppCountsCompletedDelegate == null)) {
                this.onSyncAppCountsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSyncAppCountsCompleted);
            }
            base.InvokeAsync(this.onBeginSyncAppCountsDelegate, new object[] {
                        username,
                        password}, this.onEndSyncAppCountsDelegate, this.onSyncAppCountsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns an int count for a district between start and end. The values
        /// are sent as given: nothing here checks that start precedes end or that districtID is
        /// positive.
        /// </summary>
        public int GetAppCount(string username, string password, int districtID, System.DateTime start, System.DateTime end) {
            return base.Channel.GetAppCount(username, password, districtID, start, end);
        }
        
        /// <summary>
        /// Begin half for GetAppCount, carrying the district id and both DateTime bounds before the
        /// callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAppCount(string username, string password, int districtID, System.DateTime start, System.DateTime end, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAppCount(username, password, districtID, start, end, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the int produced by the GetAppCount call started with the matching Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndGetAppCount(System.IAsyncResult result) {
            return base.Channel.EndGetAppCount(result);
        }
        
        /// <summary>
        /// Unpacks five values in the order GetAppCountAsync packs them. Index 2 must be a boxed
        /// int, and indexes 3 and 4 boxed DateTime values. For example, {"u", "p", 12, start, end}
        /// yields districtID 12. A DateTime? or a string in those slots would fail the unboxing
        /// cast.
        /// </summary>
        private System.IAsyncResult OnBeginGetAppCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string p_username = ((string)(inValues[0]));
            string p_password = ((string)(inValues[1]));
            int p_districtID = ((int)(inValues[2]));
            System.DateTime p_start = ((System.DateTime)(inValues[3]));
            System.DateTime p_end = ((System.DateTime)(inValues[4]));
            return this.BeginGetAppCount(p_username, p_password, p_districtID, p_start, p_end, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the int count into element 0 of the results array.
        /// </summary>
        private object[] OnEndGetAppCount(System.IAsyncResult result) {
            int retVal = this.EndGetAppCount(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetAppCountCompleted with GetAppCountCompletedEventArgs built from the generic
        /// completion data.
        /// </summary>
        private void OnGetAppCountCompleted(object state) {
            if ((this.GetAppCountCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAppCountCompleted(this, new GetAppCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetAppCountAsync(string username, string password, int districtID, System.DateTime start, System.DateTime end) {
            this.GetAppCountAsync(username, password, districtID, start, end, null);
        }
        
        /// <summary>
        /// Caches the GetAppCount delegates on first use; the DateTime arguments are boxed into the
        /// array below.
        /// </summary>
        public void GetAppCountAsync(string username, string password, int districtID, System.DateTime start, System.DateTime end, object userState) {
            if ((this.onBeginGetAppCountDelegate == null)) {
                this.onBeginGetAppCountDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginGetAppCount);
            }
            if ((this.onEndGetAppCountDelegate == null)) {
                this.onEndGetAppCountDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndGetAppCount);
            }
            if ((this.onGetAppCountCompletedDelegate == null)) {
                this.onGetAppCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAppCountCompleted);
            }
            // Order username, password, districtID, start, end must match the indexes read in
            // OnBeginGetAppCount; swapping start and end here would pass type checks but reverse
            // the range.
            base.InvokeAsync(this.onBeginGetAppCountDelegate, new object[] {
                        username,
                        password,
                        districtID,
                        start,
                        end}, this.onEndGetAppCountDelegate, this.onGetAppCountCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking Sync call with only credentials, returning the service's bool.
        /// </summary>
        public bool Sync(string username, string password) {
            return base.Channel.Sync(username, password);
        }
        
        /// <summary>
        /// Begin half for Sync; the matching EndSync must receive the IAsyncResult returned here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSync(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSync(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the Sync call and returns its bool result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSync(System.IAsyncResult result) {
            return base.Channel.EndSync(result);
        }
        
        /// <summary>
        /// Reads username and password from indexes 0 and 1 as packed by SyncAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSync(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string p_username = ((string)(inValues[0]));
            string p_password = ((string)(inValues[1]));
            return this.BeginSync(p_username, p_password, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the Sync result as the only element of the results array.
        /// </summary>
        private object[] OnEndSync(System.IAsyncResult result) {
            bool retVal = this.EndSync(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SyncCompleted with SyncCompletedEventArgs when a handler is attached.
        /// </summary>
        private void OnSyncCompleted(object state) {
            if ((this.SyncCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SyncCompleted(this, new SyncCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void SyncAsync(string username, string password) {
            this.SyncAsync(username, password, null);
        }
        
        /// <summary>
        /// Caches the Sync delegates on first use and starts the call without waiting for the
        /// reply.
        /// </summary>
        public void SyncAsync(string username, string password, object userState) {
            if ((this.onBeginSyncDelegate == null)) {
                this.onBeginSyncDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginSync);
            }
            if ((this.onEndSyncDelegate == null)) {
                this.onEndSyncDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndSync);
            }
            if ((this.onSyncCompletedDelegate == null)) {
                this.onSyncCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSyncCompleted);
            }
            base.InvokeAsync(this.onBeginSyncDelegate, new object[] {
                        username,
                        password}, this.onEndSyncDelegate, this.onSyncCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns the SyncBundle the service sends for an int district id.
        /// </summary>
        public SyncBundle GetSyncBundleByDistrictID(string username, string password, int districtID) {
            return base.Channel.GetSyncBundleByDistrictID(username, password, districtID);
        }
        
        /// <summary>
        /// Begin half for GetSyncBundleByDistrictID, carrying the district id before the callback
        /// and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSyncBundleByDistrictID(string username, string password, int districtID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSyncBundleByDistrictID(username, password, districtID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the SyncBundle for the call identified by result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SyncBundle EndGetSyncBundleByDistrictID(System.IAsyncResult result) {
            return base.Channel.EndGetSyncBundleByDistrictID(result);
        }
        
        /// <summary>
        /// Index 2 must be a boxed int for the unboxing cast to succeed; indexes 0 and 1 are the
        /// credentials.
        /// </summary>
        private System.IAsyncResult OnBeginGetSyncBundleByDistrictID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string p_username = ((string)(inValues[0]));
            string p_password = ((string)(inValues[1]));
            int p_districtID = ((int)(inValues[2]));
            return this.BeginGetSyncBundleByDistrictID(p_username, p_password, p_districtID, callback, asyncState);
        }
        
        /// <summary>
        /// Places the SyncBundle reference as element 0 without inspecting it, so a null bundle
        /// passes through as null.
        /// </summary>
        private object[] OnEndGetSyncBundleByDistrictID(System.IAsyncResult result) {
            SyncBundle retVal = this.EndGetSyncBundleByDistrictID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetSyncBundleByDistrictIDCompleted with the typed event arguments when
        /// subscribed.
        /// </summary>
        private void OnGetSyncBundleByDistrictIDCompleted(object state) {
            if ((this.GetSyncBundleByDistrictIDCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSyncBundleByDistrictIDCompleted(this, new GetSyncBundleByDistrictIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetSyncBundleByDistrictIDAsync(string username, string password, int districtID) {
            this.GetSyncBundleByDistrictIDAsync(username, password, districtID, null);
        }
        
        /// <summary>
        /// Caches the three delegates for this operation on first use, then queues the call with
        /// credentials and district id.
        /// </summary>
        public void GetSyncBundleByDistrictIDAsync(string username, string password, int districtID, object userState) {
            if ((this.onBeginGetSyncBundleByDistrictIDDelegate == null)) {
                this.onBeginGetSyncBundleByDistrictIDDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginGetSyncBundleByDistrictID);
            }
            if ((this.onEndGetSyncBundleByDistrictIDDelegate == null)) {
                this.onEndGetSyncBundleByDistrictIDDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndGetSyncBundleByDistrictID);
            }
            if ((this.onGetSyncBundleByDistrictIDCompletedDelegate == null)) {
                this.onGetSyncBundleByDistrictIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSyncBundleByDistrictIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetSyncBundleByDistrictIDDelegate, new object[] {
                        username,
                        password,
                        districtID}, this.onEndGetSyncBundleByDistrictIDDelegate, this.onGetSyncBundleByDistrictIDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call returning the service's ObservableCollection of SyncBundle objects for the
        /// given credentials.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<SyncBundle> GetSyncBundles(string username, string password) {
            return base.Channel.GetSyncBundles(username, password);
        }
        
        /// <summary>
        /// Begin half for GetSyncBundles; pair with EndGetSyncBundles.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSyncBundles(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSyncBundles(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the collection produced by the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<SyncBundle> EndGetSyncBundles(System.IAsyncResult result) {
            return base.Channel.EndGetSyncBundles(result);
        }
        
        /// <summary>
        /// Reads the two credentials by position, as packed by GetSyncBundlesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetSyncBundles(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string p_username = ((string)(inValues[0]));
            string p_password = ((string)(inValues[1]));
            return this.BeginGetSyncBundles(p_username, p_password, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the collection reference as element 0 of the results array.
        /// </summary>
        private object[] OnEndGetSyncBundles(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<SyncBundle> retVal = this.EndGetSyncBundles(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetSyncBundlesCompleted when a handler is attached.
        /// </summary>
        private void OnGetSyncBundlesCompleted(object state) {
            if ((this.GetSyncBundlesCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSyncBundlesCompleted(this, new GetSyncBundlesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetSyncBundlesAsync(string username, string password) {
            this.GetSyncBundlesAsync(username, password, null);
        }
        
        /// <summary>
        /// Caches delegates on first use and starts the GetSyncBundles call.
        /// </summary>
        public void GetSyncBundlesAsync(string username, string password, object userState) {
            if ((this.onBeginGetSyncBundlesDelegate == null)) {
                this.onBeginGetSyncBundlesDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginGetSyncBundles);
            }
            if ((this.onEndGetSyncBundlesDelegate == null)) {
                this.onEndGetSyncBundlesDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndGetSyncBundles);
            }
            if ((this.onGetSyncBundlesCompletedDelegate == null)) {
                this.onGetSyncBundlesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSyncBundlesCompleted);
            }
            base.InvokeAsync(this.onBeginGetSyncBundlesDelegate, new object[] {
                        username,
                        password}, this.onEndGetSyncBundlesDelegate, this.onGetSyncBundlesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call returning the service's ObservableCollection of SyncLiteBundle objects.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<SyncLiteBundle> GetSyncLiteBundles(string username, string password) {
            return base.Channel.GetSyncLiteBundles(username, password);
        }
        
        /// <summary>
        /// Begin half for GetSyncLiteBundles; pair with EndGetSyncLiteBundles.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSyncLiteBundles(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSyncLiteBundles(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the SyncLiteBundle collection for the call identified by result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<SyncLiteBundle> EndGetSyncLiteBundles(System.IAsyncResult result) {
            return base.Channel.EndGetSyncLiteBundles(result);
        }
        
        /// <summary>
        /// Reads username and password by position, as packed by GetSyncLiteBundlesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetSyncLiteBundles(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string p_username = ((string)(inValues[0]));
            string p_password = ((string)(inValues[1]));
            return this.BeginGetSyncLiteBundles(p_username, p_password, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the collection reference into the one-element results array.
        /// </summary>
        private object[] OnEndGetSyncLiteBundles(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<SyncLiteBundle> retVal = this.EndGetSyncLiteBundles(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetSyncLiteBundlesCompleted with typed arguments when subscribed.
        /// </summary>
        private void OnGetSyncLiteBundlesCompleted(object state) {
            if ((this.GetSyncLiteBundlesCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSyncLiteBundlesCompleted(this, new GetSyncLiteBundlesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetSyncLiteBundlesAsync(string username, string password) {
            this.GetSyncLiteBundlesAsync(username, password, null);
        }
        
        /// <summary>
        /// Caches delegates on first use and starts the GetSyncLiteBundles call.
        /// </summary>
        public void GetSyncLiteBundlesAsync(string username, string password, object userState) {
            if ((this.onBeginGetSyncLiteBundlesDelegate == null)) {
                this.onBeginGetSyncLiteBundlesDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginGetSyncLiteBundles);
            }
            if ((this.onEndGetSyncLiteBundlesDelegate == null)) {
                this.onEndGetSyncLiteBundlesDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndGetSyncLiteBundles);
            }
            if ((this.onGetSyncLiteBundlesCompletedDelegate == null)) {
                this.onGetSyncLiteBundlesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSyncLiteBundlesCompleted);
            }
            base.InvokeAsync(this.onBeginGetSyncLiteBundlesDelegate, new object[] {
                        username,
                        password}, this.onEndGetSyncLiteBundlesDelegate, this.onGetSyncLiteBundlesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the Error collection for a district. Here districtID is a string, unlike the int
        /// used by GetAppCount and GetSyncBundleByDistrictID, so a caller holding an int must
        /// convert it first.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Error> GetErrorsForDistrict(string username, string password, string districtID) {
            return base.Channel.GetErrorsForDistrict(username, password, districtID);
        }
        
        /// <summary>
        /// Begin half for GetErrorsForDistrict, taking the string district id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetErrorsForDistrict(string username, string password, string districtID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetErrorsForDistrict(username, password, districtID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Error collection for the call identified by result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<Error> EndGetErrorsForDistrict(System.IAsyncResult result) {
            return base.Channel.EndGetErrorsForDistrict(result);
        }
        
        /// <summary>
        /// All three values are cast to string; a null at any index passes the cast and is sent as
        /// null.
        /// </summary>
        private System.IAsyncResult OnBeginGetErrorsForDistrict(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string p_username = ((string)(inValues[0]));
            string p_password = ((string)(inValues[1]));
            string p_districtID = ((string)(inValues[2]));
            return this.BeginGetErrorsForDistrict(p_username, p_password, p_districtID, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the Error collection reference into element 0 of the results array.
        /// </summary>
        private object[] OnEndGetErrorsForDistrict(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Error> retVal = this.EndGetErrorsForDistrict(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetErrorsForDistrictCompleted with typed arguments when subscribed.
        /// </summary>
        private void OnGetErrorsForDistrictCompleted(object state) {
            if ((this.GetErrorsForDistrictCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetErrorsForDistrictCompleted(this, new GetErrorsForDistrictCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetErrorsForDistrictAsync(string username, string password, string districtID) {
            this.GetErrorsForDistrictAsync(username, password, districtID, null);
        }
        
        /// <summary>
        /// Caches delegates on first use and queues the call with credentials and the string
        /// district id.
        /// </summary>
        public void GetErrorsForDistrictAsync(string username, string password, string districtID, object userState) {
            if ((this.onBeginGetErrorsForDistrictDelegate == null)) {
                this.onBeginGetErrorsForDistrictDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginGetErrorsForDistrict);
            }
            if ((this.onEndGetErrorsForDistrictDelegate == null)) {
                this.onEndGetErrorsForDistrictDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndGetErrorsForDistrict);
            }
            if ((this.onGetErrorsForDistrictCompletedDelegate == null)) {
                this.onGetErrorsForDistrictCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetErrorsForDistrictCompleted);
            }
            base.InvokeAsync(this.onBeginGetErrorsForDistrictDelegate, new object[] {
                        username,
                        password,
                        districtID}, this.onEndGetErrorsForDistrictDelegate, this.onGetErrorsForDistrictCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends a string district id and a collection of int error ids,
        /// returning the service's bool result.
        /// </summary>
        public bool DeleteDistrictErrors(string username, string password, string districtID, System.Collections.ObjectModel.ObservableCollection<int> errorIDs) {
            return base.Channel.DeleteDistrictErrors(username, password, districtID, errorIDs);
        }
        
        /// <summary>
        /// Begin half for DeleteDistrictErrors, carrying the error id collection before the
        /// callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteDistrictErrors(string username, string password, string districtID, System.Collections.ObjectModel.ObservableCollection<int> errorIDs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteDistrictErrors(username, password, districtID, errorIDs, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool result of the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndDeleteDistrictErrors(System.IAsyncResult result) {
            return base.Channel.EndDeleteDistrictErrors(result);
        }
        
        /// <summary>
        /// Index 3 is cast to ObservableCollection&lt;int&gt;. A plain List&lt;int&gt; or an int
        /// array placed there would throw InvalidCastException, while null passes the cast.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteDistrictErrors(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string p_username = ((string)(inValues[0]));
            string p_password = ((string)(inValues[1]));
            string p_districtID = ((string)(inValues[2]));
            System.Collections.ObjectModel.ObservableCollection<int> p_errorIDs = ((System.Collections.ObjectModel.ObservableCollection<int>)(inValues[3]));
            return this.BeginDeleteDistrictErrors(p_username, p_password, p_districtID, p_errorIDs, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool result into element 0 of the results array.
        /// </summary>
        private object[] OnEndDeleteDistrictErrors(System.IAsyncResult result) {
            bool retVal = this.EndDeleteDistrictErrors(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteDistrictErrorsCompleted with typed arguments when a handler is attached.
        /// </summary>
        private void OnDeleteDistrictErrorsCompleted(object state) {
            if ((this.DeleteDistrictErrorsCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteDistrictErrorsCompleted(this, new DeleteDistrictErrorsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the overload that also takes a user state, passing null.
        /// </summary>
        public void DeleteDistrictErrorsAsync(string username, string password, string districtID, System.Collections.ObjectModel.ObservableCollection<int> errorIDs) {
            this.DeleteDistrictErrorsAsync(username, password, districtID, errorIDs, null);
        }
    }
}
