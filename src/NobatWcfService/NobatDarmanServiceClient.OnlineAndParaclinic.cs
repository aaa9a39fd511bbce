/*
 * Event-based asynchronous wrappers for a WCF service contract. Each ...Async method packs its
 * arguments into an object array and passes three cached delegates to ClientBase.InvokeAsync.
 * InvokeAsync runs an OnBegin helper, then an OnEnd helper, then an On...Completed callback that
 * raises the matching event. The OnBegin helpers unpack the array by position and call explicit
 * interface Begin methods, which forward to base.Channel. That channel is the nested
 * NobatDarmanServiceClientChannel from CreateChannel, which sends every call by operation name
 * through ChannelBase.BeginInvoke and EndInvoke. OpenAsync and CloseAsync use the same flow for
 * the client's own lifecycle, with no arguments and no result.
 */
namespace NobatWcfService {
    using System.ComponentModel;
    using System;
    using System.Xml.Serialization;
    using System.ServiceModel;

    public partial class NobatDarmanServiceClient : System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>, NobatWcfService.INobatDarmanService {
        /// <summary>
        /// Starts the SetOnlineRequest operation without blocking. The request and the whole
        /// attachfiles array travel as a two-element object array, and the outcome is reported
        /// later through the completion delegate rather than a return value.
        /// </summary>
        public void SetOnlineRequestAsync(NobatWcfService.onlineRequestDto req, NobatWcfService.onlineReqFile[] attachfiles, object userState) {
            // Each of the three delegates is built on the first call and then kept on the
            // instance. Later calls on the same client reuse them instead of allocating new ones,
            // and InvokeAsync needs all three before it can start.
            if ((this.onBeginSetOnlineRequestDelegate == null)) {
                this.onBeginSetOnlineRequestDelegate = new System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate(this.OnBeginSetOnlineRequest);
            }
            if ((this.onEndSetOnlineRequestDelegate == null)) {
                this.onEndSetOnlineRequestDelegate = new System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate(this.OnEndSetOnlineRequest);
            }
            if ((this.onSetOnlineRequestCompletedDelegate == null)) {
                this.onSetOnlineRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetOnlineRequestCompleted);
            }
            // InvokeAsync captures the caller's synchronization context and userState, runs the
            // begin delegate with the packed arguments, collects results with the end delegate,
            // and then posts the completed callback back to that context.
            base.InvokeAsync(this.onBeginSetOnlineRequestDelegate, new object[] {
                        req,
                        attachfiles}, this.onEndSetOnlineRequestDelegate, this.onSetOnlineRequestCompletedDelegate, userState);
        }
        
