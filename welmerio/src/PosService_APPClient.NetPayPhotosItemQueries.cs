#pragma warning disable 1591

namespace welmerio.PosService {
    
    
    public partial class PosService_APPClient : System.ServiceModel.ClientBase<IPosService_APP>, IPosService_APP {
        /// <remarks/>
        public void SavePosBillAsync(SavePosBill_Params Params, object userState) {
            // Each of the three delegates is created on the first call and kept in a field, so
            // later calls reuse the same instances. The begin handler they wrap expects Params at
            // index 0 of the argument array built below.
            if ((this.onBeginSavePosBillDelegate == null)) {
                this.onBeginSavePosBillDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginSavePosBill);
            }
            if ((this.onEndSavePosBillDelegate == null)) {
                this.onEndSavePosBillDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndSavePosBill);
            }
            if ((this.onSavePosBillCompletedDelegate == null)) {
                this.onSavePosBillCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePosBillCompleted);
            }
            // InvokeAsync runs the begin delegate with the argument array and calls the end
            // delegate once the channel completes. It then posts the completed callback through
            // the synchronization context captured at call time, with userState attached so
            // overlapping calls can be told apart.
            base.InvokeAsync(this.onBeginSavePosBillDelegate, new object[] {
                        Params}, this.onEndSavePosBillDelegate, this.onSavePosBillCompletedDelegate, userState);
        }

        /// <summary>
        /// EditorBrowsable Advanced hides this from ordinary IntelliSense listings. As an explicit
        /// interface implementation it can only be reached through an IPosService_APP reference. It
        /// passes callback and asyncState unchanged to the channel, which performs the actual
        /// request.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IPosService_APP.BeginNetPay_SK(PosInfo_NetPay info, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNetPay_SK(info, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult returned by BeginNetPay_SK on this same channel. A fault
        /// from the service is thrown here, and under InvokeAsync it is caught and passed on as the
        /// Error of the completion arguments rather than reaching the caller.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        PosInfo_NetPay_Result IPosService_APP.EndNetPay_SK(global::System.IAsyncResult result) {
            return base.Channel.EndNetPay_SK(result);
        }
        
        /// <summary>
        /// The cast to the interface is required because BeginNetPay_SK is implemented explicitly
        /// and cannot be called through this otherwise. inValues[0] must be the PosInfo_NetPay
        /// placed there by NetPay_SKAsync; any other type would throw InvalidCastException at this
        /// line.
        /// </summary>
        private global::System.IAsyncResult OnBeginNetPay_SK(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            PosInfo_NetPay info = ((PosInfo_NetPay)(inValues[0]));
            return ((IPosService_APP)(this)).BeginNetPay_SK(info, callback, asyncState);
        }
        
        /// <summary>
        /// EndOperationDelegate must return object[], so the single PosInfo_NetPay_Result is boxed
        /// into a one-element array. That array later reaches OnNetPay_SKCompleted as e.Results.
        /// </summary>
        private object[] OnEndNetPay_SK(global::System.IAsyncResult result) {
            PosInfo_NetPay_Result retVal = ((IPosService_APP)(this)).EndNetPay_SK(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// state is the InvokeAsyncCompletedEventArgs that ClientBase built after the end delegate
        /// ran. Its Results is the array from OnEndNetPay_SK, or stays null when End threw, in
        /// which case Error holds the exception.
        /// </summary>
        private void OnNetPay_SKCompleted(object state) {
            // With no subscriber, the result and any error are discarded silently; nothing else
            // reports the outcome of the call.
            if ((this.NetPay_SKCompleted != null)) {
                global::System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                // The client itself is the sender, and Cancelled and UserState are copied across
                // so handlers can match this completion to the call that started it.
                this.NetPay_SKCompleted(this, new NetPay_SKCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void NetPay_SKAsync(PosInfo_NetPay info) {
            // Shorthand for the two-argument overload with a null userState, for callers that
            // don't need to correlate completions.
            this.NetPay_SKAsync(info, null);
        }
        
        /// <remarks/>
        public void NetPay_SKAsync(PosInfo_NetPay info, object userState) {
            // Same lazy caching as the other operations; these three fields belong to NetPay_SK
            // alone, so its completions always raise NetPay_SKCompleted and never another
            // operation's event.
            if ((this.onBeginNetPay_SKDelegate == null)) {
                this.onBeginNetPay_SKDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginNetPay_SK);
            }
            if ((this.onEndNetPay_SKDelegate == null)) {
                this.onEndNetPay_SKDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndNetPay_SK);
            }
            if ((this.onNetPay_SKCompletedDelegate == null)) {
                this.onNetPay_SKCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNetPay_SKCompleted);
            }
            // Worked path: NetPay_SKAsync(info, s) wraps info as element 0, OnBeginNetPay_SK
            // unpacks it and starts the channel call, OnEndNetPay_SK turns the reply into a
            // one-element object array, and OnNetPay_SKCompleted raises NetPay_SKCompleted with
            // UserState equal to s.
            base.InvokeAsync(this.onBeginNetPay_SKDelegate, new object[] {
                        info}, this.onEndNetPay_SKDelegate, this.onNetPay_SKCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes the same PosInfo_NetPay input type as NetPay_SK, but goes through a separate
        /// channel operation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IPosService_APP.BeginNetPay_OrderQuery(PosInfo_NetPay info, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNetPay_OrderQuery(info, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same PosInfo_NetPay_Result type as the other NetPay calls; the result shape
        /// alone does not reveal which operation produced it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        PosInfo_NetPay_Result IPosService_APP.EndNetPay_OrderQuery(global::System.IAsyncResult result) {
            return base.Channel.EndNetPay_OrderQuery(result);
        }
        
        /// <summary>
        /// Element 0 is the only input read; the argument array built in NetPay_OrderQueryAsync
        /// never holds more than one value.
        /// </summary>
        private global::System.IAsyncResult OnBeginNetPay_OrderQuery(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            PosInfo_NetPay info = ((PosInfo_NetPay)(inValues[0]));
            return ((IPosService_APP)(this)).BeginNetPay_OrderQuery(info, callback, asyncState);
        }
        
        /// <summary>
        /// Wrapping in an array keeps the EndOperationDelegate contract; a null reply is still
        /// wrapped as a one-element array holding null.
        /// </summary>
        private object[] OnEndNetPay_OrderQuery(global::System.IAsyncResult result) {
            PosInfo_NetPay_Result retVal = ((IPosService_APP)(this)).EndNetPay_OrderQuery(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured by InvokeAsync, so a handler subscribed from a UI thread is
        /// called back on that thread when such a context exists.
        /// </summary>
        private void OnNetPay_OrderQueryCompleted(object state) {
            // Dropped without notice when NetPay_OrderQueryCompleted has no handler.
            if ((this.NetPay_OrderQueryCompleted != null)) {
                global::System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                // The event arguments receive the raw Results array together with the error,
                // cancel flag and user state.
                this.NetPay_OrderQueryCompleted(this, new NetPay_OrderQueryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void NetPay_OrderQueryAsync(PosInfo_NetPay info) {
            // userState defaults to null here.
            this.NetPay_OrderQueryAsync(info, null);
        }
        
        /// <remarks/>
        public void NetPay_OrderQueryAsync(PosInfo_NetPay info, object userState) {
            // Each delegate is created at most once per client instance; later calls skip these
            // branches.
            if ((this.onBeginNetPay_OrderQueryDelegate == null)) {
                this.onBeginNetPay_OrderQueryDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginNetPay_OrderQuery);
            }
            if ((this.onEndNetPay_OrderQueryDelegate == null)) {
                this.onEndNetPay_OrderQueryDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndNetPay_OrderQuery);
            }
            if ((this.onNetPay_OrderQueryCompletedDelegate == null)) {
                this.onNetPay_OrderQueryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNetPay_OrderQueryCompleted);
            }
            // Starts the operation without blocking; the outcome arrives only through
            // NetPay_OrderQueryCompleted.
            base.InvokeAsync(this.onBeginNetPay_OrderQueryDelegate, new object[] {
                        info}, this.onEndNetPay_OrderQueryDelegate, this.onNetPay_OrderQueryCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards to the channel's NetPay_Reverse operation using the same PosInfo_NetPay input
        /// type as the other NetPay calls.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IPosService_APP.BeginNetPay_Reverse(PosInfo_NetPay info, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNetPay_Reverse(info, callback, asyncState);
        }
        
        /// <summary>
        /// Any service fault is raised here when the end delegate calls this.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        PosInfo_NetPay_Result IPosService_APP.EndNetPay_Reverse(global::System.IAsyncResult result) {
            return base.Channel.EndNetPay_Reverse(result);
        }
        
        /// <summary>
        /// Reaches the explicit Begin implementation through an interface cast, taking its input
        /// from slot 0.
        /// </summary>
        private global::System.IAsyncResult OnBeginNetPay_Reverse(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            PosInfo_NetPay info = ((PosInfo_NetPay)(inValues[0]));
            return ((IPosService_APP)(this)).BeginNetPay_Reverse(info, callback, asyncState);
        }
        
        /// <summary>
        /// The PosInfo_NetPay_Result is placed in slot 0 of a new array.
        /// </summary>
        private object[] OnEndNetPay_Reverse(global::System.IAsyncResult result) {
            PosInfo_NetPay_Result retVal = ((IPosService_APP)(this)).EndNetPay_Reverse(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Translates the ClientBase completion into NetPay_ReverseCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnNetPay_ReverseCompleted(object state) {
            if ((this.NetPay_ReverseCompleted != null)) {
                global::System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                // Error is passed through as is, so a subscriber must check it before using the
                // result.
                this.NetPay_ReverseCompleted(this, new NetPay_ReverseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void NetPay_ReverseAsync(PosInfo_NetPay info) {
            // Null userState for callers with a single call in flight.
            this.NetPay_ReverseAsync(info, null);
        }
        
        /// <remarks/>
        public void NetPay_ReverseAsync(PosInfo_NetPay info, object userState) {
            // Delegates for NetPay_Reverse are cached in their own three fields.
            if ((this.onBeginNetPay_ReverseDelegate == null)) {
                this.onBeginNetPay_ReverseDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginNetPay_Reverse);
            }
            if ((this.onEndNetPay_ReverseDelegate == null)) {
                this.onEndNetPay_ReverseDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndNetPay_Reverse);
            }
            if ((this.onNetPay_ReverseCompletedDelegate == null)) {
                this.onNetPay_ReverseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNetPay_ReverseCompleted);
            }
            // One-element argument array holding info, matching the index read in
            // OnBeginNetPay_Reverse.
            base.InvokeAsync(this.onBeginNetPay_ReverseDelegate, new object[] {
                        info}, this.onEndNetPay_ReverseDelegate, this.onNetPay_ReverseCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member that forwards NetPay_SM to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IPosService_APP.BeginNetPay_SM(PosInfo_NetPay info, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNetPay_SM(info, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the NetPay_SM call and returns the channel's PosInfo_NetPay_Result.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        PosInfo_NetPay_Result IPosService_APP.EndNetPay_SM(global::System.IAsyncResult result) {
            return base.Channel.EndNetPay_SM(result);
        }
        
        /// <summary>
        /// Unpacks element 0 as PosInfo_NetPay; the element's type must agree with what
        /// NetPay_SMAsync stores there.
        /// </summary>
        private global::System.IAsyncResult OnBeginNetPay_SM(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            PosInfo_NetPay info = ((PosInfo_NetPay)(inValues[0]));
            return ((IPosService_APP)(this)).BeginNetPay_SM(info, callback, asyncState);
        }
        
        /// <summary>
        /// Adapts the typed result to the object-array form InvokeAsync expects.
        /// </summary>
        private object[] OnEndNetPay_SM(global::System.IAsyncResult result) {
            PosInfo_NetPay_Result retVal = ((IPosService_APP)(this)).EndNetPay_SM(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises NetPay_SMCompleted only when a handler is attached.
        /// </summary>
        private void OnNetPay_SMCompleted(object state) {
            if ((this.NetPay_SMCompleted != null)) {
                global::System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                // UserState lets a handler tell which NetPay_SMAsync call this completion belongs
                // to.
                this.NetPay_SMCompleted(this, new NetPay_SMCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void NetPay_SMAsync(PosInfo_NetPay info) {
            // Delegates to the userState overload with null.
            this.NetPay_SMAsync(info, null);
        }
        
        /// <remarks/>
        public void NetPay_SMAsync(PosInfo_NetPay info, object userState) {
            // Created lazily once and then reused on every later NetPay_SMAsync call.
            if ((this.onBeginNetPay_SMDelegate == null)) {
                this.onBeginNetPay_SMDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginNetPay_SM);
            }
            if ((this.onEndNetPay_SMDelegate == null)) {
                this.onEndNetPay_SMDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndNetPay_SM);
            }
            if ((this.onNetPay_SMCompletedDelegate == null)) {
                this.onNetPay_SMCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNetPay_SMCompleted);
            }
            // Queues the NetPay_SM call and returns immediately.
            base.InvokeAsync(this.onBeginNetPay_SMDelegate, new object[] {
                        info}, this.onEndNetPay_SMDelegate, this.onNetPay_SMCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards NetPay_APP to the channel with the caller's callback and state untouched.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IPosService_APP.BeginNetPay_APP(PosInfo_NetPay info, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNetPay_APP(info, callback, asyncState);
        }
        
        /// <summary>
        /// Receives the PosInfo_NetPay_Result for NetPay_APP from the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        PosInfo_NetPay_Result IPosService_APP.EndNetPay_APP(global::System.IAsyncResult result) {
            return base.Channel.EndNetPay_APP(result);
        }
        
        /// <summary>
        /// Takes the single input from the argument array and starts the explicit Begin call
        /// through the interface.
        /// </summary>
        private global::System.IAsyncResult OnBeginNetPay_APP(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            PosInfo_NetPay info = ((PosInfo_NetPay)(inValues[0]));
            return ((IPosService_APP)(this)).BeginNetPay_APP(info, callback, asyncState);
        }
        
        /// <summary>
        /// The result is placed in slot 0 of a fresh one-element array.
        /// </summary>
        private object[] OnEndNetPay_APP(global::System.IAsyncResult result) {
            PosInfo_NetPay_Result retVal = ((IPosService_APP)(this)).EndNetPay_APP(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the completion state into NetPay_APPCompletedEventArgs for NetPay_APPCompleted
        /// subscribers.
        /// </summary>
        private void OnNetPay_APPCompleted(object state) {
            if ((this.NetPay_APPCompleted != null)) {
                global::System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.NetPay_APPCompleted(this, new NetPay_APPCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void NetPay_APPAsync(PosInfo_NetPay info) {
            // Convenience overload with no user state.
            this.NetPay_APPAsync(info, null);
        }
        
        /// <remarks/>
        public void NetPay_APPAsync(PosInfo_NetPay info, object userState) {
            // Per-operation cached delegates; they are not shared with the other NetPay
            // operations.
            if ((this.onBeginNetPay_APPDelegate == null)) {
                this.onBeginNetPay_APPDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginNetPay_APP);
            }
            if ((this.onEndNetPay_APPDelegate == null)) {
                this.onEndNetPay_APPDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndNetPay_APP);
            }
            if ((this.onNetPay_APPCompletedDelegate == null)) {
                this.onNetPay_APPCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNetPay_APPCompleted);
            }
            // Passes info as the only element and wires the NetPay_APP begin, end and completed
            // handlers.
            base.InvokeAsync(this.onBeginNetPay_APPDelegate, new object[] {
                        info}, this.onEndNetPay_APPDelegate, this.onNetPay_APPCompletedDelegate, userState);
        }

        /// <summary>
        /// Unlike the NetPay group, this takes a Param_UpdatePhoto and returns a Pos_App_ReInfo.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IPosService_APP.BeginUpdatePhoto(Param_UpdatePhoto param, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdatePhoto(param, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Pos_App_ReInfo reply to UpdatePhoto, or throws the service fault.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndUpdatePhoto(global::System.IAsyncResult result) {
            return base.Channel.EndUpdatePhoto(result);
        }
        
        /// <summary>
        /// Casts slot 0 back to Param_UpdatePhoto, the type UpdatePhotoAsync puts there.
        /// </summary>
        private global::System.IAsyncResult OnBeginUpdatePhoto(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            Param_UpdatePhoto param = ((Param_UpdatePhoto)(inValues[0]));
            return ((IPosService_APP)(this)).BeginUpdatePhoto(param, callback, asyncState);
        }
        
        /// <summary>
        /// A Pos_App_ReInfo result, wrapped for InvokeAsync.
        /// </summary>
        private object[] OnEndUpdatePhoto(global::System.IAsyncResult result) {
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndUpdatePhoto(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises UpdatePhotoCompleted with the wrapped Pos_App_ReInfo, or with the error that
        /// replaced it.
        /// </summary>
        private void OnUpdatePhotoCompleted(object state) {
            if ((this.UpdatePhotoCompleted != null)) {
                global::System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdatePhotoCompleted(this, new UpdatePhotoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void UpdatePhotoAsync(Param_UpdatePhoto param) {
            // Calls the full overload with a null userState.
            this.UpdatePhotoAsync(param, null);
        }
        
        /// <remarks/>
        public void UpdatePhotoAsync(Param_UpdatePhoto param, object userState) {
            // The UpdatePhoto delegate trio is created on first use.
            if ((this.onBeginUpdatePhotoDelegate == null)) {
                this.onBeginUpdatePhotoDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginUpdatePhoto);
            }
            if ((this.onEndUpdatePhotoDelegate == null)) {
                this.onEndUpdatePhotoDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndUpdatePhoto);
            }
            if ((this.onUpdatePhotoCompletedDelegate == null)) {
                this.onUpdatePhotoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdatePhotoCompleted);
            }
            // param becomes element 0 of the argument array.
            base.InvokeAsync(this.onBeginUpdatePhotoDelegate, new object[] {
                        param}, this.onEndUpdatePhotoDelegate, this.onUpdatePhotoCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes only a Param_Base, the same input type GetKC_Store_Re uses, and forwards it to the
        /// channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IPosService_APP.BeginClearPhoto(Param_Base param, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClearPhoto(param, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ClearPhoto and yields a Pos_App_ReInfo.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndClearPhoto(global::System.IAsyncResult result) {
            return base.Channel.EndClearPhoto(result);
        }
        
        /// <summary>
        /// Reads the Param_Base back from slot 0.
        /// </summary>
        private global::System.IAsyncResult OnBeginClearPhoto(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            Param_Base param = ((Param_Base)(inValues[0]));
            return ((IPosService_APP)(this)).BeginClearPhoto(param, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the Pos_App_ReInfo as the single element of the result array.
        /// </summary>
        private object[] OnEndClearPhoto(global::System.IAsyncResult result) {
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndClearPhoto(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a ClearPhotoCompleted handler, the result of the clear is not observed anywhere.
        /// </summary>
        private void OnClearPhotoCompleted(object state) {
            if ((this.ClearPhotoCompleted != null)) {
                global::System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.ClearPhotoCompleted(this, new ClearPhotoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ClearPhotoAsync(Param_Base param) {
            // Null user state overload.
            this.ClearPhotoAsync(param, null);
        }
        
        /// <remarks/>
        public void ClearPhotoAsync(Param_Base param, object userState) {
            // Cached delegates for ClearPhoto.
            if ((this.onBeginClearPhotoDelegate == null)) {
                this.onBeginClearPhotoDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginClearPhoto);
            }
            if ((this.onEndClearPhotoDelegate == null)) {
                this.onEndClearPhotoDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndClearPhoto);
            }
            if ((this.onClearPhotoCompletedDelegate == null)) {
                this.onClearPhotoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnClearPhotoCompleted);
            }
            // Starts ClearPhoto asynchronously with param as its only argument.
            base.InvokeAsync(this.onBeginClearPhotoDelegate, new object[] {
                        param}, this.onEndClearPhotoDelegate, this.onClearPhotoCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes GetInvs_Params, the same input type as GetKC_InvsByCon_New, though the two are
        /// separate operations on the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IPosService_APP.BeginGetKC_InvsByCon(GetInvs_Params param, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetKC_InvsByCon(param, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Pos_App_ReInfo produced by GetKC_InvsByCon.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndGetKC_InvsByCon(global::System.IAsyncResult result) {
            return base.Channel.EndGetKC_InvsByCon(result);
        }
        
        /// <summary>
        /// Slot 0 must be a GetInvs_Params.
        /// </summary>
        private global::System.IAsyncResult OnBeginGetKC_InvsByCon(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            GetInvs_Params param = ((GetInvs_Params)(inValues[0]));
            return ((IPosService_APP)(this)).BeginGetKC_InvsByCon(param, callback, asyncState);
        }
        
        /// <summary>
        /// Single-element result array for the ClientBase machinery.
        /// </summary>
        private object[] OnEndGetKC_InvsByCon(global::System.IAsyncResult result) {
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetKC_InvsByCon(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds GetKC_InvsByConCompletedEventArgs from the ClientBase completion.
        /// </summary>
        private void OnGetKC_InvsByConCompleted(object state) {
            if ((this.GetKC_InvsByConCompleted != null)) {
                global::System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetKC_InvsByConCompleted(this, new GetKC_InvsByConCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetKC_InvsByConAsync(GetInvs_Params param) {
            // Forwards with userState set to null.
            this.GetKC_InvsByConAsync(param, null);
        }
        
        /// <remarks/>
        public void GetKC_InvsByConAsync(GetInvs_Params param, object userState) {
            // Kept separate from the _New variant's fields, so each query raises its own
            // completion event even though both take the same parameter type.
            if ((this.onBeginGetKC_InvsByConDelegate == null)) {
                this.onBeginGetKC_InvsByConDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginGetKC_InvsByCon);
            }
            if ((this.onEndGetKC_InvsByConDelegate == null)) {
                this.onEndGetKC_InvsByConDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndGetKC_InvsByCon);
            }
            if ((this.onGetKC_InvsByConCompletedDelegate == null)) {
                this.onGetKC_InvsByConCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetKC_InvsByConCompleted);
            }
            // Starts GetKC_InvsByCon with param as the only argument.
            base.InvokeAsync(this.onBeginGetKC_InvsByConDelegate, new object[] {
                        param}, this.onEndGetKC_InvsByConDelegate, this.onGetKC_InvsByConCompletedDelegate, userState);
        }

        /// <summary>
        /// The only operation shown that takes GetInvClass_Params; it forwards to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IPosService_APP.BeginGetInvclassByCon(GetInvClass_Params param, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvclassByCon(param, callback, asyncState);
        }
        
        /// <summary>
        /// Ends GetInvclassByCon and returns its Pos_App_ReInfo.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndGetInvclassByCon(global::System.IAsyncResult result) {
            return base.Channel.EndGetInvclassByCon(result);
        }
        
        /// <summary>
        /// Unpacks GetInvClass_Params from slot 0.
        /// </summary>
        private global::System.IAsyncResult OnBeginGetInvclassByCon(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            GetInvClass_Params param = ((GetInvClass_Params)(inValues[0]));
            return ((IPosService_APP)(this)).BeginGetInvclassByCon(param, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the Pos_App_ReInfo into a one-element array.
        /// </summary>
        private object[] OnEndGetInvclassByCon(global::System.IAsyncResult result) {
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetInvclassByCon(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Routes the completion to GetInvclassByConCompleted subscribers.
        /// </summary>
        private void OnGetInvclassByConCompleted(object state) {
            if ((this.GetInvclassByConCompleted != null)) {
                global::System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvclassByConCompleted(this, new GetInvclassByConCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetInvclassByConAsync(GetInvClass_Params param) {
            // Overload without user state.
            this.GetInvclassByConAsync(param, null);
        }
        
        /// <remarks/>
        public void GetInvclassByConAsync(GetInvClass_Params param, object userState) {
            // Lazily created GetInvclassByCon delegates.
            if ((this.onBeginGetInvclassByConDelegate == null)) {
                this.onBeginGetInvclassByConDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginGetInvclassByCon);
            }
            if ((this.onEndGetInvclassByConDelegate == null)) {
                this.onEndGetInvclassByConDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndGetInvclassByCon);
            }
            if ((this.onGetInvclassByConCompletedDelegate == null)) {
                this.onGetInvclassByConCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvclassByConCompleted);
            }
            // Begins GetInvclassByCon without blocking the caller.
            base.InvokeAsync(this.onBeginGetInvclassByConDelegate, new object[] {
                        param}, this.onEndGetInvclassByConDelegate, this.onGetInvclassByConCompletedDelegate, userState);
        }

        /// <summary>
        /// Same parameter and return types as GetKC_InvsByCon, but it calls the channel's
        /// GetKC_InvsByCon_New operation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IPosService_APP.BeginGetKC_InvsByCon_New(GetInvs_Params param, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetKC_InvsByCon_New(param, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the _New query and returns its Pos_App_ReInfo.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndGetKC_InvsByCon_New(global::System.IAsyncResult result) {
            return base.Channel.EndGetKC_InvsByCon_New(result);
        }
        
        /// <summary>
        /// Casts slot 0 to GetInvs_Params before the explicit Begin call.
        /// </summary>
        private global::System.IAsyncResult OnBeginGetKC_InvsByCon_New(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            GetInvs_Params param = ((GetInvs_Params)(inValues[0]));
            return ((IPosService_APP)(this)).BeginGetKC_InvsByCon_New(param, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the _New result into a one-element array.
        /// </summary>
        private object[] OnEndGetKC_InvsByCon_New(global::System.IAsyncResult result) {
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetKC_InvsByCon_New(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetKC_InvsByCon_NewCompleted, never GetKC_InvsByConCompleted, so subscribers of
        /// one query never see the other's replies.
        /// </summary>
        private void OnGetKC_InvsByCon_NewCompleted(object state) {
            if ((this.GetKC_InvsByCon_NewCompleted != null)) {
                global::System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetKC_InvsByCon_NewCompleted(this, new GetKC_InvsByCon_NewCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetKC_InvsByCon_NewAsync(GetInvs_Params param) {
            // Calls the userState overload with null.
            this.GetKC_InvsByCon_NewAsync(param, null);
        }
        
        /// <remarks/>
        public void GetKC_InvsByCon_NewAsync(GetInvs_Params param, object userState) {
            // The _New operation keeps its own three cached delegates.
            if ((this.onBeginGetKC_InvsByCon_NewDelegate == null)) {
                this.onBeginGetKC_InvsByCon_NewDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginGetKC_InvsByCon_New);
            }
            if ((this.onEndGetKC_InvsByCon_NewDelegate == null)) {
                this.onEndGetKC_InvsByCon_NewDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndGetKC_InvsByCon_New);
            }
            if ((this.onGetKC_InvsByCon_NewCompletedDelegate == null)) {
                this.onGetKC_InvsByCon_NewCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetKC_InvsByCon_NewCompleted);
            }
            // Passes param and the _New delegates to InvokeAsync.
            base.InvokeAsync(this.onBeginGetKC_InvsByCon_NewDelegate, new object[] {
                        param}, this.onEndGetKC_InvsByCon_NewDelegate, this.onGetKC_InvsByCon_NewCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes a Param_Base like ClearPhoto and forwards GetKC_Store_Re to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IPosService_APP.BeginGetKC_Store_Re(Param_Base param, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetKC_Store_Re(param, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Pos_App_ReInfo for GetKC_Store_Re, or throws the service fault.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndGetKC_Store_Re(global::System.IAsyncResult result) {
            return base.Channel.EndGetKC_Store_Re(result);
        }
        
        /// <summary>
        /// Slot 0 is read as Param_Base; the argument array is expected to hold exactly that one
        /// value.
        /// </summary>
        private global::System.IAsyncResult OnBeginGetKC_Store_Re(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            Param_Base param = ((Param_Base)(inValues[0]));
            return ((IPosService_APP)(this)).BeginGetKC_Store_Re(param, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the GetKC_Store_Re result as the single element expected by an
        /// EndOperationDelegate.
        /// </summary>
        private object[] OnEndGetKC_Store_Re(global::System.IAsyncResult result) {
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetKC_Store_Re(result);
            return new object[] {
                    retVal};
        }
    }
}

#pragma warning restore 1591
