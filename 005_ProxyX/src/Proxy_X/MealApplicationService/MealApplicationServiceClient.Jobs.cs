/*
 * Exposes the job, payload, district and student-routing operations of the MealApplicationService
 * contract through a ClientBase channel, mostly in three call styles per operation. Synchronous
 * methods and Begin/End pairs forward straight to base.Channel. Each event-based Async method
 * packs its arguments into an object array and passes ClientBase.InvokeAsync three delegates
 * cached in instance fields. OnBegin unpacks the array by position and calls Begin, OnEnd calls
 * End and packs the result into an array, and OnCompleted raises the operation's Completed event.
 * The array order in each Async method must match the index casts in its OnBegin. GetPayload also
 * converts between a PayloadRequest/RemoteFileInfo pair and flat parameters and out values.
 */
namespace Proxy_X.MealApplicationService {
    public partial class MealApplicationServiceClient : System.ServiceModel.ClientBase<MealApplicationService>, MealApplicationService {
        
        /// <summary>
        /// Begin adapter that InvokeAsync calls with the array built in
        /// GetNextDistrictUsernameToProcessAsync. Indexes 0, 1 and 2 must hold username, password
        /// and machineName in that order. A different order would pass the wrong string silently,
        /// because all three values are strings and every cast succeeds.
        /// </summary>
        private System.IAsyncResult OnBeginGetNextDistrictUsernameToProcess(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string machineName = ((string)(inValues[2]));
            return this.BeginGetNextDistrictUsernameToProcess(username, password, machineName, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter that finishes the call and wraps the single string result as element 0 of a
        /// one-item array. InvokeAsync later hands this array to the completed callback as Results.
        /// Any fault raised by the End call is captured by InvokeAsync and reported through the
        /// event's Error instead.
        /// </summary>
        private object[] OnEndGetNextDistrictUsernameToProcess(System.IAsyncResult result) {
            string retVal = this.EndGetNextDistrictUsernameToProcess(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs when InvokeAsync posts the completion. InvokeAsync posts it through the operation
        /// context captured at call time, so with a synchronization context present the handler
        /// runs on the calling context. When nothing is subscribed, the result and any error are
        /// dropped without notice.
        /// </summary>
        private void OnGetNextDistrictUsernameToProcessCompleted(object state) {
            if ((this.GetNextDistrictUsernameToProcessCompleted != null)) {
                // The state object posted by InvokeAsync is always its own completed-args type, so
                // this cast holds for every completion routed here.
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetNextDistrictUsernameToProcessCompleted(this, new GetNextDistrictUsernameToProcessCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so handlers cannot tell overlapping
        /// calls apart by their state.
        /// </summary>
        public void GetNextDistrictUsernameToProcessAsync(string username, string password, string machineName) {
            this.GetNextDistrictUsernameToProcessAsync(username, password, machineName, null);
        }
        
        /// <summary>
        /// Starts the event-based call and returns at once; the outcome arrives only through
        /// GetNextDistrictUsernameToProcessCompleted. The userState travels unchanged to the event
        /// args, which lets a caller match several concurrent calls to their completions.
        /// </summary>
        public void GetNextDistrictUsernameToProcessAsync(string username, string password, string machineName, object userState) {
            // Each of the three delegates is built on the first call and kept in a field, so later
            // calls reuse the same instances instead of allocating new ones.
            if ((this.onBeginGetNextDistrictUsernameToProcessDelegate == null)) {
                this.onBeginGetNextDistrictUsernameToProcessDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginGetNextDistrictUsernameToProcess);
            }
            if ((this.onEndGetNextDistrictUsernameToProcessDelegate == null)) {
                this.onEndGetNextDistrictUsernameToProcessDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndGetNextDistrictUsernameToProcess);
            }
            if ((this.onGetNextDistrictUsernameToProcessCompletedDelegate == null)) {
                this.onGetNextDistrictUsernameToProcessCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNextDistrictUsernameToProcessCompleted);
            }
            // The array order here (username, password, machineName) is the contract that
            // OnBeginGetNextDistrictUsernameToProcess reads by index.
            base.InvokeAsync(this.onBeginGetNextDistrictUsernameToProcessDelegate, new object[] {
                        username,
                        password,
                        machineName}, this.onEndGetNextDistrictUsernameToProcessDelegate, this.onGetNextDistrictUsernameToProcessCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns the service's boolean result for the submitted job together
        /// with the userID.
        /// </summary>
        public bool SubmitJob(string username, string password, Job job, int userID) {
            return base.Channel.SubmitJob(username, password, job, userID);
        }
        
        /// <summary>
        /// Advanced browsable state hides this member from default IntelliSense listings while
        /// keeping it public. Every End call must receive the IAsyncResult returned here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSubmitJob(string username, string password, Job job, int userID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSubmitJob(username, password, job, userID, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call started by BeginSubmitJob finishes, then returns its boolean or
        /// rethrows the fault the channel raised.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSubmitJob(System.IAsyncResult result) {
            return base.Channel.EndSubmitJob(result);
        }
        
        /// <summary>
        /// Unpacks the four SubmitJobAsync arguments by position before starting the channel call.
        /// </summary>
        private System.IAsyncResult OnBeginSubmitJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            Job job = ((Job)(inValues[2]));
            // Unboxing requires a boxed int at index 3; a boxed long or any other type there would
            // throw InvalidCastException rather than convert.
            int userID = ((int)(inValues[3]));
            return this.BeginSubmitJob(username, password, job, userID, callback, asyncState);
        }
        
        /// <summary>
        /// The boolean result is boxed into element 0, the slot the completed-event args receive as
        /// Results.
        /// </summary>
        private object[] OnEndSubmitJob(System.IAsyncResult result) {
            bool retVal = this.EndSubmitJob(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the generic completion into SubmitJobCompletedEventArgs, copying the results
        /// array, error, cancellation flag and userState as they are.
        /// </summary>
        private void OnSubmitJobCompleted(object state) {
            if ((this.SubmitJobCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SubmitJobCompleted(this, new SubmitJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SubmitJobAsync(string username, string password, Job job, int userID) {
            this.SubmitJobAsync(username, password, job, userID, null);
        }
        
        /// <summary>
        /// Same lazy-delegate and InvokeAsync sequence as the other Async methods. Argument order
        /// is username, password, job, userID, matching indexes 0 to 3 in OnBeginSubmitJob.
        /// </summary>
        public void SubmitJobAsync(string username, string password, Job job, int userID, object userState) {
            if ((this.onBeginSubmitJobDelegate == null)) {
                this.onBeginSubmitJobDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginSubmitJob);
            }
            if ((this.onEndSubmitJobDelegate == null)) {
                this.onEndSubmitJobDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndSubmitJob);
            }
            if ((this.onSubmitJobCompletedDelegate == null)) {
                this.onSubmitJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubmitJobCompleted);
            }
            base.InvokeAsync(this.onBeginSubmitJobDelegate, new object[] {
                        username,
                        password,
                        job,
                        userID}, this.onEndSubmitJobDelegate, this.onSubmitJobCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that needs only the credentials. It returns whatever Job object the
        /// channel deserializes, which may be null if the service sends none.
        /// </summary>
        public Job GetNextJob(string username, string password) {
            return base.Channel.GetNextJob(username, password);
        }
        
        /// <summary>
        /// Starts GetNextJob without blocking; callback and asyncState pass to the channel as they
        /// are.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetNextJob(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetNextJob(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginGetNextJob call and returns the Job; faults surface here, not at Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Job EndGetNextJob(System.IAsyncResult result) {
            return base.Channel.EndGetNextJob(result);
        }
        
        /// <summary>
        /// Only two inputs are expected, so an array from GetNextJobAsync must hold exactly
        /// username then password.
        /// </summary>
        private System.IAsyncResult OnBeginGetNextJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetNextJob(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the Job, even a null one, as the sole result element.
        /// </summary>
        private object[] OnEndGetNextJob(System.IAsyncResult result) {
            Job retVal = this.EndGetNextJob(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetNextJobCompleted with the Job result, or with Error set when the End call
        /// failed.
        /// </summary>
        private void OnGetNextJobCompleted(object state) {
            if ((this.GetNextJobCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetNextJobCompleted(this, new GetNextJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetNextJobAsync(string username, string password) {
            this.GetNextJobAsync(username, password, null);
        }
        
        /// <summary>
        /// Packs username and password, creates the three delegates on first use and starts the
        /// call through InvokeAsync.
        /// </summary>
        public void GetNextJobAsync(string username, string password, object userState) {
            if ((this.onBeginGetNextJobDelegate == null)) {
                this.onBeginGetNextJobDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginGetNextJob);
            }
            if ((this.onEndGetNextJobDelegate == null)) {
                this.onEndGetNextJobDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndGetNextJob);
            }
            if ((this.onGetNextJobCompletedDelegate == null)) {
                this.onGetNextJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNextJobCompleted);
            }
            base.InvokeAsync(this.onBeginGetNextJobDelegate, new object[] {
                        username,
                        password}, this.onEndGetNextJobDelegate, this.onGetNextJobCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking query filtered by a JobTypes value; the result type is an ObservableCollection
        /// of Job, as the contract declares.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Job> GetJobsByType(string username, string password, JobTypes jobType) {
            return base.Channel.GetJobsByType(username, password, jobType);
        }
        
        /// <summary>
        /// Asynchronous start of the typed query; jobType is sent as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetJobsByType(string username, string password, JobTypes jobType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetJobsByType(username, password, jobType, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the collection from a finished BeginGetJobsByType call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<Job> EndGetJobsByType(System.IAsyncResult result) {
            return base.Channel.EndGetJobsByType(result);
        }
        
        /// <summary>
        /// Reads username, password and jobType from positions 0, 1 and 2.
        /// </summary>
        private System.IAsyncResult OnBeginGetJobsByType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            // The value at index 2 must be boxed as JobTypes or as its underlying integer type for
            // this unboxing cast to succeed.
            JobTypes jobType = ((JobTypes)(inValues[2]));
            return this.BeginGetJobsByType(username, password, jobType, callback, asyncState);
        }
        
        /// <summary>
        /// Places the returned collection at Results index 0 for GetJobsByTypeCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetJobsByType(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Job> retVal = this.EndGetJobsByType(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the completion to GetJobsByTypeCompleted subscribers only when at least one
        /// exists.
        /// </summary>
        private void OnGetJobsByTypeCompleted(object state) {
            if ((this.GetJobsByTypeCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetJobsByTypeCompleted(this, new GetJobsByTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetJobsByTypeAsync(string username, string password, JobTypes jobType) {
            this.GetJobsByTypeAsync(username, password, jobType, null);
        }
        
        /// <summary>
        /// Starts the typed job query with arguments in the order username, password, jobType.
        /// </summary>
        public void GetJobsByTypeAsync(string username, string password, JobTypes jobType, object userState) {
            if ((this.onBeginGetJobsByTypeDelegate == null)) {
                this.onBeginGetJobsByTypeDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginGetJobsByType);
            }
            if ((this.onEndGetJobsByTypeDelegate == null)) {
                this.onEndGetJobsByTypeDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndGetJobsByType);
            }
            if ((this.onGetJobsByTypeCompletedDelegate == null)) {
                this.onGetJobsByTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetJobsByTypeCompleted);
            }
            base.InvokeAsync(this.onBeginGetJobsByTypeDelegate, new object[] {
                        username,
                        password,
                        jobType}, this.onEndGetJobsByTypeDelegate, this.onGetJobsByTypeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends a job id with a byte-array payload and returns the service's
        /// boolean answer.
        /// </summary>
        public bool CompleteJob(string username, string password, int jobID, byte[] payload) {
            return base.Channel.CompleteJob(username, password, jobID, payload);
        }
        
        /// <summary>
        /// Non-blocking start; the payload array is passed by reference, so changing it before the
        /// send finishes may affect what is sent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCompleteJob(string username, string password, int jobID, byte[] payload, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCompleteJob(username, password, jobID, payload, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes CompleteJob and returns its boolean, rethrowing any channel fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndCompleteJob(System.IAsyncResult result) {
            return base.Channel.EndCompleteJob(result);
        }
        
        /// <summary>
        /// Unpacks the four CompleteJobAsync arguments: two strings, a boxed int job id and the
        /// payload array.
        /// </summary>
        private System.IAsyncResult OnBeginCompleteJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            int jobID = ((int)(inValues[2]));
            // A null payload casts to byte[] without error, so null reaches the channel call
            // unchanged.
            byte[] payload = ((byte[])(inValues[3]));
            return this.BeginCompleteJob(username, password, jobID, payload, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the boolean answer as the single result.
        /// </summary>
        private object[] OnEndCompleteJob(System.IAsyncResult result) {
            bool retVal = this.EndCompleteJob(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds CompleteJobCompletedEventArgs from the posted state and raises
        /// CompleteJobCompleted.
        /// </summary>
        private void OnCompleteJobCompleted(object state) {
            if ((this.CompleteJobCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.CompleteJobCompleted(this, new CompleteJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CompleteJobAsync(string username, string password, int jobID, byte[] payload) {
            this.CompleteJobAsync(username, password, jobID, payload, null);
        }
        
        /// <summary>
        /// Array order username, password, jobID, payload must match indexes 0 to 3 read by
        /// OnBeginCompleteJob.
        /// </summary>
        public void CompleteJobAsync(string username, string password, int jobID, byte[] payload, object userState) {
            if ((this.onBeginCompleteJobDelegate == null)) {
                this.onBeginCompleteJobDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginCompleteJob);
            }
            if ((this.onEndCompleteJobDelegate == null)) {
                this.onEndCompleteJobDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndCompleteJob);
            }
            if ((this.onCompleteJobCompletedDelegate == null)) {
                this.onCompleteJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCompleteJobCompleted);
            }
            base.InvokeAsync(this.onBeginCompleteJobDelegate, new object[] {
                        username,
                        password,
                        jobID,
                        payload}, this.onEndCompleteJobDelegate, this.onCompleteJobCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that sends the whole PayloadRequest and gets back a
        /// RemoteFileInfo. It is reachable only through a MealApplicationService reference, which
        /// is how the flat overload below reaches it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoteFileInfo MealApplicationService.GetPayload(PayloadRequest request) {
            return base.Channel.GetPayload(request);
        }
        
        /// <summary>
        /// Flat form of GetPayload. It copies JobID, Password and Username into a new
        /// PayloadRequest and calls the interface version. It then splits the reply into two out
        /// values and a returned Length. For example, a reply with Length 2048 returns 2048, sets
        /// TempFile from the reply and hands the reply's stream to the caller unread and unclosed.
        /// </summary>
        public long GetPayload(int JobID, string Password, string Username, out string TempFile, out System.IO.Stream FileByteStream) {
            PayloadRequest inValue = new PayloadRequest();
            inValue.JobID = JobID;
            inValue.Password = Password;
            inValue.Username = Username;
            // The cast to the interface is needed so this call binds to the explicit member above
            // instead of recursing into this overload.
            RemoteFileInfo retVal = ((MealApplicationService)(this)).GetPayload(inValue);
            // The reply is dereferenced without a null check, so a null RemoteFileInfo would throw
            // NullReferenceException here.
            TempFile = retVal.TempFile;
            FileByteStream = retVal.FileByteStream;
            return retVal.Length;
        }
        
        /// <summary>
        /// Explicit interface start of the message-based call, forwarded to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MealApplicationService.BeginGetPayload(PayloadRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPayload(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same PayloadRequest as the synchronous overload and starts the message-based
        /// call; pair it with the flat EndGetPayload to get flat results.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPayload(int JobID, string Password, string Username, System.AsyncCallback callback, object asyncState) {
            PayloadRequest inValue = new PayloadRequest();
            inValue.JobID = JobID;
            inValue.Password = Password;
            inValue.Username = Username;
            // Casting to the interface selects the explicit BeginGetPayload taking a
            // PayloadRequest rather than this overload.
            return ((MealApplicationService)(this)).BeginGetPayload(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit interface end that returns the raw RemoteFileInfo reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoteFileInfo MealApplicationService.EndGetPayload(System.IAsyncResult result) {
            return base.Channel.EndGetPayload(result);
        }
        
        /// <summary>
        /// Completes a BeginGetPayload call, splitting RemoteFileInfo into TempFile, FileByteStream
        /// and the returned Length exactly as the synchronous overload does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public long EndGetPayload(System.IAsyncResult result, out string TempFile, out System.IO.Stream FileByteStream) {
            RemoteFileInfo retVal = ((MealApplicationService)(this)).EndGetPayload(result);
            TempFile = retVal.TempFile;
            FileByteStream = retVal.FileByteStream;
            return retVal.Length;
        }
        
        /// <summary>
        /// Unpacks GetPayloadAsync arguments. Unlike the other operations, the job id comes first,
        /// followed by Password and then Username.
        /// </summary>
        private System.IAsyncResult OnBeginGetPayload(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must be a boxed int; placing username first, as other operations do, would
            // throw InvalidCastException here.
            int JobID = ((int)(inValues[0]));
            string Password = ((string)(inValues[1]));
            string Username = ((string)(inValues[2]));
            return this.BeginGetPayload(JobID, Password, Username, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for the event-based path, which has to return all three values of the flat
        /// End call in one array.
        /// </summary>
        private object[] OnEndGetPayload(System.IAsyncResult result) {
            // GetDefaultValueForInitialization returns the type's default, which gives both out
            // locals a value before the out call replaces them.
            string TempFile = this.GetDefaultValueForInitialization<string>();
            System.IO.Stream FileByteStream = this.GetDefaultValueForInitialization<System.IO.Stream>();
            long retVal = this.EndGetPayload(result, out TempFile, out FileByteStream);
            // Results order is TempFile, FileByteStream, then Length. This differs from the method
            // signature, where Length is the return value, and GetPayloadCompletedEventArgs
            // receives this array in that order.
            return new object[] {
                    TempFile,
                    FileByteStream,
                    retVal};
        }
        
        /// <summary>
        /// Raises GetPayloadCompleted with the three-element result array, or with Error set if the
        /// End call threw.
        /// </summary>
        private void OnGetPayloadCompleted(object state) {
            if ((this.GetPayloadCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPayloadCompleted(this, new GetPayloadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPayloadAsync(int JobID, string Password, string Username) {
            this.GetPayloadAsync(JobID, Password, Username, null);
        }
        
        /// <summary>
        /// Packs JobID, Password, Username in the order OnBeginGetPayload expects, creates
        /// delegates on first use and starts the call.
        /// </summary>
        public void GetPayloadAsync(int JobID, string Password, string Username, object userState) {
            if ((this.onBeginGetPayloadDelegate == null)) {
                this.onBeginGetPayloadDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginGetPayload);
            }
            if ((this.onEndGetPayloadDelegate == null)) {
                this.onEndGetPayloadDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndGetPayload);
            }
            if ((this.onGetPayloadCompletedDelegate == null)) {
                this.onGetPayloadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPayloadCompleted);
            }
            base.InvokeAsync(this.onBeginGetPayloadDelegate, new object[] {
                        JobID,
                        Password,
                        Username}, this.onEndGetPayloadDelegate, this.onGetPayloadCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call with no return value; success is signalled only by the absence of an
        /// exception.
        /// </summary>
        public void DeleteTempFile(string username, string password, string path) {
            base.Channel.DeleteTempFile(username, password, path);
        }
        
        /// <summary>
        /// Starts DeleteTempFile without blocking.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteTempFile(string username, string password, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTempFile(username, password, path, callback, asyncState);
        }
        
        /// <summary>
        /// Completes DeleteTempFile; the only outcome it can report is an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndDeleteTempFile(System.IAsyncResult result) {
            base.Channel.EndDeleteTempFile(result);
        }
        
        /// <summary>
        /// Reads username, password and path from indexes 0 to 2 of the DeleteTempFileAsync array.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteTempFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string path = ((string)(inValues[2]));
            return this.BeginDeleteTempFile(username, password, path, callback, asyncState);
        }
        
        /// <summary>
        /// Still calls End, because that call finishes the operation and surfaces any fault for
        /// InvokeAsync to capture.
        /// </summary>
        private object[] OnEndDeleteTempFile(System.IAsyncResult result) {
            this.EndDeleteTempFile(result);
            // A null results array is returned because the operation has no output.
            return null;
        }
        
        private void OnDeleteTempFileCompleted(object state) {
            if ((this.DeleteTempFileCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                // Uses plain AsyncCompletedEventArgs with no Results, since the operation returns
                // nothing; only Error, Cancelled and UserState carry information.
                this.DeleteTempFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteTempFileAsync(string username, string password, string path) {
            this.DeleteTempFileAsync(username, password, path, null);
        }
        
        /// <summary>
        /// Starts the void delete through InvokeAsync with arguments in the order username,
        /// password, path.
        /// </summary>
        public void DeleteTempFileAsync(string username, string password, string path, object userState) {
            if ((this.onBeginDeleteTempFileDelegate == null)) {
                this.onBeginDeleteTempFileDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginDeleteTempFile);
            }
            if ((this.onEndDeleteTempFileDelegate == null)) {
                this.onEndDeleteTempFileDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndDeleteTempFile);
            }
            if ((this.onDeleteTempFileCompletedDelegate == null)) {
                this.onDeleteTempFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTempFileCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteTempFileDelegate, new object[] {
                        username,
                        password,
                        path}, this.onEndDeleteTempFileDelegate, this.onDeleteTempFileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking void call that sends only the credentials.
        /// </summary>
        public void EndProcessingForDistrict(string username, string password) {
            base.Channel.EndProcessingForDistrict(username, password);
        }
        
        /// <summary>
        /// Begin half of EndProcessingForDistrict, combining the APM Begin prefix with the
        /// operation name.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEndProcessingForDistrict(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEndProcessingForDistrict(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// End half of the operation's Begin/End pair; it returns nothing but rethrows any fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndEndProcessingForDistrict(System.IAsyncResult result) {
            base.Channel.EndEndProcessingForDistrict(result);
        }
        
        /// <summary>
        /// Takes username and password from positions 0 and 1.
        /// </summary>
        private System.IAsyncResult OnBeginEndProcessingForDistrict(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginEndProcessingForDistrict(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call so faults are captured, then reports no results.
        /// </summary>
        private object[] OnEndEndProcessingForDistrict(System.IAsyncResult result) {
            this.EndEndProcessingForDistrict(result);
            return null;
        }
        
        /// <summary>
        /// Raises EndProcessingForDistrictCompleted with a plain AsyncCompletedEventArgs, as the
        /// void delete does.
        /// </summary>
        private void OnEndProcessingForDistrictCompleted(object state) {
            if ((this.EndProcessingForDistrictCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.EndProcessingForDistrictCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void EndProcessingForDistrictAsync(string username, string password) {
            this.EndProcessingForDistrictAsync(username, password, null);
        }
        
        /// <summary>
        /// Starts the call with a two-element array and the three lazily created delegates.
        /// </summary>
        public void EndProcessingForDistrictAsync(string username, string password, object userState) {
            if ((this.onBeginEndProcessingForDistrictDelegate == null)) {
                this.onBeginEndProcessingForDistrictDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginEndProcessingForDistrict);
            }
            if ((this.onEndEndProcessingForDistrictDelegate == null)) {
                this.onEndEndProcessingForDistrictDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndEndProcessingForDistrict);
            }
            if ((this.onEndProcessingForDistrictCompletedDelegate == null)) {
                this.onEndProcessingForDistrictCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEndProcessingForDistrictCompleted);
            }
            base.InvokeAsync(this.onBeginEndProcessingForDistrictDelegate, new object[] {
                        username,
                        password}, this.onEndEndProcessingForDistrictDelegate, this.onEndProcessingForDistrictCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking query taking credentials, a userID passed as a string and a States value, and
        /// returning the collection the channel deserializes.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<ManageStudentsRouting> GetManageStudentsRouting(string username, string password, string userID, States state) {
            return base.Channel.GetManageStudentsRouting(username, password, userID, state);
        }
        
        /// <summary>
        /// Non-blocking start of the routing query with the same four inputs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetManageStudentsRouting(string username, string password, string userID, States state, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetManageStudentsRouting(username, password, userID, state, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the routing collection from a finished Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<ManageStudentsRouting> EndGetManageStudentsRouting(System.IAsyncResult result) {
            return base.Channel.EndGetManageStudentsRouting(result);
        }
        
        /// <summary>
        /// Unpacks username, password, userID (a string here, unlike SubmitJob's int) and state
        /// from indexes 0 to 3.
        /// </summary>
        private System.IAsyncResult OnBeginGetManageStudentsRouting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string userID = ((string)(inValues[2]));
            // The element at index 3 must be boxed as States or its underlying integer type for
            // this unboxing cast.
            States state = ((States)(inValues[3]));
            return this.BeginGetManageStudentsRouting(username, password, userID, state, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the routing collection as the sole result element.
        /// </summary>
        private object[] OnEndGetManageStudentsRouting(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<ManageStudentsRouting> retVal = this.EndGetManageStudentsRouting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetManageStudentsRoutingCompleted with the collection or the captured error.
        /// </summary>
        private void OnGetManageStudentsRoutingCompleted(object state) {
            if ((this.GetManageStudentsRoutingCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetManageStudentsRoutingCompleted(this, new GetManageStudentsRoutingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetManageStudentsRoutingAsync(string username, string password, string userID, States state) {
            this.GetManageStudentsRoutingAsync(username, password, userID, state, null);
        }
        
        /// <summary>
        /// Array order username, password, userID, state matches what
        /// OnBeginGetManageStudentsRouting reads.
        /// </summary>
        public void GetManageStudentsRoutingAsync(string username, string password, string userID, States state, object userState) {
            if ((this.onBeginGetManageStudentsRoutingDelegate == null)) {
                this.onBeginGetManageStudentsRoutingDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginGetManageStudentsRouting);
            }
            if ((this.onEndGetManageStudentsRoutingDelegate == null)) {
                this.onEndGetManageStudentsRoutingDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndGetManageStudentsRouting);
            }
            if ((this.onGetManageStudentsRoutingCompletedDelegate == null)) {
                this.onGetManageStudentsRoutingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetManageStudentsRoutingCompleted);
            }
            base.InvokeAsync(this.onBeginGetManageStudentsRoutingDelegate, new object[] {
                        username,
                        password,
                        userID,
                        state}, this.onEndGetManageStudentsRoutingDelegate, this.onGetManageStudentsRoutingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends a dictionary from int keys to collections of int ids, plus a
        /// state and a timestamp, and returns the service's int result.
        /// </summary>
        public int RouteStudentManagement(string username, string password, string userID, System.Collections.Generic.Dictionary<int, System.Collections.ObjectModel.ObservableCollection<int>> ids, States state, System.DateTimeOffset dateChanged) {
            return base.Channel.RouteStudentManagement(username, password, userID, ids, state, dateChanged);
        }
        
        /// <summary>
        /// Non-blocking start of the same routing update; the dictionary is passed by reference and
        /// is not copied here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRouteStudentManagement(string username, string password, string userID, System.Collections.Generic.Dictionary<int, System.Collections.ObjectModel.ObservableCollection<int>> ids, States state, System.DateTimeOffset dateChanged, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRouteStudentManagement(username, password, userID, ids, state, dateChanged, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the int result of a finished routing update.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndRouteStudentManagement(System.IAsyncResult result) {
            return base.Channel.EndRouteStudentManagement(result);
        }
        
        /// <summary>
        /// Unpacks six positional arguments, the most of any operation here, so index order is easy
        /// to break when editing RouteStudentManagementAsync.
        /// </summary>
        private System.IAsyncResult OnBeginRouteStudentManagement(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string userID = ((string)(inValues[2]));
            // A null dictionary passes this cast and reaches the channel as null.
            System.Collections.Generic.Dictionary<int, System.Collections.ObjectModel.ObservableCollection<int>> ids = ((System.Collections.Generic.Dictionary<int, System.Collections.ObjectModel.ObservableCollection<int>>)(inValues[3]));
            States state = ((States)(inValues[4]));
            // DateTimeOffset is a struct, so index 5 must hold a boxed DateTimeOffset and not
            // null, or unboxing throws.
            System.DateTimeOffset dateChanged = ((System.DateTimeOffset)(inValues[5]));
            return this.BeginRouteStudentManagement(username, password, userID, ids, state, dateChanged, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the int result at Results index 0.
        /// </summary>
        private object[] OnEndRouteStudentManagement(System.IAsyncResult result) {
            int retVal = this.EndRouteStudentManagement(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises RouteStudentManagementCompleted with the int result or the captured error.
        /// </summary>
        private void OnRouteStudentManagementCompleted(object state) {
            if ((this.RouteStudentManagementCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.RouteStudentManagementCompleted(this, new RouteStudentManagementCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RouteStudentManagementAsync(string username, string password, string userID, System.Collections.Generic.Dictionary<int, System.Collections.ObjectModel.ObservableCollection<int>> ids, States state, System.DateTimeOffset dateChanged) {
            this.RouteStudentManagementAsync(username, password, userID, ids, state, dateChanged, null);
        }
        
        /// <summary>
        /// Packs username, password, userID, ids, state, dateChanged in the exact order that
        /// OnBeginRouteStudentManagement reads them.
        /// </summary>
        public void RouteStudentManagementAsync(string username, string password, string userID, System.Collections.Generic.Dictionary<int, System.Collections.ObjectModel.ObservableCollection<int>> ids, States state, System.DateTimeOffset dateChanged, object userState) {
            if ((this.onBeginRouteStudentManagementDelegate == null)) {
                this.onBeginRouteStudentManagementDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginRouteStudentManagement);
            }
            if ((this.onEndRouteStudentManagementDelegate == null)) {
                this.onEndRouteStudentManagementDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndRouteStudentManagement);
            }
            if ((this.onRouteStudentManagementCompletedDelegate == null)) {
                this.onRouteStudentManagementCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRouteStudentManagementCompleted);
            }
            base.InvokeAsync(this.onBeginRouteStudentManagementDelegate, new object[] {
                        username,
                        password,
                        userID,
                        ids,
                        state,
                        dateChanged}, this.onEndRouteStudentManagementDelegate, this.onRouteStudentManagementCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking variant that routes a flat collection of student ids instead of a dictionary,
        /// with the same state and timestamp inputs and an int result.
        /// </summary>
        public int RouteStudentsByStudentIDs(string username, string password, string userID, System.Collections.ObjectModel.ObservableCollection<int> studentIDs, States state, System.DateTimeOffset dateChanged) {
            return base.Channel.RouteStudentsByStudentIDs(username, password, userID, studentIDs, state, dateChanged);
        }
        
        /// <summary>
        /// Non-blocking start of the id-list routing call; arguments reach the channel as they are.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRouteStudentsByStudentIDs(string username, string password, string userID, System.Collections.ObjectModel.ObservableCollection<int> studentIDs, States state, System.DateTimeOffset dateChanged, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRouteStudentsByStudentIDs(username, password, userID, studentIDs, state, dateChanged, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the id-list routing call, returning its int result or rethrowing the channel's
        /// fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndRouteStudentsByStudentIDs(System.IAsyncResult result) {
            return base.Channel.EndRouteStudentsByStudentIDs(result);
        }
    }
}
