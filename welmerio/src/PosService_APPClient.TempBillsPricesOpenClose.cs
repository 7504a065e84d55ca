/*
 * Wraps a service contract's paired Begin/End calls into event-based asynchronous methods, and
 * opens, closes and builds the channel that carries those calls over HTTP. A caller invokes an
 * ...Async method, which hands a packed argument array and three cached delegates to
 * ClientBase.InvokeAsync. The begin delegate unpacks the array and starts the call through the
 * contract interface, whose explicit implementation forwards to Channel. The end delegate collects
 * the reply into a result array, and the completion delegate raises the matching ...Completed
 * event. The nested channel class turns each contract call into a named BeginInvoke/EndInvoke
 * message exchange.
 */
namespace welmerio.PosService {
    using System;
    
    
    public partial class PosService_APPClient : System.ServiceModel.ClientBase<IPosService_APP>, IPosService_APP {
        /// <summary>
        /// Ends a GetTempBill call by passing the IAsyncResult back to the channel that started it.
        /// If the call failed, the exception surfaces here and is carried into the completed
        /// event's Error by InvokeAsync.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndGetTempBill(System.IAsyncResult result) {
            return base.Channel.EndGetTempBill(result);
        }
        
        /// <summary>
        /// Begin step for InvokeAsync. inValues is the one-element array built in GetTempBillAsync,
        /// so index 0 must stay the Param_Base. Casting this to the interface routes the call
        /// through the explicit Begin implementation rather than a public member.
        /// </summary>
        private System.IAsyncResult OnBeginGetTempBill(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Param_Base param = ((Param_Base)(inValues[0]));
            return ((IPosService_APP)(this)).BeginGetTempBill(param, callback, asyncState);
        }
        
