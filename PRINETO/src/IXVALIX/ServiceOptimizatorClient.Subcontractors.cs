namespace IXVALIX {
    
    
    public partial class ServiceOptimizatorClient : System.ServiceModel.ClientBase<IServiceOptimizator>, IServiceOptimizator {
        
        /// <remarks/>
        public void GetEnemySubcontratorsReportV3Async(int id_employee, int id_construction, string key, int log_emplyee_module, int log_id_report, object userState) {
            // Each delegate is created on the first call and cached in a field of this client
            // instance, so later calls reuse it. The three checks run separately, so a maintainer
            // must give each cached field exactly one creation site.
            if ((this.onBeginGetEnemySubcontratorsReportV3Delegate == null)) {
                this.onBeginGetEnemySubcontratorsReportV3Delegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginGetEnemySubcontratorsReportV3);
            }
            if ((this.onEndGetEnemySubcontratorsReportV3Delegate == null)) {
                this.onEndGetEnemySubcontratorsReportV3Delegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndGetEnemySubcontratorsReportV3);
            }
            if ((this.onGetEnemySubcontratorsReportV3CompletedDelegate == null)) {
                this.onGetEnemySubcontratorsReportV3CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEnemySubcontratorsReportV3Completed);
            }
            // The order of values in this array is the contract with
            // OnBeginGetEnemySubcontratorsReportV3, which reads them back by index. Adding,
            // removing or reordering a parameter here without changing that method shifts every
            // index after it.
            base.InvokeAsync(this.onBeginGetEnemySubcontratorsReportV3Delegate, new object[] {
                        id_employee,
                        id_construction,
                        key,
                        log_emplyee_module,
                        log_id_report}, this.onEndGetEnemySubcontratorsReportV3Delegate, this.onGetEnemySubcontratorsReportV3CompletedDelegate, userState);
        }
        
        /// <remarks/>
        public GEN_MODELS.OptimizatorModelDeviationsQuantityToMeeting GetDeviationsQuantityToMeeting(int id_meeting, int id_employee, int id_construction, string key) {
            // The calling thread blocks until the service replies or the channel times out.
            // Communication and service faults come out of this call as exceptions.
            return base.Channel.GetDeviationsQuantityToMeeting(id_meeting, id_employee, id_construction, key);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDeviationsQuantityToMeeting(int id_meeting, int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState) {
            // This pairs with EndGetDeviationsQuantityToMeeting. The IAsyncResult returned here
            // must be passed to that End method, and faults from the call come out of End, not
            // Begin.
            return base.Channel.BeginGetDeviationsQuantityToMeeting(id_meeting, id_employee, id_construction, key, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.OptimizatorModelDeviationsQuantityToMeeting EndGetDeviationsQuantityToMeeting(System.IAsyncResult result) {
            // result must come from BeginGetDeviationsQuantityToMeeting on this same client. This
            // call blocks if the operation has not finished yet.
            return base.Channel.EndGetDeviationsQuantityToMeeting(result);
        }
        
        /// <summary>
        /// ClientBase calls this through the cached BeginOperationDelegate with the array packed in
        /// GetDeviationsQuantityToMeetingAsync. The callback and asyncState must reach Begin
        /// unchanged so that ClientBase can finish the call.
        /// </summary>
        private System.IAsyncResult OnBeginGetDeviationsQuantityToMeeting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing with (int) needs the slot to hold a boxed int exactly. A boxed long or
            // short in this slot throws InvalidCastException here, on the worker path, rather than
            // at the Async call site.
            int id_meeting = ((int)(inValues[0]));
            int id_employee = ((int)(inValues[1]));
            int id_construction = ((int)(inValues[2]));
            string key = ((string)(inValues[3]));
            return this.BeginGetDeviationsQuantityToMeeting(id_meeting, id_employee, id_construction, key, callback, asyncState);
        }
        
        /// <summary>
        /// ClientBase hands this array to the completion callback as e.Results. The single return
        /// value is placed at index 0, and that is the slot the completed event args are built
        /// from.
        /// </summary>
        private object[] OnEndGetDeviationsQuantityToMeeting(System.IAsyncResult result) {
            GEN_MODELS.OptimizatorModelDeviationsQuantityToMeeting retVal =
                    this.EndGetDeviationsQuantityToMeeting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This runs through the SendOrPostCallback that InvokeAsync posts when the call finishes.
        /// It is not called directly by user code, and the state argument is always the
        /// InvokeAsyncCompletedEventArgs built by ClientBase.
        /// </summary>
        private void OnGetDeviationsQuantityToMeetingCompleted(object state) {
            // With no subscriber, the result is dropped, and so is any exception carried in
            // e.Error. A caller that needs to see failures must subscribe before calling the Async
            // method.
            if ((this.GetDeviationsQuantityToMeetingCompleted != null)) {
                // The cast depends on ClientBase always passing InvokeAsyncCompletedEventArgs as
                // the state. Any other caller of this method with a different object would fail
                // here.
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are forwarded unchanged. When Error is
                // set, the operation failed, and the result slot should not be relied on.
                this.GetDeviationsQuantityToMeetingCompleted(this, new GetDeviationsQuantityToMeetingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetDeviationsQuantityToMeetingAsync(int id_meeting, int id_employee, int id_construction, string key) {
            // This overload passes a null userState. Calls started this way carry no token that
            // tells them apart in the completed handler.
            this.GetDeviationsQuantityToMeetingAsync(id_meeting, id_employee, id_construction, key, null);
        }
        
        /// <remarks/>
        public void GetDeviationsQuantityToMeetingAsync(int id_meeting, int id_employee, int id_construction, string key, object userState) {
            if ((this.onBeginGetDeviationsQuantityToMeetingDelegate == null)) {
                this.onBeginGetDeviationsQuantityToMeetingDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginGetDeviationsQuantityToMeeting);
            }
            if ((this.onEndGetDeviationsQuantityToMeetingDelegate == null)) {
                this.onEndGetDeviationsQuantityToMeetingDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndGetDeviationsQuantityToMeeting);
            }
            if ((this.onGetDeviationsQuantityToMeetingCompletedDelegate == null)) {
                this.onGetDeviationsQuantityToMeetingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDeviationsQuantityToMeetingCompleted);
            }
            // The array order must match the index reads in OnBeginGetDeviationsQuantityToMeeting:
            // id_meeting at 0, id_employee at 1, id_construction at 2, key at 3. Three of these
            // are ints, so swapping two of them still compiles. It then sends, for example,
            // meeting 12 as the employee id, with no error on the client.
            base.InvokeAsync(this.onBeginGetDeviationsQuantityToMeetingDelegate, new object[] {
                        id_meeting,
                        id_employee,
                        id_construction,
                        key}, this.onEndGetDeviationsQuantityToMeetingDelegate, this.onGetDeviationsQuantityToMeetingCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string CalcSafetyRaiting(int id_contruction, int id_meeting) {
            return base.Channel.CalcSafetyRaiting(id_contruction, id_meeting);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCalcSafetyRaiting(int id_contruction, int id_meeting, System.AsyncCallback callback, object asyncState) {
            // faults in the call surface from EndCalcSafetyRaiting, so a try block around this
            // Begin call alone does not catch them.
            return base.Channel.BeginCalcSafetyRaiting(id_contruction, id_meeting, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndCalcSafetyRaiting(System.IAsyncResult result) {
            return base.Channel.EndCalcSafetyRaiting(result);
        }
        
        /// <summary>
        /// Unlike the other operations in this file, CalcSafetyRaiting takes no key argument, so
        /// inValues holds only two entries. Reading index 2 here would throw
        /// IndexOutOfRangeException.
        /// </summary>
        private System.IAsyncResult OnBeginCalcSafetyRaiting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_contruction = ((int)(inValues[0]));
            int id_meeting = ((int)(inValues[1]));
            return this.BeginCalcSafetyRaiting(id_contruction, id_meeting, callback, asyncState);
        }
        
        /// <summary>
        /// The string result is boxed into a one-element array at index 0, in the same layout as
        /// the other operations. That lets the shared completion path handle it without special
        /// cases.
        /// </summary>
        private object[] OnEndCalcSafetyRaiting(System.IAsyncResult result) {
            string retVal = this.EndCalcSafetyRaiting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This runs on the synchronization context captured when CalcSafetyRaitingAsync was
        /// called, or on a thread-pool thread if there was none. Handlers that touch UI must allow
        /// for the second case.
        /// </summary>
        private void OnCalcSafetyRaitingCompleted(object state) {
            if ((this.CalcSafetyRaitingCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.CalcSafetyRaitingCompleted(this, new CalcSafetyRaitingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CalcSafetyRaitingAsync(int id_contruction, int id_meeting) {
            this.CalcSafetyRaitingAsync(id_contruction, id_meeting, null);
        }
        
        /// <remarks/>
        public void CalcSafetyRaitingAsync(int id_contruction, int id_meeting, object userState) {
            // Same lazy caching as the other operations. These three fields belong to
            // CalcSafetyRaiting only, and wiring one of them to another operation's method would
            // route results to the wrong event.
            if ((this.onBeginCalcSafetyRaitingDelegate == null)) {
                this.onBeginCalcSafetyRaitingDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginCalcSafetyRaiting);
            }
            if ((this.onEndCalcSafetyRaitingDelegate == null)) {
                this.onEndCalcSafetyRaitingDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndCalcSafetyRaiting);
            }
            if ((this.onCalcSafetyRaitingCompletedDelegate == null)) {
                this.onCalcSafetyRaitingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCalcSafetyRaitingCompleted);
            }
            // Only two values are packed here, with id_contruction before id_meeting. That is the
            // reverse of GetDeviationsQuantityToMeeting, where id_meeting comes first. Both are
            // ints, so a swap goes through silently.
            base.InvokeAsync(this.onBeginCalcSafetyRaitingDelegate, new object[] {
                        id_contruction,
                        id_meeting}, this.onEndCalcSafetyRaitingDelegate, this.onCalcSafetyRaitingCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public GEN_MODELS.OyModelSubconstructionProblem GetSubconstructionProblem(int id_employee, int id_construction, string key) {
            return base.Channel.GetSubconstructionProblem(id_employee, id_construction, key);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSubconstructionProblem(int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubconstructionProblem(id_employee, id_construction, key, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.OyModelSubconstructionProblem EndGetSubconstructionProblem(System.IAsyncResult result) {
            return base.Channel.EndGetSubconstructionProblem(result);
        }
        
        /// <summary>
        /// The layout is identical to GetSubconstructionProblemV2, but the two use separate cached
        /// delegates and events. A result from one never raises the other's Completed event.
        /// </summary>
        private System.IAsyncResult OnBeginGetSubconstructionProblem(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_employee = ((int)(inValues[0]));
            int id_construction = ((int)(inValues[1]));
            string key = ((string)(inValues[2]));
            return this.BeginGetSubconstructionProblem(id_employee, id_construction, key, callback, asyncState);
        }
        
        private object[] OnEndGetSubconstructionProblem(System.IAsyncResult result) {
            GEN_MODELS.OyModelSubconstructionProblem retVal =
                    this.EndGetSubconstructionProblem(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSubconstructionProblemCompleted(object state) {
            if ((this.GetSubconstructionProblemCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSubconstructionProblemCompleted(this, new GetSubconstructionProblemCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetSubconstructionProblemAsync(int id_employee, int id_construction, string key) {
            this.GetSubconstructionProblemAsync(id_employee, id_construction, key, null);
        }
        
        /// <remarks/>
        public void GetSubconstructionProblemAsync(int id_employee, int id_construction, string key, object userState) {
            // Each cached delegate points at the non-V2 handlers. Copying this block for the V2
            // operation means renaming all three fields and all three target methods.
            if ((this.onBeginGetSubconstructionProblemDelegate == null)) {
                this.onBeginGetSubconstructionProblemDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginGetSubconstructionProblem);
            }
            if ((this.onEndGetSubconstructionProblemDelegate == null)) {
                this.onEndGetSubconstructionProblemDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndGetSubconstructionProblem);
            }
            if ((this.onGetSubconstructionProblemCompletedDelegate == null)) {
                this.onGetSubconstructionProblemCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSubconstructionProblemCompleted);
            }
            // The three values go in the order id_employee, id_construction, key. That matches the
            // read order in OnBeginGetSubconstructionProblem.
            base.InvokeAsync(this.onBeginGetSubconstructionProblemDelegate, new object[] {
                        id_employee,
                        id_construction,
                        key}, this.onEndGetSubconstructionProblemDelegate, this.onGetSubconstructionProblemCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public GEN_MODELS.OyModelSubconstructionProblemV2 GetSubconstructionProblemV2(int id_employee, int id_construction, string key) {
            return base.Channel.GetSubconstructionProblemV2(id_employee, id_construction, key);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSubconstructionProblemV2(int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubconstructionProblemV2(id_employee, id_construction, key, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.OyModelSubconstructionProblemV2 EndGetSubconstructionProblemV2(System.IAsyncResult result) {
            return base.Channel.EndGetSubconstructionProblemV2(result);
        }
        
        /// <summary>
        /// This reads the same three slots in the same order as the non-V2 variant. The return type
        /// is OyModelSubconstructionProblemV2, so the End side must stay on the V2 channel method.
        /// </summary>
        private System.IAsyncResult OnBeginGetSubconstructionProblemV2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_employee = ((int)(inValues[0]));
            int id_construction = ((int)(inValues[1]));
            string key = ((string)(inValues[2]));
            return this.BeginGetSubconstructionProblemV2(id_employee, id_construction, key, callback, asyncState);
        }
        
        private object[] OnEndGetSubconstructionProblemV2(System.IAsyncResult result) {
            GEN_MODELS.OyModelSubconstructionProblemV2 retVal =
                    this.EndGetSubconstructionProblemV2(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The event args cast e.Results to the V2 model type. Pointing this at the non-V2 End
        /// method would fail at the cast, not at compile time.
        /// </summary>
        private void OnGetSubconstructionProblemV2Completed(object state) {
            if ((this.GetSubconstructionProblemV2Completed != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSubconstructionProblemV2Completed(this, new GetSubconstructionProblemV2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetSubconstructionProblemV2Async(int id_employee, int id_construction, string key) {
            this.GetSubconstructionProblemV2Async(id_employee, id_construction, key, null);
        }
        
        /// <remarks/>
        public void GetSubconstructionProblemV2Async(int id_employee, int id_construction, string key, object userState) {
            if ((this.onBeginGetSubconstructionProblemV2Delegate == null)) {
                this.onBeginGetSubconstructionProblemV2Delegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginGetSubconstructionProblemV2);
            }
            if ((this.onEndGetSubconstructionProblemV2Delegate == null)) {
                this.onEndGetSubconstructionProblemV2Delegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndGetSubconstructionProblemV2);
            }
            if ((this.onGetSubconstructionProblemV2CompletedDelegate == null)) {
                this.onGetSubconstructionProblemV2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSubconstructionProblemV2Completed);
            }
            base.InvokeAsync(this.onBeginGetSubconstructionProblemV2Delegate, new object[] {
                        id_employee,
                        id_construction,
                        key}, this.onEndGetSubconstructionProblemV2Delegate, this.onGetSubconstructionProblemV2CompletedDelegate, userState);
        }
        
        /// <remarks/>
        public GEN_MODELS.ReportsModelScriptHistory[] GetScriptHistory(int id_employee, int id_construction, string key, int log_emplyee_module, int log_id_report) {
            return base.Channel.GetScriptHistory(id_employee, id_construction, key, log_emplyee_module, log_id_report);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetScriptHistory(int id_employee, int id_construction, string key, int log_emplyee_module, int log_id_report, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetScriptHistory(id_employee, id_construction, key, log_emplyee_module, log_id_report, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.ReportsModelScriptHistory[] EndGetScriptHistory(System.IAsyncResult result) {
            return base.Channel.EndGetScriptHistory(result);
        }
        
        /// <summary>
        /// key is at index 2, between the int ids and the int log values. Moving it changes which
        /// slot the string cast reads, and a mismatch throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginGetScriptHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_employee = ((int)(inValues[0]));
            int id_construction = ((int)(inValues[1]));
            string key = ((string)(inValues[2]));
            int log_emplyee_module = ((int)(inValues[3]));
            int log_id_report = ((int)(inValues[4]));
            return this.BeginGetScriptHistory(id_employee, id_construction, key, log_emplyee_module, log_id_report, callback, asyncState);
        }
        
        /// <summary>
        /// retVal is an array reference. It is passed through as-is inside the outer object array,
        /// not flattened, so Results stays one element long whatever the array's length or null
        /// state.
        /// </summary>
        private object[] OnEndGetScriptHistory(System.IAsyncResult result) {
            GEN_MODELS.ReportsModelScriptHistory[] retVal =
                    this.EndGetScriptHistory(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The array returned by the service reaches the handler through
        /// GetScriptHistoryCompletedEventArgs. No copy is made in this method.
        /// </summary>
        private void OnGetScriptHistoryCompleted(object state) {
            if ((this.GetScriptHistoryCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.GetScriptHistoryCompleted(this, new GetScriptHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetScriptHistoryAsync(int id_employee, int id_construction, string key, int log_emplyee_module, int log_id_report) {
            // userState is null here. Concurrent calls through this overload can only be told
            // apart by their results.
            this.GetScriptHistoryAsync(id_employee, id_construction, key, log_emplyee_module, log_id_report, null);
        }
        
        /// <remarks/>
        public void GetScriptHistoryAsync(int id_employee, int id_construction, string key, int log_emplyee_module, int log_id_report, object userState) {
            if ((this.onBeginGetScriptHistoryDelegate == null)) {
                this.onBeginGetScriptHistoryDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginGetScriptHistory);
            }
            if ((this.onEndGetScriptHistoryDelegate == null)) {
                this.onEndGetScriptHistoryDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndGetScriptHistory);
            }
            if ((this.onGetScriptHistoryCompletedDelegate == null)) {
                this.onGetScriptHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetScriptHistoryCompleted);
            }
            // Five values are packed here. OnBeginGetScriptHistory reads indices 0 through 4 in
            // this same order. The two log_ ints sit after key, so they cannot be confused with
            // the leading ids by type alone.
            base.InvokeAsync(this.onBeginGetScriptHistoryDelegate, new object[] {
                        id_employee,
                        id_construction,
                        key,
                        log_emplyee_module,
                        log_id_report}, this.onEndGetScriptHistoryDelegate, this.onGetScriptHistoryCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public GEN_MODELS.OyModelTagsContentLable[] GetTagsContentLable(int id_employee, int id_construction, string key) {
            return base.Channel.GetTagsContentLable(id_employee, id_construction, key);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTagsContentLable(int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTagsContentLable(id_employee, id_construction, key, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.OyModelTagsContentLable[] EndGetTagsContentLable(System.IAsyncResult result) {
            return base.Channel.EndGetTagsContentLable(result);
        }
        
        /// <summary>
        /// The read order matches the packing in GetTagsContentLableAsync: employee, construction,
        /// key.
        /// </summary>
        private System.IAsyncResult OnBeginGetTagsContentLable(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_employee = ((int)(inValues[0]));
            int id_construction = ((int)(inValues[1]));
            string key = ((string)(inValues[2]));
            return this.BeginGetTagsContentLable(id_employee, id_construction, key, callback, asyncState);
        }
        
        private object[] OnEndGetTagsContentLable(System.IAsyncResult result) {
            GEN_MODELS.OyModelTagsContentLable[] retVal =
                    this.EndGetTagsContentLable(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The event field is checked and then invoked. A handler removed between the two steps can
        /// still change what runs, so subscribe and unsubscribe on the same context that raises the
        /// event.
        /// </summary>
        private void OnGetTagsContentLableCompleted(object state) {
            if ((this.GetTagsContentLableCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTagsContentLableCompleted(this, new GetTagsContentLableCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetTagsContentLableAsync(int id_employee, int id_construction, string key) {
            this.GetTagsContentLableAsync(id_employee, id_construction, key, null);
        }
        
        /// <remarks/>
        public void GetTagsContentLableAsync(int id_employee, int id_construction, string key, object userState) {
            // The delegates are built only once per client. Replacing the target method after the
            // first call has no effect on this instance.
            if ((this.onBeginGetTagsContentLableDelegate == null)) {
                this.onBeginGetTagsContentLableDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginGetTagsContentLable);
            }
            if ((this.onEndGetTagsContentLableDelegate == null)) {
                this.onEndGetTagsContentLableDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndGetTagsContentLable);
            }
            if ((this.onGetTagsContentLableCompletedDelegate == null)) {
                this.onGetTagsContentLableCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTagsContentLableCompleted);
            }
            base.InvokeAsync(this.onBeginGetTagsContentLableDelegate, new object[] {
                        id_employee,
                        id_construction,
                        key}, this.onEndGetTagsContentLableDelegate, this.onGetTagsContentLableCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public GEN_MODELS.OyModelWorkWithoutSubcontractor[] GetWorkWithoutSubcontractor(int id_employee, int id_construction, string key) {
            return base.Channel.GetWorkWithoutSubcontractor(id_employee, id_construction, key);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetWorkWithoutSubcontractor(int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWorkWithoutSubcontractor(id_employee, id_construction, key, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.OyModelWorkWithoutSubcontractor[] EndGetWorkWithoutSubcontractor(System.IAsyncResult result) {
            return base.Channel.EndGetWorkWithoutSubcontractor(result);
        }
        
        /// <summary>
        /// Same three-slot layout as the V2 variant. The two operations differ only in return type
        /// and in the channel method called.
        /// </summary>
        private System.IAsyncResult OnBeginGetWorkWithoutSubcontractor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_employee = ((int)(inValues[0]));
            int id_construction = ((int)(inValues[1]));
            string key = ((string)(inValues[2]));
            return this.BeginGetWorkWithoutSubcontractor(id_employee, id_construction, key, callback, asyncState);
        }
        
        /// <summary>
        /// The array result, or null if the service sends none, is placed at index 0 unchanged.
        /// </summary>
        private object[] OnEndGetWorkWithoutSubcontractor(System.IAsyncResult result) {
            GEN_MODELS.OyModelWorkWithoutSubcontractor[] retVal =
                    this.EndGetWorkWithoutSubcontractor(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetWorkWithoutSubcontractorCompleted(object state) {
            if ((this.GetWorkWithoutSubcontractorCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.GetWorkWithoutSubcontractorCompleted(this, new GetWorkWithoutSubcontractorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetWorkWithoutSubcontractorAsync(int id_employee, int id_construction, string key) {
            this.GetWorkWithoutSubcontractorAsync(id_employee, id_construction, key, null);
        }
        
        /// <remarks/>
        public void GetWorkWithoutSubcontractorAsync(int id_employee, int id_construction, string key, object userState) {
            if ((this.onBeginGetWorkWithoutSubcontractorDelegate == null)) {
                this.onBeginGetWorkWithoutSubcontractorDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginGetWorkWithoutSubcontractor);
            }
            if ((this.onEndGetWorkWithoutSubcontractorDelegate == null)) {
                this.onEndGetWorkWithoutSubcontractorDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndGetWorkWithoutSubcontractor);
            }
            if ((this.onGetWorkWithoutSubcontractorCompletedDelegate == null)) {
                this.onGetWorkWithoutSubcontractorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWorkWithoutSubcontractorCompleted);
            }
            base.InvokeAsync(this.onBeginGetWorkWithoutSubcontractorDelegate, new object[] {
                        id_employee,
                        id_construction,
                        key}, this.onEndGetWorkWithoutSubcontractorDelegate, this.onGetWorkWithoutSubcontractorCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public GEN_MODELS.OyModelWorkWithoutSubcontractorV2[] GetWorkWithoutSubcontractorV2(int id_employee, int id_construction, string key) {
            return base.Channel.GetWorkWithoutSubcontractorV2(id_employee, id_construction, key);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetWorkWithoutSubcontractorV2(int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWorkWithoutSubcontractorV2(id_employee, id_construction, key, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.OyModelWorkWithoutSubcontractorV2[] EndGetWorkWithoutSubcontractorV2(System.IAsyncResult result) {
            return base.Channel.EndGetWorkWithoutSubcontractorV2(result);
        }
        
        /// <summary>
        /// id_employee and id_construction are both ints. Swapping their index reads compiles and
        /// silently queries the wrong construction.
        /// </summary>
        private System.IAsyncResult OnBeginGetWorkWithoutSubcontractorV2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_employee = ((int)(inValues[0]));
            int id_construction = ((int)(inValues[1]));
            string key = ((string)(inValues[2]));
            return this.BeginGetWorkWithoutSubcontractorV2(id_employee, id_construction, key, callback, asyncState);
        }
        
        private object[] OnEndGetWorkWithoutSubcontractorV2(System.IAsyncResult result) {
            GEN_MODELS.OyModelWorkWithoutSubcontractorV2[] retVal =
                    this.EndGetWorkWithoutSubcontractorV2(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This is raised only if GetWorkWithoutSubcontractorV2Completed has a subscriber.
        /// Otherwise errors from the call are dropped.
        /// </summary>
        private void OnGetWorkWithoutSubcontractorV2Completed(object state) {
            if ((this.GetWorkWithoutSubcontractorV2Completed != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.GetWorkWithoutSubcontractorV2Completed(this, new GetWorkWithoutSubcontractorV2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetWorkWithoutSubcontractorV2Async(int id_employee, int id_construction, string key) {
            this.GetWorkWithoutSubcontractorV2Async(id_employee, id_construction, key, null);
        }
        
        /// <remarks/>
        public void GetWorkWithoutSubcontractorV2Async(int id_employee, int id_construction, string key, object userState) {
            // Cached per instance and shared by every later GetWorkWithoutSubcontractorV2Async
            // call on this client.
            if ((this.onBeginGetWorkWithoutSubcontractorV2Delegate == null)) {
                this.onBeginGetWorkWithoutSubcontractorV2Delegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginGetWorkWithoutSubcontractorV2);
            }
            if ((this.onEndGetWorkWithoutSubcontractorV2Delegate == null)) {
                this.onEndGetWorkWithoutSubcontractorV2Delegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndGetWorkWithoutSubcontractorV2);
            }
            if ((this.onGetWorkWithoutSubcontractorV2CompletedDelegate == null)) {
                this.onGetWorkWithoutSubcontractorV2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWorkWithoutSubcontractorV2Completed);
            }
            base.InvokeAsync(this.onBeginGetWorkWithoutSubcontractorV2Delegate, new object[] {
                        id_employee,
                        id_construction,
                        key}, this.onEndGetWorkWithoutSubcontractorV2Delegate, this.onGetWorkWithoutSubcontractorV2CompletedDelegate, userState);
        }
        
        /// <remarks/>
        public GEN_MODELS.OptimizatorModelStrafPrisutstriveHistory[] GetStrafPrisutstriveHistory(int id_employee, int id_construction, string key) {
            return base.Channel.GetStrafPrisutstriveHistory(id_employee, id_construction, key);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetStrafPrisutstriveHistory(int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStrafPrisutstriveHistory(id_employee, id_construction, key, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.OptimizatorModelStrafPrisutstriveHistory[] EndGetStrafPrisutstriveHistory(System.IAsyncResult result) {
            return base.Channel.EndGetStrafPrisutstriveHistory(result);
        }
        
        /// <summary>
        /// This reads the three values in the order employee, construction, key. Any Async wrapper
        /// that packs inValues for this operation must use the same order.
        /// </summary>
        private System.IAsyncResult OnBeginGetStrafPrisutstriveHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_employee = ((int)(inValues[0]));
            int id_construction = ((int)(inValues[1]));
            string key = ((string)(inValues[2]));
            return this.BeginGetStrafPrisutstriveHistory(id_employee, id_construction, key, callback, asyncState);
        }
        
        /// <summary>
        /// The history array is wrapped as the single element at index 0, matching the layout the
        /// other operations' completion paths expect.
        /// </summary>
        private object[] OnEndGetStrafPrisutstriveHistory(System.IAsyncResult result) {
            GEN_MODELS.OptimizatorModelStrafPrisutstriveHistory[] retVal =
                    this.EndGetStrafPrisutstriveHistory(result);
            return new object[] {
                    retVal};
        }
    }
}
