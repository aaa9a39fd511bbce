/*
 * Exposes remote operations of the INobatDarmanService contract on the client proxy in two forms:
 * explicit Begin/End interface members that forward to the WCF channel, and event-based XxxAsync
 * methods. An XxxAsync call packs its arguments into an object array and hands three lazily built
 * delegates to ClientBase.InvokeAsync. The begin delegate unpacks the array by position and calls
 * the explicit Begin member, and the end delegate calls the explicit End member and wraps the
 * result. The completion callback, posted back on the caller's synchronization context, raises the
 * matching Completed event.
 */
namespace NobatWcfService {
    
    
    public partial class NobatDarmanServiceClient : System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>, NobatWcfService.INobatDarmanService {
        /// <summary>
        /// Explicit interface member, so it can only be reached through an INobatDarmanService
        /// reference; the Advanced browsable state keeps it out of default IntelliSense. It starts
        /// the remote save on base.Channel and returns the IAsyncResult that must later be handed
        /// to EndSaveAppointmentInfo to collect the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NobatWcfService.INobatDarmanService.BeginSaveAppointmentInfo(NobatWcfService.AppointmentInfo appInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveAppointmentInfo(appInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call started by BeginSaveAppointmentInfo finishes if it has not
        /// already, then returns the service's FollowAppointment reply; a fault or communication
        /// error from the remote call surfaces here as an exception rather than in the Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AppointmentService.FollowAppointment NobatWcfService.INobatDarmanService.EndSaveAppointmentInfo(System.IAsyncResult result) {
            return base.Channel.EndSaveAppointmentInfo(result);
        }
        
