/*
 * Client-side wrappers for calls on a service contract named MealApplicationService, reached
 * through the channel that ClientBase holds. They cover language mappings, process queues, EULA
 * text and acceptance records, account unlocking, a report-type enum, custom values for a given
 * url and auth string, and benefit-type lists. Most operations come in three forms: a blocking
 * call, a Begin/End pair passed straight to the channel, and an event-based XxxAsync method. Each
 * XxxAsync method packs its arguments into an object array and hands three cached delegates to
 * ClientBase.InvokeAsync. That path runs OnBeginXxx, then OnEndXxx, then OnXxxCompleted, which
 * raises the XxxCompleted event.
 */
namespace Proxy_X.MealApplicationService {
    using System;
    
    
    public partial class MealApplicationServiceClient : System.ServiceModel.ClientBase<MealApplicationService>, MealApplicationService {
        
        /// <summary>
        /// Passes null as userState, so a handler gets no token to tell this call apart from other
        /// SaveLanguageMappings calls still in flight.
        /// </summary>
        public void SaveLanguageMappingsAsync(string username, string password, System.Collections.ObjectModel.ObservableCollection<LanguageMapping> mappings) {
            this.SaveLanguageMappingsAsync(username, password, mappings, null);
        }

        /// <summary>
        /// Each of the three delegate fields is created on first use and reused by later calls, so
        /// repeated calls allocate only the argument array. The username, password, mappings order
        /// in the array is a contract with OnBeginSaveLanguageMappings, which reads the values back
        /// by position.
        /// </summary>
        public void SaveLanguageMappingsAsync(string username, string password, System.Collections.ObjectModel.ObservableCollection<LanguageMapping> mappings, object userState) {
            if ((this.onBeginSaveLanguageMappingsDelegate == null)) {
                this.onBeginSaveLanguageMappingsDelegate = new BeginOperationDelegate(this.OnBeginSaveLanguageMappings);
            }
            if ((this.onEndSaveLanguageMappingsDelegate == null)) {
                this.onEndSaveLanguageMappingsDelegate = new EndOperationDelegate(this.OnEndSaveLanguageMappings);
            }
            if ((this.onSaveLanguageMappingsCompletedDelegate == null)) {
                this.onSaveLanguageMappingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLanguageMappingsCompleted);
            }
            // InvokeAsync calls the begin delegate with this array. When the channel completes, it
            // runs the end delegate and then posts the completion callback through the operation
            // it created for userState. Handlers therefore run on the synchronization context that
            // was current when this method was called, if there was one.
            this.InvokeAsync(this.onBeginSaveLanguageMappingsDelegate, new object[] {
                        username,
                        password,
                        mappings}, this.onEndSaveLanguageMappingsDelegate, this.onSaveLanguageMappingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks the calling thread until the channel returns the collection or throws. Faults and
        /// communication errors reach the caller directly here, unlike the event-based form, where
        /// they arrive in the event args.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<ProcessQueue> GetAllProcessQueues(string username, string password) {
            return base.Channel.GetAllProcessQueues(username, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllProcessQueues(string username, string password, System.AsyncCallback callback, object asyncState) {
            // Returns at once with an IAsyncResult. The caller must later pass that same object to
            // EndGetAllProcessQueues to get the collection or the exception. The Advanced
            // browsable state only keeps these methods out of default IntelliSense listings; they
            // stay public and callable.
            return base.Channel.BeginGetAllProcessQueues(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<ProcessQueue> EndGetAllProcessQueues(System.IAsyncResult result) {
            return base.Channel.EndGetAllProcessQueues(result);
        }
        
        /// <summary>
        /// Called only by InvokeAsync. Index 0 and index 1 must match the order in which
        /// GetAllProcessQueuesAsync built the array; swapping them there would send the password as
        /// the username without any error.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllProcessQueues(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetAllProcessQueues(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// The end delegate contract asks for an object array. The single element at index 0
        /// becomes e.Results[0], which GetAllProcessQueuesCompletedEventArgs reads. An exception
        /// thrown by EndGetAllProcessQueues is caught by InvokeAsync and delivered as e.Error
        /// rather than thrown here.
        /// </summary>
        private object[] OnEndGetAllProcessQueues(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<ProcessQueue> retVal = this.EndGetAllProcessQueues(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If no handler is attached to GetAllProcessQueuesCompleted, the result and any error are
        /// dropped silently. The state is always the InvokeAsyncCompletedEventArgs that InvokeAsync
        /// posts, so the cast only depends on this method being wired through that path.
        /// </summary>
        private void OnGetAllProcessQueuesCompleted(object state) {
            if ((this.GetAllProcessQueuesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the typed args. A
                // handler should check Error before using the result, because on failure Results
                // is not filled in.
                this.GetAllProcessQueuesCompleted(this, new GetAllProcessQueuesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetAllProcessQueuesAsync(string username, string password) {
            this.GetAllProcessQueuesAsync(username, password, null);
        }

        /// <summary>
        /// Follows the same lazy delegate setup as the other XxxAsync methods. Only username and
        /// password are packed, at indexes 0 and 1.
        /// </summary>
        public void GetAllProcessQueuesAsync(string username, string password, object userState) {
            if ((this.onBeginGetAllProcessQueuesDelegate == null)) {
                this.onBeginGetAllProcessQueuesDelegate = new BeginOperationDelegate(this.OnBeginGetAllProcessQueues);
            }
            if ((this.onEndGetAllProcessQueuesDelegate == null)) {
                this.onEndGetAllProcessQueuesDelegate = new EndOperationDelegate(this.OnEndGetAllProcessQueues);
            }
            if ((this.onGetAllProcessQueuesCompletedDelegate == null)) {
                this.onGetAllProcessQueuesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllProcessQueuesCompleted);
            }
            this.InvokeAsync(this.onBeginGetAllProcessQueuesDelegate, new object[] {
                        username,
                        password}, this.onEndGetAllProcessQueuesDelegate, this.onGetAllProcessQueuesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the bool the service sends back for saving the given EULA text. This client adds
        /// no meaning to true or false.
        /// </summary>
        public bool SaveEULA(string username, string password, string eula) {
            return base.Channel.SaveEULA(username, password, eula);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveEULA(string username, string password, string eula, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveEULA(username, password, eula, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSaveEULA(System.IAsyncResult result) {
            return base.Channel.EndSaveEULA(result);
        }
        
        /// <summary>
        /// Reads three strings by position: username at 0, password at 1, eula at 2. This is the
        /// same order SaveEULAAsync uses to build its array.
        /// </summary>
        private System.IAsyncResult OnBeginSaveEULA(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string eula = ((string)(inValues[2]));
            return this.BeginSaveEULA(username, password, eula, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool from EndSaveEULA into a one-element array, so SaveEULACompletedEventArgs
        /// can unbox it from Results[0].
        /// </summary>
        private object[] OnEndSaveEULA(System.IAsyncResult result) {
            bool retVal = this.EndSaveEULA(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The event is raised only when a handler is attached. Otherwise the saved flag is never
        /// seen by anyone.
        /// </summary>
        private void OnSaveEULACompleted(object state) {
            if ((this.SaveEULACompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveEULACompleted(this, new SaveEULACompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveEULAAsync(string username, string password, string eula) {
            this.SaveEULAAsync(username, password, eula, null);
        }

        /// <summary>
        /// If several SaveEULAAsync calls are started at once, they share the same cached
        /// delegates. The userState passed here is what comes back in e.UserState, and it is the
        /// only way to match a completion to its call.
        /// </summary>
        public void SaveEULAAsync(string username, string password, string eula, object userState) {
            if ((this.onBeginSaveEULADelegate == null)) {
                this.onBeginSaveEULADelegate = new BeginOperationDelegate(this.OnBeginSaveEULA);
            }
            if ((this.onEndSaveEULADelegate == null)) {
                this.onEndSaveEULADelegate = new EndOperationDelegate(this.OnEndSaveEULA);
            }
            if ((this.onSaveEULACompletedDelegate == null)) {
                this.onSaveEULACompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveEULACompleted);
            }
            // The array holds exactly three elements. Adding a parameter to the contract would
            // mean changing both this array and the indexes read in OnBeginSaveEULA.
            this.InvokeAsync(this.onBeginSaveEULADelegate, new object[] {
                        username,
                        password,
                        eula}, this.onEndSaveEULADelegate, this.onSaveEULACompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the EULA object that the channel deserialized. Whether it can be null when none
        /// exists depends on the service.
        /// </summary>
        public EULA GetLatestEULA(string username, string password) {
            return base.Channel.GetLatestEULA(username, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLatestEULA(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLatestEULA(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public EULA EndGetLatestEULA(System.IAsyncResult result) {
            return base.Channel.EndGetLatestEULA(result);
        }
        
        /// <summary>
        /// Needs only the credentials. Any extra element placed in the array would be ignored, and
        /// a missing one would throw IndexOutOfRangeException inside InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetLatestEULA(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetLatestEULA(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// The EULA reference is stored as Results[0] without any conversion, so
        /// GetLatestEULACompletedEventArgs casts it back to EULA.
        /// </summary>
        private object[] OnEndGetLatestEULA(System.IAsyncResult result) {
            EULA retVal = this.EndGetLatestEULA(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Wraps the posted state in GetLatestEULACompletedEventArgs. This happens only when
        /// something is subscribed to GetLatestEULACompleted.
        /// </summary>
        private void OnGetLatestEULACompleted(object state) {
            if ((this.GetLatestEULACompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLatestEULACompleted(this, new GetLatestEULACompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetLatestEULAAsync(string username, string password) {
            this.GetLatestEULAAsync(username, password, null);
        }

        /// <summary>
        /// Uses the usual three lazy delegates. The completion callback field is set once and then
        /// reused, so it keeps this client instance reachable for as long as the client itself
        /// lives.
        /// </summary>
        public void GetLatestEULAAsync(string username, string password, object userState) {
            if ((this.onBeginGetLatestEULADelegate == null)) {
                this.onBeginGetLatestEULADelegate = new BeginOperationDelegate(this.OnBeginGetLatestEULA);
            }
            if ((this.onEndGetLatestEULADelegate == null)) {
                this.onEndGetLatestEULADelegate = new EndOperationDelegate(this.OnEndGetLatestEULA);
            }
            if ((this.onGetLatestEULACompletedDelegate == null)) {
                this.onGetLatestEULACompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLatestEULACompleted);
            }
            this.InvokeAsync(this.onBeginGetLatestEULADelegate, new object[] {
                        username,
                        password}, this.onEndGetLatestEULADelegate, this.onGetLatestEULACompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends an EULA id together with a DateTimeOffset. The offset travels with the value, so
        /// the service receives the caller's local offset and not just a UTC instant.
        /// </summary>
        public bool SaveEULARecord(string username, string password, int eulaID, System.DateTimeOffset dateTimeOffset) {
            return base.Channel.SaveEULARecord(username, password, eulaID, dateTimeOffset);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveEULARecord(string username, string password, int eulaID, System.DateTimeOffset dateTimeOffset, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveEULARecord(username, password, eulaID, dateTimeOffset, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSaveEULARecord(System.IAsyncResult result) {
            return base.Channel.EndSaveEULARecord(result);
        }
        
        /// <summary>
        /// Reads a mix of types from the array. For example, with {"u", "p", 7, someOffset}, index
        /// 2 is unboxed to int 7 and index 3 to DateTimeOffset. If a long or a DateTime were stored
        /// at those positions instead, the unboxing casts would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginSaveEULARecord(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            int eulaID = ((int)(inValues[2]));
            System.DateTimeOffset dateTimeOffset = ((System.DateTimeOffset)(inValues[3]));
            return this.BeginSaveEULARecord(username, password, eulaID, dateTimeOffset, callback, asyncState);
        }
        
        /// <summary>
        /// The bool result is boxed into Results[0] so that SaveEULARecordCompletedEventArgs can
        /// read it.
        /// </summary>
        private object[] OnEndSaveEULARecord(System.IAsyncResult result) {
            bool retVal = this.EndSaveEULARecord(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// As with the other completion methods, nothing is raised without a subscriber, and any
        /// channel error travels in e.Error.
        /// </summary>
        private void OnSaveEULARecordCompleted(object state) {
            if ((this.SaveEULARecordCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveEULARecordCompleted(this, new SaveEULARecordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveEULARecordAsync(string username, string password, int eulaID, System.DateTimeOffset dateTimeOffset) {
            this.SaveEULARecordAsync(username, password, eulaID, dateTimeOffset, null);
        }

        /// <summary>
        /// Packs eulaID and dateTimeOffset as boxed values. Their order has to stay in step with
        /// the int and DateTimeOffset casts at indexes 2 and 3 in OnBeginSaveEULARecord.
        /// </summary>
        public void SaveEULARecordAsync(string username, string password, int eulaID, System.DateTimeOffset dateTimeOffset, object userState) {
            if ((this.onBeginSaveEULARecordDelegate == null)) {
                this.onBeginSaveEULARecordDelegate = new BeginOperationDelegate(this.OnBeginSaveEULARecord);
            }
            if ((this.onEndSaveEULARecordDelegate == null)) {
                this.onEndSaveEULARecordDelegate = new EndOperationDelegate(this.OnEndSaveEULARecord);
            }
            if ((this.onSaveEULARecordCompletedDelegate == null)) {
                this.onSaveEULARecordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveEULARecordCompleted);
            }
            this.InvokeAsync(this.onBeginSaveEULARecordDelegate, new object[] {
                        username,
                        password,
                        eulaID,
                        dateTimeOffset}, this.onEndSaveEULARecordDelegate, this.onSaveEULARecordCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes only the credentials. Whatever user the service checks is decided on the server
        /// from these values.
        /// </summary>
        public bool EULARecordExistsByUsername(string username, string password) {
            return base.Channel.EULARecordExistsByUsername(username, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEULARecordExistsByUsername(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEULARecordExistsByUsername(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndEULARecordExistsByUsername(System.IAsyncResult result) {
            return base.Channel.EndEULARecordExistsByUsername(result);
        }
        
        /// <summary>
        /// Unpacks username and password from indexes 0 and 1 and forwards them with the callback
        /// and the asyncState that InvokeAsync supplies.
        /// </summary>
        private System.IAsyncResult OnBeginEULARecordExistsByUsername(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginEULARecordExistsByUsername(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// The bool answer becomes Results[0] for EULARecordExistsByUsernameCompletedEventArgs.
        /// </summary>
        private object[] OnEndEULARecordExistsByUsername(System.IAsyncResult result) {
            bool retVal = this.EndEULARecordExistsByUsername(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If there is no handler on EULARecordExistsByUsernameCompleted, the answer is discarded.
        /// </summary>
        private void OnEULARecordExistsByUsernameCompleted(object state) {
            if ((this.EULARecordExistsByUsernameCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.EULARecordExistsByUsernameCompleted(this, new EULARecordExistsByUsernameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void EULARecordExistsByUsernameAsync(string username, string password) {
            this.EULARecordExistsByUsernameAsync(username, password, null);
        }

        /// <summary>
        /// Uses the same three-delegate pattern. The two-argument overload above passes null for
        /// userState.
        /// </summary>
        public void EULARecordExistsByUsernameAsync(string username, string password, object userState) {
            if ((this.onBeginEULARecordExistsByUsernameDelegate == null)) {
                this.onBeginEULARecordExistsByUsernameDelegate = new BeginOperationDelegate(this.OnBeginEULARecordExistsByUsername);
            }
            if ((this.onEndEULARecordExistsByUsernameDelegate == null)) {
                this.onEndEULARecordExistsByUsernameDelegate = new EndOperationDelegate(this.OnEndEULARecordExistsByUsername);
            }
            if ((this.onEULARecordExistsByUsernameCompletedDelegate == null)) {
                this.onEULARecordExistsByUsernameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEULARecordExistsByUsernameCompleted);
            }
            this.InvokeAsync(this.onBeginEULARecordExistsByUsernameDelegate, new object[] {
                        username,
                        password}, this.onEndEULARecordExistsByUsernameDelegate, this.onEULARecordExistsByUsernameCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the credentials and a numeric userID, and returns the service's bool unchanged.
        /// </summary>
        public bool UnlockUserAccountByID(string username, string password, int userID) {
            return base.Channel.UnlockUserAccountByID(username, password, userID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUnlockUserAccountByID(string username, string password, int userID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUnlockUserAccountByID(username, password, userID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndUnlockUserAccountByID(System.IAsyncResult result) {
            return base.Channel.EndUnlockUserAccountByID(result);
        }
        
        /// <summary>
        /// Index 2 must hold a boxed int. Passing a value of another numeric type through the array
        /// would fail at this unboxing cast, not at compile time.
        /// </summary>
        private System.IAsyncResult OnBeginUnlockUserAccountByID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            int userID = ((int)(inValues[2]));
            return this.BeginUnlockUserAccountByID(username, password, userID, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool result into a one-element array for
        /// UnlockUserAccountByIDCompletedEventArgs.
        /// </summary>
        private object[] OnEndUnlockUserAccountByID(System.IAsyncResult result) {
            bool retVal = this.EndUnlockUserAccountByID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Casts the posted state and raises UnlockUserAccountByIDCompleted only if it has
        /// subscribers.
        /// </summary>
        private void OnUnlockUserAccountByIDCompleted(object state) {
            if ((this.UnlockUserAccountByIDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UnlockUserAccountByIDCompleted(this, new UnlockUserAccountByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void UnlockUserAccountByIDAsync(string username, string password, int userID) {
            this.UnlockUserAccountByIDAsync(username, password, userID, null);
        }

        /// <summary>
        /// Creates the delegates lazily, then packs username, password and userID in that order.
        /// </summary>
        public void UnlockUserAccountByIDAsync(string username, string password, int userID, object userState) {
            if ((this.onBeginUnlockUserAccountByIDDelegate == null)) {
                this.onBeginUnlockUserAccountByIDDelegate = new BeginOperationDelegate(this.OnBeginUnlockUserAccountByID);
            }
            if ((this.onEndUnlockUserAccountByIDDelegate == null)) {
                this.onEndUnlockUserAccountByIDDelegate = new EndOperationDelegate(this.OnEndUnlockUserAccountByID);
            }
            if ((this.onUnlockUserAccountByIDCompletedDelegate == null)) {
                this.onUnlockUserAccountByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUnlockUserAccountByIDCompleted);
            }
            this.InvokeAsync(this.onBeginUnlockUserAccountByIDDelegate, new object[] {
                        username,
                        password,
                        userID}, this.onEndUnlockUserAccountByIDDelegate, this.onUnlockUserAccountByIDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This operation has no return value, and unlike the others it takes no credentials, only
        /// a ReportTypes value.
        /// </summary>
        public void ExposeReportsEnum(ReportTypes type) {
            base.Channel.ExposeReportsEnum(type);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginExposeReportsEnum(ReportTypes type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExposeReportsEnum(type, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndExposeReportsEnum(System.IAsyncResult result) {
            base.Channel.EndExposeReportsEnum(result);
        }
        
        /// <summary>
        /// The single argument at index 0 is cast back to ReportTypes. The enum was boxed as
        /// ReportTypes in ExposeReportsEnumAsync, so the unboxing matches.
        /// </summary>
        private System.IAsyncResult OnBeginExposeReportsEnum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ReportTypes type = ((ReportTypes)(inValues[0]));
            return this.BeginExposeReportsEnum(type, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null instead of an array because there is no result to hand on. The completion
        /// path here never reads Results.
        /// </summary>
        private object[] OnEndExposeReportsEnum(System.IAsyncResult result) {
            this.EndExposeReportsEnum(result);
            return null;
        }
        
        /// <summary>
        /// Raises the event with the plain AsyncCompletedEventArgs, which carries only Error,
        /// Cancelled and UserState. This is the one operation here with no typed args class.
        /// </summary>
        private void OnExposeReportsEnumCompleted(object state) {
            if ((this.ExposeReportsEnumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ExposeReportsEnumCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ExposeReportsEnumAsync(ReportTypes type) {
            this.ExposeReportsEnumAsync(type, null);
        }

        /// <summary>
        /// Packs only the enum value, so the array has one element. The begin delegate reads
        /// exactly that one.
        /// </summary>
        public void ExposeReportsEnumAsync(ReportTypes type, object userState) {
            if ((this.onBeginExposeReportsEnumDelegate == null)) {
                this.onBeginExposeReportsEnumDelegate = new BeginOperationDelegate(this.OnBeginExposeReportsEnum);
            }
            if ((this.onEndExposeReportsEnumDelegate == null)) {
                this.onEndExposeReportsEnumDelegate = new EndOperationDelegate(this.OnEndExposeReportsEnum);
            }
            if ((this.onExposeReportsEnumCompletedDelegate == null)) {
                this.onExposeReportsEnumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExposeReportsEnumCompleted);
            }
            this.InvokeAsync(this.onBeginExposeReportsEnumDelegate, new object[] {
                        type}, this.onEndExposeReportsEnumDelegate, this.onExposeReportsEnumCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes url and auth as plain strings next to the credentials, and returns a
        /// GetConfigurationForRocketScanResponseModel. Note that the operation name and the type
        /// name differ.
        /// </summary>
        public GetConfigurationForRocketScanResponseModel GetTitanCustomValues(string username, string password, string url, string auth) {
            return base.Channel.GetTitanCustomValues(username, password, url, auth);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTitanCustomValues(string username, string password, string url, string auth, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTitanCustomValues(username, password, url, auth, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetConfigurationForRocketScanResponseModel EndGetTitanCustomValues(System.IAsyncResult result) {
            return base.Channel.EndGetTitanCustomValues(result);
        }
        
        /// <summary>
        /// Reads four strings in order: username, password, url, auth. Swapping url and auth in
        /// GetTitanCustomValuesAsync would not be caught here, because all four are strings.
        /// </summary>
        private System.IAsyncResult OnBeginGetTitanCustomValues(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string url = ((string)(inValues[2]));
            string auth = ((string)(inValues[3]));
            return this.BeginGetTitanCustomValues(username, password, url, auth, callback, asyncState);
        }
        
        /// <summary>
        /// Stores the response model as Results[0] for GetTitanCustomValuesCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetTitanCustomValues(System.IAsyncResult result) {
            GetConfigurationForRocketScanResponseModel retVal = this.EndGetTitanCustomValues(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The event fires only when GetTitanCustomValuesCompleted has a handler attached.
        /// </summary>
        private void OnGetTitanCustomValuesCompleted(object state) {
            if ((this.GetTitanCustomValuesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTitanCustomValuesCompleted(this, new GetTitanCustomValuesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetTitanCustomValuesAsync(string username, string password, string url, string auth) {
            this.GetTitanCustomValuesAsync(username, password, url, auth, null);
        }

        /// <summary>
        /// This is the same lazy delegate setup. The four-string array built below must keep the
        /// order that OnBeginGetTitanCustomValues reads.
        /// </summary>
        public void GetTitanCustomValuesAsync(string username, string password, string url, string auth, object userState) {
            if ((this.onBeginGetTitanCustomValuesDelegate == null)) {
                this.onBeginGetTitanCustomValuesDelegate = new BeginOperationDelegate(this.OnBeginGetTitanCustomValues);
            }
            if ((this.onEndGetTitanCustomValuesDelegate == null)) {
                this.onEndGetTitanCustomValuesDelegate = new EndOperationDelegate(this.OnEndGetTitanCustomValues);
            }
            if ((this.onGetTitanCustomValuesCompletedDelegate == null)) {
                this.onGetTitanCustomValuesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTitanCustomValuesCompleted);
            }
            this.InvokeAsync(this.onBeginGetTitanCustomValuesDelegate, new object[] {
                        username,
                        password,
                        url,
                        auth}, this.onEndGetTitanCustomValuesDelegate, this.onGetTitanCustomValuesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends an Integration object along with the credentials. The returned collection holds
        /// eTritionBenefitTypeMapping items.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<eTritionBenefitTypeMapping> GeteTritionBenefitTypes(string username, string password, Integration integration) {
            return base.Channel.GeteTritionBenefitTypes(username, password, integration);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGeteTritionBenefitTypes(string username, string password, Integration integration, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGeteTritionBenefitTypes(username, password, integration, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<eTritionBenefitTypeMapping> EndGeteTritionBenefitTypes(System.IAsyncResult result) {
            return base.Channel.EndGeteTritionBenefitTypes(result);
        }
        
        /// <summary>
        /// Index 2 is cast to Integration. A null at that position passes this reference cast and
        /// goes on to the channel as null.
        /// </summary>
        private System.IAsyncResult OnBeginGeteTritionBenefitTypes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            Integration integration = ((Integration)(inValues[2]));
            return this.BeginGeteTritionBenefitTypes(username, password, integration, callback, asyncState);
        }
        
        /// <summary>
        /// The collection is placed at Results[0] without being copied.
        /// </summary>
        private object[] OnEndGeteTritionBenefitTypes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<eTritionBenefitTypeMapping> retVal = this.EndGeteTritionBenefitTypes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GeteTritionBenefitTypesCompleted with typed args only when a handler is present.
        /// </summary>
        private void OnGeteTritionBenefitTypesCompleted(object state) {
            if ((this.GeteTritionBenefitTypesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GeteTritionBenefitTypesCompleted(this, new GeteTritionBenefitTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GeteTritionBenefitTypesAsync(string username, string password, Integration integration) {
            this.GeteTritionBenefitTypesAsync(username, password, integration, null);
        }

        /// <summary>
        /// Packs username, password and integration, in that order, for
        /// OnBeginGeteTritionBenefitTypes.
        /// </summary>
        public void GeteTritionBenefitTypesAsync(string username, string password, Integration integration, object userState) {
            if ((this.onBeginGeteTritionBenefitTypesDelegate == null)) {
                this.onBeginGeteTritionBenefitTypesDelegate = new BeginOperationDelegate(this.OnBeginGeteTritionBenefitTypes);
            }
            if ((this.onEndGeteTritionBenefitTypesDelegate == null)) {
                this.onEndGeteTritionBenefitTypesDelegate = new EndOperationDelegate(this.OnEndGeteTritionBenefitTypes);
            }
            if ((this.onGeteTritionBenefitTypesCompletedDelegate == null)) {
                this.onGeteTritionBenefitTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGeteTritionBenefitTypesCompleted);
            }
            this.InvokeAsync(this.onBeginGeteTritionBenefitTypesDelegate, new object[] {
                        username,
                        password,
                        integration}, this.onEndGeteTritionBenefitTypesDelegate, this.onGeteTritionBenefitTypesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Has the same parameter list and the same element type in its result as
        /// GeteTritionBenefitTypes. Only the contract operation that the channel calls is
        /// different.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<eTritionBenefitTypeMapping> GetMealsPlusBenefitTypes(string username, string password, Integration integration) {
            return base.Channel.GetMealsPlusBenefitTypes(username, password, integration);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMealsPlusBenefitTypes(string username, string password, Integration integration, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMealsPlusBenefitTypes(username, password, integration, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<eTritionBenefitTypeMapping> EndGetMealsPlusBenefitTypes(System.IAsyncResult result) {
            return base.Channel.EndGetMealsPlusBenefitTypes(result);
        }
        
        /// <summary>
        /// Unpacks exactly as OnBeginGeteTritionBenefitTypes does, but forwards to
        /// BeginGetMealsPlusBenefitTypes.
        /// </summary>
        private System.IAsyncResult OnBeginGetMealsPlusBenefitTypes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            Integration integration = ((Integration)(inValues[2]));
            return this.BeginGetMealsPlusBenefitTypes(username, password, integration, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned collection at index 0 for GetMealsPlusBenefitTypesCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetMealsPlusBenefitTypes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<eTritionBenefitTypeMapping> retVal = this.EndGetMealsPlusBenefitTypes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Nothing is raised when GetMealsPlusBenefitTypesCompleted has no subscribers.
        /// </summary>
        private void OnGetMealsPlusBenefitTypesCompleted(object state) {
            if ((this.GetMealsPlusBenefitTypesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMealsPlusBenefitTypesCompleted(this, new GetMealsPlusBenefitTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetMealsPlusBenefitTypesAsync(string username, string password, Integration integration) {
            this.GetMealsPlusBenefitTypesAsync(username, password, integration, null);
        }

        /// <summary>
        /// Uses its own set of three delegate fields, so calls to this operation never share
        /// delegates with the GeteTritionBenefitTypes calls.
        /// </summary>
        public void GetMealsPlusBenefitTypesAsync(string username, string password, Integration integration, object userState) {
            if ((this.onBeginGetMealsPlusBenefitTypesDelegate == null)) {
                this.onBeginGetMealsPlusBenefitTypesDelegate = new BeginOperationDelegate(this.OnBeginGetMealsPlusBenefitTypes);
            }
            if ((this.onEndGetMealsPlusBenefitTypesDelegate == null)) {
                this.onEndGetMealsPlusBenefitTypesDelegate = new EndOperationDelegate(this.OnEndGetMealsPlusBenefitTypes);
            }
            if ((this.onGetMealsPlusBenefitTypesCompletedDelegate == null)) {
                this.onGetMealsPlusBenefitTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMealsPlusBenefitTypesCompleted);
            }
            this.InvokeAsync(this.onBeginGetMealsPlusBenefitTypesDelegate, new object[] {
                        username,
                        password,
                        integration}, this.onEndGetMealsPlusBenefitTypesDelegate, this.onGetMealsPlusBenefitTypesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes only the credentials and returns a collection of BenefitType, not the mapping type
        /// used by the two methods above.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<BenefitType> GetBenefitTypes(string username, string password) {
            return base.Channel.GetBenefitTypes(username, password);
        }
        
        /// <summary>
        /// Forwards directly to the channel. The returned IAsyncResult has to be passed to the
        /// matching End call on this client to get the collection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetBenefitTypes(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBenefitTypes(username, password, callback, asyncState);
        }
    }
}
