/*
 * Lets callers reach each operation of a remote meal application service in three ways: as a
 * blocking call, as a Begin/End pair handed straight to the WCF channel, or as an event-based
 * Async method that reports back through a Completed event. The event-based path runs through
 * ClientBase.InvokeAsync. The Async method packs its arguments into an object array, and a cached
 * begin delegate unpacks them by position and calls the matching Begin method. A cached end
 * delegate then calls the End method and wraps the return value in a one-element array, and a
 * completion callback turns that into typed event arguments and raises the event. The delegate
 * fields are shared state on the client instance and are filled on first use, and every operation
 * here except TryUpdate sends a username and password with each call.
 */
namespace Proxy_X.MealApplicationService {
    using System;
    
    
    public partial class MealApplicationServiceClient : System.ServiceModel.ClientBase<MealApplicationService>, MealApplicationService {
        /// <summary>
        /// Begin adapter for the event-based TryUpdate path. InvokeAsync passes the inValues array
        /// it was given, which TryUpdateAsync sets to null, so this adapter must not index into it;
        /// it forwards only the callback and state that InvokeAsync supplies.
        /// </summary>
        private System.IAsyncResult OnBeginTryUpdate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginTryUpdate(callback, asyncState);
        }

        /// <summary>
        /// End adapter run by InvokeAsync once the operation finishes. It collects the boolean
        /// through EndTryUpdate and boxes it as the only element of an object array, because
        /// InvokeAsync carries results as object[] into InvokeAsyncCompletedEventArgs.Results. An
        /// exception thrown by EndTryUpdate is not caught here; InvokeAsync captures it and reports
        /// it through the Error property of the completion state instead.
        /// </summary>
        private object[] OnEndTryUpdate(System.IAsyncResult result) {
            bool retVal = this.EndTryUpdate(result);
            return new object[] {retVal};
        }

        /// <summary>
        /// Completion callback posted by InvokeAsync, normally onto the synchronization context
        /// that was current when TryUpdateAsync was called (for example the UI thread). With no
        /// subscriber on TryUpdateCompleted, the result and any error are dropped without notice.
        /// </summary>
        private void OnTryUpdateCompleted(object state) {
            if ((this.TryUpdateCompleted != null)) {
                // InvokeAsync always passes an InvokeAsyncCompletedEventArgs as the callback
                // state, so this cast does not fail on that path. Results, Error, Cancelled and
                // UserState are copied into the typed event arguments so handlers can read the
                // outcome in typed form.
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.TryUpdateCompleted(this, new TryUpdateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that starts TryUpdate with a null userState, so handlers cannot
        /// tell overlapping calls apart by their state object.
        /// </summary>
        public void TryUpdateAsync() {
            this.TryUpdateAsync(null);
        }
        
        /// <summary>
        /// Starts TryUpdate without blocking; the outcome arrives only through TryUpdateCompleted.
        /// The userState given here comes back unchanged as UserState in the event arguments and is
        /// the way to match a completion to its call.
        /// </summary>
        public void TryUpdateAsync(object userState) {
            // The three delegates are built on first use and kept in fields, so later calls on the
            // same client reuse the same instances instead of allocating new ones.
            if ((this.onBeginTryUpdateDelegate == null)) {
                this.onBeginTryUpdateDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginTryUpdate);
            }
            if ((this.onEndTryUpdateDelegate == null)) {
                this.onEndTryUpdateDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndTryUpdate);
            }
            // SendOrPostCallback is the shape InvokeAsync needs to post the completion back
            // through the captured synchronization context.
            if ((this.onTryUpdateCompletedDelegate == null)) {
                this.onTryUpdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTryUpdateCompleted);
            }
            // TryUpdate takes no arguments, so null stands in for the inValues array;
            // OnBeginTryUpdate never reads it.
            base.InvokeAsync(this.onBeginTryUpdateDelegate, null, this.onEndTryUpdateDelegate, this.onTryUpdateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call through the channel that ClientBase creates on first access. Faults and
        /// communication errors thrown by the service surface directly to the caller. Every call
        /// resends the username and password.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Setting> GetAllSettings(string username, string password) {
            return base.Channel.GetAllSettings(username, password);
        }
        
        /// <summary>
        /// Advanced Begin half of the IAsyncResult pattern, hidden from IntelliSense by default.
        /// The caller must later pass the returned IAsyncResult to EndGetAllSettings to get the
        /// collection or the exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllSettings(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllSettings(username, password, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the call tied to this IAsyncResult finishes, then returns the collection or
        /// rethrows the service's error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<Setting> EndGetAllSettings(System.IAsyncResult result) {
            return base.Channel.EndGetAllSettings(result);
        }

