using System;
using System.ServiceModel;
namespace IXVALIX {
    public partial class ServiceOptimizatorClient : System.ServiceModel.ClientBase<IServiceOptimizator>, IServiceOptimizator {
        
        /// <summary>
        /// These are field-like events. Reading one yields null while no handler is attached, which
        /// is why the raising code tests for null before invoking.
        /// </summary>
        public event System.EventHandler<SaveComissionInfoCompletedEventArgs> SaveComissionInfoCompleted;

        public event System.EventHandler<SaveShablonCompletedEventArgs> SaveShablonCompleted;

        public event System.EventHandler<DeleteShablonCompletedEventArgs> DeleteShablonCompleted;

        public event System.EventHandler<EditShablonCompletedEventArgs> EditShablonCompleted;

        public event System.EventHandler<GetShablonCompletedEventArgs> GetShablonCompleted;

        public event System.EventHandler<SaveGeneratedReportCompletedEventArgs> SaveGeneratedReportCompleted;

        public event System.EventHandler<DeleteGeneratedReportCompletedEventArgs> DeleteGeneratedReportCompleted;

        public event System.EventHandler<GetGeneratedReportCompletedEventArgs> GetGeneratedReportCompleted;

        public event System.EventHandler<GetOneShablonCompletedEventArgs> GetOneShablonCompleted;

        public event System.EventHandler<GetOneGeneratedReportCompletedEventArgs> GetOneGeneratedReportCompleted;

        public event System.EventHandler<GetConcreteControlsCompletedEventArgs> GetConcreteControlsCompleted;

        public event System.EventHandler<GetCCInfoCompletedEventArgs> GetCCInfoCompleted;

        public event System.EventHandler<SaveCCInfoCompletedEventArgs> SaveCCInfoCompleted;

        public event System.EventHandler<SaveCCInfoPhotoCompletedEventArgs> SaveCCInfoPhotoCompleted;

        public event System.EventHandler<GetConcreteControlReportCompletedEventArgs> GetConcreteControlReportCompleted;

        public event System.EventHandler<GetSafetyInfoCompletedEventArgs> GetSafetyInfoCompleted;

        public event System.EventHandler<SaveEditDeviationCompletedEventArgs> SaveEditDeviationCompleted;

        public event System.EventHandler<DeleteSafetyDeviationCompletedEventArgs> DeleteSafetyDeviationCompleted;

        public event System.EventHandler<GetSafetyPlanCompletedEventArgs> GetSafetyPlanCompleted;

        public event System.EventHandler<GetSafetyPlanV2CompletedEventArgs> GetSafetyPlanV2Completed;

        public event System.EventHandler<SaveSafetyPlanCompletedEventArgs> SaveSafetyPlanCompleted;

        public event System.EventHandler<SaveSafetyPlanV2CompletedEventArgs> SaveSafetyPlanV2Completed;

        public event System.EventHandler<SaveFileToStringCompletedEventArgs> SaveFileToStringCompleted;

        public event System.EventHandler<GetTopSubcontractorsDeviationHistoryCompletedEventArgs> GetTopSubcontractorsDeviationHistoryCompleted;

        public event System.EventHandler<GetEnemySubcontratorsReportCompletedEventArgs> GetEnemySubcontratorsReportCompleted;

        public event System.EventHandler<GetEnemySubcontratorsReportV2CompletedEventArgs> GetEnemySubcontratorsReportV2Completed;

        public event System.EventHandler<GetEnemySubcontratorsReportV3CompletedEventArgs> GetEnemySubcontratorsReportV3Completed;

        public event System.EventHandler<GetDeviationsQuantityToMeetingCompletedEventArgs> GetDeviationsQuantityToMeetingCompleted;

        public event System.EventHandler<CalcSafetyRaitingCompletedEventArgs> CalcSafetyRaitingCompleted;

        public event System.EventHandler<GetSubconstructionProblemCompletedEventArgs> GetSubconstructionProblemCompleted;

        public event System.EventHandler<GetSubconstructionProblemV2CompletedEventArgs> GetSubconstructionProblemV2Completed;

