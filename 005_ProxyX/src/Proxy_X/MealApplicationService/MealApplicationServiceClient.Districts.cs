/*
 * Forwards district, license, batch, image-upload and application-deletion calls of the
 * MealApplicationService contract to a WCF channel, and wraps most of them in an event-based
 * asynchronous form. The synchronous methods and the Begin/End pairs pass their arguments straight
 * to base.Channel and return whatever it returns. Each XxxAsync method packs its arguments into an
 * object array and hands that array to ClientBase.InvokeAsync along with three cached delegates.
 * OnBeginXxx unpacks the array by position and calls BeginXxx, OnEndXxx calls EndXxx and wraps the
 * result in a one-element array, and OnXxxCompleted raises the XxxCompleted event. The array order
 * built in an XxxAsync method must match the indices its OnBeginXxx reads.
 */
namespace Proxy_X.MealApplicationService {
    using System.ServiceModel;
    using System;
    
    
    public partial class MealApplicationServiceClient : System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>, Proxy_X.MealApplicationService.MealApplicationService {
        /// <summary>
        /// Unpacks the array built by SyncLicenseAsync: index 0 is the username and index 1 the
        /// password. Both are strings, so if the two orders ever drifted apart the casts would
        /// still succeed and the credentials would be sent swapped. The callback and asyncState
        /// come from InvokeAsync and must be passed on unchanged, because the callback is what
        /// later drives OnEndSyncLicense.
        /// </summary>
        private System.IAsyncResult OnBeginSyncLicense(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginSyncLicense(username, password, callback, asyncState);
        }

