/*
 * Implements the contract on top of ClientBase and offers each operation three ways to be called:
 * a blocking method that forwards to base.Channel, a Begin/End pair that forwards the asynchronous
 * calls unchanged, and an event-based XxxAsync method. The event path runs through
 * ClientBase.InvokeAsync. XxxAsync packs the arguments into an object array; OnBeginXxx unpacks it
 * by position and starts the Begin call. OnEndXxx wraps the End result in a one-element array, and
 * OnXxxCompleted raises XxxCompleted with that array, any error, the cancelled flag and the
 * caller's userState. The three delegates each operation needs are created on first use and cached
 * in fields of the client, so later calls reuse them.
 */
namespace Proxy_X.MealApplicationService {
    
    
    public partial class MealApplicationServiceClient : System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>, Proxy_X.MealApplicationService.MealApplicationService {
        /// <summary>
        /// base.Channel creates and opens the client's channel on first use, and later calls reuse
        /// it. A call blocks this thread until the reply arrives. Once the channel has faulted,
        /// further calls fail until a new client is created.
        /// </summary>
        public string DeleteScanner(string username, string password, int scannerID) {
            return base.Channel.DeleteScanner(username, password, scannerID);
        }
        
        /// <summary>
        /// EditorBrowsable Advanced hides the Begin/End pair from IntelliSense under default editor
        /// settings, steering callers toward the blocking and XxxAsync forms; the methods remain
        /// public and behave the same.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteScanner(string username, string password, int scannerID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteScanner(username, password, scannerID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndDeleteScanner(System.IAsyncResult result) {
            // Must receive the IAsyncResult that BeginDeleteScanner returned. The service's string
            // reply, or its fault, comes out here.
            return base.Channel.EndDeleteScanner(result);
        }
        
