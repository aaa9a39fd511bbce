/*
 * Calls remote operations without blocking the caller, using one group of members per operation. A
 * public XxxAsync method builds three delegates the first time it runs and keeps them in fields.
 * It then hands them, the packed arguments and the caller's userState to ClientBase.InvokeAsync.
 * InvokeAsync runs OnBeginXxx, which unpacks the object array by position and goes through the
 * explicit interface Begin method to the channel; when the reply arrives, OnEndXxx calls the End
 * method and wraps its value in a one-element array. OnXxxCompleted then raises the XxxCompleted
 * event with the results, any error, the cancel flag and the userState. The order of values packed
 * in each XxxAsync must match the indexes its OnBeginXxx reads.
 */
using NobatWcfService;
using System;
using System.ServiceModel;

namespace NobatWcfService
{
    public partial class NobatDarmanServiceClient : global::System.ServiceModel.ClientBase<INobatDarmanService>, INobatDarmanService
    {

        /// <summary>
        /// Returns at once without a result. The answer comes back only through
        /// OnGetPntAppInfoCompleted, and userState is handed back unchanged in the completion
        /// arguments, so a caller can tell overlapping calls apart.
        /// </summary>
        public void GetPntAppInfoAsync(string ntId, object userState)
        {
            // Each of the three delegates is created on the first call only and kept in a field,
            // so later calls on the same client reuse it instead of allocating a new one.
            if ((this.onBeginGetPntAppInfoDelegate == null))
            {
                this.onBeginGetPntAppInfoDelegate = new BeginOperationDelegate(this.OnBeginGetPntAppInfo);
            }
            if ((this.onEndGetPntAppInfoDelegate == null))
            {
                this.onEndGetPntAppInfoDelegate = new EndOperationDelegate(this.OnEndGetPntAppInfo);
            }
            if ((this.onGetPntAppInfoCompletedDelegate == null))
            {
                this.onGetPntAppInfoCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnGetPntAppInfoCompleted);
            }
            // The array is the only way ntId reaches the begin step, which reads it back at index
            // 0. A fault from the service does not throw from this method; it reaches the caller
            // as the Error of the completion arguments.
            base.InvokeAsync(this.onBeginGetPntAppInfoDelegate, new object[] {
                        ntId}, this.onEndGetPntAppInfoDelegate, this.onGetPntAppInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Implemented explicitly and marked Advanced, so it is hidden from IntelliSense by default
        /// and reachable only through an INobatDarmanService reference. Ordinary callers use
        /// GetPntInfoByEstehghAsync and its event instead.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult INobatDarmanService.BeginGetPntInfoByEstehgh(string ntId, global::System.AsyncCallback callback, object asyncState)
        {
            // Forwards straight to the channel proxy that ClientBase builds for the configured
            // endpoint. The callback and asyncState pass through untouched, so the channel reports
            // completion to the logic InvokeAsync set up.
            return base.Channel.BeginGetPntInfoByEstehgh(ntId, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::NobatWcfService.pntApp INobatDarmanService.EndGetPntInfoByEstehgh(global::System.IAsyncResult result)
        {
            // Must receive the IAsyncResult returned by the matching Begin call; the channel
            // rethrows here any fault or communication error the call ended with.
            return base.Channel.EndGetPntInfoByEstehgh(result);
        }

        private global::System.IAsyncResult OnBeginGetPntInfoByEstehgh(object[] inValues, global::System.AsyncCallback callback, object asyncState)
        {
            // Index 0 holds the ntId packed by GetPntInfoByEstehghAsync. Casting a null entry to
            // string gives null rather than failing.
            string ntId = ((string)(inValues[0]));
            // The cast to the interface is needed because the Begin method is an explicit
            // implementation and cannot be called through this directly.
            return ((INobatDarmanService)(this)).BeginGetPntInfoByEstehgh(ntId, callback, asyncState);
        }

        private object[] OnEndGetPntInfoByEstehgh(global::System.IAsyncResult result)
        {
            // If EndGetPntInfoByEstehgh throws, ClientBase catches the exception and passes it on
            // as the event's Error instead of letting it reach the code that started the call.
            global::NobatWcfService.pntApp retVal = ((INobatDarmanService)(this)).EndGetPntInfoByEstehgh(result);
            // Wrapping the single pntApp gives the object[] shape InvokeAsync expects; this array
            // later becomes the Results of the completion arguments.
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs once the call has finished, posted to the synchronization context that was current
        /// when GetPntInfoByEstehghAsync was called, for example a UI thread.
        /// </summary>
        private void OnGetPntInfoByEstehghCompleted(object state)
        {
            // With no subscriber the result, and any error, are dropped without notice; a handler
            // must be attached before the call starts to receive them.
            if ((this.GetPntInfoByEstehghCompleted != null))
            {
                // state is the InvokeAsyncCompletedEventArgs that ClientBase passes to the
                // completion callback given to InvokeAsync.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState across unchanged; Results is the
                // one-element array built in OnEndGetPntInfoByEstehgh.
                this.GetPntInfoByEstehghCompleted(this, new GetPntInfoByEstehghCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetPntInfoByEstehghAsync(string ntId)
        {
            // Uses a null userState, so several calls made through this overload cannot be told
            // apart by UserState in their completion events.
            this.GetPntInfoByEstehghAsync(ntId, null);
        }

        public void GetPntInfoByEstehghAsync(string ntId, object userState)
        {
            // Same caching as the other operations: these fields stay null until the first call on
            // this client, then keep their delegate for the client's lifetime.
            if ((this.onBeginGetPntInfoByEstehghDelegate == null))
            {
                this.onBeginGetPntInfoByEstehghDelegate = new BeginOperationDelegate(this.OnBeginGetPntInfoByEstehgh);
            }
            if ((this.onEndGetPntInfoByEstehghDelegate == null))
            {
                this.onEndGetPntInfoByEstehghDelegate = new EndOperationDelegate(this.OnEndGetPntInfoByEstehgh);
            }
            if ((this.onGetPntInfoByEstehghCompletedDelegate == null))
            {
                this.onGetPntInfoByEstehghCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnGetPntInfoByEstehghCompleted);
            }
            // ntId is the only argument, so the array has one element and
            // OnBeginGetPntInfoByEstehgh reads index 0.
            base.InvokeAsync(this.onBeginGetPntInfoByEstehghDelegate, new object[] {
                        ntId}, this.onEndGetPntInfoByEstehghDelegate, this.onGetPntInfoByEstehghCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult INobatDarmanService.BeginGetPntImg(string ntId, global::System.AsyncCallback callback, object asyncState)
        {
            // Passes ntId to the channel unchanged; this method does not check it for null or
            // format.
            return base.Channel.BeginGetPntImg(ntId, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] INobatDarmanService.EndGetPntImg(global::System.IAsyncResult result)
        {
            // Returns the byte array exactly as the channel decoded it, which may be null; this
            // method does no conversion of its own.
            return base.Channel.EndGetPntImg(result);
        }
        private global::System.IAsyncResult OnBeginGetPntImg(object[] inValues, global::System.AsyncCallback callback, object asyncState)
        {
            // Reads the single value packed by GetPntImgAsync at index 0.
            string ntId = ((string)(inValues[0]));
            return ((INobatDarmanService)(this)).BeginGetPntImg(ntId, callback, asyncState);
        }
        private object[] OnEndGetPntImg(global::System.IAsyncResult result)
        {
            // Any exception from EndGetPntImg ends up in the completed event's Error, and Results
            // is then not filled with an image.
            byte[] retVal = ((INobatDarmanService)(this)).EndGetPntImg(result);
            return new object[] {
                    retVal};
        }
        private void OnGetPntImgCompleted(object state)
        {
            if ((this.GetPntImgCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Hands the raw Results array to GetPntImgCompletedEventArgs, which decides how
                // the bytes are exposed to handlers.
                this.GetPntImgCompleted(this, new GetPntImgCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void GetPntImgAsync(string ntId)
        {
            // Same as the two-argument overload with a null userState.
            this.GetPntImgAsync(ntId, null);
        }
        public void GetPntImgAsync(string ntId, object userState)
        {
            if ((this.onBeginGetPntImgDelegate == null))
            {
                this.onBeginGetPntImgDelegate = new BeginOperationDelegate(this.OnBeginGetPntImg);
            }
            if ((this.onEndGetPntImgDelegate == null))
            {
                this.onEndGetPntImgDelegate = new EndOperationDelegate(this.OnEndGetPntImg);
            }
            if ((this.onGetPntImgCompletedDelegate == null))
            {
                this.onGetPntImgCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnGetPntImgCompleted);
            }
            // ntId is packed at index 0, the position OnBeginGetPntImg reads.
            base.InvokeAsync(this.onBeginGetPntImgDelegate, new object[] {
                        ntId}, this.onEndGetPntImgDelegate, this.onGetPntImgCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult INobatDarmanService.BeginGetInsuranceType(global::System.AsyncCallback callback, object asyncState)
        {
            // This operation takes no inputs, so only the callback and state go to the channel.
            return base.Channel.BeginGetInsuranceType(callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::NobatWcfService.genaralType[] INobatDarmanService.EndGetInsuranceType(global::System.IAsyncResult result)
        {
            return base.Channel.EndGetInsuranceType(result);
        }

        private global::System.IAsyncResult OnBeginGetInsuranceType(object[] inValues, global::System.AsyncCallback callback, object asyncState)
        {
            // inValues is null here because GetInsuranceTypeAsync packs no arguments, so the
            // method must not index it.
            return ((INobatDarmanService)(this)).BeginGetInsuranceType(callback, asyncState);
        }

        private object[] OnEndGetInsuranceType(global::System.IAsyncResult result)
        {
            // The genaralType array, which may be null or empty, is stored as one element;
            // handlers get the array itself, not its items spread out.
            global::NobatWcfService.genaralType[] retVal = ((INobatDarmanService)(this)).EndGetInsuranceType(result);
            return new object[] {
                    retVal};
        }

        private void OnGetInsuranceTypeCompleted(object state)
        {
            if ((this.GetInsuranceTypeCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Raised only when at least one handler is attached.
                this.GetInsuranceTypeCompleted(this, new GetInsuranceTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetInsuranceTypeAsync()
        {
            // Same as the one-argument overload with a null userState.
            this.GetInsuranceTypeAsync(null);
        }

        public void GetInsuranceTypeAsync(object userState)
        {
            if ((this.onBeginGetInsuranceTypeDelegate == null))
            {
                this.onBeginGetInsuranceTypeDelegate = new BeginOperationDelegate(this.OnBeginGetInsuranceType);
            }
            if ((this.onEndGetInsuranceTypeDelegate == null))
            {
                this.onEndGetInsuranceTypeDelegate = new EndOperationDelegate(this.OnEndGetInsuranceType);
            }
            if ((this.onGetInsuranceTypeCompletedDelegate == null))
            {
                this.onGetInsuranceTypeCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnGetInsuranceTypeCompleted);
            }
            // Passes null instead of an argument array, since the operation has no inputs;
            // OnBeginGetInsuranceType never reads it.
            base.InvokeAsync(this.onBeginGetInsuranceTypeDelegate, null, this.onEndGetInsuranceTypeDelegate, this.onGetInsuranceTypeCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult INobatDarmanService.BeginGetMedicalCenter(int prvId, string IP, global::System.AsyncCallback callback, object asyncState)
        {
            // prvId and IP go to the channel unchanged and in the same order as the interface
            // declares them.
            return base.Channel.BeginGetMedicalCenter(prvId, IP, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::NobatWcfService.genaralType[] INobatDarmanService.EndGetMedicalCenter(global::System.IAsyncResult result)
        {
            return base.Channel.EndGetMedicalCenter(result);
        }

        private global::System.IAsyncResult OnBeginGetMedicalCenter(object[] inValues, global::System.AsyncCallback callback, object asyncState)
        {
            // Unboxing to int needs a boxed int exactly; GetMedicalCenterAsync declares prvId as
            // int, so the packed value already has that type.
            int prvId = ((int)(inValues[0]));
            // Index 1 holds IP, packed second by GetMedicalCenterAsync.
            string IP = ((string)(inValues[1]));
            return ((INobatDarmanService)(this)).BeginGetMedicalCenter(prvId, IP, callback, asyncState);
        }

        private object[] OnEndGetMedicalCenter(global::System.IAsyncResult result)
        {
            // Same result type as GetInsuranceType and the other list operations: an array of
            // genaralType.
            global::NobatWcfService.genaralType[] retVal = ((INobatDarmanService)(this)).EndGetMedicalCenter(result);
            return new object[] {
                    retVal};
        }

        private void OnGetMedicalCenterCompleted(object state)
        {
            if ((this.GetMedicalCenterCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Handlers receive the Results array from OnEndGetMedicalCenter inside
                // GetMedicalCenterCompletedEventArgs.
                this.GetMedicalCenterCompleted(this, new GetMedicalCenterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetMedicalCenterAsync(int prvId, string IP)
        {
            // Same as the three-argument overload with a null userState.
            this.GetMedicalCenterAsync(prvId, IP, null);
        }

        public void GetMedicalCenterAsync(int prvId, string IP, object userState)
        {
            if ((this.onBeginGetMedicalCenterDelegate == null))
            {
                this.onBeginGetMedicalCenterDelegate = new BeginOperationDelegate(this.OnBeginGetMedicalCenter);
            }
            if ((this.onEndGetMedicalCenterDelegate == null))
            {
                this.onEndGetMedicalCenterDelegate = new EndOperationDelegate(this.OnEndGetMedicalCenter);
            }
            if ((this.onGetMedicalCenterCompletedDelegate == null))
            {
                this.onGetMedicalCenterCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnGetMedicalCenterCompleted);
            }
            // The packed order is prvId then IP, matching indexes 0 and 1 in
            // OnBeginGetMedicalCenter.
            base.InvokeAsync(this.onBeginGetMedicalCenterDelegate, new object[] {
                        prvId,
                        IP}, this.onEndGetMedicalCenterDelegate, this.onGetMedicalCenterCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult INobatDarmanService.BeginGetMedicalCenterOnline(int prvId, string IP, global::AppointmentService.orgnType typ, global::System.AsyncCallback callback, object asyncState)
        {
            // Same inputs as GetMedicalCenter plus an AppointmentService.orgnType value, which is
            // passed through unchanged.
            return base.Channel.BeginGetMedicalCenterOnline(prvId, IP, typ, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::NobatWcfService.genaralType[] INobatDarmanService.EndGetMedicalCenterOnline(global::System.IAsyncResult result)
        {
            return base.Channel.EndGetMedicalCenterOnline(result);
        }

        private global::System.IAsyncResult OnBeginGetMedicalCenterOnline(object[] inValues, global::System.AsyncCallback callback, object asyncState)
        {
            int prvId = ((int)(inValues[0]));
            string IP = ((string)(inValues[1]));
            // Unboxing to orgnType works because GetMedicalCenterOnlineAsync boxes a value of that
            // exact enum type at index 2; a boxed int in that slot would fail this cast.
            global::AppointmentService.orgnType typ = ((global::AppointmentService.orgnType)(inValues[2]));
            return ((INobatDarmanService)(this)).BeginGetMedicalCenterOnline(prvId, IP, typ, callback, asyncState);
        }

        private object[] OnEndGetMedicalCenterOnline(global::System.IAsyncResult result)
        {
            // The End call gives the same genaralType array shape as GetMedicalCenter.
            global::NobatWcfService.genaralType[] retVal = ((INobatDarmanService)(this)).EndGetMedicalCenterOnline(result);
            return new object[] {
                    retVal};
        }

        private void OnGetMedicalCenterOnlineCompleted(object state)
        {
            if ((this.GetMedicalCenterOnlineCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Raised only for subscribers of GetMedicalCenterOnlineCompleted, which is
                // separate from GetMedicalCenterCompleted even though both carry genaralType
                // arrays.
                this.GetMedicalCenterOnlineCompleted(this, new GetMedicalCenterOnlineCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetMedicalCenterOnlineAsync(int prvId, string IP, global::AppointmentService.orgnType typ)
        {
            // Same as the four-argument overload with a null userState.
            this.GetMedicalCenterOnlineAsync(prvId, IP, typ, null);
        }

        public void GetMedicalCenterOnlineAsync(int prvId, string IP, global::AppointmentService.orgnType typ, object userState)
        {
            if ((this.onBeginGetMedicalCenterOnlineDelegate == null))
            {
                this.onBeginGetMedicalCenterOnlineDelegate = new BeginOperationDelegate(this.OnBeginGetMedicalCenterOnline);
            }
            if ((this.onEndGetMedicalCenterOnlineDelegate == null))
            {
                this.onEndGetMedicalCenterOnlineDelegate = new EndOperationDelegate(this.OnEndGetMedicalCenterOnline);
            }
            if ((this.onGetMedicalCenterOnlineCompletedDelegate == null))
            {
                this.onGetMedicalCenterOnlineCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnGetMedicalCenterOnlineCompleted);
            }
            // The packed order is prvId, IP, typ, at indexes 0 to 2 in
            // OnBeginGetMedicalCenterOnline.
            base.InvokeAsync(this.onBeginGetMedicalCenterOnlineDelegate, new object[] {
                        prvId,
                        IP,
                        typ}, this.onEndGetMedicalCenterOnlineDelegate, this.onGetMedicalCenterOnlineCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult INobatDarmanService.BeginGetClinik(long orgnId, long prvId, string IP, global::System.AsyncCallback callback, object asyncState)
        {
            // Unlike GetMedicalCenter, both ids here are long.
            return base.Channel.BeginGetClinik(orgnId, prvId, IP, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::NobatWcfService.genaralType[] INobatDarmanService.EndGetClinik(global::System.IAsyncResult result)
        {
            return base.Channel.EndGetClinik(result);
        }

        private global::System.IAsyncResult OnBeginGetClinik(object[] inValues, global::System.AsyncCallback callback, object asyncState)
        {
            // Unboxing to long needs a boxed long. GetClinikAsync declares orgnId and prvId as
            // long, so an int argument such as 12 is widened to 12L before boxing, and this cast
            // succeeds.
            long orgnId = ((long)(inValues[0]));
            long prvId = ((long)(inValues[1]));
            // IP follows the two ids at index 2.
            string IP = ((string)(inValues[2]));
            return ((INobatDarmanService)(this)).BeginGetClinik(orgnId, prvId, IP, callback, asyncState);
        }

        private object[] OnEndGetClinik(global::System.IAsyncResult result)
        {
            // A failure in EndGetClinik is reported through the event's Error, as for the other
            // operations.
            global::NobatWcfService.genaralType[] retVal = ((INobatDarmanService)(this)).EndGetClinik(result);
            return new object[] {
                    retVal};
        }

        private void OnGetClinikCompleted(object state)
        {
            if ((this.GetClinikCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Wraps the results in GetClinikCompletedEventArgs, which is separate from the
                // arguments of the Online variant.
                this.GetClinikCompleted(this, new GetClinikCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetClinikAsync(long orgnId, long prvId, string IP)
        {
            // Same as the four-argument overload with a null userState.
            this.GetClinikAsync(orgnId, prvId, IP, null);
        }

        public void GetClinikAsync(long orgnId, long prvId, string IP, object userState)
        {
            if ((this.onBeginGetClinikDelegate == null))
            {
                this.onBeginGetClinikDelegate = new BeginOperationDelegate(this.OnBeginGetClinik);
            }
            if ((this.onEndGetClinikDelegate == null))
            {
                this.onEndGetClinikDelegate = new EndOperationDelegate(this.OnEndGetClinik);
            }
            if ((this.onGetClinikCompletedDelegate == null))
            {
                this.onGetClinikCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnGetClinikCompleted);
            }
            // The packed order is orgnId, prvId, IP, matching the three reads in OnBeginGetClinik.
            base.InvokeAsync(this.onBeginGetClinikDelegate, new object[] {
                        orgnId,
                        prvId,
                        IP}, this.onEndGetClinikDelegate, this.onGetClinikCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult INobatDarmanService.BeginGetClinikOnline(long orgnId, long prvId, string IP, global::AppointmentService.orgnType typ, global::System.AsyncCallback callback, object asyncState)
        {
            // Same inputs as GetClinik plus an orgnType value, all forwarded in declaration order.
            return base.Channel.BeginGetClinikOnline(orgnId, prvId, IP, typ, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::NobatWcfService.genaralType[] INobatDarmanService.EndGetClinikOnline(global::System.IAsyncResult result)
        {
            return base.Channel.EndGetClinikOnline(result);
        }

        private global::System.IAsyncResult OnBeginGetClinikOnline(object[] inValues, global::System.AsyncCallback callback, object asyncState)
        {
            long orgnId = ((long)(inValues[0]));
            long prvId = ((long)(inValues[1]));
            string IP = ((string)(inValues[2]));
            // The enum sits at index 3, after the two long ids and IP.
            global::AppointmentService.orgnType typ = ((global::AppointmentService.orgnType)(inValues[3]));
            return ((INobatDarmanService)(this)).BeginGetClinikOnline(orgnId, prvId, IP, typ, callback, asyncState);
        }

        private object[] OnEndGetClinikOnline(global::System.IAsyncResult result)
        {
            // Returns a genaralType array, like GetClinik.
            global::NobatWcfService.genaralType[] retVal = ((INobatDarmanService)(this)).EndGetClinikOnline(result);
            return new object[] {
                    retVal};
        }

        private void OnGetClinikOnlineCompleted(object state)
        {
            if ((this.GetClinikOnlineCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetClinikOnlineCompleted(this, new GetClinikOnlineCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetClinikOnlineAsync(long orgnId, long prvId, string IP, global::AppointmentService.orgnType typ)
        {
            // Same as the five-argument overload with a null userState.
            this.GetClinikOnlineAsync(orgnId, prvId, IP, typ, null);
        }

        public void GetClinikOnlineAsync(long orgnId, long prvId, string IP, global::AppointmentService.orgnType typ, object userState)
        {
            if ((this.onBeginGetClinikOnlineDelegate == null))
            {
                this.onBeginGetClinikOnlineDelegate = new BeginOperationDelegate(this.OnBeginGetClinikOnline);
            }
            if ((this.onEndGetClinikOnlineDelegate == null))
            {
                this.onEndGetClinikOnlineDelegate = new EndOperationDelegate(this.OnEndGetClinikOnline);
            }
            if ((this.onGetClinikOnlineCompletedDelegate == null))
            {
                this.onGetClinikOnlineCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnGetClinikOnlineCompleted);
            }
            // The packed order is orgnId, prvId, IP, typ, matching indexes 0 to 3 in
            // OnBeginGetClinikOnline.
            base.InvokeAsync(this.onBeginGetClinikOnlineDelegate, new object[] {
                        orgnId,
                        prvId,
                        IP,
                        typ}, this.onEndGetClinikOnlineDelegate, this.onGetClinikOnlineCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult INobatDarmanService.BeginGetDoctor(int clinicId, int orgnId, int prvId, string IP, string typeClinic, global::System.AsyncCallback callback, object asyncState)
        {
            // Five inputs go to the channel in declaration order; typeClinic is a plain string
            // here, not an orgnType.
            return base.Channel.BeginGetDoctor(clinicId, orgnId, prvId, IP, typeClinic, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::NobatWcfService.genaralType[] INobatDarmanService.EndGetDoctor(global::System.IAsyncResult result)
        {
            return base.Channel.EndGetDoctor(result);
        }

        private global::System.IAsyncResult OnBeginGetDoctor(object[] inValues, global::System.AsyncCallback callback, object asyncState)
        {
            // Reads clinicId, orgnId, prvId, IP and typeClinic from indexes 0 to 4. All three ids
            // are int here, while GetClinik packs its ids as long, so the two cannot share
            // argument arrays.
            int clinicId = ((int)(inValues[0]));
            int orgnId = ((int)(inValues[1]));
            int prvId = ((int)(inValues[2]));
            string IP = ((string)(inValues[3]));
            string typeClinic = ((string)(inValues[4]));
            return ((INobatDarmanService)(this)).BeginGetDoctor(clinicId, orgnId, prvId, IP, typeClinic, callback, asyncState);
        }

        private object[] OnEndGetDoctor(global::System.IAsyncResult result)
        {
            // Returns the same genaralType array shape as the centre and clinic lists.
            global::NobatWcfService.genaralType[] retVal = ((INobatDarmanService)(this)).EndGetDoctor(result);
            return new object[] {
                    retVal};
        }

        private void OnGetDoctorCompleted(object state)
        {
            if ((this.GetDoctorCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Raised only for subscribers of GetDoctorCompleted.
                this.GetDoctorCompleted(this, new GetDoctorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetDoctorAsync(int clinicId, int orgnId, int prvId, string IP, string typeClinic)
        {
            // Same as the six-argument overload with a null userState.
            this.GetDoctorAsync(clinicId, orgnId, prvId, IP, typeClinic, null);
        }

        public void GetDoctorAsync(int clinicId, int orgnId, int prvId, string IP, string typeClinic, object userState)
        {
            if ((this.onBeginGetDoctorDelegate == null))
            {
                this.onBeginGetDoctorDelegate = new BeginOperationDelegate(this.OnBeginGetDoctor);
            }
            if ((this.onEndGetDoctorDelegate == null))
            {
                this.onEndGetDoctorDelegate = new EndOperationDelegate(this.OnEndGetDoctor);
            }
            if ((this.onGetDoctorCompletedDelegate == null))
            {
                this.onGetDoctorCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnGetDoctorCompleted);
            }
            // The packed order must match the five index reads in OnBeginGetDoctor.
            base.InvokeAsync(this.onBeginGetDoctorDelegate, new object[] {
                        clinicId,
                        orgnId,
                        prvId,
                        IP,
                        typeClinic}, this.onEndGetDoctorDelegate, this.onGetDoctorCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult INobatDarmanService.BeginGetdoctorId(int PhyNo, global::System.AsyncCallback callback, object asyncState)
        {
            // Takes a single int, PhyNo, and returns an int from EndGetdoctorId rather than a
            // list.
            return base.Channel.BeginGetdoctorId(PhyNo, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        int INobatDarmanService.EndGetdoctorId(global::System.IAsyncResult result)
        {
            return base.Channel.EndGetdoctorId(result);
        }

        private global::System.IAsyncResult OnBeginGetdoctorId(object[] inValues, global::System.AsyncCallback callback, object asyncState)
        {
            // Unboxing to int holds because GetdoctorIdAsync declares PhyNo as int.
            int PhyNo = ((int)(inValues[0]));
            return ((INobatDarmanService)(this)).BeginGetdoctorId(PhyNo, callback, asyncState);
        }

        private object[] OnEndGetdoctorId(global::System.IAsyncResult result)
        {
            // The int result is boxed into the array, so anything that reads it back from Results
            // must unbox it as int.
            int retVal = ((INobatDarmanService)(this)).EndGetdoctorId(result);
            return new object[] {
                    retVal};
        }

        private void OnGetdoctorIdCompleted(object state)
        {
            if ((this.GetdoctorIdCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Raised only when a handler is attached, as for the other operations.
                this.GetdoctorIdCompleted(this, new GetdoctorIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetdoctorIdAsync(int PhyNo)
        {
            // Same as the two-argument overload with a null userState.
            this.GetdoctorIdAsync(PhyNo, null);
        }

        public void GetdoctorIdAsync(int PhyNo, object userState)
        {
            if ((this.onBeginGetdoctorIdDelegate == null))
            {
                this.onBeginGetdoctorIdDelegate = new BeginOperationDelegate(this.OnBeginGetdoctorId);
            }
            if ((this.onEndGetdoctorIdDelegate == null))
            {
                this.onEndGetdoctorIdDelegate = new EndOperationDelegate(this.OnEndGetdoctorId);
            }
            if ((this.onGetdoctorIdCompletedDelegate == null))
            {
                this.onGetdoctorIdCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnGetdoctorIdCompleted);
            }
            // PhyNo is the only packed value, at index 0.
            base.InvokeAsync(this.onBeginGetdoctorIdDelegate, new object[] {
                        PhyNo}, this.onEndGetdoctorIdDelegate, this.onGetdoctorIdCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult INobatDarmanService.BeginGetTurnTable(int cliniccId, int pntid, long orgId, int doctorId, string IP, string typeClinic, global::System.AsyncCallback callback, object asyncState)
        {
            // Six inputs in declaration order; orgId is the only long among the ids.
            return base.Channel.BeginGetTurnTable(cliniccId, pntid, orgId, doctorId, IP, typeClinic, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::NobatWcfService.TurnInfo[] INobatDarmanService.EndGetTurnTable(global::System.IAsyncResult result)
        {
            return base.Channel.EndGetTurnTable(result);
        }

        private global::System.IAsyncResult OnBeginGetTurnTable(object[] inValues, global::System.AsyncCallback callback, object asyncState)
        {
            // Index 2 holds a long while the other ids hold int. For GetTurnTableAsync(5, 7, 30,
            // 9, ip, t), the 30 is widened to 30L by the method's signature, so the array is {5,
            // 7, 30L, 9, ip, t}. Reading a slot as another integer type would throw
            // InvalidCastException.
            int cliniccId = ((int)(inValues[0]));
            int pntid = ((int)(inValues[1]));
            long orgId = ((long)(inValues[2]));
            int doctorId = ((int)(inValues[3]));
            string IP = ((string)(inValues[4]));
            string typeClinic = ((string)(inValues[5]));
            return ((INobatDarmanService)(this)).BeginGetTurnTable(cliniccId, pntid, orgId, doctorId, IP, typeClinic, callback, asyncState);
        }

        private object[] OnEndGetTurnTable(global::System.IAsyncResult result)
        {
            // Unlike the list operations, the result is a TurnInfo array.
            global::NobatWcfService.TurnInfo[] retVal = ((INobatDarmanService)(this)).EndGetTurnTable(result);
            return new object[] {
                    retVal};
        }

        private void OnGetTurnTableCompleted(object state)
        {
            if ((this.GetTurnTableCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Handlers receive the TurnInfo results inside GetTurnTableCompletedEventArgs.
                this.GetTurnTableCompleted(this, new GetTurnTableCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetTurnTableAsync(int cliniccId, int pntid, long orgId, int doctorId, string IP, string typeClinic)
        {
            // Same as the seven-argument overload with a null userState.
            this.GetTurnTableAsync(cliniccId, pntid, orgId, doctorId, IP, typeClinic, null);
        }

        public void GetTurnTableAsync(int cliniccId, int pntid, long orgId, int doctorId, string IP, string typeClinic, object userState)
        {
            if ((this.onBeginGetTurnTableDelegate == null))
            {
                this.onBeginGetTurnTableDelegate = new BeginOperationDelegate(this.OnBeginGetTurnTable);
            }
            if ((this.onEndGetTurnTableDelegate == null))
            {
                this.onEndGetTurnTableDelegate = new EndOperationDelegate(this.OnEndGetTurnTable);
            }
            if ((this.onGetTurnTableCompletedDelegate == null))
            {
                this.onGetTurnTableCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnGetTurnTableCompleted);
            }
            // The packed order must stay cliniccId, pntid, orgId, doctorId, IP, typeClinic to
            // match indexes 0 to 5 in OnBeginGetTurnTable.
            base.InvokeAsync(this.onBeginGetTurnTableDelegate, new object[] {
                        cliniccId,
                        pntid,
                        orgId,
                        doctorId,
                        IP,
                        typeClinic}, this.onEndGetTurnTableDelegate, this.onGetTurnTableCompletedDelegate, userState);
        }
    }
}
