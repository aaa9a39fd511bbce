/*
 * Wraps calls to the remote INobatDarmanService contract in the event-based async pattern on top
 * of WCF's ClientBase. Each operation follows the same path. A public ...Async method packs its
 * arguments into an object array and hands three cached delegates to ClientBase.InvokeAsync.
 * ClientBase calls the OnBegin... delegate, which unpacks the array by index and starts the
 * channel call through the explicit Begin... interface method. When the call finishes, the
 * OnEnd... delegate wraps the End... result in a one-element array. ClientBase then posts the
 * On...Completed callback, which raises the matching public ...Completed event with typed event
 * args.
 */
namespace NobatWcfService {
    using System;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    
    
    public partial class NobatDarmanServiceClient : System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>, NobatWcfService.INobatDarmanService {
        
        /// <summary>
        /// ClientBase posts this method as a SendOrPostCallback once the call has ended, using the
        /// synchronization context captured when the Async call began. A UI caller therefore gets
        /// its event on the UI thread. If nothing is subscribed to checkMobileInfo2Completed, the
        /// result and any error are dropped without notice.
        /// </summary>
        private void OncheckMobileInfo2Completed(object state) {
            if ((this.checkMobileInfo2Completed != null)) {
                // The cast holds because ClientBase always passes its own
                // InvokeAsyncCompletedEventArgs as the state of the completion callback it posts.
                System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs)(state));
                // The generic Results, Error, Cancelled and UserState values are moved into the
                // operation-specific args type. When the End step threw, Error carries that
                // exception and Results does not hold a reply.
                this.checkMobileInfo2Completed(this, new checkMobileInfo2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void checkMobileInfo2Async(string serial, string model, string brand, string version) {
            // The overload without a token passes a null userState, so handlers that get UserState
            // from this call see null and can't tell overlapping calls apart by it.
            this.checkMobileInfo2Async(serial, model, brand, version, null);
        }
        
        /// <remarks/>
        public void checkMobileInfo2Async(string serial, string model, string brand, string version, object userState) {
            // The three delegates are built only on the first call and kept in fields. Later calls
            // reuse the same instances instead of allocating new ones each time.
            if ((this.onBegincheckMobileInfo2Delegate == null)) {
                this.onBegincheckMobileInfo2Delegate = new BeginOperationDelegate(this.OnBegincheckMobileInfo2);
            }
            if ((this.onEndcheckMobileInfo2Delegate == null)) {
                this.onEndcheckMobileInfo2Delegate = new EndOperationDelegate(this.OnEndcheckMobileInfo2);
            }
            if ((this.oncheckMobileInfo2CompletedDelegate == null)) {
                this.oncheckMobileInfo2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OncheckMobileInfo2Completed);
            }
            // The order of the packed values is a contract with OnBegincheckMobileInfo2, which
            // must read them back by the same indexes. Here serial is at 0, model at 1, brand at 2
            // and version at 3. Reordering either side silently swaps arguments.
            base.InvokeAsync(this.onBegincheckMobileInfo2Delegate, new object[] {
                        serial,
                        model,
                        brand,
                        version}, this.onEndcheckMobileInfo2Delegate, this.oncheckMobileInfo2CompletedDelegate, userState);
        }
        
