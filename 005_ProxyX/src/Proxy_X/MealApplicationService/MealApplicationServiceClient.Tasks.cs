/*
 * Forwards calls from client code to a remote meal-application service over a WCF channel. Each
 * operation is reachable in three ways: a blocking call, a Begin/End pair that passes straight to
 * the channel, and an event-based Async method. The Async methods hand ClientBase.InvokeAsync
 * three cached delegates. InvokeAsync calls the OnBeginX delegate with the packed arguments, calls
 * OnEndX when the reply arrives, then posts OnXCompleted, which raises the matching XCompleted
 * event. Every path shares the single channel held by ClientBase, and every operation except
 * TryUpdate sends the caller's username and password as its first two arguments.
 */
namespace Proxy_X.MealApplicationService {
    public partial class MealApplicationServiceClient : System.ServiceModel.ClientBase<MealApplicationService>, MealApplicationService {
        
        /// <summary>
        /// Starts the filtered-lookup call without blocking. It packs username into slot 0 and
        /// password into slot 1 of the argument array, which the begin delegate reads back by
        /// position. The userState object is returned untouched in the completed event, so callers
        /// can tell overlapping calls apart.
        /// </summary>
        public void GetFilteredLookupAsync(string username, string password, object userState) {
            // Each delegate is built on the first call and stored in a field, so later Async calls
            // on this client reuse the same three delegate instances rather than allocating new
            // ones.
            if ((this.onBeginGetFilteredLookupDelegate == null)) {
                this.onBeginGetFilteredLookupDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginGetFilteredLookup);
            }
            if ((this.onEndGetFilteredLookupDelegate == null)) {
                this.onEndGetFilteredLookupDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndGetFilteredLookup);
            }
            if ((this.onGetFilteredLookupCompletedDelegate == null)) {
                // A SendOrPostCallback is used because InvokeAsync posts the completion through
                // the synchronization context captured when the call started. Completion handlers
                // therefore run on the caller's context, such as a UI thread, where one exists.
                this.onGetFilteredLookupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFilteredLookupCompleted);
            }
            // Returns at once. Any transport error or service fault surfaces later as the Error
            // property of the completed event, not as an exception thrown here.
            base.InvokeAsync(this.onBeginGetFilteredLookupDelegate, new object[] {
                        username,
                        password}, this.onEndGetFilteredLookupDelegate, this.onGetFilteredLookupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call. It waits on the shared channel until the service replies and returns the
        /// service's collection of AddressInfo as it is. Communication failures and service faults
        /// are thrown from here to the caller.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<AddressInfo> GetAddressInfoForStudents(string username, string password, System.Collections.ObjectModel.ObservableCollection<string> studentNumbers, string address, string zip) {
            return base.Channel.GetAddressInfoForStudents(username, password, studentNumbers, address, zip);
        }
        
        /// <summary>
        /// The Advanced editor-browsable setting lets tooling hide this member from ordinary
        /// completion lists, steering callers toward the blocking or Async forms. The call still
        /// works the same when used directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAddressInfoForStudents(string username, string password, System.Collections.ObjectModel.ObservableCollection<string> studentNumbers, string address, string zip, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAddressInfoForStudents(username, password, studentNumbers, address, zip, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<AddressInfo> EndGetAddressInfoForStudents(System.IAsyncResult result) {
            return base.Channel.EndGetAddressInfoForStudents(result);
        }
        
        /// <summary>
        /// Unpacks the argument array built by GetAddressInfoForStudentsAsync. Slots are read by
        /// fixed index: 0 is username, 1 is password, 2 is studentNumbers, 3 is address, 4 is zip.
        /// Reordering the array in the Async method without changing these indices would send
        /// values to the wrong parameters or fail the casts with InvalidCastException. A null
        /// element casts to null without error and is forwarded as null.
        /// </summary>
        private System.IAsyncResult OnBeginGetAddressInfoForStudents(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<string> studentNumbers = ((System.Collections.ObjectModel.ObservableCollection<string>)(inValues[2]));
            string address = ((string)(inValues[3]));
            string zip = ((string)(inValues[4]));
            // Goes through this class's own Begin method rather than the channel directly, so both
            // entry points share one forwarding path.
            return this.BeginGetAddressInfoForStudents(username, password, studentNumbers, address, zip, callback, asyncState);
        }
        
        /// <summary>
        /// Called by InvokeAsync once the reply is in. It wraps the single result as element 0 of a
        /// one-item array, which InvokeAsync passes on as Results in the completion arguments. An
        /// exception thrown by the End call is caught by InvokeAsync and reported as Error, not
        /// thrown to the caller.
        /// </summary>
        private object[] OnEndGetAddressInfoForStudents(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<AddressInfo> retVal = this.EndGetAddressInfoForStudents(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the posted context after the call finishes. With no subscribers the notification
        /// is silently dropped, and no result is kept anywhere.
        /// </summary>
        private void OnGetAddressInfoForStudentsCompleted(object state) {
            if ((this.GetAddressInfoForStudentsCompleted != null)) {
                // The state passed to this callback by InvokeAsync is its own completion arguments
                // object, so the cast matches what InvokeAsync posts.
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState into the operation-specific event
                // arguments, which are what subscribers of GetAddressInfoForStudentsCompleted
                // receive.
                this.GetAddressInfoForStudentsCompleted(this, new GetAddressInfoForStudentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload. It passes a null userState, so handlers cannot tell this call
        /// apart from other concurrent calls by state.
        /// </summary>
        public void GetAddressInfoForStudentsAsync(string username, string password, System.Collections.ObjectModel.ObservableCollection<string> studentNumbers, string address, string zip) {
            this.GetAddressInfoForStudentsAsync(username, password, studentNumbers, address, zip, null);
        }
        
        /// <summary>
        /// Packs all five inputs in the order OnBeginGetAddressInfoForStudents expects, with
        /// studentNumbers in slot 2. The collection reference itself is placed in the array, so
        /// changing it before the begin delegate runs may change what is sent.
        /// </summary>
        public void GetAddressInfoForStudentsAsync(string username, string password, System.Collections.ObjectModel.ObservableCollection<string> studentNumbers, string address, string zip, object userState) {
            if ((this.onBeginGetAddressInfoForStudentsDelegate == null)) {
                this.onBeginGetAddressInfoForStudentsDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginGetAddressInfoForStudents);
            }
            if ((this.onEndGetAddressInfoForStudentsDelegate == null)) {
                this.onEndGetAddressInfoForStudentsDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndGetAddressInfoForStudents);
            }
            if ((this.onGetAddressInfoForStudentsCompletedDelegate == null)) {
                this.onGetAddressInfoForStudentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAddressInfoForStudentsCompleted);
            }
            // The array order here is the only contract with the unpacking method; the two must be
            // changed together.
            base.InvokeAsync(this.onBeginGetAddressInfoForStudentsDelegate, new object[] {
                        username,
                        password,
                        studentNumbers,
                        address,
                        zip}, this.onEndGetAddressInfoForStudentsDelegate, this.onGetAddressInfoForStudentsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking fetch of the full Task collection for the given credentials, returned exactly
        /// as the service sends it.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Task> GetAllTasks(string username, string password) {
            return base.Channel.GetAllTasks(username, password);
        }
        
        /// <summary>
        /// Advanced-browsable Begin half of GetAllTasks. It forwards the credentials, callback and
        /// state straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllTasks(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllTasks(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<Task> EndGetAllTasks(System.IAsyncResult result) {
            return base.Channel.EndGetAllTasks(result);
        }
        
        /// <summary>
        /// Reads username from slot 0 and password from slot 1, matching the two-element array
        /// built by GetAllTasksAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllTasks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetAllTasks(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the task collection as element 0 so the completion arguments can carry it as their
        /// Results.
        /// </summary>
        private object[] OnEndGetAllTasks(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Task> retVal = this.EndGetAllTasks(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetAllTasksCompleted only if a handler is attached. Error and Cancelled are
        /// forwarded, so handlers should check Error before reading the result.
        /// </summary>
        private void OnGetAllTasksCompleted(object state) {
            if ((this.GetAllTasksCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllTasksCompleted(this, new GetAllTasksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the three-argument form with a null userState.
        /// </summary>
        public void GetAllTasksAsync(string username, string password) {
            this.GetAllTasksAsync(username, password, null);
        }
        
        /// <summary>
        /// Follows the same pattern as GetAddressInfoForStudentsAsync: it builds the delegates
        /// lazily, packs the credentials in order and lets InvokeAsync drive begin, end and
        /// completion.
        /// </summary>
        public void GetAllTasksAsync(string username, string password, object userState) {
            if ((this.onBeginGetAllTasksDelegate == null)) {
                this.onBeginGetAllTasksDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginGetAllTasks);
            }
            if ((this.onEndGetAllTasksDelegate == null)) {
                this.onEndGetAllTasksDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndGetAllTasks);
            }
            if ((this.onGetAllTasksCompletedDelegate == null)) {
                this.onGetAllTasksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllTasksCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllTasksDelegate, new object[] {
                        username,
                        password}, this.onEndGetAllTasksDelegate, this.onGetAllTasksCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call for the service's online Task list. It takes the same inputs and returns
        /// the same type as GetAllTasks, but calls a different service operation.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Task> GetAllOnlineTasks(string username, string password) {
            return base.Channel.GetAllOnlineTasks(username, password);
        }
        
        /// <summary>
        /// Begin half of GetAllOnlineTasks. It pairs with EndGetAllOnlineTasks through the returned
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllOnlineTasks(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllOnlineTasks(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<Task> EndGetAllOnlineTasks(System.IAsyncResult result) {
            return base.Channel.EndGetAllOnlineTasks(result);
        }
        
        /// <summary>
        /// Positional unpacking: slot 0 is username and slot 1 is password, as packed by
        /// GetAllOnlineTasksAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllOnlineTasks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetAllOnlineTasks(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the single collection result at index 0 for the completion arguments.
        /// </summary>
        private object[] OnEndGetAllOnlineTasks(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Task> retVal = this.EndGetAllOnlineTasks(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the completion to GetAllOnlineTasksCompleted subscribers, including any error,
        /// with the posted InvokeAsync arguments cast back to their real type.
        /// </summary>
        private void OnGetAllOnlineTasksCompleted(object state) {
            if ((this.GetAllOnlineTasksCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllOnlineTasksCompleted(this, new GetAllOnlineTasksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that uses a null userState.
        /// </summary>
        public void GetAllOnlineTasksAsync(string username, string password) {
            this.GetAllOnlineTasksAsync(username, password, null);
        }
        
        /// <summary>
        /// Builds and caches this operation's delegates on first use, then starts the call without
        /// waiting for the reply.
        /// </summary>
        public void GetAllOnlineTasksAsync(string username, string password, object userState) {
            if ((this.onBeginGetAllOnlineTasksDelegate == null)) {
                this.onBeginGetAllOnlineTasksDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginGetAllOnlineTasks);
            }
            if ((this.onEndGetAllOnlineTasksDelegate == null)) {
                this.onEndGetAllOnlineTasksDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndGetAllOnlineTasks);
            }
            if ((this.onGetAllOnlineTasksCompletedDelegate == null)) {
                this.onGetAllOnlineTasksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllOnlineTasksCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllOnlineTasksDelegate, new object[] {
                        username,
                        password}, this.onEndGetAllOnlineTasksDelegate, this.onGetAllOnlineTasksCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call for the enabled Task list, forwarded with both credentials to the service.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Task> GetEnabledTasks(string username, string password) {
            return base.Channel.GetEnabledTasks(username, password);
        }
        
        /// <summary>
        /// Begin half for enabled tasks. The returned IAsyncResult must be passed to
        /// EndGetEnabledTasks.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetEnabledTasks(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEnabledTasks(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<Task> EndGetEnabledTasks(System.IAsyncResult result) {
            return base.Channel.EndGetEnabledTasks(result);
        }
        
        /// <summary>
        /// Unpacks credentials from slots 0 and 1 of the array packed by GetEnabledTasksAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetEnabledTasks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetEnabledTasks(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the result as a one-element array, with the collection at index 0.
        /// </summary>
        private object[] OnEndGetEnabledTasks(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Task> retVal = this.EndGetEnabledTasks(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetEnabledTasksCompleted with the wrapped result, or with the error if the call
        /// failed.
        /// </summary>
        private void OnGetEnabledTasksCompleted(object state) {
            if ((this.GetEnabledTasksCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetEnabledTasksCompleted(this, new GetEnabledTasksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void GetEnabledTasksAsync(string username, string password) {
            this.GetEnabledTasksAsync(username, password, null);
        }
        
        /// <summary>
        /// Standard event-based start: it reuses cached delegates after the first call and returns
        /// before the service replies.
        /// </summary>
        public void GetEnabledTasksAsync(string username, string password, object userState) {
            if ((this.onBeginGetEnabledTasksDelegate == null)) {
                this.onBeginGetEnabledTasksDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginGetEnabledTasks);
            }
            if ((this.onEndGetEnabledTasksDelegate == null)) {
                this.onEndGetEnabledTasksDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndGetEnabledTasks);
            }
            if ((this.onGetEnabledTasksCompletedDelegate == null)) {
                this.onGetEnabledTasksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEnabledTasksCompleted);
            }
            base.InvokeAsync(this.onBeginGetEnabledTasksDelegate, new object[] {
                        username,
                        password}, this.onEndGetEnabledTasksDelegate, this.onGetEnabledTasksCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call for the service's enabled paper-only Task list. The call shape is the same
        /// as GetEnabledTasks, but it targets a separate service operation.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Task> GetEnabledPaperOnlyTasks(string username, string password) {
            return base.Channel.GetEnabledPaperOnlyTasks(username, password);
        }
        
        /// <summary>
        /// Begin half of GetEnabledPaperOnlyTasks. The callback runs when the reply is ready.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetEnabledPaperOnlyTasks(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEnabledPaperOnlyTasks(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<Task> EndGetEnabledPaperOnlyTasks(System.IAsyncResult result) {
            return base.Channel.EndGetEnabledPaperOnlyTasks(result);
        }
        
        /// <summary>
        /// Credentials are read back by position: username from slot 0, password from slot 1.
        /// </summary>
        private System.IAsyncResult OnBeginGetEnabledPaperOnlyTasks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetEnabledPaperOnlyTasks(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the collection at index 0 of the result array.
        /// </summary>
        private object[] OnEndGetEnabledPaperOnlyTasks(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Task> retVal = this.EndGetEnabledPaperOnlyTasks(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the posted completion into GetEnabledPaperOnlyTasksCompletedEventArgs for
        /// subscribers. It does nothing when none are attached.
        /// </summary>
        private void OnGetEnabledPaperOnlyTasksCompleted(object state) {
            if ((this.GetEnabledPaperOnlyTasksCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetEnabledPaperOnlyTasksCompleted(this, new GetEnabledPaperOnlyTasksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void GetEnabledPaperOnlyTasksAsync(string username, string password) {
            this.GetEnabledPaperOnlyTasksAsync(username, password, null);
        }
        
        /// <summary>
        /// Creates the paper-only delegates once per client instance, then hands the two-element
        /// argument array to InvokeAsync.
        /// </summary>
        public void GetEnabledPaperOnlyTasksAsync(string username, string password, object userState) {
            if ((this.onBeginGetEnabledPaperOnlyTasksDelegate == null)) {
                this.onBeginGetEnabledPaperOnlyTasksDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginGetEnabledPaperOnlyTasks);
            }
            if ((this.onEndGetEnabledPaperOnlyTasksDelegate == null)) {
                this.onEndGetEnabledPaperOnlyTasksDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndGetEnabledPaperOnlyTasks);
            }
            if ((this.onGetEnabledPaperOnlyTasksCompletedDelegate == null)) {
                this.onGetEnabledPaperOnlyTasksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEnabledPaperOnlyTasksCompleted);
            }
            base.InvokeAsync(this.onBeginGetEnabledPaperOnlyTasksDelegate, new object[] {
                        username,
                        password}, this.onEndGetEnabledPaperOnlyTasksDelegate, this.onGetEnabledPaperOnlyTasksCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns a single ApplicationUpload for the given applicationID rather
        /// than a collection. The ID is passed through as given, with no checking here.
        /// </summary>
        public ApplicationUpload GetImagesForApplication(string username, string password, string applicationID) {
            return base.Channel.GetImagesForApplication(username, password, applicationID);
        }
        
        /// <summary>
        /// Begin half for the image fetch. It forwards applicationID along with the credentials.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetImagesForApplication(string username, string password, string applicationID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetImagesForApplication(username, password, applicationID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ApplicationUpload EndGetImagesForApplication(System.IAsyncResult result) {
            return base.Channel.EndGetImagesForApplication(result);
        }
        
        /// <summary>
        /// Three-slot unpacking: 0 is username, 1 is password, 2 is applicationID, matching
        /// GetImagesForApplicationAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetImagesForApplication(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string applicationID = ((string)(inValues[2]));
            return this.BeginGetImagesForApplication(username, password, applicationID, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the single ApplicationUpload at index 0 so the completion arguments can expose it.
        /// </summary>
        private object[] OnEndGetImagesForApplication(System.IAsyncResult result) {
            ApplicationUpload retVal = this.EndGetImagesForApplication(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetImagesForApplicationCompleted. A failed fetch reaches handlers through Error
        /// rather than as an exception.
        /// </summary>
        private void OnGetImagesForApplicationCompleted(object state) {
            if ((this.GetImagesForApplicationCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetImagesForApplicationCompleted(this, new GetImagesForApplicationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void GetImagesForApplicationAsync(string username, string password, string applicationID) {
            this.GetImagesForApplicationAsync(username, password, applicationID, null);
        }
        
        /// <summary>
        /// applicationID is packed third, after the credentials. OnBeginGetImagesForApplication
        /// relies on that order.
        /// </summary>
        public void GetImagesForApplicationAsync(string username, string password, string applicationID, object userState) {
            if ((this.onBeginGetImagesForApplicationDelegate == null)) {
                this.onBeginGetImagesForApplicationDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginGetImagesForApplication);
            }
            if ((this.onEndGetImagesForApplicationDelegate == null)) {
                this.onEndGetImagesForApplicationDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndGetImagesForApplication);
            }
            if ((this.onGetImagesForApplicationCompletedDelegate == null)) {
                this.onGetImagesForApplicationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetImagesForApplicationCompleted);
            }
            base.InvokeAsync(this.onBeginGetImagesForApplicationDelegate, new object[] {
                        username,
                        password,
                        applicationID}, this.onEndGetImagesForApplicationDelegate, this.onGetImagesForApplicationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends the whole task collection to the service and returns the
        /// service's boolean reply. A false reply is passed back as is, not turned into an
        /// exception, whereas transport errors and faults are thrown.
        /// </summary>
        public bool SaveAllTasks(string username, string password, System.Collections.ObjectModel.ObservableCollection<Task> tasks) {
            return base.Channel.SaveAllTasks(username, password, tasks);
        }
        
        /// <summary>
        /// Begin half of SaveAllTasks. The tasks collection is handed to the channel along with the
        /// credentials.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveAllTasks(string username, string password, System.Collections.ObjectModel.ObservableCollection<Task> tasks, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveAllTasks(username, password, tasks, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSaveAllTasks(System.IAsyncResult result) {
            return base.Channel.EndSaveAllTasks(result);
        }
        
        /// <summary>
        /// Slot 2 must hold an ObservableCollection of Task; any other non-null type there fails
        /// the cast.
        /// </summary>
        private System.IAsyncResult OnBeginSaveAllTasks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<Task> tasks = ((System.Collections.ObjectModel.ObservableCollection<Task>)(inValues[2]));
            return this.BeginSaveAllTasks(username, password, tasks, callback, asyncState);
        }
        
        /// <summary>
        /// The boolean reply is boxed into element 0 of the result array.
        /// </summary>
        private object[] OnEndSaveAllTasks(System.IAsyncResult result) {
            bool retVal = this.EndSaveAllTasks(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveAllTasksCompleted. Handlers should check Error before trusting the boolean,
        /// because a failed call carries no reply value.
        /// </summary>
        private void OnSaveAllTasksCompleted(object state) {
            if ((this.SaveAllTasksCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveAllTasksCompleted(this, new SaveAllTasksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void SaveAllTasksAsync(string username, string password, System.Collections.ObjectModel.ObservableCollection<Task> tasks) {
            this.SaveAllTasksAsync(username, password, tasks, null);
        }
        
        /// <summary>
        /// Packs credentials and the tasks collection in that order. The collection is passed by
        /// reference into the array, so later edits to it by the caller can affect what gets sent.
        /// </summary>
        public void SaveAllTasksAsync(string username, string password, System.Collections.ObjectModel.ObservableCollection<Task> tasks, object userState) {
            if ((this.onBeginSaveAllTasksDelegate == null)) {
                this.onBeginSaveAllTasksDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginSaveAllTasks);
            }
            if ((this.onEndSaveAllTasksDelegate == null)) {
                this.onEndSaveAllTasksDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndSaveAllTasks);
            }
            if ((this.onSaveAllTasksCompletedDelegate == null)) {
                this.onSaveAllTasksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveAllTasksCompleted);
            }
            base.InvokeAsync(this.onBeginSaveAllTasksDelegate, new object[] {
                        username,
                        password,
                        tasks}, this.onEndSaveAllTasksDelegate, this.onSaveAllTasksCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking fetch of every RuleValidationValues entry the service returns for these
        /// credentials.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<RuleValidationValues> GetAllRuleValidationValues(string username, string password) {
            return base.Channel.GetAllRuleValidationValues(username, password);
        }
        
        /// <summary>
        /// Begin half of GetAllRuleValidationValues.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllRuleValidationValues(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllRuleValidationValues(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<RuleValidationValues> EndGetAllRuleValidationValues(System.IAsyncResult result) {
            return base.Channel.EndGetAllRuleValidationValues(result);
        }
        
        /// <summary>
        /// Unpacks username and password from slots 0 and 1 of the array built by
        /// GetAllRuleValidationValuesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllRuleValidationValues(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetAllRuleValidationValues(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the rule-values collection at index 0.
        /// </summary>
        private object[] OnEndGetAllRuleValidationValues(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RuleValidationValues> retVal = this.EndGetAllRuleValidationValues(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards completion to GetAllRuleValidationValuesCompleted subscribers along with error,
        /// cancel flag and user state.
        /// </summary>
        private void OnGetAllRuleValidationValuesCompleted(object state) {
            if ((this.GetAllRuleValidationValuesCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllRuleValidationValuesCompleted(this, new GetAllRuleValidationValuesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void GetAllRuleValidationValuesAsync(string username, string password) {
            this.GetAllRuleValidationValuesAsync(username, password, null);
        }
        
        /// <summary>
        /// Lazily builds and caches the delegates, then starts the call without waiting.
        /// </summary>
        public void GetAllRuleValidationValuesAsync(string username, string password, object userState) {
            if ((this.onBeginGetAllRuleValidationValuesDelegate == null)) {
                this.onBeginGetAllRuleValidationValuesDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginGetAllRuleValidationValues);
            }
            if ((this.onEndGetAllRuleValidationValuesDelegate == null)) {
                this.onEndGetAllRuleValidationValuesDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndGetAllRuleValidationValues);
            }
            if ((this.onGetAllRuleValidationValuesCompletedDelegate == null)) {
                this.onGetAllRuleValidationValuesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllRuleValidationValuesCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllRuleValidationValuesDelegate, new object[] {
                        username,
                        password}, this.onEndGetAllRuleValidationValuesDelegate, this.onGetAllRuleValidationValuesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call with no return value. It returns once the service call completes, and
        /// faults are still thrown to the caller.
        /// </summary>
        public void SyncUsers(string username, string password) {
            base.Channel.SyncUsers(username, password);
        }
        
        /// <summary>
        /// Begin half of SyncUsers. It must still be paired with EndSyncUsers so the call is
        /// completed and any fault is observed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSyncUsers(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSyncUsers(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSyncUsers(System.IAsyncResult result) {
            base.Channel.EndSyncUsers(result);
        }
        
        /// <summary>
        /// Reads the two credentials by position, just as the other two-argument operations do.
        /// </summary>
        private System.IAsyncResult OnBeginSyncUsers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginSyncUsers(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the operation has no result, so the completion arguments built by
        /// InvokeAsync carry no Results for this call.
        /// </summary>
        private object[] OnEndSyncUsers(System.IAsyncResult result) {
            this.EndSyncUsers(result);
            return null;
        }
        
        /// <summary>
        /// Raises SyncUsersCompleted only when subscribed, passing only Error, Cancelled and
        /// UserState.
        /// </summary>
        private void OnSyncUsersCompleted(object state) {
            if ((this.SyncUsersCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                // Uses the plain AsyncCompletedEventArgs rather than an operation-specific type,
                // because there is no result to expose.
                this.SyncUsersCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void SyncUsersAsync(string username, string password) {
            this.SyncUsersAsync(username, password, null);
        }
        
        /// <summary>
        /// Same lazy-delegate pattern. The end delegate here returns null rather than a result
        /// array.
        /// </summary>
        public void SyncUsersAsync(string username, string password, object userState) {
            if ((this.onBeginSyncUsersDelegate == null)) {
                this.onBeginSyncUsersDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginSyncUsers);
            }
            if ((this.onEndSyncUsersDelegate == null)) {
                this.onEndSyncUsersDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndSyncUsers);
            }
            if ((this.onSyncUsersCompletedDelegate == null)) {
                this.onSyncUsersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSyncUsersCompleted);
            }
            base.InvokeAsync(this.onBeginSyncUsersDelegate, new object[] {
                        username,
                        password}, this.onEndSyncUsersDelegate, this.onSyncUsersCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends the rules string unchanged with the credentials and returns the
        /// service's boolean answer.
        /// </summary>
        public bool UpdatePasswordRules(string username, string password, string rules) {
            return base.Channel.UpdatePasswordRules(username, password, rules);
        }
        
        /// <summary>
        /// Begin half of UpdatePasswordRules. rules is forwarded as the third argument.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdatePasswordRules(string username, string password, string rules, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdatePasswordRules(username, password, rules, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndUpdatePasswordRules(System.IAsyncResult result) {
            return base.Channel.EndUpdatePasswordRules(result);
        }
        
        /// <summary>
        /// Slot 2 holds the rules string. A null rules value passes the cast and is forwarded as
        /// null.
        /// </summary>
        private System.IAsyncResult OnBeginUpdatePasswordRules(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string rules = ((string)(inValues[2]));
            return this.BeginUpdatePasswordRules(username, password, rules, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the boolean reply into element 0 of the result array.
        /// </summary>
        private object[] OnEndUpdatePasswordRules(System.IAsyncResult result) {
            bool retVal = this.EndUpdatePasswordRules(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds UpdatePasswordRulesCompletedEventArgs from the posted completion and raises the
        /// event if anyone listens.
        /// </summary>
        private void OnUpdatePasswordRulesCompleted(object state) {
            if ((this.UpdatePasswordRulesCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdatePasswordRulesCompleted(this, new UpdatePasswordRulesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void UpdatePasswordRulesAsync(string username, string password, string rules) {
            this.UpdatePasswordRulesAsync(username, password, rules, null);
        }
        
        /// <summary>
        /// Packs username, password and rules in the order OnBeginUpdatePasswordRules reads them.
        /// </summary>
        public void UpdatePasswordRulesAsync(string username, string password, string rules, object userState) {
            if ((this.onBeginUpdatePasswordRulesDelegate == null)) {
                this.onBeginUpdatePasswordRulesDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginUpdatePasswordRules);
            }
            if ((this.onEndUpdatePasswordRulesDelegate == null)) {
                this.onEndUpdatePasswordRulesDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndUpdatePasswordRules);
            }
            if ((this.onUpdatePasswordRulesCompletedDelegate == null)) {
                this.onUpdatePasswordRulesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdatePasswordRulesCompleted);
            }
            base.InvokeAsync(this.onBeginUpdatePasswordRulesDelegate, new object[] {
                        username,
                        password,
                        rules}, this.onEndUpdatePasswordRulesDelegate, this.onUpdatePasswordRulesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The one operation here that takes no credentials. It sends a parameterless request and
        /// returns the service's boolean.
        /// </summary>
        public bool TryUpdate() {
            return base.Channel.TryUpdate();
        }
        
        /// <summary>
        /// Begin half of TryUpdate. Only the callback and state are passed, because the operation
        /// has no inputs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginTryUpdate(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTryUpdate(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndTryUpdate(System.IAsyncResult result) {
            return base.Channel.EndTryUpdate(result);
        }
    }
}
