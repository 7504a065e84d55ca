/*
 * Wraps the channel's Begin/End operations for IPosService_APP in the event-based asynchronous
 * pattern, with one group of members per operation. A public ...Async method creates three
 * delegates on first use, boxes its arguments into an object array and hands both to
 * ClientBase.InvokeAsync. InvokeAsync calls the OnBegin delegate, which unpacks the array and
 * starts the call through the explicit Begin implementation, and that implementation forwards to
 * base.Channel. When the call finishes, the OnEnd delegate collects the Pos_App_ReInfo into a
 * results array. ClientBase then posts the OnCompleted callback through the synchronization
 * context captured at call time, and that callback raises the operation's Completed event with
 * typed event args.
 */
using System;
using System.ServiceModel;


namespace welmerio.PosService {
    public partial class PosService_APPClient : System.ServiceModel.ClientBase<IPosService_APP>, IPosService_APP {
        
        /// <summary>
        /// Explicit interface member marked Advanced, so editors hide it by default. It returns
        /// whatever the channel's End call returns. Any fault or communication error from the call
        /// is thrown here, and on the InvokeAsync path ClientBase catches it and reports it as
        /// Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndPushMessageToUser(System.IAsyncResult result) {
            return base.Channel.EndPushMessageToUser(result);
        }
        
