/*
 * Exposes a set of remote service operations through the event-based asynchronous pattern, layered
 * over each operation's Begin/End pair. A public XAsync overload creates three delegates when
 * their fields are empty, stores them on the client, and passes them with the boxed arguments to
 * ClientBase.InvokeAsync. InvokeAsync calls the OnBegin adapter, which unpacks the object array by
 * position and calls the explicit Begin member through the interface; that member forwards to the
 * channel. When the call finishes, the OnEnd adapter calls the matching End member and wraps its
 * result in a one-element array. The OnCompleted handler then turns the
 * InvokeAsyncCompletedEventArgs into typed event arguments and raises the operation's event.
 */
namespace NobatWcfService {
public partial class NobatDarmanServiceClient : System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>, NobatWcfService.INobatDarmanService {
    
    /// <summary>
    /// Each of the three delegate fields is assigned only while it is null. The first call on a
    /// client instance creates them, and every later call reuses the same delegate objects. The id
    /// is boxed into a one-element input array that InvokeAsync hands back to the begin adapter
    /// unchanged.
    /// </summary>
    public void GetHsyipdDtlAsync(long id, object userState) {
        if ((this.onBeginGetHsyipdDtlDelegate == null)) {
            this.onBeginGetHsyipdDtlDelegate = new BeginOperationDelegate(this.OnBeginGetHsyipdDtl);
        }
        if ((this.onEndGetHsyipdDtlDelegate == null)) {
            this.onEndGetHsyipdDtlDelegate = new EndOperationDelegate(this.OnEndGetHsyipdDtl);
        }
        if ((this.onGetHsyipdDtlCompletedDelegate == null)) {
            this.onGetHsyipdDtlCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHsyipdDtlCompleted);
        }
        // InvokeAsync first runs the begin delegate with the input array. When the channel
        // completes, it runs the end delegate. It then posts the completion callback through the
        // synchronization context captured when the call started, so a handler attached from a UI
        // thread runs back on that thread.
        base.InvokeAsync(this.onBeginGetHsyipdDtlDelegate, new object[] {
                    id}, this.onEndGetHsyipdDtlDelegate, this.onGetHsyipdDtlCompletedDelegate, userState);
    }
    
