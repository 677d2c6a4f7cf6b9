/*
 * Exposes the operations of the remote meal application service to client code through a
 * ClientBase proxy, and offers each one in three styles: a blocking call, a Begin/End pair, and an
 * event-based XAsync call. The blocking and Begin/End members pass their arguments straight to
 * base.Channel. The event-based path packs the arguments into an object array and hands it, with
 * three cached delegates, to base.InvokeAsync. InvokeAsync calls the private OnBegin method, which
 * unpacks the array and starts the Begin call, then the private OnEnd method, which finishes the
 * call and wraps the result, then the private OnCompleted method, which raises the matching public
 * Completed event. The order in which each XAsync method builds its array must match the indices
 * read by its OnBegin method.
 */
namespace Proxy_X.MealApplicationService {
    using System.ComponentModel;
    using System;
    using System.ServiceModel;
    
    
    public partial class MealApplicationServiceClient : System.ServiceModel.ClientBase<MealApplicationService>, MealApplicationService {
        
        /// <summary>
        /// End-operation callback for the event-based RotateImage path. It finishes the channel
        /// call through EndRotateImage and boxes the bool reply into a one-element array, which
        /// InvokeAsync carries to OnRotateImageCompleted as e.Results.
        /// </summary>
        private object[] OnEndRotateImage(System.IAsyncResult result) {
            bool retVal = this.EndRotateImage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that InvokeAsync posts through its SendOrPostCallback once the
        /// RotateImage call has finished. With no subscriber to RotateImageCompleted, the result
        /// and any captured error are dropped without notice.
        /// </summary>
        private void OnRotateImageCompleted(object state) {
            if ((this.RotateImageCompleted != null)) {
                // InvokeAsync always hands this callback its own InvokeAsyncCompletedEventArgs as
                // the state, so the cast holds for every call that comes through RotateImageAsync.
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.RotateImageCompleted(this, new RotateImageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void RotateImageAsync(string username, string password, int imageID, RotateFlipType flipType) {
            // Convenience overload that passes a null userState, so the event args that handlers
            // receive carry null as UserState.
            this.RotateImageAsync(username, password, imageID, flipType, null);
        }
        
        /// <remarks/>
        public void RotateImageAsync(string username, string password, int imageID, RotateFlipType flipType, object userState) {
            // The begin, end and completion delegates are built on the first call and kept in
            // fields, so later calls reuse the same instances rather than allocating new ones each
            // time.
            if ((this.onBeginRotateImageDelegate == null)) {
                this.onBeginRotateImageDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginRotateImage);
            }
            if ((this.onEndRotateImageDelegate == null)) {
                this.onEndRotateImageDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndRotateImage);
            }
            if ((this.onRotateImageCompletedDelegate == null)) {
                this.onRotateImageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRotateImageCompleted);
            }
            // The array order (username, password, imageID, flipType) defines the indices that
            // OnBeginRotateImage has to read. userState travels unchanged to the Completed event
            // and lets a caller tell overlapping calls apart.
            base.InvokeAsync(this.onBeginRotateImageDelegate, new object[] {
                        username,
                        password,
                        imageID,
                        flipType}, this.onEndRotateImageDelegate, this.onRotateImageCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public OnlineWizardBundle GetOnlineWizardBundle(string username, string password, bool ignoreLock) {
            // Blocking call. It waits on the channel until the service answers, and it raises any
            // communication or fault exception directly to the caller.
            return base.Channel.GetOnlineWizardBundle(username, password, ignoreLock);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetOnlineWizardBundle(string username, string password, bool ignoreLock, System.AsyncCallback callback, object asyncState) {
            // Starts the operation on the channel without blocking. The returned IAsyncResult must
            // later be passed to EndGetOnlineWizardBundle to get the bundle or to raise a failure.
            return base.Channel.BeginGetOnlineWizardBundle(username, password, ignoreLock, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OnlineWizardBundle EndGetOnlineWizardBundle(System.IAsyncResult result) {
            // Completes a call started by BeginGetOnlineWizardBundle and returns the bundle. If
            // the service call failed, the exception surfaces here.
            return base.Channel.EndGetOnlineWizardBundle(result);
        }
        
        /// <summary>
        /// Reverses the packing done in GetOnlineWizardBundleAsync, reading index 0 as username, 1
        /// as password and 2 as ignoreLock. Reordering either side without the other would bind the
        /// wrong values or throw on a cast.
        /// </summary>
        private System.IAsyncResult OnBeginGetOnlineWizardBundle(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            // Unboxes the third slot. For GetOnlineWizardBundleAsync("u", "p", true), inValues is
            // {"u", "p", true}, so ignoreLock becomes true. A non-bool in that slot would throw
            // InvalidCastException.
            bool ignoreLock = ((bool)(inValues[2]));
            return this.BeginGetOnlineWizardBundle(username, password, ignoreLock, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the fetched OnlineWizardBundle as element 0 of e.Results for
        /// GetOnlineWizardBundleCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetOnlineWizardBundle(System.IAsyncResult result) {
            OnlineWizardBundle retVal = this.EndGetOnlineWizardBundle(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetOnlineWizardBundleCompleted with the result, error, cancellation flag and user
        /// state, all copied from the args that InvokeAsync supplies.
        /// </summary>
        private void OnGetOnlineWizardBundleCompleted(object state) {
            if ((this.GetOnlineWizardBundleCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetOnlineWizardBundleCompleted(this, new GetOnlineWizardBundleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetOnlineWizardBundleAsync(string username, string password, bool ignoreLock) {
            // Starts the event-based fetch with no user state, so handlers must rely on ordering
            // or on other means to match replies to requests.
            this.GetOnlineWizardBundleAsync(username, password, ignoreLock, null);
        }
        
        /// <remarks/>
        public void GetOnlineWizardBundleAsync(string username, string password, bool ignoreLock, object userState) {
            // Lazily caches the begin delegate bound to OnBeginGetOnlineWizardBundle. The end and
            // completion delegates below follow the same rule.
            if ((this.onBeginGetOnlineWizardBundleDelegate == null)) {
                this.onBeginGetOnlineWizardBundleDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginGetOnlineWizardBundle);
            }
            if ((this.onEndGetOnlineWizardBundleDelegate == null)) {
                this.onEndGetOnlineWizardBundleDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndGetOnlineWizardBundle);
            }
            if ((this.onGetOnlineWizardBundleCompletedDelegate == null)) {
                this.onGetOnlineWizardBundleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetOnlineWizardBundleCompleted);
            }
            // Three values are packed here, and OnBeginGetOnlineWizardBundle reads exactly indices
            // 0 through 2.
            base.InvokeAsync(this.onBeginGetOnlineWizardBundleDelegate, new object[] {
                        username,
                        password,
                        ignoreLock}, this.onEndGetOnlineWizardBundleDelegate, this.onGetOnlineWizardBundleCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public CustomWizardBundle GetCustomWizardBundle(string username, string password) {
            // Blocking fetch of the custom wizard bundle. It takes only credentials, with no lock
            // flag, unlike GetOnlineWizardBundle.
            return base.Channel.GetCustomWizardBundle(username, password);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCustomWizardBundle(string username, string password, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the custom bundle fetch. Completion is collected through
            // EndGetCustomWizardBundle with the returned IAsyncResult.
            return base.Channel.BeginGetCustomWizardBundle(username, password, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CustomWizardBundle EndGetCustomWizardBundle(System.IAsyncResult result) {
            return base.Channel.EndGetCustomWizardBundle(result);
        }
        
        /// <summary>
        /// Reads the two credentials in the order GetCustomWizardBundleAsync stored them: index 0
        /// is username and index 1 is password.
        /// </summary>
        private System.IAsyncResult OnBeginGetCustomWizardBundle(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetCustomWizardBundle(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the CustomWizardBundle into the single-slot results array that
        /// GetCustomWizardBundleCompletedEventArgs receives.
        /// </summary>
        private object[] OnEndGetCustomWizardBundle(System.IAsyncResult result) {
            CustomWizardBundle retVal = this.EndGetCustomWizardBundle(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Dispatches the custom bundle reply to GetCustomWizardBundleCompleted subscribers, or
        /// does nothing when there are none.
        /// </summary>
        private void OnGetCustomWizardBundleCompleted(object state) {
            if ((this.GetCustomWizardBundleCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCustomWizardBundleCompleted(this, new GetCustomWizardBundleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetCustomWizardBundleAsync(string username, string password) {
            // Forwards with a null userState to the overload that actually starts the call.
            this.GetCustomWizardBundleAsync(username, password, null);
        }
        
        /// <remarks/>
        public void GetCustomWizardBundleAsync(string username, string password, object userState) {
            // Delegate fields are filled only while still null, so the first call to this method
            // fixes which callbacks every later custom bundle request uses.
            if ((this.onBeginGetCustomWizardBundleDelegate == null)) {
                this.onBeginGetCustomWizardBundleDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginGetCustomWizardBundle);
            }
            if ((this.onEndGetCustomWizardBundleDelegate == null)) {
                this.onEndGetCustomWizardBundleDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndGetCustomWizardBundle);
            }
            if ((this.onGetCustomWizardBundleCompletedDelegate == null)) {
                this.onGetCustomWizardBundleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCustomWizardBundleCompleted);
            }
            // Builds the two-element argument array and hands control to InvokeAsync, which starts
            // the call and returns before the service answers.
            base.InvokeAsync(this.onBeginGetCustomWizardBundleDelegate, new object[] {
                        username,
                        password}, this.onEndGetCustomWizardBundleDelegate, this.onGetCustomWizardBundleCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public void UnlockWizardBundle(string username, string password) {
            // Void operation. The caller learns of success only because no exception is thrown.
            base.Channel.UnlockWizardBundle(username, password);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUnlockWizardBundle(string username, string password, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the unlock. EndUnlockWizardBundle must still be called to
            // observe any failure, even though no value comes back.
            return base.Channel.BeginUnlockWizardBundle(username, password, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndUnlockWizardBundle(System.IAsyncResult result) {
            // Completes the unlock. The method returns nothing but still raises any fault from the
            // service call.
            base.Channel.EndUnlockWizardBundle(result);
        }
        
        /// <summary>
        /// Unpacks username and password from the two slots filled by UnlockWizardBundleAsync.
        /// </summary>
        private System.IAsyncResult OnBeginUnlockWizardBundle(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginUnlockWizardBundle(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// End callback for the void unlock. It calls EndUnlockWizardBundle only so that an
        /// exception, if any, is captured for the Completed event.
        /// </summary>
        private object[] OnEndUnlockWizardBundle(System.IAsyncResult result) {
            this.EndUnlockWizardBundle(result);
            // A null results array is enough here because the completion handler below never reads
            // Results.
            return null;
        }
        
        /// <summary>
        /// Unlike the other completions in this class, the unlock raises its event with a plain
        /// AsyncCompletedEventArgs, since there is no reply value to expose.
        /// </summary>
        private void OnUnlockWizardBundleCompleted(object state) {
            if ((this.UnlockWizardBundleCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                // Only the error, cancellation flag and user state are forwarded, and e.Results is
                // ignored.
                this.UnlockWizardBundleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void UnlockWizardBundleAsync(string username, string password) {
            // Starts the unlock without a user state, which reaches handlers as null.
            this.UnlockWizardBundleAsync(username, password, null);
        }
        
        /// <remarks/>
        public void UnlockWizardBundleAsync(string username, string password, object userState) {
            // Caches the unlock's begin delegate on first use. The end and completion delegates
            // are cached the same way just below.
            if ((this.onBeginUnlockWizardBundleDelegate == null)) {
                this.onBeginUnlockWizardBundleDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginUnlockWizardBundle);
            }
            if ((this.onEndUnlockWizardBundleDelegate == null)) {
                this.onEndUnlockWizardBundleDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndUnlockWizardBundle);
            }
            if ((this.onUnlockWizardBundleCompletedDelegate == null)) {
                this.onUnlockWizardBundleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUnlockWizardBundleCompleted);
            }
            // Credentials go in the same order that OnBeginUnlockWizardBundle reads them, username
            // first.
            base.InvokeAsync(this.onBeginUnlockWizardBundleDelegate, new object[] {
                        username,
                        password}, this.onEndUnlockWizardBundleDelegate, this.onUnlockWizardBundleCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public bool SaveOnlineWizardBundle(string username, string password, OnlineWizardBundle bundle) {
            // Blocking save that sends the whole OnlineWizardBundle together with the credentials
            // and returns the service's bool verdict.
            return base.Channel.SaveOnlineWizardBundle(username, password, bundle);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveOnlineWizardBundle(string username, string password, OnlineWizardBundle bundle, System.AsyncCallback callback, object asyncState) {
            // Starts the save without waiting. The bool result is available only through
            // EndSaveOnlineWizardBundle.
            return base.Channel.BeginSaveOnlineWizardBundle(username, password, bundle, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSaveOnlineWizardBundle(System.IAsyncResult result) {
            return base.Channel.EndSaveOnlineWizardBundle(result);
        }
        
        /// <summary>
        /// Unpacks the three save arguments. The bundle sits at index 2, after the two credential
        /// strings.
        /// </summary>
        private System.IAsyncResult OnBeginSaveOnlineWizardBundle(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            // Casts the third slot back to OnlineWizardBundle. A null bundle stays null through
            // the cast, so whether null is accepted depends on the channel and the service.
            OnlineWizardBundle bundle = ((OnlineWizardBundle)(inValues[2]));
            return this.BeginSaveOnlineWizardBundle(username, password, bundle, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the save's bool outcome as the single entry in Results.
        /// </summary>
        private object[] OnEndSaveOnlineWizardBundle(System.IAsyncResult result) {
            bool retVal = this.EndSaveOnlineWizardBundle(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Hands the save result to SaveOnlineWizardBundleCompleted handlers through
        /// SaveOnlineWizardBundleCompletedEventArgs.
        /// </summary>
        private void OnSaveOnlineWizardBundleCompleted(object state) {
            if ((this.SaveOnlineWizardBundleCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveOnlineWizardBundleCompleted(this, new SaveOnlineWizardBundleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveOnlineWizardBundleAsync(string username, string password, OnlineWizardBundle bundle) {
            // Starts the save through the four-argument overload with a null userState.
            this.SaveOnlineWizardBundleAsync(username, password, bundle, null);
        }
        
        /// <remarks/>
        public void SaveOnlineWizardBundleAsync(string username, string password, OnlineWizardBundle bundle, object userState) {
            // The three save delegates are created on the first call and stay fixed for the
            // client's lifetime.
            if ((this.onBeginSaveOnlineWizardBundleDelegate == null)) {
                this.onBeginSaveOnlineWizardBundleDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginSaveOnlineWizardBundle);
            }
            if ((this.onEndSaveOnlineWizardBundleDelegate == null)) {
                this.onEndSaveOnlineWizardBundleDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndSaveOnlineWizardBundle);
            }
            if ((this.onSaveOnlineWizardBundleCompletedDelegate == null)) {
                this.onSaveOnlineWizardBundleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveOnlineWizardBundleCompleted);
            }
            // Packs username, password and bundle in the order that OnBeginSaveOnlineWizardBundle
            // expects: indices 0, 1 and 2.
            base.InvokeAsync(this.onBeginSaveOnlineWizardBundleDelegate, new object[] {
                        username,
                        password,
                        bundle}, this.onEndSaveOnlineWizardBundleDelegate, this.onSaveOnlineWizardBundleCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public Statistics GetStatistics(string username, string password) {
            // Blocking request that returns a Statistics object from the service for the given
            // credentials.
            return base.Channel.GetStatistics(username, password);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetStatistics(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStatistics(username, password, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Statistics EndGetStatistics(System.IAsyncResult result) {
            // Finishes a pending statistics request and returns the Statistics reply, or raises
            // the call's failure.
            return base.Channel.EndGetStatistics(result);
        }
        
        /// <summary>
        /// Two-slot unpacking for the statistics request, matching the array built by
        /// GetStatisticsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetStatistics(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetStatistics(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Places the Statistics reply at Results[0] for the event args.
        /// </summary>
        private object[] OnEndGetStatistics(System.IAsyncResult result) {
            Statistics retVal = this.EndGetStatistics(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetStatisticsCompleted with a GetStatisticsCompletedEventArgs built from the
        /// completion state.
        /// </summary>
        private void OnGetStatisticsCompleted(object state) {
            if ((this.GetStatisticsCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetStatisticsCompleted(this, new GetStatisticsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetStatisticsAsync(string username, string password) {
            // Starts the statistics request with a null userState.
            this.GetStatisticsAsync(username, password, null);
        }
        
        /// <remarks/>
        public void GetStatisticsAsync(string username, string password, object userState) {
            // Caches the begin, end and completion delegates that InvokeAsync needs for the
            // statistics call.
            if ((this.onBeginGetStatisticsDelegate == null)) {
                this.onBeginGetStatisticsDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginGetStatistics);
            }
            if ((this.onEndGetStatisticsDelegate == null)) {
                this.onEndGetStatisticsDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndGetStatistics);
            }
            if ((this.onGetStatisticsCompletedDelegate == null)) {
                this.onGetStatisticsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStatisticsCompleted);
            }
            // Hands the credentials to InvokeAsync. The statistics reply arrives later through
            // GetStatisticsCompleted.
            base.InvokeAsync(this.onBeginGetStatisticsDelegate, new object[] {
                        username,
                        password}, this.onEndGetStatisticsDelegate, this.onGetStatisticsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public Year SystemRollover(string username, string password) {
            // Blocking call that returns a Year object from the service. Only credentials are
            // sent.
            return base.Channel.SystemRollover(username, password);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSystemRollover(string username, string password, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the rollover request. The Year reply is taken through
            // EndSystemRollover.
            return base.Channel.BeginSystemRollover(username, password, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Year EndSystemRollover(System.IAsyncResult result) {
            return base.Channel.EndSystemRollover(result);
        }
        
        /// <summary>
        /// Reads username and password back from the array that SystemRolloverAsync built.
        /// </summary>
        private System.IAsyncResult OnBeginSystemRollover(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginSystemRollover(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the Year reply as the only element of Results.
        /// </summary>
        private object[] OnEndSystemRollover(System.IAsyncResult result) {
            Year retVal = this.EndSystemRollover(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Notifies SystemRolloverCompleted subscribers. Without any, the Year reply is discarded.
        /// </summary>
        private void OnSystemRolloverCompleted(object state) {
            if ((this.SystemRolloverCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SystemRolloverCompleted(this, new SystemRolloverCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SystemRolloverAsync(string username, string password) {
            // Passes a null userState through to the full SystemRolloverAsync overload.
            this.SystemRolloverAsync(username, password, null);
        }
        
        /// <remarks/>
        public void SystemRolloverAsync(string username, string password, object userState) {
            // Lazily binds the rollover's begin callback. The end and completion callbacks follow
            // the same pattern.
            if ((this.onBeginSystemRolloverDelegate == null)) {
                this.onBeginSystemRolloverDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginSystemRollover);
            }
            if ((this.onEndSystemRolloverDelegate == null)) {
                this.onEndSystemRolloverDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndSystemRollover);
            }
            if ((this.onSystemRolloverCompletedDelegate == null)) {
                this.onSystemRolloverCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSystemRolloverCompleted);
            }
            // Two credentials packed in order, then InvokeAsync starts the rollover call and
            // returns immediately.
            base.InvokeAsync(this.onBeginSystemRolloverDelegate, new object[] {
                        username,
                        password}, this.onEndSystemRolloverDelegate, this.onSystemRolloverCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public bool Authentication(string value) {
            // Sends a single string to the service and returns its bool answer. This operation
            // takes no username or password pair.
            return base.Channel.Authentication(value);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAuthentication(string value, System.AsyncCallback callback, object asyncState) {
            // Starts the Authentication call on the channel with one argument plus the usual
            // callback and state.
            return base.Channel.BeginAuthentication(value, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndAuthentication(System.IAsyncResult result) {
            return base.Channel.EndAuthentication(result);
        }
        
        /// <summary>
        /// The only unpacking in this class with a single slot. It matches the one-element array
        /// built by AuthenticationAsync.
        /// </summary>
        private System.IAsyncResult OnBeginAuthentication(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the value passed to AuthenticationAsync. Passing null still produces a
            // valid one-element array, because the cast on null succeeds.
            string value = ((string)(inValues[0]));
            return this.BeginAuthentication(value, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool authentication answer into Results[0].
        /// </summary>
        private object[] OnEndAuthentication(System.IAsyncResult result) {
            bool retVal = this.EndAuthentication(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises AuthenticationCompleted with an AuthenticationCompletedEventArgs carrying the
        /// boxed bool.
        /// </summary>
        private void OnAuthenticationCompleted(object state) {
            if ((this.AuthenticationCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.AuthenticationCompleted(this, new AuthenticationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void AuthenticationAsync(string value) {
            // Starts authentication with a null userState.
            this.AuthenticationAsync(value, null);
        }
        
        /// <remarks/>
        public void AuthenticationAsync(string value, object userState) {
            // Caches the authentication begin delegate the first time it is needed.
            if ((this.onBeginAuthenticationDelegate == null)) {
                this.onBeginAuthenticationDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginAuthentication);
            }
            if ((this.onEndAuthenticationDelegate == null)) {
                this.onEndAuthenticationDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndAuthentication);
            }
            if ((this.onAuthenticationCompletedDelegate == null)) {
                this.onAuthenticationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAuthenticationCompleted);
            }
            // Wraps the single argument in an array because InvokeAsync always passes arguments as
            // object[].
            base.InvokeAsync(this.onBeginAuthenticationDelegate, new object[] {
                        value}, this.onEndAuthenticationDelegate, this.onAuthenticationCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public bool CanResetProcessQueue(string username, string password) {
            // Blocking query whose bool reply comes straight from the service channel.
            return base.Channel.CanResetProcessQueue(username, password);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCanResetProcessQueue(string username, string password, System.AsyncCallback callback, object asyncState) {
            // Starts the query without waiting. EndCanResetProcessQueue yields the bool.
            return base.Channel.BeginCanResetProcessQueue(username, password, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndCanResetProcessQueue(System.IAsyncResult result) {
            return base.Channel.EndCanResetProcessQueue(result);
        }
        
        /// <summary>
        /// Unpacks the credentials for the query from the two-slot array.
        /// </summary>
        private System.IAsyncResult OnBeginCanResetProcessQueue(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginCanResetProcessQueue(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Stores the bool reply as the single entry of Results.
        /// </summary>
        private object[] OnEndCanResetProcessQueue(System.IAsyncResult result) {
            bool retVal = this.EndCanResetProcessQueue(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the completed query to CanResetProcessQueueCompleted subscribers.
        /// </summary>
        private void OnCanResetProcessQueueCompleted(object state) {
            if ((this.CanResetProcessQueueCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.CanResetProcessQueueCompleted(this, new CanResetProcessQueueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CanResetProcessQueueAsync(string username, string password) {
            // Starts the query with a null userState.
            this.CanResetProcessQueueAsync(username, password, null);
        }
        
        /// <remarks/>
        public void CanResetProcessQueueAsync(string username, string password, object userState) {
            // The query's three callbacks are created once and then reused.
            if ((this.onBeginCanResetProcessQueueDelegate == null)) {
                this.onBeginCanResetProcessQueueDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginCanResetProcessQueue);
            }
            if ((this.onEndCanResetProcessQueueDelegate == null)) {
                this.onEndCanResetProcessQueueDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndCanResetProcessQueue);
            }
            if ((this.onCanResetProcessQueueCompletedDelegate == null)) {
                this.onCanResetProcessQueueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCanResetProcessQueueCompleted);
            }
            // Packs both credentials and starts the query through InvokeAsync.
            base.InvokeAsync(this.onBeginCanResetProcessQueueDelegate, new object[] {
                        username,
                        password}, this.onEndCanResetProcessQueueDelegate, this.onCanResetProcessQueueCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public bool ResetProcessQueue(string username, string password) {
            // Blocking call that sends credentials and returns the service's bool reply. It is a
            // separate operation from CanResetProcessQueue.
            return base.Channel.ResetProcessQueue(username, password);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginResetProcessQueue(string username, string password, System.AsyncCallback callback, object asyncState) {
            // Starts the reset without blocking. The bool outcome comes from EndResetProcessQueue.
            return base.Channel.BeginResetProcessQueue(username, password, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndResetProcessQueue(System.IAsyncResult result) {
            return base.Channel.EndResetProcessQueue(result);
        }
        
        /// <summary>
        /// Unpacks the credentials in the order ResetProcessQueueAsync stored them.
        /// </summary>
        private System.IAsyncResult OnBeginResetProcessQueue(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginResetProcessQueue(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reset's bool outcome into Results[0].
        /// </summary>
        private object[] OnEndResetProcessQueue(System.IAsyncResult result) {
            bool retVal = this.EndResetProcessQueue(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ResetProcessQueueCompleted through ResetProcessQueueCompletedEventArgs when a
        /// handler is attached.
        /// </summary>
        private void OnResetProcessQueueCompleted(object state) {
            if ((this.ResetProcessQueueCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.ResetProcessQueueCompleted(this, new ResetProcessQueueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ResetProcessQueueAsync(string username, string password) {
            // Delegates to the userState overload, passing null.
            this.ResetProcessQueueAsync(username, password, null);
        }
        
        /// <remarks/>
        public void ResetProcessQueueAsync(string username, string password, object userState) {
            // Creates and caches the reset delegates on first use.
            if ((this.onBeginResetProcessQueueDelegate == null)) {
                this.onBeginResetProcessQueueDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginResetProcessQueue);
            }
            if ((this.onEndResetProcessQueueDelegate == null)) {
                this.onEndResetProcessQueueDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndResetProcessQueue);
            }
            if ((this.onResetProcessQueueCompletedDelegate == null)) {
                this.onResetProcessQueueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnResetProcessQueueCompleted);
            }
            // Hands the two credentials to InvokeAsync to start the reset asynchronously.
            base.InvokeAsync(this.onBeginResetProcessQueueDelegate, new object[] {
                        username,
                        password}, this.onEndResetProcessQueueDelegate, this.onResetProcessQueueCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public System.Collections.ObjectModel.ObservableCollection<ProcessService> GetServices(string username, string password, bool runLocal) {
            // Blocking call that returns an ObservableCollection of ProcessService entries. The
            // runLocal flag is sent to the service along with the credentials.
            return base.Channel.GetServices(username, password, runLocal);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetServices(string username, string password, bool runLocal, System.AsyncCallback callback, object asyncState) {
            // Starts GetServices on the channel, passing runLocal through alongside the callback
            // and state.
            return base.Channel.BeginGetServices(username, password, runLocal, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<ProcessService> EndGetServices(System.IAsyncResult result) {
            return base.Channel.EndGetServices(result);
        }
        
        /// <summary>
        /// Unpacks three slots, with runLocal at index 2, mirroring the array from
        /// GetServicesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetServices(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            // Unboxes the flag. For GetServicesAsync("u", "p", false), inValues[2] is false, so
            // runLocal becomes false.
            bool runLocal = ((bool)(inValues[2]));
            return this.BeginGetServices(username, password, runLocal, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned service collection as the single element of Results.
        /// </summary>
        private object[] OnEndGetServices(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<ProcessService> retVal = this.EndGetServices(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetServicesCompleted with the collection inside GetServicesCompletedEventArgs.
        /// </summary>
        private void OnGetServicesCompleted(object state) {
            if ((this.GetServicesCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetServicesCompleted(this, new GetServicesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetServicesAsync(string username, string password, bool runLocal) {
            // Starts the service listing with a null userState.
            this.GetServicesAsync(username, password, runLocal, null);
        }
        
        /// <remarks/>
        public void GetServicesAsync(string username, string password, bool runLocal, object userState) {
            // Lazily caches the three callbacks for the GetServices operation.
            if ((this.onBeginGetServicesDelegate == null)) {
                this.onBeginGetServicesDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginGetServices);
            }
            if ((this.onEndGetServicesDelegate == null)) {
                this.onEndGetServicesDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndGetServices);
            }
            if ((this.onGetServicesCompletedDelegate == null)) {
                this.onGetServicesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetServicesCompleted);
            }
            // The order username, password, runLocal must stay in line with the indices read in
            // OnBeginGetServices.
            base.InvokeAsync(this.onBeginGetServicesDelegate, new object[] {
                        username,
                        password,
                        runLocal}, this.onEndGetServicesDelegate, this.onGetServicesCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public System.Collections.ObjectModel.ObservableCollection<ProcessService> GetAllServices(string username, string password) {
            // Blocking variant that takes no runLocal flag and returns the service's
            // ObservableCollection of ProcessService.
            return base.Channel.GetAllServices(username, password);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllServices(string username, string password, System.AsyncCallback callback, object asyncState) {
            // Starts GetAllServices without blocking. EndGetAllServices returns the collection.
            return base.Channel.BeginGetAllServices(username, password, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<ProcessService> EndGetAllServices(System.IAsyncResult result) {
            // Completes a pending GetAllServices call and returns its collection, or raises the
            // call's failure.
            return base.Channel.EndGetAllServices(result);
        }
        
        /// <summary>
        /// Unpacks the two credential slots for GetAllServices.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllServices(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetAllServices(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Stores the returned collection at Results[0] for GetAllServicesCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetAllServices(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<ProcessService> retVal = this.EndGetAllServices(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Dispatches the GetAllServices result to GetAllServicesCompleted subscribers, if any.
        /// </summary>
        private void OnGetAllServicesCompleted(object state) {
            if ((this.GetAllServicesCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllServicesCompleted(this, new GetAllServicesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetAllServicesAsync(string username, string password) {
            // Starts the event-based GetAllServices call with a null userState by forwarding to
            // the three-argument overload.
            this.GetAllServicesAsync(username, password, null);
        }
    }
}
