/*
 * Forwards calls to a remote service contract through the WCF ClientBase channel, with every
 * operation taking an employee id, a construction id and a key string and returning either an
 * array of model objects or a string. Operations come in up to three forms: a blocking call that
 * goes straight to Channel, a Begin/End pair over the channel's IAsyncResult pattern, and an
 * event-based Async method. The Async form packs its arguments into an object array and hands it
 * to ClientBase.InvokeAsync with three delegates. InvokeAsync runs the OnBegin adapter, which
 * unpacks the array and calls Begin, then the OnEnd adapter, which calls End and wraps the result
 * in a one-element array, then posts the OnCompleted handler, which raises the matching Completed
 * event. The delegate fields are per-instance state, built on first use and reused by later calls
 * on the same client.
 */
namespace IXVALIX {
public partial class ServiceOptimizatorClient : System.ServiceModel.ClientBase<IServiceOptimizator>, IServiceOptimizator {
    /// <summary>
    /// Finishes a GetSafetyPlan call started with the matching Begin and returns the array the
    /// service sent; it must receive the IAsyncResult that Begin produced, and a fault from the
    /// remote call is thrown here rather than at Begin. The Advanced attribute hides the Begin/End
    /// pairs from IntelliSense under default settings.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public GEN_MODELS.SafetyModelSafetyPlanModel[] EndGetSafetyPlan(System.IAsyncResult result) {
        return base.Channel.EndGetSafetyPlan(result);
    }
    /// <summary>
    /// Adapter handed to InvokeAsync as the begin step: it gets the exact object array that
    /// GetSafetyPlanAsync built and must read it in the same order, index 0 employee id, 1
    /// construction id, 2 key.
    /// </summary>
    private System.IAsyncResult OnBeginGetSafetyPlan(object[] inValues, System.AsyncCallback callback, object asyncState) {
        // The (int) cast unboxes and succeeds only when the element is a boxed int; a null element
        // or a boxed long in this slot would throw instead of converting.
        int id_employee = ((int)(inValues[0]));
        int id_construction = ((int)(inValues[1]));
        // A string cast of a null element yields null without error, so a null key passes through
        // to the channel unchanged.
        string key = ((string)(inValues[2]));
        return this.BeginGetSafetyPlan(id_employee, id_construction, key, callback, asyncState);
    }
    /// <summary>
    /// Adapter used as the end step: InvokeAsync expects an object array, so the typed result is
    /// wrapped as its only element, index 0, and that array becomes the Results handed to the
    /// Completed event args.
    /// </summary>
    private object[] OnEndGetSafetyPlan(System.IAsyncResult result) {
        GEN_MODELS.SafetyModelSafetyPlanModel[] retVal = this.EndGetSafetyPlan(result);
        return new object[] {
                retVal};
    }
    /// <summary>
    /// Runs as the SendOrPostCallback that ClientBase posts when the call ends, through the
    /// synchronization context captured when the Async call started, so in a UI app the handlers
    /// run on the UI thread; state is the InvokeAsyncCompletedEventArgs that ClientBase built.
    /// </summary>
    private void OnGetSafetyPlanCompleted(object state) {
        // With no subscriber the result and any error are dropped silently; nothing is thrown to
        // the caller.
        if ((this.GetSafetyPlanCompleted != null)) {
            System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
            // Results, Error, Cancelled and UserState are passed on unchanged; when End threw,
            // ClientBase catches the exception into Error and leaves Results null, so handlers
            // must check Error before reading the result.
            this.GetSafetyPlanCompleted(this, new GetSafetyPlanCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }

    /// <summary>
    /// Convenience overload that passes a null userState, so a Completed handler cannot tell
    /// overlapping calls of this operation apart by their state.
    /// </summary>
    public void GetSafetyPlanAsync(int id_employee, int id_construction, string key) {
        this.GetSafetyPlanAsync(id_employee, id_construction, key, null);
    }

    /// <summary>
    /// Returns at once and reports the outcome only through GetSafetyPlanCompleted; userState comes
    /// back untouched in the event args and is the way to match a completion to the request that
    /// started it.
    /// </summary>
    public void GetSafetyPlanAsync(int id_employee, int id_construction, string key, object userState) {
        // Each of the three delegates is created only when its field is still null, so the first
        // Async call on this client builds them and every later call reuses them.
        if ((this.onBeginGetSafetyPlanDelegate == null)) {
            this.onBeginGetSafetyPlanDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginGetSafetyPlan);
        }
        if ((this.onEndGetSafetyPlanDelegate == null)) {
            this.onEndGetSafetyPlanDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndGetSafetyPlan);
        }
        if ((this.onGetSafetyPlanCompletedDelegate == null)) {
            this.onGetSafetyPlanCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSafetyPlanCompleted);
        }
        // The order of this array is the contract with OnBeginGetSafetyPlan; a parameter added or
        // moved here must be moved there too, or a cast reads the wrong element, for example
        // swapping key and id_construction makes the (int) cast at index 1 fail on a string.
        base.InvokeAsync(this.onBeginGetSafetyPlanDelegate, new object[] {
                    id_employee,
                    id_construction,
                    key}, this.onEndGetSafetyPlanDelegate, this.onGetSafetyPlanCompletedDelegate, userState);
    }

    /// <summary>
    /// Blocking call that waits on the channel for the reply; it takes the same three arguments as
    /// the first version but yields the V2 model array.
    /// </summary>
    public GEN_MODELS.SafetyModelSafetyPlanModelV2[] GetSafetyPlanV2(int id_employee, int id_construction, string key) {
        return base.Channel.GetSafetyPlanV2(id_employee, id_construction, key);
    }

    /// <summary>
    /// Starts the V2 fetch without blocking; the channel invokes callback when the reply arrives
    /// and exposes asyncState on the returned IAsyncResult.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetSafetyPlanV2(int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetSafetyPlanV2(id_employee, id_construction, key, callback, asyncState);
    }

    /// <summary>
    /// Must be given the IAsyncResult from BeginGetSafetyPlanV2; a remote fault surfaces here.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public GEN_MODELS.SafetyModelSafetyPlanModelV2[] EndGetSafetyPlanV2(System.IAsyncResult result) {
        return base.Channel.EndGetSafetyPlanV2(result);
    }
    /// <summary>
    /// Same three-slot layout as the first version: 0 employee id, 1 construction id, 2 key, in the
    /// order GetSafetyPlanV2Async fills them.
    /// </summary>
    private System.IAsyncResult OnBeginGetSafetyPlanV2(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int id_employee = ((int)(inValues[0]));
        int id_construction = ((int)(inValues[1]));
        string key = ((string)(inValues[2]));
        return this.BeginGetSafetyPlanV2(id_employee, id_construction, key, callback, asyncState);
    }
    /// <summary>
    /// Wraps the V2 array as the single Results element for the Completed event args.
    /// </summary>
    private object[] OnEndGetSafetyPlanV2(System.IAsyncResult result) {
        GEN_MODELS.SafetyModelSafetyPlanModelV2[] retVal = this.EndGetSafetyPlanV2(result);
        return new object[] {
                retVal};
    }
    /// <summary>
    /// Raises GetSafetyPlanV2Completed only when a handler is subscribed; otherwise the outcome is
    /// discarded.
    /// </summary>
    private void OnGetSafetyPlanV2Completed(object state) {
        if ((this.GetSafetyPlanV2Completed != null)) {
            // The cast holds because ClientBase posts its own completed args as the state of this
            // callback.
            System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
            this.GetSafetyPlanV2Completed(this, new GetSafetyPlanV2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }

    /// <summary>
    /// Passes a null userState to the full overload below.
    /// </summary>
    public void GetSafetyPlanV2Async(int id_employee, int id_construction, string key) {
        this.GetSafetyPlanV2Async(id_employee, id_construction, key, null);
    }

    /// <summary>
    /// Builds the V2 delegates once per client instance, separate from the first version's fields,
    /// so both versions can run side by side.
    /// </summary>
    public void GetSafetyPlanV2Async(int id_employee, int id_construction, string key, object userState) {
        if ((this.onBeginGetSafetyPlanV2Delegate == null)) {
            this.onBeginGetSafetyPlanV2Delegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginGetSafetyPlanV2);
        }
        if ((this.onEndGetSafetyPlanV2Delegate == null)) {
            this.onEndGetSafetyPlanV2Delegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndGetSafetyPlanV2);
        }
        if ((this.onGetSafetyPlanV2CompletedDelegate == null)) {
            this.onGetSafetyPlanV2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSafetyPlanV2Completed);
        }
        // Argument order must match OnBeginGetSafetyPlanV2: employee id, construction id, key.
        base.InvokeAsync(this.onBeginGetSafetyPlanV2Delegate, new object[] {
                    id_employee,
                    id_construction,
                    key}, this.onEndGetSafetyPlanV2Delegate, this.onGetSafetyPlanV2CompletedDelegate, userState);
    }

    /// <summary>
    /// Sends a plan model together with the ids and key and returns the service's string reply as
    /// it came back, without any check on its content.
    /// </summary>
    public string SaveSafetyPlan(GEN_MODELS.SafetyModelSafetyPlanModel model, int id_employee, int id_construction, string key) {
        return base.Channel.SaveSafetyPlan(model, id_employee, id_construction, key);
    }

    /// <summary>
    /// Begin form of the model save; the model reference goes to the channel as given.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginSaveSafetyPlan(GEN_MODELS.SafetyModelSafetyPlanModel model, int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginSaveSafetyPlan(model, id_employee, id_construction, key, callback, asyncState);
    }

    /// <summary>
    /// Returns the string reply of the save started by BeginSaveSafetyPlan; a remote fault is
    /// thrown here.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public string EndSaveSafetyPlan(System.IAsyncResult result) {
        return base.Channel.EndSaveSafetyPlan(result);
    }
    /// <summary>
    /// Four slots, model first: 0 model, 1 employee id, 2 construction id, 3 key. A null model
    /// casts to null without error, whereas the int slots throw if the element is null or not an
    /// int.
    /// </summary>
    private System.IAsyncResult OnBeginSaveSafetyPlan(object[] inValues, System.AsyncCallback callback, object asyncState) {
        GEN_MODELS.SafetyModelSafetyPlanModel model = ((GEN_MODELS.SafetyModelSafetyPlanModel)(inValues[0]));
        int id_employee = ((int)(inValues[1]));
        int id_construction = ((int)(inValues[2]));
        string key = ((string)(inValues[3]));
        return this.BeginSaveSafetyPlan(model, id_employee, id_construction, key, callback, asyncState);
    }
    /// <summary>
    /// The string reply becomes the only element of the result array.
    /// </summary>
    private object[] OnEndSaveSafetyPlan(System.IAsyncResult result) {
        string retVal = this.EndSaveSafetyPlan(result);
        return new object[] {
                retVal};
    }
    /// <summary>
    /// Raises SaveSafetyPlanCompleted with the wrapped reply, or drops it when nobody has
    /// subscribed.
    /// </summary>
    private void OnSaveSafetyPlanCompleted(object state) {
        if ((this.SaveSafetyPlanCompleted != null)) {
            System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
            this.SaveSafetyPlanCompleted(this, new SaveSafetyPlanCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }

    /// <summary>
    /// Forwards with a null userState.
    /// </summary>
    public void SaveSafetyPlanAsync(GEN_MODELS.SafetyModelSafetyPlanModel model, int id_employee, int id_construction, string key) {
        this.SaveSafetyPlanAsync(model, id_employee, id_construction, key, null);
    }

    /// <summary>
    /// The model is placed at index 0 here, ahead of the ids, matching the order
    /// OnBeginSaveSafetyPlan reads.
    /// </summary>
    public void SaveSafetyPlanAsync(GEN_MODELS.SafetyModelSafetyPlanModel model, int id_employee, int id_construction, string key, object userState) {
        if ((this.onBeginSaveSafetyPlanDelegate == null)) {
            this.onBeginSaveSafetyPlanDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginSaveSafetyPlan);
        }
        if ((this.onEndSaveSafetyPlanDelegate == null)) {
            this.onEndSaveSafetyPlanDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndSaveSafetyPlan);
        }
        if ((this.onSaveSafetyPlanCompletedDelegate == null)) {
            this.onSaveSafetyPlanCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveSafetyPlanCompleted);
        }
        // Only the model reference is stored in the array; the object is not copied before the
        // begin step reads it.
        base.InvokeAsync(this.onBeginSaveSafetyPlanDelegate, new object[] {
                    model,
                    id_employee,
                    id_construction,
                    key}, this.onEndSaveSafetyPlanDelegate, this.onSaveSafetyPlanCompletedDelegate, userState);
    }

    /// <summary>
    /// The V2 save sends a single int, set_value, in place of a model, placed first before the ids
    /// and key; the string reply is returned unchanged.
    /// </summary>
    public string SaveSafetyPlanV2(int set_value, int id_employee, int id_construction, string key) {
        return base.Channel.SaveSafetyPlanV2(set_value, id_employee, id_construction, key);
    }

    /// <summary>
    /// Begin form of the V2 save with set_value as the first argument.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginSaveSafetyPlanV2(int set_value, int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginSaveSafetyPlanV2(set_value, id_employee, id_construction, key, callback, asyncState);
    }

    /// <summary>
    /// Yields the V2 save's string reply and throws any remote fault.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public string EndSaveSafetyPlanV2(System.IAsyncResult result) {
        return base.Channel.EndSaveSafetyPlanV2(result);
    }
    /// <summary>
    /// Slot 0 is set_value, then employee id, construction id and key; shifting these by one
    /// position would make the (int) cast at index 3 meet the key string and throw.
    /// </summary>
    private System.IAsyncResult OnBeginSaveSafetyPlanV2(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int set_value = ((int)(inValues[0]));
        int id_employee = ((int)(inValues[1]));
        int id_construction = ((int)(inValues[2]));
        string key = ((string)(inValues[3]));
        return this.BeginSaveSafetyPlanV2(set_value, id_employee, id_construction, key, callback, asyncState);
    }
    /// <summary>
    /// Wraps the string reply as the single Results element.
    /// </summary>
    private object[] OnEndSaveSafetyPlanV2(System.IAsyncResult result) {
        string retVal = this.EndSaveSafetyPlanV2(result);
        return new object[] {
                retVal};
    }
    /// <summary>
    /// Raises SaveSafetyPlanV2Completed only when subscribed.
    /// </summary>
    private void OnSaveSafetyPlanV2Completed(object state) {
        if ((this.SaveSafetyPlanV2Completed != null)) {
            System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
            this.SaveSafetyPlanV2Completed(this, new SaveSafetyPlanV2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }

    /// <summary>
    /// Forwards with a null userState.
    /// </summary>
    public void SaveSafetyPlanV2Async(int set_value, int id_employee, int id_construction, string key) {
        this.SaveSafetyPlanV2Async(set_value, id_employee, id_construction, key, null);
    }

    /// <summary>
    /// Creates the three V2 save delegates on first use and reuses them afterwards.
    /// </summary>
    public void SaveSafetyPlanV2Async(int set_value, int id_employee, int id_construction, string key, object userState) {
        if ((this.onBeginSaveSafetyPlanV2Delegate == null)) {
            this.onBeginSaveSafetyPlanV2Delegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginSaveSafetyPlanV2);
        }
        if ((this.onEndSaveSafetyPlanV2Delegate == null)) {
            this.onEndSaveSafetyPlanV2Delegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndSaveSafetyPlanV2);
        }
        if ((this.onSaveSafetyPlanV2CompletedDelegate == null)) {
            this.onSaveSafetyPlanV2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveSafetyPlanV2Completed);
        }
        // Order here, set_value first, is what OnBeginSaveSafetyPlanV2 reads.
        base.InvokeAsync(this.onBeginSaveSafetyPlanV2Delegate, new object[] {
                    set_value,
                    id_employee,
                    id_construction,
                    key}, this.onEndSaveSafetyPlanV2Delegate, this.onSaveSafetyPlanV2CompletedDelegate, userState);
    }

    /// <summary>
    /// Sends a byte array and an extension string with the ids and key and returns the service's
    /// string reply unchanged.
    /// </summary>
    public string SaveFileToString(byte[] file, string extension, int id_employee, int id_construction, string key) {
        return base.Channel.SaveFileToString(file, extension, id_employee, id_construction, key);
    }

    /// <summary>
    /// Begin form of the file send; the byte array is passed by reference to the channel.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginSaveFileToString(byte[] file, string extension, int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginSaveFileToString(file, extension, id_employee, id_construction, key, callback, asyncState);
    }

    /// <summary>
    /// Returns the string reply for a call started with BeginSaveFileToString; a remote fault is
    /// thrown here.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public string EndSaveFileToString(System.IAsyncResult result) {
        return base.Channel.EndSaveFileToString(result);
    }
    /// <summary>
    /// Five slots: 0 file bytes, 1 extension, 2 employee id, 3 construction id, 4 key. The byte[]
    /// cast is a reference conversion, so Begin receives the caller's own array object; it is not
    /// copied here.
    /// </summary>
    private System.IAsyncResult OnBeginSaveFileToString(object[] inValues, System.AsyncCallback callback, object asyncState) {
        byte[] file = ((byte[])(inValues[0]));
        string extension = ((string)(inValues[1]));
        int id_employee = ((int)(inValues[2]));
        int id_construction = ((int)(inValues[3]));
        string key = ((string)(inValues[4]));
        return this.BeginSaveFileToString(file, extension, id_employee, id_construction, key, callback, asyncState);
    }
    /// <summary>
    /// Wraps the string reply as the single Results element.
    /// </summary>
    private object[] OnEndSaveFileToString(System.IAsyncResult result) {
        string retVal = this.EndSaveFileToString(result);
        return new object[] {
                retVal};
    }
    /// <summary>
    /// Raises SaveFileToStringCompleted with the wrapped reply when a handler is attached.
    /// </summary>
    private void OnSaveFileToStringCompleted(object state) {
        if ((this.SaveFileToStringCompleted != null)) {
            System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
            this.SaveFileToStringCompleted(this, new SaveFileToStringCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }

    /// <summary>
    /// Forwards with a null userState.
    /// </summary>
    public void SaveFileToStringAsync(byte[] file, string extension, int id_employee, int id_construction, string key) {
        this.SaveFileToStringAsync(file, extension, id_employee, id_construction, key, null);
    }

    /// <summary>
    /// The five-argument layout must stay in step with OnBeginSaveFileToString, which reads
    /// extension from index 1.
    /// </summary>
    public void SaveFileToStringAsync(byte[] file, string extension, int id_employee, int id_construction, string key, object userState) {
        if ((this.onBeginSaveFileToStringDelegate == null)) {
            this.onBeginSaveFileToStringDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginSaveFileToString);
        }
        if ((this.onEndSaveFileToStringDelegate == null)) {
            this.onEndSaveFileToStringDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndSaveFileToString);
        }
        if ((this.onSaveFileToStringCompletedDelegate == null)) {
            this.onSaveFileToStringCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveFileToStringCompleted);
        }
        // File bytes first, extension second, then the ids and key.
        base.InvokeAsync(this.onBeginSaveFileToStringDelegate, new object[] {
                    file,
                    extension,
                    id_employee,
                    id_construction,
                    key}, this.onEndSaveFileToStringDelegate, this.onSaveFileToStringCompletedDelegate, userState);
    }

    /// <summary>
    /// Blocking call returning the deviation-history array for the given ids and key.
    /// </summary>
    public GEN_MODELS.OyModelTopSubcontractorsDeviationHistory[] GetTopSubcontractorsDeviationHistory(int id_employee, int id_construction, string key) {
        return base.Channel.GetTopSubcontractorsDeviationHistory(id_employee, id_construction, key);
    }

    /// <summary>
    /// Begin form of the deviation-history fetch; callback fires when the reply arrives.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetTopSubcontractorsDeviationHistory(int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetTopSubcontractorsDeviationHistory(id_employee, id_construction, key, callback, asyncState);
    }

    /// <summary>
    /// Completes the fetch and returns the array, or throws a remote fault.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public GEN_MODELS.OyModelTopSubcontractorsDeviationHistory[] EndGetTopSubcontractorsDeviationHistory(System.IAsyncResult result) {
        return base.Channel.EndGetTopSubcontractorsDeviationHistory(result);
    }
    /// <summary>
    /// Three slots in the usual order: employee id, construction id, key.
    /// </summary>
    private System.IAsyncResult OnBeginGetTopSubcontractorsDeviationHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int id_employee = ((int)(inValues[0]));
        int id_construction = ((int)(inValues[1]));
        string key = ((string)(inValues[2]));
        return this.BeginGetTopSubcontractorsDeviationHistory(id_employee, id_construction, key, callback, asyncState);
    }
    /// <summary>
    /// Wraps the history array as the single Results element.
    /// </summary>
    private object[] OnEndGetTopSubcontractorsDeviationHistory(System.IAsyncResult result) {
        GEN_MODELS.OyModelTopSubcontractorsDeviationHistory[] retVal = this.EndGetTopSubcontractorsDeviationHistory(result);
        return new object[] {
                retVal};
    }
    /// <summary>
    /// Raises GetTopSubcontractorsDeviationHistoryCompleted only when subscribed.
    /// </summary>
    private void OnGetTopSubcontractorsDeviationHistoryCompleted(object state) {
        if ((this.GetTopSubcontractorsDeviationHistoryCompleted != null)) {
            System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
            this.GetTopSubcontractorsDeviationHistoryCompleted(this, new GetTopSubcontractorsDeviationHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }

    /// <summary>
    /// Forwards with a null userState.
    /// </summary>
    public void GetTopSubcontractorsDeviationHistoryAsync(int id_employee, int id_construction, string key) {
        this.GetTopSubcontractorsDeviationHistoryAsync(id_employee, id_construction, key, null);
    }

    /// <summary>
    /// Delegates for this operation are built once per client and reused.
    /// </summary>
    public void GetTopSubcontractorsDeviationHistoryAsync(int id_employee, int id_construction, string key, object userState) {
        if ((this.onBeginGetTopSubcontractorsDeviationHistoryDelegate == null)) {
            this.onBeginGetTopSubcontractorsDeviationHistoryDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginGetTopSubcontractorsDeviationHistory);
        }
        if ((this.onEndGetTopSubcontractorsDeviationHistoryDelegate == null)) {
            this.onEndGetTopSubcontractorsDeviationHistoryDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndGetTopSubcontractorsDeviationHistory);
        }
        if ((this.onGetTopSubcontractorsDeviationHistoryCompletedDelegate == null)) {
            this.onGetTopSubcontractorsDeviationHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTopSubcontractorsDeviationHistoryCompleted);
        }
        base.InvokeAsync(this.onBeginGetTopSubcontractorsDeviationHistoryDelegate, new object[] {
                    id_employee,
                    id_construction,
                    key}, this.onEndGetTopSubcontractorsDeviationHistoryDelegate, this.onGetTopSubcontractorsDeviationHistoryCompletedDelegate, userState);
    }

    /// <summary>
    /// Blocking call returning the first-version report array for the given ids and key.
    /// </summary>
    public GEN_MODELS.ReportsModelEnemySubcontratorsReport[] GetEnemySubcontratorsReport(int id_employee, int id_construction, string key) {
        return base.Channel.GetEnemySubcontratorsReport(id_employee, id_construction, key);
    }

    /// <summary>
    /// Begin form of the first-version report fetch.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetEnemySubcontratorsReport(int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetEnemySubcontratorsReport(id_employee, id_construction, key, callback, asyncState);
    }

    /// <summary>
    /// Completes the report fetch or throws the remote fault.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public GEN_MODELS.ReportsModelEnemySubcontratorsReport[] EndGetEnemySubcontratorsReport(System.IAsyncResult result) {
        return base.Channel.EndGetEnemySubcontratorsReport(result);
    }
    /// <summary>
    /// Same three-slot layout as the other fetches.
    /// </summary>
    private System.IAsyncResult OnBeginGetEnemySubcontratorsReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int id_employee = ((int)(inValues[0]));
        int id_construction = ((int)(inValues[1]));
        string key = ((string)(inValues[2]));
        return this.BeginGetEnemySubcontratorsReport(id_employee, id_construction, key, callback, asyncState);
    }
    /// <summary>
    /// Wraps the report array as the single Results element.
    /// </summary>
    private object[] OnEndGetEnemySubcontratorsReport(System.IAsyncResult result) {
        GEN_MODELS.ReportsModelEnemySubcontratorsReport[] retVal = this.EndGetEnemySubcontratorsReport(result);
        return new object[] {
                retVal};
    }
    /// <summary>
    /// Raises GetEnemySubcontratorsReportCompleted only when subscribed.
    /// </summary>
    private void OnGetEnemySubcontratorsReportCompleted(object state) {
        if ((this.GetEnemySubcontratorsReportCompleted != null)) {
            System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
            this.GetEnemySubcontratorsReportCompleted(this, new GetEnemySubcontratorsReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }

    /// <summary>
    /// Forwards with a null userState.
    /// </summary>
    public void GetEnemySubcontratorsReportAsync(int id_employee, int id_construction, string key) {
        this.GetEnemySubcontratorsReportAsync(id_employee, id_construction, key, null);
    }

    /// <summary>
    /// Builds the report delegates on first use.
    /// </summary>
    public void GetEnemySubcontratorsReportAsync(int id_employee, int id_construction, string key, object userState) {
        if ((this.onBeginGetEnemySubcontratorsReportDelegate == null)) {
            this.onBeginGetEnemySubcontratorsReportDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginGetEnemySubcontratorsReport);
        }
        if ((this.onEndGetEnemySubcontratorsReportDelegate == null)) {
            this.onEndGetEnemySubcontratorsReportDelegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndGetEnemySubcontratorsReport);
        }
        if ((this.onGetEnemySubcontratorsReportCompletedDelegate == null)) {
            this.onGetEnemySubcontratorsReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEnemySubcontratorsReportCompleted);
        }
        base.InvokeAsync(this.onBeginGetEnemySubcontratorsReportDelegate, new object[] {
                    id_employee,
                    id_construction,
                    key}, this.onEndGetEnemySubcontratorsReportDelegate, this.onGetEnemySubcontratorsReportCompletedDelegate, userState);
    }

    /// <summary>
    /// V2 report: same three arguments as the first version, different returned model type.
    /// </summary>
    public GEN_MODELS.ReportsModelEnemySubcontratorsReportV2[] GetEnemySubcontratorsReportV2(int id_employee, int id_construction, string key) {
        return base.Channel.GetEnemySubcontratorsReportV2(id_employee, id_construction, key);
    }

    /// <summary>
    /// Begin form of the V2 report fetch.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetEnemySubcontratorsReportV2(int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetEnemySubcontratorsReportV2(id_employee, id_construction, key, callback, asyncState);
    }

    /// <summary>
    /// Completes the V2 report fetch or throws the remote fault.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public GEN_MODELS.ReportsModelEnemySubcontratorsReportV2[] EndGetEnemySubcontratorsReportV2(System.IAsyncResult result) {
        return base.Channel.EndGetEnemySubcontratorsReportV2(result);
    }
    /// <summary>
    /// Reads employee id, construction id and key from slots 0 to 2.
    /// </summary>
    private System.IAsyncResult OnBeginGetEnemySubcontratorsReportV2(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int id_employee = ((int)(inValues[0]));
        int id_construction = ((int)(inValues[1]));
        string key = ((string)(inValues[2]));
        return this.BeginGetEnemySubcontratorsReportV2(id_employee, id_construction, key, callback, asyncState);
    }
    /// <summary>
    /// Wraps the V2 report array as the single Results element.
    /// </summary>
    private object[] OnEndGetEnemySubcontratorsReportV2(System.IAsyncResult result) {
        GEN_MODELS.ReportsModelEnemySubcontratorsReportV2[] retVal = this.EndGetEnemySubcontratorsReportV2(result);
        return new object[] {
                retVal};
    }
    /// <summary>
    /// Raises GetEnemySubcontratorsReportV2Completed only when subscribed.
    /// </summary>
    private void OnGetEnemySubcontratorsReportV2Completed(object state) {
        if ((this.GetEnemySubcontratorsReportV2Completed != null)) {
            System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
            this.GetEnemySubcontratorsReportV2Completed(this, new GetEnemySubcontratorsReportV2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }

    /// <summary>
    /// Forwards with a null userState.
    /// </summary>
    public void GetEnemySubcontratorsReportV2Async(int id_employee, int id_construction, string key) {
        this.GetEnemySubcontratorsReportV2Async(id_employee, id_construction, key, null);
    }

    /// <summary>
    /// V2 report delegates are kept in their own fields, apart from the first version's.
    /// </summary>
    public void GetEnemySubcontratorsReportV2Async(int id_employee, int id_construction, string key, object userState) {
        if ((this.onBeginGetEnemySubcontratorsReportV2Delegate == null)) {
            this.onBeginGetEnemySubcontratorsReportV2Delegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate(this.OnBeginGetEnemySubcontratorsReportV2);
        }
        if ((this.onEndGetEnemySubcontratorsReportV2Delegate == null)) {
            this.onEndGetEnemySubcontratorsReportV2Delegate = new System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate(this.OnEndGetEnemySubcontratorsReportV2);
        }
        if ((this.onGetEnemySubcontratorsReportV2CompletedDelegate == null)) {
            this.onGetEnemySubcontratorsReportV2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEnemySubcontratorsReportV2Completed);
        }
        base.InvokeAsync(this.onBeginGetEnemySubcontratorsReportV2Delegate, new object[] {
                    id_employee,
                    id_construction,
                    key}, this.onEndGetEnemySubcontratorsReportV2Delegate, this.onGetEnemySubcontratorsReportV2CompletedDelegate, userState);
    }

    /// <summary>
    /// V3 adds two ints, log_emplyee_module and log_id_report, after the key; they keep that
    /// position in every form of the call.
    /// </summary>
    public GEN_MODELS.ReportsModelEnemySubcontratorsReportV3[] GetEnemySubcontratorsReportV3(int id_employee, int id_construction, string key, int log_emplyee_module, int log_id_report) {
        return base.Channel.GetEnemySubcontratorsReportV3(id_employee, id_construction, key, log_emplyee_module, log_id_report);
    }

    /// <summary>
    /// Begin form of V3 with the two extra ints before callback and asyncState.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetEnemySubcontratorsReportV3(int id_employee, int id_construction, string key, int log_emplyee_module, int log_id_report, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetEnemySubcontratorsReportV3(id_employee, id_construction, key, log_emplyee_module, log_id_report, callback, asyncState);
    }

    /// <summary>
    /// Completes the V3 fetch and returns its array, or throws the remote fault.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public GEN_MODELS.ReportsModelEnemySubcontratorsReportV3[] EndGetEnemySubcontratorsReportV3(System.IAsyncResult result) {
        return base.Channel.EndGetEnemySubcontratorsReportV3(result);
    }
    /// <summary>
    /// Five slots here against three in the first two versions: indexes 3 and 4 hold the two log
    /// values, so an array built with only three elements would fail at index 3.
    /// </summary>
    private System.IAsyncResult OnBeginGetEnemySubcontratorsReportV3(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int id_employee = ((int)(inValues[0]));
        int id_construction = ((int)(inValues[1]));
        string key = ((string)(inValues[2]));
        int log_emplyee_module = ((int)(inValues[3]));
        int log_id_report = ((int)(inValues[4]));
        return this.BeginGetEnemySubcontratorsReportV3(id_employee, id_construction, key, log_emplyee_module, log_id_report, callback, asyncState);
    }
    /// <summary>
    /// Wraps the V3 array as the single Results element.
    /// </summary>
    private object[] OnEndGetEnemySubcontratorsReportV3(System.IAsyncResult result) {
        GEN_MODELS.ReportsModelEnemySubcontratorsReportV3[] retVal = this.EndGetEnemySubcontratorsReportV3(result);
        return new object[] {
                retVal};
    }
    /// <summary>
    /// Raises GetEnemySubcontratorsReportV3Completed only when subscribed.
    /// </summary>
    private void OnGetEnemySubcontratorsReportV3Completed(object state) {
        if ((this.GetEnemySubcontratorsReportV3Completed != null)) {
            System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IServiceOptimizator>.InvokeAsyncCompletedEventArgs)(state));
            this.GetEnemySubcontratorsReportV3Completed(this, new GetEnemySubcontratorsReportV3CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }

    /// <summary>
    /// Passes a null userState to the overload that takes one, keeping the five values in the order
    /// OnBeginGetEnemySubcontratorsReportV3 reads.
    /// </summary>
    public void GetEnemySubcontratorsReportV3Async(int id_employee, int id_construction, string key, int log_emplyee_module, int log_id_report) {
        this.GetEnemySubcontratorsReportV3Async(id_employee, id_construction, key, log_emplyee_module, log_id_report, null);
    }
}
}