    /// <summary>
    /// EditorBrowsableState.Advanced hides this member from default IntelliSense listings, so the
    /// XAsync methods and their events are what editors show first.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult NobatWcfService.INobatDarmanService.BeginGethsyipdDlyNskh(string ntlId, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGethsyipdDlyNskh(ntlId, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    NobatWcfService.SttPrs[] NobatWcfService.INobatDarmanService.EndGethsyipdDlyNskh(System.IAsyncResult result) {
        return base.Channel.EndGethsyipdDlyNskh(result);
    }
    
    /// <summary>
    /// Has the BeginOperationDelegate shape. inValues[0] must hold the string placed there by
    /// GethsyipdDlyNskhAsync. Because the cast is to a reference type, a null entry passes through
    /// as a null ntlId instead of throwing.
    /// </summary>
    private System.IAsyncResult OnBeginGethsyipdDlyNskh(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string ntlId = ((string)(inValues[0]));
        return ((NobatWcfService.INobatDarmanService)(this)).BeginGethsyipdDlyNskh(ntlId, callback, asyncState);
    }
    
    /// <summary>
    /// Has the EndOperationDelegate shape. The typed SttPrs array is placed in slot 0 of a new
    /// object array, and InvokeAsync carries that array into InvokeAsyncCompletedEventArgs.Results.
    /// If End throws, no array is built and the exception becomes the completion error instead.
    /// </summary>
    private object[] OnEndGethsyipdDlyNskh(System.IAsyncResult result) {
        NobatWcfService.SttPrs[] retVal = ((NobatWcfService.INobatDarmanService)(this)).EndGethsyipdDlyNskh(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// This callback is posted by InvokeAsync, and state is the InvokeAsyncCompletedEventArgs built
    /// there. If no handler is attached to GethsyipdDlyNskhCompleted, both the result and any error
    /// are dropped without notice.
    /// </summary>
    private void OnGethsyipdDlyNskhCompleted(object state) {
        if ((this.GethsyipdDlyNskhCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            // Results, Error, Cancelled and UserState are copied into the typed event arguments. A
            // handler should check Error and Cancelled before it reads the result.
            this.GethsyipdDlyNskhCompleted(this, new GethsyipdDlyNskhCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <summary>
    /// This short overload passes null as userState. The completion event then carries a null
    /// UserState, so overlapping calls cannot be told apart by it.
    /// </summary>
    public void GethsyipdDlyNskhAsync(string ntlId) {
        this.GethsyipdDlyNskhAsync(ntlId, null);
    }
    
    /// <summary>
    /// ntlId is boxed at index 0, the only slot OnBeginGethsyipdDlyNskh reads. The userState object
    /// comes back unchanged as the event's UserState, which lets a caller match several pending
    /// calls to their results.
    /// </summary>
    public void GethsyipdDlyNskhAsync(string ntlId, object userState) {
        if ((this.onBeginGethsyipdDlyNskhDelegate == null)) {
            this.onBeginGethsyipdDlyNskhDelegate = new BeginOperationDelegate(this.OnBeginGethsyipdDlyNskh);
        }
        if ((this.onEndGethsyipdDlyNskhDelegate == null)) {
            this.onEndGethsyipdDlyNskhDelegate = new EndOperationDelegate(this.OnEndGethsyipdDlyNskh);
        }
        if ((this.onGethsyipdDlyNskhCompletedDelegate == null)) {
            this.onGethsyipdDlyNskhCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGethsyipdDlyNskhCompleted);
        }
        // The begin, end and completion delegates must belong to the same operation. Mixing them
        // would call one service method and then try to end or report it as another.
        base.InvokeAsync(this.onBeginGethsyipdDlyNskhDelegate, new object[] {
                    ntlId}, this.onEndGethsyipdDlyNskhDelegate, this.onGethsyipdDlyNskhCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Forwards ntlId, callback and state to the channel in the same way as the other explicit
    /// Begin members. This operation's result type is an Advice array.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult NobatWcfService.INobatDarmanService.BeginGethsyipdcnclt(string ntlId, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGethsyipdcnclt(ntlId, callback, asyncState);
    }
    
    /// <summary>
    /// Ends the call begun by BeginGethsyipdcnclt with the same IAsyncResult and returns the Advice
    /// array from the channel.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    NobatWcfService.Advice[] NobatWcfService.INobatDarmanService.EndGethsyipdcnclt(System.IAsyncResult result) {
        return base.Channel.EndGethsyipdcnclt(result);
    }
    
    /// <summary>
    /// Reads ntlId from slot 0, the slot filled by GethsyipdcncltAsync. A null entry reaches the
    /// service as a null string.
    /// </summary>
    private System.IAsyncResult OnBeginGethsyipdcnclt(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string ntlId = ((string)(inValues[0]));
        return ((NobatWcfService.INobatDarmanService)(this)).BeginGethsyipdcnclt(ntlId, callback, asyncState);
    }
    
    /// <summary>
    /// Wraps the Advice array in a one-element object array so the shared InvokeAsync machinery can
    /// carry it as Results.
    /// </summary>
    private object[] OnEndGethsyipdcnclt(System.IAsyncResult result) {
        NobatWcfService.Advice[] retVal = ((NobatWcfService.INobatDarmanService)(this)).EndGethsyipdcnclt(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Raises GethsyipdcncltCompleted only when a handler is attached. Otherwise the outcome of the
    /// call, including an error, is discarded.
    /// </summary>
    private void OnGethsyipdcncltCompleted(object state) {
        if ((this.GethsyipdcncltCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GethsyipdcncltCompleted(this, new GethsyipdcncltCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <summary>
    /// Passes a null userState, so completion events raised by this overload cannot be correlated
    /// by state.
    /// </summary>
    public void GethsyipdcncltAsync(string ntlId) {
        this.GethsyipdcncltAsync(ntlId, null);
    }
    
    /// <summary>
    /// The delegates created here are cached in fields and reused by every later call to this
    /// operation on the same client.
    /// </summary>
    public void GethsyipdcncltAsync(string ntlId, object userState) {
        if ((this.onBeginGethsyipdcncltDelegate == null)) {
            this.onBeginGethsyipdcncltDelegate = new BeginOperationDelegate(this.OnBeginGethsyipdcnclt);
        }
        if ((this.onEndGethsyipdcncltDelegate == null)) {
            this.onEndGethsyipdcncltDelegate = new EndOperationDelegate(this.OnEndGethsyipdcnclt);
        }
        if ((this.onGethsyipdcncltCompletedDelegate == null)) {
            this.onGethsyipdcncltCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGethsyipdcncltCompleted);
        }
        base.InvokeAsync(this.onBeginGethsyipdcncltDelegate, new object[] {
                    ntlId}, this.onEndGethsyipdcncltDelegate, this.onGethsyipdcncltCompletedDelegate, userState);
    }
    
    /// <summary>
    /// A two-argument operation: ntlId and typ are passed to the channel in the order the interface
    /// method declares them.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult NobatWcfService.INobatDarmanService.BeginGethsyipdBasTrkh(string ntlId, string typ, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGethsyipdBasTrkh(ntlId, typ, callback, asyncState);
    }
    
    /// <summary>
    /// Returns the Advice array produced by the channel for the call identified by result.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    NobatWcfService.Advice[] NobatWcfService.INobatDarmanService.EndGethsyipdBasTrkh(System.IAsyncResult result) {
        return base.Channel.EndGethsyipdBasTrkh(result);
    }
    
    /// <summary>
    /// ntlId must be at index 0 and typ at index 1, matching the array built in
    /// GethsyipdBasTrkhAsync. Both are strings, so swapping them would still compile and cast, but
    /// each value would reach the wrong parameter.
    /// </summary>
    private System.IAsyncResult OnBeginGethsyipdBasTrkh(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string ntlId = ((string)(inValues[0]));
        string typ = ((string)(inValues[1]));
        return ((NobatWcfService.INobatDarmanService)(this)).BeginGethsyipdBasTrkh(ntlId, typ, callback, asyncState);
    }
    
    /// <summary>
    /// Wraps the End result in slot 0 of a new array, which becomes Results on the completion
    /// arguments.
    /// </summary>
    private object[] OnEndGethsyipdBasTrkh(System.IAsyncResult result) {
        NobatWcfService.Advice[] retVal = ((NobatWcfService.INobatDarmanService)(this)).EndGethsyipdBasTrkh(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Skips raising the event when GethsyipdBasTrkhCompleted has no subscribers.
    /// </summary>
    private void OnGethsyipdBasTrkhCompleted(object state) {
        if ((this.GethsyipdBasTrkhCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GethsyipdBasTrkhCompleted(this, new GethsyipdBasTrkhCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <summary>
    /// Forwards both arguments with a null userState.
    /// </summary>
    public void GethsyipdBasTrkhAsync(string ntlId, string typ) {
        this.GethsyipdBasTrkhAsync(ntlId, typ, null);
    }
    
    public void GethsyipdBasTrkhAsync(string ntlId, string typ, object userState) {
        if ((this.onBeginGethsyipdBasTrkhDelegate == null)) {
            this.onBeginGethsyipdBasTrkhDelegate = new BeginOperationDelegate(this.OnBeginGethsyipdBasTrkh);
        }
        if ((this.onEndGethsyipdBasTrkhDelegate == null)) {
            this.onEndGethsyipdBasTrkhDelegate = new EndOperationDelegate(this.OnEndGethsyipdBasTrkh);
        }
        if ((this.onGethsyipdBasTrkhCompletedDelegate == null)) {
            this.onGethsyipdBasTrkhCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGethsyipdBasTrkhCompleted);
        }
        // The order ntlId, typ here must stay aligned with the indexes read in
        // OnBeginGethsyipdBasTrkh.
        base.InvokeAsync(this.onBeginGethsyipdBasTrkhDelegate, new object[] {
                    ntlId,
                    typ}, this.onEndGethsyipdBasTrkhDelegate, this.onGethsyipdBasTrkhCompletedDelegate, userState);
    }
    
    /// <summary>
    /// A parameterless operation: only the callback and state object go to the channel.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult NobatWcfService.INobatDarmanService.BeginGetFeedBackSuggGrp(System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetFeedBackSuggGrp(callback, asyncState);
    }
    
    /// <summary>
    /// Returns the SuggGrp array for the call identified by result.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    NobatWcfService.SuggGrp[] NobatWcfService.INobatDarmanService.EndGetFeedBackSuggGrp(System.IAsyncResult result) {
        return base.Channel.EndGetFeedBackSuggGrp(result);
    }
    
    /// <summary>
    /// Never reads inValues. This is why GetFeedBackSuggGrpAsync can pass null rather than an empty
    /// array.
    /// </summary>
    private System.IAsyncResult OnBeginGetFeedBackSuggGrp(object[] inValues, System.AsyncCallback callback, object asyncState) {
        return ((NobatWcfService.INobatDarmanService)(this)).BeginGetFeedBackSuggGrp(callback, asyncState);
    }
    
    /// <summary>
    /// Wraps the SuggGrp array in slot 0 for Results.
    /// </summary>
    private object[] OnEndGetFeedBackSuggGrp(System.IAsyncResult result) {
        NobatWcfService.SuggGrp[] retVal = ((NobatWcfService.INobatDarmanService)(this)).EndGetFeedBackSuggGrp(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Converts the completion state into GetFeedBackSuggGrpCompletedEventArgs only when a handler
    /// is attached.
    /// </summary>
    private void OnGetFeedBackSuggGrpCompleted(object state) {
        if ((this.GetFeedBackSuggGrpCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetFeedBackSuggGrpCompleted(this, new GetFeedBackSuggGrpCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <summary>
    /// Passes a null userState to the full overload.
    /// </summary>
    public void GetFeedBackSuggGrpAsync() {
        this.GetFeedBackSuggGrpAsync(null);
    }
    
    public void GetFeedBackSuggGrpAsync(object userState) {
        if ((this.onBeginGetFeedBackSuggGrpDelegate == null)) {
            this.onBeginGetFeedBackSuggGrpDelegate = new BeginOperationDelegate(this.OnBeginGetFeedBackSuggGrp);
        }
        if ((this.onEndGetFeedBackSuggGrpDelegate == null)) {
            this.onEndGetFeedBackSuggGrpDelegate = new EndOperationDelegate(this.OnEndGetFeedBackSuggGrp);
        }
        if ((this.onGetFeedBackSuggGrpCompletedDelegate == null)) {
            this.onGetFeedBackSuggGrpCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFeedBackSuggGrpCompleted);
        }
        // null is passed as the input array. This works only because OnBeginGetFeedBackSuggGrp
        // ignores it, so adding a parameter to this operation means building an array here and
        // reading it there.
        base.InvokeAsync(this.onBeginGetFeedBackSuggGrpDelegate, null, this.onEndGetFeedBackSuggGrpDelegate, this.onGetFeedBackSuggGrpCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Forwards ntlId and type, both strings, to the channel in declaration order.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult NobatWcfService.INobatDarmanService.BeginGetMedicalCenterForSugg(string ntlId, string type, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetMedicalCenterForSugg(ntlId, type, callback, asyncState);
    }
    
    /// <summary>
    /// Returns a SuggDate array, the same element type GetDateSugg returns.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    NobatWcfService.SuggDate[] NobatWcfService.INobatDarmanService.EndGetMedicalCenterForSugg(System.IAsyncResult result) {
        return base.Channel.EndGetMedicalCenterForSugg(result);
    }
    
    /// <summary>
    /// Slot 0 is ntlId and slot 1 is type, mirroring the array built in
    /// GetMedicalCenterForSuggAsync. Both are reference casts, so null entries pass through.
    /// </summary>
    private System.IAsyncResult OnBeginGetMedicalCenterForSugg(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string ntlId = ((string)(inValues[0]));
        string type = ((string)(inValues[1]));
        return ((NobatWcfService.INobatDarmanService)(this)).BeginGetMedicalCenterForSugg(ntlId, type, callback, asyncState);
    }
    
    /// <summary>
    /// Wraps the SuggDate array in a one-element array for Results.
    /// </summary>
    private object[] OnEndGetMedicalCenterForSugg(System.IAsyncResult result) {
        NobatWcfService.SuggDate[] retVal = ((NobatWcfService.INobatDarmanService)(this)).EndGetMedicalCenterForSugg(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Raises GetMedicalCenterForSuggCompleted with the copied Results, Error, Cancelled and
    /// UserState when a handler is attached.
    /// </summary>
    private void OnGetMedicalCenterForSuggCompleted(object state) {
        if ((this.GetMedicalCenterForSuggCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetMedicalCenterForSuggCompleted(this, new GetMedicalCenterForSuggCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <summary>
    /// Forwards both strings with a null userState.
    /// </summary>
    public void GetMedicalCenterForSuggAsync(string ntlId, string type) {
        this.GetMedicalCenterForSuggAsync(ntlId, type, null);
    }
    
    /// <summary>
    /// Lazily creates the three delegates. Because they are cached, repeated calls allocate only
    /// the input array.
    /// </summary>
    public void GetMedicalCenterForSuggAsync(string ntlId, string type, object userState) {
        if ((this.onBeginGetMedicalCenterForSuggDelegate == null)) {
            this.onBeginGetMedicalCenterForSuggDelegate = new BeginOperationDelegate(this.OnBeginGetMedicalCenterForSugg);
        }
        if ((this.onEndGetMedicalCenterForSuggDelegate == null)) {
            this.onEndGetMedicalCenterForSuggDelegate = new EndOperationDelegate(this.OnEndGetMedicalCenterForSugg);
        }
        if ((this.onGetMedicalCenterForSuggCompletedDelegate == null)) {
            this.onGetMedicalCenterForSuggCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMedicalCenterForSuggCompleted);
        }
        base.InvokeAsync(this.onBeginGetMedicalCenterForSuggDelegate, new object[] {
                    ntlId,
                    type}, this.onEndGetMedicalCenterForSuggDelegate, this.onGetMedicalCenterForSuggCompletedDelegate, userState);
    }
    
    /// <summary>
    /// A three-argument operation mixing a string, an int and a long. These are forwarded to the
    /// channel in declaration order.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult NobatWcfService.INobatDarmanService.BeginGetDateSugg(string ntlId, int type, long hspId, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetDateSugg(ntlId, type, hspId, callback, asyncState);
    }
    
    /// <summary>
    /// Returns the SuggDate array produced for this call.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    NobatWcfService.SuggDate[] NobatWcfService.INobatDarmanService.EndGetDateSugg(System.IAsyncResult result) {
        return base.Channel.EndGetDateSugg(result);
    }
    
    /// <summary>
    /// Unboxing casts must name the exact boxed type. Slot 1 holds a boxed int and slot 2 a boxed
    /// long because GetDateSuggAsync boxes its typed int and long parameters. For example, a long
    /// hspId of 42 unboxes fine as (long), but unboxing it as (int) would throw
    /// InvalidCastException.
    /// </summary>
    private System.IAsyncResult OnBeginGetDateSugg(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string ntlId = ((string)(inValues[0]));
        int type = ((int)(inValues[1]));
        long hspId = ((long)(inValues[2]));
        return ((NobatWcfService.INobatDarmanService)(this)).BeginGetDateSugg(ntlId, type, hspId, callback, asyncState);
    }
    
    /// <summary>
    /// Wraps the SuggDate array in slot 0 for Results.
    /// </summary>
    private object[] OnEndGetDateSugg(System.IAsyncResult result) {
        NobatWcfService.SuggDate[] retVal = ((NobatWcfService.INobatDarmanService)(this)).EndGetDateSugg(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Raises GetDateSuggCompleted only when a handler is attached.
    /// </summary>
    private void OnGetDateSuggCompleted(object state) {
        if ((this.GetDateSuggCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetDateSuggCompleted(this, new GetDateSuggCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <summary>
    /// Forwards ntlId, type and hspId with a null userState.
    /// </summary>
    public void GetDateSuggAsync(string ntlId, int type, long hspId) {
        this.GetDateSuggAsync(ntlId, type, hspId, null);
    }
    
    public void GetDateSuggAsync(string ntlId, int type, long hspId, object userState) {
        if ((this.onBeginGetDateSuggDelegate == null)) {
            this.onBeginGetDateSuggDelegate = new BeginOperationDelegate(this.OnBeginGetDateSugg);
        }
        if ((this.onEndGetDateSuggDelegate == null)) {
            this.onEndGetDateSuggDelegate = new EndOperationDelegate(this.OnEndGetDateSugg);
        }
        if ((this.onGetDateSuggCompletedDelegate == null)) {
            this.onGetDateSuggCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDateSuggCompleted);
        }
        // type and hspId are boxed directly from the typed parameters, so their boxed types always
        // match the unboxing casts in OnBeginGetDateSugg. Their positions, 1 and 2, must stay
        // aligned with those casts.
        base.InvokeAsync(this.onBeginGetDateSuggDelegate, new object[] {
                    ntlId,
                    type,
                    hspId}, this.onEndGetDateSuggDelegate, this.onGetDateSuggCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Forwards the long sugGrpId to the channel.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult NobatWcfService.INobatDarmanService.BeginGetSuggAnrs(long sugGrpId, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetSuggAnrs(sugGrpId, callback, asyncState);
    }
    
    /// <summary>
    /// Returns the SuggAnr array for this call.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    NobatWcfService.SuggAnr[] NobatWcfService.INobatDarmanService.EndGetSuggAnrs(System.IAsyncResult result) {
        return base.Channel.EndGetSuggAnrs(result);
    }
    
    private System.IAsyncResult OnBeginGetSuggAnrs(object[] inValues, System.AsyncCallback callback, object asyncState) {
        // Unboxes slot 0 as long. GetSuggAnrsAsync boxes a long parameter, so the types match.
        long sugGrpId = ((long)(inValues[0]));
        return ((NobatWcfService.INobatDarmanService)(this)).BeginGetSuggAnrs(sugGrpId, callback, asyncState);
    }
    
    /// <summary>
    /// Wraps the SuggAnr array in slot 0 for Results.
    /// </summary>
    private object[] OnEndGetSuggAnrs(System.IAsyncResult result) {
        NobatWcfService.SuggAnr[] retVal = ((NobatWcfService.INobatDarmanService)(this)).EndGetSuggAnrs(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Skips the event when GetSuggAnrsCompleted has no subscribers.
    /// </summary>
    private void OnGetSuggAnrsCompleted(object state) {
        if ((this.GetSuggAnrsCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetSuggAnrsCompleted(this, new GetSuggAnrsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <summary>
    /// Passes a null userState.
    /// </summary>
    public void GetSuggAnrsAsync(long sugGrpId) {
        this.GetSuggAnrsAsync(sugGrpId, null);
    }
    
    /// <summary>
    /// The sugGrpId is boxed at index 0, the slot OnBeginGetSuggAnrs unboxes as long.
    /// </summary>
    public void GetSuggAnrsAsync(long sugGrpId, object userState) {
        if ((this.onBeginGetSuggAnrsDelegate == null)) {
            this.onBeginGetSuggAnrsDelegate = new BeginOperationDelegate(this.OnBeginGetSuggAnrs);
        }
        if ((this.onEndGetSuggAnrsDelegate == null)) {
            this.onEndGetSuggAnrsDelegate = new EndOperationDelegate(this.OnEndGetSuggAnrs);
        }
        if ((this.onGetSuggAnrsCompletedDelegate == null)) {
            this.onGetSuggAnrsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSuggAnrsCompleted);
        }
        base.InvokeAsync(this.onBeginGetSuggAnrsDelegate, new object[] {
                    sugGrpId}, this.onEndGetSuggAnrsDelegate, this.onGetSuggAnrsCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Forwards the long id to the channel.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult NobatWcfService.INobatDarmanService.BeginGetSuggAnrTyp(long id, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetSuggAnrTyp(id, callback, asyncState);
    }
    
    /// <summary>
    /// Returns the SuggAnrDtl array for this call.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    NobatWcfService.SuggAnrDtl[] NobatWcfService.INobatDarmanService.EndGetSuggAnrTyp(System.IAsyncResult result) {
        return base.Channel.EndGetSuggAnrTyp(result);
    }
    
    private System.IAsyncResult OnBeginGetSuggAnrTyp(object[] inValues, System.AsyncCallback callback, object asyncState) {
        // Unboxes slot 0 as long, matching the long parameter boxed by GetSuggAnrTypAsync.
        long id = ((long)(inValues[0]));
        return ((NobatWcfService.INobatDarmanService)(this)).BeginGetSuggAnrTyp(id, callback, asyncState);
    }
    
    /// <summary>
    /// Wraps the SuggAnrDtl array in slot 0 for Results.
    /// </summary>
    private object[] OnEndGetSuggAnrTyp(System.IAsyncResult result) {
        NobatWcfService.SuggAnrDtl[] retVal = ((NobatWcfService.INobatDarmanService)(this)).EndGetSuggAnrTyp(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Raises GetSuggAnrTypCompleted when a handler is attached.
    /// </summary>
    private void OnGetSuggAnrTypCompleted(object state) {
        if ((this.GetSuggAnrTypCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetSuggAnrTypCompleted(this, new GetSuggAnrTypCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <summary>
    /// Passes a null userState.
    /// </summary>
    public void GetSuggAnrTypAsync(long id) {
        this.GetSuggAnrTypAsync(id, null);
    }
    
    /// <summary>
    /// Uses the same lazy delegate caching as the other operations, keyed to this operation's own
    /// fields.
    /// </summary>
    public void GetSuggAnrTypAsync(long id, object userState) {
        if ((this.onBeginGetSuggAnrTypDelegate == null)) {
            this.onBeginGetSuggAnrTypDelegate = new BeginOperationDelegate(this.OnBeginGetSuggAnrTyp);
        }
        if ((this.onEndGetSuggAnrTypDelegate == null)) {
            this.onEndGetSuggAnrTypDelegate = new EndOperationDelegate(this.OnEndGetSuggAnrTyp);
        }
        if ((this.onGetSuggAnrTypCompletedDelegate == null)) {
            this.onGetSuggAnrTypCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSuggAnrTypCompleted);
        }
        base.InvokeAsync(this.onBeginGetSuggAnrTypDelegate, new object[] {
                    id}, this.onEndGetSuggAnrTypDelegate, this.onGetSuggAnrTypCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Sends a Suggestion together with an array of SuggestionDtl entries in one call, so both go
    /// to the channel in the same request.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult NobatWcfService.INobatDarmanService.BeginSaveSuggestionAnr(NobatWcfService.Suggestion sug, NobatWcfService.SuggestionDtl[] sugDtlList, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginSaveSuggestionAnr(sug, sugDtlList, callback, asyncState);
    }
    
    /// <summary>
    /// The result of this operation is a double rather than an array.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    double NobatWcfService.INobatDarmanService.EndSaveSuggestionAnr(System.IAsyncResult result) {
        return base.Channel.EndSaveSuggestionAnr(result);
    }
    
    private System.IAsyncResult OnBeginSaveSuggestionAnr(object[] inValues, System.AsyncCallback callback, object asyncState) {
        // Both slots use reference casts, inValues[0] to Suggestion and inValues[1] to
        // SuggestionDtl[]. A null entry for either is passed on to the channel unchanged.
        NobatWcfService.Suggestion sug = ((NobatWcfService.Suggestion)(inValues[0]));
        NobatWcfService.SuggestionDtl[] sugDtlList = ((NobatWcfService.SuggestionDtl[])(inValues[1]));
        return ((NobatWcfService.INobatDarmanService)(this)).BeginSaveSuggestionAnr(sug, sugDtlList, callback, asyncState);
    }
    
    private object[] OnEndSaveSuggestionAnr(System.IAsyncResult result) {
        // The double result is boxed into slot 0. Any code reading it back from Results must unbox
        // it as double exactly.
        double retVal = ((NobatWcfService.INobatDarmanService)(this)).EndSaveSuggestionAnr(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Raises SaveSuggestionAnrCompleted only when a handler is attached.
    /// </summary>
    private void OnSaveSuggestionAnrCompleted(object state) {
        if ((this.SaveSuggestionAnrCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.SaveSuggestionAnrCompleted(this, new SaveSuggestionAnrCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <summary>
    /// Forwards the suggestion and its detail array with a null userState.
    /// </summary>
    public void SaveSuggestionAnrAsync(NobatWcfService.Suggestion sug, NobatWcfService.SuggestionDtl[] sugDtlList) {
        this.SaveSuggestionAnrAsync(sug, sugDtlList, null);
    }
    
    public void SaveSuggestionAnrAsync(NobatWcfService.Suggestion sug, NobatWcfService.SuggestionDtl[] sugDtlList, object userState) {
        if ((this.onBeginSaveSuggestionAnrDelegate == null)) {
            this.onBeginSaveSuggestionAnrDelegate = new BeginOperationDelegate(this.OnBeginSaveSuggestionAnr);
        }
        if ((this.onEndSaveSuggestionAnrDelegate == null)) {
            this.onEndSaveSuggestionAnrDelegate = new EndOperationDelegate(this.OnEndSaveSuggestionAnr);
        }
        if ((this.onSaveSuggestionAnrCompletedDelegate == null)) {
            this.onSaveSuggestionAnrCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveSuggestionAnrCompleted);
        }
        // sug goes in slot 0 and sugDtlList in slot 1, the order OnBeginSaveSuggestionAnr casts
        // them back in.
        base.InvokeAsync(this.onBeginSaveSuggestionAnrDelegate, new object[] {
                    sug,
                    sugDtlList}, this.onEndSaveSuggestionAnrDelegate, this.onSaveSuggestionAnrCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Sends an onlineRequestDto together with an array of onlineReqFile attachments in one call.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult NobatWcfService.INobatDarmanService.BeginSetOnlineRequest(NobatWcfService.onlineRequestDto req, NobatWcfService.onlineReqFile[] attachfiles, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginSetOnlineRequest(req, attachfiles, callback, asyncState);
    }
    
    /// <summary>
    /// The result of this operation is a bool.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    bool NobatWcfService.INobatDarmanService.EndSetOnlineRequest(System.IAsyncResult result) {
        return base.Channel.EndSetOnlineRequest(result);
    }
    
    private System.IAsyncResult OnBeginSetOnlineRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
        // Reference casts for slot 0, the request, and slot 1, the attachment array. Null entries
        // are passed through.
        NobatWcfService.onlineRequestDto req = ((NobatWcfService.onlineRequestDto)(inValues[0]));
        NobatWcfService.onlineReqFile[] attachfiles = ((NobatWcfService.onlineReqFile[])(inValues[1]));
        return ((NobatWcfService.INobatDarmanService)(this)).BeginSetOnlineRequest(req, attachfiles, callback, asyncState);
    }
    
    private object[] OnEndSetOnlineRequest(System.IAsyncResult result) {
        // The bool result is boxed into slot 0 of the Results array.
        bool retVal = ((NobatWcfService.INobatDarmanService)(this)).EndSetOnlineRequest(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Raises SetOnlineRequestCompleted with the copied completion data only when a handler is
    /// attached.
    /// </summary>
    private void OnSetOnlineRequestCompleted(object state) {
        if ((this.SetOnlineRequestCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.SetOnlineRequestCompleted(this, new SetOnlineRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <summary>
    /// Forwards the request and attachments with a null userState.
    /// </summary>
    public void SetOnlineRequestAsync(NobatWcfService.onlineRequestDto req, NobatWcfService.onlineReqFile[] attachfiles) {
        this.SetOnlineRequestAsync(req, attachfiles, null);
    }
}
}
