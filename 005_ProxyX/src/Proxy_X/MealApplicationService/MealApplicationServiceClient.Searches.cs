/*
 * Exposes operations of the remote MealApplicationService contract through the WCF ClientBase
 * channel: deleting applications and batches, several kinds of search, lookups keyed by
 * application, individual or student numbers, and calls that return the next application, district
 * ID or district username. Most operations come in three shapes: a blocking call straight to
 * base.Channel, a Begin/End pair that also goes straight to the channel, and an event-based
 * XxxAsync method. XxxAsync packs its arguments into an object array and hands them to
 * ClientBase.InvokeAsync along with three delegates. OnBeginXxx unpacks that array and calls
 * BeginXxx, OnEndXxx calls EndXxx and wraps the result, and OnXxxCompleted raises the XxxCompleted
 * event. The only state shared between calls is the per-operation delegate fields, which are
 * created on first use and reused by later calls on the same client instance.
 */
namespace Proxy_X.MealApplicationService {
    
    
    public partial class MealApplicationServiceClient : System.ServiceModel.ClientBase<MealApplicationService>, MealApplicationService {
        
        /// <summary>
        /// Convenience overload that passes a null userState, so the completed event's UserState is
        /// null and cannot be used to tell two overlapping DeleteApplications calls on the same
        /// client apart.
        /// </summary>
        public void DeleteApplicationsAsync(string username, string password, System.Collections.ObjectModel.ObservableCollection<int> applicationIDs, Modules module, string userID, System.DateTimeOffset dateTimeOffset) {
            this.DeleteApplicationsAsync(username, password, applicationIDs, module, userID, dateTimeOffset, null);
        }
        
