/*
 * Forwards calls to a remote service contract and exposes each operation three ways: a blocking
 * call straight through ClientBase.Channel, a Begin/End pair that passes the IAsyncResult pattern
 * through unchanged, and an event-based XxxAsync method. On the event-based path, XxxAsync builds
 * three delegates on first use and hands them, with its arguments boxed in an object array, to
 * ClientBase.InvokeAsync. InvokeAsync then calls OnBeginXxx, which unpacks the array by position
 * and calls BeginXxx. When the reply arrives it calls OnEndXxx, which calls EndXxx and packs the
 * reply into an array, and finally it posts OnXxxCompleted, which raises the XxxCompleted event.
 * The delegate fields are shared by every call to the same operation on one client instance, and
 * every operation forwards username and password unchanged as its first two arguments.
 */
namespace Proxy_X.MealApplicationService {
    public partial class MealApplicationServiceClient : System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>, Proxy_X.MealApplicationService.MealApplicationService {
        /// <summary>
        /// Starts the delete without blocking. The error ID collection goes into the argument array
        /// as one object and is not expanded, so the begin delegate receives exactly four values:
        /// username, password, districtID and errorIDs at indexes 0 to 3.
        /// </summary>
        public void DeleteDistrictErrorsAsync(string username, string password, string districtID, System.Collections.ObjectModel.ObservableCollection<int> errorIDs, object userState) {
            // Each of the three delegates is created on first use and kept in its field, so later
            // calls on the same client reuse the same instances instead of allocating new ones
            // every time.
            if ((this.onBeginDeleteDistrictErrorsDelegate == null)) {
                this.onBeginDeleteDistrictErrorsDelegate = new BeginOperationDelegate(this.OnBeginDeleteDistrictErrors);
            }
            if ((this.onEndDeleteDistrictErrorsDelegate == null)) {
                this.onEndDeleteDistrictErrorsDelegate = new EndOperationDelegate(this.OnEndDeleteDistrictErrors);
            }
            // InvokeAsync takes the completion step as a SendOrPostCallback because it posts that
            // step through the synchronization context captured when the call started, so the
            // completed event is raised there, for example on a UI thread, rather than on the
            // thread that received the reply.
            if ((this.onDeleteDistrictErrorsCompletedDelegate == null)) {
                this.onDeleteDistrictErrorsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteDistrictErrorsCompleted);
            }
            // Returns at once. Failures of the remote call are not thrown from here; InvokeAsync
            // catches them and reports them later through the completed event's Error.
            this.InvokeAsync(this.onBeginDeleteDistrictErrorsDelegate, new object[] {
                        username,
                        password,
                        districtID,
                        errorIDs}, this.onEndDeleteDistrictErrorsDelegate, this.onDeleteDistrictErrorsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks the calling thread until the service replies. A communication failure or a
        /// service fault surfaces as an exception from the channel rather than as a null
        /// collection.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.Year> GetAllYears(string username, string password) {
            return base.Channel.GetAllYears(username, password);
        }
        
