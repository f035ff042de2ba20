/*
 * Exposes a remote optimizator service through a client that offers each operation in three forms:
 * a blocking call forwarded to base.Channel, a Begin/End pair in the IAsyncResult pattern, and an
 * XxxAsync method that reports through an XxxCompleted event. On the event path, XxxAsync packs
 * its arguments into an object[] and passes three cached delegates to base.InvokeAsync. The base
 * class then calls OnBeginXxx, which unpacks the array by position, and OnEndXxx, which wraps the
 * result in a one-element array. Finally it calls OnXxxCompleted, which raises the typed event.
 * The packing order in XxxAsync must match the index reads in OnBeginXxx.
 */
namespace IXVALIX {
    using System;
    
    
    public partial class ServiceOptimizatorClient : System.ServiceModel.ClientBase<IServiceOptimizator>, IServiceOptimizator {
        
        /// <summary>
        /// Starts the meeting info operation on the event path, routing through the
        /// OnBeginGetMeetingInfo, OnEndGetMeetingInfo and OnGetMeetingInfoCompleted handlers.
        /// </summary>
        public void GetMeetingInfoAsync(int id_construction, string key, int id_employee, object userState) {
            // Each delegate field is null until the first call, then reused, so later calls only
            // allocate the argument array.
            if ((this.onBeginGetMeetingInfoDelegate == null)) {
                this.onBeginGetMeetingInfoDelegate = new BeginOperationDelegate(this.OnBeginGetMeetingInfo);
            }
            if ((this.onEndGetMeetingInfoDelegate == null)) {
                this.onEndGetMeetingInfoDelegate = new EndOperationDelegate(this.OnEndGetMeetingInfo);
            }
            if ((this.onGetMeetingInfoCompletedDelegate == null)) {
                // The completion callback is a SendOrPostCallback because the base class posts
                // completion through the synchronization context captured when the operation
                // starts.
                this.onGetMeetingInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMeetingInfoCompleted);
            }
            // The order id_construction, key, id_employee must match the positions the begin
            // handler reads; userState comes back unchanged as e.UserState.
            base.InvokeAsync(this.onBeginGetMeetingInfoDelegate, new object[] {
                        id_construction,
                        key,
                        id_employee}, this.onEndGetMeetingInfoDelegate, this.onGetMeetingInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks the calling thread until the service replies; communication or service faults
        /// surface as exceptions thrown from the channel call.
        /// </summary>
        public GEN_MODELS.OptimizatorModelMeetingInfo GetMeetingInfoGlobalSub(int id_construction, string key, int id_employee) {
            return base.Channel.GetMeetingInfoGlobalSub(id_construction, key, id_employee);
        }
        
        /// <summary>
        /// Advanced browsability hides this from default IntelliSense; each returned IAsyncResult
        /// must be passed once to EndGetMeetingInfoGlobalSub to obtain the result or the failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMeetingInfoGlobalSub(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMeetingInfoGlobalSub(id_construction, key, id_employee, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.OptimizatorModelMeetingInfo EndGetMeetingInfoGlobalSub(System.IAsyncResult result) {
            // A failure of the remote call is rethrown here rather than in the Begin call.
            return base.Channel.EndGetMeetingInfoGlobalSub(result);
        }
        
