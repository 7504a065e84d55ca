using System;
using System.ServiceModel;

namespace welmerio.PosService {
public partial class PosService_APPClient : System.ServiceModel.ClientBase<IPosService_APP>, IPosService_APP {
	    private void OnChar_GetInvTMoneyTJCompleted(object state) {
	        // With no subscriber, the reply, and any error or cancellation with it, is dropped
	        // without notice. Subscribe before calling the Async method.
	        if ((this.Char_GetInvTMoneyTJCompleted != null)) {
	            // The state posted by InvokeAsync is always an InvokeAsyncCompletedEventArgs, so
	            // this cast holds for every call made through Char_GetInvTMoneyTJAsync.
	            System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
	            // Error, Cancelled and UserState are copied as received. The caller's userState
	            // comes back unchanged, so one handler can tell several calls of this operation
	            // apart.
	            this.Char_GetInvTMoneyTJCompleted(this, new Char_GetInvTMoneyTJCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
	        }
	    }
	    
	    /// <summary>
	    /// This passes a null userState, so the handler cannot tell two calls of this overload
	    /// apart by UserState. Use the two-argument overload when calls overlap.
	    /// </summary>
	    public void Char_GetInvTMoneyTJAsync(Char_GetJX_XSBill_Param param) {
	        // This overload always forwards, so the second overload below holds the whole logic.
	        this.Char_GetInvTMoneyTJAsync(param, null);
	    }
	    
	    /// <summary>
	    /// param is sent as given, and a null param is not rejected here. Char_GetInvCountTJ takes
	    /// the same Char_GetJX_XSBill_Param type, so one instance can feed both calls.
	    /// </summary>
	    public void Char_GetInvTMoneyTJAsync(Char_GetJX_XSBill_Param param, object userState) {
	        // The three delegates are built once per client instance and then reused, so later
	        // calls do not allocate them again. Every call of this operation on this instance
	        // shares them.
	        if ((this.onBeginChar_GetInvTMoneyTJDelegate == null)) {
	            this.onBeginChar_GetInvTMoneyTJDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginChar_GetInvTMoneyTJ);
	        }
	        if ((this.onEndChar_GetInvTMoneyTJDelegate == null)) {
	            this.onEndChar_GetInvTMoneyTJDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndChar_GetInvTMoneyTJ);
	        }
	        if ((this.onChar_GetInvTMoneyTJCompletedDelegate == null)) {
	            this.onChar_GetInvTMoneyTJCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChar_GetInvTMoneyTJCompleted);
	        }
	        // InvokeAsync runs the begin delegate off the caller's thread and hands the reply
	        // array to the end delegate. It then posts the completion callback to the
	        // synchronization context captured at this call, so a handler added on a UI thread
	        // runs there. This method returns before the reply arrives.
	        base.InvokeAsync(this.onBeginChar_GetInvTMoneyTJDelegate, new object[] {
	                    param}, this.onEndChar_GetInvTMoneyTJDelegate, this.onChar_GetInvTMoneyTJCompletedDelegate, userState);
	    }
	    
	    /// <summary>
	    /// This is hidden from IntelliSense as advanced. Callers are meant to use the Async method
	    /// and the Completed event. Each Begin made here must be paired with the End below, using
	    /// the same IAsyncResult.
	    /// </summary>
	    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    System.IAsyncResult IPosService_APP.BeginChar_GetInvCountTJ(Char_GetJX_XSBill_Param param, System.AsyncCallback callback, object asyncState) {
	        // base.Channel opens the channel on first use. If the client is already faulted or
	        // closed, the call fails here, on the worker thread started by InvokeAsync, and
	        // reaches the handler as e.Error.
	        return base.Channel.BeginChar_GetInvCountTJ(param, callback, asyncState);
	    }
	    
	    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    Pos_App_ReInfo IPosService_APP.EndChar_GetInvCountTJ(System.IAsyncResult result) {
	        return base.Channel.EndChar_GetInvCountTJ(result);
	    }
	    
	    private System.IAsyncResult OnBeginChar_GetInvCountTJ(object[] inValues, System.AsyncCallback callback, object asyncState) {
	        // The object array built in the Async method has exactly one slot, so index 0 is the
	        // only one. If a second argument is ever added, the array and this cast must change
	        // together, or the cast throws InvalidCastException on the worker thread.
	        Char_GetJX_XSBill_Param p = ((Char_GetJX_XSBill_Param)(inValues[0]));
	        // Begin and End are explicit interface implementations, so they can only be reached
	        // through an IPosService_APP reference. That is why this is cast before the call.
	        return ((IPosService_APP)(this)).BeginChar_GetInvCountTJ(p, callback, asyncState);
	    }
	    
	    /// <summary>
	    /// This runs on the thread that completed the call, before the completion callback is
	    /// posted back to the captured context.
	    /// </summary>
	    private object[] OnEndChar_GetInvCountTJ(System.IAsyncResult result) {
	        // The End call rethrows any fault or communication error from the service. ClientBase
	        // catches it and reports it as the Error of the completed event instead of throwing to
	        // the caller.
	        Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndChar_GetInvCountTJ(result);
	        // The one-element array becomes e.Results, and the
	        // Char_GetInvCountTJCompletedEventArgs constructor receives it.
	        return new object[] {
	                retVal};
	    }
	    
	    /// <summary>
	    /// This follows the same rule as the other completion handlers. With no
	    /// Char_GetInvCountTJCompleted subscriber, the result is lost.
	    /// </summary>
	    private void OnChar_GetInvCountTJCompleted(object state) {
	        if ((this.Char_GetInvCountTJCompleted != null)) {
	            System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
	            this.Char_GetInvCountTJCompleted(this, new Char_GetInvCountTJCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
	        }
	    }
	    
	    public void Char_GetInvCountTJAsync(Char_GetJX_XSBill_Param param) {
	        this.Char_GetInvCountTJAsync(param, null);
	    }
	    
	    /// <summary>
	    /// This wires the same begin, end and completion trio as the other operations. Only the
	    /// delegate fields and the event args type differ.
	    /// </summary>
	    public void Char_GetInvCountTJAsync(Char_GetJX_XSBill_Param param, object userState) {
	        if ((this.onBeginChar_GetInvCountTJDelegate == null)) {
	            this.onBeginChar_GetInvCountTJDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginChar_GetInvCountTJ);
	        }
	        if ((this.onEndChar_GetInvCountTJDelegate == null)) {
	            this.onEndChar_GetInvCountTJDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndChar_GetInvCountTJ);
	        }
	        if ((this.onChar_GetInvCountTJCompletedDelegate == null)) {
	            this.onChar_GetInvCountTJCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChar_GetInvCountTJCompleted);
	        }
	        base.InvokeAsync(this.onBeginChar_GetInvCountTJDelegate, new object[] {
	                    param}, this.onEndChar_GetInvCountTJDelegate, this.onChar_GetInvCountTJCompletedDelegate, userState);
	    }
	    
	    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    System.IAsyncResult IPosService_APP.BeginChar_GetInvDayTMoneyTJ(Char_GetInvDayTMoneyTJ_Param param, System.AsyncCallback callback, object asyncState) {
	        return base.Channel.BeginChar_GetInvDayTMoneyTJ(param, callback, asyncState);
	    }
	    
	    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    Pos_App_ReInfo IPosService_APP.EndChar_GetInvDayTMoneyTJ(System.IAsyncResult result) {
	        return base.Channel.EndChar_GetInvDayTMoneyTJ(result);
	    }
	    
	    private System.IAsyncResult OnBeginChar_GetInvDayTMoneyTJ(object[] inValues, System.AsyncCallback callback, object asyncState) {
	        // This cast must match the Char_GetInvDayTMoneyTJ_Param placed in the argument array
	        // by Char_GetInvDayTMoneyTJAsync.
	        Char_GetInvDayTMoneyTJ_Param p = ((Char_GetInvDayTMoneyTJ_Param)(inValues[0]));
	        return ((IPosService_APP)(this)).BeginChar_GetInvDayTMoneyTJ(p, callback, asyncState);
	    }
	    
	    private object[] OnEndChar_GetInvDayTMoneyTJ(System.IAsyncResult result) {
	        Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndChar_GetInvDayTMoneyTJ(result);
	        return new object[] {
	                retVal};
	    }
	    
	    private void OnChar_GetInvDayTMoneyTJCompleted(object state) {
	        if ((this.Char_GetInvDayTMoneyTJCompleted != null)) {
	            System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
	            this.Char_GetInvDayTMoneyTJCompleted(this, new Char_GetInvDayTMoneyTJCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
	        }
	    }
	    
	    public void Char_GetInvDayTMoneyTJAsync(Char_GetInvDayTMoneyTJ_Param param) {
	        this.Char_GetInvDayTMoneyTJAsync(param, null);
	    }
	    
	    /// <summary>
	    /// This creates the three delegates on first use, then starts the call. The reply arrives
	    /// only through Char_GetInvDayTMoneyTJCompleted.
	    /// </summary>
	    public void Char_GetInvDayTMoneyTJAsync(Char_GetInvDayTMoneyTJ_Param param, object userState) {
	        if ((this.onBeginChar_GetInvDayTMoneyTJDelegate == null)) {
	            this.onBeginChar_GetInvDayTMoneyTJDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginChar_GetInvDayTMoneyTJ);
	        }
	        if ((this.onEndChar_GetInvDayTMoneyTJDelegate == null)) {
	            this.onEndChar_GetInvDayTMoneyTJDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndChar_GetInvDayTMoneyTJ);
	        }
	        if ((this.onChar_GetInvDayTMoneyTJCompletedDelegate == null)) {
	            this.onChar_GetInvDayTMoneyTJCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChar_GetInvDayTMoneyTJCompleted);
	        }
	        base.InvokeAsync(this.onBeginChar_GetInvDayTMoneyTJDelegate, new object[] {
	                    param}, this.onEndChar_GetInvDayTMoneyTJDelegate, this.onChar_GetInvDayTMoneyTJCompletedDelegate, userState);
	    }
	    
	    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    System.IAsyncResult IPosService_APP.BeginGetStore(GetStore_Params param, System.AsyncCallback callback, object asyncState) {
	        return base.Channel.BeginGetStore(param, callback, asyncState);
	    }
	    
	    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    Pos_App_ReInfo IPosService_APP.EndGetStore(System.IAsyncResult result) {
	        return base.Channel.EndGetStore(result);
	    }
	    
	    private System.IAsyncResult OnBeginGetStore(object[] inValues, System.AsyncCallback callback, object asyncState) {
	        GetStore_Params p = ((GetStore_Params)(inValues[0]));
	        return ((IPosService_APP)(this)).BeginGetStore(p, callback, asyncState);
	    }
	    
	    private object[] OnEndGetStore(System.IAsyncResult result) {
	        Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetStore(result);
	        return new object[] {
	                retVal};
	    }
	    
	    /// <summary>
	    /// With no GetStoreCompleted subscriber, the reply is discarded.
	    /// </summary>
	    private void OnGetStoreCompleted(object state) {
	        if ((this.GetStoreCompleted != null)) {
	            System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
	            this.GetStoreCompleted(this, new GetStoreCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
	        }
	    }
	    
	    public void GetStoreAsync(GetStore_Params param) {
	        this.GetStoreAsync(param, null);
	    }
	    
	    /// <summary>
	    /// userState is returned in GetStoreCompletedEventArgs.UserState so the handler can match
	    /// the reply to this request.
	    /// </summary>
	    public void GetStoreAsync(GetStore_Params param, object userState) {
	        if ((this.onBeginGetStoreDelegate == null)) {
	            this.onBeginGetStoreDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginGetStore);
	        }
	        if ((this.onEndGetStoreDelegate == null)) {
	            this.onEndGetStoreDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndGetStore);
	        }
	        if ((this.onGetStoreCompletedDelegate == null)) {
	            this.onGetStoreCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStoreCompleted);
	        }
	        base.InvokeAsync(this.onBeginGetStoreDelegate, new object[] {
	                    param}, this.onEndGetStoreDelegate, this.onGetStoreCompletedDelegate, userState);
	    }
	    
	    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    System.IAsyncResult IPosService_APP.BeginGetTenant(GetStore_Params param, System.AsyncCallback callback, object asyncState) {
	        return base.Channel.BeginGetTenant(param, callback, asyncState);
	    }
	    
	    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    Pos_App_ReInfo IPosService_APP.EndGetTenant(System.IAsyncResult result) {
	        return base.Channel.EndGetTenant(result);
	    }
	    
	    private System.IAsyncResult OnBeginGetTenant(object[] inValues, System.AsyncCallback callback, object asyncState) {
	        GetStore_Params p = ((GetStore_Params)(inValues[0]));
	        return ((IPosService_APP)(this)).BeginGetTenant(p, callback, asyncState);
	    }
	    
	    private object[] OnEndGetTenant(System.IAsyncResult result) {
	        Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetTenant(result);
	        return new object[] {
	                retVal};
	    }
	    
	    private void OnGetTenantCompleted(object state) {
	        if ((this.GetTenantCompleted != null)) {
	            System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
	            this.GetTenantCompleted(this, new GetTenantCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
	        }
	    }
	    
	    public void GetTenantAsync(GetStore_Params param) {
	        this.GetTenantAsync(param, null);
	    }
	    
	    /// <summary>
	    /// This uses its own cached delegates and event, separate from GetStore, so handlers for
	    /// the two calls never receive each other's replies.
	    /// </summary>
	    public void GetTenantAsync(GetStore_Params param, object userState) {
	        if ((this.onBeginGetTenantDelegate == null)) {
	            this.onBeginGetTenantDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginGetTenant);
	        }
	        if ((this.onEndGetTenantDelegate == null)) {
	            this.onEndGetTenantDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndGetTenant);
	        }
	        if ((this.onGetTenantCompletedDelegate == null)) {
	            this.onGetTenantCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTenantCompleted);
	        }
	        base.InvokeAsync(this.onBeginGetTenantDelegate, new object[] {
	                    param}, this.onEndGetTenantDelegate, this.onGetTenantCompletedDelegate, userState);
	    }
	    
	    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    System.IAsyncResult IPosService_APP.BeginGetTenant_Store(GetStore_Params param, System.AsyncCallback callback, object asyncState) {
	        return base.Channel.BeginGetTenant_Store(param, callback, asyncState);
	    }
	    
	    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    Pos_App_ReInfo IPosService_APP.EndGetTenant_Store(System.IAsyncResult result) {
	        return base.Channel.EndGetTenant_Store(result);
	    }
	    
	    private System.IAsyncResult OnBeginGetTenant_Store(object[] inValues, System.AsyncCallback callback, object asyncState) {
	        GetStore_Params p = ((GetStore_Params)(inValues[0]));
	        return ((IPosService_APP)(this)).BeginGetTenant_Store(p, callback, asyncState);
	    }
	    
	    private object[] OnEndGetTenant_Store(System.IAsyncResult result) {
	        Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetTenant_Store(result);
	        return new object[] {
	                retVal};
	    }
	    
	    private void OnGetTenant_StoreCompleted(object state) {
	        if ((this.GetTenant_StoreCompleted != null)) {
	            System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
	            this.GetTenant_StoreCompleted(this, new GetTenant_StoreCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
	        }
	    }
	    
	    public void GetTenant_StoreAsync(GetStore_Params param) {
	        this.GetTenant_StoreAsync(param, null);
	    }
	    
	    public void GetTenant_StoreAsync(GetStore_Params param, object userState) {
	        if ((this.onBeginGetTenant_StoreDelegate == null)) {
	            this.onBeginGetTenant_StoreDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginGetTenant_Store);
	        }
	        if ((this.onEndGetTenant_StoreDelegate == null)) {
	            this.onEndGetTenant_StoreDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndGetTenant_Store);
	        }
	        if ((this.onGetTenant_StoreCompletedDelegate == null)) {
	            this.onGetTenant_StoreCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTenant_StoreCompleted);
	        }
	        base.InvokeAsync(this.onBeginGetTenant_StoreDelegate, new object[] {
	                    param}, this.onEndGetTenant_StoreDelegate, this.onGetTenant_StoreCompletedDelegate, userState);
	    }
	    
	    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    System.IAsyncResult IPosService_APP.BeginGetPosAppVersion(Param_Base param, System.AsyncCallback callback, object asyncState) {
	        return base.Channel.BeginGetPosAppVersion(param, callback, asyncState);
	    }
	    
	    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    Pos_App_ReInfo IPosService_APP.EndGetPosAppVersion(System.IAsyncResult result) {
	        return base.Channel.EndGetPosAppVersion(result);
	    }
	    
	    private System.IAsyncResult OnBeginGetPosAppVersion(object[] inValues, System.AsyncCallback callback, object asyncState) {
	        Param_Base p = ((Param_Base)(inValues[0]));
	        return ((IPosService_APP)(this)).BeginGetPosAppVersion(p, callback, asyncState);
	    }
	    
	    private object[] OnEndGetPosAppVersion(System.IAsyncResult result) {
	        Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetPosAppVersion(result);
	        return new object[] {
	                retVal};
	    }
	    
	    private void OnGetPosAppVersionCompleted(object state) {
	        if ((this.GetPosAppVersionCompleted != null)) {
	            System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
	            this.GetPosAppVersionCompleted(this, new GetPosAppVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
	        }
	    }
	    
	    public void GetPosAppVersionAsync(Param_Base param) {
	        this.GetPosAppVersionAsync(param, null);
	    }
	    
	    /// <summary>
	    /// The reply comes back as a Pos_App_ReInfo inside GetPosAppVersionCompletedEventArgs, like
	    /// every other operation in this client.
	    /// </summary>
	    public void GetPosAppVersionAsync(Param_Base param, object userState) {
	        if ((this.onBeginGetPosAppVersionDelegate == null)) {
	            this.onBeginGetPosAppVersionDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginGetPosAppVersion);
	        }
	        if ((this.onEndGetPosAppVersionDelegate == null)) {
	            this.onEndGetPosAppVersionDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndGetPosAppVersion);
	        }
	        if ((this.onGetPosAppVersionCompletedDelegate == null)) {
	            this.onGetPosAppVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPosAppVersionCompleted);
	        }
	        base.InvokeAsync(this.onBeginGetPosAppVersionDelegate, new object[] {
	                    param}, this.onEndGetPosAppVersionDelegate, this.onGetPosAppVersionCompletedDelegate, userState);
	    }
	    
	    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    System.IAsyncResult IPosService_APP.BeginSaveErrorMsg(SaveErrorMsg_Params param, System.AsyncCallback callback, object asyncState) {
	        return base.Channel.BeginSaveErrorMsg(param, callback, asyncState);
	    }
	    
	    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    Pos_App_ReInfo IPosService_APP.EndSaveErrorMsg(System.IAsyncResult result) {
	        return base.Channel.EndSaveErrorMsg(result);
	    }
	    
	    private System.IAsyncResult OnBeginSaveErrorMsg(object[] inValues, System.AsyncCallback callback, object asyncState) {
	        SaveErrorMsg_Params p = ((SaveErrorMsg_Params)(inValues[0]));
	        return ((IPosService_APP)(this)).BeginSaveErrorMsg(p, callback, asyncState);
	    }
	    
	    private object[] OnEndSaveErrorMsg(System.IAsyncResult result) {
	        Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndSaveErrorMsg(result);
	        return new object[] {
	                retVal};
	    }
	    
	    private void OnSaveErrorMsgCompleted(object state) {
	        if ((this.SaveErrorMsgCompleted != null)) {
	            System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
	            this.SaveErrorMsgCompleted(this, new SaveErrorMsgCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
	        }
	    }
	    
	    public void SaveErrorMsgAsync(SaveErrorMsg_Params param) {
	        this.SaveErrorMsgAsync(param, null);
	    }
	    
	    /// <summary>
	    /// If this is called with no SaveErrorMsgCompleted subscriber, the outcome, including
	    /// e.Error, is never observed.
	    /// </summary>
	    public void SaveErrorMsgAsync(SaveErrorMsg_Params param, object userState) {
	        if ((this.onBeginSaveErrorMsgDelegate == null)) {
	            this.onBeginSaveErrorMsgDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginSaveErrorMsg);
	        }
	        if ((this.onEndSaveErrorMsgDelegate == null)) {
	            this.onEndSaveErrorMsgDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndSaveErrorMsg);
	        }
	        if ((this.onSaveErrorMsgCompletedDelegate == null)) {
	            this.onSaveErrorMsgCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveErrorMsgCompleted);
	        }
	        base.InvokeAsync(this.onBeginSaveErrorMsgDelegate, new object[] {
	                    param}, this.onEndSaveErrorMsgDelegate, this.onSaveErrorMsgCompletedDelegate, userState);
	    }
	    
	    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    System.IAsyncResult IPosService_APP.BeginSaveFeedBack(SavePosBill_Params param, System.AsyncCallback callback, object asyncState) {
	        return base.Channel.BeginSaveFeedBack(param, callback, asyncState);
	    }
	    
	    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    Pos_App_ReInfo IPosService_APP.EndSaveFeedBack(System.IAsyncResult result) {
	        return base.Channel.EndSaveFeedBack(result);
	    }
	    
	    private System.IAsyncResult OnBeginSaveFeedBack(object[] inValues, System.AsyncCallback callback, object asyncState) {
	        SavePosBill_Params p = ((SavePosBill_Params)(inValues[0]));
	        return ((IPosService_APP)(this)).BeginSaveFeedBack(p, callback, asyncState);
	    }
	    
	    private object[] OnEndSaveFeedBack(System.IAsyncResult result) {
	        Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndSaveFeedBack(result);
	        return new object[] {
	                retVal};
	    }
	    
	    private void OnSaveFeedBackCompleted(object state) {
	        if ((this.SaveFeedBackCompleted != null)) {
	            System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
	            this.SaveFeedBackCompleted(this, new SaveFeedBackCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
	        }
	    }
	    
	    public void SaveFeedBackAsync(SavePosBill_Params param) {
	        this.SaveFeedBackAsync(param, null);
	    }
	    
	    /// <summary>
	    /// Each call posts its own completion. Overlapping calls may finish in any order, so use
	    /// userState to pair each reply with its request.
	    /// </summary>
	    public void SaveFeedBackAsync(SavePosBill_Params param, object userState) {
	        if ((this.onBeginSaveFeedBackDelegate == null)) {
	            this.onBeginSaveFeedBackDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginSaveFeedBack);
	        }
	        if ((this.onEndSaveFeedBackDelegate == null)) {
	            this.onEndSaveFeedBackDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndSaveFeedBack);
	        }
	        if ((this.onSaveFeedBackCompletedDelegate == null)) {
	            this.onSaveFeedBackCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveFeedBackCompleted);
	        }
	        base.InvokeAsync(this.onBeginSaveFeedBackDelegate, new object[] {
	                    param}, this.onEndSaveFeedBackDelegate, this.onSaveFeedBackCompletedDelegate, userState);
	    }
	    
	    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    System.IAsyncResult IPosService_APP.BeginGetVMember(VMember_Params param, System.AsyncCallback callback, object asyncState) {
	        return base.Channel.BeginGetVMember(param, callback, asyncState);
	    }
	    
	    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    Pos_App_ReInfo IPosService_APP.EndGetVMember(System.IAsyncResult result) {
	        return base.Channel.EndGetVMember(result);
	    }
	    
	    private System.IAsyncResult OnBeginGetVMember(object[] inValues, System.AsyncCallback callback, object asyncState) {
	        VMember_Params p = ((VMember_Params)(inValues[0]));
	        return ((IPosService_APP)(this)).BeginGetVMember(p, callback, asyncState);
	    }
	    
	    private object[] OnEndGetVMember(System.IAsyncResult result) {
	        Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetVMember(result);
	        return new object[] {
	                retVal};
	    }
	    
	    /// <summary>
	    /// With no GetVMemberCompleted subscriber, the reply is dropped.
	    /// </summary>
	    private void OnGetVMemberCompleted(object state) {
	        if ((this.GetVMemberCompleted != null)) {
	            System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
	            this.GetVMemberCompleted(this, new GetVMemberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
	        }
	    }
	    
	    public void GetVMemberAsync(VMember_Params param) {
	        this.GetVMemberAsync(param, null);
	    }
	    
	    public void GetVMemberAsync(VMember_Params param, object userState) {
	        if ((this.onBeginGetVMemberDelegate == null)) {
	            this.onBeginGetVMemberDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginGetVMember);
	        }
	        if ((this.onEndGetVMemberDelegate == null)) {
	            this.onEndGetVMemberDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndGetVMember);
	        }
	        if ((this.onGetVMemberCompletedDelegate == null)) {
	            this.onGetVMemberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVMemberCompleted);
	        }
	        base.InvokeAsync(this.onBeginGetVMemberDelegate, new object[] {
	                    param}, this.onEndGetVMemberDelegate, this.onGetVMemberCompletedDelegate, userState);
	    }
	    
	    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    System.IAsyncResult IPosService_APP.BeginSaveTempBill(SavePosBill_Params param, System.AsyncCallback callback, object asyncState) {
	        return base.Channel.BeginSaveTempBill(param, callback, asyncState);
	    }
	    
	    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    Pos_App_ReInfo IPosService_APP.EndSaveTempBill(System.IAsyncResult result) {
	        return base.Channel.EndSaveTempBill(result);
	    }
	    
	    private System.IAsyncResult OnBeginSaveTempBill(object[] inValues, System.AsyncCallback callback, object asyncState) {
	        SavePosBill_Params p = ((SavePosBill_Params)(inValues[0]));
	        return ((IPosService_APP)(this)).BeginSaveTempBill(p, callback, asyncState);
	    }
	    
	    private object[] OnEndSaveTempBill(System.IAsyncResult result) {
	        Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndSaveTempBill(result);
	        return new object[] {
	                retVal};
	    }
	    
	    private void OnSaveTempBillCompleted(object state) {
	        if ((this.SaveTempBillCompleted != null)) {
	            System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
	            this.SaveTempBillCompleted(this, new SaveTempBillCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
	        }
	    }
	    
	    public void SaveTempBillAsync(SavePosBill_Params param) {
	        this.SaveTempBillAsync(param, null);
	    }
	    
	    /// <summary>
	    /// The reply arrives only through SaveTempBillCompleted. This method itself returns nothing
	    /// about the save.
	    /// </summary>
	    public void SaveTempBillAsync(SavePosBill_Params param, object userState) {
	        if ((this.onBeginSaveTempBillDelegate == null)) {
	            this.onBeginSaveTempBillDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(this.OnBeginSaveTempBill);
	        }
	        if ((this.onEndSaveTempBillDelegate == null)) {
	            this.onEndSaveTempBillDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(this.OnEndSaveTempBill);
	        }
	        if ((this.onSaveTempBillCompletedDelegate == null)) {
	            this.onSaveTempBillCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTempBillCompleted);
	        }
	        base.InvokeAsync(this.onBeginSaveTempBillDelegate, new object[] {
	                    param}, this.onEndSaveTempBillDelegate, this.onSaveTempBillCompletedDelegate, userState);
	    }
	    
	    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	    System.IAsyncResult IPosService_APP.BeginGetTempBill(Param_Base param, System.AsyncCallback callback, object asyncState) {
	        return base.Channel.BeginGetTempBill(param, callback, asyncState);
	    }
}
}