        /// <summary>
        /// Unpacks the argument array built in GetAllSettingsAsync by position: index 0 is the
        /// username and index 1 is the password. If the packing order there changes, these casts
        /// read the wrong values.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetAllSettings(username, password, callback, asyncState);
        }

        /// <summary>
        /// Wraps the settings collection as the only element of the result array that InvokeAsync
        /// hands to the completion state.
        /// </summary>
        private object[] OnEndGetAllSettings(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Setting> retVal = this.EndGetAllSettings(result);
            return new object[] {retVal};
        }

        /// <summary>
        /// Raises GetAllSettingsCompleted on the posting context when at least one handler is
        /// attached; otherwise the collection and any error are discarded.
        /// </summary>
        private void OnGetAllSettingsCompleted(object state) {
            if ((this.GetAllSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllSettingsCompleted(this, new GetAllSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts GetAllSettings with a null userState.
        /// </summary>
        public void GetAllSettingsAsync(string username, string password) {
            this.GetAllSettingsAsync(username, password, null);
        }
        
        /// <summary>
        /// Event-based GetAllSettings: it returns at once, and the collection arrives in
        /// GetAllSettingsCompleted.
        /// </summary>
        public void GetAllSettingsAsync(string username, string password, object userState) {
            if ((this.onBeginGetAllSettingsDelegate == null)) {
                this.onBeginGetAllSettingsDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginGetAllSettings);
            }
            if ((this.onEndGetAllSettingsDelegate == null)) {
                this.onEndGetAllSettingsDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndGetAllSettings);
            }
            if ((this.onGetAllSettingsCompletedDelegate == null)) {
                this.onGetAllSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllSettingsCompleted);
            }
            // Array order is the contract with OnBeginGetAllSettings. For GetAllSettingsAsync("a",
            // "b"), the array is {"a", "b"}, and the begin adapter reads "a" from index 0 and "b"
            // from index 1.
            base.InvokeAsync(this.onBeginGetAllSettingsDelegate, new object[] {
                        username,
                        password}, this.onEndGetAllSettingsDelegate, this.onGetAllSettingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking fetch of the user collection; it takes the same credential pair as the other
        /// operations here.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<User> GetAllUsers(string username, string password) {
            return base.Channel.GetAllUsers(username, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllUsers(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsers(username, password, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<User> EndGetAllUsers(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsers(result);
        }

        /// <summary>
        /// Reads index 0 as the username and index 1 as the password, matching the array packed in
        /// GetAllUsersAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllUsers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetAllUsers(username, password, callback, asyncState);
        }

        private object[] OnEndGetAllUsers(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<User> retVal = this.EndGetAllUsers(result);
            return new object[] {retVal};
        }

        /// <summary>
        /// Hands the InvokeAsync outcome to GetAllUsersCompleted subscribers; with no subscribers,
        /// nothing is reported.
        /// </summary>
        private void OnGetAllUsersCompleted(object state) {
            if ((this.GetAllUsersCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllUsersCompleted(this, new GetAllUsersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllUsersAsync(string username, string password) {
            this.GetAllUsersAsync(username, password, null);
        }
        
        /// <summary>
        /// The delegate fields for this operation are filled lazily, as in the other Async methods,
        /// and are independent of every other operation's fields.
        /// </summary>
        public void GetAllUsersAsync(string username, string password, object userState) {
            if ((this.onBeginGetAllUsersDelegate == null)) {
                this.onBeginGetAllUsersDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginGetAllUsers);
            }
            if ((this.onEndGetAllUsersDelegate == null)) {
                this.onEndGetAllUsersDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndGetAllUsers);
            }
            if ((this.onGetAllUsersCompletedDelegate == null)) {
                this.onGetAllUsersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllUsersCompleted);
            }
            // Two-element array: username first, then password, as OnBeginGetAllUsers expects.
            base.InvokeAsync(this.onBeginGetAllUsersDelegate, new object[] {
                        username,
                        password}, this.onEndGetAllUsersDelegate, this.onGetAllUsersCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking authentication call that takes a third string, districtID, besides the
        /// credentials, and returns the AuthenticationToken that the channel deserializes.
        /// </summary>
        public AuthenticationToken Authenticate(string username, string password, string districtID) {
            return base.Channel.Authenticate(username, password, districtID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAuthenticate(string username, string password, string districtID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAuthenticate(username, password, districtID, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AuthenticationToken EndAuthenticate(System.IAsyncResult result) {
            return base.Channel.EndAuthenticate(result);
        }

        /// <summary>
        /// Three positional reads: index 0 is the username, index 1 the password and index 2 the
        /// districtID. The order must match the array built in AuthenticateAsync.
        /// </summary>
        private System.IAsyncResult OnBeginAuthenticate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string districtID = ((string)(inValues[2]));
            return this.BeginAuthenticate(username, password, districtID, callback, asyncState);
        }

        /// <summary>
        /// Wraps the token in a one-element array; a null token from the service is passed along as
        /// a null element rather than treated as an error.
        /// </summary>
        private object[] OnEndAuthenticate(System.IAsyncResult result) {
            AuthenticationToken retVal = this.EndAuthenticate(result);
            return new object[] {retVal};
        }

        private void OnAuthenticateCompleted(object state) {
            if ((this.AuthenticateCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.AuthenticateCompleted(this, new AuthenticateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts Authenticate with a null userState.
        /// </summary>
        public void AuthenticateAsync(string username, string password, string districtID) {
            this.AuthenticateAsync(username, password, districtID, null);
        }
        
        /// <summary>
        /// Event-based Authenticate; the token or the error arrives through AuthenticateCompleted.
        /// </summary>
        public void AuthenticateAsync(string username, string password, string districtID, object userState) {
            if ((this.onBeginAuthenticateDelegate == null)) {
                this.onBeginAuthenticateDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginAuthenticate);
            }
            if ((this.onEndAuthenticateDelegate == null)) {
                this.onEndAuthenticateDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndAuthenticate);
            }
            if ((this.onAuthenticateCompletedDelegate == null)) {
                this.onAuthenticateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAuthenticateCompleted);
            }
            // For AuthenticateAsync("u", "p", "d1"), the array is {"u", "p", "d1"}, and
            // OnBeginAuthenticate reads "d1" back from index 2.
            base.InvokeAsync(this.onBeginAuthenticateDelegate, new object[] {
                        username,
                        password,
                        districtID}, this.onEndAuthenticateDelegate, this.onAuthenticateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a License object to the service and returns the License the service sends back,
        /// which the channel deserializes as a separate object from the one passed in.
        /// </summary>
        public License UpdateLicense(string username, string password, License license) {
            return base.Channel.UpdateLicense(username, password, license);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateLicense(string username, string password, License license, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateLicense(username, password, license, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public License EndUpdateLicense(System.IAsyncResult result) {
            return base.Channel.EndUpdateLicense(result);
        }

        /// <summary>
        /// Index 2 holds the License packed by UpdateLicenseAsync; the reference cast passes a null
        /// license through as null.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateLicense(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            License license = ((License)(inValues[2]));
            return this.BeginUpdateLicense(username, password, license, callback, asyncState);
        }

        /// <summary>
        /// Returns the updated License as the single element of the result array.
        /// </summary>
        private object[] OnEndUpdateLicense(System.IAsyncResult result) {
            License retVal = this.EndUpdateLicense(result);
            return new object[] {retVal};
        }

        private void OnUpdateLicenseCompleted(object state) {
            if ((this.UpdateLicenseCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateLicenseCompleted(this, new UpdateLicenseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts UpdateLicense with a null userState.
        /// </summary>
        public void UpdateLicenseAsync(string username, string password, License license) {
            this.UpdateLicenseAsync(username, password, license, null);
        }
        
        /// <summary>
        /// Event-based UpdateLicense; the returned License arrives through UpdateLicenseCompleted.
        /// </summary>
        public void UpdateLicenseAsync(string username, string password, License license, object userState) {
            if ((this.onBeginUpdateLicenseDelegate == null)) {
                this.onBeginUpdateLicenseDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginUpdateLicense);
            }
            if ((this.onEndUpdateLicenseDelegate == null)) {
                this.onEndUpdateLicenseDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndUpdateLicense);
            }
            if ((this.onUpdateLicenseCompletedDelegate == null)) {
                this.onUpdateLicenseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateLicenseCompleted);
            }
            // Credentials first, then the license, in the positions OnBeginUpdateLicense reads.
            base.InvokeAsync(this.onBeginUpdateLicenseDelegate, new object[] {
                        username,
                        password,
                        license}, this.onEndUpdateLicenseDelegate, this.onUpdateLicenseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking fetch of the current License for the given credentials.
        /// </summary>
        public License GetLicense(string username, string password) {
            return base.Channel.GetLicense(username, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLicense(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLicense(username, password, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public License EndGetLicense(System.IAsyncResult result) {
            return base.Channel.EndGetLicense(result);
        }

        /// <summary>
        /// Reads the two credentials from index 0 and index 1.
        /// </summary>
        private System.IAsyncResult OnBeginGetLicense(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetLicense(username, password, callback, asyncState);
        }

        private object[] OnEndGetLicense(System.IAsyncResult result) {
            License retVal = this.EndGetLicense(result);
            return new object[] {retVal};
        }

        private void OnGetLicenseCompleted(object state) {
            if ((this.GetLicenseCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLicenseCompleted(this, new GetLicenseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLicenseAsync(string username, string password) {
            this.GetLicenseAsync(username, password, null);
        }
        
        /// <summary>
        /// Event-based GetLicense, built the same way as the other two-credential operations.
        /// </summary>
        public void GetLicenseAsync(string username, string password, object userState) {
            if ((this.onBeginGetLicenseDelegate == null)) {
                this.onBeginGetLicenseDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginGetLicense);
            }
            if ((this.onEndGetLicenseDelegate == null)) {
                this.onEndGetLicenseDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndGetLicense);
            }
            if ((this.onGetLicenseCompletedDelegate == null)) {
                this.onGetLicenseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLicenseCompleted);
            }
            base.InvokeAsync(this.onBeginGetLicenseDelegate, new object[] {
                        username,
                        password}, this.onEndGetLicenseDelegate, this.onGetLicenseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the service's password rules as a single string. The format of that string is
        /// not interpreted by this client.
        /// </summary>
        public string GetPasswordRules(string username, string password) {
            return base.Channel.GetPasswordRules(username, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPasswordRules(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPasswordRules(username, password, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetPasswordRules(System.IAsyncResult result) {
            return base.Channel.EndGetPasswordRules(result);
        }

        /// <summary>
        /// Reads username and password from the first two slots of the array packed in
        /// GetPasswordRulesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetPasswordRules(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetPasswordRules(username, password, callback, asyncState);
        }

        /// <summary>
        /// A string result is wrapped the same way as every other result type: one element in an
        /// object array.
        /// </summary>
        private object[] OnEndGetPasswordRules(System.IAsyncResult result) {
            string retVal = this.EndGetPasswordRules(result);
            return new object[] {retVal};
        }

        private void OnGetPasswordRulesCompleted(object state) {
            if ((this.GetPasswordRulesCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPasswordRulesCompleted(this, new GetPasswordRulesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPasswordRulesAsync(string username, string password) {
            this.GetPasswordRulesAsync(username, password, null);
        }
        
        public void GetPasswordRulesAsync(string username, string password, object userState) {
            if ((this.onBeginGetPasswordRulesDelegate == null)) {
                this.onBeginGetPasswordRulesDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginGetPasswordRules);
            }
            if ((this.onEndGetPasswordRulesDelegate == null)) {
                this.onEndGetPasswordRulesDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndGetPasswordRules);
            }
            if ((this.onGetPasswordRulesCompletedDelegate == null)) {
                this.onGetPasswordRulesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPasswordRulesCompleted);
            }
            base.InvokeAsync(this.onBeginGetPasswordRulesDelegate, new object[] {
                        username,
                        password}, this.onEndGetPasswordRulesDelegate, this.onGetPasswordRulesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the current password along with newPassword and returns the service's boolean
        /// result. A false result is a normal return, not an exception.
        /// </summary>
        public bool UpdateUserPassword(string username, string password, string newPassword) {
            return base.Channel.UpdateUserPassword(username, password, newPassword);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateUserPassword(string username, string password, string newPassword, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateUserPassword(username, password, newPassword, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndUpdateUserPassword(System.IAsyncResult result) {
            return base.Channel.EndUpdateUserPassword(result);
        }

        /// <summary>
        /// Index 1 is the current password and index 2 is the new one. Swapping them in
        /// UpdateUserPasswordAsync would send the passwords the wrong way round without any cast
        /// error, because both are strings.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateUserPassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string newPassword = ((string)(inValues[2]));
            return this.BeginUpdateUserPassword(username, password, newPassword, callback, asyncState);
        }

        /// <summary>
        /// The boolean is boxed into the result array; it is unboxed only when a handler reads the
        /// typed event arguments.
        /// </summary>
        private object[] OnEndUpdateUserPassword(System.IAsyncResult result) {
            bool retVal = this.EndUpdateUserPassword(result);
            return new object[] {retVal};
        }

        private void OnUpdateUserPasswordCompleted(object state) {
            if ((this.UpdateUserPasswordCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateUserPasswordCompleted(this, new UpdateUserPasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts UpdateUserPassword with a null userState.
        /// </summary>
        public void UpdateUserPasswordAsync(string username, string password, string newPassword) {
            this.UpdateUserPasswordAsync(username, password, newPassword, null);
        }
        
        public void UpdateUserPasswordAsync(string username, string password, string newPassword, object userState) {
            if ((this.onBeginUpdateUserPasswordDelegate == null)) {
                this.onBeginUpdateUserPasswordDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginUpdateUserPassword);
            }
            if ((this.onEndUpdateUserPasswordDelegate == null)) {
                this.onEndUpdateUserPasswordDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndUpdateUserPassword);
            }
            if ((this.onUpdateUserPasswordCompletedDelegate == null)) {
                this.onUpdateUserPasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateUserPasswordCompleted);
            }
            // Order must stay username, current password, new password to match
            // OnBeginUpdateUserPassword.
            base.InvokeAsync(this.onBeginUpdateUserPasswordDelegate, new object[] {
                        username,
                        password,
                        newPassword}, this.onEndUpdateUserPasswordDelegate, this.onUpdateUserPasswordCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that asks the service to clear scan licenses and returns its boolean
        /// outcome.
        /// </summary>
        public bool ClearScanLicenses(string username, string password) {
            return base.Channel.ClearScanLicenses(username, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginClearScanLicenses(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClearScanLicenses(username, password, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndClearScanLicenses(System.IAsyncResult result) {
            return base.Channel.EndClearScanLicenses(result);
        }

        /// <summary>
        /// Two positional reads, matching the array packed in ClearScanLicensesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginClearScanLicenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginClearScanLicenses(username, password, callback, asyncState);
        }

        /// <summary>
        /// Boxes the boolean outcome as the sole element of the result array.
        /// </summary>
        private object[] OnEndClearScanLicenses(System.IAsyncResult result) {
            bool retVal = this.EndClearScanLicenses(result);
            return new object[] {retVal};
        }

        private void OnClearScanLicensesCompleted(object state) {
            if ((this.ClearScanLicensesCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.ClearScanLicensesCompleted(this, new ClearScanLicensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts ClearScanLicenses with a null userState.
        /// </summary>
        public void ClearScanLicensesAsync(string username, string password) {
            this.ClearScanLicensesAsync(username, password, null);
        }
        
        public void ClearScanLicensesAsync(string username, string password, object userState) {
            if ((this.onBeginClearScanLicensesDelegate == null)) {
                this.onBeginClearScanLicensesDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginClearScanLicenses);
            }
            if ((this.onEndClearScanLicensesDelegate == null)) {
                this.onEndClearScanLicensesDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndClearScanLicenses);
            }
            if ((this.onClearScanLicensesCompletedDelegate == null)) {
                this.onClearScanLicensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnClearScanLicensesCompleted);
            }
            // Username at index 0 and password at index 1, as OnBeginClearScanLicenses reads them.
            base.InvokeAsync(this.onBeginClearScanLicensesDelegate, new object[] {
                        username,
                        password}, this.onEndClearScanLicensesDelegate, this.onClearScanLicensesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking fetch of the scanner collection for the given credentials.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Scanner> GetAllScanners(string username, string password) {
            return base.Channel.GetAllScanners(username, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllScanners(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllScanners(username, password, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<Scanner> EndGetAllScanners(System.IAsyncResult result) {
            return base.Channel.EndGetAllScanners(result);
        }

        /// <summary>
        /// Reads the credential pair from the array packed in GetAllScannersAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllScanners(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetAllScanners(username, password, callback, asyncState);
        }

        private object[] OnEndGetAllScanners(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Scanner> retVal = this.EndGetAllScanners(result);
            return new object[] {retVal};
        }

        private void OnGetAllScannersCompleted(object state) {
            if ((this.GetAllScannersCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllScannersCompleted(this, new GetAllScannersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllScannersAsync(string username, string password) {
            this.GetAllScannersAsync(username, password, null);
        }
        
        /// <summary>
        /// Event-based GetAllScanners; the collection arrives through GetAllScannersCompleted.
        /// </summary>
        public void GetAllScannersAsync(string username, string password, object userState) {
            if ((this.onBeginGetAllScannersDelegate == null)) {
                this.onBeginGetAllScannersDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginGetAllScanners);
            }
            if ((this.onEndGetAllScannersDelegate == null)) {
                this.onEndGetAllScannersDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndGetAllScanners);
            }
            if ((this.onGetAllScannersCompletedDelegate == null)) {
                this.onGetAllScannersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllScannersCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllScannersDelegate, new object[] {
                        username,
                        password}, this.onEndGetAllScannersDelegate, this.onGetAllScannersCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Looks up one Scanner by machine name. scanLicenseCount travels with the request as a
        /// plain int; this client neither checks nor changes it.
        /// </summary>
        public Scanner GetScannerByMachineName(string username, string password, string machineName, int scanLicenseCount) {
            return base.Channel.GetScannerByMachineName(username, password, machineName, scanLicenseCount);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetScannerByMachineName(string username, string password, string machineName, int scanLicenseCount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetScannerByMachineName(username, password, machineName, scanLicenseCount, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Scanner EndGetScannerByMachineName(System.IAsyncResult result) {
            return base.Channel.EndGetScannerByMachineName(result);
        }

        /// <summary>
        /// Four positional reads: username, password, machineName, then scanLicenseCount at index
        /// 3.
        /// </summary>
        private System.IAsyncResult OnBeginGetScannerByMachineName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string machineName = ((string)(inValues[2]));
            // The int was boxed when GetScannerByMachineNameAsync built the array, so this is an
            // unboxing cast. If that slot held anything but a boxed int, for example after a
            // change to the packing order, it would throw InvalidCastException. For the argument
            // list ("u", "p", "M1", 3), the value read here is 3.
            int scanLicenseCount = ((int)(inValues[3]));
            return this.BeginGetScannerByMachineName(username, password, machineName, scanLicenseCount, callback, asyncState);
        }

        /// <summary>
        /// Wraps the found Scanner, or whatever null the service returns, in the result array.
        /// </summary>
        private object[] OnEndGetScannerByMachineName(System.IAsyncResult result) {
            Scanner retVal = this.EndGetScannerByMachineName(result);
            return new object[] {retVal};
        }

        private void OnGetScannerByMachineNameCompleted(object state) {
            if ((this.GetScannerByMachineNameCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetScannerByMachineNameCompleted(this, new GetScannerByMachineNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts GetScannerByMachineName with a null userState.
        /// </summary>
        public void GetScannerByMachineNameAsync(string username, string password, string machineName, int scanLicenseCount) {
            this.GetScannerByMachineNameAsync(username, password, machineName, scanLicenseCount, null);
        }
        
        public void GetScannerByMachineNameAsync(string username, string password, string machineName, int scanLicenseCount, object userState) {
            if ((this.onBeginGetScannerByMachineNameDelegate == null)) {
                this.onBeginGetScannerByMachineNameDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginGetScannerByMachineName);
            }
            if ((this.onEndGetScannerByMachineNameDelegate == null)) {
                this.onEndGetScannerByMachineNameDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndGetScannerByMachineName);
            }
            if ((this.onGetScannerByMachineNameCompletedDelegate == null)) {
                this.onGetScannerByMachineNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetScannerByMachineNameCompleted);
            }
            // Packing order here is the contract for the casts in OnBeginGetScannerByMachineName,
            // including the boxed int in the last slot.
            base.InvokeAsync(this.onBeginGetScannerByMachineNameDelegate, new object[] {
                        username,
                        password,
                        machineName,
                        scanLicenseCount}, this.onEndGetScannerByMachineNameDelegate, this.onGetScannerByMachineNameCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a Scanner with a releaseScanner flag and returns the string the service replies
        /// with; the meaning of that string is defined by the service.
        /// </summary>
        public string SaveScanner(string username, string password, Scanner scanner, bool releaseScanner) {
            return base.Channel.SaveScanner(username, password, scanner, releaseScanner);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveScanner(string username, string password, Scanner scanner, bool releaseScanner, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveScanner(username, password, scanner, releaseScanner, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndSaveScanner(System.IAsyncResult result) {
            return base.Channel.EndSaveScanner(result);
        }

        /// <summary>
        /// Index 2 is the Scanner (a reference cast that lets null through) and index 3 is the
        /// flag.
        /// </summary>
        private System.IAsyncResult OnBeginSaveScanner(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            Scanner scanner = ((Scanner)(inValues[2]));
            // Unboxing cast: the slot must hold a boxed bool, which SaveScannerAsync ensures by
            // packing releaseScanner last.
            bool releaseScanner = ((bool)(inValues[3]));
            return this.BeginSaveScanner(username, password, scanner, releaseScanner, callback, asyncState);
        }

        /// <summary>
        /// The string reply becomes the single element of the result array passed to
        /// SaveScannerCompleted.
        /// </summary>
        private object[] OnEndSaveScanner(System.IAsyncResult result) {
            string retVal = this.EndSaveScanner(result);
            return new object[] {retVal};
        }

        private void OnSaveScannerCompleted(object state) {
            if ((this.SaveScannerCompleted != null)) {
                System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveScannerCompleted(this, new SaveScannerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveScannerAsync(string username, string password, Scanner scanner, bool releaseScanner) {
            this.SaveScannerAsync(username, password, scanner, releaseScanner, null);
        }
        
        /// <summary>
        /// Event-based SaveScanner; the reply string or the error comes back through
        /// SaveScannerCompleted, with userState passed back unchanged.
        /// </summary>
        public void SaveScannerAsync(string username, string password, Scanner scanner, bool releaseScanner, object userState) {
            if ((this.onBeginSaveScannerDelegate == null)) {
                this.onBeginSaveScannerDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate(this.OnBeginSaveScanner);
            }
            if ((this.onEndSaveScannerDelegate == null)) {
                this.onEndSaveScannerDelegate = new System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate(this.OnEndSaveScanner);
            }
            if ((this.onSaveScannerCompletedDelegate == null)) {
                this.onSaveScannerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveScannerCompleted);
            }
            // Four-element array in the order username, password, scanner, releaseScanner,
            // matching the reads in OnBeginSaveScanner.
            base.InvokeAsync(this.onBeginSaveScannerDelegate, new object[] {
                        username,
                        password,
                        scanner,
                        releaseScanner}, this.onEndSaveScannerDelegate, this.onSaveScannerCompletedDelegate, userState);
        }
    }
}