        /// <summary>
        /// Indexes must match the array built in DeleteScannerAsync: 0 is username, 1 is password
        /// and 2 is scannerID. For DeleteScannerAsync("a", "b", 7) the array is {"a", "b", 7}.
        /// Reordering either side would make one of these casts throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteScanner(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string unknownItem = ((string)(inValues[0]));
            string unknownItem1 = ((string)(inValues[1]));
            // Unboxing needs the boxed value to be an int. A null at this index would throw
            // NullReferenceException rather than yield zero.
            int unknownItem2 = ((int)(inValues[2]));
            return this.BeginDeleteScanner(unknownItem, unknownItem1, unknownItem2, callback, asyncState);
        }
        
        /// <summary>
        /// If EndDeleteScanner throws, InvokeAsync catches the exception and reports it through
        /// e.Error, so this method handles only the success path: wrapping the string into the
        /// one-element array that becomes e.Results.
        /// </summary>
        private object[] OnEndDeleteScanner(System.IAsyncResult result) {
            string retVal = this.EndDeleteScanner(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the synchronization context captured when DeleteScannerAsync was called, so
        /// in a UI application the handler runs on that thread. With no handler attached, the
        /// result and any error are dropped.
        /// </summary>
        private void OnDeleteScannerCompleted(object state) {
            if ((this.DeleteScannerCompleted != null)) {
                // InvokeAsync passes its own InvokeAsyncCompletedEventArgs as the state, which is
                // why a direct cast is used instead of a type test.
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteScannerCompleted(this, new DeleteScannerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passing null userState means a handler cannot tell this call apart from other concurrent
        /// DeleteScanner calls through e.UserState.
        /// </summary>
        public void DeleteScannerAsync(string username, string password, int scannerID) {
            this.DeleteScannerAsync(username, password, scannerID, null);
        }
        
        /// <summary>
        /// The three delegate fields are set once per client instance and reused afterwards.
        /// InvokeAsync calls the begin delegate with the packed array, calls the end delegate when
        /// the reply arrives, and posts the completed delegate with the results.
        /// </summary>
        public void DeleteScannerAsync(string username, string password, int scannerID, object userState) {
            if ((this.onBeginDeleteScannerDelegate == null)) {
                this.onBeginDeleteScannerDelegate = new BeginOperationDelegate(this.OnBeginDeleteScanner);
            }
            if ((this.onEndDeleteScannerDelegate == null)) {
                this.onEndDeleteScannerDelegate = new EndOperationDelegate(this.OnEndDeleteScanner);
            }
            if ((this.onDeleteScannerCompletedDelegate == null)) {
                this.onDeleteScannerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteScannerCompleted);
            }
            // The element order here defines the indexes OnBeginDeleteScanner reads. scannerID is
            // boxed as it enters the object array.
            base.InvokeAsync(this.onBeginDeleteScannerDelegate, new object[] {
                        username,
                        password,
                        scannerID}, this.onEndDeleteScannerDelegate, this.onDeleteScannerCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards both collections and the DateTimeOffset unchanged; they are serialized during
        /// this blocking call.
        /// </summary>
        public bool SaveSettings(string username, string password, System.Collections.ObjectModel.ObservableCollection<Setting> listSettings, System.Collections.ObjectModel.ObservableCollection<States> states, System.DateTimeOffset dateChanged) {
            return base.Channel.SaveSettings(username, password, listSettings, states, dateChanged);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveSettings(string username, string password, System.Collections.ObjectModel.ObservableCollection<Setting> listSettings, System.Collections.ObjectModel.ObservableCollection<States> states, System.DateTimeOffset dateChanged, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveSettings(username, password, listSettings, states, dateChanged, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSaveSettings(System.IAsyncResult result) {
            return base.Channel.EndSaveSettings(result);
        }
        
        /// <summary>
        /// Index 4 holds the boxed DateTimeOffset. For SaveSettingsAsync("a", "b", s, t, d) the
        /// array is {"a", "b", s, t, d}, and each cast below takes the element at its own position.
        /// </summary>
        private System.IAsyncResult OnBeginSaveSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string unknownItem = ((string)(inValues[0]));
            string unknownItem1 = ((string)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<Setting> unknownItem2 = ((System.Collections.ObjectModel.ObservableCollection<Setting>)(inValues[2]));
            System.Collections.ObjectModel.ObservableCollection<States> unknownItem3 = ((System.Collections.ObjectModel.ObservableCollection<States>)(inValues[3]));
            // Unboxing to DateTimeOffset requires exactly that struct type. A DateTime in this
            // slot would throw InvalidCastException even though the two convert implicitly
            // elsewhere.
            System.DateTimeOffset unknownItem4 = ((System.DateTimeOffset)(inValues[4]));
            return this.BeginSaveSettings(unknownItem, unknownItem1, unknownItem2, unknownItem3, unknownItem4, callback, asyncState);
        }
        
        /// <summary>
        /// The bool is boxed into the results array. A handler reads it back through
        /// SaveSettingsCompletedEventArgs, not from the raw array.
        /// </summary>
        private object[] OnEndSaveSettings(System.IAsyncResult result) {
            bool retVal = this.EndSaveSettings(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// When Error is set, the results array was not filled, so a handler should check e.Error
        /// before reading the result.
        /// </summary>
        private void OnSaveSettingsCompleted(object state) {
            if ((this.SaveSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveSettingsCompleted(this, new SaveSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveSettingsAsync(string username, string password, System.Collections.ObjectModel.ObservableCollection<Setting> listSettings, System.Collections.ObjectModel.ObservableCollection<States> states, System.DateTimeOffset dateChanged) {
            this.SaveSettingsAsync(username, password, listSettings, states, dateChanged, null);
        }
        
        /// <summary>
        /// The array holds references to listSettings and states, not copies.
        /// </summary>
        public void SaveSettingsAsync(string username, string password, System.Collections.ObjectModel.ObservableCollection<Setting> listSettings, System.Collections.ObjectModel.ObservableCollection<States> states, System.DateTimeOffset dateChanged, object userState) {
            if ((this.onBeginSaveSettingsDelegate == null)) {
                this.onBeginSaveSettingsDelegate = new BeginOperationDelegate(this.OnBeginSaveSettings);
            }
            if ((this.onEndSaveSettingsDelegate == null)) {
                this.onEndSaveSettingsDelegate = new EndOperationDelegate(this.OnEndSaveSettings);
            }
            if ((this.onSaveSettingsCompletedDelegate == null)) {
                this.onSaveSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveSettingsCompleted);
            }
            // Order must stay username, password, listSettings, states, dateChanged to match the
            // five indexes OnBeginSaveSettings reads.
            base.InvokeAsync(this.onBeginSaveSettingsDelegate, new object[] {
                        username,
                        password,
                        listSettings,
                        states,
                        dateChanged}, this.onEndSaveSettingsDelegate, this.onSaveSettingsCompletedDelegate, userState);
        }
        
        public bool SaveRuleValidationValues(string username, string password, System.Collections.ObjectModel.ObservableCollection<RuleValidationValues> listRuleValidationValues) {
            return base.Channel.SaveRuleValidationValues(username, password, listRuleValidationValues);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveRuleValidationValues(string username, string password, System.Collections.ObjectModel.ObservableCollection<RuleValidationValues> listRuleValidationValues, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveRuleValidationValues(username, password, listRuleValidationValues, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSaveRuleValidationValues(System.IAsyncResult result) {
            return base.Channel.EndSaveRuleValidationValues(result);
        }
        
        /// <summary>
        /// Three elements: the two credential strings, then the rule collection at index 2.
        /// </summary>
        private System.IAsyncResult OnBeginSaveRuleValidationValues(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string unknownItem = ((string)(inValues[0]));
            string unknownItem1 = ((string)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RuleValidationValues> unknownItem2 = ((System.Collections.ObjectModel.ObservableCollection<RuleValidationValues>)(inValues[2]));
            return this.BeginSaveRuleValidationValues(unknownItem, unknownItem1, unknownItem2, callback, asyncState);
        }
        
        private object[] OnEndSaveRuleValidationValues(System.IAsyncResult result) {
            bool retVal = this.EndSaveRuleValidationValues(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Same pattern as the other completion methods: no subscriber means the bool result is
        /// discarded.
        /// </summary>
        private void OnSaveRuleValidationValuesCompleted(object state) {
            if ((this.SaveRuleValidationValuesCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveRuleValidationValuesCompleted(this, new SaveRuleValidationValuesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveRuleValidationValuesAsync(string username, string password, System.Collections.ObjectModel.ObservableCollection<RuleValidationValues> listRuleValidationValues) {
            this.SaveRuleValidationValuesAsync(username, password, listRuleValidationValues, null);
        }
        
        /// <summary>
        /// Delegates are created only on the first call through this client and then reused.
        /// </summary>
        public void SaveRuleValidationValuesAsync(string username, string password, System.Collections.ObjectModel.ObservableCollection<RuleValidationValues> listRuleValidationValues, object userState) {
            if ((this.onBeginSaveRuleValidationValuesDelegate == null)) {
                this.onBeginSaveRuleValidationValuesDelegate = new BeginOperationDelegate(this.OnBeginSaveRuleValidationValues);
            }
            if ((this.onEndSaveRuleValidationValuesDelegate == null)) {
                this.onEndSaveRuleValidationValuesDelegate = new EndOperationDelegate(this.OnEndSaveRuleValidationValues);
            }
            if ((this.onSaveRuleValidationValuesCompletedDelegate == null)) {
                this.onSaveRuleValidationValuesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveRuleValidationValuesCompleted);
            }
            base.InvokeAsync(this.onBeginSaveRuleValidationValuesDelegate, new object[] {
                        username,
                        password,
                        listRuleValidationValues}, this.onEndSaveRuleValidationValuesDelegate, this.onSaveRuleValidationValuesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The string the service returns is passed straight through; nothing here interprets it.
        /// </summary>
        public string SaveUser(string username, string password, User user) {
            return base.Channel.SaveUser(username, password, user);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveUser(string username, string password, User user, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveUser(username, password, user, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndSaveUser(System.IAsyncResult result) {
            return base.Channel.EndSaveUser(result);
        }
        
        /// <summary>
        /// The cast at index 2 names the fully qualified User type, which is the same type as the
        /// unqualified User parameter of SaveUser.
        /// </summary>
        private System.IAsyncResult OnBeginSaveUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string unknownItem = ((string)(inValues[0]));
            string unknownItem1 = ((string)(inValues[1]));
            Proxy_X.MealApplicationService.User unknownItem2 = ((Proxy_X.MealApplicationService.User)(inValues[2]));
            return this.BeginSaveUser(unknownItem, unknownItem1, unknownItem2, callback, asyncState);
        }
        
        private object[] OnEndSaveUser(System.IAsyncResult result) {
            string retVal = this.EndSaveUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveUserCompleted(object state) {
            if ((this.SaveUserCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveUserCompleted(this, new SaveUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveUserAsync(string username, string password, User user) {
            this.SaveUserAsync(username, password, user, null);
        }
        
        public void SaveUserAsync(string username, string password, User user, object userState) {
            if ((this.onBeginSaveUserDelegate == null)) {
                this.onBeginSaveUserDelegate = new BeginOperationDelegate(this.OnBeginSaveUser);
            }
            if ((this.onEndSaveUserDelegate == null)) {
                this.onEndSaveUserDelegate = new EndOperationDelegate(this.OnEndSaveUser);
            }
            if ((this.onSaveUserCompletedDelegate == null)) {
                this.onSaveUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUserCompleted);
            }
            base.InvokeAsync(this.onBeginSaveUserDelegate, new object[] {
                        username,
                        password,
                        user}, this.onEndSaveUserDelegate, this.onSaveUserCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The unqualified Form must resolve to Proxy_X.MealApplicationService.Form, because the
        /// return type has to match the interface's GetOnlineForm exactly for this class to
        /// implement it.
        /// </summary>
        public Form GetOnlineForm(string username, string password) {
            return base.Channel.GetOnlineForm(username, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetOnlineForm(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetOnlineForm(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Form EndGetOnlineForm(System.IAsyncResult result) {
            return base.Channel.EndGetOnlineForm(result);
        }
        
        /// <summary>
        /// Only two elements, the credentials, so the array built in GetOnlineFormAsync must have
        /// exactly length two or a lower index would be read wrongly.
        /// </summary>
        private System.IAsyncResult OnBeginGetOnlineForm(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string unknownItem = ((string)(inValues[0]));
            string unknownItem1 = ((string)(inValues[1]));
            return this.BeginGetOnlineForm(unknownItem, unknownItem1, callback, asyncState);
        }
        
        /// <summary>
        /// The Form is stored as object in the array; a null reply is stored as a null element, not
        /// an empty array.
        /// </summary>
        private object[] OnEndGetOnlineForm(System.IAsyncResult result) {
            Form retVal = this.EndGetOnlineForm(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetOnlineFormCompleted(object state) {
            if ((this.GetOnlineFormCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetOnlineFormCompleted(this, new GetOnlineFormCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetOnlineFormAsync(string username, string password) {
            this.GetOnlineFormAsync(username, password, null);
        }
        
        /// <summary>
        /// Each asynchronous call, started with or without userState, goes through these three
        /// cached delegates.
        /// </summary>
        public void GetOnlineFormAsync(string username, string password, object userState) {
            if ((this.onBeginGetOnlineFormDelegate == null)) {
                this.onBeginGetOnlineFormDelegate = new BeginOperationDelegate(this.OnBeginGetOnlineForm);
            }
            if ((this.onEndGetOnlineFormDelegate == null)) {
                this.onEndGetOnlineFormDelegate = new EndOperationDelegate(this.OnEndGetOnlineForm);
            }
            if ((this.onGetOnlineFormCompletedDelegate == null)) {
                this.onGetOnlineFormCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetOnlineFormCompleted);
            }
            base.InvokeAsync(this.onBeginGetOnlineFormDelegate, new object[] {
                        username,
                        password}, this.onEndGetOnlineFormDelegate, this.onGetOnlineFormCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the deserialized collection unchanged; each call yields a new instance.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<OnlineSetting> GetOnlineSettings(string username, string password) {
            return base.Channel.GetOnlineSettings(username, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetOnlineSettings(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetOnlineSettings(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<OnlineSetting> EndGetOnlineSettings(System.IAsyncResult result) {
            return base.Channel.EndGetOnlineSettings(result);
        }
        
        private System.IAsyncResult OnBeginGetOnlineSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string unknownItem = ((string)(inValues[0]));
            string unknownItem1 = ((string)(inValues[1]));
            return this.BeginGetOnlineSettings(unknownItem, unknownItem1, callback, asyncState);
        }
        
        private object[] OnEndGetOnlineSettings(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<OnlineSetting> retVal = this.EndGetOnlineSettings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetOnlineSettingsCompleted(object state) {
            if ((this.GetOnlineSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetOnlineSettingsCompleted(this, new GetOnlineSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetOnlineSettingsAsync(string username, string password) {
            this.GetOnlineSettingsAsync(username, password, null);
        }
        
        public void GetOnlineSettingsAsync(string username, string password, object userState) {
            if ((this.onBeginGetOnlineSettingsDelegate == null)) {
                this.onBeginGetOnlineSettingsDelegate = new BeginOperationDelegate(this.OnBeginGetOnlineSettings);
            }
            if ((this.onEndGetOnlineSettingsDelegate == null)) {
                this.onEndGetOnlineSettingsDelegate = new EndOperationDelegate(this.OnEndGetOnlineSettings);
            }
            if ((this.onGetOnlineSettingsCompletedDelegate == null)) {
                this.onGetOnlineSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetOnlineSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginGetOnlineSettingsDelegate, new object[] {
                        username,
                        password}, this.onEndGetOnlineSettingsDelegate, this.onGetOnlineSettingsCompletedDelegate, userState);
        }
        
        public bool SaveOnlineSettings(string username, string password, System.Collections.ObjectModel.ObservableCollection<OnlineSetting> settings) {
            return base.Channel.SaveOnlineSettings(username, password, settings);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveOnlineSettings(string username, string password, System.Collections.ObjectModel.ObservableCollection<OnlineSetting> settings, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveOnlineSettings(username, password, settings, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSaveOnlineSettings(System.IAsyncResult result) {
            return base.Channel.EndSaveOnlineSettings(result);
        }
        
        /// <summary>
        /// The collection at index 2 is cast back to its exact generic type; an array holding a
        /// different collection type would throw here.
        /// </summary>
        private System.IAsyncResult OnBeginSaveOnlineSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string unknownItem = ((string)(inValues[0]));
            string unknownItem1 = ((string)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<OnlineSetting> unknownItem2 = ((System.Collections.ObjectModel.ObservableCollection<OnlineSetting>)(inValues[2]));
            return this.BeginSaveOnlineSettings(unknownItem, unknownItem1, unknownItem2, callback, asyncState);
        }
        
        private object[] OnEndSaveOnlineSettings(System.IAsyncResult result) {
            bool retVal = this.EndSaveOnlineSettings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveOnlineSettingsCompleted(object state) {
            if ((this.SaveOnlineSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveOnlineSettingsCompleted(this, new SaveOnlineSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveOnlineSettingsAsync(string username, string password, System.Collections.ObjectModel.ObservableCollection<OnlineSetting> settings) {
            this.SaveOnlineSettingsAsync(username, password, settings, null);
        }
        
        public void SaveOnlineSettingsAsync(string username, string password, System.Collections.ObjectModel.ObservableCollection<OnlineSetting> settings, object userState) {
            if ((this.onBeginSaveOnlineSettingsDelegate == null)) {
                this.onBeginSaveOnlineSettingsDelegate = new BeginOperationDelegate(this.OnBeginSaveOnlineSettings);
            }
            if ((this.onEndSaveOnlineSettingsDelegate == null)) {
                this.onEndSaveOnlineSettingsDelegate = new EndOperationDelegate(this.OnEndSaveOnlineSettings);
            }
            if ((this.onSaveOnlineSettingsCompletedDelegate == null)) {
                this.onSaveOnlineSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveOnlineSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveOnlineSettingsDelegate, new object[] {
                        username,
                        password,
                        settings}, this.onEndSaveOnlineSettingsDelegate, this.onSaveOnlineSettingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The dictionary comes straight from the channel; reading a missing key from it throws
        /// KeyNotFoundException.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetUserSettings(string username, string password, int userID) {
            return base.Channel.GetUserSettings(username, password, userID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetUserSettings(string username, string password, int userID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserSettings(username, password, userID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.Dictionary<string, string> EndGetUserSettings(System.IAsyncResult result) {
            return base.Channel.EndGetUserSettings(result);
        }
        
        /// <summary>
        /// userID sits at index 2 as a boxed int, matching its place in GetUserSettingsAsync's
        /// array.
        /// </summary>
        private System.IAsyncResult OnBeginGetUserSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string unknownItem = ((string)(inValues[0]));
            string unknownItem1 = ((string)(inValues[1]));
            int unknownItem2 = ((int)(inValues[2]));
            return this.BeginGetUserSettings(unknownItem, unknownItem1, unknownItem2, callback, asyncState);
        }
        
        private object[] OnEndGetUserSettings(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, string> retVal = this.EndGetUserSettings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUserSettingsCompleted(object state) {
            if ((this.GetUserSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUserSettingsCompleted(this, new GetUserSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUserSettingsAsync(string username, string password, int userID) {
            this.GetUserSettingsAsync(username, password, userID, null);
        }
        
        public void GetUserSettingsAsync(string username, string password, int userID, object userState) {
            if ((this.onBeginGetUserSettingsDelegate == null)) {
                this.onBeginGetUserSettingsDelegate = new BeginOperationDelegate(this.OnBeginGetUserSettings);
            }
            if ((this.onEndGetUserSettingsDelegate == null)) {
                this.onEndGetUserSettingsDelegate = new EndOperationDelegate(this.OnEndGetUserSettings);
            }
            if ((this.onGetUserSettingsCompletedDelegate == null)) {
                this.onGetUserSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginGetUserSettingsDelegate, new object[] {
                        username,
                        password,
                        userID}, this.onEndGetUserSettingsDelegate, this.onGetUserSettingsCompletedDelegate, userState);
        }
        
        public bool SaveUserSettings(string username, string password, System.Collections.Generic.Dictionary<string, string> settings, int userID) {
            return base.Channel.SaveUserSettings(username, password, settings, userID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveUserSettings(string username, string password, System.Collections.Generic.Dictionary<string, string> settings, int userID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveUserSettings(username, password, settings, userID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSaveUserSettings(System.IAsyncResult result) {
            return base.Channel.EndSaveUserSettings(result);
        }
        
        /// <summary>
        /// Index 3 holds userID after the settings dictionary, mirroring the parameter order of
        /// SaveUserSettings.
        /// </summary>
        private System.IAsyncResult OnBeginSaveUserSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string unknownItem = ((string)(inValues[0]));
            string unknownItem1 = ((string)(inValues[1]));
            System.Collections.Generic.Dictionary<string, string> unknownItem2 = ((System.Collections.Generic.Dictionary<string, string>)(inValues[2]));
            int unknownItem3 = ((int)(inValues[3]));
            return this.BeginSaveUserSettings(unknownItem, unknownItem1, unknownItem2, unknownItem3, callback, asyncState);
        }
        
        private object[] OnEndSaveUserSettings(System.IAsyncResult result) {
            bool retVal = this.EndSaveUserSettings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveUserSettingsCompleted(object state) {
            if ((this.SaveUserSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveUserSettingsCompleted(this, new SaveUserSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveUserSettingsAsync(string username, string password, System.Collections.Generic.Dictionary<string, string> settings, int userID) {
            this.SaveUserSettingsAsync(username, password, settings, userID, null);
        }
        
        /// <summary>
        /// The settings dictionary enters the array by reference; the int userID is boxed.
        /// </summary>
        public void SaveUserSettingsAsync(string username, string password, System.Collections.Generic.Dictionary<string, string> settings, int userID, object userState) {
            if ((this.onBeginSaveUserSettingsDelegate == null)) {
                this.onBeginSaveUserSettingsDelegate = new BeginOperationDelegate(this.OnBeginSaveUserSettings);
            }
            if ((this.onEndSaveUserSettingsDelegate == null)) {
                this.onEndSaveUserSettingsDelegate = new EndOperationDelegate(this.OnEndSaveUserSettings);
            }
            if ((this.onSaveUserSettingsCompletedDelegate == null)) {
                this.onSaveUserSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUserSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveUserSettingsDelegate, new object[] {
                        username,
                        password,
                        settings,
                        userID}, this.onEndSaveUserSettingsDelegate, this.onSaveUserSettingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The unqualified Application and Modules must be the same types the interface names
        /// fully, or this method would not implement GetApplicationByID.
        /// </summary>
        public Application GetApplicationByID(string username, string password, int applicationID, Modules module, string userID, System.DateTimeOffset dateTimeOffset) {
            return base.Channel.GetApplicationByID(username, password, applicationID, module, userID, dateTimeOffset);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetApplicationByID(string username, string password, int applicationID, Modules module, string userID, System.DateTimeOffset dateTimeOffset, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetApplicationByID(username, password, applicationID, module, userID, dateTimeOffset, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Application EndGetApplicationByID(System.IAsyncResult result) {
            return base.Channel.EndGetApplicationByID(result);
        }
        
        /// <summary>
        /// Six elements in order: username, password, applicationID, module, userID,
        /// dateTimeOffset. Index 3 unboxes to the Modules enum.
        /// </summary>
        private System.IAsyncResult OnBeginGetApplicationByID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string unknownItem = ((string)(inValues[0]));
            string unknownItem1 = ((string)(inValues[1]));
            int unknownItem2 = ((int)(inValues[2]));
            Proxy_X.MealApplicationService.Modules unknownItem3 = ((Proxy_X.MealApplicationService.Modules)(inValues[3]));
            string unknownItem4 = ((string)(inValues[4]));
            System.DateTimeOffset unknownItem5 = ((System.DateTimeOffset)(inValues[5]));
            return this.BeginGetApplicationByID(unknownItem, unknownItem1, unknownItem2, unknownItem3, unknownItem4, unknownItem5, callback, asyncState);
        }
        
        private object[] OnEndGetApplicationByID(System.IAsyncResult result) {
            Application retVal = this.EndGetApplicationByID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetApplicationByIDCompleted(object state) {
            if ((this.GetApplicationByIDCompleted != null)) {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetApplicationByIDCompleted(this, new GetApplicationByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetApplicationByIDAsync(string username, string password, int applicationID, Modules module, string userID, System.DateTimeOffset dateTimeOffset) {
            this.GetApplicationByIDAsync(username, password, applicationID, module, userID, dateTimeOffset, null);
        }
        
        /// <summary>
        /// Builds the six-element array whose order OnBeginGetApplicationByID relies on.
        /// </summary>
        public void GetApplicationByIDAsync(string username, string password, int applicationID, Modules module, string userID, System.DateTimeOffset dateTimeOffset, object userState) {
            if ((this.onBeginGetApplicationByIDDelegate == null)) {
                this.onBeginGetApplicationByIDDelegate = new BeginOperationDelegate(this.OnBeginGetApplicationByID);
            }
            if ((this.onEndGetApplicationByIDDelegate == null)) {
                this.onEndGetApplicationByIDDelegate = new EndOperationDelegate(this.OnEndGetApplicationByID);
            }
            if ((this.onGetApplicationByIDCompletedDelegate == null)) {
                this.onGetApplicationByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetApplicationByIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetApplicationByIDDelegate, new object[] {
                        username,
                        password,
                        applicationID,
                        module,
                        userID,
                        dateTimeOffset}, this.onEndGetApplicationByIDDelegate, this.onGetApplicationByIDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The unqualified RotateFlipType refers to the contract's own enum, matching the fully
        /// qualified name in the interface.
        /// </summary>
        public bool RotateImage(string username, string password, int imageID, RotateFlipType flipType) {
            return base.Channel.RotateImage(username, password, imageID, flipType);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRotateImage(string username, string password, int imageID, RotateFlipType flipType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRotateImage(username, password, imageID, flipType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndRotateImage(System.IAsyncResult result) {
            return base.Channel.EndRotateImage(result);
        }
        
        /// <summary>
        /// Index 2 holds imageID and index 3 the boxed RotateFlipType value. Each unbox must name
        /// the type that was stored, or a cast exception is thrown.
        /// </summary>
        private System.IAsyncResult OnBeginRotateImage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string unknownItem = ((string)(inValues[0]));
            string unknownItem1 = ((string)(inValues[1]));
            int unknownItem2 = ((int)(inValues[2]));
            RotateFlipType unknownItem3 = ((RotateFlipType)(inValues[3]));
            return this.BeginRotateImage(unknownItem, unknownItem1, unknownItem2, unknownItem3, callback, asyncState);
        }
    }
}
