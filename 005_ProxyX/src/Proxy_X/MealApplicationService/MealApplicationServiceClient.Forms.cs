/*
 * Wraps a remote meal-application service contract in a client that offers each operation in up to
 * three styles: a blocking call, a Begin/End pair, and an event-based Async method. The blocking
 * and Begin/End members forward straight to the base class channel and return or throw whatever it
 * does. Each Async method packs its arguments into an object array and passes three delegates to
 * ClientBase.InvokeAsync. The OnBegin delegate unpacks that array by position and calls Begin, the
 * OnEnd delegate calls End and wraps the typed result in a one-element array, and the OnCompleted
 * callback raises the matching Completed event. The packing order in each Async method must match
 * the indices read in its OnBegin method, and the cached delegate fields are shared by every call
 * made through the same client instance.
 */
namespace Proxy_X.MealApplicationService {
    
    
    public partial class MealApplicationServiceClient : System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>, Proxy_X.MealApplicationService.MealApplicationService {
        /// <summary>
        /// Finishes a GetBenefitTypes call that was started on the channel; result must be the
        /// IAsyncResult returned by the matching Begin call, and a fault from the service is thrown
        /// here rather than at Begin. The Advanced editor-browsable setting hides it from default
        /// IntelliSense lists, steering callers toward GetBenefitTypesAsync.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<BenefitType> EndGetBenefitTypes(System.IAsyncResult result) {
            return base.Channel.EndGetBenefitTypes(result);
        }
        
