/*
 * Exposes several service operations in three call styles: a blocking call on base.Channel, a
 * Begin/End pair, and an event-based ...Async method. Each ...Async method packs its arguments
 * into an object array and hands base.InvokeAsync three delegates cached in fields. The OnBegin...
 * delegate unpacks the array by index and calls Begin...; the OnEnd... delegate calls End... and
 * wraps the result in a one-element array; the On...Completed callback raises the matching
 * ...Completed event. The element order in each packed array must match the indices its OnBegin...
 * method reads, or a cast fails at run time.
 */
namespace IXVALIX {
public partial class ServiceOptimizatorClient
{
    /// <summary>
    /// InvokeAsync posts this callback once the operation ends; state is the
    /// InvokeAsyncCompletedEventArgs carrying the result array, any error, the cancelled flag and
    /// the caller's userState. With no subscribers the outcome, error included, is silently
    /// dropped.
    /// </summary>
    private void OnGetStrafPrisutstriveHistoryCompleted(object state)
    {
        if (this.GetStrafPrisutstriveHistoryCompleted != null)
        {
            InvokeAsyncCompletedEventArgs e = (InvokeAsyncCompletedEventArgs)state;
            this.GetStrafPrisutstriveHistoryCompleted(this, new GetStrafPrisutstriveHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }

    /// <summary>
    /// Passes a null userState, so handlers cannot tell overlapping calls made through this
    /// overload apart.
    /// </summary>
    public void GetStrafPrisutstriveHistoryAsync(int id_employee, int id_construction, string key)
    {
        this.GetStrafPrisutstriveHistoryAsync(id_employee, id_construction, key, null);
    }

    public void GetStrafPrisutstriveHistoryAsync(int id_employee, int id_construction, string key, object userState)
    {
        // Each delegate is built only on the first call and kept in its field, so later calls
        // reuse the same instances.
        if (this.onBeginGetStrafPrisutstriveHistoryDelegate == null)
        {
            this.onBeginGetStrafPrisutstriveHistoryDelegate = new BeginOperationDelegate(this.OnBeginGetStrafPrisutstriveHistory);
        }
        if (this.onEndGetStrafPrisutstriveHistoryDelegate == null)
        {
            this.onEndGetStrafPrisutstriveHistoryDelegate = new EndOperationDelegate(this.OnEndGetStrafPrisutstriveHistory);
        }
        if (this.onGetStrafPrisutstriveHistoryCompletedDelegate == null)
        {
            this.onGetStrafPrisutstriveHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStrafPrisutstriveHistoryCompleted);
        }
        base.InvokeAsync(this.onBeginGetStrafPrisutstriveHistoryDelegate, new object[] { id_employee, id_construction, key }, this.onEndGetStrafPrisutstriveHistoryDelegate, this.onGetStrafPrisutstriveHistoryCompletedDelegate, userState);
    }

    /// <summary>
    /// Blocks the calling thread until the channel returns the rows; any exception from the channel
    /// call propagates straight to the caller.
    /// </summary>
    public GEN_MODELS.ReportsModelHistoryChanges[] GetHistoryChanges(int id_employee, int id_construction, string type_name, int id_elem, string key)
    {
        return base.Channel.GetHistoryChanges(id_employee, id_construction, type_name, id_elem, key);
    }

    /// <summary>
    /// The IAsyncResult returned here must later be passed to EndGetHistoryChanges to collect the
    /// rows.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetHistoryChanges(int id_employee, int id_construction, string type_name, int id_elem, string key, System.AsyncCallback callback, object asyncState)
    {
        return base.Channel.BeginGetHistoryChanges(id_employee, id_construction, type_name, id_elem, key, callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public GEN_MODELS.ReportsModelHistoryChanges[] EndGetHistoryChanges(System.IAsyncResult result)
    {
        return base.Channel.EndGetHistoryChanges(result);
    }

    /// <summary>
    /// Unpacks by position from the array built in GetHistoryChangesAsync: index 2 is the string
    /// type_name and index 3 the int id_elem. If the packing order swapped them, the boxed int
    /// would reach the (string) cast at index 2 and throw InvalidCastException.
    /// </summary>
    private System.IAsyncResult OnBeginGetHistoryChanges(object[] inValues, System.AsyncCallback callback, object asyncState)
    {
        int id_employee = (int)inValues[0];
        int id_construction = (int)inValues[1];
        string type_name = (string)inValues[2];
        int id_elem = (int)inValues[3];
        string key = (string)inValues[4];
        return this.BeginGetHistoryChanges(id_employee, id_construction, type_name, id_elem, key, callback, asyncState);
    }

    /// <summary>
    /// Wraps the single return value in a one-element array because InvokeAsync carries results as
    /// object[]; that array reaches handlers through InvokeAsyncCompletedEventArgs.Results.
    /// </summary>
    private object[] OnEndGetHistoryChanges(System.IAsyncResult result)
    {
        GEN_MODELS.ReportsModelHistoryChanges[] retVal = this.EndGetHistoryChanges(result);
        return new object[] { retVal };
    }

    /// <summary>
    /// Runs only after the End call has finished, so an error raised there arrives through e.Error
    /// rather than being thrown.
    /// </summary>
    private void OnGetHistoryChangesCompleted(object state)
    {
        if (this.GetHistoryChangesCompleted != null)
        {
            InvokeAsyncCompletedEventArgs e = (InvokeAsyncCompletedEventArgs)state;
            this.GetHistoryChangesCompleted(this, new GetHistoryChangesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }

    public void GetHistoryChangesAsync(int id_employee, int id_construction, string type_name, int id_elem, string key)
    {
        this.GetHistoryChangesAsync(id_employee, id_construction, type_name, id_elem, key, null);
    }

    /// <summary>
    /// The three delegate fields are filled lazily in the same way as for the other operations.
    /// </summary>
    public void GetHistoryChangesAsync(int id_employee, int id_construction, string type_name, int id_elem, string key, object userState)
    {
        if (this.onBeginGetHistoryChangesDelegate == null)
        {
            this.onBeginGetHistoryChangesDelegate = new BeginOperationDelegate(this.OnBeginGetHistoryChanges);
        }
        if (this.onEndGetHistoryChangesDelegate == null)
        {
            this.onEndGetHistoryChangesDelegate = new EndOperationDelegate(this.OnEndGetHistoryChanges);
        }
        if (this.onGetHistoryChangesCompletedDelegate == null)
        {
            this.onGetHistoryChangesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHistoryChangesCompleted);
        }
        // Packing order here must stay in step with the indices read in OnBeginGetHistoryChanges.
        base.InvokeAsync(this.onBeginGetHistoryChangesDelegate, new object[] { id_employee, id_construction, type_name, id_elem, key }, this.onEndGetHistoryChangesDelegate, this.onGetHistoryChangesCompletedDelegate, userState);
    }

    /// <summary>
    /// Same blocking pattern as GetHistoryChanges, with no type name or element id.
    /// </summary>
    public GEN_MODELS.OyModelAttentions[] GetAttentions(int id_employee, int id_construction, string key)
    {
        return base.Channel.GetAttentions(id_employee, id_construction, key);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetAttentions(int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState)
    {
        return base.Channel.BeginGetAttentions(id_employee, id_construction, key, callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public GEN_MODELS.OyModelAttentions[] EndGetAttentions(System.IAsyncResult result)
    {
        return base.Channel.EndGetAttentions(result);
    }

    /// <summary>
    /// Index 2 is read as the key string, matching the three-element array built in
    /// GetAttentionsAsync.
    /// </summary>
    private System.IAsyncResult OnBeginGetAttentions(object[] inValues, System.AsyncCallback callback, object asyncState)
    {
        int id_employee = (int)inValues[0];
        int id_construction = (int)inValues[1];
        string key = (string)inValues[2];
        return this.BeginGetAttentions(id_employee, id_construction, key, callback, asyncState);
    }

    /// <summary>
    /// Returns an array holding one element, the attentions array, so handlers unwrap it once.
    /// </summary>
    private object[] OnEndGetAttentions(System.IAsyncResult result)
    {
        GEN_MODELS.OyModelAttentions[] retVal = this.EndGetAttentions(result);
        return new object[] { retVal };
    }

    private void OnGetAttentionsCompleted(object state)
    {
        if (this.GetAttentionsCompleted != null)
        {
            InvokeAsyncCompletedEventArgs e = (InvokeAsyncCompletedEventArgs)state;
            this.GetAttentionsCompleted(this, new GetAttentionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }

    public void GetAttentionsAsync(int id_employee, int id_construction, string key)
    {
        this.GetAttentionsAsync(id_employee, id_construction, key, null);
    }

    /// <summary>
    /// The userState given here comes back unchanged in the completed event arguments and
    /// identifies this call.
    /// </summary>
    public void GetAttentionsAsync(int id_employee, int id_construction, string key, object userState)
    {
        if (this.onBeginGetAttentionsDelegate == null)
        {
            this.onBeginGetAttentionsDelegate = new BeginOperationDelegate(this.OnBeginGetAttentions);
        }
        if (this.onEndGetAttentionsDelegate == null)
        {
            this.onEndGetAttentionsDelegate = new EndOperationDelegate(this.OnEndGetAttentions);
        }
        if (this.onGetAttentionsCompletedDelegate == null)
        {
            this.onGetAttentionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAttentionsCompleted);
        }
        base.InvokeAsync(this.onBeginGetAttentionsDelegate, new object[] { id_employee, id_construction, key }, this.onEndGetAttentionsDelegate, this.onGetAttentionsCompletedDelegate, userState);
    }

    /// <summary>
    /// Returns the service's string reply as is; nothing here parses or checks it.
    /// </summary>
    public string FixPoseshaemostRating(int id_employee, int id_construction, int current_meeting, string key)
    {
        return base.Channel.FixPoseshaemostRating(id_employee, id_construction, current_meeting, key);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginFixPoseshaemostRating(int id_employee, int id_construction, int current_meeting, string key, System.AsyncCallback callback, object asyncState)
    {
        return base.Channel.BeginFixPoseshaemostRating(id_employee, id_construction, current_meeting, key, callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public string EndFixPoseshaemostRating(System.IAsyncResult result)
    {
        return base.Channel.EndFixPoseshaemostRating(result);
    }

    /// <summary>
    /// current_meeting sits at index 2 and key at index 3, the order in which
    /// FixPoseshaemostRatingAsync packs them.
    /// </summary>
    private System.IAsyncResult OnBeginFixPoseshaemostRating(object[] inValues, System.AsyncCallback callback, object asyncState)
    {
        int id_employee = (int)inValues[0];
        int id_construction = (int)inValues[1];
        int current_meeting = (int)inValues[2];
        string key = (string)inValues[3];
        return this.BeginFixPoseshaemostRating(id_employee, id_construction, current_meeting, key, callback, asyncState);
    }

    /// <summary>
    /// Wraps the string reply in a one-element array, the same shape as the other operations'
    /// results.
    /// </summary>
    private object[] OnEndFixPoseshaemostRating(System.IAsyncResult result)
    {
        string retVal = this.EndFixPoseshaemostRating(result);
        return new object[] { retVal };
    }

    /// <summary>
    /// Raises FixPoseshaemostRatingCompleted only when a handler is attached.
    /// </summary>
    private void OnFixPoseshaemostRatingCompleted(object state)
    {
        if (this.FixPoseshaemostRatingCompleted != null)
        {
            InvokeAsyncCompletedEventArgs e = (InvokeAsyncCompletedEventArgs)state;
            this.FixPoseshaemostRatingCompleted(this, new FixPoseshaemostRatingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }

    public void FixPoseshaemostRatingAsync(int id_employee, int id_construction, int current_meeting, string key)
    {
        this.FixPoseshaemostRatingAsync(id_employee, id_construction, current_meeting, key, null);
    }

    public void FixPoseshaemostRatingAsync(int id_employee, int id_construction, int current_meeting, string key, object userState)
    {
        if (this.onBeginFixPoseshaemostRatingDelegate == null)
        {
            this.onBeginFixPoseshaemostRatingDelegate = new BeginOperationDelegate(this.OnBeginFixPoseshaemostRating);
        }
        if (this.onEndFixPoseshaemostRatingDelegate == null)
        {
            this.onEndFixPoseshaemostRatingDelegate = new EndOperationDelegate(this.OnEndFixPoseshaemostRating);
        }
        if (this.onFixPoseshaemostRatingCompletedDelegate == null)
        {
            this.onFixPoseshaemostRatingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFixPoseshaemostRatingCompleted);
        }
        // The packed array order must match the indices read in OnBeginFixPoseshaemostRating.
        base.InvokeAsync(this.onBeginFixPoseshaemostRatingDelegate, new object[] { id_employee, id_construction, current_meeting, key }, this.onEndFixPoseshaemostRatingDelegate, this.onFixPoseshaemostRatingCompletedDelegate, userState);
    }
}
}
