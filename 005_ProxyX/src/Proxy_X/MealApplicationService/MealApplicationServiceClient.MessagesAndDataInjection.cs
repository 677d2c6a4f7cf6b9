/*
 * Client-side proxy operations for the MealApplicationService contract: district messages,
 * messages, message status, table and column lists, data injection, process services, on-demand
 * export and audit info. Each operation has up to three forms: a blocking call that forwards to
 * base.Channel, a Begin/End pair that forwards to the channel's asynchronous pattern, and an
 * event-based XxxAsync call. The event-based path runs through ClientBase.InvokeAsync: the Async
 * method packs its arguments into an object array, the OnBegin adapter unpacks them by position
 * and calls Begin, the OnEnd adapter wraps the End result in an array, and the OnCompleted
 * callback turns that into the operation's Completed event. The adapter delegates are created
 * lazily and cached in instance fields that every call to the same operation reuses.
 */
namespace Proxy_X.MealApplicationService {
    using System.ServiceModel;
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    
    
    public partial class MealApplicationServiceClient : System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>, Proxy_X.MealApplicationService.MealApplicationService {
        
        /// <summary>
        /// Event-based entry point for GetAllServices. Each of the three adapter delegates is built
        /// only while its field is still null, so the first call allocates them and later calls
        /// reuse the same instances.
        /// </summary>
        public void GetAllServicesAsync(string username, string password, object userState) {
            if ((this.onBeginGetAllServicesDelegate == null)) {
                this.onBeginGetAllServicesDelegate = new System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.BeginOperationDelegate(this.OnBeginGetAllServices);
            }
            if ((this.onEndGetAllServicesDelegate == null)) {
                this.onEndGetAllServicesDelegate = new System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.EndOperationDelegate(this.OnEndGetAllServices);
            }
            if ((this.onGetAllServicesCompletedDelegate == null)) {
                this.onGetAllServicesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllServicesCompleted);
            }
            // InvokeAsync returns at once. It later calls the begin delegate with this two-element
            // array, calls the end delegate with the IAsyncResult, and posts the completed
            // callback with the results and userState. The order username, password is the
            // contract with the begin adapter's indexes.
            base.InvokeAsync(this.onBeginGetAllServicesDelegate, new object[] {
                        username,
                        password}, this.onEndGetAllServicesDelegate, this.onGetAllServicesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call through the shared Channel. The calling thread waits for the reply, and
        /// any communication or fault exception propagates to the caller unchanged.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Message> GetDistrictMessages(string username, string password) {
            return base.Channel.GetDistrictMessages(username, password);
        }
        
        /// <summary>
        /// EditorBrowsableState.Advanced hides this raw Begin/End pair from default IntelliSense
        /// listings. The OnBegin adapter below uses it, and each Begin is meant to be paired with
        /// one End that gets the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDistrictMessages(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDistrictMessages(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult that BeginGetDistrictMessages returned. If the call has
        /// not finished yet, it waits for completion, and it rethrows any error the call produced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<Message> EndGetDistrictMessages(System.IAsyncResult result) {
            return base.Channel.EndGetDistrictMessages(result);
        }
        