        /// <summary>
        /// Runs once the begin step has completed. Any exception thrown by EndSyncLicense is caught
        /// by InvokeAsync and reported as the Error of the completion args rather than escaping
        /// here. The License is boxed into a one-element array because InvokeAsync carries results
        /// as object[], and index 0 is what SyncLicenseCompletedEventArgs receives.
        /// </summary>
        private object[] OnEndSyncLicense(System.IAsyncResult result) {
            Proxy_X.MealApplicationService.License retVal = this.EndSyncLicense(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Called through the SendOrPostCallback that InvokeAsync posts to the synchronization
        /// context captured when SyncLicenseAsync ran, so handlers run on that context (for example
        /// a UI thread) and not on the I/O completion thread. The event is checked only at this
        /// point, so a handler attached after the call started but before it finished still
        /// receives the result. With no subscriber, the result and any error are discarded.
        /// </summary>
        private void OnSyncLicenseCompleted(object state) {
            if ((this.SyncLicenseCompleted != null)) {
                // The state object passed by InvokeAsync is its InvokeAsyncCompletedEventArgs,
                // which is why this downcast holds.
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                // UserState is the object given to the three-argument SyncLicenseAsync, or null
                // from the two-argument overload, so a handler can tell overlapping calls apart.
                this.SyncLicenseCompleted(this, new SyncLicenseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts SyncLicense with no user state, so UserState is null in the completion args. This
        /// method returns nothing; the License arrives only through SyncLicenseCompleted.
        /// </summary>
        public void SyncLicenseAsync(string username, string password) {
            this.SyncLicenseAsync(username, password, null);
        }
        
        /// <summary>
        /// Each delegate is created on the first call and kept in a field, so later calls reuse the
        /// same instances instead of allocating new ones. InvokeAsync then starts the operation and
        /// returns without waiting for it to finish.
        /// </summary>
        public void SyncLicenseAsync(string username, string password, object userState) {
            if ((this.onBeginSyncLicenseDelegate == null)) {
                this.onBeginSyncLicenseDelegate = new BeginOperationDelegate(this.OnBeginSyncLicense);
            }
            if ((this.onEndSyncLicenseDelegate == null)) {
                this.onEndSyncLicenseDelegate = new EndOperationDelegate(this.OnEndSyncLicense);
            }
            if ((this.onSyncLicenseCompletedDelegate == null)) {
                this.onSyncLicenseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSyncLicenseCompleted);
            }
            // Username then password is the order that OnBeginSyncLicense reads at indices 0 and
            // 1.
            base.InvokeAsync(this.onBeginSyncLicenseDelegate, new object[] {
                        username,
                        password}, this.onEndSyncLicenseDelegate, this.onSyncLicenseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks until the service replies. The bool comes straight from the channel, and
        /// communication or fault exceptions propagate to the caller.
        /// </summary>
        public bool SyncDistrict(string username, string password, string districtID) {
            return base.Channel.SyncDistrict(username, password, districtID);
        }
        
        /// <summary>
        /// Begin half of the begin/end pair. The returned IAsyncResult must later be passed to
        /// EndSyncDistrict on this client to obtain the bool. The EditorBrowsable attribute only
        /// hides the method from ordinary editor completion lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSyncDistrict(string username, string password, string districtID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSyncDistrict(username, password, districtID, callback, asyncState);
        }
        
        /// <summary>
        /// Accepts only an IAsyncResult produced by BeginSyncDistrict. It waits if the call is
        /// still running and rethrows any failure raised by the channel here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSyncDistrict(System.IAsyncResult result) {
            return base.Channel.EndSyncDistrict(result);
        }
        
        /// <summary>
        /// Index 2 holds districtID, matching the three-element array built in SyncDistrictAsync.
        /// All three elements are strings, so a reordered array would pass every cast and send
        /// wrong values without any error.
        /// </summary>
        private System.IAsyncResult OnBeginSyncDistrict(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string districtID = ((string)(inValues[2]));
            return this.BeginSyncDistrict(username, password, districtID, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool. A reply of true, for example, becomes new object[] { true }, which
        /// SyncDistrictCompletedEventArgs receives as its results.
        /// </summary>
        private object[] OnEndSyncDistrict(System.IAsyncResult result) {
            bool retVal = this.EndSyncDistrict(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted back through the captured synchronization context. It rebuilds the generic
        /// completion args as SyncDistrictCompletedEventArgs and does nothing when no handler is
        /// attached.
        /// </summary>
        private void OnSyncDistrictCompleted(object state) {
            if ((this.SyncDistrictCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SyncDistrictCompleted(this, new SyncDistrictCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state; it delegates to the four-argument form with null.
        /// </summary>
        public void SyncDistrictAsync(string username, string password, string districtID) {
            this.SyncDistrictAsync(username, password, districtID, null);
        }
        
        /// <summary>
        /// Lazily builds and caches the begin, end and completion delegates for SyncDistrict.
        /// InvokeAsync then calls OnBeginSyncDistrict, later OnEndSyncDistrict, and finally posts
        /// OnSyncDistrictCompleted, in that order.
        /// </summary>
        public void SyncDistrictAsync(string username, string password, string districtID, object userState) {
            if ((this.onBeginSyncDistrictDelegate == null)) {
                this.onBeginSyncDistrictDelegate = new BeginOperationDelegate(this.OnBeginSyncDistrict);
            }
            if ((this.onEndSyncDistrictDelegate == null)) {
                this.onEndSyncDistrictDelegate = new EndOperationDelegate(this.OnEndSyncDistrict);
            }
            if ((this.onSyncDistrictCompletedDelegate == null)) {
                this.onSyncDistrictCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSyncDistrictCompleted);
            }
            // The order username, password, districtID must stay aligned with indices 0, 1 and 2
            // in OnBeginSyncDistrict.
            base.InvokeAsync(this.onBeginSyncDistrictDelegate, new object[] {
                        username,
                        password,
                        districtID}, this.onEndSyncDistrictDelegate, this.onSyncDistrictCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The channel deserializes the reply into an ObservableCollection of District, which
        /// raises change notifications if the caller later edits it.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.District> GetAllDistricts(string username, string password) {
            return base.Channel.GetAllDistricts(username, password);
        }
        
        /// <summary>
        /// Pairs with EndGetAllDistricts; the credentials are the only inputs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllDistricts(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDistricts(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the collection produced by the channel for the IAsyncResult from
        /// BeginGetAllDistricts, waiting if the call has not finished yet.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.District> EndGetAllDistricts(System.IAsyncResult result) {
            return base.Channel.EndGetAllDistricts(result);
        }
        
        /// <summary>
        /// Uses the same two-string layout as SyncLicense: index 0 is the username and index 1 the
        /// password, as packed in GetAllDistrictsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllDistricts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetAllDistricts(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// The collection reference is stored unchanged at index 0 for
        /// GetAllDistrictsCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetAllDistricts(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.District> retVal = this.EndGetAllDistricts(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured when GetAllDistrictsAsync started. Results, Error,
        /// Cancelled and UserState are forwarded to the typed args without inspection.
        /// </summary>
        private void OnGetAllDistrictsCompleted(object state) {
            if ((this.GetAllDistrictsCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllDistrictsCompleted(this, new GetAllDistrictsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state, so handlers cannot tell this call apart from others by
        /// UserState.
        /// </summary>
        public void GetAllDistrictsAsync(string username, string password) {
            this.GetAllDistrictsAsync(username, password, null);
        }
        
        /// <summary>
        /// Follows the same lazy-delegate and InvokeAsync sequence as SyncDistrictAsync. The
        /// District collection reaches the caller only through GetAllDistrictsCompleted.
        /// </summary>
        public void GetAllDistrictsAsync(string username, string password, object userState) {
            if ((this.onBeginGetAllDistrictsDelegate == null)) {
                this.onBeginGetAllDistrictsDelegate = new BeginOperationDelegate(this.OnBeginGetAllDistricts);
            }
            if ((this.onEndGetAllDistrictsDelegate == null)) {
                this.onEndGetAllDistrictsDelegate = new EndOperationDelegate(this.OnEndGetAllDistricts);
            }
            if ((this.onGetAllDistrictsCompletedDelegate == null)) {
                this.onGetAllDistrictsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDistrictsCompleted);
            }
            // Two credentials only; OnBeginGetAllDistricts reads them at indices 0 and 1.
            base.InvokeAsync(this.onBeginGetAllDistrictsDelegate, new object[] {
                        username,
                        password}, this.onEndGetAllDistrictsDelegate, this.onGetAllDistrictsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns a Dictionary with int keys and string values instead of full District objects.
        /// The keys and values are whatever the service sends.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, string> GetAllDistrictsLite(string username, string password) {
            return base.Channel.GetAllDistrictsLite(username, password);
        }
        
        /// <summary>
        /// Begin step for the dictionary variant; it must be completed with EndGetAllDistrictsLite.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllDistrictsLite(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDistrictsLite(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.Dictionary<int, string> EndGetAllDistrictsLite(System.IAsyncResult result) {
            return base.Channel.EndGetAllDistrictsLite(result);
        }
        
        /// <summary>
        /// Same two-string unpacking as GetAllDistricts, applied to the array from
        /// GetAllDistrictsLiteAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllDistrictsLite(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetAllDistrictsLite(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// The Dictionary is boxed at index 0, so a handler reading it from the completion args
        /// gets the same instance that the channel produced.
        /// </summary>
        private object[] OnEndGetAllDistrictsLite(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<int, string> retVal = this.EndGetAllDistrictsLite(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetAllDistrictsLiteCompleted on the captured context; a missing handler means the
        /// dictionary is dropped.
        /// </summary>
        private void OnGetAllDistrictsLiteCompleted(object state) {
            if ((this.GetAllDistrictsLiteCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllDistrictsLiteCompleted(this, new GetAllDistrictsLiteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllDistrictsLiteAsync(string username, string password) {
            this.GetAllDistrictsLiteAsync(username, password, null);
        }
        
        /// <summary>
        /// Delegates are cached per operation, so these fields are separate from the
        /// GetAllDistricts ones even though both operations take the same arguments.
        /// </summary>
        public void GetAllDistrictsLiteAsync(string username, string password, object userState) {
            if ((this.onBeginGetAllDistrictsLiteDelegate == null)) {
                this.onBeginGetAllDistrictsLiteDelegate = new BeginOperationDelegate(this.OnBeginGetAllDistrictsLite);
            }
            if ((this.onEndGetAllDistrictsLiteDelegate == null)) {
                this.onEndGetAllDistrictsLiteDelegate = new EndOperationDelegate(this.OnEndGetAllDistrictsLite);
            }
            if ((this.onGetAllDistrictsLiteCompletedDelegate == null)) {
                this.onGetAllDistrictsLiteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDistrictsLiteCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllDistrictsLiteDelegate, new object[] {
                        username,
                        password}, this.onEndGetAllDistrictsLiteDelegate, this.onGetAllDistrictsLiteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends one district's new connection string together with the credentials. The bool is
        /// the service's reply, passed back untouched.
        /// </summary>
        public bool UpdateConnectionStringForDistrict(string username, string password, string districtID, string connectionString) {
            return base.Channel.UpdateConnectionStringForDistrict(username, password, districtID, connectionString);
        }
        
        /// <summary>
        /// Carries all four strings to the channel's begin call; the result must be collected with
        /// EndUpdateConnectionStringForDistrict.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateConnectionStringForDistrict(string username, string password, string districtID, string connectionString, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateConnectionStringForDistrict(username, password, districtID, connectionString, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndUpdateConnectionStringForDistrict(System.IAsyncResult result) {
            return base.Channel.EndUpdateConnectionStringForDistrict(result);
        }
        
        /// <summary>
        /// Four-string layout: index 0 username, 1 password, 2 districtID, 3 connectionString.
        /// Because every element is a string, a mismatch with
        /// UpdateConnectionStringForDistrictAsync would not throw; it would, for example, send the
        /// connection string as the district ID.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateConnectionStringForDistrict(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string districtID = ((string)(inValues[2]));
            string connectionString = ((string)(inValues[3]));
            return this.BeginUpdateConnectionStringForDistrict(username, password, districtID, connectionString, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bool at index 0 for UpdateConnectionStringForDistrictCompletedEventArgs.
        /// </summary>
        private object[] OnEndUpdateConnectionStringForDistrict(System.IAsyncResult result) {
            bool retVal = this.EndUpdateConnectionStringForDistrict(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Does nothing when no handler is attached; otherwise it forwards the completion data on
        /// the captured context.
        /// </summary>
        private void OnUpdateConnectionStringForDistrictCompleted(object state) {
            if ((this.UpdateConnectionStringForDistrictCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateConnectionStringForDistrictCompleted(this, new UpdateConnectionStringForDistrictCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null user state overload; it delegates to the five-argument form.
        /// </summary>
        public void UpdateConnectionStringForDistrictAsync(string username, string password, string districtID, string connectionString) {
            this.UpdateConnectionStringForDistrictAsync(username, password, districtID, connectionString, null);
        }
        
        /// <summary>
        /// Caches the three UpdateConnectionStringForDistrict delegates on first use and then
        /// starts the call; the bool result is delivered in
        /// UpdateConnectionStringForDistrictCompleted.
        /// </summary>
        public void UpdateConnectionStringForDistrictAsync(string username, string password, string districtID, string connectionString, object userState) {
            if ((this.onBeginUpdateConnectionStringForDistrictDelegate == null)) {
                this.onBeginUpdateConnectionStringForDistrictDelegate = new BeginOperationDelegate(this.OnBeginUpdateConnectionStringForDistrict);
            }
            if ((this.onEndUpdateConnectionStringForDistrictDelegate == null)) {
                this.onEndUpdateConnectionStringForDistrictDelegate = new EndOperationDelegate(this.OnEndUpdateConnectionStringForDistrict);
            }
            if ((this.onUpdateConnectionStringForDistrictCompletedDelegate == null)) {
                this.onUpdateConnectionStringForDistrictCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateConnectionStringForDistrictCompleted);
            }
            // The four strings are packed in exactly the order
            // OnBeginUpdateConnectionStringForDistrict reads them.
            base.InvokeAsync(this.onBeginUpdateConnectionStringForDistrictDelegate, new object[] {
                        username,
                        password,
                        districtID,
                        connectionString}, this.onEndUpdateConnectionStringForDistrictDelegate, this.onUpdateConnectionStringForDistrictCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a District object with the credentials. The service receives a serialized copy, so
        /// later changes to the local object are not seen by the service.
        /// </summary>
        public bool SaveDistrict(string username, string password, Proxy_X.MealApplicationService.District district) {
            return base.Channel.SaveDistrict(username, password, district);
        }
        
        /// <summary>
        /// The District goes to the channel's begin call as is; the bool is read through
        /// EndSaveDistrict.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveDistrict(string username, string password, Proxy_X.MealApplicationService.District district, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDistrict(username, password, district, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSaveDistrict(System.IAsyncResult result) {
            return base.Channel.EndSaveDistrict(result);
        }
        
        /// <summary>
        /// Index 2 is cast to District. A null element passes this reference cast, while an element
        /// of any unrelated type throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginSaveDistrict(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            Proxy_X.MealApplicationService.District district = ((Proxy_X.MealApplicationService.District)(inValues[2]));
            return this.BeginSaveDistrict(username, password, district, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool reply at index 0 for SaveDistrictCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveDistrict(System.IAsyncResult result) {
            bool retVal = this.EndSaveDistrict(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the completion data as SaveDistrictCompletedEventArgs when a handler is
        /// attached.
        /// </summary>
        private void OnSaveDistrictCompleted(object state) {
            if ((this.SaveDistrictCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDistrictCompleted(this, new SaveDistrictCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDistrictAsync(string username, string password, Proxy_X.MealApplicationService.District district) {
            this.SaveDistrictAsync(username, password, district, null);
        }
        
        /// <summary>
        /// Caches the SaveDistrict delegates on first use; the District reference is placed at
        /// index 2 of the argument array.
        /// </summary>
        public void SaveDistrictAsync(string username, string password, Proxy_X.MealApplicationService.District district, object userState) {
            if ((this.onBeginSaveDistrictDelegate == null)) {
                this.onBeginSaveDistrictDelegate = new BeginOperationDelegate(this.OnBeginSaveDistrict);
            }
            if ((this.onEndSaveDistrictDelegate == null)) {
                this.onEndSaveDistrictDelegate = new EndOperationDelegate(this.OnEndSaveDistrict);
            }
            if ((this.onSaveDistrictCompletedDelegate == null)) {
                this.onSaveDistrictCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDistrictCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDistrictDelegate, new object[] {
                        username,
                        password,
                        district}, this.onEndSaveDistrictDelegate, this.onSaveDistrictCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a district together with its users, a license and an imageRoot string in one call.
        /// The reply is a collection of strings from the service.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<string> CreateDistrict(string username, string password, Proxy_X.MealApplicationService.District district, System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.User> users, Proxy_X.MealApplicationService.License license, string imageRoot) {
            return base.Channel.CreateDistrict(username, password, district, users, license, imageRoot);
        }
        
        /// <summary>
        /// Takes the same six inputs as CreateDistrict, plus the callback and state required by the
        /// begin/end pattern.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreateDistrict(string username, string password, Proxy_X.MealApplicationService.District district, System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.User> users, Proxy_X.MealApplicationService.License license, string imageRoot, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateDistrict(username, password, district, users, license, imageRoot, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<string> EndCreateDistrict(System.IAsyncResult result) {
            return base.Channel.EndCreateDistrict(result);
        }
        
        /// <summary>
        /// Six-element layout: 0 username, 1 password, 2 District, 3 collection of User, 4 License,
        /// 5 imageRoot. Indices 2 to 4 have distinct types, so misordering among them fails on a
        /// cast. Swapping the strings at 0, 1 or 5 would go unnoticed.
        /// </summary>
        private System.IAsyncResult OnBeginCreateDistrict(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            Proxy_X.MealApplicationService.District district = ((Proxy_X.MealApplicationService.District)(inValues[2]));
            System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.User> users = ((System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.User>)(inValues[3]));
            Proxy_X.MealApplicationService.License license = ((Proxy_X.MealApplicationService.License)(inValues[4]));
            string imageRoot = ((string)(inValues[5]));
            return this.BeginCreateDistrict(username, password, district, users, license, imageRoot, callback, asyncState);
        }
        
        /// <summary>
        /// The string collection is stored at index 0 for CreateDistrictCompletedEventArgs.
        /// </summary>
        private object[] OnEndCreateDistrict(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<string> retVal = this.EndCreateDistrict(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises CreateDistrictCompleted on the context captured at start, forwarding Error and
        /// Cancelled as given.
        /// </summary>
        private void OnCreateDistrictCompleted(object state) {
            if ((this.CreateDistrictCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateDistrictCompleted(this, new CreateDistrictCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateDistrictAsync(string username, string password, Proxy_X.MealApplicationService.District district, System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.User> users, Proxy_X.MealApplicationService.License license, string imageRoot) {
            this.CreateDistrictAsync(username, password, district, users, license, imageRoot, null);
        }
        
        /// <summary>
        /// Packs the six arguments in the order OnBeginCreateDistrict reads them. The string
        /// collection returned by the service reaches the caller through CreateDistrictCompleted.
        /// </summary>
        public void CreateDistrictAsync(string username, string password, Proxy_X.MealApplicationService.District district, System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.User> users, Proxy_X.MealApplicationService.License license, string imageRoot, object userState) {
            if ((this.onBeginCreateDistrictDelegate == null)) {
                this.onBeginCreateDistrictDelegate = new BeginOperationDelegate(this.OnBeginCreateDistrict);
            }
            if ((this.onEndCreateDistrictDelegate == null)) {
                this.onEndCreateDistrictDelegate = new EndOperationDelegate(this.OnEndCreateDistrict);
            }
            if ((this.onCreateDistrictCompletedDelegate == null)) {
                this.onCreateDistrictCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateDistrictCompleted);
            }
            base.InvokeAsync(this.onBeginCreateDistrictDelegate, new object[] {
                        username,
                        password,
                        district,
                        users,
                        license,
                        imageRoot}, this.onEndCreateDistrictDelegate, this.onCreateDistrictCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a collection of ApplicationUpload items with scanLicenseCount, machineName and
        /// scanDate; the service returns one string.
        /// </summary>
        public string CreateBatch(string username, string password, System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.ApplicationUpload> applicationUploads, int scanLicenseCount, string machineName, System.DateTimeOffset scanDate) {
            return base.Channel.CreateBatch(username, password, applicationUploads, scanLicenseCount, machineName, scanDate);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreateBatch(string username, string password, System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.ApplicationUpload> applicationUploads, int scanLicenseCount, string machineName, System.DateTimeOffset scanDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateBatch(username, password, applicationUploads, scanLicenseCount, machineName, scanDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndCreateBatch(System.IAsyncResult result) {
            return base.Channel.EndCreateBatch(result);
        }
        
        /// <summary>
        /// Mixed layout: 0 and 1 are the credentials, 2 the upload collection, 3 scanLicenseCount,
        /// 4 machineName and 5 scanDate. Indices 3 and 5 hold boxed value types, so the casts there
        /// are unboxing casts that require exactly int and DateTimeOffset. A boxed long of 5 at
        /// index 3, for example, would throw InvalidCastException instead of converting.
        /// </summary>
        private System.IAsyncResult OnBeginCreateBatch(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.ApplicationUpload> applicationUploads = ((System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.ApplicationUpload>)(inValues[2]));
            int scanLicenseCount = ((int)(inValues[3]));
            string machineName = ((string)(inValues[4]));
            System.DateTimeOffset scanDate = ((System.DateTimeOffset)(inValues[5]));
            return this.BeginCreateBatch(username, password, applicationUploads, scanLicenseCount, machineName, scanDate, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the returned string at index 0 for CreateBatchCompletedEventArgs.
        /// </summary>
        private object[] OnEndCreateBatch(System.IAsyncResult result) {
            string retVal = this.EndCreateBatch(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the batch result to CreateBatchCompleted handlers on the captured context.
        /// </summary>
        private void OnCreateBatchCompleted(object state) {
            if ((this.CreateBatchCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateBatchCompleted(this, new CreateBatchCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateBatchAsync(string username, string password, System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.ApplicationUpload> applicationUploads, int scanLicenseCount, string machineName, System.DateTimeOffset scanDate) {
            this.CreateBatchAsync(username, password, applicationUploads, scanLicenseCount, machineName, scanDate, null);
        }
        
        /// <summary>
        /// scanLicenseCount and scanDate are boxed when placed in the object array. A count of 3,
        /// for example, becomes a boxed int that OnBeginCreateBatch unboxes back to 3.
        /// </summary>
        public void CreateBatchAsync(string username, string password, System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.ApplicationUpload> applicationUploads, int scanLicenseCount, string machineName, System.DateTimeOffset scanDate, object userState) {
            if ((this.onBeginCreateBatchDelegate == null)) {
                this.onBeginCreateBatchDelegate = new BeginOperationDelegate(this.OnBeginCreateBatch);
            }
            if ((this.onEndCreateBatchDelegate == null)) {
                this.onEndCreateBatchDelegate = new EndOperationDelegate(this.OnEndCreateBatch);
            }
            if ((this.onCreateBatchCompletedDelegate == null)) {
                this.onCreateBatchCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateBatchCompleted);
            }
            base.InvokeAsync(this.onBeginCreateBatchDelegate, new object[] {
                        username,
                        password,
                        applicationUploads,
                        scanLicenseCount,
                        machineName,
                        scanDate}, this.onEndCreateBatchDelegate, this.onCreateBatchCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a single ApplicationUpload and returns the service's bool reply unchanged.
        /// </summary>
        public bool AppendImages(string username, string password, Proxy_X.MealApplicationService.ApplicationUpload application) {
            return base.Channel.AppendImages(username, password, application);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAppendImages(string username, string password, Proxy_X.MealApplicationService.ApplicationUpload application, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAppendImages(username, password, application, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndAppendImages(System.IAsyncResult result) {
            return base.Channel.EndAppendImages(result);
        }
        
        /// <summary>
        /// Index 2 is the ApplicationUpload packed by AppendImagesAsync; a null there passes the
        /// reference cast.
        /// </summary>
        private System.IAsyncResult OnBeginAppendImages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            Proxy_X.MealApplicationService.ApplicationUpload application = ((Proxy_X.MealApplicationService.ApplicationUpload)(inValues[2]));
            return this.BeginAppendImages(username, password, application, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bool at index 0 for AppendImagesCompletedEventArgs.
        /// </summary>
        private object[] OnEndAppendImages(System.IAsyncResult result) {
            bool retVal = this.EndAppendImages(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises AppendImagesCompleted when a handler is attached; otherwise the reply is dropped.
        /// </summary>
        private void OnAppendImagesCompleted(object state) {
            if ((this.AppendImagesCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.AppendImagesCompleted(this, new AppendImagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AppendImagesAsync(string username, string password, Proxy_X.MealApplicationService.ApplicationUpload application) {
            this.AppendImagesAsync(username, password, application, null);
        }
        
        /// <summary>
        /// Caches the AppendImages delegates on first use and starts the call; the bool arrives in
        /// AppendImagesCompleted.
        /// </summary>
        public void AppendImagesAsync(string username, string password, Proxy_X.MealApplicationService.ApplicationUpload application, object userState) {
            if ((this.onBeginAppendImagesDelegate == null)) {
                this.onBeginAppendImagesDelegate = new BeginOperationDelegate(this.OnBeginAppendImages);
            }
            if ((this.onEndAppendImagesDelegate == null)) {
                this.onEndAppendImagesDelegate = new EndOperationDelegate(this.OnEndAppendImages);
            }
            if ((this.onAppendImagesCompletedDelegate == null)) {
                this.onAppendImagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAppendImagesCompleted);
            }
            base.InvokeAsync(this.onBeginAppendImagesDelegate, new object[] {
                        username,
                        password,
                        application}, this.onEndAppendImagesDelegate, this.onAppendImagesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Deletes one application, identified by an Application object, and sends a Modules value,
        /// a userID and a DateTimeOffset alongside it. The bool is the service's reply.
        /// </summary>
        public bool DeleteApplication(string username, string password, Proxy_X.MealApplicationService.Application application, Proxy_X.MealApplicationService.Modules module, string userID, System.DateTimeOffset dateTimeOffset) {
            return base.Channel.DeleteApplication(username, password, application, module, userID, dateTimeOffset);
        }
        
        /// <summary>
        /// Begin step taking all six inputs; the bool is read through EndDeleteApplication.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteApplication(string username, string password, Proxy_X.MealApplicationService.Application application, Proxy_X.MealApplicationService.Modules module, string userID, System.DateTimeOffset dateTimeOffset, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteApplication(username, password, application, module, userID, dateTimeOffset, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndDeleteApplication(System.IAsyncResult result) {
            return base.Channel.EndDeleteApplication(result);
        }
        
        /// <summary>
        /// Indices 3 and 5 hold Modules and DateTimeOffset. The DateTimeOffset unboxing needs that
        /// exact type, and a null element at index 5 throws NullReferenceException.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteApplication(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            Proxy_X.MealApplicationService.Application application = ((Proxy_X.MealApplicationService.Application)(inValues[2]));
            Proxy_X.MealApplicationService.Modules module = ((Proxy_X.MealApplicationService.Modules)(inValues[3]));
            string userID = ((string)(inValues[4]));
            System.DateTimeOffset dateTimeOffset = ((System.DateTimeOffset)(inValues[5]));
            return this.BeginDeleteApplication(username, password, application, module, userID, dateTimeOffset, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool reply at index 0 for DeleteApplicationCompletedEventArgs.
        /// </summary>
        private object[] OnEndDeleteApplication(System.IAsyncResult result) {
            bool retVal = this.EndDeleteApplication(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the deletion result on the captured context when a handler is attached.
        /// </summary>
        private void OnDeleteApplicationCompleted(object state) {
            if ((this.DeleteApplicationCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteApplicationCompleted(this, new DeleteApplicationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteApplicationAsync(string username, string password, Proxy_X.MealApplicationService.Application application, Proxy_X.MealApplicationService.Modules module, string userID, System.DateTimeOffset dateTimeOffset) {
            this.DeleteApplicationAsync(username, password, application, module, userID, dateTimeOffset, null);
        }
        
        /// <summary>
        /// The DateTimeOffset is boxed together with its offset, so the value reaching
        /// BeginDeleteApplication keeps both the instant and the offset given here.
        /// </summary>
        public void DeleteApplicationAsync(string username, string password, Proxy_X.MealApplicationService.Application application, Proxy_X.MealApplicationService.Modules module, string userID, System.DateTimeOffset dateTimeOffset, object userState) {
            if ((this.onBeginDeleteApplicationDelegate == null)) {
                this.onBeginDeleteApplicationDelegate = new BeginOperationDelegate(this.OnBeginDeleteApplication);
            }
            if ((this.onEndDeleteApplicationDelegate == null)) {
                this.onEndDeleteApplicationDelegate = new EndOperationDelegate(this.OnEndDeleteApplication);
            }
            if ((this.onDeleteApplicationCompletedDelegate == null)) {
                this.onDeleteApplicationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteApplicationCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteApplicationDelegate, new object[] {
                        username,
                        password,
                        application,
                        module,
                        userID,
                        dateTimeOffset}, this.onEndDeleteApplicationDelegate, this.onDeleteApplicationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Bulk form of DeleteApplication that takes a collection of int IDs instead of an
        /// Application object, and returns an int from the service rather than a bool.
        /// </summary>
        public int DeleteApplications(string username, string password, System.Collections.ObjectModel.ObservableCollection<int> applicationIDs, Proxy_X.MealApplicationService.Modules module, string userID, System.DateTimeOffset dateTimeOffset) {
            return base.Channel.DeleteApplications(username, password, applicationIDs, module, userID, dateTimeOffset);
        }
        
        /// <summary>
        /// Begin step for the bulk delete; it must be completed with EndDeleteApplications.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteApplications(string username, string password, System.Collections.ObjectModel.ObservableCollection<int> applicationIDs, Proxy_X.MealApplicationService.Modules module, string userID, System.DateTimeOffset dateTimeOffset, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteApplications(username, password, applicationIDs, module, userID, dateTimeOffset, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndDeleteApplications(System.IAsyncResult result) {
            return base.Channel.EndDeleteApplications(result);
        }
        
        /// <summary>
        /// Index 2 is cast to an ObservableCollection of int. A List of int would not pass this
        /// cast, so the array must carry the exact collection type the signature declares.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteApplications(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<int> applicationIDs = ((System.Collections.ObjectModel.ObservableCollection<int>)(inValues[2]));
            Proxy_X.MealApplicationService.Modules module = ((Proxy_X.MealApplicationService.Modules)(inValues[3]));
            string userID = ((string)(inValues[4]));
            System.DateTimeOffset dateTimeOffset = ((System.DateTimeOffset)(inValues[5]));
            return this.BeginDeleteApplications(username, password, applicationIDs, module, userID, dateTimeOffset, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the int at index 0. A reply of 4, for example, becomes new object[] { 4 }, which
        /// DeleteApplicationsCompletedEventArgs receives as its results.
        /// </summary>
        private object[] OnEndDeleteApplications(System.IAsyncResult result) {
            int retVal = this.EndDeleteApplications(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteApplicationsCompleted on the context that was captured when the
        /// asynchronous call started; Error, Cancelled and UserState pass through unchanged.
        /// </summary>
        private void OnDeleteApplicationsCompleted(object state) {
            if ((this.DeleteApplicationsCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteApplicationsCompleted(this, new DeleteApplicationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