        /// <summary>
        /// Adapter matching the BeginOperationDelegate shape that InvokeAsync expects: it receives
        /// the argument array built in SaveAppointmentInfoAsync and forwards to the explicit Begin
        /// member. The cast to the interface is required because explicit members are not callable
        /// on this directly.
        /// </summary>
        private System.IAsyncResult OnBeginSaveAppointmentInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must hold the AppointmentInfo placed there by SaveAppointmentInfoAsync; a
            // null entry passes through unchanged, while an object of another type would throw
            // InvalidCastException here before any request is sent.
            NobatWcfService.AppointmentInfo appInfo = ((NobatWcfService.AppointmentInfo)(inValues[0]));
            return ((NobatWcfService.INobatDarmanService)(this)).BeginSaveAppointmentInfo(appInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Called by InvokeAsync once the remote call completes; the single return value is wrapped
        /// in a one-element array because InvokeAsync carries results as object[] into
        /// InvokeAsyncCompletedEventArgs.Results. If the End call throws, InvokeAsync records the
        /// exception as Error instead of producing results.
        /// </summary>
        private object[] OnEndSaveAppointmentInfo(System.IAsyncResult result) {
            AppointmentService.FollowAppointment retVal = ((NobatWcfService.INobatDarmanService)(this)).EndSaveAppointmentInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync posts on completion, so with a UI
        /// synchronization context captured at call time it executes on that thread. With no
        /// subscriber the result, including any error, is dropped without notice.
        /// </summary>
        private void OnSaveAppointmentInfoCompleted(object state) {
            if ((this.SaveAppointmentInfoCompleted != null)) {
                // InvokeAsync always passes its own InvokeAsyncCompletedEventArgs as the state
                // object, so this cast holds; its Results, Error, Cancelled and UserState are
                // copied into the operation-specific event args.
                System.ServiceModel.ClientBase<INobatDarmanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<INobatDarmanService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveAppointmentInfoCompleted(this, new NobatWcfService.SaveAppointmentInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so the Completed handler sees
        /// UserState as null and cannot tell overlapping calls apart by it.
        /// </summary>
        public void SaveAppointmentInfoAsync(NobatWcfService.AppointmentInfo appInfo) {
            this.SaveAppointmentInfoAsync(appInfo, null);
        }
        
        /// <summary>
        /// Event-based entry point: it returns at once and the outcome arrives only through
        /// SaveAppointmentInfoCompleted. The userState is carried untouched to the event's
        /// UserState, which lets a caller match replies when several saves are in flight.
        /// </summary>
        public void SaveAppointmentInfoAsync(NobatWcfService.AppointmentInfo appInfo, object userState) {
            // Each of the three delegates is created on first use and kept in a field, so later
            // calls on the same client reuse them instead of allocating new ones.
            if ((this.onBeginSaveAppointmentInfoDelegate == null)) {
                this.onBeginSaveAppointmentInfoDelegate = new BeginOperationDelegate(this.OnBeginSaveAppointmentInfo);
            }
            if ((this.onEndSaveAppointmentInfoDelegate == null)) {
                this.onEndSaveAppointmentInfoDelegate = new EndOperationDelegate(this.OnEndSaveAppointmentInfo);
            }
            // The completion delegate is wrapped as a SendOrPostCallback because InvokeAsync posts
            // it through the synchronization context that was current when this method was called.
            if ((this.onSaveAppointmentInfoCompletedDelegate == null)) {
                this.onSaveAppointmentInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveAppointmentInfoCompleted);
            }
            // The single-element array is what OnBeginSaveAppointmentInfo reads back as inValues,
            // so its order and length must stay in step with that method's indices.
            base.InvokeAsync(this.onBeginSaveAppointmentInfoDelegate, new object[] {
                        appInfo}, this.onEndSaveAppointmentInfoDelegate, this.onSaveAppointmentInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same forwarding pattern as the plain save above, but it targets the separate
        /// SaveAppointmentOnlineInfo operation on the channel; both take an AppointmentInfo and
        /// both return FollowAppointment.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NobatWcfService.INobatDarmanService.BeginSaveAppointmentOnlineInfo(NobatWcfService.AppointmentInfo appInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveAppointmentOnlineInfo(appInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AppointmentService.FollowAppointment NobatWcfService.INobatDarmanService.EndSaveAppointmentOnlineInfo(System.IAsyncResult result) {
            return base.Channel.EndSaveAppointmentOnlineInfo(result);
        }
        
        /// <summary>
        /// Unpacks index 0 of the array built in SaveAppointmentOnlineInfoAsync; the two save
        /// operations keep separate delegate fields, so their pipelines never share a begin or end
        /// adapter.
        /// </summary>
        private System.IAsyncResult OnBeginSaveAppointmentOnlineInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            NobatWcfService.AppointmentInfo appInfo = ((NobatWcfService.AppointmentInfo)(inValues[0]));
            return ((NobatWcfService.INobatDarmanService)(this)).BeginSaveAppointmentOnlineInfo(appInfo, callback, asyncState);
        }
        
        private object[] OnEndSaveAppointmentOnlineInfo(System.IAsyncResult result) {
            AppointmentService.FollowAppointment retVal = ((NobatWcfService.INobatDarmanService)(this)).EndSaveAppointmentOnlineInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveAppointmentOnlineInfoCompleted(object state) {
            if ((this.SaveAppointmentOnlineInfoCompleted != null)) {
                System.ServiceModel.ClientBase<INobatDarmanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<INobatDarmanService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveAppointmentOnlineInfoCompleted(this, new NobatWcfService.SaveAppointmentOnlineInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload; results arrive through SaveAppointmentOnlineInfoCompleted, not
        /// SaveAppointmentInfoCompleted.
        /// </summary>
        public void SaveAppointmentOnlineInfoAsync(NobatWcfService.AppointmentInfo appInfo) {
            this.SaveAppointmentOnlineInfoAsync(appInfo, null);
        }
        
        public void SaveAppointmentOnlineInfoAsync(NobatWcfService.AppointmentInfo appInfo, object userState) {
            if ((this.onBeginSaveAppointmentOnlineInfoDelegate == null)) {
                this.onBeginSaveAppointmentOnlineInfoDelegate = new BeginOperationDelegate(this.OnBeginSaveAppointmentOnlineInfo);
            }
            if ((this.onEndSaveAppointmentOnlineInfoDelegate == null)) {
                this.onEndSaveAppointmentOnlineInfoDelegate = new EndOperationDelegate(this.OnEndSaveAppointmentOnlineInfo);
            }
            if ((this.onSaveAppointmentOnlineInfoCompletedDelegate == null)) {
                this.onSaveAppointmentOnlineInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveAppointmentOnlineInfoCompleted);
            }
            base.InvokeAsync(this.onBeginSaveAppointmentOnlineInfoDelegate, new object[] {
                        appInfo}, this.onEndSaveAppointmentOnlineInfoDelegate, this.onSaveAppointmentOnlineInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes two strings, ntyid and Ip, in that order and returns the service's
        /// AppointmentService.Patient on the matching End call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NobatWcfService.INobatDarmanService.BeginGetPationInfo(string ntyid, string Ip, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPationInfo(ntyid, Ip, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AppointmentService.Patient NobatWcfService.INobatDarmanService.EndGetPationInfo(System.IAsyncResult result) {
            return base.Channel.EndGetPationInfo(result);
        }
        
        /// <summary>
        /// Reads the two strings by position: GetPationInfoAsync("a", "b") builds {"a", "b"}, so
        /// ntyid becomes "a" and ip becomes "b". Swapping the array order in the Async method would
        /// silently swap the arguments sent, since both are strings and no cast fails.
        /// </summary>
        private System.IAsyncResult OnBeginGetPationInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ntyid = ((string)(inValues[0]));
            string ip = ((string)(inValues[1]));
            return ((NobatWcfService.INobatDarmanService)(this)).BeginGetPationInfo(ntyid, ip, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned Patient, which may be null if the service sends none, into the
        /// one-element result array.
        /// </summary>
        private object[] OnEndGetPationInfo(System.IAsyncResult result) {
            AppointmentService.Patient retVal = ((NobatWcfService.INobatDarmanService)(this)).EndGetPationInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPationInfoCompleted(object state) {
            if ((this.GetPationInfoCompleted != null)) {
                System.ServiceModel.ClientBase<INobatDarmanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<INobatDarmanService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPationInfoCompleted(this, new NobatWcfService.GetPationInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPationInfoAsync(string ntyid, string Ip) {
            this.GetPationInfoAsync(ntyid, Ip, null);
        }
        
        /// <summary>
        /// Packs ntyid first and Ip second; see OnBeginGetPationInfo for the matching read order.
        /// </summary>
        public void GetPationInfoAsync(string ntyid, string Ip, object userState) {
            if ((this.onBeginGetPationInfoDelegate == null)) {
                this.onBeginGetPationInfoDelegate = new BeginOperationDelegate(this.OnBeginGetPationInfo);
            }
            if ((this.onEndGetPationInfoDelegate == null)) {
                this.onEndGetPationInfoDelegate = new EndOperationDelegate(this.OnEndGetPationInfo);
            }
            if ((this.onGetPationInfoCompletedDelegate == null)) {
                this.onGetPationInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPationInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetPationInfoDelegate, new object[] {
                        ntyid,
                        Ip}, this.onEndGetPationInfoDelegate, this.onGetPationInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards three long identifiers and an Ip string; the End member returns an array of
        /// ReservationInfo rather than a single record.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NobatWcfService.INobatDarmanService.BeginGetLastReservation(long pntId, long orgnId, long prvnId, string Ip, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLastReservation(pntId, orgnId, prvnId, Ip, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NobatWcfService.ReservationInfo[] NobatWcfService.INobatDarmanService.EndGetLastReservation(System.IAsyncResult result) {
            return base.Channel.EndGetLastReservation(result);
        }
        
        /// <summary>
        /// Unboxes the three longs by position. GetLastReservationAsync(5, 7, 9, ip) boxes {5L, 7L,
        /// 9L, ip}, so pntId=5, orgnId=7, prvnId=9. The unboxing casts need the boxed values to be
        /// exactly long; the Async method guarantees that because its parameters are long, but an
        /// array built elsewhere with int values would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginGetLastReservation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long pntId = ((long)(inValues[0]));
            long orgnId = ((long)(inValues[1]));
            long prvnId = ((long)(inValues[2]));
            string ip = ((string)(inValues[3]));
            return ((NobatWcfService.INobatDarmanService)(this)).BeginGetLastReservation(pntId, orgnId, prvnId, ip, callback, asyncState);
        }
        
        /// <summary>
        /// The ReservationInfo array itself becomes the single element of the result array, so the
        /// Completed handler gets the whole array as one result.
        /// </summary>
        private object[] OnEndGetLastReservation(System.IAsyncResult result) {
            NobatWcfService.ReservationInfo[] retVal = ((NobatWcfService.INobatDarmanService)(this)).EndGetLastReservation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLastReservationCompleted(object state) {
            if ((this.GetLastReservationCompleted != null)) {
                System.ServiceModel.ClientBase<INobatDarmanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<INobatDarmanService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLastReservationCompleted(this, new NobatWcfService.GetLastReservationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLastReservationAsync(long pntId, long orgnId, long prvnId, string Ip) {
            this.GetLastReservationAsync(pntId, orgnId, prvnId, Ip, null);
        }
        
        /// <summary>
        /// Argument order in the packed array is pntId, orgnId, prvnId, Ip and must match the four
        /// indices read in OnBeginGetLastReservation.
        /// </summary>
        public void GetLastReservationAsync(long pntId, long orgnId, long prvnId, string Ip, object userState) {
            if ((this.onBeginGetLastReservationDelegate == null)) {
                this.onBeginGetLastReservationDelegate = new BeginOperationDelegate(this.OnBeginGetLastReservation);
            }
            if ((this.onEndGetLastReservationDelegate == null)) {
                this.onEndGetLastReservationDelegate = new EndOperationDelegate(this.OnEndGetLastReservation);
            }
            if ((this.onGetLastReservationCompletedDelegate == null)) {
                this.onGetLastReservationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLastReservationCompleted);
            }
            base.InvokeAsync(this.onBeginGetLastReservationDelegate, new object[] {
                        pntId,
                        orgnId,
                        prvnId,
                        Ip}, this.onEndGetLastReservationDelegate, this.onGetLastReservationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends one string and receives an int; the int is boxed when OnEndGetMsgCount places it
        /// in the object[] result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NobatWcfService.INobatDarmanService.BeginGetMsgCount(string num, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMsgCount(num, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int NobatWcfService.INobatDarmanService.EndGetMsgCount(System.IAsyncResult result) {
            return base.Channel.EndGetMsgCount(result);
        }
        
        private System.IAsyncResult OnBeginGetMsgCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string num = ((string)(inValues[0]));
            return ((NobatWcfService.INobatDarmanService)(this)).BeginGetMsgCount(num, callback, asyncState);
        }
        
        /// <summary>
        /// Boxing the int into the result array is required because InvokeAsync carries all results
        /// as objects.
        /// </summary>
        private object[] OnEndGetMsgCount(System.IAsyncResult result) {
            int retVal = ((NobatWcfService.INobatDarmanService)(this)).EndGetMsgCount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMsgCountCompleted(object state) {
            if ((this.GetMsgCountCompleted != null)) {
                System.ServiceModel.ClientBase<INobatDarmanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<INobatDarmanService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMsgCountCompleted(this, new NobatWcfService.GetMsgCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMsgCountAsync(string num) {
            this.GetMsgCountAsync(num, null);
        }
        
        /// <summary>
        /// One-argument pipeline: num is the only element of the packed array, read back as index 0
        /// in OnBeginGetMsgCount.
        /// </summary>
        public void GetMsgCountAsync(string num, object userState) {
            if ((this.onBeginGetMsgCountDelegate == null)) {
                this.onBeginGetMsgCountDelegate = new BeginOperationDelegate(this.OnBeginGetMsgCount);
            }
            if ((this.onEndGetMsgCountDelegate == null)) {
                this.onEndGetMsgCountDelegate = new EndOperationDelegate(this.OnEndGetMsgCount);
            }
            if ((this.onGetMsgCountCompletedDelegate == null)) {
                this.onGetMsgCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMsgCountCompleted);
            }
            base.InvokeAsync(this.onBeginGetMsgCountDelegate, new object[] {
                        num}, this.onEndGetMsgCountDelegate, this.onGetMsgCountCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Uses the same num argument as GetMsgCount but returns an AppMsg array instead of a
        /// count.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NobatWcfService.INobatDarmanService.BeginGetMsg(string num, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMsg(num, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NobatWcfService.AppMsg[] NobatWcfService.INobatDarmanService.EndGetMsg(System.IAsyncResult result) {
            return base.Channel.EndGetMsg(result);
        }
        
        /// <summary>
        /// Reads num from index 0; GetMsg and GetMsgCount keep separate delegate fields and
        /// Completed events, so running both at once does not mix their replies.
        /// </summary>
        private System.IAsyncResult OnBeginGetMsg(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string num = ((string)(inValues[0]));
            return ((NobatWcfService.INobatDarmanService)(this)).BeginGetMsg(num, callback, asyncState);
        }
        
        private object[] OnEndGetMsg(System.IAsyncResult result) {
            NobatWcfService.AppMsg[] retVal = ((NobatWcfService.INobatDarmanService)(this)).EndGetMsg(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMsgCompleted(object state) {
            if ((this.GetMsgCompleted != null)) {
                System.ServiceModel.ClientBase<INobatDarmanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<INobatDarmanService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMsgCompleted(this, new NobatWcfService.GetMsgCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMsgAsync(string num) {
            this.GetMsgAsync(num, null);
        }
        
        public void GetMsgAsync(string num, object userState) {
            if ((this.onBeginGetMsgDelegate == null)) {
                this.onBeginGetMsgDelegate = new BeginOperationDelegate(this.OnBeginGetMsg);
            }
            if ((this.onEndGetMsgDelegate == null)) {
                this.onEndGetMsgDelegate = new EndOperationDelegate(this.OnEndGetMsg);
            }
            if ((this.onGetMsgCompletedDelegate == null)) {
                this.onGetMsgCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMsgCompleted);
            }
            base.InvokeAsync(this.onBeginGetMsgDelegate, new object[] {
                        num}, this.onEndGetMsgDelegate, this.onGetMsgCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a string and a long id and, like GetMsg, receives an AppMsg array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NobatWcfService.INobatDarmanService.BeginLoadMsgTodb(string num, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadMsgTodb(num, id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NobatWcfService.AppMsg[] NobatWcfService.INobatDarmanService.EndLoadMsgTodb(System.IAsyncResult result) {
            return base.Channel.EndLoadMsgTodb(result);
        }
        
        /// <summary>
        /// Index 0 is the string and index 1 the boxed long; LoadMsgTodbAsync boxes id from a long
        /// parameter, so the unboxing cast matches.
        /// </summary>
        private System.IAsyncResult OnBeginLoadMsgTodb(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string num = ((string)(inValues[0]));
            long id = ((long)(inValues[1]));
            return ((NobatWcfService.INobatDarmanService)(this)).BeginLoadMsgTodb(num, id, callback, asyncState);
        }
        
        private object[] OnEndLoadMsgTodb(System.IAsyncResult result) {
            NobatWcfService.AppMsg[] retVal = ((NobatWcfService.INobatDarmanService)(this)).EndLoadMsgTodb(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoadMsgTodbCompleted(object state) {
            if ((this.LoadMsgTodbCompleted != null)) {
                System.ServiceModel.ClientBase<INobatDarmanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<INobatDarmanService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadMsgTodbCompleted(this, new NobatWcfService.LoadMsgTodbCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadMsgTodbAsync(string num, long id) {
            this.LoadMsgTodbAsync(num, id, null);
        }
        
        /// <summary>
        /// Packs num before id; reversing them would make the string cast in OnBeginLoadMsgTodb
        /// throw InvalidCastException.
        /// </summary>
        public void LoadMsgTodbAsync(string num, long id, object userState) {
            if ((this.onBeginLoadMsgTodbDelegate == null)) {
                this.onBeginLoadMsgTodbDelegate = new BeginOperationDelegate(this.OnBeginLoadMsgTodb);
            }
            if ((this.onEndLoadMsgTodbDelegate == null)) {
                this.onEndLoadMsgTodbDelegate = new EndOperationDelegate(this.OnEndLoadMsgTodb);
            }
            if ((this.onLoadMsgTodbCompletedDelegate == null)) {
                this.onLoadMsgTodbCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadMsgTodbCompleted);
            }
            base.InvokeAsync(this.onBeginLoadMsgTodbDelegate, new object[] {
                        num,
                        id}, this.onEndLoadMsgTodbDelegate, this.onLoadMsgTodbCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The lowercase leading letter is part of the contract member name and is kept across the
        /// Begin, End, event and Async members.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NobatWcfService.INobatDarmanService.BeginsetReadMsg(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetReadMsg(id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's boolean reply; a transport or fault error is thrown here instead
        /// of being reported as false.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool NobatWcfService.INobatDarmanService.EndsetReadMsg(System.IAsyncResult result) {
            return base.Channel.EndsetReadMsg(result);
        }
        
        private System.IAsyncResult OnBeginsetReadMsg(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long id = ((long)(inValues[0]));
            return ((NobatWcfService.INobatDarmanService)(this)).BeginsetReadMsg(id, callback, asyncState);
        }
        
        private object[] OnEndsetReadMsg(System.IAsyncResult result) {
            bool retVal = ((NobatWcfService.INobatDarmanService)(this)).EndsetReadMsg(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setReadMsgCompleted; its Error property, not the boolean result, is where a
        /// failed call shows up.
        /// </summary>
        private void OnsetReadMsgCompleted(object state) {
            if ((this.setReadMsgCompleted != null)) {
                System.ServiceModel.ClientBase<INobatDarmanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<INobatDarmanService>.InvokeAsyncCompletedEventArgs)(state));
                this.setReadMsgCompleted(this, new NobatWcfService.setReadMsgCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setReadMsgAsync(long id) {
            this.setReadMsgAsync(id, null);
        }
        
        /// <summary>
        /// Single long argument boxed into the array and unboxed at index 0 in OnBeginsetReadMsg.
        /// </summary>
        public void setReadMsgAsync(long id, object userState) {
            if ((this.onBeginsetReadMsgDelegate == null)) {
                this.onBeginsetReadMsgDelegate = new BeginOperationDelegate(this.OnBeginsetReadMsg);
            }
            if ((this.onEndsetReadMsgDelegate == null)) {
                this.onEndsetReadMsgDelegate = new EndOperationDelegate(this.OnEndsetReadMsg);
            }
            if ((this.onsetReadMsgCompletedDelegate == null)) {
                this.onsetReadMsgCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetReadMsgCompleted);
            }
            base.InvokeAsync(this.onBeginsetReadMsgDelegate, new object[] {
                        id}, this.onEndsetReadMsgDelegate, this.onsetReadMsgCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards a mobile string and an ntid string, in that order, and returns a string reply
        /// from the End call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NobatWcfService.INobatDarmanService.BeginCheckMobileWithNtId(string mobile, string ntid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckMobileWithNtId(mobile, ntid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string NobatWcfService.INobatDarmanService.EndCheckMobileWithNtId(System.IAsyncResult result) {
            return base.Channel.EndCheckMobileWithNtId(result);
        }
        
        /// <summary>
        /// Both arguments are strings, so a swapped order in CheckMobileWithNtIdAsync would pass
        /// the casts and reach the service reversed.
        /// </summary>
        private System.IAsyncResult OnBeginCheckMobileWithNtId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string mobile = ((string)(inValues[0]));
            string ntid = ((string)(inValues[1]));
            return ((NobatWcfService.INobatDarmanService)(this)).BeginCheckMobileWithNtId(mobile, ntid, callback, asyncState);
        }
        
        private object[] OnEndCheckMobileWithNtId(System.IAsyncResult result) {
            string retVal = ((NobatWcfService.INobatDarmanService)(this)).EndCheckMobileWithNtId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCheckMobileWithNtIdCompleted(object state) {
            if ((this.CheckMobileWithNtIdCompleted != null)) {
                System.ServiceModel.ClientBase<INobatDarmanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<INobatDarmanService>.InvokeAsyncCompletedEventArgs)(state));
                this.CheckMobileWithNtIdCompleted(this, new NobatWcfService.CheckMobileWithNtIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckMobileWithNtIdAsync(string mobile, string ntid) {
            this.CheckMobileWithNtIdAsync(mobile, ntid, null);
        }
        
        public void CheckMobileWithNtIdAsync(string mobile, string ntid, object userState) {
            if ((this.onBeginCheckMobileWithNtIdDelegate == null)) {
                this.onBeginCheckMobileWithNtIdDelegate = new BeginOperationDelegate(this.OnBeginCheckMobileWithNtId);
            }
            if ((this.onEndCheckMobileWithNtIdDelegate == null)) {
                this.onEndCheckMobileWithNtIdDelegate = new EndOperationDelegate(this.OnEndCheckMobileWithNtId);
            }
            if ((this.onCheckMobileWithNtIdCompletedDelegate == null)) {
                this.onCheckMobileWithNtIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckMobileWithNtIdCompleted);
            }
            base.InvokeAsync(this.onBeginCheckMobileWithNtIdDelegate, new object[] {
                        mobile,
                        ntid}, this.onEndCheckMobileWithNtIdDelegate, this.onCheckMobileWithNtIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no arguments besides the callback and state, and returns a bool from the End call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NobatWcfService.INobatDarmanService.BeginSetNotificationToFirebase(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetNotificationToFirebase(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool NobatWcfService.INobatDarmanService.EndSetNotificationToFirebase(System.IAsyncResult result) {
            return base.Channel.EndSetNotificationToFirebase(result);
        }
        
        /// <summary>
        /// Ignores inValues, which is why SetNotificationToFirebaseAsync can pass null instead of
        /// an empty array.
        /// </summary>
        private System.IAsyncResult OnBeginSetNotificationToFirebase(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((NobatWcfService.INobatDarmanService)(this)).BeginSetNotificationToFirebase(callback, asyncState);
        }
        
        private object[] OnEndSetNotificationToFirebase(System.IAsyncResult result) {
            bool retVal = ((NobatWcfService.INobatDarmanService)(this)).EndSetNotificationToFirebase(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSetNotificationToFirebaseCompleted(object state) {
            if ((this.SetNotificationToFirebaseCompleted != null)) {
                System.ServiceModel.ClientBase<INobatDarmanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<INobatDarmanService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetNotificationToFirebaseCompleted(this, new NobatWcfService.SetNotificationToFirebaseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetNotificationToFirebaseAsync() {
            this.SetNotificationToFirebaseAsync(null);
        }
        
        /// <summary>
        /// Only userState is accepted, since the operation has no request parameters.
        /// </summary>
        public void SetNotificationToFirebaseAsync(object userState) {
            if ((this.onBeginSetNotificationToFirebaseDelegate == null)) {
                this.onBeginSetNotificationToFirebaseDelegate = new BeginOperationDelegate(this.OnBeginSetNotificationToFirebase);
            }
            if ((this.onEndSetNotificationToFirebaseDelegate == null)) {
                this.onEndSetNotificationToFirebaseDelegate = new EndOperationDelegate(this.OnEndSetNotificationToFirebase);
            }
            if ((this.onSetNotificationToFirebaseCompletedDelegate == null)) {
                this.onSetNotificationToFirebaseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetNotificationToFirebaseCompleted);
            }
            // The null argument array is safe only because OnBeginSetNotificationToFirebase never
            // indexes it.
            base.InvokeAsync(this.onBeginSetNotificationToFirebaseDelegate, null, this.onEndSetNotificationToFirebaseDelegate, this.onSetNotificationToFirebaseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards five strings in the order ntId, tokenId, serial, model, brand and returns a
        /// string reply from the End call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NobatWcfService.INobatDarmanService.BeginUpdateMobileTokenId(string ntId, string tokenId, string serial, string model, string brand, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateMobileTokenId(ntId, tokenId, serial, model, brand, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string NobatWcfService.INobatDarmanService.EndUpdateMobileTokenId(System.IAsyncResult result) {
            return base.Channel.EndUpdateMobileTokenId(result);
        }
        
        /// <summary>
        /// Unpacks five strings by position; since every element is a string, an array built in
        /// another order would pass all casts and send values in the wrong slots.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateMobileTokenId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ntId = ((string)(inValues[0]));
            string tokenId = ((string)(inValues[1]));
            string serial = ((string)(inValues[2]));
            string model = ((string)(inValues[3]));
            string brand = ((string)(inValues[4]));
            return ((NobatWcfService.INobatDarmanService)(this)).BeginUpdateMobileTokenId(ntId, tokenId, serial, model, brand, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply into the one-element result array handed to
        /// UpdateMobileTokenIdCompletedEventArgs.
        /// </summary>
        private object[] OnEndUpdateMobileTokenId(System.IAsyncResult result) {
            string retVal = ((NobatWcfService.INobatDarmanService)(this)).EndUpdateMobileTokenId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises UpdateMobileTokenIdCompleted when a handler is attached; it relies on InvokeAsync
        /// having been given the begin and end adapters above, and like the others it drops the
        /// result when no one subscribes.
        /// </summary>
        private void OnUpdateMobileTokenIdCompleted(object state) {
            if ((this.UpdateMobileTokenIdCompleted != null)) {
                System.ServiceModel.ClientBase<INobatDarmanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<INobatDarmanService>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateMobileTokenIdCompleted(this, new NobatWcfService.UpdateMobileTokenIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