        /// <summary>
        /// Called by base.InvokeAsync with the array packed in GetMeetingInfoGlobalSubAsync: index
        /// 0 is id_construction, 1 is key, 2 is id_employee. If the order differed, for example
        /// with key at index 0, the unboxing cast to int would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginGetMeetingInfoGlobalSub(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            // A null key passes through this cast unchanged, so null reaches the service call as
            // is.
            string key = ((string)(inValues[1]));
            int id_employee = ((int)(inValues[2]));
            return this.BeginGetMeetingInfoGlobalSub(id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// The base class carries results as object[], so the single model is wrapped; the array
        /// arrives as e.Results in the completed handler.
        /// </summary>
        private object[] OnEndGetMeetingInfoGlobalSub(System.IAsyncResult result) {
            GEN_MODELS.OptimizatorModelMeetingInfo retVal = this.EndGetMeetingInfoGlobalSub(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Receives the base class completion state after OnEndGetMeetingInfoGlobalSub has run or
        /// failed; with no subscriber attached, the result and any error are dropped without
        /// notice.
        /// </summary>
        private void OnGetMeetingInfoGlobalSubCompleted(object state) {
            if ((this.GetMeetingInfoGlobalSubCompleted != null)) {
                // state holds the completion args the base class built, including an exception
                // thrown by the End call as Error.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are forwarded as they are, so subscribers must
                // check Error before reading the result.
                this.GetMeetingInfoGlobalSubCompleted(this, new GetMeetingInfoGlobalSubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState; concurrent calls made this way cannot be told apart in the
        /// completed event.
        /// </summary>
        public void GetMeetingInfoGlobalSubAsync(int id_construction, string key, int id_employee) {
            this.GetMeetingInfoGlobalSubAsync(id_construction, key, id_employee, null);
        }
        
        /// <summary>
        /// Same delegate caching as the other XxxAsync methods, but with its own three fields, so
        /// its completions only ever raise GetMeetingInfoGlobalSubCompleted.
        /// </summary>
        public void GetMeetingInfoGlobalSubAsync(int id_construction, string key, int id_employee, object userState) {
            if ((this.onBeginGetMeetingInfoGlobalSubDelegate == null)) {
                this.onBeginGetMeetingInfoGlobalSubDelegate = new BeginOperationDelegate(this.OnBeginGetMeetingInfoGlobalSub);
            }
            if ((this.onEndGetMeetingInfoGlobalSubDelegate == null)) {
                this.onEndGetMeetingInfoGlobalSubDelegate = new EndOperationDelegate(this.OnEndGetMeetingInfoGlobalSub);
            }
            if ((this.onGetMeetingInfoGlobalSubCompletedDelegate == null)) {
                this.onGetMeetingInfoGlobalSubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMeetingInfoGlobalSubCompleted);
            }
            // The packed order here is the one OnBeginGetMeetingInfoGlobalSub unpacks at indices
            // 0, 1 and 2.
            base.InvokeAsync(this.onBeginGetMeetingInfoGlobalSubDelegate, new object[] {
                        id_construction,
                        key,
                        id_employee}, this.onEndGetMeetingInfoGlobalSubDelegate, this.onGetMeetingInfoGlobalSubCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call returning the int reply directly from the channel.
        /// </summary>
        public int GetLastMeetingID(int id_construction, string key, int id_employee) {
            return base.Channel.GetLastMeetingID(id_construction, key, id_employee);
        }
        
        /// <summary>
        /// The Begin half of the pair; it returns at once, and the reply is collected later through
        /// EndGetLastMeetingID.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLastMeetingID(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLastMeetingID(id_construction, key, id_employee, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndGetLastMeetingID(System.IAsyncResult result) {
            // Returns the int reply or rethrows the failure of the remote call.
            return base.Channel.EndGetLastMeetingID(result);
        }
        
        /// <summary>
        /// Unpacks the three arguments GetLastMeetingIDAsync packed, in the same positional order.
        /// </summary>
        private System.IAsyncResult OnBeginGetLastMeetingID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            string key = ((string)(inValues[1]));
            int id_employee = ((int)(inValues[2]));
            return this.BeginGetLastMeetingID(id_construction, key, id_employee, callback, asyncState);
        }
        
        private object[] OnEndGetLastMeetingID(System.IAsyncResult result) {
            // The int is boxed when placed in the object[] that becomes e.Results.
            int retVal = this.EndGetLastMeetingID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetLastMeetingIDCompleted only when at least one handler is attached.
        /// </summary>
        private void OnGetLastMeetingIDCompleted(object state) {
            if ((this.GetLastMeetingIDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLastMeetingIDCompleted(this, new GetLastMeetingIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with no caller state.
        /// </summary>
        public void GetLastMeetingIDAsync(int id_construction, string key, int id_employee) {
            this.GetLastMeetingIDAsync(id_construction, key, id_employee, null);
        }
        
        /// <summary>
        /// Lazily creates and then reuses the begin, end and completion delegates for this
        /// operation before handing the call to the base class.
        /// </summary>
        public void GetLastMeetingIDAsync(int id_construction, string key, int id_employee, object userState) {
            if ((this.onBeginGetLastMeetingIDDelegate == null)) {
                this.onBeginGetLastMeetingIDDelegate = new BeginOperationDelegate(this.OnBeginGetLastMeetingID);
            }
            if ((this.onEndGetLastMeetingIDDelegate == null)) {
                this.onEndGetLastMeetingIDDelegate = new EndOperationDelegate(this.OnEndGetLastMeetingID);
            }
            if ((this.onGetLastMeetingIDCompletedDelegate == null)) {
                this.onGetLastMeetingIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLastMeetingIDCompleted);
            }
            // The argument array is the only per-call state; cancellation, error and userState
            // travel through the base class completion args.
            base.InvokeAsync(this.onBeginGetLastMeetingIDDelegate, new object[] {
                        id_construction,
                        key,
                        id_employee}, this.onEndGetLastMeetingIDDelegate, this.onGetLastMeetingIDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call returning the meeting dates model from the channel.
        /// </summary>
        public GEN_MODELS.OptimizatorModelSaveMeetingInfo GetLastStartAndSaveMeetingDates(int id_construction, string key, int id_employee) {
            return base.Channel.GetLastStartAndSaveMeetingDates(id_construction, key, id_employee);
        }
        
        /// <summary>
        /// Begin half; the IAsyncResult must go back to EndGetLastStartAndSaveMeetingDates on this
        /// same client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLastStartAndSaveMeetingDates(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLastStartAndSaveMeetingDates(id_construction, key, id_employee, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.OptimizatorModelSaveMeetingInfo EndGetLastStartAndSaveMeetingDates(System.IAsyncResult result) {
            // Completes the asynchronous call and returns the model, or rethrows its failure.
            return base.Channel.EndGetLastStartAndSaveMeetingDates(result);
        }
        
        /// <summary>
        /// Positions 0 to 2 hold id_construction, key and id_employee, as packed in
        /// GetLastStartAndSaveMeetingDatesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetLastStartAndSaveMeetingDates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            string key = ((string)(inValues[1]));
            int id_employee = ((int)(inValues[2]));
            return this.BeginGetLastStartAndSaveMeetingDates(id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the model so the base class can hand it to the completed handler as e.Results.
        /// </summary>
        private object[] OnEndGetLastStartAndSaveMeetingDates(System.IAsyncResult result) {
            GEN_MODELS.OptimizatorModelSaveMeetingInfo retVal = this.EndGetLastStartAndSaveMeetingDates(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the base completion args into the operation's typed event args, then raises the
        /// event.
        /// </summary>
        private void OnGetLastStartAndSaveMeetingDatesCompleted(object state) {
            if ((this.GetLastStartAndSaveMeetingDatesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLastStartAndSaveMeetingDatesCompleted(this, new GetLastStartAndSaveMeetingDatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetLastStartAndSaveMeetingDatesAsync(int id_construction, string key, int id_employee) {
            this.GetLastStartAndSaveMeetingDatesAsync(id_construction, key, id_employee, null);
        }
        
        /// <summary>
        /// Event path for the meeting dates operation, using its own cached delegates.
        /// </summary>
        public void GetLastStartAndSaveMeetingDatesAsync(int id_construction, string key, int id_employee, object userState) {
            if ((this.onBeginGetLastStartAndSaveMeetingDatesDelegate == null)) {
                this.onBeginGetLastStartAndSaveMeetingDatesDelegate = new BeginOperationDelegate(this.OnBeginGetLastStartAndSaveMeetingDates);
            }
            if ((this.onEndGetLastStartAndSaveMeetingDatesDelegate == null)) {
                this.onEndGetLastStartAndSaveMeetingDatesDelegate = new EndOperationDelegate(this.OnEndGetLastStartAndSaveMeetingDates);
            }
            if ((this.onGetLastStartAndSaveMeetingDatesCompletedDelegate == null)) {
                this.onGetLastStartAndSaveMeetingDatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLastStartAndSaveMeetingDatesCompleted);
            }
            // Packing order must stay in step with OnBeginGetLastStartAndSaveMeetingDates.
            base.InvokeAsync(this.onBeginGetLastStartAndSaveMeetingDatesDelegate, new object[] {
                        id_construction,
                        key,
                        id_employee}, this.onEndGetLastStartAndSaveMeetingDatesDelegate, this.onGetLastStartAndSaveMeetingDatesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call for the deviations model. The GlobalSub and Test variants below return the
        /// same type but use separate channel operations.
        /// </summary>
        public GEN_MODELS.OptimizatorModelDeviationsInfo GetDeviationsInfo(int id_construction, string key, int id_employee) {
            return base.Channel.GetDeviationsInfo(id_construction, key, id_employee);
        }
        
        /// <summary>
        /// Begin half of the deviations pair.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDeviationsInfo(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDeviationsInfo(id_construction, key, id_employee, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.OptimizatorModelDeviationsInfo EndGetDeviationsInfo(System.IAsyncResult result) {
            // Returns the deviations model, or rethrows the remote failure.
            return base.Channel.EndGetDeviationsInfo(result);
        }
        
        /// <summary>
        /// Reads the three packed values back by index before calling BeginGetDeviationsInfo.
        /// </summary>
        private System.IAsyncResult OnBeginGetDeviationsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            string key = ((string)(inValues[1]));
            int id_employee = ((int)(inValues[2]));
            return this.BeginGetDeviationsInfo(id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// Single-element result array handed back to the base class.
        /// </summary>
        private object[] OnEndGetDeviationsInfo(System.IAsyncResult result) {
            GEN_MODELS.OptimizatorModelDeviationsInfo retVal = this.EndGetDeviationsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completions of this operation raise only GetDeviationsInfoCompleted, never the events of
        /// the GlobalSub or Test variants.
        /// </summary>
        private void OnGetDeviationsInfoCompleted(object state) {
            if ((this.GetDeviationsInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDeviationsInfoCompleted(this, new GetDeviationsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no caller state.
        /// </summary>
        public void GetDeviationsInfoAsync(int id_construction, string key, int id_employee) {
            this.GetDeviationsInfoAsync(id_construction, key, id_employee, null);
        }
        
        /// <summary>
        /// Starts the deviations call on the event path, caching its three delegates on first use.
        /// </summary>
        public void GetDeviationsInfoAsync(int id_construction, string key, int id_employee, object userState) {
            if ((this.onBeginGetDeviationsInfoDelegate == null)) {
                this.onBeginGetDeviationsInfoDelegate = new BeginOperationDelegate(this.OnBeginGetDeviationsInfo);
            }
            if ((this.onEndGetDeviationsInfoDelegate == null)) {
                this.onEndGetDeviationsInfoDelegate = new EndOperationDelegate(this.OnEndGetDeviationsInfo);
            }
            if ((this.onGetDeviationsInfoCompletedDelegate == null)) {
                this.onGetDeviationsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDeviationsInfoCompleted);
            }
            // Same three-value packing as the other three-argument operations.
            base.InvokeAsync(this.onBeginGetDeviationsInfoDelegate, new object[] {
                        id_construction,
                        key,
                        id_employee}, this.onEndGetDeviationsInfoDelegate, this.onGetDeviationsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call to the GlobalSub variant of the deviations operation.
        /// </summary>
        public GEN_MODELS.OptimizatorModelDeviationsInfo GetDeviationsInfoGlobalSub(int id_construction, string key, int id_employee) {
            return base.Channel.GetDeviationsInfoGlobalSub(id_construction, key, id_employee);
        }
        
        /// <summary>
        /// Begin half of the GlobalSub deviations pair.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDeviationsInfoGlobalSub(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDeviationsInfoGlobalSub(id_construction, key, id_employee, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.OptimizatorModelDeviationsInfo EndGetDeviationsInfoGlobalSub(System.IAsyncResult result) {
            // Completes the GlobalSub deviations call or rethrows its failure.
            return base.Channel.EndGetDeviationsInfoGlobalSub(result);
        }
        
        /// <summary>
        /// Unpacks id_construction, key and id_employee from positions 0, 1 and 2.
        /// </summary>
        private System.IAsyncResult OnBeginGetDeviationsInfoGlobalSub(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            string key = ((string)(inValues[1]));
            int id_employee = ((int)(inValues[2]));
            return this.BeginGetDeviationsInfoGlobalSub(id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the deviations model for delivery as e.Results.
        /// </summary>
        private object[] OnEndGetDeviationsInfoGlobalSub(System.IAsyncResult result) {
            GEN_MODELS.OptimizatorModelDeviationsInfo retVal = this.EndGetDeviationsInfoGlobalSub(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetDeviationsInfoGlobalSubCompleted if anyone is subscribed; otherwise the
        /// outcome is discarded.
        /// </summary>
        private void OnGetDeviationsInfoGlobalSubCompleted(object state) {
            if ((this.GetDeviationsInfoGlobalSubCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDeviationsInfoGlobalSubCompleted(this, new GetDeviationsInfoGlobalSubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetDeviationsInfoGlobalSubAsync(int id_construction, string key, int id_employee) {
            this.GetDeviationsInfoGlobalSubAsync(id_construction, key, id_employee, null);
        }
        
        /// <summary>
        /// Uses delegate fields distinct from GetDeviationsInfoAsync, so the two variants can run
        /// side by side without sharing handlers.
        /// </summary>
        public void GetDeviationsInfoGlobalSubAsync(int id_construction, string key, int id_employee, object userState) {
            if ((this.onBeginGetDeviationsInfoGlobalSubDelegate == null)) {
                this.onBeginGetDeviationsInfoGlobalSubDelegate = new BeginOperationDelegate(this.OnBeginGetDeviationsInfoGlobalSub);
            }
            if ((this.onEndGetDeviationsInfoGlobalSubDelegate == null)) {
                this.onEndGetDeviationsInfoGlobalSubDelegate = new EndOperationDelegate(this.OnEndGetDeviationsInfoGlobalSub);
            }
            if ((this.onGetDeviationsInfoGlobalSubCompletedDelegate == null)) {
                this.onGetDeviationsInfoGlobalSubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDeviationsInfoGlobalSubCompleted);
            }
            // Packing order must match OnBeginGetDeviationsInfoGlobalSub.
            base.InvokeAsync(this.onBeginGetDeviationsInfoGlobalSubDelegate, new object[] {
                        id_construction,
                        key,
                        id_employee}, this.onEndGetDeviationsInfoGlobalSubDelegate, this.onGetDeviationsInfoGlobalSubCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The only operation here with five inputs; the two extra ints follow id_employee in every
        /// form of the call.
        /// </summary>
        public GEN_MODELS.OptimizatorModelMonitoringCenterRating GetMonitoringCenterRating(int id_construction, string key, int id_employee, int log_emplyee_module, int log_id_report) {
            return base.Channel.GetMonitoringCenterRating(id_construction, key, id_employee, log_emplyee_module, log_id_report);
        }
        
        /// <summary>
        /// Begin half, with callback and asyncState after the five inputs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMonitoringCenterRating(int id_construction, string key, int id_employee, int log_emplyee_module, int log_id_report, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMonitoringCenterRating(id_construction, key, id_employee, log_emplyee_module, log_id_report, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.OptimizatorModelMonitoringCenterRating EndGetMonitoringCenterRating(System.IAsyncResult result) {
            // Returns the rating model or rethrows the remote failure.
            return base.Channel.EndGetMonitoringCenterRating(result);
        }
        
        /// <summary>
        /// Five packed values: id_construction at 0, key at 1, id_employee at 2, log_emplyee_module
        /// at 3 and log_id_report at 4. Swapping the two trailing ints in the packing would not
        /// throw, because both are ints; they would just be sent in swapped roles.
        /// </summary>
        private System.IAsyncResult OnBeginGetMonitoringCenterRating(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            string key = ((string)(inValues[1]));
            int id_employee = ((int)(inValues[2]));
            int log_emplyee_module = ((int)(inValues[3]));
            int log_id_report = ((int)(inValues[4]));
            return this.BeginGetMonitoringCenterRating(id_construction, key, id_employee, log_emplyee_module, log_id_report, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the rating model for the completed handler.
        /// </summary>
        private object[] OnEndGetMonitoringCenterRating(System.IAsyncResult result) {
            GEN_MODELS.OptimizatorModelMonitoringCenterRating retVal = this.EndGetMonitoringCenterRating(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Hands Error, Cancelled and UserState to the typed rating args unchanged.
        /// </summary>
        private void OnGetMonitoringCenterRatingCompleted(object state) {
            if ((this.GetMonitoringCenterRatingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMonitoringCenterRatingCompleted(this, new GetMonitoringCenterRatingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload, taking all five inputs.
        /// </summary>
        public void GetMonitoringCenterRatingAsync(int id_construction, string key, int id_employee, int log_emplyee_module, int log_id_report) {
            this.GetMonitoringCenterRatingAsync(id_construction, key, id_employee, log_emplyee_module, log_id_report, null);
        }
        
        /// <summary>
        /// Caches this operation's delegates on first use, then starts the call.
        /// </summary>
        public void GetMonitoringCenterRatingAsync(int id_construction, string key, int id_employee, int log_emplyee_module, int log_id_report, object userState) {
            if ((this.onBeginGetMonitoringCenterRatingDelegate == null)) {
                this.onBeginGetMonitoringCenterRatingDelegate = new BeginOperationDelegate(this.OnBeginGetMonitoringCenterRating);
            }
            if ((this.onEndGetMonitoringCenterRatingDelegate == null)) {
                this.onEndGetMonitoringCenterRatingDelegate = new EndOperationDelegate(this.OnEndGetMonitoringCenterRating);
            }
            if ((this.onGetMonitoringCenterRatingCompletedDelegate == null)) {
                this.onGetMonitoringCenterRatingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMonitoringCenterRatingCompleted);
            }
            // The five values are packed in the same order OnBeginGetMonitoringCenterRating reads
            // them.
            base.InvokeAsync(this.onBeginGetMonitoringCenterRatingDelegate, new object[] {
                        id_construction,
                        key,
                        id_employee,
                        log_emplyee_module,
                        log_id_report}, this.onEndGetMonitoringCenterRatingDelegate, this.onGetMonitoringCenterRatingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call to the Test variant; it returns the same deviations model type.
        /// </summary>
        public GEN_MODELS.OptimizatorModelDeviationsInfo GetDeviationsInfoTest(int id_construction, string key, int id_employee) {
            return base.Channel.GetDeviationsInfoTest(id_construction, key, id_employee);
        }
        
        /// <summary>
        /// Begin half of the Test deviations pair.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDeviationsInfoTest(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDeviationsInfoTest(id_construction, key, id_employee, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.OptimizatorModelDeviationsInfo EndGetDeviationsInfoTest(System.IAsyncResult result) {
            // Completes the Test call or rethrows its failure.
            return base.Channel.EndGetDeviationsInfoTest(result);
        }
        
        /// <summary>
        /// Same three-position unpacking as the other deviations variants.
        /// </summary>
        private System.IAsyncResult OnBeginGetDeviationsInfoTest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            string key = ((string)(inValues[1]));
            int id_employee = ((int)(inValues[2]));
            return this.BeginGetDeviationsInfoTest(id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// Result wrapped for the base class.
        /// </summary>
        private object[] OnEndGetDeviationsInfoTest(System.IAsyncResult result) {
            GEN_MODELS.OptimizatorModelDeviationsInfo retVal = this.EndGetDeviationsInfoTest(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises only GetDeviationsInfoTestCompleted.
        /// </summary>
        private void OnGetDeviationsInfoTestCompleted(object state) {
            if ((this.GetDeviationsInfoTestCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDeviationsInfoTestCompleted(this, new GetDeviationsInfoTestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetDeviationsInfoTestAsync(int id_construction, string key, int id_employee) {
            this.GetDeviationsInfoTestAsync(id_construction, key, id_employee, null);
        }
        
        /// <summary>
        /// Uses its own delegate fields, separate from the other two deviations variants.
        /// </summary>
        public void GetDeviationsInfoTestAsync(int id_construction, string key, int id_employee, object userState) {
            if ((this.onBeginGetDeviationsInfoTestDelegate == null)) {
                this.onBeginGetDeviationsInfoTestDelegate = new BeginOperationDelegate(this.OnBeginGetDeviationsInfoTest);
            }
            if ((this.onEndGetDeviationsInfoTestDelegate == null)) {
                this.onEndGetDeviationsInfoTestDelegate = new EndOperationDelegate(this.OnEndGetDeviationsInfoTest);
            }
            if ((this.onGetDeviationsInfoTestCompletedDelegate == null)) {
                this.onGetDeviationsInfoTestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDeviationsInfoTestCompleted);
            }
            // Packing order matches OnBeginGetDeviationsInfoTest.
            base.InvokeAsync(this.onBeginGetDeviationsInfoTestDelegate, new object[] {
                        id_construction,
                        key,
                        id_employee}, this.onEndGetDeviationsInfoTestDelegate, this.onGetDeviationsInfoTestCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the save model along with the three common arguments; the reply is a string.
        /// </summary>
        public string SaveOptimizator(GEN_MODELS.OptimizatorModelOptimizatorSaveModel model, int id_construction, string key, int id_employee) {
            return base.Channel.SaveOptimizator(model, id_construction, key, id_employee);
        }
        
        /// <summary>
        /// Begin half of the save pair; model comes first, as in the blocking form.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveOptimizator(GEN_MODELS.OptimizatorModelOptimizatorSaveModel model, int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveOptimizator(model, id_construction, key, id_employee, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndSaveOptimizator(System.IAsyncResult result) {
            // Returns the string reply or rethrows the remote failure.
            return base.Channel.EndSaveOptimizator(result);
        }
        
        /// <summary>
        /// Here model occupies index 0, so id_construction is at 1, key at 2 and id_employee at 3,
        /// one place later than in the other operations.
        /// </summary>
        private System.IAsyncResult OnBeginSaveOptimizator(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A reference-type cast, so a null model is passed through to the service call without
            // error.
            GEN_MODELS.OptimizatorModelOptimizatorSaveModel model = ((GEN_MODELS.OptimizatorModelOptimizatorSaveModel)(inValues[0]));
            int id_construction = ((int)(inValues[1]));
            string key = ((string)(inValues[2]));
            int id_employee = ((int)(inValues[3]));
            return this.BeginSaveOptimizator(model, id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply so it reaches the completed handler as e.Results.
        /// </summary>
        private object[] OnEndSaveOptimizator(System.IAsyncResult result) {
            string retVal = this.EndSaveOptimizator(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveOptimizatorCompleted with the base completion data when a handler is
        /// attached.
        /// </summary>
        private void OnSaveOptimizatorCompleted(object state) {
            if ((this.SaveOptimizatorCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveOptimizatorCompleted(this, new SaveOptimizatorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Save on the event path with a null userState.
        /// </summary>
        public void SaveOptimizatorAsync(GEN_MODELS.OptimizatorModelOptimizatorSaveModel model, int id_construction, string key, int id_employee) {
            this.SaveOptimizatorAsync(model, id_construction, key, id_employee, null);
        }
        
        /// <summary>
        /// Caches the save delegates on first use before starting the call.
        /// </summary>
        public void SaveOptimizatorAsync(GEN_MODELS.OptimizatorModelOptimizatorSaveModel model, int id_construction, string key, int id_employee, object userState) {
            if ((this.onBeginSaveOptimizatorDelegate == null)) {
                this.onBeginSaveOptimizatorDelegate = new BeginOperationDelegate(this.OnBeginSaveOptimizator);
            }
            if ((this.onEndSaveOptimizatorDelegate == null)) {
                this.onEndSaveOptimizatorDelegate = new EndOperationDelegate(this.OnEndSaveOptimizator);
            }
            if ((this.onSaveOptimizatorCompletedDelegate == null)) {
                this.onSaveOptimizatorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveOptimizatorCompleted);
            }
            // Packs model first, matching the shifted positions read in OnBeginSaveOptimizator.
            base.InvokeAsync(this.onBeginSaveOptimizatorDelegate, new object[] {
                        model,
                        id_construction,
                        key,
                        id_employee}, this.onEndSaveOptimizatorDelegate, this.onSaveOptimizatorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call returning the commission model.
        /// </summary>
        public GEN_MODELS.OptimizatorModelComission GetComission(int id_construction, string key, int id_employee) {
            return base.Channel.GetComission(id_construction, key, id_employee);
        }
        
        /// <summary>
        /// Begin half of the commission pair.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetComission(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetComission(id_construction, key, id_employee, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.OptimizatorModelComission EndGetComission(System.IAsyncResult result) {
            // Returns the commission model or rethrows the remote failure.
            return base.Channel.EndGetComission(result);
        }
        
        /// <summary>
        /// Reads id_construction, key and id_employee from positions 0 to 2 of the packed array.
        /// </summary>
        private System.IAsyncResult OnBeginGetComission(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            string key = ((string)(inValues[1]));
            int id_employee = ((int)(inValues[2]));
            return this.BeginGetComission(id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the commission model in the single-element array shape the base class expects.
        /// </summary>
        private object[] OnEndGetComission(System.IAsyncResult result) {
            GEN_MODELS.OptimizatorModelComission retVal = this.EndGetComission(result);
            return new object[] {
                    retVal};
        }
    }
}