        /// <summary>
        /// EditorBrowsable(Advanced) hides this explicit Begin/End pair from default IntelliSense
        /// listings, leaving the ...Async and event pattern as the visible way to call the
        /// operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NobatWcfService.INobatDarmanService.BeginonlineReq(NobatWcfService.onlineRequestDto req, NobatWcfService.onlineReqFile attachfiles, System.AsyncCallback callback, object asyncState) {
            // base.Channel yields the channel built by the CreateChannel override below, so this
            // call ends in NobatDarmanServiceClientChannel's name-based BeginInvoke.
            return base.Channel.BeginonlineReq(req, attachfiles, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool NobatWcfService.INobatDarmanService.EndonlineReq(System.IAsyncResult result) {
            return base.Channel.EndonlineReq(result);
        }
        
        /// <summary>
        /// Unpacks the argument array in the same positions onlineReqAsync packed them: req at
        /// index 0, attachfiles at 1. Swapping the order in either place makes these casts throw
        /// InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginonlineReq(object[] inValues, System.AsyncCallback callback, object asyncState) {
            NobatWcfService.onlineRequestDto req = ((NobatWcfService.onlineRequestDto)(inValues[0]));
            NobatWcfService.onlineReqFile attachfiles = ((NobatWcfService.onlineReqFile)(inValues[1]));
            // The cast to the interface is required because BeginonlineReq is an explicit
            // interface implementation and can't be reached through this directly.
            return ((NobatWcfService.INobatDarmanService)(this)).BeginonlineReq(req, attachfiles, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bool reply as the only element of the results array, so the completed event
        /// args find it at Results[0]. If EndonlineReq throws, InvokeAsync records the exception as
        /// the Error instead.
        /// </summary>
        private object[] OnEndonlineReq(System.IAsyncResult result) {
            bool retVal = ((NobatWcfService.INobatDarmanService)(this)).EndonlineReq(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured by onlineReqAsync. The state argument is the
        /// InvokeAsyncCompletedEventArgs that InvokeAsync built, carrying Results, Error, Cancelled
        /// and the caller's userState.
        /// </summary>
        private void OnonlineReqCompleted(object state) {
            // With no subscriber, the result and any Error are dropped here and nothing is
            // rethrown, so callers must attach onlineReqCompleted before starting the call to
            // observe the outcome.
            if ((this.onlineReqCompleted != null)) {
                System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs)(state));
                this.onlineReqCompleted(this, new onlineReqCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so handlers cannot tell overlapping
        /// calls apart by state.
        /// </summary>
        public void onlineReqAsync(NobatWcfService.onlineRequestDto req, NobatWcfService.onlineReqFile attachfiles) {
            this.onlineReqAsync(req, attachfiles, null);
        }
        
        /// <summary>
        /// Unlike SetOnlineRequestAsync above, this takes a single onlineReqFile, matching the
        /// BeginonlineReq signature it ends in.
        /// </summary>
        public void onlineReqAsync(NobatWcfService.onlineRequestDto req, NobatWcfService.onlineReqFile attachfiles, object userState) {
            if ((this.onBeginonlineReqDelegate == null)) {
                this.onBeginonlineReqDelegate = new System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate(this.OnBeginonlineReq);
            }
            if ((this.onEndonlineReqDelegate == null)) {
                this.onEndonlineReqDelegate = new System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate(this.OnEndonlineReq);
            }
            if ((this.ononlineReqCompletedDelegate == null)) {
                this.ononlineReqCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnonlineReqCompleted);
            }
            // The array order req, attachfiles is the contract OnBeginonlineReq relies on when it
            // reads inValues[0] and inValues[1].
            base.InvokeAsync(this.onBeginonlineReqDelegate, new object[] {
                        req,
                        attachfiles}, this.onEndonlineReqDelegate, this.ononlineReqCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the single ntlId string to the channel; the reply type is outPutFile, retrieved
        /// through the matching End method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NobatWcfService.INobatDarmanService.BeginCheckValidPationOnlineRequest(string ntlId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckValidPationOnlineRequest(ntlId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NobatWcfService.outPutFile NobatWcfService.INobatDarmanService.EndCheckValidPationOnlineRequest(System.IAsyncResult result) {
            return base.Channel.EndCheckValidPationOnlineRequest(result);
        }
        
        /// <summary>
        /// Reads ntlId back from position 0; a string cast on a null element yields null rather
        /// than throwing, so a null ntlId passes through to the service unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginCheckValidPationOnlineRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ntlId = ((string)(inValues[0]));
            return ((NobatWcfService.INobatDarmanService)(this)).BeginCheckValidPationOnlineRequest(ntlId, callback, asyncState);
        }
        
        /// <summary>
        /// Places the outPutFile reply at Results[0] for
        /// CheckValidPationOnlineRequestCompletedEventArgs.
        /// </summary>
        private object[] OnEndCheckValidPationOnlineRequest(System.IAsyncResult result) {
            NobatWcfService.outPutFile retVal = ((NobatWcfService.INobatDarmanService)(this)).EndCheckValidPationOnlineRequest(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the generic completion state into the operation-specific event args, copying
        /// Results, Error, Cancelled and UserState across unchanged.
        /// </summary>
        private void OnCheckValidPationOnlineRequestCompleted(object state) {
            if ((this.CheckValidPationOnlineRequestCompleted != null)) {
                System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs)(state));
                this.CheckValidPationOnlineRequestCompleted(this, new CheckValidPationOnlineRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the userState overload with null.
        /// </summary>
        public void CheckValidPationOnlineRequestAsync(string ntlId) {
            this.CheckValidPationOnlineRequestAsync(ntlId, null);
        }
        
        /// <summary>
        /// Same lazy-delegate pattern as the other operations, with one argument packed into a
        /// one-element array.
        /// </summary>
        public void CheckValidPationOnlineRequestAsync(string ntlId, object userState) {
            if ((this.onBeginCheckValidPationOnlineRequestDelegate == null)) {
                this.onBeginCheckValidPationOnlineRequestDelegate = new System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate(this.OnBeginCheckValidPationOnlineRequest);
            }
            if ((this.onEndCheckValidPationOnlineRequestDelegate == null)) {
                this.onEndCheckValidPationOnlineRequestDelegate = new System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate(this.OnEndCheckValidPationOnlineRequest);
            }
            if ((this.onCheckValidPationOnlineRequestCompletedDelegate == null)) {
                this.onCheckValidPationOnlineRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckValidPationOnlineRequestCompleted);
            }
            // The one-element array here must stay aligned with
            // OnBeginCheckValidPationOnlineRequest, which reads only index 0.
            base.InvokeAsync(this.onBeginCheckValidPationOnlineRequestDelegate, new object[] {
                        ntlId}, this.onEndCheckValidPationOnlineRequestDelegate, this.onCheckValidPationOnlineRequestCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes ntlId and the int clinikId to the channel; the reply is an AptPhy array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NobatWcfService.INobatDarmanService.BeginGetAptPhyList(string ntlId, int clinikId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAptPhyList(ntlId, clinikId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NobatWcfService.AptPhy[] NobatWcfService.INobatDarmanService.EndGetAptPhyList(System.IAsyncResult result) {
            return base.Channel.EndGetAptPhyList(result);
        }
        
        /// <summary>
        /// Position 0 is the string and position 1 the boxed int. For example,
        /// GetAptPhyListAsync("a", 5) packs {"a", 5}, and inValues[1] unboxes back to 5.
        /// </summary>
        private System.IAsyncResult OnBeginGetAptPhyList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ntlId = ((string)(inValues[0]));
            // Unboxing needs the exact boxed type: if a long or a null were stored at index 1,
            // this cast would throw instead of converting.
            int clinikId = ((int)(inValues[1]));
            return ((NobatWcfService.INobatDarmanService)(this)).BeginGetAptPhyList(ntlId, clinikId, callback, asyncState);
        }
        
        /// <summary>
        /// The AptPhy array, possibly null if the service returns none, becomes Results[0].
        /// </summary>
        private object[] OnEndGetAptPhyList(System.IAsyncResult result) {
            NobatWcfService.AptPhy[] retVal = ((NobatWcfService.INobatDarmanService)(this)).EndGetAptPhyList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetAptPhyListCompleted only when a handler is attached; otherwise the completion
        /// is silently discarded.
        /// </summary>
        private void OnGetAptPhyListCompleted(object state) {
            if ((this.GetAptPhyListCompleted != null)) {
                System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAptPhyListCompleted(this, new GetAptPhyListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAptPhyListAsync(string ntlId, int clinikId) {
            this.GetAptPhyListAsync(ntlId, clinikId, null);
        }
        
        /// <summary>
        /// Packs ntlId then clinikId, the order OnBeginGetAptPhyList reads them in.
        /// </summary>
        public void GetAptPhyListAsync(string ntlId, int clinikId, object userState) {
            if ((this.onBeginGetAptPhyListDelegate == null)) {
                this.onBeginGetAptPhyListDelegate = new System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate(this.OnBeginGetAptPhyList);
            }
            if ((this.onEndGetAptPhyListDelegate == null)) {
                this.onEndGetAptPhyListDelegate = new System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate(this.OnEndGetAptPhyList);
            }
            if ((this.onGetAptPhyListCompletedDelegate == null)) {
                this.onGetAptPhyListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAptPhyListCompleted);
            }
            base.InvokeAsync(this.onBeginGetAptPhyListDelegate, new object[] {
                        ntlId,
                        clinikId}, this.onEndGetAptPhyListDelegate, this.onGetAptPhyListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The widest operation here: three longs, a string, two DateTime values and an int,
        /// forwarded in this exact order to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NobatWcfService.INobatDarmanService.BeginGetPationApointment(long pntId, long orgnId, long prvnId, string Ip, System.DateTime from, System.DateTime to, int typ, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPationApointment(pntId, orgnId, prvnId, Ip, from, to, typ, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NobatWcfService.ReservationInfo[] NobatWcfService.INobatDarmanService.EndGetPationApointment(System.IAsyncResult result) {
            return base.Channel.EndGetPationApointment(result);
        }
        
        /// <summary>
        /// Each element is unboxed to its declared type by index. A call like
        /// GetPationApointmentAsync(1, 2, 3, "x", a, b, 0) packs pntId=1 at 0 through typ=0 at 6,
        /// and reading them in any other order throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginGetPationApointment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long pntId = ((long)(inValues[0]));
            long orgnId = ((long)(inValues[1]));
            long prvnId = ((long)(inValues[2]));
            string Ip = ((string)(inValues[3]));
            // from and to come back as DateTime values at indexes 4 and 5; the helper passes them
            // on exactly as received, without checking that from precedes to.
            System.DateTime from = ((System.DateTime)(inValues[4]));
            System.DateTime to = ((System.DateTime)(inValues[5]));
            int typ = ((int)(inValues[6]));
            return ((NobatWcfService.INobatDarmanService)(this)).BeginGetPationApointment(pntId, orgnId, prvnId, Ip, from, to, typ, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the ReservationInfo array as Results[0] for GetPationApointmentCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetPationApointment(System.IAsyncResult result) {
            NobatWcfService.ReservationInfo[] retVal = ((NobatWcfService.INobatDarmanService)(this)).EndGetPationApointment(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the generic completion state into GetPationApointmentCompletedEventArgs when a
        /// handler exists.
        /// </summary>
        private void OnGetPationApointmentCompleted(object state) {
            if ((this.GetPationApointmentCompleted != null)) {
                System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPationApointmentCompleted(this, new GetPationApointmentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPationApointmentAsync(long pntId, long orgnId, long prvnId, string Ip, System.DateTime from, System.DateTime to, int typ) {
            this.GetPationApointmentAsync(pntId, orgnId, prvnId, Ip, from, to, typ, null);
        }
        
        /// <summary>
        /// The seven arguments are boxed in parameter order below. The long and int values become
        /// boxed value types, which OnBeginGetPationApointment must unbox with matching casts.
        /// </summary>
        public void GetPationApointmentAsync(long pntId, long orgnId, long prvnId, string Ip, System.DateTime from, System.DateTime to, int typ, object userState) {
            if ((this.onBeginGetPationApointmentDelegate == null)) {
                this.onBeginGetPationApointmentDelegate = new System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate(this.OnBeginGetPationApointment);
            }
            if ((this.onEndGetPationApointmentDelegate == null)) {
                this.onEndGetPationApointmentDelegate = new System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate(this.OnEndGetPationApointment);
            }
            if ((this.onGetPationApointmentCompletedDelegate == null)) {
                this.onGetPationApointmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPationApointmentCompleted);
            }
            // Any change to this list must be mirrored index for index in
            // OnBeginGetPationApointment.
            base.InvokeAsync(this.onBeginGetPationApointmentDelegate, new object[] {
                        pntId,
                        orgnId,
                        prvnId,
                        Ip,
                        from,
                        to,
                        typ}, this.onEndGetPationApointmentDelegate, this.onGetPationApointmentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Here the int prvId comes before the string ntlId, the reverse of GetAptPhyList's
        /// argument order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NobatWcfService.INobatDarmanService.BeginGetParaServicesType(int prvId, string ntlId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetParaServicesType(prvId, ntlId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NobatWcfService.genaralType[] NobatWcfService.INobatDarmanService.EndGetParaServicesType(System.IAsyncResult result) {
            return base.Channel.EndGetParaServicesType(result);
        }
        
        /// <summary>
        /// Index 0 is unboxed as int and index 1 cast to string, matching the prvId, ntlId packing
        /// in GetParaServicesTypeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetParaServicesType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int prvId = ((int)(inValues[0]));
            string ntlId = ((string)(inValues[1]));
            return ((NobatWcfService.INobatDarmanService)(this)).BeginGetParaServicesType(prvId, ntlId, callback, asyncState);
        }
        
        private object[] OnEndGetParaServicesType(System.IAsyncResult result) {
            NobatWcfService.genaralType[] retVal = ((NobatWcfService.INobatDarmanService)(this)).EndGetParaServicesType(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetParaServicesTypeCompleted with the genaralType array at Results[0] when a
        /// handler is attached.
        /// </summary>
        private void OnGetParaServicesTypeCompleted(object state) {
            if ((this.GetParaServicesTypeCompleted != null)) {
                System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetParaServicesTypeCompleted(this, new GetParaServicesTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetParaServicesTypeAsync(int prvId, string ntlId) {
            this.GetParaServicesTypeAsync(prvId, ntlId, null);
        }
        
        /// <summary>
        /// Packs prvId then srvId-free arguments prvId and ntlId, lazily creating the three
        /// delegates first.
        /// </summary>
        public void GetParaServicesTypeAsync(int prvId, string ntlId, object userState) {
            if ((this.onBeginGetParaServicesTypeDelegate == null)) {
                this.onBeginGetParaServicesTypeDelegate = new System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate(this.OnBeginGetParaServicesType);
            }
            if ((this.onEndGetParaServicesTypeDelegate == null)) {
                this.onEndGetParaServicesTypeDelegate = new System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate(this.OnEndGetParaServicesType);
            }
            if ((this.onGetParaServicesTypeCompletedDelegate == null)) {
                this.onGetParaServicesTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetParaServicesTypeCompleted);
            }
            base.InvokeAsync(this.onBeginGetParaServicesTypeDelegate, new object[] {
                        prvId,
                        ntlId}, this.onEndGetParaServicesTypeDelegate, this.onGetParaServicesTypeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Two ints are forwarded; the reply, like GetParaServicesType, is a genaralType array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NobatWcfService.INobatDarmanService.BeginGetParaMedicalService(int prvId, int srvId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetParaMedicalService(prvId, srvId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NobatWcfService.genaralType[] NobatWcfService.INobatDarmanService.EndGetParaMedicalService(System.IAsyncResult result) {
            return base.Channel.EndGetParaMedicalService(result);
        }
        
        /// <summary>
        /// Both positions hold boxed ints, so swapping them compiles and runs but sends prvId and
        /// srvId to the service in each other's place.
        /// </summary>
        private System.IAsyncResult OnBeginGetParaMedicalService(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int prvId = ((int)(inValues[0]));
            int srvId = ((int)(inValues[1]));
            return ((NobatWcfService.INobatDarmanService)(this)).BeginGetParaMedicalService(prvId, srvId, callback, asyncState);
        }
        
        private object[] OnEndGetParaMedicalService(System.IAsyncResult result) {
            NobatWcfService.genaralType[] retVal = ((NobatWcfService.INobatDarmanService)(this)).EndGetParaMedicalService(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetParaMedicalServiceCompleted only when subscribed.
        /// </summary>
        private void OnGetParaMedicalServiceCompleted(object state) {
            if ((this.GetParaMedicalServiceCompleted != null)) {
                System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetParaMedicalServiceCompleted(this, new GetParaMedicalServiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetParaMedicalServiceAsync(int prvId, int srvId) {
            this.GetParaMedicalServiceAsync(prvId, srvId, null);
        }
        
        /// <summary>
        /// Packs prvId at 0 and srvId at 1 for OnBeginGetParaMedicalService.
        /// </summary>
        public void GetParaMedicalServiceAsync(int prvId, int srvId, object userState) {
            if ((this.onBeginGetParaMedicalServiceDelegate == null)) {
                this.onBeginGetParaMedicalServiceDelegate = new System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate(this.OnBeginGetParaMedicalService);
            }
            if ((this.onEndGetParaMedicalServiceDelegate == null)) {
                this.onEndGetParaMedicalServiceDelegate = new System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate(this.OnEndGetParaMedicalService);
            }
            if ((this.onGetParaMedicalServiceCompletedDelegate == null)) {
                this.onGetParaMedicalServiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetParaMedicalServiceCompleted);
            }
            base.InvokeAsync(this.onBeginGetParaMedicalServiceDelegate, new object[] {
                        prvId,
                        srvId}, this.onEndGetParaMedicalServiceDelegate, this.onGetParaMedicalServiceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The request type comes from the para_web_serv.DTO namespace rather than NobatWcfService,
        /// and the reply is a bool.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NobatWcfService.INobatDarmanService.BeginSetParaRequest(para_web_serv.DTO.ParaRequestDTO req, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetParaRequest(req, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool NobatWcfService.INobatDarmanService.EndSetParaRequest(System.IAsyncResult result) {
            return base.Channel.EndSetParaRequest(result);
        }
        
        /// <summary>
        /// Casts the single packed element back to ParaRequestDTO; a null request stays null.
        /// </summary>
        private System.IAsyncResult OnBeginSetParaRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            para_web_serv.DTO.ParaRequestDTO req = ((para_web_serv.DTO.ParaRequestDTO)(inValues[0]));
            return ((NobatWcfService.INobatDarmanService)(this)).BeginSetParaRequest(req, callback, asyncState);
        }
        
        /// <summary>
        /// The bool reply is boxed into Results[0]; when the call fails, Error is set instead.
        /// </summary>
        private object[] OnEndSetParaRequest(System.IAsyncResult result) {
            bool retVal = ((NobatWcfService.INobatDarmanService)(this)).EndSetParaRequest(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SetParaRequestCompleted only when subscribed.
        /// </summary>
        private void OnSetParaRequestCompleted(object state) {
            if ((this.SetParaRequestCompleted != null)) {
                System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetParaRequestCompleted(this, new SetParaRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetParaRequestAsync(para_web_serv.DTO.ParaRequestDTO req) {
            this.SetParaRequestAsync(req, null);
        }
        
        /// <summary>
        /// One-element packing of req, read back by OnBeginSetParaRequest at index 0.
        /// </summary>
        public void SetParaRequestAsync(para_web_serv.DTO.ParaRequestDTO req, object userState) {
            if ((this.onBeginSetParaRequestDelegate == null)) {
                this.onBeginSetParaRequestDelegate = new System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate(this.OnBeginSetParaRequest);
            }
            if ((this.onEndSetParaRequestDelegate == null)) {
                this.onEndSetParaRequestDelegate = new System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate(this.OnEndSetParaRequest);
            }
            if ((this.onSetParaRequestCompletedDelegate == null)) {
                this.onSetParaRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetParaRequestCompleted);
            }
            base.InvokeAsync(this.onBeginSetParaRequestDelegate, new object[] {
                        req}, this.onEndSetParaRequestDelegate, this.onSetParaRequestCompletedDelegate, userState);
        }
        
        /// <summary>
        /// inValues is ignored because OpenAsync passes null; the call goes to the
        /// ICommunicationObject.BeginOpen of the client itself, not to a service operation.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because opening has no result; OnOpenCompleted therefore never reads
        /// Results.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        /// <summary>
        /// Runs on the context captured by OpenAsync and reports only Error, Cancelled and
        /// UserState.
        /// </summary>
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs is used because there is no result to carry,
                // unlike the per-operation event args above.
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Open goes through the same InvokeAsync flow as service calls, so its completion is
        /// delivered on the caller's synchronization context.
        /// </summary>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // null is passed as the argument array, matching OnBeginOpen, which never reads it.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Mirrors OnBeginOpen: closes the client through ICommunicationObject and ignores
        /// inValues.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because closing produces no result value.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        /// <summary>
        /// Raises CloseCompleted with only error, cancellation and userState information.
        /// </summary>
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Builds the close delegates on first use and then reuses them, as OpenAsync does.
        /// </summary>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// ClientBase calls this override when it needs a channel, so every base.Channel call above
        /// goes through NobatDarmanServiceClientChannel.
        /// </summary>
        protected override NobatWcfService.INobatDarmanService CreateChannel() {
            return new NobatDarmanServiceClientChannel(this);
        }
        
        private partial class NobatDarmanServiceClientChannel : System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.ChannelBase<NobatWcfService.INobatDarmanService>, NobatWcfService.INobatDarmanService {
            
            /// <summary>
            /// Binds the channel to its owning client so ChannelBase.BeginInvoke and EndInvoke use
            /// that client's endpoint and contract.
            /// </summary>
            public NobatDarmanServiceClientChannel(System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService> client) : 
                    base(client) {
            }

            /// <summary>
            /// Copies the four strings into an argument array in contract parameter order, because
            /// ChannelBase.BeginInvoke matches arguments by position.
            /// </summary>
            public System.IAsyncResult BegincheckMobileInfo2(string serial, string model, string brand, string version, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = serial;
                _args[1] = model;
                _args[2] = brand;
                _args[3] = version;
                // The string "checkMobileInfo2" selects the contract operation and must match its
                // name as written. The same name is passed again to EndInvoke to pair the reply
                // with this call.
                System.IAsyncResult _result = base.BeginInvoke("checkMobileInfo2", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// EndInvoke blocks until the reply for result arrives, or throws the fault or
            /// communication error raised for that call.
            /// </summary>
            public string EndcheckMobileInfo2(System.IAsyncResult result) {
                // An empty array is passed because the operation has no out or ref parameters for
                // EndInvoke to fill.
                object[] _args = new object[0];
                // The untyped reply is cast to string; a null reply stays null.
                string _result = ((string)(base.EndInvoke("checkMobileInfo2", _args, result)));
                return _result;
            }

            /// <summary>
            /// Three-argument variant: it sends serial, model and brand without the version that
            /// checkMobileInfo2 adds.
            /// </summary>
            public System.IAsyncResult BegincheckMobileInfo(string serial, string model, string brand, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = serial;
                _args[1] = model;
                _args[2] = brand;
                System.IAsyncResult _result = base.BeginInvoke("checkMobileInfo", _args, callback, asyncState);
                return _result;
            }

            public string EndcheckMobileInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("checkMobileInfo", _args, result)));
                return _result;
            }

            /// <summary>
            /// An operation with no parameters still needs a zero-length argument array for
            /// BeginInvoke.
            /// </summary>
            public System.IAsyncResult BeginCheckVersionApp(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("CheckVersionApp", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is unboxed to int, so EndInvoke's object result must hold a boxed int for
            /// this cast to succeed.
            /// </summary>
            public int EndCheckVersionApp(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Unboxing a null reply here would throw, unlike the string casts in the other End
                // methods.
                int _result = ((int)(base.EndInvoke("CheckVersionApp", _args, result)));
                return _result;
            }

            /// <summary>
            /// Seven arguments, stored in the order NatinalCode, birthDay, serial, model, brand,
            /// tokenId, version, matching the contract operation's parameter positions.
            /// </summary>
            public System.IAsyncResult BegincheckRegisterInfo2(string NatinalCode, string birthDay, string serial, string model, string brand, string tokenId, string version, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = NatinalCode;
                _args[1] = birthDay;
                _args[2] = serial;
                _args[3] = model;
                _args[4] = brand;
                _args[5] = tokenId;
                _args[6] = version;
                System.IAsyncResult _result = base.BeginInvoke("checkRegisterInfo2", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the string reply of checkRegisterInfo2, using the same operation name as the
            /// Begin call.
            /// </summary>
            public string EndcheckRegisterInfo2(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("checkRegisterInfo2", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Six-argument form: the same fields as checkRegisterInfo2 minus version at the end.
            /// </summary>
            public System.IAsyncResult BegincheckRegisterInfo(string NatinalCode, string birthDay, string serial, string model, string brand, string tokenId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = NatinalCode;
                _args[1] = birthDay;
                _args[2] = serial;
                _args[3] = model;
                _args[4] = brand;
                _args[5] = tokenId;
                System.IAsyncResult _result = base.BeginInvoke("checkRegisterInfo", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes checkRegisterInfo, pairing the name with BegincheckRegisterInfo's.
            /// </summary>
            public string EndcheckRegisterInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("checkRegisterInfo", _args, result)));
                return _result;
            }

            /// <summary>
            /// Packs natinalCode, serial, model and brand, the same shape ActiveUserAccount and
            /// GetMobileToken use.
            /// </summary>
            public System.IAsyncResult BeginDeactiveUserAccount(string natinalCode, string serial, string model, string brand, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = natinalCode;
                _args[1] = serial;
                _args[2] = model;
                _args[3] = brand;
                System.IAsyncResult _result = base.BeginInvoke("DeactiveUserAccount", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The string reply of DeactiveUserAccount is returned as is.
            /// </summary>
            public string EndDeactiveUserAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("DeactiveUserAccount", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same four arguments as DeactiveUserAccount, sent under the ActiveUserAccount
            /// operation name.
            /// </summary>
            public System.IAsyncResult BeginActiveUserAccount(string natinalCode, string serial, string model, string brand, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = natinalCode;
                _args[1] = serial;
                _args[2] = model;
                _args[3] = brand;
                System.IAsyncResult _result = base.BeginInvoke("ActiveUserAccount", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes ActiveUserAccount and returns its string reply.
            /// </summary>
            public string EndActiveUserAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("ActiveUserAccount", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends the mobile string as the single argument to the sendverifayCode operation.
            /// </summary>
            public System.IAsyncResult BeginsendverifayCode(string mobile, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = mobile;
                System.IAsyncResult _result = base.BeginInvoke("sendverifayCode", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is unboxed to int, so a null reply would throw here.
            /// </summary>
            public int EndsendverifayCode(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("sendverifayCode", _args, result)));
                return _result;
            }

            /// <summary>
            /// Packs natinalCode, serial, model and brand in the same order as the account
            /// operations before starting GetMobileToken.
            /// </summary>
            public System.IAsyncResult BeginGetMobileToken(string natinalCode, string serial, string model, string brand, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = natinalCode;
                _args[1] = serial;
                _args[2] = model;
                _args[3] = brand;
                System.IAsyncResult _result = base.BeginInvoke("GetMobileToken", _args, callback, asyncState);
                return _result;
            }
        }
    }
}