        public event System.EventHandler<GetScriptHistoryCompletedEventArgs> GetScriptHistoryCompleted;

        public event System.EventHandler<GetTagsContentLableCompletedEventArgs> GetTagsContentLableCompleted;

        public event System.EventHandler<GetWorkWithoutSubcontractorCompletedEventArgs> GetWorkWithoutSubcontractorCompleted;

        public event System.EventHandler<GetWorkWithoutSubcontractorV2CompletedEventArgs> GetWorkWithoutSubcontractorV2Completed;

        public event System.EventHandler<GetStrafPrisutstriveHistoryCompletedEventArgs> GetStrafPrisutstriveHistoryCompleted;

        public event System.EventHandler<GetHistoryChangesCompletedEventArgs> GetHistoryChangesCompleted;

        public event System.EventHandler<GetAttentionsCompletedEventArgs> GetAttentionsCompleted;

        public event System.EventHandler<FixPoseshaemostRatingCompletedEventArgs> FixPoseshaemostRatingCompleted;
        /// <summary>
        /// This blocks the calling thread until the service replies, and communication or service
        /// faults propagate as exceptions. key and id_employee are sent as given; nothing is
        /// checked on this side.
        /// </summary>
        public GEN_MODELS.OptimizatorModelObjectTEP GetObjectTEP(int id_construction, string key, int id_employee) {
            return base.Channel.GetObjectTEP(id_construction, key, id_employee);
        }
        
        /// <summary>
        /// Begin and End must be paired. The IAsyncResult returned here is the argument
        /// EndGetObjectTEP expects, and End is where the result or the failure is collected.
        /// EditorBrowsable Advanced hides the pair from ordinary IntelliSense listings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetObjectTEP(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetObjectTEP(id_construction, key, id_employee, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.OptimizatorModelObjectTEP EndGetObjectTEP(System.IAsyncResult result) {
            return base.Channel.EndGetObjectTEP(result);
        }
        
