/*
 * Client-side proxy operations for the WCF contract IServiceOptimizator. Each operation is exposed
 * three ways: a blocking call forwarded to base.Channel, a Begin/End pair over the channel's
 * asynchronous contract methods, and an event-based XxxAsync call. The event-based path runs
 * through ClientBase.InvokeAsync. XxxAsync packs its arguments into an object array and hands over
 * three delegates cached in instance fields. OnBeginXxx unpacks that array by position and calls
 * BeginXxx, OnEndXxx calls EndXxx and wraps the single return value in a one-element array, and
 * OnXxxCompleted raises the XxxCompleted event with typed arguments built from the base class's
 * completion data. Packing and unpacking are tied only by array position, so the order of values
 * in each XxxAsync array must match the indices read in the matching OnBeginXxx.
 */
namespace IXVALIX {
    
    
    /// <summary>
    /// Представляет прокси-сервер для Service.
    /// </summary>
    public partial class ServiceOptimizatorClient : System.ServiceModel.ClientBase<IServiceOptimizator>, IServiceOptimizator {
        
        /// <summary>
        /// ClientBase.InvokeAsync posts this as the SendOrPostCallback once the call ends. That
        /// normally happens through the synchronization context captured when GetComissionAsync was
        /// called, so a UI handler can work with controls directly. If nothing is subscribed to
        /// GetComissionCompleted, the result and any error are dropped without notice.
        /// </summary>
        private void OnGetComissionCompleted(object state) {
            if ((this.GetComissionCompleted != null)) {
                // ClientBase passes its InvokeAsyncCompletedEventArgs as the state object. Its
                // Results array is whatever OnEndGetComission returned, and Error carries an
                // exception raised by the End call instead of it being thrown on this thread.
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                // UserState is handed back exactly as given to GetComissionAsync, so a caller that
                // starts several calls at once can match each completion to its request.
                this.GetComissionCompleted(this, new GetComissionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом GetComission(int, string, int).
        /// </summary>
        public void GetComissionAsync(int id_construction, string key, int id_employee) {
            // Passes null as userState, so completions of overlapping calls made through this
            // overload cannot be told apart by UserState.
            this.GetComissionAsync(id_construction, key, id_employee, null);
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом GetComission(int, string, int).
        /// </summary>
        public void GetComissionAsync(int id_construction, string key, int id_employee, object userState) {
            // The three delegates are created on first use and kept in fields. Later calls reuse
            // the same instances instead of allocating new ones every time.
            if ((this.onBeginGetComissionDelegate == null)) {
                this.onBeginGetComissionDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginGetComission);
            }
            if ((this.onEndGetComissionDelegate == null)) {
                // The End delegate turns the channel's End result into the object array that
                // ClientBase expects as Results.
                this.onEndGetComissionDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndGetComission);
            }
            if ((this.onGetComissionCompletedDelegate == null)) {
                // The completion step must be a SendOrPostCallback because ClientBase posts it
                // through the caller's context rather than calling it on the I/O thread.
                this.onGetComissionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetComissionCompleted);
            }
            // The order here (id_construction, key, id_employee) is the index order
            // OnBeginGetComission must read. InvokeAsync returns at once, and the outcome arrives
            // only through GetComissionCompleted.
            base.InvokeAsync(this.onBeginGetComissionDelegate, new object[] {
                        id_construction,
                        key,
                        id_employee}, this.onEndGetComissionDelegate, this.onGetComissionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Представляет синхронную операцию обслуживания Service с контрактом SaveComission(OptimizatorModelComission, int, string, int).
        /// </summary>
        public string SaveComission(GEN_MODELS.OptimizatorModelComission model, int id_construction, string key, int id_employee) {
            // Blocking call that returns the service's string reply. Communication or fault
            // exceptions from the channel propagate straight to the caller.
            return base.Channel.SaveComission(model, id_construction, key, id_employee);
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом SaveComission(OptimizatorModelComission, int, string, int).
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveComission(GEN_MODELS.OptimizatorModelComission model, int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState) {
            // Starts the call on the channel and returns without waiting. The returned
            // IAsyncResult must later go to EndSaveComission to obtain the reply or the failure.
            return base.Channel.BeginSaveComission(model, id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом SaveComission(OptimizatorModelComission, int, string, int).
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndSaveComission(System.IAsyncResult result) {
            // If the call begun by BeginSaveComission has not finished, this blocks until it does.
            // It then returns the string reply or rethrows the call's exception.
            return base.Channel.EndSaveComission(result);
        }
        
        /// <summary>
        /// Unpacks the array built in SaveComissionAsync by position. For example, {model, 12, key,
        /// 7} gives model, id_construction = 12, key and id_employee = 7. A reordered array would
        /// fail here with InvalidCastException, because a model or a string cannot unbox to int.
        /// </summary>
        private System.IAsyncResult OnBeginSaveComission(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GEN_MODELS.OptimizatorModelComission model = ((GEN_MODELS.OptimizatorModelComission)(inValues[0]));
            int id_construction = ((int)(inValues[1]));
            string key = ((string)(inValues[2]));
            int id_employee = ((int)(inValues[3]));
            return this.BeginSaveComission(model, id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// ClientBase calls this when the channel signals completion. The one-element array it
        /// returns becomes Results in the completion data, with the string reply at index 0.
        /// </summary>
        private object[] OnEndSaveComission(System.IAsyncResult result) {
            string retVal = this.EndSaveComission(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveComissionCompleted with the reply. A failed End call is reported through
        /// Error rather than thrown, so handlers should check Error before reading the result.
        /// </summary>
        private void OnSaveComissionCompleted(object state) {
            if ((this.SaveComissionCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveComissionCompleted(this, new SaveComissionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом SaveComission(OptimizatorModelComission, int, string, int).
        /// </summary>
        public void SaveComissionAsync(GEN_MODELS.OptimizatorModelComission model, int id_construction, string key, int id_employee) {
            // Convenience overload that passes a null userState.
            this.SaveComissionAsync(model, id_construction, key, id_employee, null);
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом SaveComission(OptimizatorModelComission, int, string, int).
        /// </summary>
        public void SaveComissionAsync(GEN_MODELS.OptimizatorModelComission model, int id_construction, string key, int id_employee, object userState) {
            // Lazily caches the begin, end and completion delegates for this operation, as the
            // other XxxAsync methods do. The fields are only ever assigned when null.
            if ((this.onBeginSaveComissionDelegate == null)) {
                this.onBeginSaveComissionDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginSaveComission);
            }
            if ((this.onEndSaveComissionDelegate == null)) {
                this.onEndSaveComissionDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndSaveComission);
            }
            if ((this.onSaveComissionCompletedDelegate == null)) {
                this.onSaveComissionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveComissionCompleted);
            }
            // Four values in the order model, id_construction, key, id_employee, matching indices
            // 0 to 3 in OnBeginSaveComission.
            base.InvokeAsync(this.onBeginSaveComissionDelegate, new object[] {
                        model,
                        id_construction,
                        key,
                        id_employee}, this.onEndSaveComissionDelegate, this.onSaveComissionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Представляет синхронную операцию обслуживания Service с контрактом SaveOptimizationFact(FactModelBD_Optimization, byte[], int, string, int).
        /// </summary>
        public int SaveOptimizationFact(GEN_MODELS.FactModelBD_Optimization item, byte[] photo, int id_construction, string key, int id_employee) {
            // Sends the record and its photo bytes to the service in one request and returns the
            // service's int reply unchanged. A null photo is forwarded as null.
            return base.Channel.SaveOptimizationFact(item, photo, id_construction, key, id_employee);
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом SaveOptimizationFact(FactModelBD_Optimization, byte[], int, string, int).
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveOptimizationFact(GEN_MODELS.FactModelBD_Optimization item, byte[] photo, int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState) {
            // Begins the upload on the channel without blocking. The caller must pair it with
            // EndSaveOptimizationFact on the returned IAsyncResult.
            return base.Channel.BeginSaveOptimizationFact(item, photo, id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом SaveOptimizationFact(FactModelBD_Optimization, byte[], int, string, int).
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndSaveOptimizationFact(System.IAsyncResult result) {
            // Completes the call started by BeginSaveOptimizationFact and yields the int reply, or
            // rethrows the failure raised during the call.
            return base.Channel.EndSaveOptimizationFact(result);
        }
        
        /// <summary>
        /// Reads five positions. For example, {item, photo, 3, key, 9} yields item, photo,
        /// id_construction = 3, key and id_employee = 9. A null photo passes the byte[] cast as
        /// null, while a null in an int slot would fail to unbox.
        /// </summary>
        private System.IAsyncResult OnBeginSaveOptimizationFact(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GEN_MODELS.FactModelBD_Optimization item = ((GEN_MODELS.FactModelBD_Optimization)(inValues[0]));
            byte[] photo = ((byte[])(inValues[1]));
            int id_construction = ((int)(inValues[2]));
            string key = ((string)(inValues[3]));
            int id_employee = ((int)(inValues[4]));
            return this.BeginSaveOptimizationFact(item, photo, id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the int reply into a one-element array, because ClientBase carries every result as
        /// object[].
        /// </summary>
        private object[] OnEndSaveOptimizationFact(System.IAsyncResult result) {
            int retVal = this.EndSaveOptimizationFact(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveOptimizationFactCompleted only when it has subscribers. Error, Cancelled and
        /// UserState are copied from the base completion data unchanged.
        /// </summary>
        private void OnSaveOptimizationFactCompleted(object state) {
            if ((this.SaveOptimizationFactCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveOptimizationFactCompleted(this, new SaveOptimizationFactCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом SaveOptimizationFact(FactModelBD_Optimization, byte[], int, string, int).
        /// </summary>
        public void SaveOptimizationFactAsync(GEN_MODELS.FactModelBD_Optimization item, byte[] photo, int id_construction, string key, int id_employee) {
            // Overload without userState, which forwards null.
            this.SaveOptimizationFactAsync(item, photo, id_construction, key, id_employee, null);
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом SaveOptimizationFact(FactModelBD_Optimization, byte[], int, string, int).
        /// </summary>
        public void SaveOptimizationFactAsync(GEN_MODELS.FactModelBD_Optimization item, byte[] photo, int id_construction, string key, int id_employee, object userState) {
            // The first call creates the three delegates; later calls reuse them.
            if ((this.onBeginSaveOptimizationFactDelegate == null)) {
                this.onBeginSaveOptimizationFactDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginSaveOptimizationFact);
            }
            if ((this.onEndSaveOptimizationFactDelegate == null)) {
                this.onEndSaveOptimizationFactDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndSaveOptimizationFact);
            }
            if ((this.onSaveOptimizationFactCompletedDelegate == null)) {
                this.onSaveOptimizationFactCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveOptimizationFactCompleted);
            }
            // Five values in the order item, photo, id_construction, key, id_employee. This order
            // must stay in step with OnBeginSaveOptimizationFact.
            base.InvokeAsync(this.onBeginSaveOptimizationFactDelegate, new object[] {
                        item,
                        photo,
                        id_construction,
                        key,
                        id_employee}, this.onEndSaveOptimizationFactDelegate, this.onSaveOptimizationFactCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Представляет синхронную операцию обслуживания Service с контрактом GetOptimizationFact(int, string, int).
        /// </summary>
        public GEN_MODELS.FactModelBD_Optimization[] GetOptimizationFact(int id_construction, string key, int id_employee) {
            // Returns the array exactly as the channel delivers it. Nothing is copied, sorted or
            // filtered here.
            return base.Channel.GetOptimizationFact(id_construction, key, id_employee);
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом GetOptimizationFact(int, string, int).
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetOptimizationFact(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the fetch. Pair it with EndGetOptimizationFact.
            return base.Channel.BeginGetOptimizationFact(id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом GetOptimizationFact(int, string, int).
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.FactModelBD_Optimization[] EndGetOptimizationFact(System.IAsyncResult result) {
            // Returns the fetched array, or rethrows whatever failed during the call.
            return base.Channel.EndGetOptimizationFact(result);
        }
        
        /// <summary>
        /// Three values: id_construction at 0, key at 1, id_employee at 2. For example, {4, key, 8}
        /// gives id_construction = 4 and id_employee = 8.
        /// </summary>
        private System.IAsyncResult OnBeginGetOptimizationFact(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            string key = ((string)(inValues[1]));
            int id_employee = ((int)(inValues[2]));
            return this.BeginGetOptimizationFact(id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// The whole array is stored as the single element of Results rather than spread across it.
        /// Results therefore has length 1 however many records came back.
        /// </summary>
        private object[] OnEndGetOptimizationFact(System.IAsyncResult result) {
            GEN_MODELS.FactModelBD_Optimization[] retVal = this.EndGetOptimizationFact(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted back by ClientBase after OnEndGetOptimizationFact. It builds the typed event args
        /// from the one-element Results.
        /// </summary>
        private void OnGetOptimizationFactCompleted(object state) {
            if ((this.GetOptimizationFactCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.GetOptimizationFactCompleted(this, new GetOptimizationFactCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом GetOptimizationFact(int, string, int).
        /// </summary>
        public void GetOptimizationFactAsync(int id_construction, string key, int id_employee) {
            // Forwards with a null userState.
            this.GetOptimizationFactAsync(id_construction, key, id_employee, null);
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом GetOptimizationFact(int, string, int).
        /// </summary>
        public void GetOptimizationFactAsync(int id_construction, string key, int id_employee, object userState) {
            // Delegate caching identical to the other operations. Each of the three fields is set
            // once and then reused.
            if ((this.onBeginGetOptimizationFactDelegate == null)) {
                this.onBeginGetOptimizationFactDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginGetOptimizationFact);
            }
            if ((this.onEndGetOptimizationFactDelegate == null)) {
                this.onEndGetOptimizationFactDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndGetOptimizationFact);
            }
            if ((this.onGetOptimizationFactCompletedDelegate == null)) {
                this.onGetOptimizationFactCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetOptimizationFactCompleted);
            }
            // Same three-value order as OnBeginGetOptimizationFact expects.
            base.InvokeAsync(this.onBeginGetOptimizationFactDelegate, new object[] {
                        id_construction,
                        key,
                        id_employee}, this.onEndGetOptimizationFactDelegate, this.onGetOptimizationFactCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Представляет синхронную операцию обслуживания Service с контрактом GetOYInfo(int, string, int).
        /// </summary>
        public GEN_MODELS.OyModelOYInfo GetOYInfo(int id_construction, string key, int id_employee) {
            // Blocking fetch of a single info object; the channel's result is returned as is.
            return base.Channel.GetOYInfo(id_construction, key, id_employee);
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом GetOYInfo(int, string, int).
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetOYInfo(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState) {
            // Begins the fetch on the channel; EndGetOYInfo must be called with the result.
            return base.Channel.BeginGetOYInfo(id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом GetOYInfo(int, string, int).
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.OyModelOYInfo EndGetOYInfo(System.IAsyncResult result) {
            // Waits for the call if needed, then returns the object or rethrows the failure.
            return base.Channel.EndGetOYInfo(result);
        }
        
        /// <summary>
        /// Unpacks id_construction, key and id_employee from positions 0, 1 and 2, the order
        /// GetOYInfoAsync packs them in.
        /// </summary>
        private System.IAsyncResult OnBeginGetOYInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            string key = ((string)(inValues[1]));
            int id_employee = ((int)(inValues[2]));
            return this.BeginGetOYInfo(id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single returned object so ClientBase can pass it on as Results[0].
        /// </summary>
        private object[] OnEndGetOYInfo(System.IAsyncResult result) {
            GEN_MODELS.OyModelOYInfo retVal = this.EndGetOYInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetOYInfoCompleted with the typed args when a handler is attached; otherwise the
        /// result is discarded.
        /// </summary>
        private void OnGetOYInfoCompleted(object state) {
            if ((this.GetOYInfoCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.GetOYInfoCompleted(this, new GetOYInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом GetOYInfo(int, string, int).
        /// </summary>
        public void GetOYInfoAsync(int id_construction, string key, int id_employee) {
            // Null userState overload.
            this.GetOYInfoAsync(id_construction, key, id_employee, null);
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом GetOYInfo(int, string, int).
        /// </summary>
        public void GetOYInfoAsync(int id_construction, string key, int id_employee, object userState) {
            // Lazy creation of this operation's begin, end and completion delegates.
            if ((this.onBeginGetOYInfoDelegate == null)) {
                this.onBeginGetOYInfoDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginGetOYInfo);
            }
            if ((this.onEndGetOYInfoDelegate == null)) {
                this.onEndGetOYInfoDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndGetOYInfo);
            }
            if ((this.onGetOYInfoCompletedDelegate == null)) {
                this.onGetOYInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetOYInfoCompleted);
            }
            // The packed order id_construction, key, id_employee must match OnBeginGetOYInfo.
            base.InvokeAsync(this.onBeginGetOYInfoDelegate, new object[] {
                        id_construction,
                        key,
                        id_employee}, this.onEndGetOYInfoDelegate, this.onGetOYInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Представляет синхронную операцию обслуживания Service с контрактом GetSubconstructionL1Positions(int, string, int).
        /// </summary>
        public GEN_MODELS.OptimizatorModelSubconstructionL1Positions[] GetSubconstructionL1Positions(int id_construction, string key, int id_employee) {
            // Blocking call returning the array of positions as delivered by the channel.
            return base.Channel.GetSubconstructionL1Positions(id_construction, key, id_employee);
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом GetSubconstructionL1Positions(int, string, int).
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSubconstructionL1Positions(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start; pair with EndGetSubconstructionL1Positions.
            return base.Channel.BeginGetSubconstructionL1Positions(id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом GetSubconstructionL1Positions(int, string, int).
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.OptimizatorModelSubconstructionL1Positions[] EndGetSubconstructionL1Positions(System.IAsyncResult result) {
            // Returns the positions array, or rethrows the call's failure.
            return base.Channel.EndGetSubconstructionL1Positions(result);
        }
        
        /// <summary>
        /// Three positional values. For example, {6, key, 2} gives id_construction = 6 and
        /// id_employee = 2.
        /// </summary>
        private System.IAsyncResult OnBeginGetSubconstructionL1Positions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            string key = ((string)(inValues[1]));
            int id_employee = ((int)(inValues[2]));
            return this.BeginGetSubconstructionL1Positions(id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// The positions array becomes the only element of Results.
        /// </summary>
        private object[] OnEndGetSubconstructionL1Positions(System.IAsyncResult result) {
            GEN_MODELS.OptimizatorModelSubconstructionL1Positions[] retVal = this.EndGetSubconstructionL1Positions(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds GetSubconstructionL1PositionsCompletedEventArgs from the base completion data and
        /// raises the event if it has subscribers.
        /// </summary>
        private void OnGetSubconstructionL1PositionsCompleted(object state) {
            if ((this.GetSubconstructionL1PositionsCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSubconstructionL1PositionsCompleted(this, new GetSubconstructionL1PositionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом GetSubconstructionL1Positions(int, string, int).
        /// </summary>
        public void GetSubconstructionL1PositionsAsync(int id_construction, string key, int id_employee) {
            // Passes null userState.
            this.GetSubconstructionL1PositionsAsync(id_construction, key, id_employee, null);
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом GetSubconstructionL1Positions(int, string, int).
        /// </summary>
        public void GetSubconstructionL1PositionsAsync(int id_construction, string key, int id_employee, object userState) {
            // Caches the three delegates on first use.
            if ((this.onBeginGetSubconstructionL1PositionsDelegate == null)) {
                this.onBeginGetSubconstructionL1PositionsDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginGetSubconstructionL1Positions);
            }
            if ((this.onEndGetSubconstructionL1PositionsDelegate == null)) {
                this.onEndGetSubconstructionL1PositionsDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndGetSubconstructionL1Positions);
            }
            if ((this.onGetSubconstructionL1PositionsCompletedDelegate == null)) {
                this.onGetSubconstructionL1PositionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSubconstructionL1PositionsCompleted);
            }
            // Order id_construction, key, id_employee, read back by index in
            // OnBeginGetSubconstructionL1Positions.
            base.InvokeAsync(this.onBeginGetSubconstructionL1PositionsDelegate, new object[] {
                        id_construction,
                        key,
                        id_employee}, this.onEndGetSubconstructionL1PositionsDelegate, this.onGetSubconstructionL1PositionsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Представляет синхронную операцию обслуживания Service с контрактом GetQualityReport(int, string, int, int, int).
        /// </summary>
        public GEN_MODELS.OyModelQualityReport[] GetQualityReport(int id_construction, string key, int id_employee, int log_emplyee_module, int log_id_report) {
            // log_emplyee_module and log_id_report travel with the usual construction, key and
            // employee arguments. They are forwarded without any check here.
            return base.Channel.GetQualityReport(id_construction, key, id_employee, log_emplyee_module, log_id_report);
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом GetQualityReport(int, string, int, int, int).
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetQualityReport(int id_construction, string key, int id_employee, int log_emplyee_module, int log_id_report, System.AsyncCallback callback, object asyncState) {
            // Begins the report fetch with all five values plus the callback and state; finish it
            // with EndGetQualityReport.
            return base.Channel.BeginGetQualityReport(id_construction, key, id_employee, log_emplyee_module, log_id_report, callback, asyncState);
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом GetQualityReport(int, string, int, int, int).
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.OyModelQualityReport[] EndGetQualityReport(System.IAsyncResult result) {
            // Returns the report array, or rethrows the failure of the call begun by
            // BeginGetQualityReport.
            return base.Channel.EndGetQualityReport(result);
        }
        
        /// <summary>
        /// Reads five values, with id_employee at index 2. The TechnadzorAll variant keeps
        /// id_employee at index 4, so index code cannot be copied between the two unchanged. For
        /// example, {10, key, 7, 2, 5} gives id_employee = 7, log_emplyee_module = 2 and
        /// log_id_report = 5.
        /// </summary>
        private System.IAsyncResult OnBeginGetQualityReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            string key = ((string)(inValues[1]));
            int id_employee = ((int)(inValues[2]));
            int log_emplyee_module = ((int)(inValues[3]));
            int log_id_report = ((int)(inValues[4]));
            return this.BeginGetQualityReport(id_construction, key, id_employee, log_emplyee_module, log_id_report, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the report array as the single element of Results.
        /// </summary>
        private object[] OnEndGetQualityReport(System.IAsyncResult result) {
            GEN_MODELS.OyModelQualityReport[] retVal = this.EndGetQualityReport(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetQualityReportCompleted with the typed args when subscribed.
        /// </summary>
        private void OnGetQualityReportCompleted(object state) {
            if ((this.GetQualityReportCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.GetQualityReportCompleted(this, new GetQualityReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом GetQualityReport(int, string, int, int, int).
        /// </summary>
        public void GetQualityReportAsync(int id_construction, string key, int id_employee, int log_emplyee_module, int log_id_report) {
            // Forwards all five values with a null userState.
            this.GetQualityReportAsync(id_construction, key, id_employee, log_emplyee_module, log_id_report, null);
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом GetQualityReport(int, string, int, int, int).
        /// </summary>
        public void GetQualityReportAsync(int id_construction, string key, int id_employee, int log_emplyee_module, int log_id_report, object userState) {
            // Lazily creates and caches the delegates for this operation.
            if ((this.onBeginGetQualityReportDelegate == null)) {
                this.onBeginGetQualityReportDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginGetQualityReport);
            }
            if ((this.onEndGetQualityReportDelegate == null)) {
                this.onEndGetQualityReportDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndGetQualityReport);
            }
            if ((this.onGetQualityReportCompletedDelegate == null)) {
                this.onGetQualityReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetQualityReportCompleted);
            }
            // Packed as id_construction, key, id_employee, log_emplyee_module, log_id_report. All
            // but key are int, so a swap here would not fail a cast and would send the wrong
            // values without notice.
            base.InvokeAsync(this.onBeginGetQualityReportDelegate, new object[] {
                        id_construction,
                        key,
                        id_employee,
                        log_emplyee_module,
                        log_id_report}, this.onEndGetQualityReportDelegate, this.onGetQualityReportCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Представляет синхронную операцию обслуживания Service с контрактом GetQualityReportForTechnadzor(int, string).
        /// </summary>
        public GEN_MODELS.OyModelQualityReport[] GetQualityReportForTechnadzor(int id_construction, string key) {
            // Takes only id_construction and key, with no employee or log values, and returns the
            // report array from the channel.
            return base.Channel.GetQualityReportForTechnadzor(id_construction, key);
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом GetQualityReportForTechnadzor(int, string).
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetQualityReportForTechnadzor(int id_construction, string key, System.AsyncCallback callback, object asyncState) {
            // Starts the two-argument fetch without blocking.
            return base.Channel.BeginGetQualityReportForTechnadzor(id_construction, key, callback, asyncState);
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом GetQualityReportForTechnadzor(int, string).
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.OyModelQualityReport[] EndGetQualityReportForTechnadzor(System.IAsyncResult result) {
            // Completes the fetch begun by BeginGetQualityReportForTechnadzor, returning its array
            // or rethrowing its failure.
            return base.Channel.EndGetQualityReportForTechnadzor(result);
        }
        
        /// <summary>
        /// Only two positions: index 0 is cast to int, index 1 to string.
        /// </summary>
        private System.IAsyncResult OnBeginGetQualityReportForTechnadzor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            string key = ((string)(inValues[1]));
            return this.BeginGetQualityReportForTechnadzor(id_construction, key, callback, asyncState);
        }
        
        /// <summary>
        /// The array is wrapped as Results[0] for the completion event.
        /// </summary>
        private object[] OnEndGetQualityReportForTechnadzor(System.IAsyncResult result) {
            GEN_MODELS.OyModelQualityReport[] retVal = this.EndGetQualityReportForTechnadzor(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetQualityReportForTechnadzorCompleted if anyone listens.
        /// </summary>
        private void OnGetQualityReportForTechnadzorCompleted(object state) {
            if ((this.GetQualityReportForTechnadzorCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.GetQualityReportForTechnadzorCompleted(this, new GetQualityReportForTechnadzorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом GetQualityReportForTechnadzor(int, string).
        /// </summary>
        public void GetQualityReportForTechnadzorAsync(int id_construction, string key) {
            // Overload with a null userState.
            this.GetQualityReportForTechnadzorAsync(id_construction, key, null);
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом GetQualityReportForTechnadzor(int, string).
        /// </summary>
        public void GetQualityReportForTechnadzorAsync(int id_construction, string key, object userState) {
            // Lazy delegate caching, as in the other operations.
            if ((this.onBeginGetQualityReportForTechnadzorDelegate == null)) {
                this.onBeginGetQualityReportForTechnadzorDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginGetQualityReportForTechnadzor);
            }
            if ((this.onEndGetQualityReportForTechnadzorDelegate == null)) {
                this.onEndGetQualityReportForTechnadzorDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndGetQualityReportForTechnadzor);
            }
            if ((this.onGetQualityReportForTechnadzorCompletedDelegate == null)) {
                this.onGetQualityReportForTechnadzorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetQualityReportForTechnadzorCompleted);
            }
            // Two values packed in the order OnBeginGetQualityReportForTechnadzor reads them.
            base.InvokeAsync(this.onBeginGetQualityReportForTechnadzorDelegate, new object[] {
                        id_construction,
                        key}, this.onEndGetQualityReportForTechnadzorDelegate, this.onGetQualityReportForTechnadzorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Представляет синхронную операцию обслуживания Service с контрактом GetQualityReportForTechnadzorAll(int, string, int, int, int).
        /// </summary>
        public GEN_MODELS.OyModelQualityReport[] GetQualityReportForTechnadzorAll(int id_construction, string key, int log_emplyee_module, int log_id_report, int id_employee) {
            // Takes the same parameter types as GetQualityReport but in a different order, with
            // id_employee last. Because every argument except key is int, a call written in the
            // other method's order compiles and runs but sends wrong values.
            return base.Channel.GetQualityReportForTechnadzorAll(id_construction, key, log_emplyee_module, log_id_report, id_employee);
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом GetQualityReportForTechnadzorAll(int, string, int, int, int).
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetQualityReportForTechnadzorAll(int id_construction, string key, int log_emplyee_module, int log_id_report, int id_employee, System.AsyncCallback callback, object asyncState) {
            // Begins the fetch, keeping the same argument order as the synchronous form.
            return base.Channel.BeginGetQualityReportForTechnadzorAll(id_construction, key, log_emplyee_module, log_id_report, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом GetQualityReportForTechnadzorAll(int, string, int, int, int).
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.OyModelQualityReport[] EndGetQualityReportForTechnadzorAll(System.IAsyncResult result) {
            // Returns the report array of the call begun by BeginGetQualityReportForTechnadzorAll,
            // or rethrows its failure.
            return base.Channel.EndGetQualityReportForTechnadzorAll(result);
        }
        
        /// <summary>
        /// Five positions in this method's own order. For example, {10, key, 2, 5, 7} gives
        /// id_construction = 10, log_emplyee_module = 2, log_id_report = 5 and id_employee = 7.
        /// </summary>
        private System.IAsyncResult OnBeginGetQualityReportForTechnadzorAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            string key = ((string)(inValues[1]));
            int log_emplyee_module = ((int)(inValues[2]));
            int log_id_report = ((int)(inValues[3]));
            int id_employee = ((int)(inValues[4]));
            return this.BeginGetQualityReportForTechnadzorAll(id_construction, key, log_emplyee_module, log_id_report, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// The result array becomes the single element of Results.
        /// </summary>
        private object[] OnEndGetQualityReportForTechnadzorAll(System.IAsyncResult result) {
            GEN_MODELS.OyModelQualityReport[] retVal = this.EndGetQualityReportForTechnadzorAll(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetQualityReportForTechnadzorAllCompleted with typed args copied from the base
        /// completion data.
        /// </summary>
        private void OnGetQualityReportForTechnadzorAllCompleted(object state) {
            if ((this.GetQualityReportForTechnadzorAllCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.GetQualityReportForTechnadzorAllCompleted(this, new GetQualityReportForTechnadzorAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом GetQualityReportForTechnadzorAll(int, string, int, int, int).
        /// </summary>
        public void GetQualityReportForTechnadzorAllAsync(int id_construction, string key, int log_emplyee_module, int log_id_report, int id_employee) {
            // Null userState overload; the argument order stays the same.
            this.GetQualityReportForTechnadzorAllAsync(id_construction, key, log_emplyee_module, log_id_report, id_employee, null);
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом GetQualityReportForTechnadzorAll(int, string, int, int, int).
        /// </summary>
        public void GetQualityReportForTechnadzorAllAsync(int id_construction, string key, int log_emplyee_module, int log_id_report, int id_employee, object userState) {
            // Caches the begin, end and completion delegates on first call.
            if ((this.onBeginGetQualityReportForTechnadzorAllDelegate == null)) {
                this.onBeginGetQualityReportForTechnadzorAllDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginGetQualityReportForTechnadzorAll);
            }
            if ((this.onEndGetQualityReportForTechnadzorAllDelegate == null)) {
                this.onEndGetQualityReportForTechnadzorAllDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndGetQualityReportForTechnadzorAll);
            }
            if ((this.onGetQualityReportForTechnadzorAllCompletedDelegate == null)) {
                this.onGetQualityReportForTechnadzorAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetQualityReportForTechnadzorAllCompleted);
            }
            // The packing order must stay exactly id_construction, key, log_emplyee_module,
            // log_id_report, id_employee to match OnBeginGetQualityReportForTechnadzorAll.
            base.InvokeAsync(this.onBeginGetQualityReportForTechnadzorAllDelegate, new object[] {
                        id_construction,
                        key,
                        log_emplyee_module,
                        log_id_report,
                        id_employee}, this.onEndGetQualityReportForTechnadzorAllDelegate, this.onGetQualityReportForTechnadzorAllCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Представляет синхронную операцию обслуживания Service с контрактом EditQualityReport(OyModelQualityReport, bool, bool, byte[], int, string, int).
        /// </summary>
        public string EditQualityReport(GEN_MODELS.OyModelQualityReport item, bool delete, bool changephoto, byte[] photo, int id_construction, string key, int id_employee) {
            // The delete and changephoto flags are sent together with the photo bytes. This method
            // only forwards them and returns the service's string reply; how the flags combine is
            // not decided here.
            return base.Channel.EditQualityReport(item, delete, changephoto, photo, id_construction, key, id_employee);
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом EditQualityReport(OyModelQualityReport, bool, bool, byte[], int, string, int).
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEditQualityReport(GEN_MODELS.OyModelQualityReport item, bool delete, bool changephoto, byte[] photo, int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState) {
            // Starts the edit call on the channel without blocking; it must be completed with
            // EndEditQualityReport.
            return base.Channel.BeginEditQualityReport(item, delete, changephoto, photo, id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// Представляет асинхронную операцию обслуживания Service с контрактом EditQualityReport(OyModelQualityReport, bool, bool, byte[], int, string, int).
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndEditQualityReport(System.IAsyncResult result) {
            // Returns the string reply of the edit, or rethrows the failure from the call.
            return base.Channel.EndEditQualityReport(result);
        }
        
        /// <summary>
        /// Seven positions. For example, {item, true, false, null, 3, key, 9} gives delete = true,
        /// changephoto = false, photo = null, id_construction = 3 and id_employee = 9. A null in
        /// either bool slot would fail to unbox.
        /// </summary>
        private System.IAsyncResult OnBeginEditQualityReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GEN_MODELS.OyModelQualityReport item = ((GEN_MODELS.OyModelQualityReport)(inValues[0]));
            bool delete = ((bool)(inValues[1]));
            bool changephoto = ((bool)(inValues[2]));
            byte[] photo = ((byte[])(inValues[3]));
            int id_construction = ((int)(inValues[4]));
            string key = ((string)(inValues[5]));
            int id_employee = ((int)(inValues[6]));
            return this.BeginEditQualityReport(item, delete, changephoto, photo, id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the edit's string reply into the one-element array that ClientBase stores as
        /// Results.
        /// </summary>
        private object[] OnEndEditQualityReport(System.IAsyncResult result) {
            string retVal = this.EndEditQualityReport(result);
            return new object[] {
                    retVal};
        }
    }
}