        /// <summary>
        /// Hidden from editor completion through EditorBrowsable Advanced, and implemented
        /// explicitly. It can only be reached through an INobatDarmanService reference, which is
        /// why the OnBegin helpers cast this to the interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NobatWcfService.INobatDarmanService.BegincheckMobileInfo(string serial, string model, string brand, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the channel proxy. The returned IAsyncResult must later be
            // handed to EndcheckMobileInfo on the same client to collect the reply or the fault.
            return base.Channel.BegincheckMobileInfo(serial, model, brand, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string NobatWcfService.INobatDarmanService.EndcheckMobileInfo(System.IAsyncResult result) {
            // Blocks until the reply for this IAsyncResult is available, and throws if the remote
            // call failed.
            return base.Channel.EndcheckMobileInfo(result);
        }
        
        /// <summary>
        /// This is the BeginOperationDelegate that InvokeAsync calls. It reverses the packing done
        /// in checkMobileInfoAsync, where index 0 is serial, 1 is model and 2 is brand. It also
        /// forwards the callback and state that ClientBase supplies, so ClientBase can run its End
        /// step later.
        /// </summary>
        private System.IAsyncResult OnBegincheckMobileInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string serial = ((string)(inValues[0]));
            string model = ((string)(inValues[1]));
            string brand = ((string)(inValues[2]));
            // The cast to the interface is needed because BegincheckMobileInfo is an explicit
            // implementation and is not visible as a plain member of this.
            return ((NobatWcfService.INobatDarmanService)(this)).BegincheckMobileInfo(serial, model, brand, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndOperationDelegate. ClientBase calls it when the channel signals
        /// completion and exposes the returned array as Results on the completion args.
        /// </summary>
        private object[] OnEndcheckMobileInfo(System.IAsyncResult result) {
            // If the remote call faulted, this throws. ClientBase catches the exception and
            // reports it through Error on the completed event, not to the original caller of
            // checkMobileInfoAsync.
            string retVal = ((NobatWcfService.INobatDarmanService)(this)).EndcheckMobileInfo(result);
            // The single string reply becomes element 0. For example, a reply "x" arrives in the
            // completion args as Results = { "x" }.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured context after OnEndcheckMobileInfo has run or thrown. With no
        /// subscriber, the completion is ignored.
        /// </summary>
        private void OncheckMobileInfoCompleted(object state) {
            if ((this.checkMobileInfoCompleted != null)) {
                System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs)(state));
                // Both the result and any error travel through the event args. Handlers should
                // check Error and Cancelled before reading the result.
                this.checkMobileInfoCompleted(this, new checkMobileInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void checkMobileInfoAsync(string serial, string model, string brand) {
            // Convenience overload that passes a null userState.
            this.checkMobileInfoAsync(serial, model, brand, null);
        }
        
        /// <remarks/>
        public void checkMobileInfoAsync(string serial, string model, string brand, object userState) {
            // The delegate fields are filled lazily on first use and shared by every later
            // checkMobileInfoAsync call on this client instance.
            if ((this.onBegincheckMobileInfoDelegate == null)) {
                this.onBegincheckMobileInfoDelegate = new BeginOperationDelegate(this.OnBegincheckMobileInfo);
            }
            if ((this.onEndcheckMobileInfoDelegate == null)) {
                this.onEndcheckMobileInfoDelegate = new EndOperationDelegate(this.OnEndcheckMobileInfo);
            }
            if ((this.oncheckMobileInfoCompletedDelegate == null)) {
                this.oncheckMobileInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncheckMobileInfoCompleted);
            }
            // Returns as soon as the call is queued. The reply arrives only through
            // checkMobileInfoCompleted, so callers must subscribe before calling if they need the
            // result.
            base.InvokeAsync(this.onBegincheckMobileInfoDelegate, new object[] {
                        serial,
                        model,
                        brand}, this.onEndcheckMobileInfoDelegate, this.oncheckMobileInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// CheckVersionApp takes no arguments besides the async callback and state, so the begin
        /// step has nothing to unpack.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NobatWcfService.INobatDarmanService.BeginCheckVersionApp(System.AsyncCallback callback, object asyncState)
        {
            // Returns the channel's IAsyncResult unchanged, which EndCheckVersionApp needs to
            // retrieve the int reply.
            return base.Channel.BeginCheckVersionApp(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int NobatWcfService.INobatDarmanService.EndCheckVersionApp(System.IAsyncResult result)
        {
            // Throws here if the remote call failed. Inside InvokeAsync that exception is captured
            // into Error.
            return base.Channel.EndCheckVersionApp(result);
        }

        /// <summary>
        /// The inValues argument is never read, which is what allows CheckVersionAppAsync to pass
        /// null as the argument array.
        /// </summary>
        private System.IAsyncResult OnBeginCheckVersionApp(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return ((NobatWcfService.INobatDarmanService)(this)).BeginCheckVersionApp(callback, asyncState);
        }

        private object[] OnEndCheckVersionApp(System.IAsyncResult result)
        {
            // The int reply is boxed when it is stored in the object array.
            int retVal = ((NobatWcfService.INobatDarmanService)(this)).EndCheckVersionApp(result);
            // For example, a reply of 3 reaches OnCheckVersionAppCompleted as Results = { 3 },
            // with 3 boxed as an object.
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Follows the same completion path as the other operations. The posted state is cast back
        /// to InvokeAsyncCompletedEventArgs and forwarded only when CheckVersionAppCompleted has at
        /// least one handler.
        /// </summary>
        private void OnCheckVersionAppCompleted(object state)
        {
            if ((this.CheckVersionAppCompleted != null))
            {
                System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs)(state));
                this.CheckVersionAppCompleted(this, new CheckVersionAppCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CheckVersionAppAsync()
        {
            // A null userState means the completed event's UserState is null for calls made
            // through this overload.
            this.CheckVersionAppAsync(null);
        }

        public void CheckVersionAppAsync(object userState)
        {
            // The delegates are created once per client instance and cached in fields for reuse by
            // later calls.
            if ((this.onBeginCheckVersionAppDelegate == null))
            {
                this.onBeginCheckVersionAppDelegate = new BeginOperationDelegate(this.OnBeginCheckVersionApp);
            }
            if ((this.onEndCheckVersionAppDelegate == null))
            {
                this.onEndCheckVersionAppDelegate = new EndOperationDelegate(this.OnEndCheckVersionApp);
            }
            if ((this.onCheckVersionAppCompletedDelegate == null))
            {
                this.onCheckVersionAppCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckVersionAppCompleted);
            }
            // A null argument array is passed because OnBeginCheckVersionApp ignores inValues.
            // Adding parameters later would require packing them here and reading them there.
            base.InvokeAsync(this.onBeginCheckVersionAppDelegate, null, this.onEndCheckVersionAppDelegate, this.onCheckVersionAppCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the completion of checkRegisterInfo2 to its event. Nothing happens if the event
        /// has no handlers.
        /// </summary>
        private void OncheckRegisterInfo2Completed(object state) {
            if ((this.checkRegisterInfo2Completed != null)) {
                // ClientBase supplies the state object as InvokeAsyncCompletedEventArgs, so this
                // cast matches what InvokeAsync posts.
                System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs)(state));
                this.checkRegisterInfo2Completed(this, new checkRegisterInfo2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void checkRegisterInfo2Async(string NatinalCode, string birthDay, string serial, string model, string brand, string tokenId, string version) {
            // Delegates to the full overload with a null userState.
            this.checkRegisterInfo2Async(NatinalCode, birthDay, serial, model, brand, tokenId, version, null);
        }
        
        /// <remarks/>
        public void checkRegisterInfo2Async(string NatinalCode, string birthDay, string serial, string model, string brand, string tokenId, string version, object userState) {
            // Lazy one-time creation of the begin, end and completion delegates, kept in fields
            // for later calls.
            if ((this.onBegincheckRegisterInfo2Delegate == null)) {
                this.onBegincheckRegisterInfo2Delegate = new BeginOperationDelegate(this.OnBegincheckRegisterInfo2);
            }
            if ((this.onEndcheckRegisterInfo2Delegate == null)) {
                this.onEndcheckRegisterInfo2Delegate = new EndOperationDelegate(this.OnEndcheckRegisterInfo2);
            }
            if ((this.oncheckRegisterInfo2CompletedDelegate == null)) {
                this.oncheckRegisterInfo2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OncheckRegisterInfo2Completed);
            }
            // Seven values are packed in parameter order. OnBegincheckRegisterInfo2 reads exactly
            // indexes 0 through 6 in that same order.
            base.InvokeAsync(this.onBegincheckRegisterInfo2Delegate, new object[] {
                        NatinalCode,
                        birthDay,
                        serial,
                        model,
                        brand,
                        tokenId,
                        version}, this.onEndcheckRegisterInfo2Delegate, this.oncheckRegisterInfo2CompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that passes all seven strings and the async plumbing unchanged
        /// to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NobatWcfService.INobatDarmanService.BegincheckRegisterInfo2(string NatinalCode, string birthDay, string serial, string model, string brand, string tokenId, string version, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincheckRegisterInfo2(NatinalCode, birthDay, serial, model, brand, tokenId, version, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string NobatWcfService.INobatDarmanService.EndcheckRegisterInfo2(System.IAsyncResult result) {
            // Collects the string reply, or rethrows the remote fault, for the IAsyncResult that
            // BegincheckRegisterInfo2 returned.
            return base.Channel.EndcheckRegisterInfo2(result);
        }
        
        /// <summary>
        /// Unpacks the seven-slot array by fixed position. With the packing in
        /// checkRegisterInfo2Async, inValues[5] is tokenId and inValues[6] is version. Each element
        /// is cast to string, so a non-string value in any slot would throw here.
        /// </summary>
        private System.IAsyncResult OnBegincheckRegisterInfo2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string NatinalCode = ((string)(inValues[0]));
            string birthDay = ((string)(inValues[1]));
            string serial = ((string)(inValues[2]));
            string model = ((string)(inValues[3]));
            string brand = ((string)(inValues[4]));
            string tokenId = ((string)(inValues[5]));
            string version = ((string)(inValues[6]));
            // Calls through the interface because the Begin member is explicitly implemented.
            return ((NobatWcfService.INobatDarmanService)(this)).BegincheckRegisterInfo2(NatinalCode, birthDay, serial, model, brand, tokenId, version, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string reply in a one-element array for ClientBase to expose as
        /// Results.
        /// </summary>
        private object[] OnEndcheckRegisterInfo2(System.IAsyncResult result) {
            string retVal = ((NobatWcfService.INobatDarmanService)(this)).EndcheckRegisterInfo2(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the checkRegisterInfo result on the captured context. Without subscribers, the
        /// result is discarded.
        /// </summary>
        private void OncheckRegisterInfoCompleted(object state) {
            if ((this.checkRegisterInfoCompleted != null)) {
                System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs)(state));
                // The typed args carry the same four values ClientBase collected: results, error,
                // cancellation flag and user state.
                this.checkRegisterInfoCompleted(this, new checkRegisterInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void checkRegisterInfoAsync(string NatinalCode, string birthDay, string serial, string model, string brand, string tokenId) {
            // Passes a null userState to the overload that starts the call.
            this.checkRegisterInfoAsync(NatinalCode, birthDay, serial, model, brand, tokenId, null);
        }
        
        /// <remarks/>
        public void checkRegisterInfoAsync(string NatinalCode, string birthDay, string serial, string model, string brand, string tokenId, object userState) {
            // The delegates are created on the first call and reused afterwards.
            if ((this.onBegincheckRegisterInfoDelegate == null)) {
                this.onBegincheckRegisterInfoDelegate = new BeginOperationDelegate(this.OnBegincheckRegisterInfo);
            }
            if ((this.onEndcheckRegisterInfoDelegate == null)) {
                this.onEndcheckRegisterInfoDelegate = new EndOperationDelegate(this.OnEndcheckRegisterInfo);
            }
            if ((this.oncheckRegisterInfoCompletedDelegate == null)) {
                this.oncheckRegisterInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncheckRegisterInfoCompleted);
            }
            // Six values are packed here, one fewer than in checkRegisterInfo2Async, with no
            // version slot. OnBegincheckRegisterInfo reads indexes 0 to 5 in this order.
            base.InvokeAsync(this.onBegincheckRegisterInfoDelegate, new object[] {
                        NatinalCode,
                        birthDay,
                        serial,
                        model,
                        brand,
                        tokenId}, this.onEndcheckRegisterInfoDelegate, this.oncheckRegisterInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation that passes all six strings straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NobatWcfService.INobatDarmanService.BegincheckRegisterInfo(string NatinalCode, string birthDay, string serial, string model, string brand, string tokenId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincheckRegisterInfo(NatinalCode, birthDay, serial, model, brand, tokenId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string NobatWcfService.INobatDarmanService.EndcheckRegisterInfo(System.IAsyncResult result) {
            // Returns the service's string reply, or throws the remote fault, for this
            // IAsyncResult.
            return base.Channel.EndcheckRegisterInfo(result);
        }
        
        /// <summary>
        /// Reverses the packing from checkRegisterInfoAsync. NatinalCode is at 0 and tokenId at 5.
        /// The indexes here and the array order there must be changed together.
        /// </summary>
        private System.IAsyncResult OnBegincheckRegisterInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string NatinalCode = ((string)(inValues[0]));
            string birthDay = ((string)(inValues[1]));
            string serial = ((string)(inValues[2]));
            string model = ((string)(inValues[3]));
            string brand = ((string)(inValues[4]));
            string tokenId = ((string)(inValues[5]));
            return ((NobatWcfService.INobatDarmanService)(this)).BegincheckRegisterInfo(NatinalCode, birthDay, serial, model, brand, tokenId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the channel call and boxes the string reply into a one-element Results array.
        /// </summary>
        private object[] OnEndcheckRegisterInfo(System.IAsyncResult result) {
            string retVal = ((NobatWcfService.INobatDarmanService)(this)).EndcheckRegisterInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for DeactiveUserAccount. It raises DeactiveUserAccountCompleted only
        /// when the event has subscribers.
        /// </summary>
        private void OnDeactiveUserAccountCompleted(object state) {
            if ((this.DeactiveUserAccountCompleted != null)) {
                System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeactiveUserAccountCompleted(this, new DeactiveUserAccountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeactiveUserAccountAsync(string natinalCode, string serial, string model, string brand) {
            // Overload that passes a null userState.
            this.DeactiveUserAccountAsync(natinalCode, serial, model, brand, null);
        }
        
        /// <remarks/>
        public void DeactiveUserAccountAsync(string natinalCode, string serial, string model, string brand, object userState) {
            // The cached begin, end and completion delegates are built only once per client
            // instance.
            if ((this.onBeginDeactiveUserAccountDelegate == null)) {
                this.onBeginDeactiveUserAccountDelegate = new BeginOperationDelegate(this.OnBeginDeactiveUserAccount);
            }
            if ((this.onEndDeactiveUserAccountDelegate == null)) {
                this.onEndDeactiveUserAccountDelegate = new EndOperationDelegate(this.OnEndDeactiveUserAccount);
            }
            if ((this.onDeactiveUserAccountCompletedDelegate == null)) {
                this.onDeactiveUserAccountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeactiveUserAccountCompleted);
            }
            // Packs natinalCode, serial, model and brand at indexes 0 to 3, which
            // OnBeginDeactiveUserAccount reads back.
            base.InvokeAsync(this.onBeginDeactiveUserAccountDelegate, new object[] {
                        natinalCode,
                        serial,
                        model,
                        brand}, this.onEndDeactiveUserAccountDelegate, this.onDeactiveUserAccountCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that forwards the four strings, callback and state to the
        /// channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NobatWcfService.INobatDarmanService.BeginDeactiveUserAccount(string natinalCode, string serial, string model, string brand, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeactiveUserAccount(natinalCode, serial, model, brand, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string NobatWcfService.INobatDarmanService.EndDeactiveUserAccount(System.IAsyncResult result) {
            // Yields the string reply or throws the remote fault. Inside InvokeAsync, a throw
            // becomes Error on the completed event.
            return base.Channel.EndDeactiveUserAccount(result);
        }
        
        /// <summary>
        /// Unpacks the four strings by the same indexes used in DeactiveUserAccountAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeactiveUserAccount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string natinalCode = ((string)(inValues[0]));
            string serial = ((string)(inValues[1]));
            string model = ((string)(inValues[2]));
            string brand = ((string)(inValues[3]));
            return ((NobatWcfService.INobatDarmanService)(this)).BeginDeactiveUserAccount(natinalCode, serial, model, brand, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply as element 0 of the Results array.
        /// </summary>
        private object[] OnEndDeactiveUserAccount(System.IAsyncResult result) {
            string retVal = ((NobatWcfService.INobatDarmanService)(this)).EndDeactiveUserAccount(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for ActiveUserAccount, posted by ClientBase once the End step has
        /// finished.
        /// </summary>
        private void OnActiveUserAccountCompleted(object state) {
            if ((this.ActiveUserAccountCompleted != null)) {
                System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs)(state));
                // Forwards results, error, cancellation flag and user state to subscribers in
                // typed form.
                this.ActiveUserAccountCompleted(this, new ActiveUserAccountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ActiveUserAccountAsync(string natinalCode, string serial, string model, string brand) {
            // Overload that passes a null userState.
            this.ActiveUserAccountAsync(natinalCode, serial, model, brand, null);
        }
        
        /// <remarks/>
        public void ActiveUserAccountAsync(string natinalCode, string serial, string model, string brand, object userState) {
            // Lazily creates and caches the three delegates, the same way the other operations do.
            if ((this.onBeginActiveUserAccountDelegate == null)) {
                this.onBeginActiveUserAccountDelegate = new BeginOperationDelegate(this.OnBeginActiveUserAccount);
            }
            if ((this.onEndActiveUserAccountDelegate == null)) {
                this.onEndActiveUserAccountDelegate = new EndOperationDelegate(this.OnEndActiveUserAccount);
            }
            if ((this.onActiveUserAccountCompletedDelegate == null)) {
                this.onActiveUserAccountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnActiveUserAccountCompleted);
            }
            // Uses the same four-argument packing as DeactiveUserAccountAsync, and
            // OnBeginActiveUserAccount reads it back by those indexes.
            base.InvokeAsync(this.onBeginActiveUserAccountDelegate, new object[] {
                        natinalCode,
                        serial,
                        model,
                        brand}, this.onEndActiveUserAccountDelegate, this.onActiveUserAccountCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that passes its arguments straight to the channel proxy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NobatWcfService.INobatDarmanService.BeginActiveUserAccount(string natinalCode, string serial, string model, string brand, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginActiveUserAccount(natinalCode, serial, model, brand, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string NobatWcfService.INobatDarmanService.EndActiveUserAccount(System.IAsyncResult result) {
            return base.Channel.EndActiveUserAccount(result);
        }
        
        /// <summary>
        /// Rebuilds the four arguments from positions 0 to 3 of the array that
        /// ActiveUserAccountAsync packed.
        /// </summary>
        private System.IAsyncResult OnBeginActiveUserAccount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string natinalCode = ((string)(inValues[0]));
            string serial = ((string)(inValues[1]));
            string model = ((string)(inValues[2]));
            string brand = ((string)(inValues[3]));
            return ((NobatWcfService.INobatDarmanService)(this)).BeginActiveUserAccount(natinalCode, serial, model, brand, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call and wraps the string reply for ClientBase.
        /// </summary>
        private object[] OnEndActiveUserAccount(System.IAsyncResult result) {
            string retVal = ((NobatWcfService.INobatDarmanService)(this)).EndActiveUserAccount(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for sendverifayCode. It raises the event only when there are
        /// subscribers.
        /// </summary>
        private void OnsendverifayCodeCompleted(object state) {
            if ((this.sendverifayCodeCompleted != null)) {
                System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs)(state));
                this.sendverifayCodeCompleted(this, new sendverifayCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void sendverifayCodeAsync(string mobile) {
            // Overload that passes a null userState.
            this.sendverifayCodeAsync(mobile, null);
        }
        
        /// <remarks/>
        public void sendverifayCodeAsync(string mobile, object userState) {
            // The delegates are cached on first use and reused by later sendverifayCodeAsync
            // calls.
            if ((this.onBeginsendverifayCodeDelegate == null)) {
                this.onBeginsendverifayCodeDelegate = new BeginOperationDelegate(this.OnBeginsendverifayCode);
            }
            if ((this.onEndsendverifayCodeDelegate == null)) {
                this.onEndsendverifayCodeDelegate = new EndOperationDelegate(this.OnEndsendverifayCode);
            }
            if ((this.onsendverifayCodeCompletedDelegate == null)) {
                this.onsendverifayCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsendverifayCodeCompleted);
            }
            // A one-element array holding only mobile, which OnBeginsendverifayCode reads from
            // index 0.
            base.InvokeAsync(this.onBeginsendverifayCodeDelegate, new object[] {
                        mobile}, this.onEndsendverifayCodeDelegate, this.onsendverifayCodeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NobatWcfService.INobatDarmanService.BeginsendverifayCode(string mobile, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsendverifayCode(mobile, callback, asyncState);
        }
        
        /// <summary>
        /// Unlike most operations here, the reply type is int.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int NobatWcfService.INobatDarmanService.EndsendverifayCode(System.IAsyncResult result) {
            return base.Channel.EndsendverifayCode(result);
        }
        
        /// <summary>
        /// Reads the single mobile argument from index 0 and starts the channel call through the
        /// interface.
        /// </summary>
        private System.IAsyncResult OnBeginsendverifayCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string mobile = ((string)(inValues[0]));
            return ((NobatWcfService.INobatDarmanService)(this)).BeginsendverifayCode(mobile, callback, asyncState);
        }
        
        private object[] OnEndsendverifayCode(System.IAsyncResult result) {
            // The int reply is boxed into the Results array. For example, a reply of 0 arrives as
            // Results = { 0 }.
            int retVal = ((NobatWcfService.INobatDarmanService)(this)).EndsendverifayCode(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for GetMobileToken. It is dropped when nothing is subscribed.
        /// </summary>
        private void OnGetMobileTokenCompleted(object state) {
            if ((this.GetMobileTokenCompleted != null)) {
                System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMobileTokenCompleted(this, new GetMobileTokenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetMobileTokenAsync(string natinalCode, string serial, string model, string brand) {
            // Overload that passes a null userState.
            this.GetMobileTokenAsync(natinalCode, serial, model, brand, null);
        }
        
        /// <remarks/>
        public void GetMobileTokenAsync(string natinalCode, string serial, string model, string brand, object userState) {
            // The begin, end and completion delegates are created once and kept in fields.
            if ((this.onBeginGetMobileTokenDelegate == null)) {
                this.onBeginGetMobileTokenDelegate = new BeginOperationDelegate(this.OnBeginGetMobileToken);
            }
            if ((this.onEndGetMobileTokenDelegate == null)) {
                this.onEndGetMobileTokenDelegate = new EndOperationDelegate(this.OnEndGetMobileToken);
            }
            if ((this.onGetMobileTokenCompletedDelegate == null)) {
                this.onGetMobileTokenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMobileTokenCompleted);
            }
            // Packs natinalCode, serial, model and brand at indexes 0 to 3 for
            // OnBeginGetMobileToken.
            base.InvokeAsync(this.onBeginGetMobileTokenDelegate, new object[] {
                        natinalCode,
                        serial,
                        model,
                        brand}, this.onEndGetMobileTokenDelegate, this.onGetMobileTokenCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NobatWcfService.INobatDarmanService.BeginGetMobileToken(string natinalCode, string serial, string model, string brand, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMobileToken(natinalCode, serial, model, brand, callback, asyncState);
        }
        
        /// <summary>
        /// The reply is a string array, not a single string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string[] NobatWcfService.INobatDarmanService.EndGetMobileToken(System.IAsyncResult result) {
            return base.Channel.EndGetMobileToken(result);
        }
        
        /// <summary>
        /// Unpacks the same four-string layout by index that GetMobileTokenAsync packed.
        /// </summary>
        private System.IAsyncResult OnBeginGetMobileToken(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string natinalCode = ((string)(inValues[0]));
            string serial = ((string)(inValues[1]));
            string model = ((string)(inValues[2]));
            string brand = ((string)(inValues[3]));
            return ((NobatWcfService.INobatDarmanService)(this)).BeginGetMobileToken(natinalCode, serial, model, brand, callback, asyncState);
        }
        
        private object[] OnEndGetMobileToken(System.IAsyncResult result) {
            // The whole string[] reply is stored as one element, not spread out. For a reply {
            // "a", "b" }, Results is a one-element object array whose element 0 is that string
            // array.
            string[] retVal = ((NobatWcfService.INobatDarmanService)(this)).EndGetMobileToken(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for SetToPntApp. It forwards to SetToPntAppCompleted only when there
        /// is a subscriber.
        /// </summary>
        private void OnSetToPntAppCompleted(object state) {
            if ((this.SetToPntAppCompleted != null)) {
                System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetToPntAppCompleted(this, new SetToPntAppCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SetToPntAppAsync(NobatWcfService.pntApp pntInfo, string mode) {
            // Overload that passes a null userState.
            this.SetToPntAppAsync(pntInfo, mode, null);
        }
        
        /// <remarks/>
        public void SetToPntAppAsync(NobatWcfService.pntApp pntInfo, string mode, object userState) {
            // The delegates are created lazily once and reused afterwards.
            if ((this.onBeginSetToPntAppDelegate == null)) {
                this.onBeginSetToPntAppDelegate = new BeginOperationDelegate(this.OnBeginSetToPntApp);
            }
            if ((this.onEndSetToPntAppDelegate == null)) {
                this.onEndSetToPntAppDelegate = new EndOperationDelegate(this.OnEndSetToPntApp);
            }
            if ((this.onSetToPntAppCompletedDelegate == null)) {
                this.onSetToPntAppCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetToPntAppCompleted);
            }
            // The pntApp argument is packed at index 0 and mode at index 1. The pntApp value
            // itself is placed in the array, not its fields.
            base.InvokeAsync(this.onBeginSetToPntAppDelegate, new object[] {
                        pntInfo,
                        mode}, this.onEndSetToPntAppDelegate, this.onSetToPntAppCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NobatWcfService.INobatDarmanService.BeginSetToPntApp(NobatWcfService.pntApp pntInfo, string mode, System.AsyncCallback callback, object asyncState) {
            // Forwards pntInfo and mode to the channel, which serializes them for the remote call.
            return base.Channel.BeginSetToPntApp(pntInfo, mode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool NobatWcfService.INobatDarmanService.EndSetToPntApp(System.IAsyncResult result) {
            // The reply type is bool, taken from the channel's End call for this IAsyncResult.
            return base.Channel.EndSetToPntApp(result);
        }
        
        /// <summary>
        /// Reads pntInfo back from index 0 with a cast to pntApp and mode from index 1, matching
        /// the packing in SetToPntAppAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSetToPntApp(object[] inValues, System.AsyncCallback callback, object asyncState) {
            NobatWcfService.pntApp pntInfo = ((NobatWcfService.pntApp)(inValues[0]));
            string mode = ((string)(inValues[1]));
            return ((NobatWcfService.INobatDarmanService)(this)).BeginSetToPntApp(pntInfo, mode, callback, asyncState);
        }
        
        private object[] OnEndSetToPntApp(System.IAsyncResult result) {
            // The bool reply is boxed as element 0 of the Results array. For example, true arrives
            // as Results = { true }.
            bool retVal = ((NobatWcfService.INobatDarmanService)(this)).EndSetToPntApp(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Starts GetPntAppInfo on the channel with the single ntId argument.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NobatWcfService.INobatDarmanService.BeginGetPntAppInfo(string ntId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPntAppInfo(ntId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NobatWcfService.pntApp NobatWcfService.INobatDarmanService.EndGetPntAppInfo(System.IAsyncResult result) {
            // Returns the pntApp reply, or throws the remote fault, for the IAsyncResult from
            // BeginGetPntAppInfo.
            return base.Channel.EndGetPntAppInfo(result);
        }
        
        /// <summary>
        /// Reads ntId from index 0 of the argument array and begins the call through the interface.
        /// </summary>
        private System.IAsyncResult OnBeginGetPntAppInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ntId = ((string)(inValues[0]));
            return ((NobatWcfService.INobatDarmanService)(this)).BeginGetPntAppInfo(ntId, callback, asyncState);
        }
        
        private object[] OnEndGetPntAppInfo(System.IAsyncResult result) {
            // The pntApp reply is wrapped as the only element of the Results array.
            NobatWcfService.pntApp retVal = ((NobatWcfService.INobatDarmanService)(this)).EndGetPntAppInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for GetPntAppInfo, posted on the captured context. It raises
        /// GetPntAppInfoCompleted only when handlers are attached.
        /// </summary>
        private void OnGetPntAppInfoCompleted(object state) {
            if ((this.GetPntAppInfoCompleted != null)) {
                System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPntAppInfoCompleted(this, new GetPntAppInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetPntAppInfoAsync(string ntId) {
            // Passes a null userState, so UserState in the completed event is null for calls made
            // through this overload.
            this.GetPntAppInfoAsync(ntId, null);
        }
    }
}