        /// <summary>
        /// Called by InvokeAsync with the array built in PushMessageToUserAsync. The public
        /// method's parameter type means index 0 holds a Param_AliyunPush or null, and a null
        /// reference passes the cast as null.
        /// </summary>
        private System.IAsyncResult OnBeginPushMessageToUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Param_AliyunPush pushParams = ((Param_AliyunPush)(inValues[0]));
            return ((IPosService_APP)(this)).BeginPushMessageToUser(pushParams, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync expects results as an object array, so the single return value is wrapped.
        /// The Pos_App_ReInfo ends up at index 0 of the Results given to the event args. An
        /// exception from the End call escapes this method, and InvokeAsync turns it into Error.
        /// </summary>
        private object[] OnEndPushMessageToUser(System.IAsyncResult result) {
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndPushMessageToUser(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// ClientBase passes its InvokeAsyncCompletedEventArgs as the state, so this cast matches
        /// the object the completion callback receives.
        /// </summary>
        private void OnPushMessageToUserCompleted(object state) {
            // With no handler attached nothing is raised, so the result, error or cancellation of
            // that call goes unobserved.
            if ((this.PushMessageToUserCompleted != null)) {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState into the operation-specific args
                // type without inspecting them. A failed call still raises the event, with Error
                // set.
                this.PushMessageToUserCompleted(this, new PushMessageToUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void PushMessageToUserAsync(Param_AliyunPush pushParams) {
            // Passes a null userState, so handlers cannot use UserState to tell apart several
            // PushMessageToUser calls that are in flight at once.
            this.PushMessageToUserAsync(pushParams, null);
        }

		/// <remarks/>
        public void PushMessageToUserAsync(Param_AliyunPush pushParams, object userState) {
            // The three delegates are created on the first call and kept in instance fields, so
            // later calls on the same client reuse them instead of allocating new ones.
            if ((this.onBeginPushMessageToUserDelegate == null)) {
                this.onBeginPushMessageToUserDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginPushMessageToUser);
            }
            if ((this.onEndPushMessageToUserDelegate == null)) {
                this.onEndPushMessageToUserDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndPushMessageToUser);
            }
            if ((this.onPushMessageToUserCompletedDelegate == null)) {
                // InvokeAsync posts this SendOrPostCallback through the synchronization context
                // that was current when this method ran. In a UI application,
                // PushMessageToUserCompleted is therefore raised on that context rather than on an
                // I/O thread.
                this.onPushMessageToUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPushMessageToUserCompleted);
            }
            // The object array is the only route for arguments into OnBeginPushMessageToUser, and
            // its order defines the indices that method reads. userState comes back unchanged as
            // UserState on the completed event args.
            base.InvokeAsync(this.onBeginPushMessageToUserDelegate, new object[] {
                        pushParams}, this.onEndPushMessageToUserDelegate, this.onPushMessageToUserCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the three arguments straight to the proxy channel. On the InvokeAsync path, the
        /// callback and asyncState here are the ones ClientBase supplies, not anything the caller
        /// of BindUserByDeviceAsync passed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginBindUserByDevice(string devid, long tenantID, System.Guid PUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginBindUserByDevice(devid, tenantID, PUID, callback, asyncState);
        }
        
        /// <summary>
        /// Code that calls the Begin method directly must pass the returned IAsyncResult here to
        /// get the Pos_App_ReInfo or the thrown error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndBindUserByDevice(System.IAsyncResult result) {
            return base.Channel.EndBindUserByDevice(result);
        }
        
        /// <summary>
        /// Reads the arguments back by position, matching the order they were packed in
        /// BindUserByDeviceAsync: index 0 devid, index 1 tenantID, index 2 PUID. Reordering the
        /// array on one side only would put values at the wrong indices.
        /// </summary>
        private System.IAsyncResult OnBeginBindUserByDevice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string devid = ((string)(inValues[0]));
            // tenantID was boxed as a long, and unboxing needs that exact type. Changing it to int
            // on only one side makes this cast throw InvalidCastException, and the same applies to
            // the Guid on the next line.
            long tenantID = ((long)(inValues[1]));
            System.Guid PUID = ((System.Guid)(inValues[2]));
            // The call goes through IPosService_APP because BeginBindUserByDevice is implemented
            // explicitly above and is not reachable as a plain instance member.
            return ((IPosService_APP)(this)).BeginBindUserByDevice(devid, tenantID, PUID, callback, asyncState);
        }
        
        private object[] OnEndBindUserByDevice(System.IAsyncResult result) {
            // Runs inside InvokeAsync's completion handling, so an exception from
            // EndBindUserByDevice surfaces as Error on BindUserByDeviceCompleted instead of
            // reaching the original caller.
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndBindUserByDevice(result);
            return new object[] {
                    retVal};
        }
        
        private void OnBindUserByDeviceCompleted(object state) {
            // Without a subscriber, the bind result is discarded even when the service call
            // succeeded.
            if ((this.BindUserByDeviceCompleted != null)) {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                // e.UserState carries the object given to the four-argument BindUserByDeviceAsync
                // overload, which lets a handler match the event to its request.
                this.BindUserByDeviceCompleted(this, new BindUserByDeviceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void BindUserByDeviceAsync(string devid, long tenantID, System.Guid PUID) {
            // Example: BindUserByDeviceAsync("d1", 7, id) becomes BindUserByDeviceAsync("d1", 7,
            // id, null), and the handler later sees UserState as null.
            this.BindUserByDeviceAsync(devid, tenantID, PUID, null);
        }

		/// <remarks/>
        public void BindUserByDeviceAsync(string devid, long tenantID, System.Guid PUID, object userState) {
            // These fields are specific to BindUserByDevice. Only this operation's completion
            // callback is wired here, so a bind result can only raise BindUserByDeviceCompleted.
            if ((this.onBeginBindUserByDeviceDelegate == null)) {
                this.onBeginBindUserByDeviceDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginBindUserByDevice);
            }
            if ((this.onEndBindUserByDeviceDelegate == null)) {
                this.onEndBindUserByDeviceDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndBindUserByDevice);
            }
            if ((this.onBindUserByDeviceCompletedDelegate == null)) {
                this.onBindUserByDeviceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnBindUserByDeviceCompleted);
            }
            // Packs devid, tenantID and PUID in the order OnBeginBindUserByDevice reads them.
            // tenantID and PUID are value types and are boxed here, so the array holds copies, and
            // later changes to the caller's variables do not affect the request.
            base.InvokeAsync(this.onBeginBindUserByDeviceDelegate, new object[] {
                        devid,
                        tenantID,
                        PUID}, this.onEndBindUserByDeviceDelegate, this.onBindUserByDeviceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a single XSBillQuery_Params and, like the other operations here, yields a
        /// Pos_App_ReInfo from its End method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginGetJX_XSBill(XSBillQuery_Params query, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetJX_XSBill(query, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndGetJX_XSBill(System.IAsyncResult result) {
            return base.Channel.EndGetJX_XSBill(result);
        }
        
        /// <summary>
        /// The public method's parameter type ensures index 0 holds an XSBillQuery_Params or null,
        /// so this cast matches what GetJX_XSBillAsync packed.
        /// </summary>
        private System.IAsyncResult OnBeginGetJX_XSBill(object[] inValues, System.AsyncCallback callback, object asyncState) {
            XSBillQuery_Params query = ((XSBillQuery_Params)(inValues[0]));
            return ((IPosService_APP)(this)).BeginGetJX_XSBill(query, callback, asyncState);
        }
        
        private object[] OnEndGetJX_XSBill(System.IAsyncResult result) {
            // The returned Pos_App_ReInfo is placed at index 0 of the results array read by
            // GetJX_XSBillCompletedEventArgs.
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetJX_XSBill(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetJX_XSBillCompleted(object state) {
            // Skipped when no handler is attached, so the bill query result is dropped.
            if ((this.GetJX_XSBillCompleted != null)) {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetJX_XSBillCompleted(this, new GetJX_XSBillCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetJX_XSBillAsync(XSBillQuery_Params query) {
            // The userState-less form, for callers that never issue overlapping GetJX_XSBill
            // requests or do not need to tell them apart.
            this.GetJX_XSBillAsync(query, null);
        }

		/// <remarks/>
        public void GetJX_XSBillAsync(XSBillQuery_Params query, object userState) {
            // Each operation keeps its own delegate triple, so a GetJX_XSBill completion raises
            // only GetJX_XSBillCompleted even while other operations on the same client are in
            // flight.
            if ((this.onBeginGetJX_XSBillDelegate == null)) {
                this.onBeginGetJX_XSBillDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginGetJX_XSBill);
            }
            if ((this.onEndGetJX_XSBillDelegate == null)) {
                this.onEndGetJX_XSBillDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndGetJX_XSBill);
            }
            if ((this.onGetJX_XSBillCompletedDelegate == null)) {
                this.onGetJX_XSBillCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetJX_XSBillCompleted);
            }
            base.InvokeAsync(this.onBeginGetJX_XSBillDelegate, new object[] {
                        query}, this.onEndGetJX_XSBillDelegate, this.onGetJX_XSBillCompletedDelegate, userState);
        }
        
        /// <summary>
        /// GetJX_XSBillByID and GetPrintJX_XSBillByID take the same GetXSBillByID_Params type but
        /// call different channel operations. One query object can be sent to both, with each
        /// result arriving on its own event.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginGetJX_XSBillByID(GetXSBillByID_Params query, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetJX_XSBillByID(query, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndGetJX_XSBillByID(System.IAsyncResult result) {
            return base.Channel.EndGetJX_XSBillByID(result);
        }
        
        private System.IAsyncResult OnBeginGetJX_XSBillByID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the GetXSBillByID_Params packed by GetJX_XSBillByIDAsync. Its members are
            // not read or checked on the client side.
            GetXSBillByID_Params query = ((GetXSBillByID_Params)(inValues[0]));
            return ((IPosService_APP)(this)).BeginGetJX_XSBillByID(query, callback, asyncState);
        }
        
        private object[] OnEndGetJX_XSBillByID(System.IAsyncResult result) {
            // An error from the by-ID lookup is thrown here and captured by InvokeAsync as Error.
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetJX_XSBillByID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetJX_XSBillByIDCompleted(object state) {
            // Raised on the synchronization context captured when GetJX_XSBillByIDAsync was
            // called.
            if ((this.GetJX_XSBillByIDCompleted != null)) {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetJX_XSBillByIDCompleted(this, new GetJX_XSBillByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetJX_XSBillByIDAsync(GetXSBillByID_Params query) {
            this.GetJX_XSBillByIDAsync(query, null);
        }

		/// <remarks/>
        public void GetJX_XSBillByIDAsync(GetXSBillByID_Params query, object userState) {
            // The first call on a client instance creates the delegates, and every later
            // GetJX_XSBillByIDAsync call reuses them.
            if ((this.onBeginGetJX_XSBillByIDDelegate == null)) {
                this.onBeginGetJX_XSBillByIDDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginGetJX_XSBillByID);
            }
            if ((this.onEndGetJX_XSBillByIDDelegate == null)) {
                this.onEndGetJX_XSBillByIDDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndGetJX_XSBillByID);
            }
            if ((this.onGetJX_XSBillByIDCompletedDelegate == null)) {
                this.onGetJX_XSBillByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetJX_XSBillByIDCompleted);
            }
            // The single-element array carries the query object by reference. If the caller
            // mutates it before OnBeginGetJX_XSBillByID runs, the changed state is what gets sent.
            base.InvokeAsync(this.onBeginGetJX_XSBillByIDDelegate, new object[] {
                        query}, this.onEndGetJX_XSBillByIDDelegate, this.onGetJX_XSBillByIDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a Param_Base, the same parameter type as GetPayModels, yet it is a separate
        /// channel operation with its own End method and Completed event.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginGetJX_PosOper(Param_Base query, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetJX_PosOper(query, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndGetJX_PosOper(System.IAsyncResult result) {
            return base.Channel.EndGetJX_PosOper(result);
        }
        
        private System.IAsyncResult OnBeginGetJX_PosOper(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is cast to Param_Base, so the object the caller passed in can be Param_Base
            // or a derived type.
            Param_Base query = ((Param_Base)(inValues[0]));
            return ((IPosService_APP)(this)).BeginGetJX_PosOper(query, callback, asyncState);
        }
        
        private object[] OnEndGetJX_PosOper(System.IAsyncResult result) {
            // Wraps the result for GetJX_PosOperCompletedEventArgs at index 0 of the results
            // array.
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetJX_PosOper(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetJX_PosOperCompleted(object state) {
            // No handler means no notification and no way to see a failure of this request.
            if ((this.GetJX_PosOperCompleted != null)) {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetJX_PosOperCompleted(this, new GetJX_PosOperCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetJX_PosOperAsync(Param_Base query) {
            // Passes a null userState, so concurrent GetJX_PosOper requests cannot be told apart
            // in the handler.
            this.GetJX_PosOperAsync(query, null);
        }

		/// <remarks/>
        public void GetJX_PosOperAsync(Param_Base query, object userState) {
            // Delegates are cached on first use, the same as the other operations.
            if ((this.onBeginGetJX_PosOperDelegate == null)) {
                this.onBeginGetJX_PosOperDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginGetJX_PosOper);
            }
            if ((this.onEndGetJX_PosOperDelegate == null)) {
                this.onEndGetJX_PosOperDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndGetJX_PosOper);
            }
            if ((this.onGetJX_PosOperCompletedDelegate == null)) {
                this.onGetJX_PosOperCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetJX_PosOperCompleted);
            }
            // Packs the single query argument at index 0, as OnBeginGetJX_PosOper expects.
            base.InvokeAsync(this.onBeginGetJX_PosOperDelegate, new object[] {
                        query}, this.onEndGetJX_PosOperDelegate, this.onGetJX_PosOperCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Shares GetXSBillByID_Params with GetJX_XSBillByID, but it goes through a separate
        /// channel member and completes through GetPrintJX_XSBillByIDCompleted.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginGetPrintJX_XSBillByID(GetXSBillByID_Params query, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPrintJX_XSBillByID(query, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndGetPrintJX_XSBillByID(System.IAsyncResult result) {
            return base.Channel.EndGetPrintJX_XSBillByID(result);
        }
        
        private System.IAsyncResult OnBeginGetPrintJX_XSBillByID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unpacks the query that GetPrintJX_XSBillByIDAsync placed at index 0.
            GetXSBillByID_Params query = ((GetXSBillByID_Params)(inValues[0]));
            return ((IPosService_APP)(this)).BeginGetPrintJX_XSBillByID(query, callback, asyncState);
        }
        
        private object[] OnEndGetPrintJX_XSBillByID(System.IAsyncResult result) {
            // The End call rethrows any service error, and InvokeAsync reports it as Error on
            // GetPrintJX_XSBillByIDCompleted.
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetPrintJX_XSBillByID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPrintJX_XSBillByIDCompleted(object state) {
            // Ignored without a subscriber, so a print lookup started without a handler has no
            // visible outcome.
            if ((this.GetPrintJX_XSBillByIDCompleted != null)) {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPrintJX_XSBillByIDCompleted(this, new GetPrintJX_XSBillByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetPrintJX_XSBillByIDAsync(GetXSBillByID_Params query) {
            // Passes null as userState, so a handler sees UserState as null.
            this.GetPrintJX_XSBillByIDAsync(query, null);
        }

		/// <remarks/>
        public void GetPrintJX_XSBillByIDAsync(GetXSBillByID_Params query, object userState) {
            // These delegate fields belong to the print lookup only. Its result is never routed to
            // GetJX_XSBillByIDCompleted, even though both operations take the same parameter type.
            if ((this.onBeginGetPrintJX_XSBillByIDDelegate == null)) {
                this.onBeginGetPrintJX_XSBillByIDDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginGetPrintJX_XSBillByID);
            }
            if ((this.onEndGetPrintJX_XSBillByIDDelegate == null)) {
                this.onEndGetPrintJX_XSBillByIDDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndGetPrintJX_XSBillByID);
            }
            if ((this.onGetPrintJX_XSBillByIDCompletedDelegate == null)) {
                this.onGetPrintJX_XSBillByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPrintJX_XSBillByIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetPrintJX_XSBillByIDDelegate, new object[] {
                        query}, this.onEndGetPrintJX_XSBillByIDDelegate, this.onGetPrintJX_XSBillByIDCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes a Param_Base, like GetJX_PosOper. It goes straight to the channel with the
        /// callback and state that InvokeAsync supplies.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginGetPayModels(Param_Base Params, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetPayModels(Params, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndGetPayModels(System.IAsyncResult result)
        {
            return base.Channel.EndGetPayModels(result);
        }

        private System.IAsyncResult OnBeginGetPayModels(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 was packed by GetPayModelsAsync from its Param_Base argument.
            Param_Base Params = ((Param_Base)(inValues[0]));
            return ((IPosService_APP)(this)).BeginGetPayModels(Params, callback, asyncState);
        }

        private object[] OnEndGetPayModels(System.IAsyncResult result)
        {
            // The Pos_App_ReInfo returned by the channel becomes the only element of the results
            // array.
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetPayModels(result);
            return new object[] {
                    retVal};
        }

        private void OnGetPayModelsCompleted(object state)
        {
            // If nobody subscribed to GetPayModelsCompleted, the completion is silently skipped.
            if ((this.GetPayModelsCompleted != null))
            {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPayModelsCompleted(this, new GetPayModelsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void GetPayModelsAsync(Param_Base Params)
        {
            // Passes null as userState, so a handler sees UserState as null.
            this.GetPayModelsAsync(Params, null);
        }

        /// <remarks/>
        public void GetPayModelsAsync(Param_Base Params, object userState)
        {
            // Three independent null checks: each delegate is created the first time it is found
            // null and reused afterwards.
            if ((this.onBeginGetPayModelsDelegate == null))
            {
                this.onBeginGetPayModelsDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginGetPayModels);
            }
            if ((this.onEndGetPayModelsDelegate == null))
            {
                this.onEndGetPayModelsDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndGetPayModels);
            }
            if ((this.onGetPayModelsCompletedDelegate == null))
            {
                this.onGetPayModelsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPayModelsCompleted);
            }
            // userState travels alongside the request and returns as UserState on
            // GetPayModelsCompletedEventArgs.
            base.InvokeAsync(this.onBeginGetPayModelsDelegate, new object[] {
                        Params}, this.onEndGetPayModelsDelegate, this.onGetPayModelsCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes a GetNewPosBill_Params argument and returns the channel's IAsyncResult for the
        /// pending request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginGetNewPosBill(GetNewPosBill_Params Params, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetNewPosBill(Params, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndGetNewPosBill(System.IAsyncResult result)
        {
            return base.Channel.EndGetNewPosBill(result);
        }

        private System.IAsyncResult OnBeginGetNewPosBill(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Unpacks the GetNewPosBill_Params placed at index 0 by GetNewPosBillAsync.
            GetNewPosBill_Params Params = ((GetNewPosBill_Params)(inValues[0]));
            return ((IPosService_APP)(this)).BeginGetNewPosBill(Params, callback, asyncState);
        }

        private object[] OnEndGetNewPosBill(System.IAsyncResult result)
        {
            // Completes the request; the channel's Pos_App_ReInfo or its exception is handed back
            // into InvokeAsync.
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetNewPosBill(result);
            return new object[] {
                    retVal};
        }

        private void OnGetNewPosBillCompleted(object state)
        {
            // The new bill result is delivered only to subscribers that were attached when the
            // completion was posted.
            if ((this.GetNewPosBillCompleted != null))
            {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetNewPosBillCompleted(this, new GetNewPosBillCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void GetNewPosBillAsync(GetNewPosBill_Params Params)
        {
            // Passes a null userState, so overlapping new-bill requests cannot be told apart by
            // UserState.
            this.GetNewPosBillAsync(Params, null);
        }

        /// <remarks/>
        public void GetNewPosBillAsync(GetNewPosBill_Params Params, object userState)
        {
            if ((this.onBeginGetNewPosBillDelegate == null))
            {
                this.onBeginGetNewPosBillDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginGetNewPosBill);
            }
            if ((this.onEndGetNewPosBillDelegate == null))
            {
                this.onEndGetNewPosBillDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndGetNewPosBill);
            }
            if ((this.onGetNewPosBillCompletedDelegate == null))
            {
                this.onGetNewPosBillCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNewPosBillCompleted);
            }
            // One-element argument array, with index 0 matching the cast in OnBeginGetNewPosBill.
            base.InvokeAsync(this.onBeginGetNewPosBillDelegate, new object[] {
                        Params}, this.onEndGetNewPosBillDelegate, this.onGetNewPosBillCompletedDelegate, userState);
        }
        /// <summary>
        /// GetInv and GetInv_New both take GetInvByCode_Params but are distinct channel operations,
        /// each with its own End method, delegates and Completed event.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginGetInv(GetInvByCode_Params Params, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetInv(Params, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndGetInv(System.IAsyncResult result)
        {
            return base.Channel.EndGetInv(result);
        }

        private System.IAsyncResult OnBeginGetInv(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 holds the GetInvByCode_Params passed to GetInvAsync.
            GetInvByCode_Params Params = ((GetInvByCode_Params)(inValues[0]));
            return ((IPosService_APP)(this)).BeginGetInv(Params, callback, asyncState);
        }

        private object[] OnEndGetInv(System.IAsyncResult result)
        {
            // This End call belongs to GetInv only. Passing a GetInv_New result here is not what
            // InvokeAsync does, because each operation's delegates are bound to its own Begin and
            // End.
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetInv(result);
            return new object[] {
                    retVal};
        }

        private void OnGetInvCompleted(object state)
        {
            // Without a GetInvCompleted subscriber, the lookup finishes with no notification.
            if ((this.GetInvCompleted != null))
            {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvCompleted(this, new GetInvCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void GetInvAsync(GetInvByCode_Params Params)
        {
            // Passes a null userState, so a handler sees UserState as null.
            this.GetInvAsync(Params, null);
        }

        /// <remarks/>
        public void GetInvAsync(GetInvByCode_Params Params, object userState)
        {
            if ((this.onBeginGetInvDelegate == null))
            {
                this.onBeginGetInvDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginGetInv);
            }
            if ((this.onEndGetInvDelegate == null))
            {
                this.onEndGetInvDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndGetInv);
            }
            if ((this.onGetInvCompletedDelegate == null))
            {
                this.onGetInvCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvCompleted);
            }
            // Starts the GetInv request. Its completion runs OnGetInvCompleted and never raises
            // GetInv_NewCompleted.
            base.InvokeAsync(this.onBeginGetInvDelegate, new object[] {
                        Params}, this.onEndGetInvDelegate, this.onGetInvCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards to the channel's separate GetInv_New operation, which takes the same parameter
        /// type as GetInv.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginGetInv_New(GetInvByCode_Params Params, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetInv_New(Params, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndGetInv_New(System.IAsyncResult result)
        {
            return base.Channel.EndGetInv_New(result);
        }

        private System.IAsyncResult OnBeginGetInv_New(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 holds the GetInvByCode_Params given to GetInv_NewAsync.
            GetInvByCode_Params Params = ((GetInvByCode_Params)(inValues[0]));
            return ((IPosService_APP)(this)).BeginGetInv_New(Params, callback, asyncState);
        }

        private object[] OnEndGetInv_New(System.IAsyncResult result)
        {
            // Results and errors from GetInv_New return through this method into InvokeAsync.
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetInv_New(result);
            return new object[] {
                    retVal};
        }

        private void OnGetInv_NewCompleted(object state)
        {
            // The event is skipped when no handler is attached.
            if ((this.GetInv_NewCompleted != null))
            {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInv_NewCompleted(this, new GetInv_NewCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void GetInv_NewAsync(GetInvByCode_Params Params)
        {
            // Passes null as userState, so a handler sees UserState as null.
            this.GetInv_NewAsync(Params, null);
        }

        /// <remarks/>
        public void GetInv_NewAsync(GetInvByCode_Params Params, object userState)
        {
            if ((this.onBeginGetInv_NewDelegate == null))
            {
                this.onBeginGetInv_NewDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginGetInv_New);
            }
            if ((this.onEndGetInv_NewDelegate == null))
            {
                this.onEndGetInv_NewDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndGetInv_New);
            }
            if ((this.onGetInv_NewCompletedDelegate == null))
            {
                this.onGetInv_NewCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInv_NewCompleted);
            }
            // Its delegate fields differ from GetInv's, so running both operations at once keeps
            // their results on separate events.
            base.InvokeAsync(this.onBeginGetInv_NewDelegate, new object[] {
                        Params}, this.onEndGetInv_NewDelegate, this.onGetInv_NewCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends SavePosBill_Params to the channel. Like every End method in this class, its End
        /// counterpart returns a Pos_App_ReInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginSavePosBill(SavePosBill_Params Params, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSavePosBill(Params, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndSavePosBill(System.IAsyncResult result)
        {
            return base.Channel.EndSavePosBill(result);
        }

        private System.IAsyncResult OnBeginSavePosBill(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 is the SavePosBill_Params supplied to SavePosBillAsync.
            SavePosBill_Params Params = ((SavePosBill_Params)(inValues[0]));
            return ((IPosService_APP)(this)).BeginSavePosBill(Params, callback, asyncState);
        }

        private object[] OnEndSavePosBill(System.IAsyncResult result)
        {
            // A failure of the save surfaces here as an exception, which InvokeAsync reports as
            // Error rather than throwing to the caller.
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndSavePosBill(result);
            return new object[] {
                    retVal};
        }

        private void OnSavePosBillCompleted(object state)
        {
            // When no handler is attached, the save still runs on the service side, but its
            // outcome, including any error, is not reported.
            if ((this.SavePosBillCompleted != null))
            {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePosBillCompleted(this, new SavePosBillCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void SavePosBillAsync(SavePosBill_Params Params)
        {
            // Passes null as userState, so SavePosBillCompleted handlers see UserState as null and
            // cannot match the event to one of several overlapping saves.
            this.SavePosBillAsync(Params, null);
        }
    }
}