        /// <summary>
        /// Adapter for InvokeAsync. inValues is the array built in GetDistrictMessagesAsync, so
        /// index 0 is the username and index 1 the password. Both are strings, so reordering one
        /// side without the other would compile and silently swap the credentials.
        /// </summary>
        private System.IAsyncResult OnBeginGetDistrictMessages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetDistrictMessages(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single return value in a one-element array. InvokeAsync passes this array on
        /// as e.Results, so Results[0] holds the collection.
        /// </summary>
        private object[] OnEndGetDistrictMessages(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Message> retVal = this.EndGetDistrictMessages(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs when InvokeAsync posts completion through the SynchronizationContext captured when
        /// the call started, which is the UI thread in a UI app. With no subscriber to
        /// GetDistrictMessagesCompleted, the result and any error are simply dropped.
        /// </summary>
        private void OnGetDistrictMessagesCompleted(object state) {
            if ((this.GetDistrictMessagesCompleted != null)) {
                // The base class catches an exception thrown by the End call and reports it in
                // Error instead of rethrowing. In that case Results is null, so consumers must
                // check Error first.
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDistrictMessagesCompleted(this, new GetDistrictMessagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state. When several calls overlap, their
        /// completions then cannot be told apart by UserState.
        /// </summary>
        public void GetDistrictMessagesAsync(string username, string password) {
            this.GetDistrictMessagesAsync(username, password, null);
        }
        
        /// <summary>
        /// The three fields cache the begin, end and completion delegates for this operation.
        /// Creating them once on first use keeps repeated calls from allocating new delegate
        /// objects.
        /// </summary>
        public void GetDistrictMessagesAsync(string username, string password, object userState) {
            if ((this.onBeginGetDistrictMessagesDelegate == null)) {
                this.onBeginGetDistrictMessagesDelegate = new System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.BeginOperationDelegate(this.OnBeginGetDistrictMessages);
            }
            if ((this.onEndGetDistrictMessagesDelegate == null)) {
                this.onEndGetDistrictMessagesDelegate = new System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.EndOperationDelegate(this.OnEndGetDistrictMessages);
            }
            if ((this.onGetDistrictMessagesCompletedDelegate == null)) {
                this.onGetDistrictMessagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDistrictMessagesCompleted);
            }
            // The argument order here must match the indexes that OnBeginGetDistrictMessages
            // reads. userState is not part of the array; it travels separately and comes back as
            // e.UserState.
            base.InvokeAsync(this.onBeginGetDistrictMessagesDelegate, new object[] {
                        username,
                        password}, this.onEndGetDistrictMessagesDelegate, this.onGetDistrictMessagesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends two integer lists in one request, unReadList first and readList second. Both go to
        /// the channel exactly as given, and this client does not check for null or empty lists.
        /// </summary>
        public void UpdateDistrictMessages(string username, string password, System.Collections.ObjectModel.ObservableCollection<int> unReadList, System.Collections.ObjectModel.ObservableCollection<int> readList) {
            base.Channel.UpdateDistrictMessages(username, password, unReadList, readList);
        }
        
        /// <summary>
        /// Raw asynchronous start for the update. It takes the same four inputs as the blocking
        /// call, followed by the callback and state that the channel's asynchronous pattern
        /// requires.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateDistrictMessages(string username, string password, System.Collections.ObjectModel.ObservableCollection<int> unReadList, System.Collections.ObjectModel.ObservableCollection<int> readList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateDistrictMessages(username, password, unReadList, readList, callback, asyncState);
        }
        
        /// <summary>
        /// There is no return value. The only job of this method is to complete the call and
        /// rethrow any failure from it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndUpdateDistrictMessages(System.IAsyncResult result) {
            base.Channel.EndUpdateDistrictMessages(result);
        }
        
        /// <summary>
        /// Indexes 0 to 3 follow the array in UpdateDistrictMessagesAsync: username, password,
        /// unReadList, readList. The two lists share a type, so a swap here would compile and send
        /// each list in the other's place.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateDistrictMessages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<int> unReadList = ((System.Collections.ObjectModel.ObservableCollection<int>)(inValues[2]));
            System.Collections.ObjectModel.ObservableCollection<int> readList = ((System.Collections.ObjectModel.ObservableCollection<int>)(inValues[3]));
            return this.BeginUpdateDistrictMessages(username, password, unReadList, readList, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null instead of an array because the operation has no result. The matching
        /// completed handler never reads e.Results.
        /// </summary>
        private object[] OnEndUpdateDistrictMessages(System.IAsyncResult result) {
            this.EndUpdateDistrictMessages(result);
            return null;
        }
        
        /// <summary>
        /// Raises the event with plain AsyncCompletedEventArgs, which carries only Error, Cancelled
        /// and UserState, since there is no result to expose.
        /// </summary>
        private void OnUpdateDistrictMessagesCompleted(object state) {
            if ((this.UpdateDistrictMessagesCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateDistrictMessagesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the update without a user state by forwarding null as userState.
        /// </summary>
        public void UpdateDistrictMessagesAsync(string username, string password, System.Collections.ObjectModel.ObservableCollection<int> unReadList, System.Collections.ObjectModel.ObservableCollection<int> readList) {
            this.UpdateDistrictMessagesAsync(username, password, unReadList, readList, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate setup as the other Async methods, but through this
        /// operation's own three fields, so operations never share adapters.
        /// </summary>
        public void UpdateDistrictMessagesAsync(string username, string password, System.Collections.ObjectModel.ObservableCollection<int> unReadList, System.Collections.ObjectModel.ObservableCollection<int> readList, object userState) {
            if ((this.onBeginUpdateDistrictMessagesDelegate == null)) {
                this.onBeginUpdateDistrictMessagesDelegate = new System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.BeginOperationDelegate(this.OnBeginUpdateDistrictMessages);
            }
            if ((this.onEndUpdateDistrictMessagesDelegate == null)) {
                this.onEndUpdateDistrictMessagesDelegate = new System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.EndOperationDelegate(this.OnEndUpdateDistrictMessages);
            }
            if ((this.onUpdateDistrictMessagesCompletedDelegate == null)) {
                this.onUpdateDistrictMessagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateDistrictMessagesCompleted);
            }
            // Four-element array. Its order is the contract with OnBeginUpdateDistrictMessages,
            // which reads positions 0 through 3.
            base.InvokeAsync(this.onBeginUpdateDistrictMessagesDelegate, new object[] {
                        username,
                        password,
                        unReadList,
                        readList}, this.onEndUpdateDistrictMessagesDelegate, this.onUpdateDistrictMessagesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking fetch of the message collection. The collection comes straight from the channel
        /// with no copying or filtering in the client.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Message> GetMessages(string username, string password) {
            return base.Channel.GetMessages(username, password);
        }
        
        /// <summary>
        /// Starts GetMessages without blocking. The channel invokes callback when the reply is
        /// ready, and the caller then passes the IAsyncResult to EndGetMessages.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMessages(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMessages(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the collection for a finished BeginGetMessages call. Any exception from the
        /// service call is rethrown here rather than in Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<Message> EndGetMessages(System.IAsyncResult result) {
            return base.Channel.EndGetMessages(result);
        }
        
        /// <summary>
        /// Reads the credentials back out of the array that GetMessagesAsync built, username at 0
        /// and password at 1, and starts the raw asynchronous call.
        /// </summary>
        private System.IAsyncResult OnBeginGetMessages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetMessages(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// The one-element array becomes e.Results in the completed callback, where the typed event
        /// args receive it unchanged.
        /// </summary>
        private object[] OnEndGetMessages(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Message> retVal = this.EndGetMessages(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the base class's completion state into GetMessagesCompletedEventArgs. Error,
        /// Cancelled and UserState are copied one by one, and Results is passed as the whole array.
        /// </summary>
        private void OnGetMessagesCompleted(object state) {
            if ((this.GetMessagesCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMessagesCompleted(this, new GetMessagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless-state overload that forwards null as userState.
        /// </summary>
        public void GetMessagesAsync(string username, string password) {
            this.GetMessagesAsync(username, password, null);
        }
        
        /// <summary>
        /// On the first call the delegate fields are null and get filled. Every later
        /// GetMessagesAsync on this client instance reuses them.
        /// </summary>
        public void GetMessagesAsync(string username, string password, object userState) {
            if ((this.onBeginGetMessagesDelegate == null)) {
                this.onBeginGetMessagesDelegate = new System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.BeginOperationDelegate(this.OnBeginGetMessages);
            }
            if ((this.onEndGetMessagesDelegate == null)) {
                this.onEndGetMessagesDelegate = new System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.EndOperationDelegate(this.OnEndGetMessages);
            }
            if ((this.onGetMessagesCompletedDelegate == null)) {
                this.onGetMessagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMessagesCompleted);
            }
            // Hands the adapters and the credential array to InvokeAsync. The method returns
            // before any network work completes.
            base.InvokeAsync(this.onBeginGetMessagesDelegate, new object[] {
                        username,
                        password}, this.onEndGetMessagesDelegate, this.onGetMessagesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the bool the service sends back for the save. The Message is forwarded as given,
        /// with no check or change in the client.
        /// </summary>
        public bool SaveMessage(string username, string password, Message message) {
            return base.Channel.SaveMessage(username, password, message);
        }
        
        /// <summary>
        /// Raw asynchronous form of SaveMessage. The Message travels alongside the credentials, and
        /// callback and asyncState pass through to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveMessage(string username, string password, Message message, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMessage(username, password, message, callback, asyncState);
        }
        
        /// <summary>
        /// Yields the service's bool once the matching Begin call has completed, or rethrows the
        /// failure from that call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSaveMessage(System.IAsyncResult result) {
            return base.Channel.EndSaveMessage(result);
        }
        
        /// <summary>
        /// Index 2 holds the Message, after the two credential strings. If anything else were
        /// placed there, the cast would throw InvalidCastException inside the asynchronous start.
        /// </summary>
        private System.IAsyncResult OnBeginSaveMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            Message message = ((Message)(inValues[2]));
            return this.BeginSaveMessage(username, password, message, callback, asyncState);
        }
        
        /// <summary>
        /// The bool is boxed into the array, so Results[0] is an object that has to be unboxed back
        /// to bool by whoever reads it.
        /// </summary>
        private object[] OnEndSaveMessage(System.IAsyncResult result) {
            bool retVal = this.EndSaveMessage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Skips all work when nobody listens to SaveMessageCompleted. Otherwise it builds the
        /// typed args from the base class state.
        /// </summary>
        private void OnSaveMessageCompleted(object state) {
            if ((this.SaveMessageCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMessageCompleted(this, new SaveMessageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the full overload with a null user state.
        /// </summary>
        public void SaveMessageAsync(string username, string password, Message message) {
            this.SaveMessageAsync(username, password, message, null);
        }
        
        /// <summary>
        /// Event-based save. The adapter delegates are created once per client instance and then
        /// reused.
        /// </summary>
        public void SaveMessageAsync(string username, string password, Message message, object userState) {
            if ((this.onBeginSaveMessageDelegate == null)) {
                this.onBeginSaveMessageDelegate = new System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.BeginOperationDelegate(this.OnBeginSaveMessage);
            }
            if ((this.onEndSaveMessageDelegate == null)) {
                this.onEndSaveMessageDelegate = new System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.EndOperationDelegate(this.OnEndSaveMessage);
            }
            if ((this.onSaveMessageCompletedDelegate == null)) {
                this.onSaveMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMessageCompleted);
            }
            // Array order username, password, message. OnBeginSaveMessage relies on this order.
            base.InvokeAsync(this.onBeginSaveMessageDelegate, new object[] {
                        username,
                        password,
                        message}, this.onEndSaveMessageDelegate, this.onSaveMessageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the status string from the service as received, so it may be null if the service
        /// sends null.
        /// </summary>
        public string GetMessageStatus(string username, string password) {
            return base.Channel.GetMessageStatus(username, password);
        }
        
        /// <summary>
        /// Begin half of the status query. It takes only the credentials plus the callback and
        /// state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMessageStatus(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMessageStatus(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a status query and returns its string result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetMessageStatus(System.IAsyncResult result) {
            return base.Channel.EndGetMessageStatus(result);
        }
        
        /// <summary>
        /// Unpacks the two credential strings by position before starting the status query.
        /// </summary>
        private System.IAsyncResult OnBeginGetMessageStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetMessageStatus(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Even a single string result is wrapped in an array, because InvokeAsync always works
        /// with object arrays for results.
        /// </summary>
        private object[] OnEndGetMessageStatus(System.IAsyncResult result) {
            string retVal = this.EndGetMessageStatus(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the wrapped status to GetMessageStatusCompletedEventArgs. Error and Cancelled
        /// come from the base class, not from the service payload.
        /// </summary>
        private void OnGetMessageStatusCompleted(object state) {
            if ((this.GetMessageStatusCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMessageStatusCompleted(this, new GetMessageStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null user state variant of GetMessageStatusAsync.
        /// </summary>
        public void GetMessageStatusAsync(string username, string password) {
            this.GetMessageStatusAsync(username, password, null);
        }
        
        /// <summary>
        /// Lazily creates and caches this operation's begin, end and completion delegates before
        /// starting the call.
        /// </summary>
        public void GetMessageStatusAsync(string username, string password, object userState) {
            if ((this.onBeginGetMessageStatusDelegate == null)) {
                this.onBeginGetMessageStatusDelegate = new System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.BeginOperationDelegate(this.OnBeginGetMessageStatus);
            }
            if ((this.onEndGetMessageStatusDelegate == null)) {
                this.onEndGetMessageStatusDelegate = new System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.EndOperationDelegate(this.OnEndGetMessageStatus);
            }
            if ((this.onGetMessageStatusCompletedDelegate == null)) {
                this.onGetMessageStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMessageStatusCompleted);
            }
            // Packs the two credentials in the order the begin adapter reads them, then starts the
            // call.
            base.InvokeAsync(this.onBeginGetMessageStatusDelegate, new object[] {
                        username,
                        password}, this.onEndGetMessageStatusDelegate, this.onGetMessageStatusCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking fetch of a string collection from the service, passed through from the channel
        /// unchanged.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<string> GetTables(string username, string password) {
            return base.Channel.GetTables(username, password);
        }
        
        /// <summary>
        /// Asynchronous start of GetTables, forwarded directly to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTables(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTables(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Completes GetTables and returns the string collection the service sent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<string> EndGetTables(System.IAsyncResult result) {
            return base.Channel.EndGetTables(result);
        }
        
        /// <summary>
        /// Positions 0 and 1 of inValues are the username and password supplied to GetTablesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetTables(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetTables(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Places the returned collection at Results[0] for the completed callback.
        /// </summary>
        private object[] OnEndGetTables(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<string> retVal = this.EndGetTables(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetTablesCompleted only when a handler is attached. The typed args get the whole
        /// Results array.
        /// </summary>
        private void OnGetTablesCompleted(object state) {
            if ((this.GetTablesCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTablesCompleted(this, new GetTablesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts GetTables with no user state.
        /// </summary>
        public void GetTablesAsync(string username, string password) {
            this.GetTablesAsync(username, password, null);
        }
        
        /// <summary>
        /// The delegate fields are checked one at a time, so each is created exactly when it is
        /// first found null.
        /// </summary>
        public void GetTablesAsync(string username, string password, object userState) {
            if ((this.onBeginGetTablesDelegate == null)) {
                this.onBeginGetTablesDelegate = new System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.BeginOperationDelegate(this.OnBeginGetTables);
            }
            if ((this.onEndGetTablesDelegate == null)) {
                this.onEndGetTablesDelegate = new System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.EndOperationDelegate(this.OnEndGetTables);
            }
            if ((this.onGetTablesCompletedDelegate == null)) {
                this.onGetTablesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTablesCompleted);
            }
            // Starts the call; the completion arrives later through OnGetTablesCompleted.
            base.InvokeAsync(this.onBeginGetTablesDelegate, new object[] {
                        username,
                        password}, this.onEndGetTablesDelegate, this.onGetTablesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a table name in addition to the credentials and returns a dictionary keyed by
        /// string whose values pair a string with an int, exactly as the channel delivers it.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<string, int>> GetColumns(string username, string password, string tableName) {
            return base.Channel.GetColumns(username, password, tableName);
        }
        
        /// <summary>
        /// Raw asynchronous start for GetColumns. tableName sits between the credentials and the
        /// callback.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetColumns(string username, string password, string tableName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetColumns(username, password, tableName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the column dictionary for a completed BeginGetColumns call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<string, int>> EndGetColumns(System.IAsyncResult result) {
            return base.Channel.EndGetColumns(result);
        }
        
        /// <summary>
        /// tableName is read from index 2, after the credentials. GetColumnsAsync must keep that
        /// position.
        /// </summary>
        private System.IAsyncResult OnBeginGetColumns(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string tableName = ((string)(inValues[2]));
            return this.BeginGetColumns(username, password, tableName, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the dictionary as the single element of the results array.
        /// </summary>
        private object[] OnEndGetColumns(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<string, int>> retVal = this.EndGetColumns(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion handler for GetColumns. It builds GetColumnsCompletedEventArgs from the base
        /// class state.
        /// </summary>
        private void OnGetColumnsCompleted(object state) {
            if ((this.GetColumnsCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetColumnsCompleted(this, new GetColumnsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null user state variant that forwards all three inputs.
        /// </summary>
        public void GetColumnsAsync(string username, string password, string tableName) {
            this.GetColumnsAsync(username, password, tableName, null);
        }
        
        /// <summary>
        /// Lazy creation of the GetColumns adapters, cached in their own fields.
        /// </summary>
        public void GetColumnsAsync(string username, string password, string tableName, object userState) {
            if ((this.onBeginGetColumnsDelegate == null)) {
                this.onBeginGetColumnsDelegate = new System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.BeginOperationDelegate(this.OnBeginGetColumns);
            }
            if ((this.onEndGetColumnsDelegate == null)) {
                this.onEndGetColumnsDelegate = new System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.EndOperationDelegate(this.OnEndGetColumns);
            }
            if ((this.onGetColumnsCompletedDelegate == null)) {
                this.onGetColumnsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetColumnsCompleted);
            }
            // Three-element array: username, password, tableName.
            base.InvokeAsync(this.onBeginGetColumnsDelegate, new object[] {
                        username,
                        password,
                        tableName}, this.onEndGetColumnsDelegate, this.onGetColumnsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the other operations, the data string comes before the credentials. The mapping
        /// dictionary, destination table, preQuery and postQuery are all forwarded unchanged, and
        /// nothing in this client checks them.
        /// </summary>
        public bool InjectData(string data, string username, string password, System.Collections.Generic.Dictionary<int, int> mapping, string destinationTable, string preQuery, string postQuery) {
            return base.Channel.InjectData(data, username, password, mapping, destinationTable, preQuery, postQuery);
        }
        
        /// <summary>
        /// Raw asynchronous start with seven inputs, followed by the standard callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginInjectData(string data, string username, string password, System.Collections.Generic.Dictionary<int, int> mapping, string destinationTable, string preQuery, string postQuery, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInjectData(data, username, password, mapping, destinationTable, preQuery, postQuery, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's bool for the injection once the call completes, or rethrows its
        /// failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndInjectData(System.IAsyncResult result) {
            return base.Channel.EndInjectData(result);
        }
        
        /// <summary>
        /// Seven positions worked through: data 0, username 1, password 2, mapping 3,
        /// destinationTable 4, preQuery 5, postQuery 6. Six of them are strings, so an order slip
        /// between this method and InjectDataAsync would still compile and could send, for example,
        /// the password as the destination table.
        /// </summary>
        private System.IAsyncResult OnBeginInjectData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string data = ((string)(inValues[0]));
            string username = ((string)(inValues[1]));
            string password = ((string)(inValues[2]));
            System.Collections.Generic.Dictionary<int, int> mapping = ((System.Collections.Generic.Dictionary<int, int>)(inValues[3]));
            string destinationTable = ((string)(inValues[4]));
            string preQuery = ((string)(inValues[5]));
            string postQuery = ((string)(inValues[6]));
            return this.BeginInjectData(data, username, password, mapping, destinationTable, preQuery, postQuery, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool result into the one-element results array.
        /// </summary>
        private object[] OnEndInjectData(System.IAsyncResult result) {
            bool retVal = this.EndInjectData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds InjectDataCompletedEventArgs only when InjectDataCompleted has a subscriber. A
        /// failed injection reaches the handler through e.Error, not as a thrown exception.
        /// </summary>
        private void OnInjectDataCompleted(object state) {
            if ((this.InjectDataCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.InjectDataCompleted(this, new InjectDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards all seven inputs with a null user state.
        /// </summary>
        public void InjectDataAsync(string data, string username, string password, System.Collections.Generic.Dictionary<int, int> mapping, string destinationTable, string preQuery, string postQuery) {
            this.InjectDataAsync(data, username, password, mapping, destinationTable, preQuery, postQuery, null);
        }
        
        /// <summary>
        /// Same lazy delegate caching as the other operations, using the InjectData fields.
        /// </summary>
        public void InjectDataAsync(string data, string username, string password, System.Collections.Generic.Dictionary<int, int> mapping, string destinationTable, string preQuery, string postQuery, object userState) {
            if ((this.onBeginInjectDataDelegate == null)) {
                this.onBeginInjectDataDelegate = new System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.BeginOperationDelegate(this.OnBeginInjectData);
            }
            if ((this.onEndInjectDataDelegate == null)) {
                this.onEndInjectDataDelegate = new System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.EndOperationDelegate(this.OnEndInjectData);
            }
            if ((this.onInjectDataCompletedDelegate == null)) {
                this.onInjectDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInjectDataCompleted);
            }
            // The array starts with data, not username. This is the one place where the shared
            // credential-first layout does not hold.
            base.InvokeAsync(this.onBeginInjectDataDelegate, new object[] {
                        data,
                        username,
                        password,
                        mapping,
                        destinationTable,
                        preQuery,
                        postQuery}, this.onEndInjectDataDelegate, this.onInjectDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a collection of ProcessService objects with the credentials and returns the
        /// service's bool. The collection is passed as given.
        /// </summary>
        public bool SaveProcessServices(string username, string password, System.Collections.ObjectModel.ObservableCollection<ProcessService> services) {
            return base.Channel.SaveProcessServices(username, password, services);
        }
        
        /// <summary>
        /// Asynchronous start for saving process services.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveProcessServices(string username, string password, System.Collections.ObjectModel.ObservableCollection<ProcessService> services, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveProcessServices(username, password, services, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool for a completed SaveProcessServices call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSaveProcessServices(System.IAsyncResult result) {
            return base.Channel.EndSaveProcessServices(result);
        }
        
        /// <summary>
        /// Index 2 holds the ProcessService collection, cast back from object.
        /// </summary>
        private System.IAsyncResult OnBeginSaveProcessServices(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<ProcessService> services = ((System.Collections.ObjectModel.ObservableCollection<ProcessService>)(inValues[2]));
            return this.BeginSaveProcessServices(username, password, services, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the boxed bool at Results[0].
        /// </summary>
        private object[] OnEndSaveProcessServices(System.IAsyncResult result) {
            bool retVal = this.EndSaveProcessServices(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveProcessServicesCompleted with the typed args when a handler is attached.
        /// </summary>
        private void OnSaveProcessServicesCompleted(object state) {
            if ((this.SaveProcessServicesCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveProcessServicesCompleted(this, new SaveProcessServicesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the save with a null user state.
        /// </summary>
        public void SaveProcessServicesAsync(string username, string password, System.Collections.ObjectModel.ObservableCollection<ProcessService> services) {
            this.SaveProcessServicesAsync(username, password, services, null);
        }
        
        /// <summary>
        /// Delegates for this operation are built on the first call and reused afterwards.
        /// </summary>
        public void SaveProcessServicesAsync(string username, string password, System.Collections.ObjectModel.ObservableCollection<ProcessService> services, object userState) {
            if ((this.onBeginSaveProcessServicesDelegate == null)) {
                this.onBeginSaveProcessServicesDelegate = new System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.BeginOperationDelegate(this.OnBeginSaveProcessServices);
            }
            if ((this.onEndSaveProcessServicesDelegate == null)) {
                this.onEndSaveProcessServicesDelegate = new System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.EndOperationDelegate(this.OnEndSaveProcessServices);
            }
            if ((this.onSaveProcessServicesCompletedDelegate == null)) {
                this.onSaveProcessServicesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveProcessServicesCompleted);
            }
            // Array order username, password, services, matching the begin adapter.
            base.InvokeAsync(this.onBeginSaveProcessServicesDelegate, new object[] {
                        username,
                        password,
                        services}, this.onEndSaveProcessServicesDelegate, this.onSaveProcessServicesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns a string collection from the export operation. The calling
        /// thread waits until the service replies.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<string> RunOnDemandExport(string username, string password) {
            return base.Channel.RunOnDemandExport(username, password);
        }
        
        /// <summary>
        /// Starts the export without blocking the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRunOnDemandExport(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRunOnDemandExport(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the export's string collection from a finished Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<string> EndRunOnDemandExport(System.IAsyncResult result) {
            return base.Channel.EndRunOnDemandExport(result);
        }
        
        /// <summary>
        /// Reads the two credentials from positions 0 and 1.
        /// </summary>
        private System.IAsyncResult OnBeginRunOnDemandExport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginRunOnDemandExport(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the export result for InvokeAsync.
        /// </summary>
        private object[] OnEndRunOnDemandExport(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<string> retVal = this.EndRunOnDemandExport(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the export results to RunOnDemandExportCompletedEventArgs.
        /// </summary>
        private void OnRunOnDemandExportCompleted(object state) {
            if ((this.RunOnDemandExportCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.RunOnDemandExportCompleted(this, new RunOnDemandExportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Export with a null user state.
        /// </summary>
        public void RunOnDemandExportAsync(string username, string password) {
            this.RunOnDemandExportAsync(username, password, null);
        }
        
        /// <summary>
        /// Lazy creation of the three export adapters.
        /// </summary>
        public void RunOnDemandExportAsync(string username, string password, object userState) {
            if ((this.onBeginRunOnDemandExportDelegate == null)) {
                this.onBeginRunOnDemandExportDelegate = new System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.BeginOperationDelegate(this.OnBeginRunOnDemandExport);
            }
            if ((this.onEndRunOnDemandExportDelegate == null)) {
                this.onEndRunOnDemandExportDelegate = new System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.EndOperationDelegate(this.OnEndRunOnDemandExport);
            }
            if ((this.onRunOnDemandExportCompletedDelegate == null)) {
                this.onRunOnDemandExportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRunOnDemandExportCompleted);
            }
            // Begins the export through InvokeAsync with the credential array.
            base.InvokeAsync(this.onBeginRunOnDemandExportDelegate, new object[] {
                        username,
                        password}, this.onEndRunOnDemandExportDelegate, this.onRunOnDemandExportCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking fetch of an AuditInfo object from the channel.
        /// </summary>
        public AuditInfo GetAuditInfo(string username, string password) {
            return base.Channel.GetAuditInfo(username, password);
        }
        
        /// <summary>
        /// Asynchronous start of GetAuditInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAuditInfo(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAuditInfo(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the AuditInfo for a completed Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AuditInfo EndGetAuditInfo(System.IAsyncResult result) {
            return base.Channel.EndGetAuditInfo(result);
        }
        
        /// <summary>
        /// Unpacks the credentials for the audit query.
        /// </summary>
        private System.IAsyncResult OnBeginGetAuditInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetAuditInfo(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// The fully qualified type is the same AuditInfo that EndGetAuditInfo returns, so no
        /// conversion takes place.
        /// </summary>
        private object[] OnEndGetAuditInfo(System.IAsyncResult result) {
            Proxy_X.MealApplicationService.AuditInfo retVal = this.EndGetAuditInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes Results, Error, Cancelled and UserState into GetAuditInfoCompletedEventArgs when
        /// a handler is attached.
        /// </summary>
        private void OnGetAuditInfoCompleted(object state) {
            if ((this.GetAuditInfoCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAuditInfoCompleted(this, new GetAuditInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the audit query with a null user state by forwarding to the overload that takes
        /// userState.
        /// </summary>
        public void GetAuditInfoAsync(string username, string password) {
            this.GetAuditInfoAsync(username, password, null);
        }
    }
}