        /// <summary>
        /// Advanced hides the raw Begin/End pair from editor completion by default, which steers
        /// callers to the blocking or event-based form. The pair still works for callers who manage
        /// IAsyncResult themselves.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllYears(string username, string password, System.AsyncCallback callback, object asyncState) {
            // callback and asyncState pass through untouched. EndGetAllYears must later be called
            // with the IAsyncResult returned here to collect the years or to see the failure.
            return base.Channel.BeginGetAllYears(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.Year> EndGetAllYears(System.IAsyncResult result) {
            // A failed call throws at this point. Because OnEndGetAllYears calls this from inside
            // InvokeAsync, InvokeAsync catches the exception and delivers it as Error instead of
            // letting it escape.
            return base.Channel.EndGetAllYears(result);
        }
        
        /// <summary>
        /// Turns InvokeAsync's untyped argument array back into typed parameters. Slot 0 must be
        /// username and slot 1 password, matching the order GetAllYearsAsync used. Both slots hold
        /// strings, so a swapped order would still cast without error and would silently send the
        /// password as the username.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllYears(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetAllYears(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// EndOperationDelegate must return object[], so the single reply is wrapped in a
        /// one-element array. The completed event args receive this array as Results.
        /// </summary>
        private object[] OnEndGetAllYears(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.Year> retVal = this.EndGetAllYears(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the posted callback. If nothing is subscribed to GetAllYearsCompleted, the
        /// reply and any error are dropped. The cast of state is valid because InvokeAsync posts an
        /// InvokeAsyncCompletedEventArgs to this callback.
        /// </summary>
        private void OnGetAllYearsCompleted(object state) {
            if ((this.GetAllYearsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState into the typed args, so a handler
                // can tell calls apart by UserState when several are in flight.
                this.GetAllYearsCompleted(this, new GetAllYearsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so handlers cannot tell overlapping calls apart. Use the
        /// overload with userState when issuing more than one call at a time.
        /// </summary>
        public void GetAllYearsAsync(string username, string password) {
            this.GetAllYearsAsync(username, password, null);
        }
        
        /// <summary>
        /// userState is never sent to the service. It only travels with the operation and comes
        /// back unchanged on the completed event.
        /// </summary>
        public void GetAllYearsAsync(string username, string password, object userState) {
            if ((this.onBeginGetAllYearsDelegate == null)) {
                this.onBeginGetAllYearsDelegate = new BeginOperationDelegate(this.OnBeginGetAllYears);
            }
            if ((this.onEndGetAllYearsDelegate == null)) {
                this.onEndGetAllYearsDelegate = new EndOperationDelegate(this.OnEndGetAllYears);
            }
            if ((this.onGetAllYearsCompletedDelegate == null)) {
                this.onGetAllYearsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllYearsCompleted);
            }
            // The array order, username then password, is the order OnBeginGetAllYears reads back
            // by index.
            this.InvokeAsync(this.onBeginGetAllYearsDelegate, new object[] {
                        username,
                        password}, this.onEndGetAllYearsDelegate, this.onGetAllYearsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns a single Year rather than a collection, with the same blocking behaviour and the
        /// same way of reporting faults as GetAllYears.
        /// </summary>
        public Proxy_X.MealApplicationService.Year GetCurrentYear(string username, string password) {
            return base.Channel.GetCurrentYear(username, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCurrentYear(string username, string password, System.AsyncCallback callback, object asyncState) {
            // The returned IAsyncResult is the only handle EndGetCurrentYear accepts for this
            // call, so it has to be kept until the call is ended.
            return base.Channel.BeginGetCurrentYear(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Proxy_X.MealApplicationService.Year EndGetCurrentYear(System.IAsyncResult result) {
            return base.Channel.EndGetCurrentYear(result);
        }
        
        /// <summary>
        /// Unpacks the same two positional slots as the year list: index 0 is username and index 1
        /// is password.
        /// </summary>
        private System.IAsyncResult OnBeginGetCurrentYear(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetCurrentYear(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Boxing one Year into object[] is what lets the shared InvokeAsync machinery carry a
        /// result of any type; the typed event args unbox it on the other side.
        /// </summary>
        private object[] OnEndGetCurrentYear(System.IAsyncResult result) {
            Proxy_X.MealApplicationService.Year retVal = this.EndGetCurrentYear(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Checking the event for null before building the args means an unsubscribed client
        /// completes quietly, without allocating event args.
        /// </summary>
        private void OnGetCurrentYearCompleted(object state) {
            if ((this.GetCurrentYearCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCurrentYearCompleted(this, new GetCurrentYearCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCurrentYearAsync(string username, string password) {
            this.GetCurrentYearAsync(username, password, null);
        }
        
        /// <summary>
        /// Same lazy set-up as the other operations, with separate fields, so GetCurrentYear calls
        /// never reuse the delegates of GetAllYears.
        /// </summary>
        public void GetCurrentYearAsync(string username, string password, object userState) {
            if ((this.onBeginGetCurrentYearDelegate == null)) {
                this.onBeginGetCurrentYearDelegate = new BeginOperationDelegate(this.OnBeginGetCurrentYear);
            }
            if ((this.onEndGetCurrentYearDelegate == null)) {
                this.onEndGetCurrentYearDelegate = new EndOperationDelegate(this.OnEndGetCurrentYear);
            }
            if ((this.onGetCurrentYearCompletedDelegate == null)) {
                this.onGetCurrentYearCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCurrentYearCompleted);
            }
            this.InvokeAsync(this.onBeginGetCurrentYearDelegate, new object[] {
                        username,
                        password}, this.onEndGetCurrentYearDelegate, this.onGetCurrentYearCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the service's Language collection as received; the client does no sorting or
        /// filtering.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.Language> GetAllLanguages(string username, string password) {
            return base.Channel.GetAllLanguages(username, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllLanguages(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllLanguages(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.Language> EndGetAllLanguages(System.IAsyncResult result) {
            return base.Channel.EndGetAllLanguages(result);
        }
        
        /// <summary>
        /// Reads credentials from slots 0 and 1, which GetAllLanguagesAsync fills in that order.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllLanguages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetAllLanguages(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// One-element results array; Results[0] is the Language collection, or the slot is never
        /// read when Error is set.
        /// </summary>
        private object[] OnEndGetAllLanguages(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.Language> retVal = this.EndGetAllLanguages(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the context captured when GetAllLanguagesAsync was called, so handlers can
        /// touch objects bound to that context.
        /// </summary>
        private void OnGetAllLanguagesCompleted(object state) {
            if ((this.GetAllLanguagesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllLanguagesCompleted(this, new GetAllLanguagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllLanguagesAsync(string username, string password) {
            this.GetAllLanguagesAsync(username, password, null);
        }
        
        /// <summary>
        /// Only userState distinguishes two concurrent language requests on the same client,
        /// because both share these three delegate fields.
        /// </summary>
        public void GetAllLanguagesAsync(string username, string password, object userState) {
            if ((this.onBeginGetAllLanguagesDelegate == null)) {
                this.onBeginGetAllLanguagesDelegate = new BeginOperationDelegate(this.OnBeginGetAllLanguages);
            }
            if ((this.onEndGetAllLanguagesDelegate == null)) {
                this.onEndGetAllLanguagesDelegate = new EndOperationDelegate(this.OnEndGetAllLanguages);
            }
            if ((this.onGetAllLanguagesCompletedDelegate == null)) {
                this.onGetAllLanguagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllLanguagesCompleted);
            }
            this.InvokeAsync(this.onBeginGetAllLanguagesDelegate, new object[] {
                        username,
                        password}, this.onEndGetAllLanguagesDelegate, this.onGetAllLanguagesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same shape and return type as GetAllLanguages but calls a separate contract operation.
        /// The client itself does not decide which languages count as online; the service does.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.Language> GetAllOnlineLanguages(string username, string password) {
            return base.Channel.GetAllOnlineLanguages(username, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllOnlineLanguages(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllOnlineLanguages(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.Language> EndGetAllOnlineLanguages(System.IAsyncResult result) {
            return base.Channel.EndGetAllOnlineLanguages(result);
        }
        
        /// <summary>
        /// Positional unpacking identical to GetAllLanguages: the two strings must stay in the
        /// order GetAllOnlineLanguagesAsync put them.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllOnlineLanguages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetAllOnlineLanguages(username, password, callback, asyncState);
        }
        
        private object[] OnEndGetAllOnlineLanguages(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.Language> retVal = this.EndGetAllOnlineLanguages(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds its own args type, so a handler for GetAllLanguagesCompleted never receives
        /// results from this operation even though both carry Language collections.
        /// </summary>
        private void OnGetAllOnlineLanguagesCompleted(object state) {
            if ((this.GetAllOnlineLanguagesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllOnlineLanguagesCompleted(this, new GetAllOnlineLanguagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllOnlineLanguagesAsync(string username, string password) {
            this.GetAllOnlineLanguagesAsync(username, password, null);
        }
        
        /// <summary>
        /// The delegates live in fields separate from the GetAllLanguages ones, so calling both
        /// operations at once does not mix their completion callbacks.
        /// </summary>
        public void GetAllOnlineLanguagesAsync(string username, string password, object userState) {
            if ((this.onBeginGetAllOnlineLanguagesDelegate == null)) {
                this.onBeginGetAllOnlineLanguagesDelegate = new BeginOperationDelegate(this.OnBeginGetAllOnlineLanguages);
            }
            if ((this.onEndGetAllOnlineLanguagesDelegate == null)) {
                this.onEndGetAllOnlineLanguagesDelegate = new EndOperationDelegate(this.OnEndGetAllOnlineLanguages);
            }
            if ((this.onGetAllOnlineLanguagesCompletedDelegate == null)) {
                this.onGetAllOnlineLanguagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllOnlineLanguagesCompleted);
            }
            this.InvokeAsync(this.onBeginGetAllOnlineLanguagesDelegate, new object[] {
                        username,
                        password}, this.onEndGetAllOnlineLanguagesDelegate, this.onGetAllOnlineLanguagesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns plain strings rather than typed objects, exactly as the service sends them;
        /// nothing here parses or validates them.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<string> GetGradeList(string username, string password) {
            return base.Channel.GetGradeList(username, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetGradeList(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGradeList(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<string> EndGetGradeList(System.IAsyncResult result) {
            return base.Channel.EndGetGradeList(result);
        }
        
        /// <summary>
        /// Slots 0 and 1 carry the credentials filled by GetGradeListAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetGradeList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetGradeList(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// The string collection travels back inside a one-element array as Results[0].
        /// </summary>
        private object[] OnEndGetGradeList(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<string> retVal = this.EndGetGradeList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If the service call failed, the args carry Error and the handler must check it before
        /// reading the result.
        /// </summary>
        private void OnGetGradeListCompleted(object state) {
            if ((this.GetGradeListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetGradeListCompleted(this, new GetGradeListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetGradeListAsync(string username, string password) {
            this.GetGradeListAsync(username, password, null);
        }
        
        /// <summary>
        /// userState comes back on GetGradeListCompleted unchanged and is not sent to the service.
        /// </summary>
        public void GetGradeListAsync(string username, string password, object userState) {
            if ((this.onBeginGetGradeListDelegate == null)) {
                this.onBeginGetGradeListDelegate = new BeginOperationDelegate(this.OnBeginGetGradeList);
            }
            if ((this.onEndGetGradeListDelegate == null)) {
                this.onEndGetGradeListDelegate = new EndOperationDelegate(this.OnEndGetGradeList);
            }
            if ((this.onGetGradeListCompletedDelegate == null)) {
                this.onGetGradeListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGradeListCompleted);
            }
            this.InvokeAsync(this.onBeginGetGradeListDelegate, new object[] {
                        username,
                        password}, this.onEndGetGradeListDelegate, this.onGetGradeListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the School collection from the service, blocking until it arrives.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.School> GetSchoolList(string username, string password) {
            return base.Channel.GetSchoolList(username, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSchoolList(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSchoolList(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.School> EndGetSchoolList(System.IAsyncResult result) {
            return base.Channel.EndGetSchoolList(result);
        }
        
        /// <summary>
        /// Same two-slot unpacking; the order must match GetSchoolListAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetSchoolList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetSchoolList(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the School collection as Results[0] for GetSchoolListCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetSchoolList(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.School> retVal = this.EndGetSchoolList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion is delivered through the captured context; with no subscriber the result is
        /// discarded.
        /// </summary>
        private void OnGetSchoolListCompleted(object state) {
            if ((this.GetSchoolListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetSchoolListCompleted(this, new GetSchoolListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSchoolListAsync(string username, string password) {
            this.GetSchoolListAsync(username, password, null);
        }
        
        /// <summary>
        /// As with every XxxAsync here, the call returns before any network work finishes.
        /// </summary>
        public void GetSchoolListAsync(string username, string password, object userState) {
            if ((this.onBeginGetSchoolListDelegate == null)) {
                this.onBeginGetSchoolListDelegate = new BeginOperationDelegate(this.OnBeginGetSchoolList);
            }
            if ((this.onEndGetSchoolListDelegate == null)) {
                this.onEndGetSchoolListDelegate = new EndOperationDelegate(this.OnEndGetSchoolList);
            }
            if ((this.onGetSchoolListCompletedDelegate == null)) {
                this.onGetSchoolListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSchoolListCompleted);
            }
            this.InvokeAsync(this.onBeginGetSchoolListDelegate, new object[] {
                        username,
                        password}, this.onEndGetSchoolListDelegate, this.onGetSchoolListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the file object and formID together with the credentials and returns the service's
        /// bool. The client adds no check of its own, so what false means is decided by the
        /// service.
        /// </summary>
        public bool UploadImage(string username, string password, Proxy_X.MealApplicationService.FileUpload file, int formID) {
            return base.Channel.UploadImage(username, password, file, formID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUploadImage(string username, string password, Proxy_X.MealApplicationService.FileUpload file, int formID, System.AsyncCallback callback, object asyncState) {
            // file is passed as the same object reference to the channel, which serializes it when
            // the request is sent.
            return base.Channel.BeginUploadImage(username, password, file, formID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndUploadImage(System.IAsyncResult result) {
            return base.Channel.EndUploadImage(result);
        }
        
        /// <summary>
        /// formID was boxed when UploadImageAsync built the array, so the (int) cast here unboxes
        /// it. This works because slot 3 always holds an int. The FileUpload cast at slot 2 is a
        /// reference cast, so a null file passes through it without an error here.
        /// </summary>
        private System.IAsyncResult OnBeginUploadImage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            Proxy_X.MealApplicationService.FileUpload file = ((Proxy_X.MealApplicationService.FileUpload)(inValues[2]));
            int formID = ((int)(inValues[3]));
            return this.BeginUploadImage(username, password, file, formID, callback, asyncState);
        }
        
        /// <summary>
        /// The bool is boxed into the results array; the typed completed args carry it back as an
        /// object in Results[0].
        /// </summary>
        private object[] OnEndUploadImage(System.IAsyncResult result) {
            bool retVal = this.EndUploadImage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Handlers should check Error first; when the call fails there is no bool to read.
        /// </summary>
        private void OnUploadImageCompleted(object state) {
            if ((this.UploadImageCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UploadImageCompleted(this, new UploadImageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UploadImageAsync(string username, string password, Proxy_X.MealApplicationService.FileUpload file, int formID) {
            this.UploadImageAsync(username, password, file, formID, null);
        }
        
        /// <summary>
        /// Four values go into the array in the order username, password, file, formID, which is
        /// exactly the slot order OnBeginUploadImage expects.
        /// </summary>
        public void UploadImageAsync(string username, string password, Proxy_X.MealApplicationService.FileUpload file, int formID, object userState) {
            if ((this.onBeginUploadImageDelegate == null)) {
                this.onBeginUploadImageDelegate = new BeginOperationDelegate(this.OnBeginUploadImage);
            }
            if ((this.onEndUploadImageDelegate == null)) {
                this.onEndUploadImageDelegate = new EndOperationDelegate(this.OnEndUploadImage);
            }
            if ((this.onUploadImageCompletedDelegate == null)) {
                this.onUploadImageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadImageCompleted);
            }
            this.InvokeAsync(this.onBeginUploadImageDelegate, new object[] {
                        username,
                        password,
                        file,
                        formID}, this.onEndUploadImageDelegate, this.onUploadImageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the service's Error collection; the type shares its name with the Error property
        /// of the completed event args but is unrelated to it.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.Error> GetAllErrors(string username, string password) {
            return base.Channel.GetAllErrors(username, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllErrors(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllErrors(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.Error> EndGetAllErrors(System.IAsyncResult result) {
            return base.Channel.EndGetAllErrors(result);
        }
        
        /// <summary>
        /// Slots 0 and 1 carry the credentials placed by GetAllErrorsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllErrors(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetAllErrors(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// The Error collection is placed as Results[0].
        /// </summary>
        private object[] OnEndGetAllErrors(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Proxy_X.MealApplicationService.Error> retVal = this.EndGetAllErrors(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// A transport failure here arrives as e.Error, which is an Exception, not one of the
        /// service's Error objects.
        /// </summary>
        private void OnGetAllErrorsCompleted(object state) {
            if ((this.GetAllErrorsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllErrorsCompleted(this, new GetAllErrorsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllErrorsAsync(string username, string password) {
            this.GetAllErrorsAsync(username, password, null);
        }
        
        /// <summary>
        /// userState is the only per-call value handlers get back besides the result.
        /// </summary>
        public void GetAllErrorsAsync(string username, string password, object userState) {
            if ((this.onBeginGetAllErrorsDelegate == null)) {
                this.onBeginGetAllErrorsDelegate = new BeginOperationDelegate(this.OnBeginGetAllErrors);
            }
            if ((this.onEndGetAllErrorsDelegate == null)) {
                this.onEndGetAllErrorsDelegate = new EndOperationDelegate(this.OnEndGetAllErrors);
            }
            if ((this.onGetAllErrorsCompletedDelegate == null)) {
                this.onGetAllErrorsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllErrorsCompleted);
            }
            this.InvokeAsync(this.onBeginGetAllErrorsDelegate, new object[] {
                        username,
                        password}, this.onEndGetAllErrorsDelegate, this.onGetAllErrorsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Asks for the image of one form by formID and returns it as a string exactly as the
        /// service sends it; the client does no decoding.
        /// </summary>
        public string ServeFormImage(string username, string password, int formID) {
            return base.Channel.ServeFormImage(username, password, formID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginServeFormImage(string username, string password, int formID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginServeFormImage(username, password, formID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndServeFormImage(System.IAsyncResult result) {
            return base.Channel.EndServeFormImage(result);
        }
        
        /// <summary>
        /// Three arguments for this operation: index 2 is the int formID, unboxed from the array
        /// built in ServeFormImageAsync.
        /// </summary>
        private System.IAsyncResult OnBeginServeFormImage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            int formID = ((int)(inValues[2]));
            return this.BeginServeFormImage(username, password, formID, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply is wrapped as Results[0].
        /// </summary>
        private object[] OnEndServeFormImage(System.IAsyncResult result) {
            string retVal = this.EndServeFormImage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised through the captured synchronization context once the string reply or an error is
        /// available.
        /// </summary>
        private void OnServeFormImageCompleted(object state) {
            if ((this.ServeFormImageCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ServeFormImageCompleted(this, new ServeFormImageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ServeFormImageAsync(string username, string password, int formID) {
            this.ServeFormImageAsync(username, password, formID, null);
        }
        
        /// <summary>
        /// The array order username, password, formID must stay aligned with the three indexes
        /// OnBeginServeFormImage reads.
        /// </summary>
        public void ServeFormImageAsync(string username, string password, int formID, object userState) {
            if ((this.onBeginServeFormImageDelegate == null)) {
                this.onBeginServeFormImageDelegate = new BeginOperationDelegate(this.OnBeginServeFormImage);
            }
            if ((this.onEndServeFormImageDelegate == null)) {
                this.onEndServeFormImageDelegate = new EndOperationDelegate(this.OnEndServeFormImage);
            }
            if ((this.onServeFormImageCompletedDelegate == null)) {
                this.onServeFormImageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnServeFormImageCompleted);
            }
            this.InvokeAsync(this.onBeginServeFormImageDelegate, new object[] {
                        username,
                        password,
                        formID}, this.onEndServeFormImageDelegate, this.onServeFormImageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns a dictionary keyed by int whose values are string and int pairs, exactly as the
        /// service sends them; nothing here interprets the entries.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, System.Collections.Generic.KeyValuePair<string, int>> GetBarcodeText(string username, string password) {
            return base.Channel.GetBarcodeText(username, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetBarcodeText(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBarcodeText(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.Dictionary<int, System.Collections.Generic.KeyValuePair<string, int>> EndGetBarcodeText(System.IAsyncResult result) {
            return base.Channel.EndGetBarcodeText(result);
        }
        
        /// <summary>
        /// Only the credentials are unpacked; this operation takes no further arguments.
        /// </summary>
        private System.IAsyncResult OnBeginGetBarcodeText(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetBarcodeText(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// The whole dictionary becomes Results[0] for GetBarcodeTextCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetBarcodeText(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<int, System.Collections.Generic.KeyValuePair<string, int>> retVal = this.EndGetBarcodeText(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber to GetBarcodeTextCompleted, the dictionary and any error are dropped.
        /// </summary>
        private void OnGetBarcodeTextCompleted(object state) {
            if ((this.GetBarcodeTextCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetBarcodeTextCompleted(this, new GetBarcodeTextCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetBarcodeTextAsync(string username, string password) {
            this.GetBarcodeTextAsync(username, password, null);
        }
        
        /// <summary>
        /// Creates the three delegates once and reuses them for later barcode requests on this
        /// client.
        /// </summary>
        public void GetBarcodeTextAsync(string username, string password, object userState) {
            if ((this.onBeginGetBarcodeTextDelegate == null)) {
                this.onBeginGetBarcodeTextDelegate = new BeginOperationDelegate(this.OnBeginGetBarcodeText);
            }
            if ((this.onEndGetBarcodeTextDelegate == null)) {
                this.onEndGetBarcodeTextDelegate = new EndOperationDelegate(this.OnEndGetBarcodeText);
            }
            if ((this.onGetBarcodeTextCompletedDelegate == null)) {
                this.onGetBarcodeTextCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBarcodeTextCompleted);
            }
            this.InvokeAsync(this.onBeginGetBarcodeTextDelegate, new object[] {
                        username,
                        password}, this.onEndGetBarcodeTextDelegate, this.onGetBarcodeTextCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends an Error object to the service and returns nothing. The call still blocks until
        /// the reply arrives, and a fault is still thrown as an exception.
        /// </summary>
        public void LogError(string username, string password, Proxy_X.MealApplicationService.Error error) {
            base.Channel.LogError(username, password, error);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLogError(string username, string password, Proxy_X.MealApplicationService.Error error, System.AsyncCallback callback, object asyncState) {
            // Even without a return value, EndLogError must be called with this IAsyncResult to
            // learn whether the call failed.
            return base.Channel.BeginLogError(username, password, error, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndLogError(System.IAsyncResult result) {
            base.Channel.EndLogError(result);
        }
        
        /// <summary>
        /// Slot 2 holds the Error object and is cast back with a reference cast, so a null error
        /// would pass through here unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginLogError(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            Proxy_X.MealApplicationService.Error error = ((Proxy_X.MealApplicationService.Error)(inValues[2]));
            return this.BeginLogError(username, password, error, callback, asyncState);
        }
        
        /// <summary>
        /// EndLogError returns nothing, so this returns null instead of an array. InvokeAsync
        /// accepts that, and OnLogErrorCompleted never reads Results.
        /// </summary>
        private object[] OnEndLogError(System.IAsyncResult result) {
            this.EndLogError(result);
            return null;
        }
        
        /// <summary>
        /// Uses plain AsyncCompletedEventArgs because there is no result to carry; handlers check
        /// only Error, Cancelled and UserState.
        /// </summary>
        private void OnLogErrorCompleted(object state) {
            if ((this.LogErrorCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LogErrorCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LogErrorAsync(string username, string password, Proxy_X.MealApplicationService.Error error) {
            this.LogErrorAsync(username, password, error, null);
        }
        
        /// <summary>
        /// Argument order username, password, error matches the three slots OnBeginLogError reads.
        /// </summary>
        public void LogErrorAsync(string username, string password, Proxy_X.MealApplicationService.Error error, object userState) {
            if ((this.onBeginLogErrorDelegate == null)) {
                this.onBeginLogErrorDelegate = new BeginOperationDelegate(this.OnBeginLogError);
            }
            if ((this.onEndLogErrorDelegate == null)) {
                this.onEndLogErrorDelegate = new EndOperationDelegate(this.OnEndLogError);
            }
            if ((this.onLogErrorCompletedDelegate == null)) {
                this.onLogErrorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLogErrorCompleted);
            }
            this.InvokeAsync(this.onBeginLogErrorDelegate, new object[] {
                        username,
                        password,
                        error}, this.onEndLogErrorDelegate, this.onLogErrorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns the License object the service sends for these credentials; a
        /// failure is thrown as an exception, as in the other blocking calls.
        /// </summary>
        public Proxy_X.MealApplicationService.License SyncLicense(string username, string password) {
            return base.Channel.SyncLicense(username, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSyncLicense(string username, string password, System.AsyncCallback callback, object asyncState) {
            // Callers of BeginSyncLicense must pass the returned IAsyncResult to EndSyncLicense to
            // get the License or to see the failure.
            return base.Channel.BeginSyncLicense(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Proxy_X.MealApplicationService.License EndSyncLicense(System.IAsyncResult result) {
            // This is where a failed SyncLicense call throws when the Begin/End pair is used.
            return base.Channel.EndSyncLicense(result);
        }
    }
}
