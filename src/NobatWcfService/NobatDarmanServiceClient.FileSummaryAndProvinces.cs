/*
 * Provides event-based asynchronous calls on the client proxy for several service operations, most
 * following one chain of members. A public XxxAsync method lazily creates three delegates and
 * caches them in fields, packs its arguments into an object array, and hands everything to
 * ClientBase.InvokeAsync. InvokeAsync calls the OnBeginXxx handler, which reads the array back by
 * position and calls the explicit interface BeginXxx, which forwards to the channel. When the call
 * finishes, OnEndXxx calls EndXxx and wraps the result in a one-element array, and the completion
 * callback raises XxxCompleted with typed event args if anyone is subscribed. The packing order in
 * each Async method must match the index reads in its begin handler.
 */
namespace NobatWcfService {
    
    
    public partial class NobatDarmanServiceClient : System.ServiceModel.ClientBase<INobatDarmanService>, INobatDarmanService {
        /// <summary>
        /// Passes null as userState, so handlers of the completed event see a null UserState and
        /// cannot tell this call apart from another call made the same way.
        /// </summary>
        public void UpdateMobileTokenIdAsync(string ntId, string tokenId, string serial, string model, string brand) {
            this.UpdateMobileTokenIdAsync(ntId, tokenId, serial, model, brand, null);
        }

        /// <summary>
        /// The three delegate fields stay null until the first call and are then reused by every
        /// later call on this client instance, so no new delegate is allocated per request.
        /// </summary>
        public void UpdateMobileTokenIdAsync(string ntId, string tokenId, string serial, string model, string brand, object userState) {
            if ((this.onBeginUpdateMobileTokenIdDelegate == null)) {
                this.onBeginUpdateMobileTokenIdDelegate = new BeginOperationDelegate(this.OnBeginUpdateMobileTokenId);
            }
            if ((this.onEndUpdateMobileTokenIdDelegate == null)) {
                this.onEndUpdateMobileTokenIdDelegate = new EndOperationDelegate(this.OnEndUpdateMobileTokenId);
            }
            if ((this.onUpdateMobileTokenIdCompletedDelegate == null)) {
                this.onUpdateMobileTokenIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateMobileTokenIdCompleted);
            }
            // The five arguments are boxed in the order ntId, tokenId, serial, model, brand.
            // InvokeAsync runs the begin delegate with this array, runs the end delegate when the
            // channel call finishes, and posts the completed callback through the synchronization
            // context captured at this call, so a handler subscribed from a UI thread runs on that
            // thread.
            base.InvokeAsync(this.onBeginUpdateMobileTokenIdDelegate, new object[] {
                        ntId,
                        tokenId,
                        serial,
                        model,
                        brand}, this.onEndUpdateMobileTokenIdDelegate, this.onUpdateMobileTokenIdCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface implementation that hands the call straight to the channel proxy.
        /// Because it is explicit, the begin handler must cast this to INobatDarmanService to reach
        /// it; the attribute keeps it out of the default member listing in the editor.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult INobatDarmanService.BeginGetProvinceOnlineList(AppointmentService.orgnType typ, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProvinceOnlineList(typ, callback, asyncState);
        }

        /// <summary>
        /// Completes the channel call, and the IAsyncResult passed in must be the one
        /// BeginGetProvinceOnlineList returned. A fault from the service or transport is thrown
        /// here rather than at Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NobatWcfService.genaralType[] INobatDarmanService.EndGetProvinceOnlineList(System.IAsyncResult result) {
            return base.Channel.EndGetProvinceOnlineList(result);
        }
        