        /// <summary>
        /// InvokeAsync calls this with the array built in GetObjectTEPAsync, so index 0 is
        /// id_construction, 1 is key and 2 is id_employee. A different order there would break the
        /// int casts.
        /// </summary>
        private System.IAsyncResult OnBeginGetObjectTEP(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            string key = ((string)(inValues[1]));
            int id_employee = ((int)(inValues[2]));
            return this.BeginGetObjectTEP(id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// The single return value is wrapped in a one-element array because InvokeAsync carries
        /// results as object[]. An exception thrown by EndGetObjectTEP here is caught by
        /// InvokeAsync and surfaces as e.Error instead of propagating.
        /// </summary>
        private object[] OnEndGetObjectTEP(System.IAsyncResult result) {
            GEN_MODELS.OptimizatorModelObjectTEP retVal = this.EndGetObjectTEP(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This runs on the context InvokeAsync captured. With no handler attached, the result is
        /// dropped, and so is any failure in e.Error. Failures on the async path never throw to the
        /// caller of GetObjectTEPAsync.
        /// </summary>
        private void OnGetObjectTEPCompleted(object state) {
            if ((this.GetObjectTEPCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that InvokeAsync posts. Its Results
                // is the array OnEndGetObjectTEP returned, and Error, Cancelled and UserState are
                // passed on unchanged.
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.GetObjectTEPCompleted(this, new GetObjectTEPCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetObjectTEPAsync(int id_construction, string key, int id_employee) {
            // null is passed as userState, so overlapping calls made through this overload cannot
            // be told apart by e.UserState in the handler.
            this.GetObjectTEPAsync(id_construction, key, id_employee, null);
        }
        
        /// <summary>
        /// The three delegates are created on the first call and kept in fields, so later calls
        /// reuse them. Several calls may be outstanding at once, and userState is what tells their
        /// completions apart.
        /// </summary>
        public void GetObjectTEPAsync(int id_construction, string key, int id_employee, object userState) {
            if ((this.onBeginGetObjectTEPDelegate == null)) {
                this.onBeginGetObjectTEPDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginGetObjectTEP);
            }
            if ((this.onEndGetObjectTEPDelegate == null)) {
                this.onEndGetObjectTEPDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndGetObjectTEP);
            }
            if ((this.onGetObjectTEPCompletedDelegate == null)) {
                this.onGetObjectTEPCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetObjectTEPCompleted);
            }
            // InvokeAsync runs the begin delegate with this array and the end delegate with the
            // result. It then posts the completed delegate, carrying userState, to the
            // synchronization context captured at call time, so handlers run on the caller's
            // context.
            base.InvokeAsync(this.onBeginGetObjectTEPDelegate, new object[] {
                        id_construction,
                        key,
                        id_employee}, this.onEndGetObjectTEPDelegate, this.onGetObjectTEPCompletedDelegate, userState);
        }
        
        public GEN_MODELS.FactModelGraphsControlErrorsCheck[] GetControlErrorsCheck(int id_construction, string key, int id_employee) {
            return base.Channel.GetControlErrorsCheck(id_construction, key, id_employee);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetControlErrorsCheck(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetControlErrorsCheck(id_construction, key, id_employee, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.FactModelGraphsControlErrorsCheck[] EndGetControlErrorsCheck(System.IAsyncResult result) {
            return base.Channel.EndGetControlErrorsCheck(result);
        }
        
        /// <summary>
        /// The layout is the same as for GetObjectTEP: id_construction, key, id_employee at 0, 1,
        /// 2, as packed by GetControlErrorsCheckAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetControlErrorsCheck(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            string key = ((string)(inValues[1]));
            int id_employee = ((int)(inValues[2]));
            return this.BeginGetControlErrorsCheck(id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// Same shape as the other end handlers: the array of points comes back as the only
        /// element. A null array from the service stays null inside it.
        /// </summary>
        private object[] OnEndGetControlErrorsCheck(System.IAsyncResult result) {
            GEN_MODELS.FactModelGraphsControlErrorsCheck[] retVal = this.EndGetControlErrorsCheck(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// No handler means the array of points, or the error, is discarded after the call
        /// completes.
        /// </summary>
        private void OnGetControlErrorsCheckCompleted(object state) {
            if ((this.GetControlErrorsCheckCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.GetControlErrorsCheckCompleted(this, new GetControlErrorsCheckCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetControlErrorsCheckAsync(int id_construction, string key, int id_employee) {
            // null is passed as userState, so concurrent completions through this overload carry
            // no distinguishing state.
            this.GetControlErrorsCheckAsync(id_construction, key, id_employee, null);
        }
        
        /// <summary>
        /// The delegates are cached on first use like the others. Each operation has its own three
        /// fields, so operations never share delegates.
        /// </summary>
        public void GetControlErrorsCheckAsync(int id_construction, string key, int id_employee, object userState) {
            if ((this.onBeginGetControlErrorsCheckDelegate == null)) {
                this.onBeginGetControlErrorsCheckDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginGetControlErrorsCheck);
            }
            if ((this.onEndGetControlErrorsCheckDelegate == null)) {
                this.onEndGetControlErrorsCheckDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndGetControlErrorsCheck);
            }
            if ((this.onGetControlErrorsCheckCompletedDelegate == null)) {
                this.onGetControlErrorsCheckCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetControlErrorsCheckCompleted);
            }
            base.InvokeAsync(this.onBeginGetControlErrorsCheckDelegate, new object[] {
                        id_construction,
                        key,
                        id_employee}, this.onEndGetControlErrorsCheckDelegate, this.onGetControlErrorsCheckCompletedDelegate, userState);
        }
        
        /// <summary>
        /// to_date comes before graph_num in this signature, and the async packing keeps that
        /// order.
        /// </summary>
        public GEN_MODELS.FactModelPointsControlErrorsCheck[] GetPointsErrorCheck(int id_construction, string key, int id_employee, System.DateTime to_date, int graph_num) {
            return base.Channel.GetPointsErrorCheck(id_construction, key, id_employee, to_date, graph_num);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPointsErrorCheck(int id_construction, string key, int id_employee, System.DateTime to_date, int graph_num, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPointsErrorCheck(id_construction, key, id_employee, to_date, graph_num, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.FactModelPointsControlErrorsCheck[] EndGetPointsErrorCheck(System.IAsyncResult result) {
            return base.Channel.EndGetPointsErrorCheck(result);
        }
        
        /// <summary>
        /// The indices must match the array built in GetPointsErrorCheckAsync. For a call with (7,
        /// key, 12, date, 2) the array is {7, key, 12, date, 2}, so inValues[3] is the date and
        /// inValues[4] is 2.
        /// </summary>
        private System.IAsyncResult OnBeginGetPointsErrorCheck(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            string key = ((string)(inValues[1]));
            int id_employee = ((int)(inValues[2]));
            // Unboxing to DateTime or int needs exactly that boxed type. A value of any other type
            // in this slot throws InvalidCastException, and a null throws NullReferenceException.
            System.DateTime to_date = ((System.DateTime)(inValues[3]));
            int graph_num = ((int)(inValues[4]));
            return this.BeginGetPointsErrorCheck(id_construction, key, id_employee, to_date, graph_num, callback, asyncState);
        }
        
        private object[] OnEndGetPointsErrorCheck(System.IAsyncResult result) {
            GEN_MODELS.FactModelPointsControlErrorsCheck[] retVal = this.EndGetPointsErrorCheck(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPointsErrorCheckCompleted(object state) {
            if ((this.GetPointsErrorCheckCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPointsErrorCheckCompleted(this, new GetPointsErrorCheckCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPointsErrorCheckAsync(int id_construction, string key, int id_employee, System.DateTime to_date, int graph_num) {
            // null is passed as userState. The argument order to_date, graph_num matches the full
            // overload, not SaveControlErrorCheckAsync.
            this.GetPointsErrorCheckAsync(id_construction, key, id_employee, to_date, graph_num, null);
        }
        
        /// <summary>
        /// The delegates are cached on first use. The array built below must keep the order
        /// OnBeginGetPointsErrorCheck reads.
        /// </summary>
        public void GetPointsErrorCheckAsync(int id_construction, string key, int id_employee, System.DateTime to_date, int graph_num, object userState) {
            if ((this.onBeginGetPointsErrorCheckDelegate == null)) {
                this.onBeginGetPointsErrorCheckDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginGetPointsErrorCheck);
            }
            if ((this.onEndGetPointsErrorCheckDelegate == null)) {
                this.onEndGetPointsErrorCheckDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndGetPointsErrorCheck);
            }
            if ((this.onGetPointsErrorCheckCompletedDelegate == null)) {
                this.onGetPointsErrorCheckCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPointsErrorCheckCompleted);
            }
            // These five values must stay in the order OnBeginGetPointsErrorCheck reads them:
            // to_date third from the end, graph_num last.
            base.InvokeAsync(this.onBeginGetPointsErrorCheckDelegate, new object[] {
                        id_construction,
                        key,
                        id_employee,
                        to_date,
                        graph_num}, this.onEndGetPointsErrorCheckDelegate, this.onGetPointsErrorCheckCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The service's string answer is returned unchanged. points is sent as the whole array,
        /// and a null array is passed through as null.
        /// </summary>
        public string SaveControlErrorCheck(int id_construction, string key, int id_employee, GEN_MODELS.FactModelPointsControlErrorsCheck[] points, int graph_num, System.DateTime to_date) {
            return base.Channel.SaveControlErrorCheck(id_construction, key, id_employee, points, graph_num, to_date);
        }
        
        /// <summary>
        /// The argument order here is points, graph_num, to_date. Callers used to
        /// GetPointsErrorCheck, which takes to_date before graph_num, must not swap them. Since
        /// both are different types, the compiler catches a swap only when the values are not
        /// passed as object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveControlErrorCheck(int id_construction, string key, int id_employee, GEN_MODELS.FactModelPointsControlErrorsCheck[] points, int graph_num, System.DateTime to_date, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveControlErrorCheck(id_construction, key, id_employee, points, graph_num, to_date, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndSaveControlErrorCheck(System.IAsyncResult result) {
            return base.Channel.EndSaveControlErrorCheck(result);
        }
        
        /// <summary>
        /// The slots are read in the order SaveControlErrorCheckAsync packed them: points at 3,
        /// graph_num at 4, to_date at 5. GetPointsErrorCheck uses a different order (to_date at 3,
        /// graph_num at 4). Copying either unpacking block into the other would swap the date and
        /// the graph number and fail on the unboxing casts.
        /// </summary>
        private System.IAsyncResult OnBeginSaveControlErrorCheck(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            string key = ((string)(inValues[1]));
            int id_employee = ((int)(inValues[2]));
            GEN_MODELS.FactModelPointsControlErrorsCheck[] points = ((GEN_MODELS.FactModelPointsControlErrorsCheck[])(inValues[3]));
            int graph_num = ((int)(inValues[4]));
            System.DateTime to_date = ((System.DateTime)(inValues[5]));
            return this.BeginSaveControlErrorCheck(id_construction, key, id_employee, points, graph_num, to_date, callback, asyncState);
        }
        
        private object[] OnEndSaveControlErrorCheck(System.IAsyncResult result) {
            string retVal = this.EndSaveControlErrorCheck(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The service's string reply, or the failure, reaches callers only through this event.
        /// Without a handler, the outcome of the save is never seen by the async caller.
        /// </summary>
        private void OnSaveControlErrorCheckCompleted(object state) {
            if ((this.SaveControlErrorCheckCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveControlErrorCheckCompleted(this, new SaveControlErrorCheckCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveControlErrorCheckAsync(int id_construction, string key, int id_employee, GEN_MODELS.FactModelPointsControlErrorsCheck[] points, int graph_num, System.DateTime to_date) {
            // null is passed as userState. Here graph_num comes before to_date, the reverse of
            // GetPointsErrorCheckAsync.
            this.SaveControlErrorCheckAsync(id_construction, key, id_employee, points, graph_num, to_date, null);
        }
        
        /// <summary>
        /// The delegates are cached on first use. The array built below must keep the order
        /// OnBeginSaveControlErrorCheck reads.
        /// </summary>
        public void SaveControlErrorCheckAsync(int id_construction, string key, int id_employee, GEN_MODELS.FactModelPointsControlErrorsCheck[] points, int graph_num, System.DateTime to_date, object userState) {
            if ((this.onBeginSaveControlErrorCheckDelegate == null)) {
                this.onBeginSaveControlErrorCheckDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginSaveControlErrorCheck);
            }
            if ((this.onEndSaveControlErrorCheckDelegate == null)) {
                this.onEndSaveControlErrorCheckDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndSaveControlErrorCheck);
            }
            if ((this.onSaveControlErrorCheckCompletedDelegate == null)) {
                this.onSaveControlErrorCheckCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveControlErrorCheckCompleted);
            }
            // The element order here is the contract with OnBeginSaveControlErrorCheck. Adding,
            // removing or reordering a parameter means changing both places together.
            base.InvokeAsync(this.onBeginSaveControlErrorCheckDelegate, new object[] {
                        id_construction,
                        key,
                        id_employee,
                        points,
                        graph_num,
                        to_date}, this.onEndSaveControlErrorCheckDelegate, this.onSaveControlErrorCheckCompletedDelegate, userState);
        }
        
        public GEN_MODELS.OptimizatorModelEmployeeInfo GetEmployeeInfo(string key) {
            return base.Channel.GetEmployeeInfo(key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetEmployeeInfo(string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEmployeeInfo(key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.OptimizatorModelEmployeeInfo EndGetEmployeeInfo(System.IAsyncResult result) {
            return base.Channel.EndGetEmployeeInfo(result);
        }
        
        /// <summary>
        /// This array has a single slot holding key. A null key passes through the string cast
        /// without error.
        /// </summary>
        private System.IAsyncResult OnBeginGetEmployeeInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string key = ((string)(inValues[0]));
            return this.BeginGetEmployeeInfo(key, callback, asyncState);
        }
        
        private object[] OnEndGetEmployeeInfo(System.IAsyncResult result) {
            GEN_MODELS.OptimizatorModelEmployeeInfo retVal = this.EndGetEmployeeInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// As with the other completions, this runs on the captured context, and nothing is raised
        /// when no handler is attached.
        /// </summary>
        private void OnGetEmployeeInfoCompleted(object state) {
            if ((this.GetEmployeeInfoCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.GetEmployeeInfoCompleted(this, new GetEmployeeInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEmployeeInfoAsync(string key) {
            // null is passed as userState, so only the event itself identifies the completion.
            this.GetEmployeeInfoAsync(key, null);
        }
        
        /// <summary>
        /// The delegates are cached on first use. Only key is packed, so OnBeginGetEmployeeInfo
        /// reads a single slot.
        /// </summary>
        public void GetEmployeeInfoAsync(string key, object userState) {
            if ((this.onBeginGetEmployeeInfoDelegate == null)) {
                this.onBeginGetEmployeeInfoDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginGetEmployeeInfo);
            }
            if ((this.onEndGetEmployeeInfoDelegate == null)) {
                this.onEndGetEmployeeInfoDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndGetEmployeeInfo);
            }
            if ((this.onGetEmployeeInfoCompletedDelegate == null)) {
                this.onGetEmployeeInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEmployeeInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetEmployeeInfoDelegate, new object[] {
                        key}, this.onEndGetEmployeeInfoDelegate, this.onGetEmployeeInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// It takes the same input and returns the same type as GetEmployeeInfo, but it calls a
        /// separate service operation on the channel.
        /// </summary>
        public GEN_MODELS.OptimizatorModelEmployeeInfo GetEmployeeInfoAutoreport(string key) {
            return base.Channel.GetEmployeeInfoAutoreport(key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetEmployeeInfoAutoreport(string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEmployeeInfoAutoreport(key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.OptimizatorModelEmployeeInfo EndGetEmployeeInfoAutoreport(System.IAsyncResult result) {
            return base.Channel.EndGetEmployeeInfoAutoreport(result);
        }
        
        /// <summary>
        /// There is a single slot, as in OnBeginGetEmployeeInfo; a null key casts without error.
        /// </summary>
        private System.IAsyncResult OnBeginGetEmployeeInfoAutoreport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string key = ((string)(inValues[0]));
            return this.BeginGetEmployeeInfoAutoreport(key, callback, asyncState);
        }
        
        private object[] OnEndGetEmployeeInfoAutoreport(System.IAsyncResult result) {
            GEN_MODELS.OptimizatorModelEmployeeInfo retVal = this.EndGetEmployeeInfoAutoreport(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEmployeeInfoAutoreportCompleted(object state) {
            if ((this.GetEmployeeInfoAutoreportCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.GetEmployeeInfoAutoreportCompleted(this, new GetEmployeeInfoAutoreportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEmployeeInfoAutoreportAsync(string key) {
            // null is passed as userState, so only the event itself identifies the completion.
            this.GetEmployeeInfoAutoreportAsync(key, null);
        }
        
        /// <summary>
        /// The delegates are cached on first use and are separate from the GetEmployeeInfo ones, so
        /// both operations can run at once.
        /// </summary>
        public void GetEmployeeInfoAutoreportAsync(string key, object userState) {
            if ((this.onBeginGetEmployeeInfoAutoreportDelegate == null)) {
                this.onBeginGetEmployeeInfoAutoreportDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginGetEmployeeInfoAutoreport);
            }
            if ((this.onEndGetEmployeeInfoAutoreportDelegate == null)) {
                this.onEndGetEmployeeInfoAutoreportDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndGetEmployeeInfoAutoreport);
            }
            if ((this.onGetEmployeeInfoAutoreportCompletedDelegate == null)) {
                this.onGetEmployeeInfoAutoreportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEmployeeInfoAutoreportCompleted);
            }
            base.InvokeAsync(this.onBeginGetEmployeeInfoAutoreportDelegate, new object[] {
                        key}, this.onEndGetEmployeeInfoAutoreportDelegate, this.onGetEmployeeInfoAutoreportCompletedDelegate, userState);
        }
        
        public GEN_MODELS.OptimizatorModelConstructionInfo GetConstructionInfo(int id_construction, string key, int id_employee) {
            return base.Channel.GetConstructionInfo(id_construction, key, id_employee);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetConstructionInfo(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetConstructionInfo(id_construction, key, id_employee, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.OptimizatorModelConstructionInfo EndGetConstructionInfo(System.IAsyncResult result) {
            return base.Channel.EndGetConstructionInfo(result);
        }
        
        private System.IAsyncResult OnBeginGetConstructionInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            string key = ((string)(inValues[1]));
            int id_employee = ((int)(inValues[2]));
            return this.BeginGetConstructionInfo(id_construction, key, id_employee, callback, asyncState);
        }
        
        private object[] OnEndGetConstructionInfo(System.IAsyncResult result) {
            GEN_MODELS.OptimizatorModelConstructionInfo retVal = this.EndGetConstructionInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This runs on the captured context, and nothing is raised when no handler is attached.
        /// </summary>
        private void OnGetConstructionInfoCompleted(object state) {
            if ((this.GetConstructionInfoCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.GetConstructionInfoCompleted(this, new GetConstructionInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetConstructionInfoAsync(int id_construction, string key, int id_employee) {
            // null is passed as userState, so only the event itself identifies the completion.
            this.GetConstructionInfoAsync(id_construction, key, id_employee, null);
        }
        
        /// <summary>
        /// The delegates are cached on first use, and the three values are packed in the order
        /// OnBeginGetConstructionInfo reads them.
        /// </summary>
        public void GetConstructionInfoAsync(int id_construction, string key, int id_employee, object userState) {
            if ((this.onBeginGetConstructionInfoDelegate == null)) {
                this.onBeginGetConstructionInfoDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginGetConstructionInfo);
            }
            if ((this.onEndGetConstructionInfoDelegate == null)) {
                this.onEndGetConstructionInfoDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndGetConstructionInfo);
            }
            if ((this.onGetConstructionInfoCompletedDelegate == null)) {
                this.onGetConstructionInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetConstructionInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetConstructionInfoDelegate, new object[] {
                        id_construction,
                        key,
                        id_employee}, this.onEndGetConstructionInfoDelegate, this.onGetConstructionInfoCompletedDelegate, userState);
        }
        
        public GEN_MODELS.OptimizatorModelMeetingInfo GetMeetingInfo(int id_construction, string key, int id_employee) {
            return base.Channel.GetMeetingInfo(id_construction, key, id_employee);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMeetingInfo(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMeetingInfo(id_construction, key, id_employee, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.OptimizatorModelMeetingInfo EndGetMeetingInfo(System.IAsyncResult result) {
            return base.Channel.EndGetMeetingInfo(result);
        }
        
        /// <summary>
        /// The indices are 0, 1, 2 for id_construction, key and id_employee, in the order the
        /// matching async method packs them.
        /// </summary>
        private System.IAsyncResult OnBeginGetMeetingInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            string key = ((string)(inValues[1]));
            int id_employee = ((int)(inValues[2]));
            return this.BeginGetMeetingInfo(id_construction, key, id_employee, callback, asyncState);
        }
        
        private object[] OnEndGetMeetingInfo(System.IAsyncResult result) {
            GEN_MODELS.OptimizatorModelMeetingInfo retVal = this.EndGetMeetingInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This runs on the captured context, and nothing is raised when no handler is attached.
        /// </summary>
        private void OnGetMeetingInfoCompleted(object state) {
            if ((this.GetMeetingInfoCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMeetingInfoCompleted(this, new GetMeetingInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMeetingInfoAsync(int id_construction, string key, int id_employee) {
            // null is passed as userState, so only the event itself identifies the completion.
            this.GetMeetingInfoAsync(id_construction, key, id_employee, null);
        }
    }
}