        /// <summary>
        /// Starts DeleteApplications without blocking and reports back only through the completion
        /// callback built from OnDeleteApplicationsCompleted. The six arguments are boxed into an
        /// array in a fixed order, and OnBeginDeleteApplications must read them back by the same
        /// positions.
        /// </summary>
        public void DeleteApplicationsAsync(string username, string password, System.Collections.ObjectModel.ObservableCollection<int> applicationIDs, Modules module, string userID, System.DateTimeOffset dateTimeOffset, object userState) {
            // Each delegate is created only when its field is still null and is then kept, so
            // repeated calls on this client reuse one delegate instance per role rather than
            // allocating new ones.
            if ((this.onBeginDeleteApplicationsDelegate == null)) {
                this.onBeginDeleteApplicationsDelegate = new BeginOperationDelegate(this.OnBeginDeleteApplications);
            }
            if ((this.onEndDeleteApplicationsDelegate == null)) {
                this.onEndDeleteApplicationsDelegate = new EndOperationDelegate(this.OnEndDeleteApplications);
            }
            if ((this.onDeleteApplicationsCompletedDelegate == null)) {
                // ClientBase posts this callback through the synchronization context captured when
                // InvokeAsync is called, so the completed event is raised on that context, for
                // example a UI thread, rather than on the thread that finished the I/O.
                this.onDeleteApplicationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteApplicationsCompleted);
            }
            // InvokeAsync returns at once. It later calls the begin delegate with the array, calls
            // the end delegate when the channel completes, and then posts the completion callback
            // carrying the results, any error, the cancelled flag and userState.
            base.InvokeAsync(this.onBeginDeleteApplicationsDelegate, new object[] {
                        username,
                        password,
                        applicationIDs,
                        module,
                        userID,
                        dateTimeOffset}, this.onEndDeleteApplicationsDelegate, this.onDeleteApplicationsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks the calling thread until the service replies and returns the service's bool
        /// unchanged. Transport or service faults are raised as exceptions from the channel call
        /// rather than being turned into a false result.
        /// </summary>
        public bool DeleteBatch(string username, string password, int batchID, Modules module, System.DateTimeOffset dateTimeOffset) {
            return base.Channel.DeleteBatch(username, password, batchID, module, dateTimeOffset);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteBatch(string username, string password, int batchID, Modules module, System.DateTimeOffset dateTimeOffset, System.AsyncCallback callback, object asyncState) {
            // Starts the call without blocking. The channel invokes callback when the reply
            // arrives, and asyncState comes back as the AsyncState of the returned IAsyncResult.
            return base.Channel.BeginDeleteBatch(username, password, batchID, module, dateTimeOffset, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndDeleteBatch(System.IAsyncResult result) {
            // Must be given the IAsyncResult returned by BeginDeleteBatch on this client. It waits
            // if the call has not yet completed, and it rethrows any fault from the call at this
            // point.
            return base.Channel.EndDeleteBatch(result);
        }
        
        /// <summary>
        /// Runs inside InvokeAsync. It casts the five array slots back to their types by position,
        /// and the indices must match the packing order in DeleteBatchAsync. For example, a batchID
        /// of 42 is boxed at slot 2 and unboxed here as int, so swapping it with module at slot 3
        /// would throw InvalidCastException on the unbox.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteBatch(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            int batchID = ((int)(inValues[2]));
            Modules module = ((Modules)(inValues[3]));
            System.DateTimeOffset dateTimeOffset = ((System.DateTimeOffset)(inValues[4]));
            return this.BeginDeleteBatch(username, password, batchID, module, dateTimeOffset, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single bool result in a one-element array, which is the shape InvokeAsync
        /// stores as Results. If EndDeleteBatch throws, ClientBase records the exception as the
        /// completion's Error instead of letting it escape.
        /// </summary>
        private object[] OnEndDeleteBatch(System.IAsyncResult result) {
            bool retVal = this.EndDeleteBatch(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised through the posted callback once the call has finished. With no subscribers the
        /// outcome, including any error, is dropped silently because nothing else observes it.
        /// </summary>
        private void OnDeleteBatchCompleted(object state) {
            if ((this.DeleteBatchCompleted != null)) {
                // The cast holds because ClientBase passes an InvokeAsyncCompletedEventArgs as the
                // posted state. Results, Error, Cancelled and UserState are copied into the
                // operation-specific args type.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteBatchCompleted(this, new DeleteBatchCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so handlers of DeleteBatchCompleted receive a null UserState.
        /// </summary>
        public void DeleteBatchAsync(string username, string password, int batchID, Modules module, System.DateTimeOffset dateTimeOffset) {
            this.DeleteBatchAsync(username, password, batchID, module, dateTimeOffset, null);
        }
        
        /// <summary>
        /// Same lazy-delegate and InvokeAsync sequence as DeleteApplicationsAsync, but wired to the
        /// DeleteBatch begin, end and completed handlers in this file.
        /// </summary>
        public void DeleteBatchAsync(string username, string password, int batchID, Modules module, System.DateTimeOffset dateTimeOffset, object userState) {
            if ((this.onBeginDeleteBatchDelegate == null)) {
                this.onBeginDeleteBatchDelegate = new BeginOperationDelegate(this.OnBeginDeleteBatch);
            }
            if ((this.onEndDeleteBatchDelegate == null)) {
                this.onEndDeleteBatchDelegate = new EndOperationDelegate(this.OnEndDeleteBatch);
            }
            if ((this.onDeleteBatchCompletedDelegate == null)) {
                this.onDeleteBatchCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteBatchCompleted);
            }
            // Slot order is username 0, password 1, batchID 2, module 3, dateTimeOffset 4. This is
            // the exact layout OnBeginDeleteBatch reads back.
            base.InvokeAsync(this.onBeginDeleteBatchDelegate, new object[] {
                        username,
                        password,
                        batchID,
                        module,
                        dateTimeOffset}, this.onEndDeleteBatchDelegate, this.onDeleteBatchCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking search. Both parameter collections and the year are serialized as given,
        /// ignoreMax is forwarded without change, and the service's result collection is returned
        /// directly.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<SearchResult> Search(string username, string password, System.Collections.ObjectModel.ObservableCollection<SearchParameter> searchParameters, System.Collections.ObjectModel.ObservableCollection<OrderParameter> orderByParameters, Year year, bool ignoreMax) {
            return base.Channel.Search(username, password, searchParameters, orderByParameters, year, ignoreMax);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSearch(string username, string password, System.Collections.ObjectModel.ObservableCollection<SearchParameter> searchParameters, System.Collections.ObjectModel.ObservableCollection<OrderParameter> orderByParameters, Year year, bool ignoreMax, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of Search. Pair it with EndSearch on the same IAsyncResult to
            // obtain the result collection.
            return base.Channel.BeginSearch(username, password, searchParameters, orderByParameters, year, ignoreMax, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<SearchResult> EndSearch(System.IAsyncResult result) {
            // Waits for completion if needed and returns the collection from the reply. Faults
            // from the service surface here as exceptions.
            return base.Channel.EndSearch(result);
        }
        
        /// <summary>
        /// Reads six slots in the order SearchAsync packs them. The collections at slots 2 and 3
        /// are reference casts, while year at slot 4 and ignoreMax at slot 5 are cast to their
        /// types. For example, true boxed at slot 5 comes back as ignoreMax = true, and reordering
        /// slots would make these casts fail.
        /// </summary>
        private System.IAsyncResult OnBeginSearch(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<SearchParameter> searchParameters = ((System.Collections.ObjectModel.ObservableCollection<SearchParameter>)(inValues[2]));
            System.Collections.ObjectModel.ObservableCollection<OrderParameter> orderByParameters = ((System.Collections.ObjectModel.ObservableCollection<OrderParameter>)(inValues[3]));
            Year year = ((Year)(inValues[4]));
            bool ignoreMax = ((bool)(inValues[5]));
            return this.BeginSearch(username, password, searchParameters, orderByParameters, year, ignoreMax, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the result collection as the only element of the array that becomes Results for
        /// SearchCompletedEventArgs.
        /// </summary>
        private object[] OnEndSearch(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<SearchResult> retVal = this.EndSearch(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds SearchCompletedEventArgs from the completion state only when SearchCompleted has
        /// a handler, so an unobserved search completes with nothing further done.
        /// </summary>
        private void OnSearchCompleted(object state) {
            if ((this.SearchCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SearchCompleted(this, new SearchCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchAsync(string username, string password, System.Collections.ObjectModel.ObservableCollection<SearchParameter> searchParameters, System.Collections.ObjectModel.ObservableCollection<OrderParameter> orderByParameters, Year year, bool ignoreMax) {
            // Forwards to the userState overload with null.
            this.SearchAsync(username, password, searchParameters, orderByParameters, year, ignoreMax, null);
        }
        
        /// <summary>
        /// Caches the three Search delegates on first use and then queues the call. The caller's
        /// thread is not blocked, and the result arrives only through SearchCompleted.
        /// </summary>
        public void SearchAsync(string username, string password, System.Collections.ObjectModel.ObservableCollection<SearchParameter> searchParameters, System.Collections.ObjectModel.ObservableCollection<OrderParameter> orderByParameters, Year year, bool ignoreMax, object userState) {
            if ((this.onBeginSearchDelegate == null)) {
                this.onBeginSearchDelegate = new BeginOperationDelegate(this.OnBeginSearch);
            }
            if ((this.onEndSearchDelegate == null)) {
                this.onEndSearchDelegate = new EndOperationDelegate(this.OnEndSearch);
            }
            if ((this.onSearchCompletedDelegate == null)) {
                this.onSearchCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchCompleted);
            }
            // Slots are username 0, password 1, searchParameters 2, orderByParameters 3, year 4,
            // ignoreMax 5, matching OnBeginSearch.
            base.InvokeAsync(this.onBeginSearchDelegate, new object[] {
                        username,
                        password,
                        searchParameters,
                        orderByParameters,
                        year,
                        ignoreMax}, this.onEndSearchDelegate, this.onSearchCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends the audit parameter collection and returns the service's result
        /// collection directly.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<AuditSearchResult> AuditSearch(string username, string password, System.Collections.ObjectModel.ObservableCollection<AuditSearchParameter> searchParameters) {
            return base.Channel.AuditSearch(username, password, searchParameters);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAuditSearch(string username, string password, System.Collections.ObjectModel.ObservableCollection<AuditSearchParameter> searchParameters, System.AsyncCallback callback, object asyncState) {
            // Starts AuditSearch asynchronously. The result must be collected with EndAuditSearch
            // on the returned IAsyncResult.
            return base.Channel.BeginAuditSearch(username, password, searchParameters, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<AuditSearchResult> EndAuditSearch(System.IAsyncResult result) {
            return base.Channel.EndAuditSearch(result);
        }
        
        /// <summary>
        /// Three slots, username 0, password 1, searchParameters 2, matching the array built in
        /// AuditSearchAsync.
        /// </summary>
        private System.IAsyncResult OnBeginAuditSearch(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<AuditSearchParameter> searchParameters = ((System.Collections.ObjectModel.ObservableCollection<AuditSearchParameter>)(inValues[2]));
            return this.BeginAuditSearch(username, password, searchParameters, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the audit result collection as the single element of Results.
        /// </summary>
        private object[] OnEndAuditSearch(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<AuditSearchResult> retVal = this.EndAuditSearch(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the completion to AuditSearchCompleted subscribers, and does nothing when there
        /// are none.
        /// </summary>
        private void OnAuditSearchCompleted(object state) {
            if ((this.AuditSearchCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AuditSearchCompleted(this, new AuditSearchCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AuditSearchAsync(string username, string password, System.Collections.ObjectModel.ObservableCollection<AuditSearchParameter> searchParameters) {
            this.AuditSearchAsync(username, password, searchParameters, null);
        }
        
        /// <summary>
        /// Follows the same cached-delegate and InvokeAsync pattern as the other XxxAsync methods,
        /// with a three-element argument array.
        /// </summary>
        public void AuditSearchAsync(string username, string password, System.Collections.ObjectModel.ObservableCollection<AuditSearchParameter> searchParameters, object userState) {
            if ((this.onBeginAuditSearchDelegate == null)) {
                this.onBeginAuditSearchDelegate = new BeginOperationDelegate(this.OnBeginAuditSearch);
            }
            if ((this.onEndAuditSearchDelegate == null)) {
                this.onEndAuditSearchDelegate = new EndOperationDelegate(this.OnEndAuditSearch);
            }
            if ((this.onAuditSearchCompletedDelegate == null)) {
                this.onAuditSearchCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAuditSearchCompleted);
            }
            base.InvokeAsync(this.onBeginAuditSearchDelegate, new object[] {
                        username,
                        password,
                        searchParameters}, this.onEndAuditSearchDelegate, this.onAuditSearchCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that takes only credentials and a Year and returns the service's
        /// collection unchanged.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<EligibilitySearchResult> EligibilitySearch(string username, string password, Year year) {
            return base.Channel.EligibilitySearch(username, password, year);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEligibilitySearch(string username, string password, Year year, System.AsyncCallback callback, object asyncState) {
            // Begins EligibilitySearch. The asyncState is handed back on the IAsyncResult for the
            // callback to use.
            return base.Channel.BeginEligibilitySearch(username, password, year, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<EligibilitySearchResult> EndEligibilitySearch(System.IAsyncResult result) {
            return base.Channel.EndEligibilitySearch(result);
        }
        
        /// <summary>
        /// Unpacks username, password and year from slots 0 to 2 in the order
        /// EligibilitySearchAsync packs them.
        /// </summary>
        private System.IAsyncResult OnBeginEligibilitySearch(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            Year year = ((Year)(inValues[2]));
            return this.BeginEligibilitySearch(username, password, year, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the eligibility collection in a one-element array for the completion args.
        /// </summary>
        private object[] OnEndEligibilitySearch(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<EligibilitySearchResult> retVal = this.EndEligibilitySearch(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises EligibilitySearchCompleted only if a handler is attached. Otherwise the result
        /// and any error are discarded.
        /// </summary>
        private void OnEligibilitySearchCompleted(object state) {
            if ((this.EligibilitySearchCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.EligibilitySearchCompleted(this, new EligibilitySearchCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void EligibilitySearchAsync(string username, string password, Year year) {
            this.EligibilitySearchAsync(username, password, year, null);
        }
        
        /// <summary>
        /// Queues EligibilitySearch through InvokeAsync. Because the completion callback is posted
        /// to the captured synchronization context, handlers may update UI bound to that context
        /// directly.
        /// </summary>
        public void EligibilitySearchAsync(string username, string password, Year year, object userState) {
            if ((this.onBeginEligibilitySearchDelegate == null)) {
                this.onBeginEligibilitySearchDelegate = new BeginOperationDelegate(this.OnBeginEligibilitySearch);
            }
            if ((this.onEndEligibilitySearchDelegate == null)) {
                this.onEndEligibilitySearchDelegate = new EndOperationDelegate(this.OnEndEligibilitySearch);
            }
            if ((this.onEligibilitySearchCompletedDelegate == null)) {
                this.onEligibilitySearchCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEligibilitySearchCompleted);
            }
            base.InvokeAsync(this.onBeginEligibilitySearchDelegate, new object[] {
                        username,
                        password,
                        year}, this.onEndEligibilitySearchDelegate, this.onEligibilitySearchCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends the ID collection as given and returns the service's
        /// collection.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<PreviousApplication> GetPreviousApplications(string username, string password, System.Collections.ObjectModel.ObservableCollection<int> applicationIDs) {
            return base.Channel.GetPreviousApplications(username, password, applicationIDs);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPreviousApplications(string username, string password, System.Collections.ObjectModel.ObservableCollection<int> applicationIDs, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of GetPreviousApplications. Complete it with
            // EndGetPreviousApplications.
            return base.Channel.BeginGetPreviousApplications(username, password, applicationIDs, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<PreviousApplication> EndGetPreviousApplications(System.IAsyncResult result) {
            return base.Channel.EndGetPreviousApplications(result);
        }
        
        /// <summary>
        /// Slot 2 holds the int collection packed by GetPreviousApplicationsAsync. Only a reference
        /// cast is needed, so the same collection object passed by the caller is what
        /// BeginGetPreviousApplications receives.
        /// </summary>
        private System.IAsyncResult OnBeginGetPreviousApplications(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<int> applicationIDs = ((System.Collections.ObjectModel.ObservableCollection<int>)(inValues[2]));
            return this.BeginGetPreviousApplications(username, password, applicationIDs, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned collection as Results[0] for
        /// GetPreviousApplicationsCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetPreviousApplications(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<PreviousApplication> retVal = this.EndGetPreviousApplications(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Only runs the handler conversion when GetPreviousApplicationsCompleted has subscribers.
        /// </summary>
        private void OnGetPreviousApplicationsCompleted(object state) {
            if ((this.GetPreviousApplicationsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPreviousApplicationsCompleted(this, new GetPreviousApplicationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPreviousApplicationsAsync(string username, string password, System.Collections.ObjectModel.ObservableCollection<int> applicationIDs) {
            this.GetPreviousApplicationsAsync(username, password, applicationIDs, null);
        }
        
        /// <summary>
        /// Creates the three GetPreviousApplications delegates on first use and starts the call
        /// with a three-slot argument array.
        /// </summary>
        public void GetPreviousApplicationsAsync(string username, string password, System.Collections.ObjectModel.ObservableCollection<int> applicationIDs, object userState) {
            if ((this.onBeginGetPreviousApplicationsDelegate == null)) {
                this.onBeginGetPreviousApplicationsDelegate = new BeginOperationDelegate(this.OnBeginGetPreviousApplications);
            }
            if ((this.onEndGetPreviousApplicationsDelegate == null)) {
                this.onEndGetPreviousApplicationsDelegate = new EndOperationDelegate(this.OnEndGetPreviousApplications);
            }
            if ((this.onGetPreviousApplicationsCompletedDelegate == null)) {
                this.onGetPreviousApplicationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPreviousApplicationsCompleted);
            }
            base.InvokeAsync(this.onBeginGetPreviousApplicationsDelegate, new object[] {
                        username,
                        password,
                        applicationIDs}, this.onEndGetPreviousApplicationsDelegate, this.onGetPreviousApplicationsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends the student number string and returns the service's dictionary
        /// from int to bool as received.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, bool> GetPreviousApplicationStatus(string username, string password, string studentNumber) {
            return base.Channel.GetPreviousApplicationStatus(username, password, studentNumber);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPreviousApplicationStatus(string username, string password, string studentNumber, System.AsyncCallback callback, object asyncState) {
            // Begins GetPreviousApplicationStatus. Complete it with
            // EndGetPreviousApplicationStatus to get the dictionary.
            return base.Channel.BeginGetPreviousApplicationStatus(username, password, studentNumber, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.Dictionary<int, bool> EndGetPreviousApplicationStatus(System.IAsyncResult result) {
            return base.Channel.EndGetPreviousApplicationStatus(result);
        }
        
        /// <summary>
        /// All three slots are strings, so a reordering here would not fail a cast but would
        /// silently send the wrong values. For example, swapping slots 1 and 2 would pass the
        /// student number as the password.
        /// </summary>
        private System.IAsyncResult OnBeginGetPreviousApplicationStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string studentNumber = ((string)(inValues[2]));
            return this.BeginGetPreviousApplicationStatus(username, password, studentNumber, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the dictionary as the lone element of the completion results.
        /// </summary>
        private object[] OnEndGetPreviousApplicationStatus(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<int, bool> retVal = this.EndGetPreviousApplicationStatus(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the completion state into GetPreviousApplicationStatusCompletedEventArgs for
        /// subscribers. It does nothing without subscribers.
        /// </summary>
        private void OnGetPreviousApplicationStatusCompleted(object state) {
            if ((this.GetPreviousApplicationStatusCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPreviousApplicationStatusCompleted(this, new GetPreviousApplicationStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPreviousApplicationStatusAsync(string username, string password, string studentNumber) {
            this.GetPreviousApplicationStatusAsync(username, password, studentNumber, null);
        }
        
        /// <summary>
        /// Event-based form of GetPreviousApplicationStatus, using the same lazy delegate fields
        /// and InvokeAsync handoff as every other XxxAsync here.
        /// </summary>
        public void GetPreviousApplicationStatusAsync(string username, string password, string studentNumber, object userState) {
            if ((this.onBeginGetPreviousApplicationStatusDelegate == null)) {
                this.onBeginGetPreviousApplicationStatusDelegate = new BeginOperationDelegate(this.OnBeginGetPreviousApplicationStatus);
            }
            if ((this.onEndGetPreviousApplicationStatusDelegate == null)) {
                this.onEndGetPreviousApplicationStatusDelegate = new EndOperationDelegate(this.OnEndGetPreviousApplicationStatus);
            }
            if ((this.onGetPreviousApplicationStatusCompletedDelegate == null)) {
                this.onGetPreviousApplicationStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPreviousApplicationStatusCompleted);
            }
            base.InvokeAsync(this.onBeginGetPreviousApplicationStatusDelegate, new object[] {
                        username,
                        password,
                        studentNumber}, this.onEndGetPreviousApplicationStatusDelegate, this.onGetPreviousApplicationStatusCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends the ID collection and a single applicationID, and returns the
        /// collection from the reply.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<IndividualHistory> GetIndividualHistories(string username, string password, System.Collections.ObjectModel.ObservableCollection<int> individualIDs, int applicationID) {
            return base.Channel.GetIndividualHistories(username, password, individualIDs, applicationID);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetIndividualHistories(string username, string password, System.Collections.ObjectModel.ObservableCollection<int> individualIDs, int applicationID, System.AsyncCallback callback, object asyncState) {
            // Starts GetIndividualHistories without waiting. The caller must later pass the
            // IAsyncResult to EndGetIndividualHistories.
            return base.Channel.BeginGetIndividualHistories(username, password, individualIDs, applicationID, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<IndividualHistory> EndGetIndividualHistories(System.IAsyncResult result) {
            return base.Channel.EndGetIndividualHistories(result);
        }
        
        /// <summary>
        /// Slot 2 is the ID collection and slot 3 is the boxed int applicationID. This is the order
        /// GetIndividualHistoriesAsync uses, so for instance applicationID 7 unboxes from slot 3.
        /// </summary>
        private System.IAsyncResult OnBeginGetIndividualHistories(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<int> individualIDs = ((System.Collections.ObjectModel.ObservableCollection<int>)(inValues[2]));
            int applicationID = ((int)(inValues[3]));
            return this.BeginGetIndividualHistories(username, password, individualIDs, applicationID, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the history collection for GetIndividualHistoriesCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetIndividualHistories(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<IndividualHistory> retVal = this.EndGetIndividualHistories(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised through the posted completion callback. If nobody subscribed, any error from the
        /// call goes unreported.
        /// </summary>
        private void OnGetIndividualHistoriesCompleted(object state) {
            if ((this.GetIndividualHistoriesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetIndividualHistoriesCompleted(this, new GetIndividualHistoriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetIndividualHistoriesAsync(string username, string password, System.Collections.ObjectModel.ObservableCollection<int> individualIDs, int applicationID) {
            this.GetIndividualHistoriesAsync(username, password, individualIDs, applicationID, null);
        }
        
        /// <summary>
        /// Queues GetIndividualHistories with a four-element argument array and returns
        /// immediately.
        /// </summary>
        public void GetIndividualHistoriesAsync(string username, string password, System.Collections.ObjectModel.ObservableCollection<int> individualIDs, int applicationID, object userState) {
            if ((this.onBeginGetIndividualHistoriesDelegate == null)) {
                this.onBeginGetIndividualHistoriesDelegate = new BeginOperationDelegate(this.OnBeginGetIndividualHistories);
            }
            if ((this.onEndGetIndividualHistoriesDelegate == null)) {
                this.onEndGetIndividualHistoriesDelegate = new EndOperationDelegate(this.OnEndGetIndividualHistories);
            }
            if ((this.onGetIndividualHistoriesCompletedDelegate == null)) {
                this.onGetIndividualHistoriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetIndividualHistoriesCompleted);
            }
            base.InvokeAsync(this.onBeginGetIndividualHistoriesDelegate, new object[] {
                        username,
                        password,
                        individualIDs,
                        applicationID}, this.onEndGetIndividualHistoriesDelegate, this.onGetIndividualHistoriesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that forwards prioritizeOnline and userID and returns the single
        /// Application from the reply.
        /// </summary>
        public Application GetNextApplicationForValidation(string username, string password, bool prioritizeOnline, string userID) {
            return base.Channel.GetNextApplicationForValidation(username, password, prioritizeOnline, userID);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetNextApplicationForValidation(string username, string password, bool prioritizeOnline, string userID, System.AsyncCallback callback, object asyncState) {
            // Starts GetNextApplicationForValidation asynchronously. The callback fires when the
            // reply is ready.
            return base.Channel.BeginGetNextApplicationForValidation(username, password, prioritizeOnline, userID, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public Application EndGetNextApplicationForValidation(System.IAsyncResult result) {
            return base.Channel.EndGetNextApplicationForValidation(result);
        }
        
        /// <summary>
        /// Slots are username 0, password 1, prioritizeOnline 2 (a boxed bool) and userID 3. Moving
        /// userID to slot 2 would throw InvalidCastException when casting a string to bool.
        /// </summary>
        private System.IAsyncResult OnBeginGetNextApplicationForValidation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            bool prioritizeOnline = ((bool)(inValues[2]));
            string userID = ((string)(inValues[3]));
            return this.BeginGetNextApplicationForValidation(username, password, prioritizeOnline, userID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Application reference as Results[0]. No copy is made here.
        /// </summary>
        private object[] OnEndGetNextApplicationForValidation(System.IAsyncResult result) {
            Application retVal = this.EndGetNextApplicationForValidation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Hands the completion to GetNextApplicationForValidationCompleted handlers only when at
        /// least one is attached.
        /// </summary>
        private void OnGetNextApplicationForValidationCompleted(object state) {
            if ((this.GetNextApplicationForValidationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetNextApplicationForValidationCompleted(this, new GetNextApplicationForValidationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetNextApplicationForValidationAsync(string username, string password, bool prioritizeOnline, string userID) {
            this.GetNextApplicationForValidationAsync(username, password, prioritizeOnline, userID, null);
        }
        
        /// <summary>
        /// Caches the three delegates and starts the call. The fetched Application is delivered
        /// through the completed event on the captured context.
        /// </summary>
        public void GetNextApplicationForValidationAsync(string username, string password, bool prioritizeOnline, string userID, object userState) {
            if ((this.onBeginGetNextApplicationForValidationDelegate == null)) {
                this.onBeginGetNextApplicationForValidationDelegate = new BeginOperationDelegate(this.OnBeginGetNextApplicationForValidation);
            }
            if ((this.onEndGetNextApplicationForValidationDelegate == null)) {
                this.onEndGetNextApplicationForValidationDelegate = new EndOperationDelegate(this.OnEndGetNextApplicationForValidation);
            }
            if ((this.onGetNextApplicationForValidationCompletedDelegate == null)) {
                this.onGetNextApplicationForValidationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNextApplicationForValidationCompleted);
            }
            base.InvokeAsync(this.onBeginGetNextApplicationForValidationDelegate, new object[] {
                        username,
                        password,
                        prioritizeOnline,
                        userID}, this.onEndGetNextApplicationForValidationDelegate, this.onGetNextApplicationForValidationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call taking only credentials that returns the service's string unchanged.
        /// </summary>
        public string GetDistrictID(string username, string password) {
            return base.Channel.GetDistrictID(username, password);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDistrictID(string username, string password, System.AsyncCallback callback, object asyncState) {
            // Begins GetDistrictID. The result is read back with EndGetDistrictID.
            return base.Channel.BeginGetDistrictID(username, password, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetDistrictID(System.IAsyncResult result) {
            return base.Channel.EndGetDistrictID(result);
        }
        
        /// <summary>
        /// Only two slots are used, username at 0 and password at 1, matching GetDistrictIDAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetDistrictID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetDistrictID(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result as the single entry of Results.
        /// </summary>
        private object[] OnEndGetDistrictID(System.IAsyncResult result) {
            string retVal = this.EndGetDistrictID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetDistrictIDCompleted when subscribed, and otherwise lets the completion pass
        /// with nothing done.
        /// </summary>
        private void OnGetDistrictIDCompleted(object state) {
            if ((this.GetDistrictIDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDistrictIDCompleted(this, new GetDistrictIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDistrictIDAsync(string username, string password) {
            this.GetDistrictIDAsync(username, password, null);
        }
        
        /// <summary>
        /// Event-based GetDistrictID: lazily builds its delegates, then passes a two-element array
        /// to InvokeAsync.
        /// </summary>
        public void GetDistrictIDAsync(string username, string password, object userState) {
            if ((this.onBeginGetDistrictIDDelegate == null)) {
                this.onBeginGetDistrictIDDelegate = new BeginOperationDelegate(this.OnBeginGetDistrictID);
            }
            if ((this.onEndGetDistrictIDDelegate == null)) {
                this.onEndGetDistrictIDDelegate = new EndOperationDelegate(this.OnEndGetDistrictID);
            }
            if ((this.onGetDistrictIDCompletedDelegate == null)) {
                this.onGetDistrictIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDistrictIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetDistrictIDDelegate, new object[] {
                        username,
                        password}, this.onEndGetDistrictIDDelegate, this.onGetDistrictIDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that forwards credentials and machineName and returns the string from the
        /// service unchanged.
        /// </summary>
        public string GetNextDistrictUsernameToProcess(string username, string password, string machineName) {
            return base.Channel.GetNextDistrictUsernameToProcess(username, password, machineName);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetNextDistrictUsernameToProcess(string username, string password, string machineName, System.AsyncCallback callback, object asyncState) {
            // Starts GetNextDistrictUsernameToProcess asynchronously. It must be finished with
            // EndGetNextDistrictUsernameToProcess on the same IAsyncResult.
            return base.Channel.BeginGetNextDistrictUsernameToProcess(username, password, machineName, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetNextDistrictUsernameToProcess(System.IAsyncResult result) {
            // Waits for completion if needed, returns the service's string, and rethrows any fault
            // raised by the call.
            return base.Channel.EndGetNextDistrictUsernameToProcess(result);
        }
    }
}