        /// <summary>
        /// Begin adapter handed to InvokeAsync. inValues is the array built in
        /// GetBenefitTypesAsync, so index 0 holds the user name and index 1 the password. Both are
        /// strings, so swapping the order on one side only would not fail a cast; the credentials
        /// would simply be sent in the wrong places.
        /// </summary>
        private System.IAsyncResult OnBeginGetBenefitTypes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            // Returns the channel's IAsyncResult so that InvokeAsync can track completion and
            // later pass the same object to OnEndGetBenefitTypes.
            return this.BeginGetBenefitTypes(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter. InvokeAsync expects results as an object array, so the typed collection
        /// becomes its only element, and that array reaches OnGetBenefitTypesCompleted as
        /// e.Results.
        /// </summary>
        private object[] OnEndGetBenefitTypes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<BenefitType> retVal = this.EndGetBenefitTypes(result);
            // A null collection from the service is not an error here; it is stored as a null
            // element at index 0.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that InvokeAsync posts when the call ends. state is the base class's
        /// InvokeAsyncCompletedEventArgs, carrying the results array, any error, the cancelled flag
        /// and the caller's userState.
        /// </summary>
        private void OnGetBenefitTypesCompleted(object state) {
            // The event is read only when the completion runs, so handlers attached after the call
            // started still see it. With no handlers, the result, including any error, is dropped
            // silently.
            if ((this.GetBenefitTypesCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                // Re-wraps the four base values in the operation-specific event args type so
                // handlers get the collection with its proper type. The sender passed to handlers
                // is this client.
                this.GetBenefitTypesCompleted(this, new GetBenefitTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that supplies a null userState. Handlers then cannot tell
        /// overlapping calls apart by their state object.
        /// </summary>
        public void GetBenefitTypesAsync(string username, string password) {
            this.GetBenefitTypesAsync(username, password, null);
        }
        
        /// <summary>
        /// Starts the call without blocking. The answer arrives only through
        /// GetBenefitTypesCompleted, not as a return value.
        /// </summary>
        public void GetBenefitTypesAsync(string username, string password, object userState) {
            // Each of the three delegates is created on first use and kept in a field. Later calls
            // on the same client reuse those instances instead of allocating new ones.
            if ((this.onBeginGetBenefitTypesDelegate == null)) {
                this.onBeginGetBenefitTypesDelegate = new BeginOperationDelegate(this.OnBeginGetBenefitTypes);
            }
            if ((this.onEndGetBenefitTypesDelegate == null)) {
                this.onEndGetBenefitTypesDelegate = new EndOperationDelegate(this.OnEndGetBenefitTypes);
            }
            if ((this.onGetBenefitTypesCompletedDelegate == null)) {
                this.onGetBenefitTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBenefitTypesCompleted);
            }
            // The array order, user name then password, must match the indices in
            // OnBeginGetBenefitTypes. For example, GetBenefitTypesAsync("u", "p") builds {"u",
            // "p"}, and the adapter reads "u" from index 0 and "p" from index 1.
            base.InvokeAsync(this.onBeginGetBenefitTypesDelegate, new object[] {
                        username,
                        password}, this.onEndGetBenefitTypesDelegate, this.onGetBenefitTypesCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call that returns the raw bytes the service sends for the given year. year
        /// travels as a string, so the client does no format check on it.
        /// </summary>
        public byte[] GetApplicationImagesForYear(string username, string password, string year) {
            return base.Channel.GetApplicationImagesForYear(username, password, year);
        }

        /// <summary>
        /// Begin half of the same operation on the channel. The returned IAsyncResult has to be
        /// passed to EndGetApplicationImagesForYear to obtain the byte array.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetApplicationImagesForYear(string username, string password, string year, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetApplicationImagesForYear(username, password, year, callback, asyncState);
        }

        /// <summary>
        /// Completes the call and returns the byte array; faults raised by the service surface at
        /// this point.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetApplicationImagesForYear(System.IAsyncResult result) {
            return base.Channel.EndGetApplicationImagesForYear(result);
        }

        /// <summary>
        /// Reads three positions. year is at index 2 because GetApplicationImagesForYearAsync packs
        /// it last, after the two credentials.
        /// </summary>
        private System.IAsyncResult OnBeginGetApplicationImagesForYear(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string year = ((string)(inValues[2]));
            return this.BeginGetApplicationImagesForYear(username, password, year, callback, asyncState);
        }

        /// <summary>
        /// The whole byte array is stored as the single element of the results array rather than
        /// spread across it. A null return stays null at index 0.
        /// </summary>
        private object[] OnEndGetApplicationImagesForYear(System.IAsyncResult result) {
            byte[] retVal = this.EndGetApplicationImagesForYear(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Same completion pattern as the other operations. state carries the results array built
        /// by OnEndGetApplicationImagesForYear.
        /// </summary>
        private void OnGetApplicationImagesForYearCompleted(object state) {
            if ((this.GetApplicationImagesForYearCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                // Builds the operation's own event args from the base values, so handlers receive
                // the images with their byte-array type.
                this.GetApplicationImagesForYearCompleted(this, new GetApplicationImagesForYearCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void GetApplicationImagesForYearAsync(string username, string password, string year) {
            this.GetApplicationImagesForYearAsync(username, password, year, null);
        }

        /// <summary>
        /// Uses its own three cached delegate fields, so the delegates of each operation stay
        /// independent of those of the others.
        /// </summary>
        public void GetApplicationImagesForYearAsync(string username, string password, string year, object userState) {
            if ((this.onBeginGetApplicationImagesForYearDelegate == null)) {
                this.onBeginGetApplicationImagesForYearDelegate = new BeginOperationDelegate(this.OnBeginGetApplicationImagesForYear);
            }
            if ((this.onEndGetApplicationImagesForYearDelegate == null)) {
                this.onEndGetApplicationImagesForYearDelegate = new EndOperationDelegate(this.OnEndGetApplicationImagesForYear);
            }
            if ((this.onGetApplicationImagesForYearCompletedDelegate == null)) {
                this.onGetApplicationImagesForYearCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetApplicationImagesForYearCompleted);
            }
            // Packs user name, password and year in that order.
            // GetApplicationImagesForYearAsync("u", "p", "Y1") becomes {"u", "p", "Y1"}, and
            // OnBeginGetApplicationImagesForYear reads "Y1" back from index 2.
            base.InvokeAsync(this.onBeginGetApplicationImagesForYearDelegate, new object[] {
                        username,
                        password,
                        year}, this.onEndGetApplicationImagesForYearDelegate, this.onGetApplicationImagesForYearCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking round trip that returns the service's bool answer for the given credentials. A
        /// communication failure is thrown to the caller by the channel.
        /// </summary>
        public bool Ping(string username, string password) {
            return base.Channel.Ping(username, password);
        }
        
        /// <summary>
        /// Begin half of Ping. Pair it with EndPing on the same client to get the bool.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPing(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPing(username, password, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndPing(System.IAsyncResult result) {
            return base.Channel.EndPing(result);
        }
        
        /// <summary>
        /// Unpacks the two credentials in the same positions PingAsync uses: user name at index 0,
        /// password at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginPing(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginPing(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// The bool result is boxed into a one-element array, so a true answer becomes {true}. That
        /// array reaches PingCompletedEventArgs as e.Results.
        /// </summary>
        private object[] OnEndPing(System.IAsyncResult result) {
            bool retVal = this.EndPing(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises PingCompleted only if handlers are attached at completion time. Otherwise the
        /// answer is discarded.
        /// </summary>
        private void OnPingCompleted(object state) {
            if ((this.PingCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.PingCompleted(this, new PingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without state; it forwards a null userState.
        /// </summary>
        public void PingAsync(string username, string password) {
            this.PingAsync(username, password, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the Ping delegates, then starts the call through InvokeAsync.
        /// </summary>
        public void PingAsync(string username, string password, object userState) {
            if ((this.onBeginPingDelegate == null)) {
                this.onBeginPingDelegate = new BeginOperationDelegate(this.OnBeginPing);
            }
            if ((this.onEndPingDelegate == null)) {
                this.onEndPingDelegate = new EndOperationDelegate(this.OnEndPing);
            }
            if ((this.onPingCompletedDelegate == null)) {
                this.onPingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPingCompleted);
            }
            // Packs {username, password}. PingAsync("u", "p") therefore gives OnBeginPing "u" at
            // index 0 and "p" at index 1.
            base.InvokeAsync(this.onBeginPingDelegate, new object[] {
                        username,
                        password}, this.onEndPingDelegate, this.onPingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a single flag and no credentials, unlike the other operations in this class, and
        /// returns the service's string unchanged.
        /// </summary>
        public string Test(bool sleep) {
            return base.Channel.Test(sleep);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginTest(bool sleep, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTest(sleep, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndTest(System.IAsyncResult result) {
            return base.Channel.EndTest(result);
        }
        
        /// <summary>
        /// The unboxing cast needs index 0 to hold a boxed bool, which TestAsync provides by
        /// packing sleep alone.
        /// </summary>
        private System.IAsyncResult OnBeginTest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            bool sleep = ((bool)(inValues[0]));
            return this.BeginTest(sleep, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string, null included, as the only element of the results array.
        /// </summary>
        private object[] OnEndTest(System.IAsyncResult result) {
            string retVal = this.EndTest(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for Test. It casts state to the base event args and forwards their
        /// four values to TestCompleted handlers.
        /// </summary>
        private void OnTestCompleted(object state) {
            if ((this.TestCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.TestCompleted(this, new TestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void TestAsync(bool sleep) {
            this.TestAsync(sleep, null);
        }
        
        /// <summary>
        /// Caches the three Test delegates on first use, then starts the call.
        /// </summary>
        public void TestAsync(bool sleep, object userState) {
            if ((this.onBeginTestDelegate == null)) {
                this.onBeginTestDelegate = new BeginOperationDelegate(this.OnBeginTest);
            }
            if ((this.onEndTestDelegate == null)) {
                this.onEndTestDelegate = new EndOperationDelegate(this.OnEndTest);
            }
            if ((this.onTestCompletedDelegate == null)) {
                this.onTestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTestCompleted);
            }
            // Packs only sleep. TestAsync(true) builds {true}, which OnBeginTest unboxes back to
            // true at index 0.
            base.InvokeAsync(this.onBeginTestDelegate, new object[] {
                        sleep}, this.onEndTestDelegate, this.onTestCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call returning the service's field types. An ObservableCollection raises change
        /// notifications when items are added or removed, so the result can be bound to a UI list
        /// as is.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<FieldType> GetFieldTypes(string username, string password) {
            return base.Channel.GetFieldTypes(username, password);
        }
        
        /// <summary>
        /// Begin half of GetFieldTypes. The channel does the work, and EndGetFieldTypes must
        /// receive the returned IAsyncResult.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetFieldTypes(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFieldTypes(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the collection for a finished call, or throws the service's fault.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<FieldType> EndGetFieldTypes(System.IAsyncResult result) {
            return base.Channel.EndGetFieldTypes(result);
        }
        
        /// <summary>
        /// Reads the credentials from indices 0 and 1, matching the packing order in
        /// GetFieldTypesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetFieldTypes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetFieldTypes(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the typed collection as the single results element that
        /// GetFieldTypesCompletedEventArgs receives.
        /// </summary>
        private object[] OnEndGetFieldTypes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<FieldType> retVal = this.EndGetFieldTypes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetFieldTypesCompleted with the results, error, cancelled flag and userState from
        /// the base event args.
        /// </summary>
        private void OnGetFieldTypesCompleted(object state) {
            if ((this.GetFieldTypesCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFieldTypesCompleted(this, new GetFieldTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetFieldTypesAsync(string username, string password) {
            this.GetFieldTypesAsync(username, password, null);
        }
        
        /// <summary>
        /// Each delegate field is checked separately, so any that is still null is created here and
        /// the rest are reused.
        /// </summary>
        public void GetFieldTypesAsync(string username, string password, object userState) {
            if ((this.onBeginGetFieldTypesDelegate == null)) {
                this.onBeginGetFieldTypesDelegate = new BeginOperationDelegate(this.OnBeginGetFieldTypes);
            }
            if ((this.onEndGetFieldTypesDelegate == null)) {
                this.onEndGetFieldTypesDelegate = new EndOperationDelegate(this.OnEndGetFieldTypes);
            }
            if ((this.onGetFieldTypesCompletedDelegate == null)) {
                this.onGetFieldTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFieldTypesCompleted);
            }
            // Packs {username, password} in the order OnBeginGetFieldTypes expects.
            base.InvokeAsync(this.onBeginGetFieldTypesDelegate, new object[] {
                        username,
                        password}, this.onEndGetFieldTypesDelegate, this.onGetFieldTypesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call returning the group types as an observable collection, straight from the
        /// channel.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<GroupType> GetGroupTypes(string username, string password) {
            return base.Channel.GetGroupTypes(username, password);
        }
        
        /// <summary>
        /// Begin half of GetGroupTypes on the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetGroupTypes(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupTypes(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// End half. It must receive the IAsyncResult from BeginGetGroupTypes on this client.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<GroupType> EndGetGroupTypes(System.IAsyncResult result) {
            return base.Channel.EndGetGroupTypes(result);
        }
        
        /// <summary>
        /// User name at index 0 and password at index 1, mirroring GetGroupTypesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetGroupTypes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetGroupTypes(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// The collection becomes element 0 of the results array handed to the completion callback.
        /// </summary>
        private object[] OnEndGetGroupTypes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<GroupType> retVal = this.EndGetGroupTypes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Handlers receive the collection through GetGroupTypesCompletedEventArgs. Without
        /// handlers nothing happens.
        /// </summary>
        private void OnGetGroupTypesCompleted(object state) {
            if ((this.GetGroupTypesCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetGroupTypesCompleted(this, new GetGroupTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetGroupTypesAsync(string username, string password) {
            this.GetGroupTypesAsync(username, password, null);
        }
        
        /// <summary>
        /// Starts GetGroupTypes asynchronously using lazily cached delegates.
        /// </summary>
        public void GetGroupTypesAsync(string username, string password, object userState) {
            if ((this.onBeginGetGroupTypesDelegate == null)) {
                this.onBeginGetGroupTypesDelegate = new BeginOperationDelegate(this.OnBeginGetGroupTypes);
            }
            if ((this.onEndGetGroupTypesDelegate == null)) {
                this.onEndGetGroupTypesDelegate = new EndOperationDelegate(this.OnEndGetGroupTypes);
            }
            if ((this.onGetGroupTypesCompletedDelegate == null)) {
                this.onGetGroupTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGroupTypesCompleted);
            }
            // Array order here must stay in step with OnBeginGetGroupTypes.
            base.InvokeAsync(this.onBeginGetGroupTypesDelegate, new object[] {
                        username,
                        password}, this.onEndGetGroupTypesDelegate, this.onGetGroupTypesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking fetch of one Form by its id. id is sent as is; the client does no range check,
        /// so zero or negative values reach the service.
        /// </summary>
        public Form GetFormByID(string username, string password, int id) {
            return base.Channel.GetFormByID(username, password, id);
        }
        
        /// <summary>
        /// Begin half of GetFormByID, forwarding all three arguments to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetFormByID(string username, string password, int id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFormByID(username, password, id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Form for a finished call. What a missing id yields is decided by the
        /// service.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public Form EndGetFormByID(System.IAsyncResult result) {
            return base.Channel.EndGetFormByID(result);
        }
        
        /// <summary>
        /// Unpacks three positions: the two credentials, then id at index 2.
        /// </summary>
        private System.IAsyncResult OnBeginGetFormByID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            // id was boxed when GetFormByIDAsync put it into the object array, so this cast
            // unboxes it. The box must hold exactly an int, because unboxing a boxed long or short
            // to int throws InvalidCastException.
            int id = ((int)(inValues[2]));
            return this.BeginGetFormByID(username, password, id, callback, asyncState);
        }
        
        /// <summary>
        /// Stores the returned Form, or null, as the single results element.
        /// </summary>
        private object[] OnEndGetFormByID(System.IAsyncResult result) {
            Form retVal = this.EndGetFormByID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetFormByIDCompleted with the Form wrapped in GetFormByIDCompletedEventArgs.
        /// </summary>
        private void OnGetFormByIDCompleted(object state) {
            if ((this.GetFormByIDCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFormByIDCompleted(this, new GetFormByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetFormByIDAsync(string username, string password, int id) {
            this.GetFormByIDAsync(username, password, id, null);
        }
        
        /// <summary>
        /// Caches the GetFormByID delegates on first use.
        /// </summary>
        public void GetFormByIDAsync(string username, string password, int id, object userState) {
            if ((this.onBeginGetFormByIDDelegate == null)) {
                this.onBeginGetFormByIDDelegate = new BeginOperationDelegate(this.OnBeginGetFormByID);
            }
            if ((this.onEndGetFormByIDDelegate == null)) {
                this.onEndGetFormByIDDelegate = new EndOperationDelegate(this.OnEndGetFormByID);
            }
            if ((this.onGetFormByIDCompletedDelegate == null)) {
                this.onGetFormByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFormByIDCompleted);
            }
            // GetFormByIDAsync("u", "p", 42) packs {"u", "p", 42}, with 42 boxed as an int, and
            // OnBeginGetFormByID reads 42 back from index 2.
            base.InvokeAsync(this.onBeginGetFormByIDDelegate, new object[] {
                        username,
                        password,
                        id}, this.onEndGetFormByIDDelegate, this.onGetFormByIDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call returning every form the service reports as an observable collection.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Form> GetAllForms(string username, string password) {
            return base.Channel.GetAllForms(username, password);
        }
        
        /// <summary>
        /// Begin half of GetAllForms.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllForms(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllForms(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// End half; it returns the collection or throws the service's fault.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<Form> EndGetAllForms(System.IAsyncResult result) {
            return base.Channel.EndGetAllForms(result);
        }
        
        /// <summary>
        /// Credentials are read from indices 0 and 1.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllForms(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetAllForms(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the collection for the completion callback.
        /// </summary>
        private object[] OnEndGetAllForms(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Form> retVal = this.EndGetAllForms(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetAllFormsCompleted only while handlers are attached.
        /// </summary>
        private void OnGetAllFormsCompleted(object state) {
            if ((this.GetAllFormsCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllFormsCompleted(this, new GetAllFormsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetAllFormsAsync(string username, string password) {
            this.GetAllFormsAsync(username, password, null);
        }
        
        /// <summary>
        /// Lazily cached delegates, then InvokeAsync.
        /// </summary>
        public void GetAllFormsAsync(string username, string password, object userState) {
            if ((this.onBeginGetAllFormsDelegate == null)) {
                this.onBeginGetAllFormsDelegate = new BeginOperationDelegate(this.OnBeginGetAllForms);
            }
            if ((this.onEndGetAllFormsDelegate == null)) {
                this.onEndGetAllFormsDelegate = new EndOperationDelegate(this.OnEndGetAllForms);
            }
            if ((this.onGetAllFormsCompletedDelegate == null)) {
                this.onGetAllFormsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllFormsCompleted);
            }
            // Packs the two credentials in the order OnBeginGetAllForms reads them.
            base.InvokeAsync(this.onBeginGetAllFormsDelegate, new object[] {
                        username,
                        password}, this.onEndGetAllFormsDelegate, this.onGetAllFormsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the same collection type as GetAllForms and GetAllPaperForms. The three differ
        /// only in which service operation the channel invokes, so any filtering happens on the
        /// service.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Form> GetAllActivePaperForms(string username, string password) {
            return base.Channel.GetAllActivePaperForms(username, password);
        }
        
        /// <summary>
        /// Begin half of GetAllActivePaperForms.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllActivePaperForms(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllActivePaperForms(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// End half for the call begun above.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<Form> EndGetAllActivePaperForms(System.IAsyncResult result) {
            return base.Channel.EndGetAllActivePaperForms(result);
        }
        
        /// <summary>
        /// Unpacks the user name at index 0 and the password at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllActivePaperForms(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetAllActivePaperForms(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// The collection becomes element 0 of the results array.
        /// </summary>
        private object[] OnEndGetAllActivePaperForms(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Form> retVal = this.EndGetAllActivePaperForms(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the base event args' values to GetAllActivePaperFormsCompleted handlers.
        /// </summary>
        private void OnGetAllActivePaperFormsCompleted(object state) {
            if ((this.GetAllActivePaperFormsCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllActivePaperFormsCompleted(this, new GetAllActivePaperFormsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetAllActivePaperFormsAsync(string username, string password) {
            this.GetAllActivePaperFormsAsync(username, password, null);
        }
        
        /// <summary>
        /// Creates the three delegates for this operation once per client and reuses them
        /// afterwards.
        /// </summary>
        public void GetAllActivePaperFormsAsync(string username, string password, object userState) {
            if ((this.onBeginGetAllActivePaperFormsDelegate == null)) {
                this.onBeginGetAllActivePaperFormsDelegate = new BeginOperationDelegate(this.OnBeginGetAllActivePaperForms);
            }
            if ((this.onEndGetAllActivePaperFormsDelegate == null)) {
                this.onEndGetAllActivePaperFormsDelegate = new EndOperationDelegate(this.OnEndGetAllActivePaperForms);
            }
            if ((this.onGetAllActivePaperFormsCompletedDelegate == null)) {
                this.onGetAllActivePaperFormsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllActivePaperFormsCompleted);
            }
            // Packs {username, password} to match OnBeginGetAllActivePaperForms.
            base.InvokeAsync(this.onBeginGetAllActivePaperFormsDelegate, new object[] {
                        username,
                        password}, this.onEndGetAllActivePaperFormsDelegate, this.onGetAllActivePaperFormsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call for the paper forms; it forwards directly to the channel.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Form> GetAllPaperForms(string username, string password) {
            return base.Channel.GetAllPaperForms(username, password);
        }
        
        /// <summary>
        /// Begin half of GetAllPaperForms.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllPaperForms(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllPaperForms(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// End half; it returns the collection.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<Form> EndGetAllPaperForms(System.IAsyncResult result) {
            return base.Channel.EndGetAllPaperForms(result);
        }
        
        /// <summary>
        /// Index 0 is the user name and index 1 the password, as packed by GetAllPaperFormsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllPaperForms(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetAllPaperForms(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the result for the completion callback.
        /// </summary>
        private object[] OnEndGetAllPaperForms(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Form> retVal = this.EndGetAllPaperForms(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetAllPaperFormsCompleted only when handlers exist at completion time.
        /// </summary>
        private void OnGetAllPaperFormsCompleted(object state) {
            if ((this.GetAllPaperFormsCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllPaperFormsCompleted(this, new GetAllPaperFormsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetAllPaperFormsAsync(string username, string password) {
            this.GetAllPaperFormsAsync(username, password, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the delegates for this operation.
        /// </summary>
        public void GetAllPaperFormsAsync(string username, string password, object userState) {
            if ((this.onBeginGetAllPaperFormsDelegate == null)) {
                this.onBeginGetAllPaperFormsDelegate = new BeginOperationDelegate(this.OnBeginGetAllPaperForms);
            }
            if ((this.onEndGetAllPaperFormsDelegate == null)) {
                this.onEndGetAllPaperFormsDelegate = new EndOperationDelegate(this.OnEndGetAllPaperForms);
            }
            if ((this.onGetAllPaperFormsCompletedDelegate == null)) {
                this.onGetAllPaperFormsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllPaperFormsCompleted);
            }
            // Credentials are packed in the same order the Begin adapter reads them.
            base.InvokeAsync(this.onBeginGetAllPaperFormsDelegate, new object[] {
                        username,
                        password}, this.onEndGetAllPaperFormsDelegate, this.onGetAllPaperFormsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Asks the service to delete the form with this id and returns a string rather than a
        /// bool. The client passes that string through unchanged; its meaning is set by the
        /// service.
        /// </summary>
        public string DeleteForm(string username, string password, int id) {
            return base.Channel.DeleteForm(username, password, id);
        }
        
        /// <summary>
        /// Begin half of DeleteForm with the same three arguments.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteForm(string username, string password, int id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteForm(username, password, id, callback, asyncState);
        }
        
        /// <summary>
        /// End half; it returns the service's string for the finished delete.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndDeleteForm(System.IAsyncResult result) {
            return base.Channel.EndDeleteForm(result);
        }
        
        /// <summary>
        /// Reads id from index 2 by unboxing, so DeleteFormAsync must keep packing it as an int.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteForm(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            int id = ((int)(inValues[2]));
            return this.BeginDeleteForm(username, password, id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string as the only results element.
        /// </summary>
        private object[] OnEndDeleteForm(System.IAsyncResult result) {
            string retVal = this.EndDeleteForm(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteFormCompleted with the string wrapped in DeleteFormCompletedEventArgs.
        /// </summary>
        private void OnDeleteFormCompleted(object state) {
            if ((this.DeleteFormCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteFormCompleted(this, new DeleteFormCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeleteFormAsync(string username, string password, int id) {
            this.DeleteFormAsync(username, password, id, null);
        }
        
        /// <summary>
        /// Caches the delete delegates on first use.
        /// </summary>
        public void DeleteFormAsync(string username, string password, int id, object userState) {
            if ((this.onBeginDeleteFormDelegate == null)) {
                this.onBeginDeleteFormDelegate = new BeginOperationDelegate(this.OnBeginDeleteForm);
            }
            if ((this.onEndDeleteFormDelegate == null)) {
                this.onEndDeleteFormDelegate = new EndOperationDelegate(this.OnEndDeleteForm);
            }
            if ((this.onDeleteFormCompletedDelegate == null)) {
                this.onDeleteFormCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteFormCompleted);
            }
            // DeleteFormAsync("u", "p", 7) packs {"u", "p", 7}, and OnBeginDeleteForm unboxes 7
            // from index 2.
            base.InvokeAsync(this.onBeginDeleteFormDelegate, new object[] {
                        username,
                        password,
                        id}, this.onEndDeleteFormDelegate, this.onDeleteFormCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the given Form to the service to be saved. The only value returned is the bool;
        /// nothing the service does to its copy is written back into the caller's instance.
        /// </summary>
        public bool SaveForm(string username, string password, Form form) {
            return base.Channel.SaveForm(username, password, form);
        }
        
        /// <summary>
        /// Begin half of SaveForm; the channel serializes form when the call is sent.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveForm(string username, string password, Form form, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveForm(username, password, form, callback, asyncState);
        }
        
        /// <summary>
        /// End half; it returns the bool result of the save.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSaveForm(System.IAsyncResult result) {
            return base.Channel.EndSaveForm(result);
        }
        
        /// <summary>
        /// Unpacks the credentials and the Form from their three positions.
        /// </summary>
        private System.IAsyncResult OnBeginSaveForm(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            // This is a reference cast, not a copy, so the Form instance passed to SaveFormAsync
            // is the same one handed to BeginSaveForm.
            Form form = ((Form)(inValues[2]));
            return this.BeginSaveForm(username, password, form, callback, asyncState);
        }
        
        /// <summary>
        /// The bool is boxed as the single results element.
        /// </summary>
        private object[] OnEndSaveForm(System.IAsyncResult result) {
            bool retVal = this.EndSaveForm(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveFormCompleted with the boxed bool in SaveFormCompletedEventArgs.
        /// </summary>
        private void OnSaveFormCompleted(object state) {
            if ((this.SaveFormCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveFormCompleted(this, new SaveFormCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SaveFormAsync(string username, string password, Form form) {
            this.SaveFormAsync(username, password, form, null);
        }
        
        /// <summary>
        /// Caches the save delegates, then starts the call.
        /// </summary>
        public void SaveFormAsync(string username, string password, Form form, object userState) {
            if ((this.onBeginSaveFormDelegate == null)) {
                this.onBeginSaveFormDelegate = new BeginOperationDelegate(this.OnBeginSaveForm);
            }
            if ((this.onEndSaveFormDelegate == null)) {
                this.onEndSaveFormDelegate = new EndOperationDelegate(this.OnEndSaveForm);
            }
            if ((this.onSaveFormCompletedDelegate == null)) {
                this.onSaveFormCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveFormCompleted);
            }
            // Packs {username, password, form}; the Form must stay at index 2, where
            // OnBeginSaveForm casts it.
            base.InvokeAsync(this.onBeginSaveFormDelegate, new object[] {
                        username,
                        password,
                        form}, this.onEndSaveFormDelegate, this.onSaveFormCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns the service's bool answer for these credentials. It forwards
        /// straight to the channel, so a communication failure is thrown to the caller.
        /// </summary>
        public bool ShouldUpdateStudentLookup(string username, string password) {
            return base.Channel.ShouldUpdateStudentLookup(username, password);
        }
    }
}
