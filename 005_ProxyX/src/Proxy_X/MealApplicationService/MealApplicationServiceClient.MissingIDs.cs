/*
 * Forwards calls for several remote operations through a WCF ClientBase channel, each in up to
 * three shapes: a blocking call, a Begin/End pair that follows the channel's IAsyncResult pattern,
 * and an event-based Async method. The event-based path always runs in the same chain. The Async
 * method boxes its arguments into an object array and hands three cached delegates to
 * ClientBase.InvokeAsync. InvokeAsync calls the OnBegin method to unpack the array and start the
 * Begin call, then the OnEnd method to finish it and box the result, then posts the OnCompleted
 * method to raise the matching Completed event. Every operation takes a username and password
 * first and passes them through unchanged.
 */
namespace Proxy_X.MealApplicationService
{
    using System;
    using System.ComponentModel;
    using System.ServiceModel;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    public partial class MealApplicationServiceClient : System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>, Proxy_X.MealApplicationService.MealApplicationService
    {
        /// <summary>
        /// Unpacks, by position, the array built in SaveApplicationModifiedAsync and starts the
        /// call. Indexes 0 to 6 must keep the order of that array, because a swap casts the wrong
        /// value and throws InvalidCastException. The callback and state come from InvokeAsync, not
        /// the caller, and are handed straight to BeginSaveApplicationModified.
        /// </summary>
        private System.IAsyncResult OnBeginSaveApplicationModified(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            Application application = ((Application)(inValues[2]));
            Modules module = ((Modules)(inValues[3]));
            Destinations destination = ((Destinations)(inValues[4]));
            string userID = ((string)(inValues[5]));
            // Unboxing into DateTimeOffset throws NullReferenceException if slot 6 holds null. The
            // string slots above instead let null pass through to the service.
            System.DateTimeOffset dateTimeOffset = ((System.DateTimeOffset)(inValues[6]));
            return this.BeginSaveApplicationModified(username, password, application, module, destination, userID, dateTimeOffset, callback, asyncState);
        }
        
        /// <summary>
        /// Runs after the Begin call signals completion. If EndSaveApplicationModified throws,
        /// InvokeAsync catches the exception and reports it in the completed event's Error rather
        /// than in Results.
        /// </summary>
        private object[] OnEndSaveApplicationModified(System.IAsyncResult result)
        {
            bool retVal = this.EndSaveApplicationModified(result);
            // The bool is boxed into a one-element array, so Results[0] holds it when the event
            // fires.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this method through the synchronization context captured when the call
        /// started, so handlers run on that context, such as a UI thread. With no subscriber, the
        /// result or error is dropped without any signal.
        /// </summary>
        private void OnSaveApplicationModifiedCompleted(object state)
        {
            if ((this.SaveApplicationModifiedCompleted != null))
            {
                // The state is the InvokeAsyncCompletedEventArgs that InvokeAsync builds. Its four
                // values are copied into the operation-specific args type that subscribers
                // receive.
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveApplicationModifiedCompleted(this, new SaveApplicationModifiedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so completions of overlapping calls can't be told apart by
        /// UserState.
        /// </summary>
        public void SaveApplicationModifiedAsync(string username, string password, Application application, Modules module, Destinations destination, string userID, System.DateTimeOffset dateTimeOffset)
        {
            this.SaveApplicationModifiedAsync(username, password, application, module, destination, userID, dateTimeOffset, null);
        }
        
        /// <summary>
        /// Each of the three delegates is created on first use and kept in a field, so later calls
        /// on the same client reuse those instances instead of allocating new ones.
        /// </summary>
        public void SaveApplicationModifiedAsync(string username, string password, Application application, Modules module, Destinations destination, string userID, System.DateTimeOffset dateTimeOffset, object userState)
        {
            if ((this.onBeginSaveApplicationModifiedDelegate == null))
            {
                this.onBeginSaveApplicationModifiedDelegate = new BeginOperationDelegate(this.OnBeginSaveApplicationModified);
            }
            if ((this.onEndSaveApplicationModifiedDelegate == null))
            {
                this.onEndSaveApplicationModifiedDelegate = new EndOperationDelegate(this.OnEndSaveApplicationModified);
            }
            if ((this.onSaveApplicationModifiedCompletedDelegate == null))
            {
                this.onSaveApplicationModifiedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveApplicationModifiedCompleted);
            }
            // The argument order here fixes the indexes that OnBeginSaveApplicationModified reads:
            // username 0, password 1, application 2, module 3, destination 4, userID 5,
            // dateTimeOffset 6. userState comes back unchanged as UserState in the completed
            // event.
            base.InvokeAsync(this.onBeginSaveApplicationModifiedDelegate, new object[] {
                        username,
                        password,
                        application,
                        module,
                        destination,
                        userID,
                        dateTimeOffset}, this.onEndSaveApplicationModifiedDelegate, this.onSaveApplicationModifiedCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks until the service replies. A fault or communication failure surfaces as an
        /// exception thrown from the channel call.
        /// </summary>
        public int SaveOnlineApplication(string username, string password, Application application)
        {
            return base.Channel.SaveOnlineApplication(username, password, application);
        }
        
        /// <summary>
        /// Hidden from IntelliSense when advanced members are filtered out. A caller that starts
        /// the call here must pass the returned IAsyncResult to EndSaveOnlineApplication to get the
        /// int and to observe any error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveOnlineApplication(string username, string password, Application application, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveOnlineApplication(username, password, application, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndSaveOnlineApplication(System.IAsyncResult result)
        {
            return base.Channel.EndSaveOnlineApplication(result);
        }
        
        /// <summary>
        /// Indexes 0 to 2 mirror the array in SaveOnlineApplicationAsync. For example, the array
        /// {"u", "p", app} yields username "u", password "p" and application app.
        /// </summary>
        private System.IAsyncResult OnBeginSaveOnlineApplication(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            Application application = ((Application)(inValues[2]));
            return this.BeginSaveOnlineApplication(username, password, application, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync calls this on completion. The int result is boxed into Results[0], and an
        /// exception thrown by EndSaveOnlineApplication goes to Error instead.
        /// </summary>
        private object[] OnEndSaveOnlineApplication(System.IAsyncResult result)
        {
            int retVal = this.EndSaveOnlineApplication(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured synchronization context, and only if
        /// SaveOnlineApplicationCompleted has a subscriber.
        /// </summary>
        private void OnSaveOnlineApplicationCompleted(object state)
        {
            if ((this.SaveOnlineApplicationCompleted != null))
            {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveOnlineApplicationCompleted(this, new SaveOnlineApplicationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so callers that need to match results to requests should use
        /// the overload below.
        /// </summary>
        public void SaveOnlineApplicationAsync(string username, string password, Application application)
        {
            this.SaveOnlineApplicationAsync(username, password, application, null);
        }
        
        /// <summary>
        /// The delegate fields are filled lazily here and are shared by every
        /// SaveOnlineApplicationAsync call made on this client.
        /// </summary>
        public void SaveOnlineApplicationAsync(string username, string password, Application application, object userState)
        {
            if ((this.onBeginSaveOnlineApplicationDelegate == null))
            {
                this.onBeginSaveOnlineApplicationDelegate = new BeginOperationDelegate(this.OnBeginSaveOnlineApplication);
            }
            if ((this.onEndSaveOnlineApplicationDelegate == null))
            {
                this.onEndSaveOnlineApplicationDelegate = new EndOperationDelegate(this.OnEndSaveOnlineApplication);
            }
            if ((this.onSaveOnlineApplicationCompletedDelegate == null))
            {
                this.onSaveOnlineApplicationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveOnlineApplicationCompleted);
            }
            // The array order must stay username, password, application to match the indexes read
            // in OnBeginSaveOnlineApplication.
            base.InvokeAsync(this.onBeginSaveOnlineApplicationDelegate, new object[] {
                        username,
                        password,
                        application}, this.onEndSaveOnlineApplicationDelegate, this.onSaveOnlineApplicationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the collection that the channel deserializes from the service reply. Because it
        /// is an ObservableCollection, a bound view can track later additions and removals.
        /// </summary>
        public ObservableCollection<MissingID> GetMissingIDs(string username, string password)
        {
            return base.Channel.GetMissingIDs(username, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMissingIDs(string username, string password, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetMissingIDs(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ObservableCollection<MissingID> EndGetMissingIDs(System.IAsyncResult result)
        {
            // Rethrows any failure of the remote call and otherwise returns the deserialized
            // collection.
            return base.Channel.EndGetMissingIDs(result);
        }
        
        /// <summary>
        /// Reads two string slots, so a null username or password passes through without a cast
        /// error.
        /// </summary>
        private System.IAsyncResult OnBeginGetMissingIDs(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginGetMissingIDs(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the collection reference as Results[0]. If the service returns null, that slot
        /// holds null.
        /// </summary>
        private object[] OnEndGetMissingIDs(System.IAsyncResult result)
        {
            ObservableCollection<MissingID> retVal = this.EndGetMissingIDs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured context. Without a GetMissingIDsCompleted subscriber, the fetched
        /// collection is discarded.
        /// </summary>
        private void OnGetMissingIDsCompleted(object state)
        {
            if ((this.GetMissingIDsCompleted != null))
            {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMissingIDsCompleted(this, new GetMissingIDsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetMissingIDsAsync(string username, string password)
        {
            this.GetMissingIDsAsync(username, password, null);
        }
        
        /// <summary>
        /// Builds or reuses the cached delegates, then queues the call through InvokeAsync and
        /// returns without waiting.
        /// </summary>
        public void GetMissingIDsAsync(string username, string password, object userState)
        {
            if ((this.onBeginGetMissingIDsDelegate == null))
            {
                this.onBeginGetMissingIDsDelegate = new BeginOperationDelegate(this.OnBeginGetMissingIDs);
            }
            if ((this.onEndGetMissingIDsDelegate == null))
            {
                this.onEndGetMissingIDsDelegate = new EndOperationDelegate(this.OnEndGetMissingIDs);
            }
            if ((this.onGetMissingIDsCompletedDelegate == null))
            {
                this.onGetMissingIDsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMissingIDsCompleted);
            }
            // Order username, password matches indexes 0 and 1 in OnBeginGetMissingIDs.
            base.InvokeAsync(this.onBeginGetMissingIDsDelegate, new object[] {
                        username,
                        password}, this.onEndGetMissingIDsDelegate, this.onGetMissingIDsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The nullable result lets the service reply true, false or null, and all three reach the
        /// caller unchanged. userID is an int here, unlike the string userID passed to
        /// SaveApplicationModified.
        /// </summary>
        public System.Nullable<bool> UpdateMissingID(string username, string password, MissingID student, int userID, System.DateTimeOffset dateTimeOffset)
        {
            return base.Channel.UpdateMissingID(username, password, student, userID, dateTimeOffset);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateMissingID(string username, string password, MissingID student, int userID, System.DateTimeOffset dateTimeOffset, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginUpdateMissingID(username, password, student, userID, dateTimeOffset, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Nullable<bool> EndUpdateMissingID(System.IAsyncResult result)
        {
            return base.Channel.EndUpdateMissingID(result);
        }
        
        /// <summary>
        /// Slot 3 must hold a boxed int. A boxed long or a string there throws InvalidCastException
        /// during unboxing. For example, the array {"u", "p", s, 42, t} gives userID 42 and
        /// dateTimeOffset t.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateMissingID(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            MissingID student = ((MissingID)(inValues[2]));
            int userID = ((int)(inValues[3]));
            System.DateTimeOffset dateTimeOffset = ((System.DateTimeOffset)(inValues[4]));
            return this.BeginUpdateMissingID(username, password, student, userID, dateTimeOffset, callback, asyncState);
        }
        
        /// <summary>
        /// A null result boxes to a null reference, so Results[0] is null rather than a boxed
        /// false. Handlers must check for null before reading it as a bool.
        /// </summary>
        private object[] OnEndUpdateMissingID(System.IAsyncResult result)
        {
            System.Nullable<bool> retVal = this.EndUpdateMissingID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured context, and only when UpdateMissingIDCompleted has a subscriber.
        /// </summary>
        private void OnUpdateMissingIDCompleted(object state)
        {
            if ((this.UpdateMissingIDCompleted != null))
            {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateMissingIDCompleted(this, new UpdateMissingIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UpdateMissingIDAsync(string username, string password, MissingID student, int userID, System.DateTimeOffset dateTimeOffset)
        {
            this.UpdateMissingIDAsync(username, password, student, userID, dateTimeOffset, null);
        }
        
        /// <summary>
        /// Reuses the three cached delegates once they exist, so repeated updates allocate only the
        /// argument array.
        /// </summary>
        public void UpdateMissingIDAsync(string username, string password, MissingID student, int userID, System.DateTimeOffset dateTimeOffset, object userState)
        {
            if ((this.onBeginUpdateMissingIDDelegate == null))
            {
                this.onBeginUpdateMissingIDDelegate = new BeginOperationDelegate(this.OnBeginUpdateMissingID);
            }
            if ((this.onEndUpdateMissingIDDelegate == null))
            {
                this.onEndUpdateMissingIDDelegate = new EndOperationDelegate(this.OnEndUpdateMissingID);
            }
            if ((this.onUpdateMissingIDCompletedDelegate == null))
            {
                this.onUpdateMissingIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateMissingIDCompleted);
            }
            // Positions 0 to 4 here must match the casts in OnBeginUpdateMissingID. userID at 3
            // and dateTimeOffset at 4 are value types boxed into the array.
            base.InvokeAsync(this.onBeginUpdateMissingIDDelegate, new object[] {
                        username,
                        password,
                        student,
                        userID,
                        dateTimeOffset}, this.onEndUpdateMissingIDDelegate, this.onUpdateMissingIDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the raw bytes from the reply as a byte array. They are not decoded here.
        /// </summary>
        public byte[] GetCroppedImage(string username, string password, string applicationID, int groupID, bool isOnline, int individualID)
        {
            return base.Channel.GetCroppedImage(username, password, applicationID, groupID, isOnline, individualID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCroppedImage(string username, string password, string applicationID, int groupID, bool isOnline, int individualID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetCroppedImage(username, password, applicationID, groupID, isOnline, individualID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetCroppedImage(System.IAsyncResult result)
        {
            // Rethrows any failure of the remote call and otherwise returns the byte array.
            return base.Channel.EndGetCroppedImage(result);
        }
        
        /// <summary>
        /// Reads a mix of reference and value slots. The string at 2 may be null, but the int at 3,
        /// the bool at 4 and the int at 5 throw if null or of another type.
        /// </summary>
        private System.IAsyncResult OnBeginGetCroppedImage(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string applicationID = ((string)(inValues[2]));
            int groupID = ((int)(inValues[3]));
            // For example, the array {"u", "p", "A1", 3, true, 7} gives applicationID "A1",
            // groupID 3, isOnline true and individualID 7.
            bool isOnline = ((bool)(inValues[4]));
            int individualID = ((int)(inValues[5]));
            return this.BeginGetCroppedImage(username, password, applicationID, groupID, isOnline, individualID, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the byte array in a one-element array, so Results[0] is the byte array itself, not
        /// its individual bytes.
        /// </summary>
        private object[] OnEndGetCroppedImage(System.IAsyncResult result)
        {
            byte[] retVal = this.EndGetCroppedImage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised only with a GetCroppedImageCompleted subscriber. Otherwise the downloaded bytes
        /// are dropped.
        /// </summary>
        private void OnGetCroppedImageCompleted(object state)
        {
            if ((this.GetCroppedImageCompleted != null))
            {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCroppedImageCompleted(this, new GetCroppedImageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetCroppedImageAsync(string username, string password, string applicationID, int groupID, bool isOnline, int individualID)
        {
            this.GetCroppedImageAsync(username, password, applicationID, groupID, isOnline, individualID, null);
        }
        
        /// <summary>
        /// Builds or reuses the cached delegates and queues the call. It returns before the bytes
        /// arrive.
        /// </summary>
        public void GetCroppedImageAsync(string username, string password, string applicationID, int groupID, bool isOnline, int individualID, object userState)
        {
            if ((this.onBeginGetCroppedImageDelegate == null))
            {
                this.onBeginGetCroppedImageDelegate = new BeginOperationDelegate(this.OnBeginGetCroppedImage);
            }
            if ((this.onEndGetCroppedImageDelegate == null))
            {
                this.onEndGetCroppedImageDelegate = new EndOperationDelegate(this.OnEndGetCroppedImage);
            }
            if ((this.onGetCroppedImageCompletedDelegate == null))
            {
                this.onGetCroppedImageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCroppedImageCompleted);
            }
            // The six arguments are boxed in the order that OnBeginGetCroppedImage reads them
            // back.
            base.InvokeAsync(this.onBeginGetCroppedImageDelegate, new object[] {
                        username,
                        password,
                        applicationID,
                        groupID,
                        isOnline,
                        individualID}, this.onEndGetCroppedImageDelegate, this.onGetCroppedImageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns a two-level map: each int key leads to an inner map from string keys to int
        /// values, as deserialized from the reply.
        /// </summary>
        public Dictionary<int, Dictionary<string, int>> GetIncomeThresholds(string username, string password, ThresholdTypes type)
        {
            return base.Channel.GetIncomeThresholds(username, password, type);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetIncomeThresholds(string username, string password, ThresholdTypes type, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetIncomeThresholds(username, password, type, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Dictionary<int, Dictionary<string, int>> EndGetIncomeThresholds(System.IAsyncResult result)
        {
            // Rethrows any failure of the remote call and otherwise returns the nested dictionary.
            return base.Channel.EndGetIncomeThresholds(result);
        }
        
        /// <summary>
        /// Slot 2 is cast back to ThresholdTypes, so the array must hold a value of that type at
        /// index 2.
        /// </summary>
        private System.IAsyncResult OnBeginGetIncomeThresholds(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            ThresholdTypes type = ((ThresholdTypes)(inValues[2]));
            return this.BeginGetIncomeThresholds(username, password, type, callback, asyncState);
        }
        
        /// <summary>
        /// The outer dictionary is boxed as Results[0], and its inner dictionaries stay reachable
        /// through it.
        /// </summary>
        private object[] OnEndGetIncomeThresholds(System.IAsyncResult result)
        {
            Dictionary<int, Dictionary<string, int>> retVal = this.EndGetIncomeThresholds(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured context, and only when GetIncomeThresholdsCompleted has a
        /// subscriber.
        /// </summary>
        private void OnGetIncomeThresholdsCompleted(object state)
        {
            if ((this.GetIncomeThresholdsCompleted != null))
            {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetIncomeThresholdsCompleted(this, new GetIncomeThresholdsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetIncomeThresholdsAsync(string username, string password, ThresholdTypes type)
        {
            this.GetIncomeThresholdsAsync(username, password, type, null);
        }
        
        /// <summary>
        /// Lazily creates or reuses the delegates, then queues the call through InvokeAsync.
        /// </summary>
        public void GetIncomeThresholdsAsync(string username, string password, ThresholdTypes type, object userState)
        {
            if ((this.onBeginGetIncomeThresholdsDelegate == null))
            {
                this.onBeginGetIncomeThresholdsDelegate = new BeginOperationDelegate(this.OnBeginGetIncomeThresholds);
            }
            if ((this.onEndGetIncomeThresholdsDelegate == null))
            {
                this.onEndGetIncomeThresholdsDelegate = new EndOperationDelegate(this.OnEndGetIncomeThresholds);
            }
            if ((this.onGetIncomeThresholdsCompletedDelegate == null))
            {
                this.onGetIncomeThresholdsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetIncomeThresholdsCompleted);
            }
            // The order username, password, type matches indexes 0 to 2 in
            // OnBeginGetIncomeThresholds.
            base.InvokeAsync(this.onBeginGetIncomeThresholdsDelegate, new object[] {
                        username,
                        password,
                        type}, this.onEndGetIncomeThresholdsDelegate, this.onGetIncomeThresholdsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the States argument with the credentials and returns the collection of Individual
        /// objects from the reply.
        /// </summary>
        public ObservableCollection<Individual> GetStudentsInState(string username, string password, States state)
        {
            return base.Channel.GetStudentsInState(username, password, state);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetStudentsInState(string username, string password, States state, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetStudentsInState(username, password, state, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ObservableCollection<Individual> EndGetStudentsInState(System.IAsyncResult result)
        {
            // Rethrows any failure of the remote call and otherwise returns the collection.
            return base.Channel.EndGetStudentsInState(result);
        }
        
        /// <summary>
        /// The parameter named state is the call's States argument read from slot 2. It is
        /// unrelated to asyncState, which belongs to InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetStudentsInState(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            States state = ((States)(inValues[2]));
            return this.BeginGetStudentsInState(username, password, state, callback, asyncState);
        }
        
        private object[] OnEndGetStudentsInState(System.IAsyncResult result)
        {
            // The collection reference is boxed as Results[0], and null is kept if the service
            // returns none.
            ObservableCollection<Individual> retVal = this.EndGetStudentsInState(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Here the state parameter holds the completion args posted by InvokeAsync, not a States
        /// value.
        /// </summary>
        private void OnGetStudentsInStateCompleted(object state)
        {
            if ((this.GetStudentsInStateCompleted != null))
            {
                System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetStudentsInStateCompleted(this, new GetStudentsInStateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetStudentsInStateAsync(string username, string password, States state)
        {
            this.GetStudentsInStateAsync(username, password, state, null);
        }
        
        /// <summary>
        /// Reuses the cached delegates once they are created, then queues the call.
        /// </summary>
        public void GetStudentsInStateAsync(string username, string password, States state, object userState)
        {
            if ((this.onBeginGetStudentsInStateDelegate == null))
            {
                this.onBeginGetStudentsInStateDelegate = new BeginOperationDelegate(this.OnBeginGetStudentsInState);
            }
            if ((this.onEndGetStudentsInStateDelegate == null))
            {
                this.onEndGetStudentsInStateDelegate = new EndOperationDelegate(this.OnEndGetStudentsInState);
            }
            if ((this.onGetStudentsInStateCompletedDelegate == null))
            {
                this.onGetStudentsInStateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStudentsInStateCompleted);
            }
            // The order username, password, state must match indexes 0 to 2 in
            // OnBeginGetStudentsInState. userState goes back out as UserState.
            base.InvokeAsync(this.onBeginGetStudentsInStateDelegate, new object[] {
                        username,
                        password,
                        state}, this.onEndGetStudentsInStateDelegate, this.onGetStudentsInStateCompletedDelegate, userState);
        }
    }
}
