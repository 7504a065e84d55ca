namespace welmerio.PosService {
    using System;
    using System.ServiceModel;
    
    
    public partial class PosService_APPClient : System.ServiceModel.ClientBase<IPosService_APP>, IPosService_APP {
        
        /// <summary>
        /// Runs as the completion callback that ClientBase.InvokeAsync posts through the
        /// SynchronizationContext captured when the call started. GetKC_Store_ReCompleted handlers
        /// therefore run on the starting thread's context, such as a UI thread, when one was
        /// present.
        /// </summary>
        private void OnGetKC_Store_ReCompleted(object state) {
            // With no subscriber, the result and any fault of the call are dropped without notice.
            // Subscribe before calling GetKC_Store_ReAsync to see either one.
            if ((this.GetKC_Store_ReCompleted != null)) {
                // InvokeAsync always passes its InvokeAsyncCompletedEventArgs as the post state,
                // so this cast holds for callbacks registered through it.
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are handed over unchanged. When the End
                // call threw, Error holds that exception and Results is null.
                this.GetKC_Store_ReCompleted(this, new GetKC_Store_ReCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so a handler cannot tell apart several overlapping calls
        /// started through this overload.
        /// </summary>
        public void GetKC_Store_ReAsync(Param_Base param) {
            this.GetKC_Store_ReAsync(param, null);
        }
        
        /// <summary>
        /// The three delegates are built on first use and cached in fields, so later calls reuse
        /// them instead of allocating new ones.
        /// </summary>
        public void GetKC_Store_ReAsync(Param_Base param, object userState) {
            if ((this.onBeginGetKC_Store_ReDelegate == null)) {
                this.onBeginGetKC_Store_ReDelegate = new BeginOperationDelegate(this.OnBeginGetKC_Store_Re);
            }
            if ((this.onEndGetKC_Store_ReDelegate == null)) {
                this.onEndGetKC_Store_ReDelegate = new EndOperationDelegate(this.OnEndGetKC_Store_Re);
            }
            if ((this.onGetKC_Store_ReCompletedDelegate == null)) {
                this.onGetKC_Store_ReCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetKC_Store_ReCompleted);
            }
            // This one-element array becomes the inValues the begin delegate receives. Its element
            // order must match what that delegate reads.
            base.InvokeAsync(this.onBeginGetKC_Store_ReDelegate, new object[] {
                        param}, this.onEndGetKC_Store_ReDelegate, this.onGetKC_Store_ReCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation, hidden from IntelliSense. It forwards straight to the
        /// channel with the caller's callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginGetKC_Stock_Inv_Re(KC_Stock_Inv_Params param, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetKC_Stock_Inv_Re(param, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndGetKC_Stock_Inv_Re(System.IAsyncResult result) {
            return base.Channel.EndGetKC_Stock_Inv_Re(result);
        }
        
        /// <summary>
        /// Bridges InvokeAsync's untyped arguments to the typed Begin call. Index 0 is the only
        /// element GetKC_Stock_Inv_ReAsync puts in the array.
        /// </summary>
        private System.IAsyncResult OnBeginGetKC_Stock_Inv_Re(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // An argument of another type throws InvalidCastException here. A null argument passes
            // the cast and is sent as is.
            KC_Stock_Inv_Params param = ((KC_Stock_Inv_Params)(inValues[0]));
            // The cast to the interface is required because BeginGetKC_Stock_Inv_Re is implemented
            // explicitly and cannot be reached on this otherwise.
            return ((IPosService_APP)(this)).BeginGetKC_Stock_Inv_Re(param, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single return value in a one-element array, which InvokeAsync passes on as
        /// Results. The event args type must read it from that same position.
        /// </summary>
        private object[] OnEndGetKC_Stock_Inv_Re(System.IAsyncResult result) {
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetKC_Stock_Inv_Re(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the context captured at the start of the call. Without a handler, the
        /// Pos_App_ReInfo result and any error are discarded.
        /// </summary>
        private void OnGetKC_Stock_Inv_ReCompleted(object state) {
            if ((this.GetKC_Stock_Inv_ReCompleted != null)) {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                // Builds the typed args from the untyped ones, keeping UserState so a handler can
                // match this completion to the call that started it.
                this.GetKC_Stock_Inv_ReCompleted(this, new GetKC_Stock_Inv_ReCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState: overlapping calls through this overload cannot be told apart in the
        /// handler.
        /// </summary>
        public void GetKC_Stock_Inv_ReAsync(KC_Stock_Inv_Params param) {
            this.GetKC_Stock_Inv_ReAsync(param, null);
        }
        
        /// <summary>
        /// Returns at once. The outcome arrives only through GetKC_Stock_Inv_ReCompleted, including
        /// any exception thrown by the service call.
        /// </summary>
        public void GetKC_Stock_Inv_ReAsync(KC_Stock_Inv_Params param, object userState) {
            if ((this.onBeginGetKC_Stock_Inv_ReDelegate == null)) {
                this.onBeginGetKC_Stock_Inv_ReDelegate = new BeginOperationDelegate(this.OnBeginGetKC_Stock_Inv_Re);
            }
            if ((this.onEndGetKC_Stock_Inv_ReDelegate == null)) {
                this.onEndGetKC_Stock_Inv_ReDelegate = new EndOperationDelegate(this.OnEndGetKC_Stock_Inv_Re);
            }
            if ((this.onGetKC_Stock_Inv_ReCompletedDelegate == null)) {
                this.onGetKC_Stock_Inv_ReCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetKC_Stock_Inv_ReCompleted);
            }
            // The array carries the one argument by position, for OnBeginGetKC_Stock_Inv_Re to
            // read back as index 0.
            base.InvokeAsync(this.onBeginGetKC_Stock_Inv_ReDelegate, new object[] {
                        param}, this.onEndGetKC_Stock_Inv_ReDelegate, this.onGetKC_Stock_Inv_ReCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same forwarding as the other Begin methods. Param_Base is the shared parameter type for
        /// several of these operations.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginGetKC_InvClass_Re(Param_Base param, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetKC_InvClass_Re(param, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndGetKC_InvClass_Re(System.IAsyncResult result) {
            return base.Channel.EndGetKC_InvClass_Re(result);
        }
        
        /// <summary>
        /// Reads index 0 as Param_Base, matching the single element placed by
        /// GetKC_InvClass_ReAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetKC_InvClass_Re(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Param_Base param = ((Param_Base)(inValues[0]));
            return ((IPosService_APP)(this)).BeginGetKC_InvClass_Re(param, callback, asyncState);
        }
        
        /// <summary>
        /// One-element array. It is the Results seen by GetKC_InvClass_ReCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetKC_InvClass_Re(System.IAsyncResult result) {
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetKC_InvClass_Re(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a GetKC_InvClass_ReCompleted subscriber, the completion and any error are
        /// silently dropped.
        /// </summary>
        private void OnGetKC_InvClass_ReCompleted(object state) {
            if ((this.GetKC_InvClass_ReCompleted != null)) {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetKC_InvClass_ReCompleted(this, new GetKC_InvClass_ReCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetKC_InvClass_ReAsync(Param_Base param) {
            this.GetKC_InvClass_ReAsync(param, null);
        }
        
        /// <summary>
        /// Delegates are created once and reused, and the call does not block. The result comes
        /// back only through GetKC_InvClass_ReCompleted.
        /// </summary>
        public void GetKC_InvClass_ReAsync(Param_Base param, object userState) {
            if ((this.onBeginGetKC_InvClass_ReDelegate == null)) {
                this.onBeginGetKC_InvClass_ReDelegate = new BeginOperationDelegate(this.OnBeginGetKC_InvClass_Re);
            }
            if ((this.onEndGetKC_InvClass_ReDelegate == null)) {
                this.onEndGetKC_InvClass_ReDelegate = new EndOperationDelegate(this.OnEndGetKC_InvClass_Re);
            }
            if ((this.onGetKC_InvClass_ReCompletedDelegate == null)) {
                this.onGetKC_InvClass_ReCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetKC_InvClass_ReCompleted);
            }
            base.InvokeAsync(this.onBeginGetKC_InvClass_ReDelegate, new object[] {
                        param}, this.onEndGetKC_InvClass_ReDelegate, this.onGetKC_InvClass_ReCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginGetKC_Brand_Re(Param_Base param, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetKC_Brand_Re(param, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndGetKC_Brand_Re(System.IAsyncResult result) {
            return base.Channel.EndGetKC_Brand_Re(result);
        }
        
        /// <summary>
        /// Reads index 0 as Param_Base, matching the array built in GetKC_Brand_ReAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetKC_Brand_Re(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Param_Base param = ((Param_Base)(inValues[0]));
            return ((IPosService_APP)(this)).BeginGetKC_Brand_Re(param, callback, asyncState);
        }
        
        /// <summary>
        /// One-element array for InvokeAsync's Results, consumed by
        /// GetKC_Brand_ReCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetKC_Brand_Re(System.IAsyncResult result) {
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetKC_Brand_Re(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Skipped entirely when nothing listens to GetKC_Brand_ReCompleted, losing the result and
        /// any error.
        /// </summary>
        private void OnGetKC_Brand_ReCompleted(object state) {
            if ((this.GetKC_Brand_ReCompleted != null)) {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetKC_Brand_ReCompleted(this, new GetKC_Brand_ReCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetKC_Brand_ReAsync(Param_Base param) {
            this.GetKC_Brand_ReAsync(param, null);
        }
        
        /// <summary>
        /// Lazily caches the three delegates, then starts the call without blocking.
        /// </summary>
        public void GetKC_Brand_ReAsync(Param_Base param, object userState) {
            if ((this.onBeginGetKC_Brand_ReDelegate == null)) {
                this.onBeginGetKC_Brand_ReDelegate = new BeginOperationDelegate(this.OnBeginGetKC_Brand_Re);
            }
            if ((this.onEndGetKC_Brand_ReDelegate == null)) {
                this.onEndGetKC_Brand_ReDelegate = new EndOperationDelegate(this.OnEndGetKC_Brand_Re);
            }
            if ((this.onGetKC_Brand_ReCompletedDelegate == null)) {
                this.onGetKC_Brand_ReCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetKC_Brand_ReCompleted);
            }
            base.InvokeAsync(this.onBeginGetKC_Brand_ReDelegate, new object[] {
                        param}, this.onEndGetKC_Brand_ReDelegate, this.onGetKC_Brand_ReCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginGetInvInfoByID_Re(KC_GetInvInfo_Params param, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvInfoByID_Re(param, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndGetInvInfoByID_Re(System.IAsyncResult result) {
            return base.Channel.EndGetInvInfoByID_Re(result);
        }
        
        /// <summary>
        /// Reads index 0 as KC_GetInvInfo_Params. Any other type throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginGetInvInfoByID_Re(object[] inValues, System.AsyncCallback callback, object asyncState) {
            KC_GetInvInfo_Params param = ((KC_GetInvInfo_Params)(inValues[0]));
            return ((IPosService_APP)(this)).BeginGetInvInfoByID_Re(param, callback, asyncState);
        }
        
        /// <summary>
        /// The Pos_App_ReInfo is wrapped at index 0 for GetInvInfoByID_ReCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetInvInfoByID_Re(System.IAsyncResult result) {
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetInvInfoByID_Re(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured context. Without a subscriber, the outcome is dropped.
        /// </summary>
        private void OnGetInvInfoByID_ReCompleted(object state) {
            if ((this.GetInvInfoByID_ReCompleted != null)) {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvInfoByID_ReCompleted(this, new GetInvInfoByID_ReCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvInfoByID_ReAsync(KC_GetInvInfo_Params param) {
            this.GetInvInfoByID_ReAsync(param, null);
        }
        
        /// <summary>
        /// Non-blocking. Supply a distinct userState when several lookups may be in flight, so each
        /// completion can be matched.
        /// </summary>
        public void GetInvInfoByID_ReAsync(KC_GetInvInfo_Params param, object userState) {
            if ((this.onBeginGetInvInfoByID_ReDelegate == null)) {
                this.onBeginGetInvInfoByID_ReDelegate = new BeginOperationDelegate(this.OnBeginGetInvInfoByID_Re);
            }
            if ((this.onEndGetInvInfoByID_ReDelegate == null)) {
                this.onEndGetInvInfoByID_ReDelegate = new EndOperationDelegate(this.OnEndGetInvInfoByID_Re);
            }
            if ((this.onGetInvInfoByID_ReCompletedDelegate == null)) {
                this.onGetInvInfoByID_ReCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvInfoByID_ReCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvInfoByID_ReDelegate, new object[] {
                        param}, this.onEndGetInvInfoByID_ReDelegate, this.onGetInvInfoByID_ReCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginGetNewYHBill(GetNewYHBill_Params param, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetNewYHBill(param, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndGetNewYHBill(System.IAsyncResult result) {
            return base.Channel.EndGetNewYHBill(result);
        }
        
        /// <summary>
        /// Reads index 0 as GetNewYHBill_Params, matching GetNewYHBillAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetNewYHBill(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetNewYHBill_Params param = ((GetNewYHBill_Params)(inValues[0]));
            return ((IPosService_APP)(this)).BeginGetNewYHBill(param, callback, asyncState);
        }
        
        private object[] OnEndGetNewYHBill(System.IAsyncResult result) {
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetNewYHBill(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a GetNewYHBillCompleted subscriber, the returned Pos_App_ReInfo and any error
        /// are discarded.
        /// </summary>
        private void OnGetNewYHBillCompleted(object state) {
            if ((this.GetNewYHBillCompleted != null)) {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetNewYHBillCompleted(this, new GetNewYHBillCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetNewYHBillAsync(GetNewYHBill_Params param) {
            this.GetNewYHBillAsync(param, null);
        }
        
        /// <summary>
        /// Delegates are cached on first use. The result arrives only through
        /// GetNewYHBillCompleted.
        /// </summary>
        public void GetNewYHBillAsync(GetNewYHBill_Params param, object userState) {
            if ((this.onBeginGetNewYHBillDelegate == null)) {
                this.onBeginGetNewYHBillDelegate = new BeginOperationDelegate(this.OnBeginGetNewYHBill);
            }
            if ((this.onEndGetNewYHBillDelegate == null)) {
                this.onEndGetNewYHBillDelegate = new EndOperationDelegate(this.OnEndGetNewYHBill);
            }
            if ((this.onGetNewYHBillCompletedDelegate == null)) {
                this.onGetNewYHBillCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNewYHBillCompleted);
            }
            base.InvokeAsync(this.onBeginGetNewYHBillDelegate, new object[] {
                        param}, this.onEndGetNewYHBillDelegate, this.onGetNewYHBillCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginGetGHKC_Store_Re(Param_Base param, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGHKC_Store_Re(param, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndGetGHKC_Store_Re(System.IAsyncResult result) {
            return base.Channel.EndGetGHKC_Store_Re(result);
        }
        
        /// <summary>
        /// Reads index 0 as Param_Base, matching GetGHKC_Store_ReAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetGHKC_Store_Re(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Param_Base param = ((Param_Base)(inValues[0]));
            return ((IPosService_APP)(this)).BeginGetGHKC_Store_Re(param, callback, asyncState);
        }
        
        private object[] OnEndGetGHKC_Store_Re(System.IAsyncResult result) {
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetGHKC_Store_Re(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Dropped when GetGHKC_Store_ReCompleted has no subscriber.
        /// </summary>
        private void OnGetGHKC_Store_ReCompleted(object state) {
            if ((this.GetGHKC_Store_ReCompleted != null)) {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetGHKC_Store_ReCompleted(this, new GetGHKC_Store_ReCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetGHKC_Store_ReAsync(Param_Base param) {
            this.GetGHKC_Store_ReAsync(param, null);
        }
        
        /// <summary>
        /// Lazily caches the delegates and starts the call without blocking.
        /// </summary>
        public void GetGHKC_Store_ReAsync(Param_Base param, object userState) {
            if ((this.onBeginGetGHKC_Store_ReDelegate == null)) {
                this.onBeginGetGHKC_Store_ReDelegate = new BeginOperationDelegate(this.OnBeginGetGHKC_Store_Re);
            }
            if ((this.onEndGetGHKC_Store_ReDelegate == null)) {
                this.onEndGetGHKC_Store_ReDelegate = new EndOperationDelegate(this.OnEndGetGHKC_Store_Re);
            }
            if ((this.onGetGHKC_Store_ReCompletedDelegate == null)) {
                this.onGetGHKC_Store_ReCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGHKC_Store_ReCompleted);
            }
            base.InvokeAsync(this.onBeginGetGHKC_Store_ReDelegate, new object[] {
                        param}, this.onEndGetGHKC_Store_ReDelegate, this.onGetGHKC_Store_ReCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginSaveKC_YHBill(SaveYHBill_Params param, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveKC_YHBill(param, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndSaveKC_YHBill(System.IAsyncResult result) {
            return base.Channel.EndSaveKC_YHBill(result);
        }
        
        /// <summary>
        /// Reads index 0 as SaveYHBill_Params, matching SaveKC_YHBillAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveKC_YHBill(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SaveYHBill_Params param = ((SaveYHBill_Params)(inValues[0]));
            return ((IPosService_APP)(this)).BeginSaveKC_YHBill(param, callback, asyncState);
        }
        
        private object[] OnEndSaveKC_YHBill(System.IAsyncResult result) {
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndSaveKC_YHBill(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a subscriber, neither the save result nor a fault is reported to the caller.
        /// </summary>
        private void OnSaveKC_YHBillCompleted(object state) {
            if ((this.SaveKC_YHBillCompleted != null)) {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveKC_YHBillCompleted(this, new SaveKC_YHBillCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveKC_YHBillAsync(SaveYHBill_Params param) {
            this.SaveKC_YHBillAsync(param, null);
        }
        
        /// <summary>
        /// Returns before the save finishes. Only SaveKC_YHBillCompleted reports whether it
        /// succeeded or failed.
        /// </summary>
        public void SaveKC_YHBillAsync(SaveYHBill_Params param, object userState) {
            if ((this.onBeginSaveKC_YHBillDelegate == null)) {
                this.onBeginSaveKC_YHBillDelegate = new BeginOperationDelegate(this.OnBeginSaveKC_YHBill);
            }
            if ((this.onEndSaveKC_YHBillDelegate == null)) {
                this.onEndSaveKC_YHBillDelegate = new EndOperationDelegate(this.OnEndSaveKC_YHBill);
            }
            if ((this.onSaveKC_YHBillCompletedDelegate == null)) {
                this.onSaveKC_YHBillCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveKC_YHBillCompleted);
            }
            base.InvokeAsync(this.onBeginSaveKC_YHBillDelegate, new object[] {
                        param}, this.onEndSaveKC_YHBillDelegate, this.onSaveKC_YHBillCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginGetKC_YHBill(GetKC_YHBill_Params param, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetKC_YHBill(param, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndGetKC_YHBill(System.IAsyncResult result) {
            return base.Channel.EndGetKC_YHBill(result);
        }
        
        /// <summary>
        /// Reads index 0 as GetKC_YHBill_Params, matching GetKC_YHBillAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetKC_YHBill(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetKC_YHBill_Params param = ((GetKC_YHBill_Params)(inValues[0]));
            return ((IPosService_APP)(this)).BeginGetKC_YHBill(param, callback, asyncState);
        }
        
        private object[] OnEndGetKC_YHBill(System.IAsyncResult result) {
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetKC_YHBill(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Dropped when GetKC_YHBillCompleted has no subscriber.
        /// </summary>
        private void OnGetKC_YHBillCompleted(object state) {
            if ((this.GetKC_YHBillCompleted != null)) {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetKC_YHBillCompleted(this, new GetKC_YHBillCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetKC_YHBillAsync(GetKC_YHBill_Params param) {
            this.GetKC_YHBillAsync(param, null);
        }
        
        /// <summary>
        /// Delegates are cached on first use. The call does not block.
        /// </summary>
        public void GetKC_YHBillAsync(GetKC_YHBill_Params param, object userState) {
            if ((this.onBeginGetKC_YHBillDelegate == null)) {
                this.onBeginGetKC_YHBillDelegate = new BeginOperationDelegate(this.OnBeginGetKC_YHBill);
            }
            if ((this.onEndGetKC_YHBillDelegate == null)) {
                this.onEndGetKC_YHBillDelegate = new EndOperationDelegate(this.OnEndGetKC_YHBill);
            }
            if ((this.onGetKC_YHBillCompletedDelegate == null)) {
                this.onGetKC_YHBillCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetKC_YHBillCompleted);
            }
            base.InvokeAsync(this.onBeginGetKC_YHBillDelegate, new object[] {
                        param}, this.onEndGetKC_YHBillDelegate, this.onGetKC_YHBillCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginGetKC_YHBillByID(GetKC_YHBillByID_Params param, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetKC_YHBillByID(param, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndGetKC_YHBillByID(System.IAsyncResult result) {
            return base.Channel.EndGetKC_YHBillByID(result);
        }
        
        /// <summary>
        /// Reads index 0 as GetKC_YHBillByID_Params, matching GetKC_YHBillByIDAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetKC_YHBillByID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetKC_YHBillByID_Params param = ((GetKC_YHBillByID_Params)(inValues[0]));
            return ((IPosService_APP)(this)).BeginGetKC_YHBillByID(param, callback, asyncState);
        }
        
        private object[] OnEndGetKC_YHBillByID(System.IAsyncResult result) {
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetKC_YHBillByID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a GetKC_YHBillByIDCompleted subscriber, the result and any error are discarded.
        /// </summary>
        private void OnGetKC_YHBillByIDCompleted(object state) {
            if ((this.GetKC_YHBillByIDCompleted != null)) {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetKC_YHBillByIDCompleted(this, new GetKC_YHBillByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetKC_YHBillByIDAsync(GetKC_YHBillByID_Params param) {
            this.GetKC_YHBillByIDAsync(param, null);
        }
        
        /// <summary>
        /// Non-blocking. Use userState to match overlapping lookups to their completions.
        /// </summary>
        public void GetKC_YHBillByIDAsync(GetKC_YHBillByID_Params param, object userState) {
            if ((this.onBeginGetKC_YHBillByIDDelegate == null)) {
                this.onBeginGetKC_YHBillByIDDelegate = new BeginOperationDelegate(this.OnBeginGetKC_YHBillByID);
            }
            if ((this.onEndGetKC_YHBillByIDDelegate == null)) {
                this.onEndGetKC_YHBillByIDDelegate = new EndOperationDelegate(this.OnEndGetKC_YHBillByID);
            }
            if ((this.onGetKC_YHBillByIDCompletedDelegate == null)) {
                this.onGetKC_YHBillByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetKC_YHBillByIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetKC_YHBillByIDDelegate, new object[] {
                        param}, this.onEndGetKC_YHBillByIDDelegate, this.onGetKC_YHBillByIDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards to the channel with a CheckOrVoidParams argument, like the other explicit Begin
        /// methods.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginCheckKC_YHBill(CheckOrVoidParams param, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckKC_YHBill(param, callback, asyncState);
        }
        
        /// <summary>
        /// Expects the IAsyncResult from BeginCheckKC_YHBill. A service fault is thrown from here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndCheckKC_YHBill(System.IAsyncResult result) {
            return base.Channel.EndCheckKC_YHBill(result);
        }
        
        /// <summary>
        /// Reads index 0 as CheckOrVoidParams. Any other type throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginCheckKC_YHBill(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CheckOrVoidParams param = ((CheckOrVoidParams)(inValues[0]));
            return ((IPosService_APP)(this)).BeginCheckKC_YHBill(param, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single Pos_App_ReInfo result at index 0, the shape InvokeAsync passes on as
        /// Results.
        /// </summary>
        private object[] OnEndCheckKC_YHBill(System.IAsyncResult result) {
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndCheckKC_YHBill(result);
            return new object[] {
                    retVal};
        }
    }
}
