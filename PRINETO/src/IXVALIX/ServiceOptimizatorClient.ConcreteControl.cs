#pragma warning disable 1591

namespace IXVALIX {
    public partial class ServiceOptimizatorClient : System.ServiceModel.ClientBase<IServiceOptimizator>, IServiceOptimizator {
        /// <summary>
        /// Unpacks the argument array in the order GetOneGeneratedReportAsync packed it:
        /// construction, key, employee, report. The three ints cannot be told apart by the cast, so
        /// reordering one side alone sends the wrong ids without any error.
        /// </summary>
        private System.IAsyncResult OnBeginGetOneGeneratedReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            string key = ((string)(inValues[1]));
            int id_employee = ((int)(inValues[2]));
            int id_report = ((int)(inValues[3]));
            return this.BeginGetOneGeneratedReport(id_construction, key, id_employee, id_report, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single return value as element 0. That is the slot
        /// GetOneGeneratedReportCompletedEventArgs.Result reads.
        /// </summary>
        private object[] OnEndGetOneGeneratedReport(System.IAsyncResult result) {
            GEN_MODELS.AutoDokladModelGeneratedReport retVal = this.EndGetOneGeneratedReport(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this callback to the SynchronizationContext captured when the call
        /// started. A call begun on a UI thread therefore runs its handlers on that thread. With no
        /// subscriber the result is dropped.
        /// </summary>
        private void OnGetOneGeneratedReportCompleted(object state) {
            if ((this.GetOneGeneratedReportCompleted != null)) {
                // ClientBase passes its InvokeAsyncCompletedEventArgs as the state. On failure
                // Error carries the exception, and the new args object throws it from Result
                // before reading Results.
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.GetOneGeneratedReportCompleted(this, new GetOneGeneratedReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so handlers cannot use UserState to tell overlapping calls of
        /// this operation apart.
        /// </summary>
        public void GetOneGeneratedReportAsync(int id_construction, string key, int id_employee, int id_report) {
            this.GetOneGeneratedReportAsync(id_construction, key, id_employee, id_report, null);
        }
        
        public void GetOneGeneratedReportAsync(int id_construction, string key, int id_employee, int id_report, object userState) {
            // The begin, end and completion delegates are created on first use and cached on this
            // client instance. Later calls reuse them instead of allocating new ones.
            if ((this.onBeginGetOneGeneratedReportDelegate == null)) {
                this.onBeginGetOneGeneratedReportDelegate = new BeginOperationDelegate(this.OnBeginGetOneGeneratedReport);
            }
            if ((this.onEndGetOneGeneratedReportDelegate == null)) {
                this.onEndGetOneGeneratedReportDelegate = new EndOperationDelegate(this.OnEndGetOneGeneratedReport);
            }
            if ((this.onGetOneGeneratedReportCompletedDelegate == null)) {
                this.onGetOneGeneratedReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetOneGeneratedReportCompleted);
            }
            // The array order here must match the indexes read in OnBeginGetOneGeneratedReport.
            base.InvokeAsync(this.onBeginGetOneGeneratedReportDelegate, new object[] {
                        id_construction,
                        key,
                        id_employee,
                        id_report}, this.onEndGetOneGeneratedReportDelegate, this.onGetOneGeneratedReportCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous call. It blocks the calling thread until the service replies, and channel or
        /// service faults surface as exceptions here.
        /// </summary>
        public GEN_MODELS.FactModelConcreteControls[] GetConcreteControls(int id_construction, string key, int id_employee) {
            return base.Channel.GetConcreteControls(id_construction, key, id_employee);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetConcreteControls(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState) {
            // Starts the call in Begin/End style. The IAsyncResult returned must be passed to
            // EndGetConcreteControls to collect the result.
            return base.Channel.BeginGetConcreteControls(id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.FactModelConcreteControls[] EndGetConcreteControls(System.IAsyncResult result) {
            // If called before the operation completes, this waits for it, and it rethrows any
            // failure of the call.
            return base.Channel.EndGetConcreteControls(result);
        }
        
        /// <summary>
        /// The order here is construction, key, employee. GetCCInfo and the later operations put
        /// id_employee first. Both ids are ints, so a mix-up between the two layouts fails
        /// silently.
        /// </summary>
        private System.IAsyncResult OnBeginGetConcreteControls(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            string key = ((string)(inValues[1]));
            int id_employee = ((int)(inValues[2]));
            return this.BeginGetConcreteControls(id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// Element 0 of this array becomes the Result of GetConcreteControlsCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetConcreteControls(System.IAsyncResult result) {
            GEN_MODELS.FactModelConcreteControls[] retVal = this.EndGetConcreteControls(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured at the start of the call. The result is discarded when
        /// nothing is subscribed.
        /// </summary>
        private void OnGetConcreteControlsCompleted(object state) {
            if ((this.GetConcreteControlsCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.GetConcreteControlsCompleted(this, new GetConcreteControlsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// A null userState is passed, so concurrent calls cannot be distinguished in the handler.
        /// </summary>
        public void GetConcreteControlsAsync(int id_construction, string key, int id_employee) {
            this.GetConcreteControlsAsync(id_construction, key, id_employee, null);
        }
        
        /// <summary>
        /// The delegates are created once per client instance and reused by every later call of
        /// this operation.
        /// </summary>
        public void GetConcreteControlsAsync(int id_construction, string key, int id_employee, object userState) {
            if ((this.onBeginGetConcreteControlsDelegate == null)) {
                this.onBeginGetConcreteControlsDelegate = new BeginOperationDelegate(this.OnBeginGetConcreteControls);
            }
            if ((this.onEndGetConcreteControlsDelegate == null)) {
                this.onEndGetConcreteControlsDelegate = new EndOperationDelegate(this.OnEndGetConcreteControls);
            }
            if ((this.onGetConcreteControlsCompletedDelegate == null)) {
                this.onGetConcreteControlsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetConcreteControlsCompleted);
            }
            // The packing order must match the indexes in OnBeginGetConcreteControls.
            base.InvokeAsync(this.onBeginGetConcreteControlsDelegate, new object[] {
                        id_construction,
                        key,
                        id_employee}, this.onEndGetConcreteControlsDelegate, this.onGetConcreteControlsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// control_date, smr_enable and graph_num are forwarded as given. This side does not check
        /// them.
        /// </summary>
        public GEN_MODELS.FactModelCCInfo GetCCInfo(int id_employee, int id_construction, string key, System.DateTime control_date, bool smr_enable, int graph_num) {
            return base.Channel.GetCCInfo(id_employee, id_construction, key, control_date, smr_enable, graph_num);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCCInfo(int id_employee, int id_construction, string key, System.DateTime control_date, bool smr_enable, int graph_num, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCCInfo(id_employee, id_construction, key, control_date, smr_enable, graph_num, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.FactModelCCInfo EndGetCCInfo(System.IAsyncResult result) {
            return base.Channel.EndGetCCInfo(result);
        }
        
        /// <summary>
        /// Indexes 0 to 5 must follow the order in GetCCInfoAsync. DateTime and bool unbox by exact
        /// type, so a shifted slot there throws InvalidCastException. Swapping the two leading ints
        /// does not throw.
        /// </summary>
        private System.IAsyncResult OnBeginGetCCInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_employee = ((int)(inValues[0]));
            int id_construction = ((int)(inValues[1]));
            string key = ((string)(inValues[2]));
            System.DateTime control_date = ((System.DateTime)(inValues[3]));
            bool smr_enable = ((bool)(inValues[4]));
            int graph_num = ((int)(inValues[5]));
            return this.BeginGetCCInfo(id_employee, id_construction, key, control_date, smr_enable, graph_num, callback, asyncState);
        }
        
        /// <summary>
        /// The single model object is wrapped as element 0 for GetCCInfoCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetCCInfo(System.IAsyncResult result) {
            GEN_MODELS.FactModelCCInfo retVal = this.EndGetCCInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Handlers run on the context captured when GetCCInfoAsync was called.
        /// </summary>
        private void OnGetCCInfoCompleted(object state) {
            if ((this.GetCCInfoCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCCInfoCompleted(this, new GetCCInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void GetCCInfoAsync(int id_employee, int id_construction, string key, System.DateTime control_date, bool smr_enable, int graph_num) {
            this.GetCCInfoAsync(id_employee, id_construction, key, control_date, smr_enable, graph_num, null);
        }
        
        public void GetCCInfoAsync(int id_employee, int id_construction, string key, System.DateTime control_date, bool smr_enable, int graph_num, object userState) {
            if ((this.onBeginGetCCInfoDelegate == null)) {
                this.onBeginGetCCInfoDelegate = new BeginOperationDelegate(this.OnBeginGetCCInfo);
            }
            if ((this.onEndGetCCInfoDelegate == null)) {
                this.onEndGetCCInfoDelegate = new EndOperationDelegate(this.OnEndGetCCInfo);
            }
            if ((this.onGetCCInfoCompletedDelegate == null)) {
                this.onGetCCInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCCInfoCompleted);
            }
            // Six values, in the order OnBeginGetCCInfo reads them back.
            base.InvokeAsync(this.onBeginGetCCInfoDelegate, new object[] {
                        id_employee,
                        id_construction,
                        key,
                        control_date,
                        smr_enable,
                        graph_num}, this.onEndGetCCInfoDelegate, this.onGetCCInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns a string, unlike SaveCCInfoPhoto, which returns an int.
        /// </summary>
        public string SaveCCInfo(GEN_MODELS.FactModelCCInfo model, int id_employee, int id_construction, string key) {
            return base.Channel.SaveCCInfo(model, id_employee, id_construction, key);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveCCInfo(GEN_MODELS.FactModelCCInfo model, int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCCInfo(model, id_employee, id_construction, key, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndSaveCCInfo(System.IAsyncResult result) {
            return base.Channel.EndSaveCCInfo(result);
        }
        
        /// <summary>
        /// A null model passes the cast as null and reaches BeginSaveCCInfo unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginSaveCCInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GEN_MODELS.FactModelCCInfo model = ((GEN_MODELS.FactModelCCInfo)(inValues[0]));
            int id_employee = ((int)(inValues[1]));
            int id_construction = ((int)(inValues[2]));
            string key = ((string)(inValues[3]));
            return this.BeginSaveCCInfo(model, id_employee, id_construction, key, callback, asyncState);
        }
        
        /// <summary>
        /// Element 0 carries the string result. A null string from the service stays null.
        /// </summary>
        private object[] OnEndSaveCCInfo(System.IAsyncResult result) {
            string retVal = this.EndSaveCCInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCCInfoCompleted(object state) {
            if ((this.SaveCCInfoCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCCInfoCompleted(this, new SaveCCInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveCCInfoAsync(GEN_MODELS.FactModelCCInfo model, int id_employee, int id_construction, string key) {
            this.SaveCCInfoAsync(model, id_employee, id_construction, key, null);
        }
        
        /// <summary>
        /// The packing order is model, employee, construction, key, which must match
        /// OnBeginSaveCCInfo.
        /// </summary>
        public void SaveCCInfoAsync(GEN_MODELS.FactModelCCInfo model, int id_employee, int id_construction, string key, object userState) {
            if ((this.onBeginSaveCCInfoDelegate == null)) {
                this.onBeginSaveCCInfoDelegate = new BeginOperationDelegate(this.OnBeginSaveCCInfo);
            }
            if ((this.onEndSaveCCInfoDelegate == null)) {
                this.onEndSaveCCInfoDelegate = new EndOperationDelegate(this.OnEndSaveCCInfo);
            }
            if ((this.onSaveCCInfoCompletedDelegate == null)) {
                this.onSaveCCInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCCInfoCompleted);
            }
            base.InvokeAsync(this.onBeginSaveCCInfoDelegate, new object[] {
                        model,
                        id_employee,
                        id_construction,
                        key}, this.onEndSaveCCInfoDelegate, this.onSaveCCInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a FactModelPointInfo rather than the FactModelCCInfo that SaveCCInfo uses, and
        /// returns an int.
        /// </summary>
        public int SaveCCInfoPhoto(GEN_MODELS.FactModelPointInfo model, int id_employee, int id_construction, string key) {
            return base.Channel.SaveCCInfoPhoto(model, id_employee, id_construction, key);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveCCInfoPhoto(GEN_MODELS.FactModelPointInfo model, int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCCInfoPhoto(model, id_employee, id_construction, key, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndSaveCCInfoPhoto(System.IAsyncResult result) {
            return base.Channel.EndSaveCCInfoPhoto(result);
        }
        
        /// <summary>
        /// The cast to FactModelPointInfo throws InvalidCastException if slot 0 holds another model
        /// type. A null model passes through.
        /// </summary>
        private System.IAsyncResult OnBeginSaveCCInfoPhoto(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GEN_MODELS.FactModelPointInfo model = ((GEN_MODELS.FactModelPointInfo)(inValues[0]));
            int id_employee = ((int)(inValues[1]));
            int id_construction = ((int)(inValues[2]));
            string key = ((string)(inValues[3]));
            return this.BeginSaveCCInfoPhoto(model, id_employee, id_construction, key, callback, asyncState);
        }
        
        /// <summary>
        /// The int is boxed into slot 0 for the completed-args class to unbox.
        /// </summary>
        private object[] OnEndSaveCCInfoPhoto(System.IAsyncResult result) {
            int retVal = this.EndSaveCCInfoPhoto(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCCInfoPhotoCompleted(object state) {
            if ((this.SaveCCInfoPhotoCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCCInfoPhotoCompleted(this, new SaveCCInfoPhotoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveCCInfoPhotoAsync(GEN_MODELS.FactModelPointInfo model, int id_employee, int id_construction, string key) {
            this.SaveCCInfoPhotoAsync(model, id_employee, id_construction, key, null);
        }
        
        /// <summary>
        /// Delegates are cached per instance. The array order must match OnBeginSaveCCInfoPhoto.
        /// </summary>
        public void SaveCCInfoPhotoAsync(GEN_MODELS.FactModelPointInfo model, int id_employee, int id_construction, string key, object userState) {
            if ((this.onBeginSaveCCInfoPhotoDelegate == null)) {
                this.onBeginSaveCCInfoPhotoDelegate = new BeginOperationDelegate(this.OnBeginSaveCCInfoPhoto);
            }
            if ((this.onEndSaveCCInfoPhotoDelegate == null)) {
                this.onEndSaveCCInfoPhotoDelegate = new EndOperationDelegate(this.OnEndSaveCCInfoPhoto);
            }
            if ((this.onSaveCCInfoPhotoCompletedDelegate == null)) {
                this.onSaveCCInfoPhotoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCCInfoPhotoCompleted);
            }
            base.InvokeAsync(this.onBeginSaveCCInfoPhotoDelegate, new object[] {
                        model,
                        id_employee,
                        id_construction,
                        key}, this.onEndSaveCCInfoPhotoDelegate, this.onSaveCCInfoPhotoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same parameter list as GetSafetyInfo, with two log_ ints after the key that are
        /// forwarded unchanged.
        /// </summary>
        public GEN_MODELS.PlanModelConcreteControlReport[] GetConcreteControlReport(int id_employee, int id_construction, string key, int log_emplyee_module, int log_id_report) {
            return base.Channel.GetConcreteControlReport(id_employee, id_construction, key, log_emplyee_module, log_id_report);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetConcreteControlReport(int id_employee, int id_construction, string key, int log_emplyee_module, int log_id_report, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetConcreteControlReport(id_employee, id_construction, key, log_emplyee_module, log_id_report, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.PlanModelConcreteControlReport[] EndGetConcreteControlReport(System.IAsyncResult result) {
            return base.Channel.EndGetConcreteControlReport(result);
        }
        
        /// <summary>
        /// Five slots, four of them ints. Only key at index 2 is a reference type, so only a
        /// misplaced key would make a cast throw.
        /// </summary>
        private System.IAsyncResult OnBeginGetConcreteControlReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_employee = ((int)(inValues[0]));
            int id_construction = ((int)(inValues[1]));
            string key = ((string)(inValues[2]));
            int log_emplyee_module = ((int)(inValues[3]));
            int log_id_report = ((int)(inValues[4]));
            return this.BeginGetConcreteControlReport(id_employee, id_construction, key, log_emplyee_module, log_id_report, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the report array, possibly null, as element 0.
        /// </summary>
        private object[] OnEndGetConcreteControlReport(System.IAsyncResult result) {
            GEN_MODELS.PlanModelConcreteControlReport[] retVal = this.EndGetConcreteControlReport(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetConcreteControlReportCompleted(object state) {
            if ((this.GetConcreteControlReportCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.GetConcreteControlReportCompleted(this, new GetConcreteControlReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetConcreteControlReportAsync(int id_employee, int id_construction, string key, int log_emplyee_module, int log_id_report) {
            this.GetConcreteControlReportAsync(id_employee, id_construction, key, log_emplyee_module, log_id_report, null);
        }
        
        /// <summary>
        /// The order is employee, construction, key, log_emplyee_module, log_id_report, as read
        /// back in OnBeginGetConcreteControlReport.
        /// </summary>
        public void GetConcreteControlReportAsync(int id_employee, int id_construction, string key, int log_emplyee_module, int log_id_report, object userState) {
            if ((this.onBeginGetConcreteControlReportDelegate == null)) {
                this.onBeginGetConcreteControlReportDelegate = new BeginOperationDelegate(this.OnBeginGetConcreteControlReport);
            }
            if ((this.onEndGetConcreteControlReportDelegate == null)) {
                this.onEndGetConcreteControlReportDelegate = new EndOperationDelegate(this.OnEndGetConcreteControlReport);
            }
            if ((this.onGetConcreteControlReportCompletedDelegate == null)) {
                this.onGetConcreteControlReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetConcreteControlReportCompleted);
            }
            base.InvokeAsync(this.onBeginGetConcreteControlReportDelegate, new object[] {
                        id_employee,
                        id_construction,
                        key,
                        log_emplyee_module,
                        log_id_report}, this.onEndGetConcreteControlReportDelegate, this.onGetConcreteControlReportCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns a single SafetyModelSafetyInfo object, not an array.
        /// </summary>
        public GEN_MODELS.SafetyModelSafetyInfo GetSafetyInfo(int id_employee, int id_construction, string key, int log_emplyee_module, int log_id_report) {
            return base.Channel.GetSafetyInfo(id_employee, id_construction, key, log_emplyee_module, log_id_report);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSafetyInfo(int id_employee, int id_construction, string key, int log_emplyee_module, int log_id_report, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSafetyInfo(id_employee, id_construction, key, log_emplyee_module, log_id_report, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.SafetyModelSafetyInfo EndGetSafetyInfo(System.IAsyncResult result) {
            return base.Channel.EndGetSafetyInfo(result);
        }
        
        /// <summary>
        /// Same five-slot layout as OnBeginGetConcreteControlReport. Keep both in step with their
        /// Async methods.
        /// </summary>
        private System.IAsyncResult OnBeginGetSafetyInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_employee = ((int)(inValues[0]));
            int id_construction = ((int)(inValues[1]));
            string key = ((string)(inValues[2]));
            int log_emplyee_module = ((int)(inValues[3]));
            int log_id_report = ((int)(inValues[4]));
            return this.BeginGetSafetyInfo(id_employee, id_construction, key, log_emplyee_module, log_id_report, callback, asyncState);
        }
        
        private object[] OnEndGetSafetyInfo(System.IAsyncResult result) {
            GEN_MODELS.SafetyModelSafetyInfo retVal = this.EndGetSafetyInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Handlers run on the captured context, and the result is dropped if none is attached.
        /// </summary>
        private void OnGetSafetyInfoCompleted(object state) {
            if ((this.GetSafetyInfoCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSafetyInfoCompleted(this, new GetSafetyInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSafetyInfoAsync(int id_employee, int id_construction, string key, int log_emplyee_module, int log_id_report) {
            this.GetSafetyInfoAsync(id_employee, id_construction, key, log_emplyee_module, log_id_report, null);
        }
        
        public void GetSafetyInfoAsync(int id_employee, int id_construction, string key, int log_emplyee_module, int log_id_report, object userState) {
            if ((this.onBeginGetSafetyInfoDelegate == null)) {
                this.onBeginGetSafetyInfoDelegate = new BeginOperationDelegate(this.OnBeginGetSafetyInfo);
            }
            if ((this.onEndGetSafetyInfoDelegate == null)) {
                this.onEndGetSafetyInfoDelegate = new EndOperationDelegate(this.OnEndGetSafetyInfo);
            }
            if ((this.onGetSafetyInfoCompletedDelegate == null)) {
                this.onGetSafetyInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSafetyInfoCompleted);
            }
            // The array order must match the indexes in OnBeginGetSafetyInfo.
            base.InvokeAsync(this.onBeginGetSafetyInfoDelegate, new object[] {
                        id_employee,
                        id_construction,
                        key,
                        log_emplyee_module,
                        log_id_report}, this.onEndGetSafetyInfoDelegate, this.onGetSafetyInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The edit_dev model goes first, ahead of the usual employee, construction and key triple.
        /// </summary>
        public string SaveEditDeviation(GEN_MODELS.OptimizatorModelDeviationsSafety edit_dev, int id_employee, int id_construction, string key) {
            return base.Channel.SaveEditDeviation(edit_dev, id_employee, id_construction, key);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveEditDeviation(GEN_MODELS.OptimizatorModelDeviationsSafety edit_dev, int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveEditDeviation(edit_dev, id_employee, id_construction, key, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndSaveEditDeviation(System.IAsyncResult result) {
            return base.Channel.EndSaveEditDeviation(result);
        }
        
        /// <summary>
        /// A null edit_dev passes the cast as null. The three trailing values follow the employee,
        /// construction, key order.
        /// </summary>
        private System.IAsyncResult OnBeginSaveEditDeviation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GEN_MODELS.OptimizatorModelDeviationsSafety edit_dev = ((GEN_MODELS.OptimizatorModelDeviationsSafety)(inValues[0]));
            int id_employee = ((int)(inValues[1]));
            int id_construction = ((int)(inValues[2]));
            string key = ((string)(inValues[3]));
            return this.BeginSaveEditDeviation(edit_dev, id_employee, id_construction, key, callback, asyncState);
        }
        
        private object[] OnEndSaveEditDeviation(System.IAsyncResult result) {
            string retVal = this.EndSaveEditDeviation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveEditDeviationCompleted(object state) {
            if ((this.SaveEditDeviationCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveEditDeviationCompleted(this, new SaveEditDeviationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveEditDeviationAsync(GEN_MODELS.OptimizatorModelDeviationsSafety edit_dev, int id_employee, int id_construction, string key) {
            this.SaveEditDeviationAsync(edit_dev, id_employee, id_construction, key, null);
        }
        
        /// <summary>
        /// The delegates are created once and reused. The packing order must match
        /// OnBeginSaveEditDeviation.
        /// </summary>
        public void SaveEditDeviationAsync(GEN_MODELS.OptimizatorModelDeviationsSafety edit_dev, int id_employee, int id_construction, string key, object userState) {
            if ((this.onBeginSaveEditDeviationDelegate == null)) {
                this.onBeginSaveEditDeviationDelegate = new BeginOperationDelegate(this.OnBeginSaveEditDeviation);
            }
            if ((this.onEndSaveEditDeviationDelegate == null)) {
                this.onEndSaveEditDeviationDelegate = new EndOperationDelegate(this.OnEndSaveEditDeviation);
            }
            if ((this.onSaveEditDeviationCompletedDelegate == null)) {
                this.onSaveEditDeviationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveEditDeviationCompleted);
            }
            base.InvokeAsync(this.onBeginSaveEditDeviationDelegate, new object[] {
                        edit_dev,
                        id_employee,
                        id_construction,
                        key}, this.onEndSaveEditDeviationDelegate, this.onSaveEditDeviationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// id_deviation is the first argument, ahead of the employee and construction ids.
        /// </summary>
        public string DeleteSafetyDeviation(int id_deviation, int id_employee, int id_construction, string key) {
            return base.Channel.DeleteSafetyDeviation(id_deviation, id_employee, id_construction, key);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteSafetyDeviation(int id_deviation, int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteSafetyDeviation(id_deviation, id_employee, id_construction, key, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndDeleteSafetyDeviation(System.IAsyncResult result) {
            return base.Channel.EndDeleteSafetyDeviation(result);
        }
        
        /// <summary>
        /// All three leading slots are ints, so confusing id_deviation with the employee or
        /// construction id passes every cast.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteSafetyDeviation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_deviation = ((int)(inValues[0]));
            int id_employee = ((int)(inValues[1]));
            int id_construction = ((int)(inValues[2]));
            string key = ((string)(inValues[3]));
            return this.BeginDeleteSafetyDeviation(id_deviation, id_employee, id_construction, key, callback, asyncState);
        }
        
        private object[] OnEndDeleteSafetyDeviation(System.IAsyncResult result) {
            string retVal = this.EndDeleteSafetyDeviation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Handlers run on the captured context, and the string result is read through
        /// DeleteSafetyDeviationCompletedEventArgs.Result.
        /// </summary>
        private void OnDeleteSafetyDeviationCompleted(object state) {
            if ((this.DeleteSafetyDeviationCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteSafetyDeviationCompleted(this, new DeleteSafetyDeviationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteSafetyDeviationAsync(int id_deviation, int id_employee, int id_construction, string key) {
            this.DeleteSafetyDeviationAsync(id_deviation, id_employee, id_construction, key, null);
        }
        
        public void DeleteSafetyDeviationAsync(int id_deviation, int id_employee, int id_construction, string key, object userState) {
            if ((this.onBeginDeleteSafetyDeviationDelegate == null)) {
                this.onBeginDeleteSafetyDeviationDelegate = new BeginOperationDelegate(this.OnBeginDeleteSafetyDeviation);
            }
            if ((this.onEndDeleteSafetyDeviationDelegate == null)) {
                this.onEndDeleteSafetyDeviationDelegate = new EndOperationDelegate(this.OnEndDeleteSafetyDeviation);
            }
            if ((this.onDeleteSafetyDeviationCompletedDelegate == null)) {
                this.onDeleteSafetyDeviationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteSafetyDeviationCompleted);
            }
            // The order is id_deviation, id_employee, id_construction, key, matching
            // OnBeginDeleteSafetyDeviation.
            base.InvokeAsync(this.onBeginDeleteSafetyDeviationDelegate, new object[] {
                        id_deviation,
                        id_employee,
                        id_construction,
                        key}, this.onEndDeleteSafetyDeviationDelegate, this.onDeleteSafetyDeviationCompletedDelegate, userState);
        }

        /// <summary>
        /// Synchronous call. It blocks until the service returns the plan array.
        /// </summary>
        public GEN_MODELS.SafetyModelSafetyPlanModel[] GetSafetyPlan(int id_employee, int id_construction, string key) {
            return base.Channel.GetSafetyPlan(id_employee, id_construction, key);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSafetyPlan(int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState) {
            // The returned IAsyncResult belongs to this operation and must be completed with its
            // matching End call.
            return base.Channel.BeginGetSafetyPlan(id_employee, id_construction, key, callback, asyncState);
        }
    }
}

#pragma warning restore 1591