        /// <summary>
        /// Begin handler for InvokeAsync. inValues[0] holds the typ value boxed by
        /// GetProvinceOnlineListAsync, and the cast turns it back into orgnType; callback and
        /// asyncState come from InvokeAsync and must be passed through unchanged so completion
        /// reaches OnEndGetProvinceOnlineList.
        /// </summary>
        private System.IAsyncResult OnBeginGetProvinceOnlineList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            AppointmentService.orgnType typ = ((AppointmentService.orgnType)(inValues[0]));
            return ((INobatDarmanService)(this)).BeginGetProvinceOnlineList(typ, callback, asyncState);
        }
        
        /// <summary>
        /// The single return value is wrapped in a one-element array, which InvokeAsync stores as
        /// Results on the completed event args. If EndGetProvinceOnlineList throws, InvokeAsync
        /// reports the exception through Error instead.
        /// </summary>
        private object[] OnEndGetProvinceOnlineList(System.IAsyncResult result) {
            NobatWcfService.genaralType[] retVal = ((INobatDarmanService)(this)).EndGetProvinceOnlineList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Receives the InvokeAsyncCompletedEventArgs posted by InvokeAsync and copies Results,
        /// Error, Cancelled and UserState into the typed args. With no subscriber to
        /// GetProvinceOnlineListCompleted, both the result and any error are dropped without
        /// notice.
        /// </summary>
        private void OnGetProvinceOnlineListCompleted(object state) {
            if ((this.GetProvinceOnlineListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetProvinceOnlineListCompleted(this, new GetProvinceOnlineListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetProvinceOnlineListAsync(AppointmentService.orgnType typ) {
            this.GetProvinceOnlineListAsync(typ, null);
        }
        
        /// <summary>
        /// typ is the only entry in the argument array. It sits at index 0, which is where
        /// OnBeginGetProvinceOnlineList reads it.
        /// </summary>
        public void GetProvinceOnlineListAsync(AppointmentService.orgnType typ, object userState) {
            if ((this.onBeginGetProvinceOnlineListDelegate == null)) {
                this.onBeginGetProvinceOnlineListDelegate = new BeginOperationDelegate(this.OnBeginGetProvinceOnlineList);
            }
            if ((this.onEndGetProvinceOnlineListDelegate == null)) {
                this.onEndGetProvinceOnlineListDelegate = new EndOperationDelegate(this.OnEndGetProvinceOnlineList);
            }
            if ((this.onGetProvinceOnlineListCompletedDelegate == null)) {
                this.onGetProvinceOnlineListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProvinceOnlineListCompleted);
            }
            base.InvokeAsync(this.onBeginGetProvinceOnlineListDelegate, new object[] {
                        typ}, this.onEndGetProvinceOnlineListDelegate, this.onGetProvinceOnlineListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The operation takes no arguments of its own, only the callback and state, which is why
        /// GetProvinceListAsync can pass null for the argument array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult INobatDarmanService.BeginGetProvinceList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProvinceList(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NobatWcfService.genaralType[] INobatDarmanService.EndGetProvinceList(System.IAsyncResult result) {
            return base.Channel.EndGetProvinceList(result);
        }
        
        /// <summary>
        /// inValues is never read here, so the null array that GetProvinceListAsync passes cannot
        /// cause an error.
        /// </summary>
        private System.IAsyncResult OnBeginGetProvinceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((INobatDarmanService)(this)).BeginGetProvinceList(callback, asyncState);
        }
        
        /// <summary>
        /// Keeps the same result shape as the other operations: one element holding the genaralType
        /// array returned by the channel.
        /// </summary>
        private object[] OnEndGetProvinceList(System.IAsyncResult result) {
            NobatWcfService.genaralType[] retVal = ((INobatDarmanService)(this)).EndGetProvinceList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured when GetProvinceListAsync was called. The null check means
        /// a call made with no subscriber completes silently.
        /// </summary>
        private void OnGetProvinceListCompleted(object state) {
            if ((this.GetProvinceListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetProvinceListCompleted(this, new GetProvinceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProvinceListAsync() {
            this.GetProvinceListAsync(null);
        }
        
        /// <summary>
        /// Uses the same lazy set-up of three delegates as the other Async methods.
        /// </summary>
        public void GetProvinceListAsync(object userState) {
            if ((this.onBeginGetProvinceListDelegate == null)) {
                this.onBeginGetProvinceListDelegate = new BeginOperationDelegate(this.OnBeginGetProvinceList);
            }
            if ((this.onEndGetProvinceListDelegate == null)) {
                this.onEndGetProvinceListDelegate = new EndOperationDelegate(this.OnEndGetProvinceList);
            }
            if ((this.onGetProvinceListCompletedDelegate == null)) {
                this.onGetProvinceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProvinceListCompleted);
            }
            // Passes null where other operations pass an argument array, because
            // OnBeginGetProvinceList reads no values.
            base.InvokeAsync(this.onBeginGetProvinceListDelegate, null, this.onEndGetProvinceListDelegate, this.onGetProvinceListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards both national-number strings unchanged. The service's string reply comes back
        /// through EndInsetAppMember.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult INobatDarmanService.BeginInsetAppMember(string parnNatinalNum, string nationalNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInsetAppMember(parnNatinalNum, nationalNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string INobatDarmanService.EndInsetAppMember(System.IAsyncResult result) {
            return base.Channel.EndInsetAppMember(result);
        }
        
        /// <summary>
        /// Reads parnNatinalNum from index 0 and nationalNum from index 1. Both are strings, so
        /// swapping them in InsetAppMemberAsync would raise no cast error but would send the two
        /// values to the service in reverse.
        /// </summary>
        private System.IAsyncResult OnBeginInsetAppMember(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string parnNatinalNum = ((string)(inValues[0]));
            string nationalNum = ((string)(inValues[1]));
            return ((INobatDarmanService)(this)).BeginInsetAppMember(parnNatinalNum, nationalNum, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply becomes Results[0] on the completed event args.
        /// </summary>
        private object[] OnEndInsetAppMember(System.IAsyncResult result) {
            string retVal = ((INobatDarmanService)(this)).EndInsetAppMember(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises InsetAppMemberCompleted only when a handler is attached.
        /// </summary>
        private void OnInsetAppMemberCompleted(object state) {
            if ((this.InsetAppMemberCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.InsetAppMemberCompleted(this, new InsetAppMemberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void InsetAppMemberAsync(string parnNatinalNum, string nationalNum) {
            this.InsetAppMemberAsync(parnNatinalNum, nationalNum, null);
        }
        
        /// <summary>
        /// Packs parnNatinalNum and then nationalNum, the order OnBeginInsetAppMember expects.
        /// </summary>
        public void InsetAppMemberAsync(string parnNatinalNum, string nationalNum, object userState) {
            if ((this.onBeginInsetAppMemberDelegate == null)) {
                this.onBeginInsetAppMemberDelegate = new BeginOperationDelegate(this.OnBeginInsetAppMember);
            }
            if ((this.onEndInsetAppMemberDelegate == null)) {
                this.onEndInsetAppMemberDelegate = new EndOperationDelegate(this.OnEndInsetAppMember);
            }
            if ((this.onInsetAppMemberCompletedDelegate == null)) {
                this.onInsetAppMemberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInsetAppMemberCompleted);
            }
            base.InvokeAsync(this.onBeginInsetAppMemberDelegate, new object[] {
                        parnNatinalNum,
                        nationalNum}, this.onEndInsetAppMemberDelegate, this.onInsetAppMemberCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends pntid, dateResrv and server to the channel. The result is the int returned by
        /// EndCheckHasAppointMent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult INobatDarmanService.BeginCheckHasAppointMent(long pntid, System.DateTime dateResrv, string server, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckHasAppointMent(pntid, dateResrv, server, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int INobatDarmanService.EndCheckHasAppointMent(System.IAsyncResult result) {
            return base.Channel.EndCheckHasAppointMent(result);
        }
        
        /// <summary>
        /// Casts are unboxing conversions and need the exact boxed type. inValues[0] must hold a
        /// boxed long: a boxed int such as 42 instead of 42L would make the (long) cast throw
        /// InvalidCastException, and the same holds for the DateTime at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginCheckHasAppointMent(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long pntid = ((long)(inValues[0]));
            System.DateTime dateResrv = ((System.DateTime)(inValues[1]));
            string server = ((string)(inValues[2]));
            return ((INobatDarmanService)(this)).BeginCheckHasAppointMent(pntid, dateResrv, server, callback, asyncState);
        }
        
        /// <summary>
        /// The int result is boxed into the one-element array, so code reading Results gets it back
        /// as object and must unbox it as int.
        /// </summary>
        private object[] OnEndCheckHasAppointMent(System.IAsyncResult result) {
            int retVal = ((INobatDarmanService)(this)).EndCheckHasAppointMent(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Copies the InvokeAsync outcome into CheckHasAppointMentCompletedEventArgs and raises the
        /// event only if a handler exists.
        /// </summary>
        private void OnCheckHasAppointMentCompleted(object state) {
            if ((this.CheckHasAppointMentCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CheckHasAppointMentCompleted(this, new CheckHasAppointMentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckHasAppointMentAsync(long pntid, System.DateTime dateResrv, string server) {
            this.CheckHasAppointMentAsync(pntid, dateResrv, server, null);
        }
        
        /// <summary>
        /// Packs pntid, dateResrv and server at indexes 0, 1 and 2, matching the reads in
        /// OnBeginCheckHasAppointMent. Because the parameters are typed, pntid is boxed as a long
        /// even if the caller passed an int literal.
        /// </summary>
        public void CheckHasAppointMentAsync(long pntid, System.DateTime dateResrv, string server, object userState) {
            if ((this.onBeginCheckHasAppointMentDelegate == null)) {
                this.onBeginCheckHasAppointMentDelegate = new BeginOperationDelegate(this.OnBeginCheckHasAppointMent);
            }
            if ((this.onEndCheckHasAppointMentDelegate == null)) {
                this.onEndCheckHasAppointMentDelegate = new EndOperationDelegate(this.OnEndCheckHasAppointMent);
            }
            if ((this.onCheckHasAppointMentCompletedDelegate == null)) {
                this.onCheckHasAppointMentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckHasAppointMentCompleted);
            }
            base.InvokeAsync(this.onBeginCheckHasAppointMentDelegate, new object[] {
                        pntid,
                        dateResrv,
                        server}, this.onEndCheckHasAppointMentDelegate, this.onCheckHasAppointMentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards orgId and server to the channel. The matching End returns a single
        /// ValidTimeGetAppointMent, not an array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult INobatDarmanService.BeginGetTimeOrgn(long orgId, string server, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTimeOrgn(orgId, server, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NobatWcfService.ValidTimeGetAppointMent INobatDarmanService.EndGetTimeOrgn(System.IAsyncResult result) {
            return base.Channel.EndGetTimeOrgn(result);
        }
        
        /// <summary>
        /// orgId comes from index 0 as a boxed long and server from index 1, in the order
        /// GetTimeOrgnAsync packs them.
        /// </summary>
        private System.IAsyncResult OnBeginGetTimeOrgn(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long orgId = ((long)(inValues[0]));
            string server = ((string)(inValues[1]));
            return ((INobatDarmanService)(this)).BeginGetTimeOrgn(orgId, server, callback, asyncState);
        }
        
        /// <summary>
        /// The ValidTimeGetAppointMent result becomes the only element of Results.
        /// </summary>
        private object[] OnEndGetTimeOrgn(System.IAsyncResult result) {
            NobatWcfService.ValidTimeGetAppointMent retVal = ((INobatDarmanService)(this)).EndGetTimeOrgn(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a handler on GetTimeOrgnCompleted, the result and any error are discarded.
        /// </summary>
        private void OnGetTimeOrgnCompleted(object state) {
            if ((this.GetTimeOrgnCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTimeOrgnCompleted(this, new GetTimeOrgnCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTimeOrgnAsync(long orgId, string server) {
            this.GetTimeOrgnAsync(orgId, server, null);
        }
        
        /// <summary>
        /// The array holds orgId and then server, the order OnBeginGetTimeOrgn reads them.
        /// </summary>
        public void GetTimeOrgnAsync(long orgId, string server, object userState) {
            if ((this.onBeginGetTimeOrgnDelegate == null)) {
                this.onBeginGetTimeOrgnDelegate = new BeginOperationDelegate(this.OnBeginGetTimeOrgn);
            }
            if ((this.onEndGetTimeOrgnDelegate == null)) {
                this.onEndGetTimeOrgnDelegate = new EndOperationDelegate(this.OnEndGetTimeOrgn);
            }
            if ((this.onGetTimeOrgnCompletedDelegate == null)) {
                this.onGetTimeOrgnCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTimeOrgnCompleted);
            }
            base.InvokeAsync(this.onBeginGetTimeOrgnDelegate, new object[] {
                        orgId,
                        server}, this.onEndGetTimeOrgnDelegate, this.onGetTimeOrgnCompletedDelegate, userState);
        }
        
        /// <summary>
        /// date is nullable and is passed to the channel as given, so a call with no date reaches
        /// the service with a null value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult INobatDarmanService.BeginGetPationFileSummeryInfo(string ntlId, System.Nullable<System.DateTime> date, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPationFileSummeryInfo(ntlId, date, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NobatWcfService.FileSummeryHeader[] INobatDarmanService.EndGetPationFileSummeryInfo(System.IAsyncResult result) {
            return base.Channel.EndGetPationFileSummeryInfo(result);
        }
        
        private System.IAsyncResult OnBeginGetPationFileSummeryInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ntlId = ((string)(inValues[0]));
            // A null date is boxed as a null reference in the argument array. Casting that null
            // back to Nullable<DateTime> yields a value with HasValue false instead of throwing.
            System.Nullable<System.DateTime> date = ((System.Nullable<System.DateTime>)(inValues[1]));
            return ((INobatDarmanService)(this)).BeginGetPationFileSummeryInfo(ntlId, date, callback, asyncState);
        }
        
        /// <summary>
        /// The FileSummeryHeader array is returned as Results[0].
        /// </summary>
        private object[] OnEndGetPationFileSummeryInfo(System.IAsyncResult result) {
            NobatWcfService.FileSummeryHeader[] retVal = ((INobatDarmanService)(this)).EndGetPationFileSummeryInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetPationFileSummeryInfoCompleted with the outcome posted by InvokeAsync, if any
        /// handler is attached.
        /// </summary>
        private void OnGetPationFileSummeryInfoCompleted(object state) {
            if ((this.GetPationFileSummeryInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPationFileSummeryInfoCompleted(this, new GetPationFileSummeryInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPationFileSummeryInfoAsync(string ntlId, System.Nullable<System.DateTime> date) {
            this.GetPationFileSummeryInfoAsync(ntlId, date, null);
        }
        
        /// <summary>
        /// When date has a value, its DateTime is boxed into slot 1. When it has none, slot 1 holds
        /// null, and the begin handler turns that back into an empty nullable.
        /// </summary>
        public void GetPationFileSummeryInfoAsync(string ntlId, System.Nullable<System.DateTime> date, object userState) {
            if ((this.onBeginGetPationFileSummeryInfoDelegate == null)) {
                this.onBeginGetPationFileSummeryInfoDelegate = new BeginOperationDelegate(this.OnBeginGetPationFileSummeryInfo);
            }
            if ((this.onEndGetPationFileSummeryInfoDelegate == null)) {
                this.onEndGetPationFileSummeryInfoDelegate = new EndOperationDelegate(this.OnEndGetPationFileSummeryInfo);
            }
            if ((this.onGetPationFileSummeryInfoCompletedDelegate == null)) {
                this.onGetPationFileSummeryInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPationFileSummeryInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetPationFileSummeryInfoDelegate, new object[] {
                        ntlId,
                        date}, this.onEndGetPationFileSummeryInfoDelegate, this.onGetPationFileSummeryInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes year and the three string identifiers to the channel in this order. The channel
        /// signature fixes the order, not the names.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult INobatDarmanService.BeginGetDetailPrescInfo(int year, string HeadPrescID, string CustType, string DbLinkID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDetailPrescInfo(year, HeadPrescID, CustType, DbLinkID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        tempuri.org.DetailPrescInfo[] INobatDarmanService.EndGetDetailPrescInfo(System.IAsyncResult result) {
            return base.Channel.EndGetDetailPrescInfo(result);
        }
        
        /// <summary>
        /// Reads year, HeadPrescID, CustType and DbLinkID from indexes 0 to 3. The three strings
        /// can be reordered without any cast error, so their order must be kept in step with
        /// GetDetailPrescInfoAsync by hand.
        /// </summary>
        private System.IAsyncResult OnBeginGetDetailPrescInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int year = ((int)(inValues[0]));
            string HeadPrescID = ((string)(inValues[1]));
            string CustType = ((string)(inValues[2]));
            string DbLinkID = ((string)(inValues[3]));
            return ((INobatDarmanService)(this)).BeginGetDetailPrescInfo(year, HeadPrescID, CustType, DbLinkID, callback, asyncState);
        }
        
        /// <summary>
        /// The result element type is DetailPrescInfo from the tempuri.org namespace, unlike the
        /// NobatWcfService types the other operations here return.
        /// </summary>
        private object[] OnEndGetDetailPrescInfo(System.IAsyncResult result) {
            tempuri.org.DetailPrescInfo[] retVal = ((INobatDarmanService)(this)).EndGetDetailPrescInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds GetDetailPrescInfoCompletedEventArgs from the posted outcome and raises the event
        /// only when subscribed.
        /// </summary>
        private void OnGetDetailPrescInfoCompleted(object state) {
            if ((this.GetDetailPrescInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDetailPrescInfoCompleted(this, new GetDetailPrescInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDetailPrescInfoAsync(int year, string HeadPrescID, string CustType, string DbLinkID) {
            this.GetDetailPrescInfoAsync(year, HeadPrescID, CustType, DbLinkID, null);
        }
        
        /// <summary>
        /// Packs year, HeadPrescID, CustType and DbLinkID at indexes 0 to 3. year is boxed as int,
        /// which the (int) cast in OnBeginGetDetailPrescInfo requires.
        /// </summary>
        public void GetDetailPrescInfoAsync(int year, string HeadPrescID, string CustType, string DbLinkID, object userState) {
            if ((this.onBeginGetDetailPrescInfoDelegate == null)) {
                this.onBeginGetDetailPrescInfoDelegate = new BeginOperationDelegate(this.OnBeginGetDetailPrescInfo);
            }
            if ((this.onEndGetDetailPrescInfoDelegate == null)) {
                this.onEndGetDetailPrescInfoDelegate = new EndOperationDelegate(this.OnEndGetDetailPrescInfo);
            }
            if ((this.onGetDetailPrescInfoCompletedDelegate == null)) {
                this.onGetDetailPrescInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDetailPrescInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetDetailPrescInfoDelegate, new object[] {
                        year,
                        HeadPrescID,
                        CustType,
                        DbLinkID}, this.onEndGetDetailPrescInfoDelegate, this.onGetDetailPrescInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards a single long id and returns an array of hsyopdDtl through the matching End.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult INobatDarmanService.BeginGetHsyoptDteail(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHsyoptDteail(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NobatWcfService.hsyopdDtl[] INobatDarmanService.EndGetHsyoptDteail(System.IAsyncResult result) {
            return base.Channel.EndGetHsyoptDteail(result);
        }
        
        /// <summary>
        /// id is read from index 0 and must be a boxed long for the cast to succeed.
        /// </summary>
        private System.IAsyncResult OnBeginGetHsyoptDteail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long id = ((long)(inValues[0]));
            return ((INobatDarmanService)(this)).BeginGetHsyoptDteail(id, callback, asyncState);
        }
        
        /// <summary>
        /// The hsyopdDtl array is returned as the only element of Results.
        /// </summary>
        private object[] OnEndGetHsyoptDteail(System.IAsyncResult result) {
            NobatWcfService.hsyopdDtl[] retVal = ((INobatDarmanService)(this)).EndGetHsyoptDteail(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetHsyoptDteailCompleted only when a handler is attached; otherwise the outcome
        /// is dropped.
        /// </summary>
        private void OnGetHsyoptDteailCompleted(object state) {
            if ((this.GetHsyoptDteailCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetHsyoptDteailCompleted(this, new GetHsyoptDteailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetHsyoptDteailAsync(long id) {
            this.GetHsyoptDteailAsync(id, null);
        }
        
        /// <summary>
        /// The argument array has one element, id, at the index OnBeginGetHsyoptDteail reads.
        /// </summary>
        public void GetHsyoptDteailAsync(long id, object userState) {
            if ((this.onBeginGetHsyoptDteailDelegate == null)) {
                this.onBeginGetHsyoptDteailDelegate = new BeginOperationDelegate(this.OnBeginGetHsyoptDteail);
            }
            if ((this.onEndGetHsyoptDteailDelegate == null)) {
                this.onEndGetHsyoptDteailDelegate = new EndOperationDelegate(this.OnEndGetHsyoptDteail);
            }
            if ((this.onGetHsyoptDteailCompletedDelegate == null)) {
                this.onGetHsyoptDteailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHsyoptDteailCompleted);
            }
            base.InvokeAsync(this.onBeginGetHsyoptDteailDelegate, new object[] {
                        id}, this.onEndGetHsyoptDteailDelegate, this.onGetHsyoptDteailCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes only ntlId, with no date argument as in GetPationFileSummeryInfo, and returns
        /// hsyopdHdr records.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult INobatDarmanService.BeginGetPationHsyFileSummeryInfo(string ntlId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPationHsyFileSummeryInfo(ntlId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NobatWcfService.hsyopdHdr[] INobatDarmanService.EndGetPationHsyFileSummeryInfo(System.IAsyncResult result) {
            return base.Channel.EndGetPationHsyFileSummeryInfo(result);
        }
        
        /// <summary>
        /// ntlId is read from index 0, the only slot GetPationHsyFileSummeryInfoAsync fills.
        /// </summary>
        private System.IAsyncResult OnBeginGetPationHsyFileSummeryInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ntlId = ((string)(inValues[0]));
            return ((INobatDarmanService)(this)).BeginGetPationHsyFileSummeryInfo(ntlId, callback, asyncState);
        }
        
        /// <summary>
        /// The hsyopdHdr array becomes Results[0] on the completed event args.
        /// </summary>
        private object[] OnEndGetPationHsyFileSummeryInfo(System.IAsyncResult result) {
            NobatWcfService.hsyopdHdr[] retVal = ((INobatDarmanService)(this)).EndGetPationHsyFileSummeryInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Copies the outcome into GetPationHsyFileSummeryInfoCompletedEventArgs and raises the
        /// event if subscribed.
        /// </summary>
        private void OnGetPationHsyFileSummeryInfoCompleted(object state) {
            if ((this.GetPationHsyFileSummeryInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPationHsyFileSummeryInfoCompleted(this, new GetPationHsyFileSummeryInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPationHsyFileSummeryInfoAsync(string ntlId) {
            this.GetPationHsyFileSummeryInfoAsync(ntlId, null);
        }
        
        /// <summary>
        /// Creates the three delegates on first use and reuses them afterwards, then packs ntlId as
        /// the single argument.
        /// </summary>
        public void GetPationHsyFileSummeryInfoAsync(string ntlId, object userState) {
            if ((this.onBeginGetPationHsyFileSummeryInfoDelegate == null)) {
                this.onBeginGetPationHsyFileSummeryInfoDelegate = new BeginOperationDelegate(this.OnBeginGetPationHsyFileSummeryInfo);
            }
            if ((this.onEndGetPationHsyFileSummeryInfoDelegate == null)) {
                this.onEndGetPationHsyFileSummeryInfoDelegate = new EndOperationDelegate(this.OnEndGetPationHsyFileSummeryInfo);
            }
            if ((this.onGetPationHsyFileSummeryInfoCompletedDelegate == null)) {
                this.onGetPationHsyFileSummeryInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPationHsyFileSummeryInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetPationHsyFileSummeryInfoDelegate, new object[] {
                        ntlId}, this.onEndGetPationHsyFileSummeryInfoDelegate, this.onGetPationHsyFileSummeryInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Uses the same hsyopdDtl element type as GetHsyoptDteail but calls a separate channel
        /// operation, BeginGetHsyipdDtl.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult INobatDarmanService.BeginGetHsyipdDtl(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHsyipdDtl(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NobatWcfService.hsyopdDtl[] INobatDarmanService.EndGetHsyipdDtl(System.IAsyncResult result) {
            return base.Channel.EndGetHsyipdDtl(result);
        }
        
        /// <summary>
        /// id is unboxed from index 0 and must have been boxed as a long.
        /// </summary>
        private System.IAsyncResult OnBeginGetHsyipdDtl(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long id = ((long)(inValues[0]));
            return ((INobatDarmanService)(this)).BeginGetHsyipdDtl(id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the hsyopdDtl array in a one-element array for InvokeAsync to store as Results.
        /// </summary>
        private object[] OnEndGetHsyipdDtl(System.IAsyncResult result) {
            NobatWcfService.hsyopdDtl[] retVal = ((INobatDarmanService)(this)).EndGetHsyipdDtl(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetHsyipdDtlCompleted with the posted outcome, and only when a handler exists.
        /// </summary>
        private void OnGetHsyipdDtlCompleted(object state) {
            if ((this.GetHsyipdDtlCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetHsyipdDtlCompleted(this, new GetHsyipdDtlCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the overload that takes a userState, passing null.
        /// </summary>
        public void GetHsyipdDtlAsync(long id) {
            this.GetHsyipdDtlAsync(id, null);
        }
    }
}
