#pragma warning disable 1591

namespace IXVALIX {
    
    
    public partial class ServiceOptimizatorClient : System.ServiceModel.ClientBase<IServiceOptimizator>, IServiceOptimizator {
        /// <summary>
        /// Starts the comission-info call without blocking, so the reply arrives through the
        /// completion callback instead of a return value. ClientBase.InvokeAsync hands the packed
        /// array unchanged to the begin delegate, so any reordering of these five values has to be
        /// matched wherever that delegate unpacks them.
        /// </summary>
        public void GetComissionInfoAsync(int id_construction, string key, int id_employee, int log_emplyee_module, int log_id_report, object userState) {
            // Each of the three delegates is built only while its field is still null. The first
            // call on a client allocates them, and later calls on the same instance reuse the same
            // delegate objects.
            if ((this.onBeginGetComissionInfoDelegate == null)) {
                this.onBeginGetComissionInfoDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginGetComissionInfo);
            }
            if ((this.onEndGetComissionInfoDelegate == null)) {
                this.onEndGetComissionInfoDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndGetComissionInfo);
            }
            if ((this.onGetComissionInfoCompletedDelegate == null)) {
                this.onGetComissionInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetComissionInfoCompleted);
            }
            // userState travels alongside the call and comes back in the completion event args,
            // which lets a caller running several overlapping calls tell their results apart.
            base.InvokeAsync(this.onBeginGetComissionInfoDelegate, new object[] {
                        id_construction,
                        key,
                        id_employee,
                        log_emplyee_module,
                        log_id_report}, this.onEndGetComissionInfoDelegate, this.onGetComissionInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call that goes straight through the channel proxy and returns the service's
        /// string reply. Exceptions from the channel surface directly to the caller here, whereas
        /// on the event-based path a failure is reported through the Error property of the
        /// completion args.
        /// </summary>
        public string SaveComissionInfo(GEN_MODELS.ComissionModelSaveComission model, int id_construction, string key, int id_employee) {
            return base.Channel.SaveComissionInfo(model, id_construction, key, id_employee);
        }
        
        /// <summary>
        /// EditorBrowsable Advanced hides this member from default IntelliSense listings, but it
        /// stays public and callable. The IAsyncResult it returns must later be passed to
        /// EndSaveComissionInfo to collect the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveComissionInfo(GEN_MODELS.ComissionModelSaveComission model, int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveComissionInfo(model, id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// Waits until the operation started by BeginSaveComissionInfo has finished, then returns
        /// its string reply. The result argument has to be the IAsyncResult that Begin call
        /// produced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndSaveComissionInfo(System.IAsyncResult result) {
            return base.Channel.EndSaveComissionInfo(result);
        }
        
        /// <summary>
        /// Begin delegate for the event-based path. It receives the array built in
        /// SaveComissionInfoAsync and unpacks it by fixed position before starting the channel
        /// call. ClientBase supplies callback and asyncState, and they are passed through untouched
        /// so the base class can complete the operation.
        /// </summary>
        private System.IAsyncResult OnBeginSaveComissionInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the model, the first element packed by SaveComissionInfoAsync. A null
            // model passes this reference cast and is forwarded as null.
            GEN_MODELS.ComissionModelSaveComission model = ((GEN_MODELS.ComissionModelSaveComission)(inValues[0]));
            // Unboxing requires the slot to hold a boxed int. A value of another type throws
            // InvalidCastException, and a null throws NullReferenceException, so the packing order
            // in SaveComissionInfoAsync has to match these indices exactly.
            int id_construction = ((int)(inValues[1]));
            string key = ((string)(inValues[2]));
            int id_employee = ((int)(inValues[3]));
            return this.BeginSaveComissionInfo(model, id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate: collects the string reply and makes it the only element of an array.
        /// SaveComissionInfoCompletedEventArgs later receives that array as its Results argument.
        /// </summary>
        private object[] OnEndSaveComissionInfo(System.IAsyncResult result) {
            string retVal = this.EndSaveComissionInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback posted by ClientBase through the synchronization context captured
        /// when the call started, so under a UI context the event is raised on that thread. If no
        /// handler is attached, the result is dropped without being read.
        /// </summary>
        private void OnSaveComissionInfoCompleted(object state) {
            if ((this.SaveComissionInfoCompleted != null)) {
                // state carries the base class's completion args for this invocation. The cast
                // exposes Results, Error, Cancelled and UserState so they can be rewrapped in the
                // operation-specific args type.
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                // Results is the one-element array built by OnEndSaveComissionInfo when the call
                // succeeded. When Error is set, handlers should not rely on the reply.
                this.SaveComissionInfoCompleted(this, new SaveComissionInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that starts the call with a null userState. Completion events from
        /// overlapping calls started this way cannot be told apart by their state.
        /// </summary>
        public void SaveComissionInfoAsync(GEN_MODELS.ComissionModelSaveComission model, int id_construction, string key, int id_employee) {
            this.SaveComissionInfoAsync(model, id_construction, key, id_employee, null);
        }
        
        /// <summary>
        /// Creates the begin, end and completion delegates for this operation if needed, then
        /// queues the call. The method returns at once, and the reply reaches callers only through
        /// SaveComissionInfoCompleted.
        /// </summary>
        public void SaveComissionInfoAsync(GEN_MODELS.ComissionModelSaveComission model, int id_construction, string key, int id_employee, object userState) {
            if ((this.onBeginSaveComissionInfoDelegate == null)) {
                this.onBeginSaveComissionInfoDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginSaveComissionInfo);
            }
            if ((this.onEndSaveComissionInfoDelegate == null)) {
                this.onEndSaveComissionInfoDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndSaveComissionInfo);
            }
            if ((this.onSaveComissionInfoCompletedDelegate == null)) {
                this.onSaveComissionInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveComissionInfoCompleted);
            }
            // OnBeginSaveComissionInfo reads back model, id_construction, key and id_employee at
            // indices 0 to 3. Swapping key and id_construction here, for example, would make the
            // int unboxing at index 1 throw on a string.
            base.InvokeAsync(this.onBeginSaveComissionInfoDelegate, new object[] {
                        model,
                        id_construction,
                        key,
                        id_employee}, this.onEndSaveComissionInfoDelegate, this.onSaveComissionInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends the shablon model with the same three trailing arguments as the
        /// comission save, and returns the service's string reply.
        /// </summary>
        public string SaveShablon(GEN_MODELS.AutoDokladModelShablon model, int id_construction, string key, int id_employee) {
            return base.Channel.SaveShablon(model, id_construction, key, id_employee);
        }
        
        /// <summary>
        /// Begin half of the pair, with Advanced visibility. The returned IAsyncResult has to be
        /// handed to EndSaveShablon, or the reply is never collected.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveShablon(GEN_MODELS.AutoDokladModelShablon model, int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveShablon(model, id_construction, key, id_employee, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndSaveShablon(System.IAsyncResult result) {
            return base.Channel.EndSaveShablon(result);
        }
        
        /// <summary>
        /// Unpacks the array from SaveShablonAsync: index 0 is cast to AutoDokladModelShablon,
        /// indices 1 and 3 are unboxed as int, and index 2 is cast to string. OnBeginEditShablon
        /// uses the same layout.
        /// </summary>
        private System.IAsyncResult OnBeginSaveShablon(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GEN_MODELS.AutoDokladModelShablon model = ((GEN_MODELS.AutoDokladModelShablon)(inValues[0]));
            int id_construction = ((int)(inValues[1]));
            string key = ((string)(inValues[2]));
            int id_employee = ((int)(inValues[3]));
            return this.BeginSaveShablon(model, id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply in a single-element array, which SaveShablonCompletedEventArgs
        /// receives as Results.
        /// </summary>
        private object[] OnEndSaveShablon(System.IAsyncResult result) {
            string retVal = this.EndSaveShablon(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The event field is checked at completion time, not when the call starts. A handler
        /// removed in between does not receive the result, and one added in between does.
        /// </summary>
        private void OnSaveShablonCompleted(object state) {
            if ((this.SaveShablonCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveShablonCompleted(this, new SaveShablonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the five-argument overload with a null userState.
        /// </summary>
        public void SaveShablonAsync(GEN_MODELS.AutoDokladModelShablon model, int id_construction, string key, int id_employee) {
            this.SaveShablonAsync(model, id_construction, key, id_employee, null);
        }
        
        /// <summary>
        /// Follows the same lazy-delegate and InvokeAsync sequence as the other async starters. The
        /// three fields used here belong to the shablon save alone, so creating them leaves other
        /// operations' delegates untouched.
        /// </summary>
        public void SaveShablonAsync(GEN_MODELS.AutoDokladModelShablon model, int id_construction, string key, int id_employee, object userState) {
            if ((this.onBeginSaveShablonDelegate == null)) {
                this.onBeginSaveShablonDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginSaveShablon);
            }
            if ((this.onEndSaveShablonDelegate == null)) {
                this.onEndSaveShablonDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndSaveShablon);
            }
            if ((this.onSaveShablonCompletedDelegate == null)) {
                this.onSaveShablonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveShablonCompleted);
            }
            // Packs model, then id_construction, key and id_employee, which is the order
            // OnBeginSaveShablon reads back by index.
            base.InvokeAsync(this.onBeginSaveShablonDelegate, new object[] {
                        model,
                        id_construction,
                        key,
                        id_employee}, this.onEndSaveShablonDelegate, this.onSaveShablonCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking delete by id_shablon. Unlike the save and edit calls, the first argument is an
        /// int rather than a model, so the async array starts with a boxed int.
        /// </summary>
        public string DeleteShablon(int id_shablon, int id_construction, string key, int id_employee) {
            return base.Channel.DeleteShablon(id_shablon, id_construction, key, id_employee);
        }
        
        /// <summary>
        /// Starts the delete on the channel. The channel invokes callback when it finishes, and
        /// asyncState is available from the returned IAsyncResult's AsyncState property.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteShablon(int id_shablon, int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteShablon(id_shablon, id_construction, key, id_employee, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndDeleteShablon(System.IAsyncResult result) {
            return base.Channel.EndDeleteShablon(result);
        }
        
        /// <summary>
        /// Reads four slots: id_shablon at 0, id_construction at 1, key at 2, id_employee at 3.
        /// Tracing DeleteShablonAsync(7, 3, k, 12) gives inValues {7, 3, k, 12}, and these lines
        /// recover 7 as id_shablon and 12 as id_employee.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteShablon(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_shablon = ((int)(inValues[0]));
            int id_construction = ((int)(inValues[1]));
            string key = ((string)(inValues[2]));
            int id_employee = ((int)(inValues[3]));
            return this.BeginDeleteShablon(id_shablon, id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the delete's string reply inside a one-element array for
        /// DeleteShablonCompletedEventArgs.
        /// </summary>
        private object[] OnEndDeleteShablon(System.IAsyncResult result) {
            string retVal = this.EndDeleteShablon(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the generic completion args into DeleteShablonCompletedEventArgs. Error and
        /// Cancelled pass through unchanged, so handlers see failures of the delete.
        /// </summary>
        private void OnDeleteShablonCompleted(object state) {
            if ((this.DeleteShablonCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteShablonCompleted(this, new DeleteShablonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the delete with a null userState.
        /// </summary>
        public void DeleteShablonAsync(int id_shablon, int id_construction, string key, int id_employee) {
            this.DeleteShablonAsync(id_shablon, id_construction, key, id_employee, null);
        }
        
        /// <summary>
        /// Queues the delete without blocking. The string reply, any error or a cancellation is
        /// delivered through DeleteShablonCompleted together with userState.
        /// </summary>
        public void DeleteShablonAsync(int id_shablon, int id_construction, string key, int id_employee, object userState) {
            if ((this.onBeginDeleteShablonDelegate == null)) {
                this.onBeginDeleteShablonDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginDeleteShablon);
            }
            if ((this.onEndDeleteShablonDelegate == null)) {
                this.onEndDeleteShablonDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndDeleteShablon);
            }
            if ((this.onDeleteShablonCompletedDelegate == null)) {
                this.onDeleteShablonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteShablonCompleted);
            }
            // id_shablon leads the array so that it lands at index 0, where OnBeginDeleteShablon
            // expects it.
            base.InvokeAsync(this.onBeginDeleteShablonDelegate, new object[] {
                        id_shablon,
                        id_construction,
                        key,
                        id_employee}, this.onEndDeleteShablonDelegate, this.onDeleteShablonCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking edit call. It takes the same model type and argument order as SaveShablon but
        /// goes to the EditShablon operation of the contract.
        /// </summary>
        public string EditShablon(GEN_MODELS.AutoDokladModelShablon model, int id_construction, string key, int id_employee) {
            return base.Channel.EditShablon(model, id_construction, key, id_employee);
        }
        
        /// <summary>
        /// Begin half of the edit, to be paired with EndEditShablon on the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEditShablon(GEN_MODELS.AutoDokladModelShablon model, int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEditShablon(model, id_construction, key, id_employee, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndEditShablon(System.IAsyncResult result) {
            return base.Channel.EndEditShablon(result);
        }
        
        /// <summary>
        /// Same four-slot layout as OnBeginSaveShablon, with the model at index 0. A wrong type at
        /// index 0 throws InvalidCastException before any channel call is made.
        /// </summary>
        private System.IAsyncResult OnBeginEditShablon(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GEN_MODELS.AutoDokladModelShablon model = ((GEN_MODELS.AutoDokladModelShablon)(inValues[0]));
            int id_construction = ((int)(inValues[1]));
            string key = ((string)(inValues[2]));
            int id_employee = ((int)(inValues[3]));
            return this.BeginEditShablon(model, id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the edit's string reply as Results[0] for EditShablonCompletedEventArgs.
        /// </summary>
        private object[] OnEndEditShablon(System.IAsyncResult result) {
            string retVal = this.EndEditShablon(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises EditShablonCompleted only when at least one handler is attached. The generic args
        /// are rewrapped with the same four values.
        /// </summary>
        private void OnEditShablonCompleted(object state) {
            if ((this.EditShablonCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.EditShablonCompleted(this, new EditShablonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the edit with a null userState.
        /// </summary>
        public void EditShablonAsync(GEN_MODELS.AutoDokladModelShablon model, int id_construction, string key, int id_employee) {
            this.EditShablonAsync(model, id_construction, key, id_employee, null);
        }
        
        /// <summary>
        /// Lazily creates the edit's own three delegates, then hands the packed arguments to
        /// InvokeAsync and returns without waiting.
        /// </summary>
        public void EditShablonAsync(GEN_MODELS.AutoDokladModelShablon model, int id_construction, string key, int id_employee, object userState) {
            if ((this.onBeginEditShablonDelegate == null)) {
                this.onBeginEditShablonDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginEditShablon);
            }
            if ((this.onEndEditShablonDelegate == null)) {
                this.onEndEditShablonDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndEditShablon);
            }
            if ((this.onEditShablonCompletedDelegate == null)) {
                this.onEditShablonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEditShablonCompleted);
            }
            // Packs model first, then id_construction, key and id_employee, matching indices 0 to
            // 3 in OnBeginEditShablon.
            base.InvokeAsync(this.onBeginEditShablonDelegate, new object[] {
                        model,
                        id_construction,
                        key,
                        id_employee}, this.onEndEditShablonDelegate, this.onEditShablonCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking fetch that returns the channel's array of shablon models for the given
        /// id_construction, key and id_employee.
        /// </summary>
        public GEN_MODELS.AutoDokladModelShablon[] GetShablon(int id_construction, string key, int id_employee) {
            return base.Channel.GetShablon(id_construction, key, id_employee);
        }
        
        /// <summary>
        /// Three-argument Begin: no model or item id, only id_construction, key and id_employee.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetShablon(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetShablon(id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the array produced by the channel for the matching BeginGetShablon call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.AutoDokladModelShablon[] EndGetShablon(System.IAsyncResult result) {
            return base.Channel.EndGetShablon(result);
        }
        
        /// <summary>
        /// With only three slots, key sits at index 1 rather than 2 as in the four-argument
        /// operations. An unpacker copied from a save method without shifting the indices would
        /// unbox the string key as int and throw.
        /// </summary>
        private System.IAsyncResult OnBeginGetShablon(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            string key = ((string)(inValues[1]));
            int id_employee = ((int)(inValues[2]));
            return this.BeginGetShablon(id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// The whole array becomes the single element of the result array, so Results[0] is the
        /// array of models, not its first model.
        /// </summary>
        private object[] OnEndGetShablon(System.IAsyncResult result) {
            GEN_MODELS.AutoDokladModelShablon[] retVal = this.EndGetShablon(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetShablonCompleted with the wrapped array when a handler is attached.
        /// </summary>
        private void OnGetShablonCompleted(object state) {
            if ((this.GetShablonCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.GetShablonCompleted(this, new GetShablonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the list fetch with a null userState.
        /// </summary>
        public void GetShablonAsync(int id_construction, string key, int id_employee) {
            this.GetShablonAsync(id_construction, key, id_employee, null);
        }
        
        /// <summary>
        /// Creates the list fetch's delegates on first use, then queues the call. The array later
        /// arrives in GetShablonCompleted.
        /// </summary>
        public void GetShablonAsync(int id_construction, string key, int id_employee, object userState) {
            if ((this.onBeginGetShablonDelegate == null)) {
                this.onBeginGetShablonDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginGetShablon);
            }
            if ((this.onEndGetShablonDelegate == null)) {
                this.onEndGetShablonDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndGetShablon);
            }
            if ((this.onGetShablonCompletedDelegate == null)) {
                this.onGetShablonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetShablonCompleted);
            }
            // Three elements, in the order OnBeginGetShablon reads them: id_construction at 0, key
            // at 1, id_employee at 2.
            base.InvokeAsync(this.onBeginGetShablonDelegate, new object[] {
                        id_construction,
                        key,
                        id_employee}, this.onEndGetShablonDelegate, this.onGetShablonCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking save of a generated report. The report parameter takes the first position, as
        /// model does in the shablon saves, and the service's string reply is returned.
        /// </summary>
        public string SaveGeneratedReport(GEN_MODELS.AutoDokladModelGeneratedReport report, int id_construction, string key, int id_employee) {
            return base.Channel.SaveGeneratedReport(report, id_construction, key, id_employee);
        }
        
        /// <summary>
        /// Begin half of the report save. The returned IAsyncResult must be passed to
        /// EndSaveGeneratedReport.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveGeneratedReport(GEN_MODELS.AutoDokladModelGeneratedReport report, int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveGeneratedReport(report, id_construction, key, id_employee, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndSaveGeneratedReport(System.IAsyncResult result) {
            return base.Channel.EndSaveGeneratedReport(result);
        }
        
        /// <summary>
        /// Casts index 0 to AutoDokladModelGeneratedReport. A shablon model placed in that slot
        /// would fail this cast with InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginSaveGeneratedReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GEN_MODELS.AutoDokladModelGeneratedReport report = ((GEN_MODELS.AutoDokladModelGeneratedReport)(inValues[0]));
            int id_construction = ((int)(inValues[1]));
            string key = ((string)(inValues[2]));
            int id_employee = ((int)(inValues[3]));
            return this.BeginSaveGeneratedReport(report, id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the save's string reply as the single element of Results.
        /// </summary>
        private object[] OnEndSaveGeneratedReport(System.IAsyncResult result) {
            string retVal = this.EndSaveGeneratedReport(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Rewraps the generic completion args as SaveGeneratedReportCompletedEventArgs and raises
        /// the event if anyone listens.
        /// </summary>
        private void OnSaveGeneratedReportCompleted(object state) {
            if ((this.SaveGeneratedReportCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveGeneratedReportCompleted(this, new SaveGeneratedReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the report save with a null userState.
        /// </summary>
        public void SaveGeneratedReportAsync(GEN_MODELS.AutoDokladModelGeneratedReport report, int id_construction, string key, int id_employee) {
            this.SaveGeneratedReportAsync(report, id_construction, key, id_employee, null);
        }
        
        /// <summary>
        /// Lazily creates the report-save delegates and queues the call. Any failure is reported
        /// through SaveGeneratedReportCompleted rather than thrown here.
        /// </summary>
        public void SaveGeneratedReportAsync(GEN_MODELS.AutoDokladModelGeneratedReport report, int id_construction, string key, int id_employee, object userState) {
            if ((this.onBeginSaveGeneratedReportDelegate == null)) {
                this.onBeginSaveGeneratedReportDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginSaveGeneratedReport);
            }
            if ((this.onEndSaveGeneratedReportDelegate == null)) {
                this.onEndSaveGeneratedReportDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndSaveGeneratedReport);
            }
            if ((this.onSaveGeneratedReportCompletedDelegate == null)) {
                this.onSaveGeneratedReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveGeneratedReportCompleted);
            }
            // Packs report, id_construction, key and id_employee, matching indices 0 to 3 in
            // OnBeginSaveGeneratedReport.
            base.InvokeAsync(this.onBeginSaveGeneratedReportDelegate, new object[] {
                        report,
                        id_construction,
                        key,
                        id_employee}, this.onEndSaveGeneratedReportDelegate, this.onSaveGeneratedReportCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking delete of a generated report by id_report, returning the service's string
        /// reply.
        /// </summary>
        public string DeleteGeneratedReport(int id_report, int id_construction, string key, int id_employee) {
            return base.Channel.DeleteGeneratedReport(id_report, id_construction, key, id_employee);
        }
        
        /// <summary>
        /// Begin half of the report delete. Collect the reply with EndDeleteGeneratedReport.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteGeneratedReport(int id_report, int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteGeneratedReport(id_report, id_construction, key, id_employee, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndDeleteGeneratedReport(System.IAsyncResult result) {
            return base.Channel.EndDeleteGeneratedReport(result);
        }
        
        /// <summary>
        /// Reads id_report at index 0, then id_construction, key and id_employee, which mirrors the
        /// shablon delete layout.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteGeneratedReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_report = ((int)(inValues[0]));
            int id_construction = ((int)(inValues[1]));
            string key = ((string)(inValues[2]));
            int id_employee = ((int)(inValues[3]));
            return this.BeginDeleteGeneratedReport(id_report, id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the delete's string reply as Results[0].
        /// </summary>
        private object[] OnEndDeleteGeneratedReport(System.IAsyncResult result) {
            string retVal = this.EndDeleteGeneratedReport(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteGeneratedReportCompleted with the rewrapped args when a handler is
        /// attached.
        /// </summary>
        private void OnDeleteGeneratedReportCompleted(object state) {
            if ((this.DeleteGeneratedReportCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteGeneratedReportCompleted(this, new DeleteGeneratedReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the report delete with a null userState.
        /// </summary>
        public void DeleteGeneratedReportAsync(int id_report, int id_construction, string key, int id_employee) {
            this.DeleteGeneratedReportAsync(id_report, id_construction, key, id_employee, null);
        }
        
        /// <summary>
        /// Creates the report-delete delegates once per client, then queues the call and returns
        /// immediately.
        /// </summary>
        public void DeleteGeneratedReportAsync(int id_report, int id_construction, string key, int id_employee, object userState) {
            if ((this.onBeginDeleteGeneratedReportDelegate == null)) {
                this.onBeginDeleteGeneratedReportDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginDeleteGeneratedReport);
            }
            if ((this.onEndDeleteGeneratedReportDelegate == null)) {
                this.onEndDeleteGeneratedReportDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndDeleteGeneratedReport);
            }
            if ((this.onDeleteGeneratedReportCompletedDelegate == null)) {
                this.onDeleteGeneratedReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteGeneratedReportCompleted);
            }
            // id_report comes first so that it reaches index 0 in OnBeginDeleteGeneratedReport.
            base.InvokeAsync(this.onBeginDeleteGeneratedReportDelegate, new object[] {
                        id_report,
                        id_construction,
                        key,
                        id_employee}, this.onEndDeleteGeneratedReportDelegate, this.onDeleteGeneratedReportCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking fetch that returns the channel's array of generated report models.
        /// </summary>
        public GEN_MODELS.AutoDokladModelGeneratedReport[] GetGeneratedReport(int id_construction, string key, int id_employee) {
            return base.Channel.GetGeneratedReport(id_construction, key, id_employee);
        }
        
        /// <summary>
        /// Three-argument Begin for the report list, with the same shape as BeginGetShablon.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetGeneratedReport(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGeneratedReport(id_construction, key, id_employee, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.AutoDokladModelGeneratedReport[] EndGetGeneratedReport(System.IAsyncResult result) {
            return base.Channel.EndGetGeneratedReport(result);
        }
        
        /// <summary>
        /// Three-slot layout identical to OnBeginGetShablon: key is read from index 1.
        /// </summary>
        private System.IAsyncResult OnBeginGetGeneratedReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            string key = ((string)(inValues[1]));
            int id_employee = ((int)(inValues[2]));
            return this.BeginGetGeneratedReport(id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// Results[0] holds the whole report array, not a single report.
        /// </summary>
        private object[] OnEndGetGeneratedReport(System.IAsyncResult result) {
            GEN_MODELS.AutoDokladModelGeneratedReport[] retVal = this.EndGetGeneratedReport(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetGeneratedReportCompleted with the wrapped array when a handler is attached.
        /// </summary>
        private void OnGetGeneratedReportCompleted(object state) {
            if ((this.GetGeneratedReportCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.GetGeneratedReportCompleted(this, new GetGeneratedReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the report list fetch with a null userState.
        /// </summary>
        public void GetGeneratedReportAsync(int id_construction, string key, int id_employee) {
            this.GetGeneratedReportAsync(id_construction, key, id_employee, null);
        }
        
        /// <summary>
        /// Lazily creates the report-list delegates, then queues the call. The array is delivered
        /// through GetGeneratedReportCompleted.
        /// </summary>
        public void GetGeneratedReportAsync(int id_construction, string key, int id_employee, object userState) {
            if ((this.onBeginGetGeneratedReportDelegate == null)) {
                this.onBeginGetGeneratedReportDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginGetGeneratedReport);
            }
            if ((this.onEndGetGeneratedReportDelegate == null)) {
                this.onEndGetGeneratedReportDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndGetGeneratedReport);
            }
            if ((this.onGetGeneratedReportCompletedDelegate == null)) {
                this.onGetGeneratedReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGeneratedReportCompleted);
            }
            // Packs id_construction, key and id_employee in the order OnBeginGetGeneratedReport
            // reads them.
            base.InvokeAsync(this.onBeginGetGeneratedReportDelegate, new object[] {
                        id_construction,
                        key,
                        id_employee}, this.onEndGetGeneratedReportDelegate, this.onGetGeneratedReportCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches a single shablon. Here the item id comes last, after id_employee, whereas in the
        /// delete calls it comes first.
        /// </summary>
        public GEN_MODELS.AutoDokladModelShablon GetOneShablon(int id_construction, string key, int id_employee, int id_shablon) {
            return base.Channel.GetOneShablon(id_construction, key, id_employee, id_shablon);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetOneShablon(int id_construction, string key, int id_employee, int id_shablon, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetOneShablon(id_construction, key, id_employee, id_shablon, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.AutoDokladModelShablon EndGetOneShablon(System.IAsyncResult result) {
            return base.Channel.EndGetOneShablon(result);
        }
        
        /// <summary>
        /// id_shablon is read from index 3, the last slot. GetOneShablonAsync(3, k, 12, 40) packs
        /// {3, k, 12, 40}, and these lines recover 40 as id_shablon.
        /// </summary>
        private System.IAsyncResult OnBeginGetOneShablon(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            string key = ((string)(inValues[1]));
            int id_employee = ((int)(inValues[2]));
            int id_shablon = ((int)(inValues[3]));
            return this.BeginGetOneShablon(id_construction, key, id_employee, id_shablon, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single returned model as Results[0].
        /// </summary>
        private object[] OnEndGetOneShablon(System.IAsyncResult result) {
            GEN_MODELS.AutoDokladModelShablon retVal = this.EndGetOneShablon(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetOneShablonCompleted with the rewrapped args when a handler is attached.
        /// </summary>
        private void OnGetOneShablonCompleted(object state) {
            if ((this.GetOneShablonCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.GetOneShablonCompleted(this, new GetOneShablonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the single-shablon fetch with a null userState.
        /// </summary>
        public void GetOneShablonAsync(int id_construction, string key, int id_employee, int id_shablon) {
            this.GetOneShablonAsync(id_construction, key, id_employee, id_shablon, null);
        }
        
        /// <summary>
        /// Creates the single-fetch delegates on first use, then queues the call without waiting.
        /// </summary>
        public void GetOneShablonAsync(int id_construction, string key, int id_employee, int id_shablon, object userState) {
            if ((this.onBeginGetOneShablonDelegate == null)) {
                this.onBeginGetOneShablonDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginGetOneShablon);
            }
            if ((this.onEndGetOneShablonDelegate == null)) {
                this.onEndGetOneShablonDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndGetOneShablon);
            }
            if ((this.onGetOneShablonCompletedDelegate == null)) {
                this.onGetOneShablonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetOneShablonCompleted);
            }
            // id_shablon is packed last so that it matches index 3 in OnBeginGetOneShablon. Moving
            // it to the front, as in the delete calls, would break the unpacking.
            base.InvokeAsync(this.onBeginGetOneShablonDelegate, new object[] {
                        id_construction,
                        key,
                        id_employee,
                        id_shablon}, this.onEndGetOneShablonDelegate, this.onGetOneShablonCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking fetch of one generated report. Like id_shablon in GetOneShablon, id_report is
        /// the last argument.
        /// </summary>
        public GEN_MODELS.AutoDokladModelGeneratedReport GetOneGeneratedReport(int id_construction, string key, int id_employee, int id_report) {
            return base.Channel.GetOneGeneratedReport(id_construction, key, id_employee, id_report);
        }
        
        /// <summary>
        /// Begin half of the single-report fetch, with id_report passed after id_employee.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetOneGeneratedReport(int id_construction, string key, int id_employee, int id_report, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetOneGeneratedReport(id_construction, key, id_employee, id_report, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the one AutoDokladModelGeneratedReport produced by the channel for the matching
        /// BeginGetOneGeneratedReport call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.AutoDokladModelGeneratedReport EndGetOneGeneratedReport(System.IAsyncResult result) {
            return base.Channel.EndGetOneGeneratedReport(result);
        }
    }
}

#pragma warning restore 1591
