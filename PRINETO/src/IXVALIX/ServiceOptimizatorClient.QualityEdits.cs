/*
 * Forwards quality-report edits, deviation-reason edits, approvals, helper lookups and commission
 * lookups to the IServiceOptimizator service channel, in up to three forms per operation: a
 * blocking call, a Begin/End pair, and an event-based Async form. In the event form, the Async
 * method packs its arguments into an object array and hands three delegates to
 * ClientBase.InvokeAsync. The OnBegin delegate unpacks that array by position and calls Begin. The
 * OnEnd delegate calls End and wraps the reply in a one-element array, and the Completed callback
 * copies InvokeAsync's completion args into the operation's own event args before raising its
 * event. The delegates live in fields that are filled on first use and reused by later calls on
 * the same client, and every operation passes its arguments through to the channel unchanged.
 */
namespace IXVALIX {
    using System;
    
    public partial class ServiceOptimizatorClient : System.ServiceModel.ClientBase<IServiceOptimizator>, IServiceOptimizator {
        
        /// <summary>
        /// InvokeAsync posts this callback once the call finishes, and state is the completion args
        /// it built. If nothing is subscribed to EditQualityReportCompleted, the outcome is
        /// dropped, including any Error, and nothing is raised. Otherwise Results, Error, Cancelled
        /// and UserState are copied into the operation's own args type, so handlers can tell a
        /// failed or cancelled call from a finished one.
        /// </summary>
        private void OnEditQualityReportCompleted(object state) {
            if ((this.EditQualityReportCompleted != null)) {
                // The cast holds because InvokeAsync is what supplies state. Any other object
                // passed here would throw InvalidCastException before the event is raised.
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.EditQualityReportCompleted(this, new EditQualityReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Shorthand that passes a null userState. Handlers then see UserState as null and cannot
        /// tell overlapping calls of this operation apart by it.
        /// </summary>
        public void EditQualityReportAsync(GEN_MODELS.OyModelQualityReport item, bool delete, bool changephoto, byte[] photo, int id_construction, string key, int id_employee) {
            this.EditQualityReportAsync(item, delete, changephoto, photo, id_construction, key, id_employee, null);
        }
        
        /// <summary>
        /// Each of the three delegate fields is built only while it is still null. The first call
        /// on this client allocates them, and every later EditQualityReportAsync call reuses the
        /// same instances.
        /// </summary>
        public void EditQualityReportAsync(GEN_MODELS.OyModelQualityReport item, bool delete, bool changephoto, byte[] photo, int id_construction, string key, int id_employee, object userState) {
            if ((this.onBeginEditQualityReportDelegate == null)) {
                this.onBeginEditQualityReportDelegate = new BeginOperationDelegate(this.OnBeginEditQualityReport);
            }
            if ((this.onEndEditQualityReportDelegate == null)) {
                this.onEndEditQualityReportDelegate = new EndOperationDelegate(this.OnEndEditQualityReport);
            }
            if ((this.onEditQualityReportCompletedDelegate == null)) {
                this.onEditQualityReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEditQualityReportCompleted);
            }
            // The order of this array is a contract with OnBeginEditQualityReport, which reads it
            // back by index. InvokeAsync calls the begin delegate with it, then passes the
            // IAsyncResult to the end delegate. It then posts the completed delegate through the
            // context captured when the call started, so a caller on a UI thread gets the event
            // back on that thread.
            base.InvokeAsync(this.onBeginEditQualityReportDelegate, new object[] {
                        item,
                        delete,
                        changephoto,
                        photo,
                        id_construction,
                        key,
                        id_employee}, this.onEndEditQualityReportDelegate, this.onEditQualityReportCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks until the service replies. A service fault or a communication failure comes back
        /// as an exception from this call, not through any event.
        /// </summary>
        public GEN_MODELS.OyModelEditQualityReportV2Result EditQualityReportV2(GEN_MODELS.OyModelQualityReport item, bool delete, bool changephoto, byte[] photo, byte[] proof_doc, int id_construction, string key, int id_employee) {
            return base.Channel.EditQualityReportV2(item, delete, changephoto, photo, proof_doc, id_construction, key, id_employee);
        }
        
        /// <summary>
        /// Starts the call without blocking and returns the channel's IAsyncResult. The Advanced
        /// attribute only hides the member in editors that filter advanced members; it does not
        /// change behaviour.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEditQualityReportV2(GEN_MODELS.OyModelQualityReport item, bool delete, bool changephoto, byte[] photo, byte[] proof_doc, int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEditQualityReportV2(item, delete, changephoto, photo, proof_doc, id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// Needs the IAsyncResult returned by BeginEditQualityReportV2. Any fault from the call is
        /// thrown here, so code calling End directly must catch it itself.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.OyModelEditQualityReportV2Result EndEditQualityReportV2(System.IAsyncResult result) {
            return base.Channel.EndEditQualityReportV2(result);
        }
        
        /// <summary>
        /// Unpacks the array built by EditQualityReportV2Async, where slots 0 to 7 must follow that
        /// method's order. Unboxing to bool or int needs exactly that boxed type, so a value stored
        /// as, say, a long would throw InvalidCastException. A null photo or proof_doc casts to
        /// null and is forwarded as null.
        /// </summary>
        private System.IAsyncResult OnBeginEditQualityReportV2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GEN_MODELS.OyModelQualityReport item = ((GEN_MODELS.OyModelQualityReport)(inValues[0]));
            bool delete = ((bool)(inValues[1]));
            bool changephoto = ((bool)(inValues[2]));
            byte[] photo = ((byte[])(inValues[3]));
            byte[] proof_doc = ((byte[])(inValues[4]));
            int id_construction = ((int)(inValues[5]));
            string key = ((string)(inValues[6]));
            int id_employee = ((int)(inValues[7]));
            return this.BeginEditQualityReportV2(item, delete, changephoto, photo, proof_doc, id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync stores this array as the Results of its completion args, and the service
        /// reply is the single element at index 0. If End throws, InvokeAsync catches the exception
        /// and reports it as Error, and Results carries no reply.
        /// </summary>
        private object[] OnEndEditQualityReportV2(System.IAsyncResult result) {
            GEN_MODELS.OyModelEditQualityReportV2Result retVal = this.EndEditQualityReportV2(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured by EditQualityReportV2Async. With no subscriber to
        /// EditQualityReportV2Completed, both the reply and any error are discarded.
        /// </summary>
        private void OnEditQualityReportV2Completed(object state) {
            if ((this.EditQualityReportV2Completed != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.EditQualityReportV2Completed(this, new EditQualityReportV2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState, so UserState in the completion args is null.
        /// </summary>
        public void EditQualityReportV2Async(GEN_MODELS.OyModelQualityReport item, bool delete, bool changephoto, byte[] photo, byte[] proof_doc, int id_construction, string key, int id_employee) {
            this.EditQualityReportV2Async(item, delete, changephoto, photo, proof_doc, id_construction, key, id_employee, null);
        }
        
        /// <summary>
        /// These three delegate fields belong to V2 only and are separate from the V1 fields. V1
        /// and V2 calls therefore never share a cached delegate and can run side by side.
        /// </summary>
        public void EditQualityReportV2Async(GEN_MODELS.OyModelQualityReport item, bool delete, bool changephoto, byte[] photo, byte[] proof_doc, int id_construction, string key, int id_employee, object userState) {
            if ((this.onBeginEditQualityReportV2Delegate == null)) {
                this.onBeginEditQualityReportV2Delegate = new BeginOperationDelegate(this.OnBeginEditQualityReportV2);
            }
            if ((this.onEndEditQualityReportV2Delegate == null)) {
                this.onEndEditQualityReportV2Delegate = new EndOperationDelegate(this.OnEndEditQualityReportV2);
            }
            if ((this.onEditQualityReportV2CompletedDelegate == null)) {
                this.onEditQualityReportV2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEditQualityReportV2Completed);
            }
            // proof_doc sits at index 4 here, so id_construction, key and id_employee sit one slot
            // later than in the V1 array. OnBeginEditQualityReportV2 reads them from 5, 6 and 7,
            // and inserting a value here means shifting those indices too.
            base.InvokeAsync(this.onBeginEditQualityReportV2Delegate, new object[] {
                        item,
                        delete,
                        changephoto,
                        photo,
                        proof_doc,
                        id_construction,
                        key,
                        id_employee}, this.onEndEditQualityReportV2Delegate, this.onEditQualityReportV2CompletedDelegate, userState);
        }
        
        /// <summary>
        /// Adds extra_date after id_employee but returns the same OyModelEditQualityReportV2Result
        /// type as V2. A null extra_date is forwarded to the channel as null.
        /// </summary>
        public GEN_MODELS.OyModelEditQualityReportV2Result EditQualityReportV3(GEN_MODELS.OyModelQualityReport item, bool delete, bool changephoto, byte[] photo, byte[] proof_doc, int id_construction, string key, int id_employee, System.Nullable<System.DateTime> extra_date) {
            return base.Channel.EditQualityReportV3(item, delete, changephoto, photo, proof_doc, id_construction, key, id_employee, extra_date);
        }
        
        /// <summary>
        /// Same Begin shape as V2 with extra_date inserted before callback and asyncState. The
        /// IAsyncResult it returns must go to EndEditQualityReportV3, not to the V2 End method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEditQualityReportV3(GEN_MODELS.OyModelQualityReport item, bool delete, bool changephoto, byte[] photo, byte[] proof_doc, int id_construction, string key, int id_employee, System.Nullable<System.DateTime> extra_date, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEditQualityReportV3(item, delete, changephoto, photo, proof_doc, id_construction, key, id_employee, extra_date, callback, asyncState);
        }
        
        /// <summary>
        /// Yields the V2 result type, the same as EditQualityReportV3. Faults from the call are
        /// thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.OyModelEditQualityReportV2Result EndEditQualityReportV3(System.IAsyncResult result) {
            return base.Channel.EndEditQualityReportV3(result);
        }
        
        /// <summary>
        /// Reads nine slots in the order that EditQualityReportV3Async writes them. Slots 0 to 7
        /// match the V2 layout and slot 8 holds extra_date.
        /// </summary>
        private System.IAsyncResult OnBeginEditQualityReportV3(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GEN_MODELS.OyModelQualityReport item = ((GEN_MODELS.OyModelQualityReport)(inValues[0]));
            bool delete = ((bool)(inValues[1]));
            bool changephoto = ((bool)(inValues[2]));
            byte[] photo = ((byte[])(inValues[3]));
            byte[] proof_doc = ((byte[])(inValues[4]));
            int id_construction = ((int)(inValues[5]));
            string key = ((string)(inValues[6]));
            int id_employee = ((int)(inValues[7]));
            // A null Nullable<DateTime> boxes to a null reference, and unboxing that null gives
            // back a value with HasValue false. So null round-trips as null, and a date such as
            // noon on the first of a month round-trips unchanged.
            System.Nullable<System.DateTime> extra_date = ((System.Nullable<System.DateTime>)(inValues[8]));
            return this.BeginEditQualityReportV3(item, delete, changephoto, photo, proof_doc, id_construction, key, id_employee, extra_date, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single reply at index 0, typed as the V2 result, for the completion args.
        /// </summary>
        private object[] OnEndEditQualityReportV3(System.IAsyncResult result) {
            GEN_MODELS.OyModelEditQualityReportV2Result retVal = this.EndEditQualityReportV3(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises EditQualityReportV3Completed only when a handler is attached; otherwise the reply
        /// and any Error are dropped.
        /// </summary>
        private void OnEditQualityReportV3Completed(object state) {
            if ((this.EditQualityReportV3Completed != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.EditQualityReportV3Completed(this, new EditQualityReportV3CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes extra_date through and adds a null userState.
        /// </summary>
        public void EditQualityReportV3Async(GEN_MODELS.OyModelQualityReport item, bool delete, bool changephoto, byte[] photo, byte[] proof_doc, int id_construction, string key, int id_employee, System.Nullable<System.DateTime> extra_date) {
            this.EditQualityReportV3Async(item, delete, changephoto, photo, proof_doc, id_construction, key, id_employee, extra_date, null);
        }
        
        /// <summary>
        /// Uses its own V3 delegate fields, created once per client on the first call and reused
        /// afterwards.
        /// </summary>
        public void EditQualityReportV3Async(GEN_MODELS.OyModelQualityReport item, bool delete, bool changephoto, byte[] photo, byte[] proof_doc, int id_construction, string key, int id_employee, System.Nullable<System.DateTime> extra_date, object userState) {
            if ((this.onBeginEditQualityReportV3Delegate == null)) {
                this.onBeginEditQualityReportV3Delegate = new BeginOperationDelegate(this.OnBeginEditQualityReportV3);
            }
            if ((this.onEndEditQualityReportV3Delegate == null)) {
                this.onEndEditQualityReportV3Delegate = new EndOperationDelegate(this.OnEndEditQualityReportV3);
            }
            if ((this.onEditQualityReportV3CompletedDelegate == null)) {
                this.onEditQualityReportV3CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEditQualityReportV3Completed);
            }
            // The array has nine elements, and extra_date, appended last, is boxed here. A null
            // value becomes a null slot that OnBeginEditQualityReportV3 unboxes back to an empty
            // Nullable.
            base.InvokeAsync(this.onBeginEditQualityReportV3Delegate, new object[] {
                        item,
                        delete,
                        changephoto,
                        photo,
                        proof_doc,
                        id_construction,
                        key,
                        id_employee,
                        extra_date}, this.onEndEditQualityReportV3Delegate, this.onEditQualityReportV3CompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the service's reply as a plain string. The Async form delivers that same string
        /// as Results[0] inside TechndazorQualityReportEditCompleted.
        /// </summary>
        public string TechndazorQualityReportEdit(GEN_MODELS.OyModelTechndazorQualityReportEdit item, byte[] photo, int id_construction, string key) {
            return base.Channel.TechndazorQualityReportEdit(item, photo, id_construction, key);
        }
        
        /// <summary>
        /// Takes no id_employee, unlike the EditQualityReport methods; the argument list is item,
        /// photo, id_construction and key.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginTechndazorQualityReportEdit(GEN_MODELS.OyModelTechndazorQualityReportEdit item, byte[] photo, int id_construction, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTechndazorQualityReportEdit(item, photo, id_construction, key, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply and throws any fault recorded for the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndTechndazorQualityReportEdit(System.IAsyncResult result) {
            return base.Channel.EndTechndazorQualityReportEdit(result);
        }
        
        /// <summary>
        /// Expects a four-slot array: item at 0, photo at 1, id_construction at 2 and key at 3. A
        /// null key or photo casts to null and is forwarded.
        /// </summary>
        private System.IAsyncResult OnBeginTechndazorQualityReportEdit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GEN_MODELS.OyModelTechndazorQualityReportEdit item = ((GEN_MODELS.OyModelTechndazorQualityReportEdit)(inValues[0]));
            byte[] photo = ((byte[])(inValues[1]));
            int id_construction = ((int)(inValues[2]));
            string key = ((string)(inValues[3]));
            return this.BeginTechndazorQualityReportEdit(item, photo, id_construction, key, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply, possibly null, becomes the only entry in the Results array.
        /// </summary>
        private object[] OnEndTechndazorQualityReportEdit(System.IAsyncResult result) {
            string retVal = this.EndTechndazorQualityReportEdit(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber to TechndazorQualityReportEditCompleted, the outcome is not reported
        /// anywhere.
        /// </summary>
        private void OnTechndazorQualityReportEditCompleted(object state) {
            if ((this.TechndazorQualityReportEditCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.TechndazorQualityReportEditCompleted(this, new TechndazorQualityReportEditCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void TechndazorQualityReportEditAsync(GEN_MODELS.OyModelTechndazorQualityReportEdit item, byte[] photo, int id_construction, string key) {
            this.TechndazorQualityReportEditAsync(item, photo, id_construction, key, null);
        }
        
        /// <summary>
        /// Builds and caches its three delegates on first use, then starts the call through
        /// InvokeAsync.
        /// </summary>
        public void TechndazorQualityReportEditAsync(GEN_MODELS.OyModelTechndazorQualityReportEdit item, byte[] photo, int id_construction, string key, object userState) {
            if ((this.onBeginTechndazorQualityReportEditDelegate == null)) {
                this.onBeginTechndazorQualityReportEditDelegate = new BeginOperationDelegate(this.OnBeginTechndazorQualityReportEdit);
            }
            if ((this.onEndTechndazorQualityReportEditDelegate == null)) {
                this.onEndTechndazorQualityReportEditDelegate = new EndOperationDelegate(this.OnEndTechndazorQualityReportEdit);
            }
            if ((this.onTechndazorQualityReportEditCompletedDelegate == null)) {
                this.onTechndazorQualityReportEditCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTechndazorQualityReportEditCompleted);
            }
            // Element order here must match the indices read in
            // OnBeginTechndazorQualityReportEdit.
            base.InvokeAsync(this.onBeginTechndazorQualityReportEditDelegate, new object[] {
                        item,
                        photo,
                        id_construction,
                        key}, this.onEndTechndazorQualityReportEditDelegate, this.onTechndazorQualityReportEditCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the whole ids array with a single id_reason in one call. An empty or null array is
        /// forwarded unchanged, and nothing here checks it.
        /// </summary>
        public string EditDeviationReasons(int[] ids, int id_reason, int id_construction, string key, int id_employee) {
            return base.Channel.EditDeviationReasons(ids, id_reason, id_construction, key, id_employee);
        }
        
        /// <summary>
        /// Begin form of the same call, with callback and asyncState appended after id_employee.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEditDeviationReasons(int[] ids, int id_reason, int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEditDeviationReasons(ids, id_reason, id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply; faults surface here as exceptions.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndEditDeviationReasons(System.IAsyncResult result) {
            return base.Channel.EndEditDeviationReasons(result);
        }
        
        /// <summary>
        /// Slot 0 is an int array, and slots 1, 2 and 4 must hold boxed ints. Key is the only
        /// string, at slot 3.
        /// </summary>
        private System.IAsyncResult OnBeginEditDeviationReasons(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int[] ids = ((int[])(inValues[0]));
            int id_reason = ((int)(inValues[1]));
            int id_construction = ((int)(inValues[2]));
            string key = ((string)(inValues[3]));
            int id_employee = ((int)(inValues[4]));
            return this.BeginEditDeviationReasons(ids, id_reason, id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// The reply becomes Results[0] of the completion args; an exception from End is reported
        /// as Error instead.
        /// </summary>
        private object[] OnEndEditDeviationReasons(System.IAsyncResult result) {
            string retVal = this.EndEditDeviationReasons(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises EditDeviationReasonsCompleted only when it has handlers.
        /// </summary>
        private void OnEditDeviationReasonsCompleted(object state) {
            if ((this.EditDeviationReasonsCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.EditDeviationReasonsCompleted(this, new EditDeviationReasonsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Shorthand with a null userState.
        /// </summary>
        public void EditDeviationReasonsAsync(int[] ids, int id_reason, int id_construction, string key, int id_employee) {
            this.EditDeviationReasonsAsync(ids, id_reason, id_construction, key, id_employee, null);
        }
        
        /// <summary>
        /// The first call creates the three cached delegates, and later calls reuse them.
        /// </summary>
        public void EditDeviationReasonsAsync(int[] ids, int id_reason, int id_construction, string key, int id_employee, object userState) {
            if ((this.onBeginEditDeviationReasonsDelegate == null)) {
                this.onBeginEditDeviationReasonsDelegate = new BeginOperationDelegate(this.OnBeginEditDeviationReasons);
            }
            if ((this.onEndEditDeviationReasonsDelegate == null)) {
                this.onEndEditDeviationReasonsDelegate = new EndOperationDelegate(this.OnEndEditDeviationReasons);
            }
            if ((this.onEditDeviationReasonsCompletedDelegate == null)) {
                this.onEditDeviationReasonsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEditDeviationReasonsCompleted);
            }
            // Five elements whose order OnBeginEditDeviationReasons relies on.
            base.InvokeAsync(this.onBeginEditDeviationReasonsDelegate, new object[] {
                        ids,
                        id_reason,
                        id_construction,
                        key,
                        id_employee}, this.onEndEditDeviationReasonsDelegate, this.onEditDeviationReasonsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same as EditDeviationReasons plus extra_date. The reply stays a string, and a null
        /// extra_date is forwarded as null.
        /// </summary>
        public string EditDeviationReasonsV2(int[] ids, int id_reason, int id_construction, string key, int id_employee, System.Nullable<System.DateTime> extra_date) {
            return base.Channel.EditDeviationReasonsV2(ids, id_reason, id_construction, key, id_employee, extra_date);
        }
        
        /// <summary>
        /// Begin form with extra_date placed just before callback and asyncState.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEditDeviationReasonsV2(int[] ids, int id_reason, int id_construction, string key, int id_employee, System.Nullable<System.DateTime> extra_date, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEditDeviationReasonsV2(ids, id_reason, id_construction, key, id_employee, extra_date, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs only with an IAsyncResult from BeginEditDeviationReasonsV2.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndEditDeviationReasonsV2(System.IAsyncResult result) {
            return base.Channel.EndEditDeviationReasonsV2(result);
        }
        
        /// <summary>
        /// Slots 0 to 4 follow the V1 layout, so only slot 5 is new.
        /// </summary>
        private System.IAsyncResult OnBeginEditDeviationReasonsV2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int[] ids = ((int[])(inValues[0]));
            int id_reason = ((int)(inValues[1]));
            int id_construction = ((int)(inValues[2]));
            string key = ((string)(inValues[3]));
            int id_employee = ((int)(inValues[4]));
            // Unboxes to an empty Nullable when the slot holds null, and to a set value when it
            // holds a boxed DateTime.
            System.Nullable<System.DateTime> extra_date = ((System.Nullable<System.DateTime>)(inValues[5]));
            return this.BeginEditDeviationReasonsV2(ids, id_reason, id_construction, key, id_employee, extra_date, callback, asyncState);
        }
        
        /// <summary>
        /// Single-element Results array carrying the string reply.
        /// </summary>
        private object[] OnEndEditDeviationReasonsV2(System.IAsyncResult result) {
            string retVal = this.EndEditDeviationReasonsV2(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Copies the completion data into EditDeviationReasonsV2CompletedEventArgs when a handler
        /// is attached.
        /// </summary>
        private void OnEditDeviationReasonsV2Completed(object state) {
            if ((this.EditDeviationReasonsV2Completed != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.EditDeviationReasonsV2Completed(this, new EditDeviationReasonsV2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Adds a null userState and forwards the rest.
        /// </summary>
        public void EditDeviationReasonsV2Async(int[] ids, int id_reason, int id_construction, string key, int id_employee, System.Nullable<System.DateTime> extra_date) {
            this.EditDeviationReasonsV2Async(ids, id_reason, id_construction, key, id_employee, extra_date, null);
        }
        
        /// <summary>
        /// These V2 delegate fields are distinct from the V1 ones and are created lazily in the
        /// same way.
        /// </summary>
        public void EditDeviationReasonsV2Async(int[] ids, int id_reason, int id_construction, string key, int id_employee, System.Nullable<System.DateTime> extra_date, object userState) {
            if ((this.onBeginEditDeviationReasonsV2Delegate == null)) {
                this.onBeginEditDeviationReasonsV2Delegate = new BeginOperationDelegate(this.OnBeginEditDeviationReasonsV2);
            }
            if ((this.onEndEditDeviationReasonsV2Delegate == null)) {
                this.onEndEditDeviationReasonsV2Delegate = new EndOperationDelegate(this.OnEndEditDeviationReasonsV2);
            }
            if ((this.onEditDeviationReasonsV2CompletedDelegate == null)) {
                this.onEditDeviationReasonsV2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEditDeviationReasonsV2Completed);
            }
            // extra_date is appended at index 5, after the five arguments shared with V1.
            base.InvokeAsync(this.onBeginEditDeviationReasonsV2Delegate, new object[] {
                        ids,
                        id_reason,
                        id_construction,
                        key,
                        id_employee,
                        extra_date}, this.onEndEditDeviationReasonsV2Delegate, this.onEditDeviationReasonsV2CompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the approvals array together with id_construction, key and id_employee. The string
        /// reply comes back as is.
        /// </summary>
        public string ApprovedTechndazorQuality(GEN_MODELS.OyModelApprovedTechndazorQuality[] approveds, int id_construction, string key, int id_employee) {
            return base.Channel.ApprovedTechndazorQuality(approveds, id_construction, key, id_employee);
        }
        
        /// <summary>
        /// Begin form of the approval call; pair its IAsyncResult with
        /// EndApprovedTechndazorQuality.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginApprovedTechndazorQuality(GEN_MODELS.OyModelApprovedTechndazorQuality[] approveds, int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginApprovedTechndazorQuality(approveds, id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// Throws any fault from the approval call and otherwise returns its string reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndApprovedTechndazorQuality(System.IAsyncResult result) {
            return base.Channel.EndApprovedTechndazorQuality(result);
        }
        
        /// <summary>
        /// Slot 0 must hold an OyModelApprovedTechndazorQuality array, or null, which is forwarded
        /// as null; slots 1 to 3 hold the other three arguments.
        /// </summary>
        private System.IAsyncResult OnBeginApprovedTechndazorQuality(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GEN_MODELS.OyModelApprovedTechndazorQuality[] approveds = ((GEN_MODELS.OyModelApprovedTechndazorQuality[])(inValues[0]));
            int id_construction = ((int)(inValues[1]));
            string key = ((string)(inValues[2]));
            int id_employee = ((int)(inValues[3]));
            return this.BeginApprovedTechndazorQuality(approveds, id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply goes into Results[0].
        /// </summary>
        private object[] OnEndApprovedTechndazorQuality(System.IAsyncResult result) {
            string retVal = this.EndApprovedTechndazorQuality(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ApprovedTechndazorQualityCompleted only when it has subscribers.
        /// </summary>
        private void OnApprovedTechndazorQualityCompleted(object state) {
            if ((this.ApprovedTechndazorQualityCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.ApprovedTechndazorQualityCompleted(this, new ApprovedTechndazorQualityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Shorthand with a null userState.
        /// </summary>
        public void ApprovedTechndazorQualityAsync(GEN_MODELS.OyModelApprovedTechndazorQuality[] approveds, int id_construction, string key, int id_employee) {
            this.ApprovedTechndazorQualityAsync(approveds, id_construction, key, id_employee, null);
        }
        
        /// <summary>
        /// Lazily builds its delegates, then starts the call through InvokeAsync.
        /// </summary>
        public void ApprovedTechndazorQualityAsync(GEN_MODELS.OyModelApprovedTechndazorQuality[] approveds, int id_construction, string key, int id_employee, object userState) {
            if ((this.onBeginApprovedTechndazorQualityDelegate == null)) {
                this.onBeginApprovedTechndazorQualityDelegate = new BeginOperationDelegate(this.OnBeginApprovedTechndazorQuality);
            }
            if ((this.onEndApprovedTechndazorQualityDelegate == null)) {
                this.onEndApprovedTechndazorQualityDelegate = new EndOperationDelegate(this.OnEndApprovedTechndazorQuality);
            }
            if ((this.onApprovedTechndazorQualityCompletedDelegate == null)) {
                this.onApprovedTechndazorQualityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnApprovedTechndazorQualityCompleted);
            }
            // Four elements, in the order OnBeginApprovedTechndazorQuality reads them.
            base.InvokeAsync(this.onBeginApprovedTechndazorQualityDelegate, new object[] {
                        approveds,
                        id_construction,
                        key,
                        id_employee}, this.onEndApprovedTechndazorQualityDelegate, this.onApprovedTechndazorQualityCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes only id_construction, key and id_employee and returns an OyModelEditQualityHelper
        /// from the channel.
        /// </summary>
        public GEN_MODELS.OyModelEditQualityHelper GetEditQualityHelper(int id_construction, string key, int id_employee) {
            return base.Channel.GetEditQualityHelper(id_construction, key, id_employee);
        }
        
        /// <summary>
        /// Begin form; the IAsyncResult must be passed to EndGetEditQualityHelper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetEditQualityHelper(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEditQualityHelper(id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the helper object or throws the call's fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.OyModelEditQualityHelper EndGetEditQualityHelper(System.IAsyncResult result) {
            return base.Channel.EndGetEditQualityHelper(result);
        }
        
        /// <summary>
        /// Three slots: id_construction at 0, key at 1 and id_employee at 2.
        /// </summary>
        private System.IAsyncResult OnBeginGetEditQualityHelper(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            string key = ((string)(inValues[1]));
            int id_employee = ((int)(inValues[2]));
            return this.BeginGetEditQualityHelper(id_construction, key, id_employee, callback, asyncState);
        }
        
        /// <summary>
        /// The helper object becomes Results[0] for GetEditQualityHelperCompleted.
        /// </summary>
        private object[] OnEndGetEditQualityHelper(System.IAsyncResult result) {
            GEN_MODELS.OyModelEditQualityHelper retVal = this.EndGetEditQualityHelper(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetEditQualityHelperCompleted only when it has handlers; otherwise the helper and
        /// any error are discarded.
        /// </summary>
        private void OnGetEditQualityHelperCompleted(object state) {
            if ((this.GetEditQualityHelperCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.GetEditQualityHelperCompleted(this, new GetEditQualityHelperCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Shorthand with a null userState.
        /// </summary>
        public void GetEditQualityHelperAsync(int id_construction, string key, int id_employee) {
            this.GetEditQualityHelperAsync(id_construction, key, id_employee, null);
        }
        
        /// <summary>
        /// Uses its own cached delegate trio, created on the first call.
        /// </summary>
        public void GetEditQualityHelperAsync(int id_construction, string key, int id_employee, object userState) {
            if ((this.onBeginGetEditQualityHelperDelegate == null)) {
                this.onBeginGetEditQualityHelperDelegate = new BeginOperationDelegate(this.OnBeginGetEditQualityHelper);
            }
            if ((this.onEndGetEditQualityHelperDelegate == null)) {
                this.onEndGetEditQualityHelperDelegate = new EndOperationDelegate(this.OnEndGetEditQualityHelper);
            }
            if ((this.onGetEditQualityHelperCompletedDelegate == null)) {
                this.onGetEditQualityHelperCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEditQualityHelperCompleted);
            }
            // Order must match OnBeginGetEditQualityHelper's indices 0 to 2.
            base.InvokeAsync(this.onBeginGetEditQualityHelperDelegate, new object[] {
                        id_construction,
                        key,
                        id_employee}, this.onEndGetEditQualityHelperDelegate, this.onGetEditQualityHelperCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Adds log_emplyee_module and log_id_report after the three arguments shared with the
        /// other operations, and returns a ComissionModelComissionInfo.
        /// </summary>
        public GEN_MODELS.ComissionModelComissionInfo GetComissionInfo(int id_construction, string key, int id_employee, int log_emplyee_module, int log_id_report) {
            return base.Channel.GetComissionInfo(id_construction, key, id_employee, log_emplyee_module, log_id_report);
        }
        
        /// <summary>
        /// Begin form with both log arguments placed before callback and asyncState.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetComissionInfo(int id_construction, string key, int id_employee, int log_emplyee_module, int log_id_report, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetComissionInfo(id_construction, key, id_employee, log_emplyee_module, log_id_report, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the commission info or throws the call's fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.ComissionModelComissionInfo EndGetComissionInfo(System.IAsyncResult result) {
            return base.Channel.EndGetComissionInfo(result);
        }
        
        /// <summary>
        /// Slots 3 and 4 hold the two log values; all five slots except key must be boxed ints.
        /// </summary>
        private System.IAsyncResult OnBeginGetComissionInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            string key = ((string)(inValues[1]));
            int id_employee = ((int)(inValues[2]));
            int log_emplyee_module = ((int)(inValues[3]));
            int log_id_report = ((int)(inValues[4]));
            return this.BeginGetComissionInfo(id_construction, key, id_employee, log_emplyee_module, log_id_report, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the commission info as the only element of Results.
        /// </summary>
        private object[] OnEndGetComissionInfo(System.IAsyncResult result) {
            GEN_MODELS.ComissionModelComissionInfo retVal = this.EndGetComissionInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetComissionInfoCompleted only when a handler is attached.
        /// </summary>
        private void OnGetComissionInfoCompleted(object state) {
            if ((this.GetComissionInfoCompleted != null)) {
                System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
                this.GetComissionInfoCompleted(this, new GetComissionInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards to the overload that takes a userState, passing null.
        /// </summary>
        public void GetComissionInfoAsync(int id_construction, string key, int id_employee, int log_emplyee_module, int log_id_report) {
            this.GetComissionInfoAsync(id_construction, key, id_employee, log_emplyee_module, log_id_report, null);
        }
    }
}