        /// <summary>
        /// End step for InvokeAsync. It returns the reply as a single-element array, and
        /// InvokeAsync stores that array as the Results handed to the completion callback.
        /// </summary>
        private object[] OnEndGetTempBill(System.IAsyncResult result) {
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetTempBill(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync posts on the synchronization
        /// context captured when the call started, so a UI-thread caller is notified on the UI
        /// thread. With no subscribers the reply is dropped without error.
        /// </summary>
        private void OnGetTempBillCompleted(object state) {
            if ((this.GetTempBillCompleted != null)) {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results holds the array from OnEndGetTempBill; if the call failed, e.Error is
                // set instead and the caller must check it before reading the result.
                this.GetTempBillCompleted(this, new GetTempBillCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload; a null userState means concurrent calls cannot be told apart in
        /// the completed handler.
        /// </summary>
        public void GetTempBillAsync(Param_Base param) {
            this.GetTempBillAsync(param, null);
        }
        
        /// <summary>
        /// The three delegates are created on first use and stored in fields, so later calls reuse
        /// the same instances instead of allocating new ones.
        /// </summary>
        public void GetTempBillAsync(Param_Base param, object userState) {
            if ((this.onBeginGetTempBillDelegate == null)) {
                this.onBeginGetTempBillDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginGetTempBill);
            }
            if ((this.onEndGetTempBillDelegate == null)) {
                this.onEndGetTempBillDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndGetTempBill);
            }
            if ((this.onGetTempBillCompletedDelegate == null)) {
                this.onGetTempBillCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTempBillCompleted);
            }
            // The argument array's order must match the indexes OnBeginGetTempBill reads. Here
            // that is a single element at index 0.
            base.InvokeAsync(this.onBeginGetTempBillDelegate, new object[] {
                        param}, this.onEndGetTempBillDelegate, this.onGetTempBillCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards directly to Channel, which CreateChannel supplies as the nested channel class.
        /// The TBillID Guid travels as a second message argument.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginGetTempBillBody(Param_Base param, System.Guid TBillID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTempBillBody(param, TBillID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndGetTempBillBody(System.IAsyncResult result) {
            return base.Channel.EndGetTempBillBody(result);
        }
        
        /// <summary>
        /// Unpacks two arguments by position. Index 1 is unboxed to Guid, so the array built in
        /// GetTempBillBodyAsync must place the Guid there, or the cast throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginGetTempBillBody(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Param_Base param = ((Param_Base)(inValues[0]));
            System.Guid TBillID = ((System.Guid)(inValues[1]));
            return ((IPosService_APP)(this)).BeginGetTempBillBody(param, TBillID, callback, asyncState);
        }
        
        /// <summary>
        /// Same single-slot result convention as the other end steps, so
        /// GetTempBillBodyCompletedEventArgs receives the reply through e.Results.
        /// </summary>
        private object[] OnEndGetTempBillBody(System.IAsyncResult result) {
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetTempBillBody(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetTempBillBodyCompleted on the captured context. Because it is a separate event
        /// from GetTempBillCompleted, handlers for one operation never see replies from the other.
        /// </summary>
        private void OnGetTempBillBodyCompleted(object state) {
            if ((this.GetTempBillBodyCompleted != null)) {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTempBillBodyCompleted(this, new GetTempBillBodyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so the completed handler cannot tell overlapping calls apart.
        /// </summary>
        public void GetTempBillBodyAsync(Param_Base param, System.Guid TBillID) {
            this.GetTempBillBodyAsync(param, TBillID, null);
        }
        
        /// <summary>
        /// The Guid argument is boxed into the object array. InvokeAsync carries it unchanged to
        /// OnBeginGetTempBillBody.
        /// </summary>
        public void GetTempBillBodyAsync(Param_Base param, System.Guid TBillID, object userState) {
            if ((this.onBeginGetTempBillBodyDelegate == null)) {
                this.onBeginGetTempBillBodyDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginGetTempBillBody);
            }
            if ((this.onEndGetTempBillBodyDelegate == null)) {
                this.onEndGetTempBillBodyDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndGetTempBillBody);
            }
            if ((this.onGetTempBillBodyCompletedDelegate == null)) {
                this.onGetTempBillBodyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTempBillBodyCompleted);
            }
            // The element order param, then TBillID, is the order OnBeginGetTempBillBody relies
            // on.
            base.InvokeAsync(this.onBeginGetTempBillBodyDelegate, new object[] {
                        param,
                        TBillID}, this.onEndGetTempBillBodyDelegate, this.onGetTempBillBodyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a Param_InvPrice rather than Param_Base, so this operation's argument array
        /// carries a different type at index 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginGetInv_PriceOrDis(Param_InvPrice param, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInv_PriceOrDis(param, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndGetInv_PriceOrDis(System.IAsyncResult result) {
            return base.Channel.EndGetInv_PriceOrDis(result);
        }
        
        /// <summary>
        /// The cast to Param_InvPrice must match what GetInv_PriceOrDisAsync stored at index 0; any
        /// other type throws before the request is sent.
        /// </summary>
        private System.IAsyncResult OnBeginGetInv_PriceOrDis(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Param_InvPrice param = ((Param_InvPrice)(inValues[0]));
            return ((IPosService_APP)(this)).BeginGetInv_PriceOrDis(param, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the Pos_App_ReInfo reply in a one-element array for the completion step.
        /// </summary>
        private object[] OnEndGetInv_PriceOrDis(System.IAsyncResult result) {
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetInv_PriceOrDis(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the InvokeAsync completion state into the operation-specific event args and
        /// raises GetInv_PriceOrDisCompleted if anyone subscribed.
        /// </summary>
        private void OnGetInv_PriceOrDisCompleted(object state) {
            if ((this.GetInv_PriceOrDisCompleted != null)) {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInv_PriceOrDisCompleted(this, new GetInv_PriceOrDisCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInv_PriceOrDisAsync(Param_InvPrice param) {
            this.GetInv_PriceOrDisAsync(param, null);
        }
        
        /// <summary>
        /// Lazily builds this operation's own delegate trio. Sharing delegates across operations
        /// would send replies to the wrong completed event.
        /// </summary>
        public void GetInv_PriceOrDisAsync(Param_InvPrice param, object userState) {
            if ((this.onBeginGetInv_PriceOrDisDelegate == null)) {
                this.onBeginGetInv_PriceOrDisDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginGetInv_PriceOrDis);
            }
            if ((this.onEndGetInv_PriceOrDisDelegate == null)) {
                this.onEndGetInv_PriceOrDisDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndGetInv_PriceOrDis);
            }
            if ((this.onGetInv_PriceOrDisCompletedDelegate == null)) {
                this.onGetInv_PriceOrDisCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInv_PriceOrDisCompleted);
            }
            base.InvokeAsync(this.onBeginGetInv_PriceOrDisDelegate, new object[] {
                        param}, this.onEndGetInv_PriceOrDisDelegate, this.onGetInv_PriceOrDisCompletedDelegate, userState);
        }
        
        /// <summary>
        /// GetInvPGs and GetInvSNs both take Param_KC_InvPG but are separate service operations.
        /// Only the contract method called decides which one the server runs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginGetInvPGs(Param_KC_InvPG param, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvPGs(param, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndGetInvPGs(System.IAsyncResult result) {
            return base.Channel.EndGetInvPGs(result);
        }
        
        /// <summary>
        /// Reads the single Param_KC_InvPG argument placed at index 0 by GetInvPGsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetInvPGs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Param_KC_InvPG param = ((Param_KC_InvPG)(inValues[0]));
            return ((IPosService_APP)(this)).BeginGetInvPGs(param, callback, asyncState);
        }
        
        private object[] OnEndGetInvPGs(System.IAsyncResult result) {
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetInvPGs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetInvPGsCompleted only when a handler is attached; failures arrive in the event
        /// args' Error rather than being thrown.
        /// </summary>
        private void OnGetInvPGsCompleted(object state) {
            if ((this.GetInvPGsCompleted != null)) {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvPGsCompleted(this, new GetInvPGsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvPGsAsync(Param_KC_InvPG param) {
            this.GetInvPGsAsync(param, null);
        }
        
        /// <summary>
        /// Uses dedicated delegate fields so GetInvPGs replies are not confused with GetInvSNs
        /// replies, even though both pass the same parameter type.
        /// </summary>
        public void GetInvPGsAsync(Param_KC_InvPG param, object userState) {
            if ((this.onBeginGetInvPGsDelegate == null)) {
                this.onBeginGetInvPGsDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginGetInvPGs);
            }
            if ((this.onEndGetInvPGsDelegate == null)) {
                this.onEndGetInvPGsDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndGetInvPGs);
            }
            if ((this.onGetInvPGsCompletedDelegate == null)) {
                this.onGetInvPGsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvPGsCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvPGsDelegate, new object[] {
                        param}, this.onEndGetInvPGsDelegate, this.onGetInvPGsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginGetInvSNs(Param_KC_InvPG param, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvSNs(param, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndGetInvSNs(System.IAsyncResult result) {
            return base.Channel.EndGetInvSNs(result);
        }
        
        /// <summary>
        /// The same unpacking as OnBeginGetInvPGs, but it begins the GetInvSNs operation.
        /// </summary>
        private System.IAsyncResult OnBeginGetInvSNs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Param_KC_InvPG param = ((Param_KC_InvPG)(inValues[0]));
            return ((IPosService_APP)(this)).BeginGetInvSNs(param, callback, asyncState);
        }
        
        private object[] OnEndGetInvSNs(System.IAsyncResult result) {
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetInvSNs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers GetInvSNs results on the captured synchronization context through
        /// GetInvSNsCompletedEventArgs.
        /// </summary>
        private void OnGetInvSNsCompleted(object state) {
            if ((this.GetInvSNsCompleted != null)) {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvSNsCompleted(this, new GetInvSNsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvSNsAsync(Param_KC_InvPG param) {
            this.GetInvSNsAsync(param, null);
        }
        
        /// <summary>
        /// The argument array and delegates mirror GetInvPGsAsync; only the target operation and
        /// event differ.
        /// </summary>
        public void GetInvSNsAsync(Param_KC_InvPG param, object userState) {
            if ((this.onBeginGetInvSNsDelegate == null)) {
                this.onBeginGetInvSNsDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginGetInvSNs);
            }
            if ((this.onEndGetInvSNsDelegate == null)) {
                this.onEndGetInvSNsDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndGetInvSNs);
            }
            if ((this.onGetInvSNsCompletedDelegate == null)) {
                this.onGetInvSNsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvSNsCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvSNsDelegate, new object[] {
                        param}, this.onEndGetInvSNsDelegate, this.onGetInvSNsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin step for opening the client. inValues is ignored, because OpenAsync passes null.
        /// The cast to ICommunicationObject starts the client's own open rather than a service
        /// operation.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        /// <summary>
        /// Opening yields no data, so this returns null instead of a result array; EndOpen still
        /// rethrows any open failure so InvokeAsync can report it.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        /// <summary>
        /// Uses plain AsyncCompletedEventArgs because there are no Results to expose, only the
        /// error, the cancel flag and the user state.
        /// </summary>
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Opening through InvokeAsync keeps the caller's thread free and reports completion on the
        /// captured context. A contract call started before the open completes may instead trigger
        /// an implicit open.
        /// </summary>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // A null argument array is passed because neither open step takes parameters.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins closing the client through ICommunicationObject, with the same ignored-argument
        /// convention as OnBeginOpen.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        /// <summary>
        /// Completes the close and returns null; any close failure surfaces in the CloseCompleted
        /// args' Error.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        /// <summary>
        /// Raises CloseCompleted with no result data, only error, cancellation and user state.
        /// </summary>
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Caches the close delegates like the other operations. After a successful close the
        /// client cannot be reopened, so further contract calls fail.
        /// </summary>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Supplies the nested channel class whenever the base needs a channel. This is what makes
        /// base.Channel in the explicit implementations reach the named BeginInvoke/EndInvoke calls
        /// below.
        /// </summary>
        protected override IPosService_APP CreateChannel() {
            return new PosService_APPClientChannel(this);
        }
        
        /// <summary>
        /// Builds a BasicHttpBinding for the one known configuration; any other enum value throws
        /// below.
        /// </summary>
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IPosService_APP)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                // Both limits are raised from the 65,536-byte default so large replies are not
                // rejected. In buffered transfer mode BasicHttpBinding requires the two values to
                // be equal, so changing one without the other fails when the channel is built.
                result.MaxBufferSize = int.MaxValue;
                result.MaxReceivedMessageSize = int.MaxValue;
                return result;
            }
            // The message embeds the enum value's name, so an unexpected configuration is easy to
            // spot in the exception text.
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        /// <summary>
        /// Maps the single known configuration to a fixed HTTP service address. Every other value
        /// throws, matching GetBindingForEndpoint.
        /// </summary>
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IPosService_APP)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:4072/Service/NorreLix_PosService_APP.svc");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        /// <summary>
        /// Both default helpers pick the same configuration, so the binding and the address always
        /// agree.
        /// </summary>
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return PosService_APPClient.GetBindingForEndpoint(EndpointConfiguration.BasicHttpBinding_IPosService_APP);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return PosService_APPClient.GetEndpointAddress(EndpointConfiguration.BasicHttpBinding_IPosService_APP);
        }
        
        private partial class PosService_APPClientChannel : System.ServiceModel.ClientBase<IPosService_APP>.ChannelBase<IPosService_APP>, IPosService_APP {
            
            /// <summary>
            /// Passing the client to the base ties this channel to the client's inner channel.
            /// BeginInvoke and EndInvoke then travel over the binding and address the client was
            /// built with.
            /// </summary>
            public PosService_APPClientChannel(System.ServiceModel.ClientBase<IPosService_APP> client) : 
                    base(client) {
            }
            
            /// <summary>
            /// Packs arguments into an array whose order must match the operation's parameter
            /// order. The string names the operation in the contract, so a typo only shows up at
            /// call time.
            /// </summary>
            public System.IAsyncResult BeginGetInvPiCis(Param_KC_InvPG param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                System.IAsyncResult _result = base.BeginInvoke("GetInvPiCis", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The empty array stands for out or ref parameters, of which this operation has none.
            /// EndInvoke returns the reply as object, cast here to Pos_App_ReInfo; a fault reply is
            /// raised as an exception instead.
            /// </summary>
            public Pos_App_ReInfo EndGetInvPiCis(System.IAsyncResult result) {
                object[] _args = new object[0];
                Pos_App_ReInfo _result = ((Pos_App_ReInfo)(base.EndInvoke("GetInvPiCis", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends one VMember_Params argument under the operation name GetVMemberPWD.
            /// </summary>
            public System.IAsyncResult BeginGetVMemberPWD(VMember_Params param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                System.IAsyncResult _result = base.BeginInvoke("GetVMemberPWD", _args, callback, asyncState);
                return _result;
            }
            
            public Pos_App_ReInfo EndGetVMemberPWD(System.IAsyncResult result) {
                object[] _args = new object[0];
                Pos_App_ReInfo _result = ((Pos_App_ReInfo)(base.EndInvoke("GetVMemberPWD", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same VMember_Params argument type as GetVMemberPWD; only the operation name string
            /// differs, so the two must not be swapped.
            /// </summary>
            public System.IAsyncResult BeginGetVMember_PayMent(VMember_Params param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                System.IAsyncResult _result = base.BeginInvoke("GetVMember_PayMent", _args, callback, asyncState);
                return _result;
            }
            
            public Pos_App_ReInfo EndGetVMember_PayMent(System.IAsyncResult result) {
                object[] _args = new object[0];
                Pos_App_ReInfo _result = ((Pos_App_ReInfo)(base.EndInvoke("GetVMember_PayMent", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Three positional arguments go out in the order userCode, pwd, devid. Reordering the
            /// array would bind the values to the wrong parameters on the server.
            /// </summary>
            public System.IAsyncResult BegincheckLogin(string userCode, string pwd, string devid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userCode;
                _args[1] = pwd;
                _args[2] = devid;
                System.IAsyncResult _result = base.BeginInvoke("checkLogin", _args, callback, asyncState);
                return _result;
            }
            
            public Pos_App_ReInfo EndcheckLogin(System.IAsyncResult result) {
                object[] _args = new object[0];
                Pos_App_ReInfo _result = ((Pos_App_ReInfo)(base.EndInvoke("checkLogin", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The old password sits at index 1 and the new one at index 2; swapping the slots
            /// would invert the change.
            /// </summary>
            public System.IAsyncResult Begineditpwd(string userCode, string opwd, string npwd, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userCode;
                _args[1] = opwd;
                _args[2] = npwd;
                System.IAsyncResult _result = base.BeginInvoke("editpwd", _args, callback, asyncState);
                return _result;
            }
            
            public Pos_App_ReInfo Endeditpwd(System.IAsyncResult result) {
                object[] _args = new object[0];
                Pos_App_ReInfo _result = ((Pos_App_ReInfo)(base.EndInvoke("editpwd", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A single LoginConnUserInfo_Params argument is sent under the operation name
            /// SetConnInfo.
            /// </summary>
            public System.IAsyncResult BeginSetConnInfo(LoginConnUserInfo_Params param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                System.IAsyncResult _result = base.BeginInvoke("SetConnInfo", _args, callback, asyncState);
                return _result;
            }
            
            public Pos_App_ReInfo EndSetConnInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                Pos_App_ReInfo _result = ((Pos_App_ReInfo)(base.EndInvoke("SetConnInfo", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes Param_Base, the same argument type as several other calls, so only the
            /// operation name selects IsOtherUserConn.
            /// </summary>
            public System.IAsyncResult BeginIsOtherUserConn(Param_Base param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                System.IAsyncResult _result = base.BeginInvoke("IsOtherUserConn", _args, callback, asyncState);
                return _result;
            }
            
            public Pos_App_ReInfo EndIsOtherUserConn(System.IAsyncResult result) {
                object[] _args = new object[0];
                Pos_App_ReInfo _result = ((Pos_App_ReInfo)(base.EndInvoke("IsOtherUserConn", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The four push operations share the same argument type and reply type; each one
            /// differs only in the operation name string passed to BeginInvoke.
            /// </summary>
            public System.IAsyncResult BeginPushNoticeToAll(Param_AliyunPush pushParams, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = pushParams;
                System.IAsyncResult _result = base.BeginInvoke("PushNoticeToAll", _args, callback, asyncState);
                return _result;
            }
            
            public Pos_App_ReInfo EndPushNoticeToAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                Pos_App_ReInfo _result = ((Pos_App_ReInfo)(base.EndInvoke("PushNoticeToAll", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The same argument shape as PushNoticeToAll, sent under the name PushMessageToAll.
            /// </summary>
            public System.IAsyncResult BeginPushMessageToAll(Param_AliyunPush pushParams, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = pushParams;
                System.IAsyncResult _result = base.BeginInvoke("PushMessageToAll", _args, callback, asyncState);
                return _result;
            }
            
            public Pos_App_ReInfo EndPushMessageToAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                Pos_App_ReInfo _result = ((Pos_App_ReInfo)(base.EndInvoke("PushMessageToAll", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the push parameters under PushNoticeToUser.
            /// </summary>
            public System.IAsyncResult BeginPushNoticeToUser(Param_AliyunPush pushParams, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = pushParams;
                System.IAsyncResult _result = base.BeginInvoke("PushNoticeToUser", _args, callback, asyncState);
                return _result;
            }
            
            public Pos_App_ReInfo EndPushNoticeToUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                Pos_App_ReInfo _result = ((Pos_App_ReInfo)(base.EndInvoke("PushNoticeToUser", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the push parameters under PushMessageToUser.
            /// </summary>
            public System.IAsyncResult BeginPushMessageToUser(Param_AliyunPush pushParams, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = pushParams;
                System.IAsyncResult _result = base.BeginInvoke("PushMessageToUser", _args, callback, asyncState);
                return _result;
            }
            
            public Pos_App_ReInfo EndPushMessageToUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                Pos_App_ReInfo _result = ((Pos_App_ReInfo)(base.EndInvoke("PushMessageToUser", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The long tenantID and the Guid PUID are boxed into the object array. The order
            /// devid, tenantID, PUID must follow the operation's parameter order.
            /// </summary>
            public System.IAsyncResult BeginBindUserByDevice(string devid, long tenantID, System.Guid PUID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = devid;
                _args[1] = tenantID;
                _args[2] = PUID;
                System.IAsyncResult _result = base.BeginInvoke("BindUserByDevice", _args, callback, asyncState);
                return _result;
            }
            
            public Pos_App_ReInfo EndBindUserByDevice(System.IAsyncResult result) {
                object[] _args = new object[0];
                Pos_App_ReInfo _result = ((Pos_App_ReInfo)(base.EndInvoke("BindUserByDevice", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends an XSBillQuery_Params query under the operation name GetJX_XSBill.
            /// </summary>
            public System.IAsyncResult BeginGetJX_XSBill(XSBillQuery_Params query, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = query;
                System.IAsyncResult _result = base.BeginInvoke("GetJX_XSBill", _args, callback, asyncState);
                return _result;
            }
            
            public Pos_App_ReInfo EndGetJX_XSBill(System.IAsyncResult result) {
                object[] _args = new object[0];
                Pos_App_ReInfo _result = ((Pos_App_ReInfo)(base.EndInvoke("GetJX_XSBill", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// GetJX_XSBillByID and GetPrintJX_XSBillByID take the same GetXSBillByID_Params, so
            /// only the name string decides which operation runs.
            /// </summary>
            public System.IAsyncResult BeginGetJX_XSBillByID(GetXSBillByID_Params query, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = query;
                System.IAsyncResult _result = base.BeginInvoke("GetJX_XSBillByID", _args, callback, asyncState);
                return _result;
            }
            
            public Pos_App_ReInfo EndGetJX_XSBillByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                Pos_App_ReInfo _result = ((Pos_App_ReInfo)(base.EndInvoke("GetJX_XSBillByID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes a Param_Base named query; the operation name is GetJX_PosOper.
            /// </summary>
            public System.IAsyncResult BeginGetJX_PosOper(Param_Base query, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = query;
                System.IAsyncResult _result = base.BeginInvoke("GetJX_PosOper", _args, callback, asyncState);
                return _result;
            }
            
            public Pos_App_ReInfo EndGetJX_PosOper(System.IAsyncResult result) {
                object[] _args = new object[0];
                Pos_App_ReInfo _result = ((Pos_App_ReInfo)(base.EndInvoke("GetJX_PosOper", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same argument as GetJX_XSBillByID but names GetPrintJX_XSBillByID.
            /// </summary>
            public System.IAsyncResult BeginGetPrintJX_XSBillByID(GetXSBillByID_Params query, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = query;
                System.IAsyncResult _result = base.BeginInvoke("GetPrintJX_XSBillByID", _args, callback, asyncState);
                return _result;
            }
            
            public Pos_App_ReInfo EndGetPrintJX_XSBillByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                Pos_App_ReInfo _result = ((Pos_App_ReInfo)(base.EndInvoke("GetPrintJX_XSBillByID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a Param_Base under GetPayModels.
            /// </summary>
            public System.IAsyncResult BeginGetPayModels(Param_Base Params, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = Params;
                System.IAsyncResult _result = base.BeginInvoke("GetPayModels", _args, callback, asyncState);
                return _result;
            }
            
            public Pos_App_ReInfo EndGetPayModels(System.IAsyncResult result) {
                object[] _args = new object[0];
                Pos_App_ReInfo _result = ((Pos_App_ReInfo)(base.EndInvoke("GetPayModels", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends GetNewPosBill_Params under GetNewPosBill.
            /// </summary>
            public System.IAsyncResult BeginGetNewPosBill(GetNewPosBill_Params Params, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = Params;
                System.IAsyncResult _result = base.BeginInvoke("GetNewPosBill", _args, callback, asyncState);
                return _result;
            }
            
            public Pos_App_ReInfo EndGetNewPosBill(System.IAsyncResult result) {
                object[] _args = new object[0];
                Pos_App_ReInfo _result = ((Pos_App_ReInfo)(base.EndInvoke("GetNewPosBill", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// GetInv and GetInv_New share GetInvByCode_Params; the operation name alone selects
            /// which server method runs.
            /// </summary>
            public System.IAsyncResult BeginGetInv(GetInvByCode_Params Params, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = Params;
                System.IAsyncResult _result = base.BeginInvoke("GetInv", _args, callback, asyncState);
                return _result;
            }
            
            public Pos_App_ReInfo EndGetInv(System.IAsyncResult result) {
                object[] _args = new object[0];
                Pos_App_ReInfo _result = ((Pos_App_ReInfo)(base.EndInvoke("GetInv", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the same argument type as GetInv under the name GetInv_New.
            /// </summary>
            public System.IAsyncResult BeginGetInv_New(GetInvByCode_Params Params, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = Params;
                System.IAsyncResult _result = base.BeginInvoke("GetInv_New", _args, callback, asyncState);
                return _result;
            }
            
            public Pos_App_ReInfo EndGetInv_New(System.IAsyncResult result) {
                object[] _args = new object[0];
                Pos_App_ReInfo _result = ((Pos_App_ReInfo)(base.EndInvoke("GetInv_New", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends SavePosBill_Params under the operation name SavePosBill.
            /// </summary>
            public System.IAsyncResult BeginSavePosBill(SavePosBill_Params Params, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = Params;
                System.IAsyncResult _result = base.BeginInvoke("SavePosBill", _args, callback, asyncState);
                return _result;
            }
            
            public Pos_App_ReInfo EndSavePosBill(System.IAsyncResult result) {
                object[] _args = new object[0];
                Pos_App_ReInfo _result = ((Pos_App_ReInfo)(base.EndInvoke("SavePosBill", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a PosInfo_NetPay argument under NetPay_SK.
            /// </summary>
            public System.IAsyncResult BeginNetPay_SK(PosInfo_NetPay info, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = info;
                System.IAsyncResult _result = base.BeginInvoke("NetPay_SK", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unlike the other End methods here, this one casts the reply to
            /// PosInfo_NetPay_Result, which must match the type the operation returns or the cast
            /// throws.
            /// </summary>
            public PosInfo_NetPay_Result EndNetPay_SK(System.IAsyncResult result) {
                object[] _args = new object[0];
                PosInfo_NetPay_Result _result = ((PosInfo_NetPay_Result)(base.EndInvoke("NetPay_SK", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Reuses the PosInfo_NetPay argument type from NetPay_SK but starts the
            /// NetPay_OrderQuery operation.
            /// </summary>
            public System.IAsyncResult BeginNetPay_OrderQuery(PosInfo_NetPay info, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = info;
                System.IAsyncResult _result = base.BeginInvoke("NetPay_OrderQuery", _args, callback, asyncState);
                return _result;
            }
        }
    }
}
