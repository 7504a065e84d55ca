/*
 * Adds the event-based asynchronous pattern to this WCF client for a set of service operations,
 * each of which takes a single parameter object and returns a Pos_App_ReInfo. Every operation
 * follows the same chain: the public XxxAsync method hands ClientBase.InvokeAsync three delegates
 * it has cached on the client, InvokeAsync calls the OnBeginXxx delegate with a one-element
 * argument array, that delegate goes through the explicit IPosService_APP.BeginXxx method to the
 * channel, and OnEndXxx collects the reply through EndXxx. InvokeAsync then posts OnXxxCompleted
 * to the synchronization context captured at call time, and that callback raises the public
 * XxxCompleted event with typed arguments. Several operations share parameter types:
 * CheckOrVoidParams, SavePDBill_Params and Char_GetJX_XSBill_Param each serve two of them.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.ServiceModel;

namespace welmerio.PosService
{
    public partial class PosService_APPClient : System.ServiceModel.ClientBase<IPosService_APP>, IPosService_APP
    {
        /// <summary>
        /// This is the SendOrPostCallback that InvokeAsync posts when CheckKC_YHBill finishes. It
        /// runs on the SynchronizationContext that was current when CheckKC_YHBillAsync was called,
        /// so in a UI app the handlers run on the UI thread. If no handler is attached, the result
        /// and any error are dropped without notice.
        /// </summary>
        private void OnCheckKC_YHBillCompleted(object state)
        {
            if ((this.CheckKC_YHBillCompleted != null))
            {
                // The posted state is the InvokeAsyncCompletedEventArgs built by InvokeAsync.
                // Results holds the array returned by the end delegate, and Error holds any
                // exception thrown while ending the call.
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                // Wraps the four generic values in the operation-specific argument type so
                // handlers get a typed result, with this client as the sender.
                this.CheckKC_YHBillCompleted(this, new CheckKC_YHBillCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that passes a null user state. Use the two-argument form when one handler must
        /// tell several overlapping calls apart.
        /// </summary>
        public void CheckKC_YHBillAsync(welmerio.PosService.CheckOrVoidParams param)
        {
            CheckKC_YHBillAsync(param, null);
        }
        
        /// <summary>
        /// Returns at once without waiting for the service. The outcome arrives only through the
        /// CheckKC_YHBillCompleted event, and userState is handed back there unchanged.
        /// </summary>
        public void CheckKC_YHBillAsync(welmerio.PosService.CheckOrVoidParams param, object userState)
        {
            // The begin, end and completion delegates are created on the first call and kept on
            // this client, so later calls reuse them instead of allocating new ones.
            if ((this.onBeginCheckKC_YHBillDelegate == null))
            {
                this.onBeginCheckKC_YHBillDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(OnBeginCheckKC_YHBill);
            }
            if ((this.onEndCheckKC_YHBillDelegate == null))
            {
                this.onEndCheckKC_YHBillDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(OnEndCheckKC_YHBill);
            }
            if ((this.onCheckKC_YHBillCompletedDelegate == null))
            {
                this.onCheckKC_YHBillCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckKC_YHBillCompleted);
            }
            // InvokeAsync starts the call through the begin delegate, runs the end delegate when
            // the channel completes, and then posts the completion delegate. Example:
            // CheckKC_YHBillAsync(p, 7) sends {p}, and a reply r reaches handlers with Results {r}
            // and UserState 7.
            base.InvokeAsync(this.onBeginCheckKC_YHBillDelegate, new object[] {
                        param}, this.onEndCheckKC_YHBillDelegate, this.onCheckKC_YHBillCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This explicit interface member is marked Advanced for editor completion lists. It
        /// forwards straight to the ClientBase channel, which starts the request and returns the
        /// IAsyncResult that EndVoidKC_YHBill must later receive.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginVoidKC_YHBill(welmerio.PosService.CheckOrVoidParams param, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginVoidKC_YHBill(param, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult from the matching Begin call. It waits if the reply has
        /// not yet arrived, and it rethrows any communication or fault exception raised by the
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        welmerio.PosService.Pos_App_ReInfo IPosService_APP.EndVoidKC_YHBill(System.IAsyncResult result)
        {
            return base.Channel.EndVoidKC_YHBill(result);
        }
        
        /// <summary>
        /// Begin delegate used by InvokeAsync. Casting this to the interface is what reaches the
        /// explicit BeginVoidKC_YHBill implementation, because an explicit member cannot be called
        /// through this directly.
        /// </summary>
        private System.IAsyncResult OnBeginVoidKC_YHBill(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 must hold the CheckOrVoidParams placed there by VoidKC_YHBillAsync. An
            // element of another type would fail this cast with InvalidCastException.
            welmerio.PosService.CheckOrVoidParams param = ((welmerio.PosService.CheckOrVoidParams)(inValues[0]));
            return ((IPosService_APP)(this)).BeginVoidKC_YHBill(param, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate: packs the single typed reply into the object[] shape InvokeAsync expects.
        /// The array is carried to handlers as Results.
        /// </summary>
        private object[] OnEndVoidKC_YHBill(System.IAsyncResult result)
        {
            // If the call failed, EndVoidKC_YHBill throws here. InvokeAsync catches that exception
            // and reports it as Error in place of a result.
            welmerio.PosService.Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndVoidKC_YHBill(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises VoidKC_YHBillCompleted on the context captured by VoidKC_YHBillAsync. The event
        /// is checked before use so that a call with no subscribers completes quietly.
        /// </summary>
        private void OnVoidKC_YHBillCompleted(object state)
        {
            if ((this.VoidKC_YHBillCompleted != null))
            {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                // VoidKC_YHBillCompletedEventArgs receives the raw results array, so the typed
                // reply is read from element 0 of what OnEndVoidKC_YHBill returned.
                this.VoidKC_YHBillCompleted(this, new VoidKC_YHBillCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Shares the CheckOrVoidParams type with CheckKC_YHBillAsync but reports through its own
        /// event, VoidKC_YHBillCompleted.
        /// </summary>
        public void VoidKC_YHBillAsync(welmerio.PosService.CheckOrVoidParams param)
        {
            VoidKC_YHBillAsync(param, null);
        }
        
        /// <summary>
        /// Starts VoidKC_YHBill in the background. Results, errors and userState all come back
        /// through VoidKC_YHBillCompleted.
        /// </summary>
        public void VoidKC_YHBillAsync(welmerio.PosService.CheckOrVoidParams param, object userState)
        {
            // Each delegate is built only while its field is still null, so every later call on
            // this client reuses the same three instances.
            if ((this.onBeginVoidKC_YHBillDelegate == null))
            {
                this.onBeginVoidKC_YHBillDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(OnBeginVoidKC_YHBill);
            }
            if ((this.onEndVoidKC_YHBillDelegate == null))
            {
                this.onEndVoidKC_YHBillDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(OnEndVoidKC_YHBill);
            }
            if ((this.onVoidKC_YHBillCompletedDelegate == null))
            {
                this.onVoidKC_YHBillCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnVoidKC_YHBillCompleted);
            }
            // Order of work inside InvokeAsync: begin with {param}, then end on completion, then
            // post the completed callback with userState to the captured context.
            base.InvokeAsync(this.onBeginVoidKC_YHBillDelegate, new object[] {
                        param}, this.onEndVoidKC_YHBillDelegate, this.onVoidKC_YHBillCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards BeginGetNewPDBill to the channel. It returns as soon as the request is under
        /// way, before any reply exists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginGetNewPDBill(welmerio.PosService.GetNewPDBill_Params param, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetNewPDBill(param, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Pos_App_ReInfo for the IAsyncResult produced by BeginGetNewPDBill. Passing a
        /// result from another operation is not valid for this End method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        welmerio.PosService.Pos_App_ReInfo IPosService_APP.EndGetNewPDBill(System.IAsyncResult result)
        {
            return base.Channel.EndGetNewPDBill(result);
        }
        
        /// <summary>
        /// The argument array has exactly one slot because GetNewPDBill takes a single
        /// GetNewPDBill_Params object.
        /// </summary>
        private System.IAsyncResult OnBeginGetNewPDBill(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            welmerio.PosService.GetNewPDBill_Params param = ((welmerio.PosService.GetNewPDBill_Params)(inValues[0]));
            return ((IPosService_APP)(this)).BeginGetNewPDBill(param, callback, asyncState);
        }
        
        /// <summary>
        /// A one-element array is built around retVal because the end-operation delegate must
        /// return object[] even when there is a single return value.
        /// </summary>
        private object[] OnEndGetNewPDBill(System.IAsyncResult result)
        {
            welmerio.PosService.Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetNewPDBill(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs after GetNewPDBill completes and converts the posted state into
        /// GetNewPDBillCompletedEventArgs for subscribers.
        /// </summary>
        private void OnGetNewPDBillCompleted(object state)
        {
            if ((this.GetNewPDBillCompleted != null))
            {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetNewPDBillCompleted(this, new GetNewPDBillCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as userState, so handlers see a null UserState for calls started this way.
        /// </summary>
        public void GetNewPDBillAsync(welmerio.PosService.GetNewPDBill_Params param)
        {
            GetNewPDBillAsync(param, null);
        }
        
        /// <summary>
        /// Non-blocking start of GetNewPDBill. The caller should attach a GetNewPDBillCompleted
        /// handler before calling, or the reply is lost.
        /// </summary>
        public void GetNewPDBillAsync(welmerio.PosService.GetNewPDBill_Params param, object userState)
        {
            // The delegates are cached on first use. The completion callback wraps
            // OnGetNewPDBillCompleted as a SendOrPostCallback so it can be posted to a
            // synchronization context.
            if ((this.onBeginGetNewPDBillDelegate == null))
            {
                this.onBeginGetNewPDBillDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(OnBeginGetNewPDBill);
            }
            if ((this.onEndGetNewPDBillDelegate == null))
            {
                this.onEndGetNewPDBillDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(OnEndGetNewPDBill);
            }
            if ((this.onGetNewPDBillCompletedDelegate == null))
            {
                this.onGetNewPDBillCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNewPDBillCompleted);
            }
            // The param object is carried by reference inside the array until OnBeginGetNewPDBill
            // passes it to the channel, so changing it before the call starts could change what is
            // sent.
            base.InvokeAsync(this.onBeginGetNewPDBillDelegate, new object[] {
                        param}, this.onEndGetNewPDBillDelegate, this.onGetNewPDBillCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel pass-through for GetKCImport_PDBill, taking a GetKCImport_PDBill_Params. The
        /// callback and asyncState are supplied by InvokeAsync when the call comes through
        /// GetKCImport_PDBillAsync.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginGetKCImport_PDBill(welmerio.PosService.GetKCImport_PDBill_Params param, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetKCImport_PDBill(param, callback, asyncState);
        }
        
        /// <summary>
        /// Completes GetKCImport_PDBill and yields its Pos_App_ReInfo. Failures surface here as
        /// exceptions rather than as a null return.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        welmerio.PosService.Pos_App_ReInfo IPosService_APP.EndGetKCImport_PDBill(System.IAsyncResult result)
        {
            return base.Channel.EndGetKCImport_PDBill(result);
        }
        
        /// <summary>
        /// Reads the GetKCImport_PDBill_Params back out of slot 0 and forwards callback and
        /// asyncState untouched, since InvokeAsync relies on them to find the end delegate.
        /// </summary>
        private System.IAsyncResult OnBeginGetKCImport_PDBill(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            welmerio.PosService.GetKCImport_PDBill_Params param = ((welmerio.PosService.GetKCImport_PDBill_Params)(inValues[0]));
            return ((IPosService_APP)(this)).BeginGetKCImport_PDBill(param, callback, asyncState);
        }
        
        /// <summary>
        /// Its return value becomes e.Results in OnGetKCImport_PDBillCompleted.
        /// </summary>
        private object[] OnEndGetKCImport_PDBill(System.IAsyncResult result)
        {
            welmerio.PosService.Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetKCImport_PDBill(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no handler on GetKCImport_PDBillCompleted, this callback does nothing and the reply
        /// is discarded.
        /// </summary>
        private void OnGetKCImport_PDBillCompleted(object state)
        {
            if ((this.GetKCImport_PDBillCompleted != null))
            {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetKCImport_PDBillCompleted(this, new GetKCImport_PDBillCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void GetKCImport_PDBillAsync(welmerio.PosService.GetKCImport_PDBill_Params param)
        {
            GetKCImport_PDBillAsync(param, null);
        }
        
        /// <summary>
        /// The same caching and dispatch as the other operations here, bound to the
        /// GetKCImport_PDBill methods. Mixing delegates from different operations would send the
        /// wrong request or cast the wrong reply.
        /// </summary>
        public void GetKCImport_PDBillAsync(welmerio.PosService.GetKCImport_PDBill_Params param, object userState)
        {
            if ((this.onBeginGetKCImport_PDBillDelegate == null))
            {
                this.onBeginGetKCImport_PDBillDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(OnBeginGetKCImport_PDBill);
            }
            if ((this.onEndGetKCImport_PDBillDelegate == null))
            {
                this.onEndGetKCImport_PDBillDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(OnEndGetKCImport_PDBill);
            }
            if ((this.onGetKCImport_PDBillCompletedDelegate == null))
            {
                this.onGetKCImport_PDBillCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetKCImport_PDBillCompleted);
            }
            // The userState argument is passed through for the completion arguments and does not
            // affect the request sent to the service.
            base.InvokeAsync(this.onBeginGetKCImport_PDBillDelegate, new object[] {
                        param}, this.onEndGetKCImport_PDBillDelegate, this.onGetKCImport_PDBillCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts VerifyPDBill with a SavePDBill_Params, the same parameter type SaveKC_PDBill
        /// takes. Which service operation runs depends only on which method is called.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginVerifyPDBill(welmerio.PosService.SavePDBill_Params Params, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginVerifyPDBill(Params, callback, asyncState);
        }
        
        /// <summary>
        /// Ends VerifyPDBill. Like every End call here, it must receive the IAsyncResult returned
        /// by its own Begin method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        welmerio.PosService.Pos_App_ReInfo IPosService_APP.EndVerifyPDBill(System.IAsyncResult result)
        {
            return base.Channel.EndVerifyPDBill(result);
        }
        
        /// <summary>
        /// The local is named Params, matching the interface signature, and is taken from slot 0 of
        /// the array built in VerifyPDBillAsync.
        /// </summary>
        private System.IAsyncResult OnBeginVerifyPDBill(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            welmerio.PosService.SavePDBill_Params Params = ((welmerio.PosService.SavePDBill_Params)(inValues[0]));
            return ((IPosService_APP)(this)).BeginVerifyPDBill(Params, callback, asyncState);
        }
        
        /// <summary>
        /// Repackages the VerifyPDBill reply for InvokeAsync.
        /// </summary>
        private object[] OnEndVerifyPDBill(System.IAsyncResult result)
        {
            welmerio.PosService.Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndVerifyPDBill(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Because it is posted to the caller's context, this callback runs after VerifyPDBillAsync
        /// has returned, never inside it.
        /// </summary>
        private void OnVerifyPDBillCompleted(object state)
        {
            if ((this.VerifyPDBillCompleted != null))
            {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.VerifyPDBillCompleted(this, new VerifyPDBillCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Null-user-state form of VerifyPDBillAsync.
        /// </summary>
        public void VerifyPDBillAsync(welmerio.PosService.SavePDBill_Params Params)
        {
            VerifyPDBillAsync(Params, null);
        }
        
        /// <summary>
        /// Begins VerifyPDBill without blocking. Handlers on VerifyPDBillCompleted receive the
        /// reply, or the exception in Error.
        /// </summary>
        public void VerifyPDBillAsync(welmerio.PosService.SavePDBill_Params Params, object userState)
        {
            if ((this.onBeginVerifyPDBillDelegate == null))
            {
                this.onBeginVerifyPDBillDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(OnBeginVerifyPDBill);
            }
            if ((this.onEndVerifyPDBillDelegate == null))
            {
                this.onEndVerifyPDBillDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(OnEndVerifyPDBill);
            }
            if ((this.onVerifyPDBillCompletedDelegate == null))
            {
                this.onVerifyPDBillCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnVerifyPDBillCompleted);
            }
            // Wraps Params in a one-element array for OnBeginVerifyPDBill.
            base.InvokeAsync(this.onBeginVerifyPDBillDelegate, new object[] {
                        Params}, this.onEndVerifyPDBillDelegate, this.onVerifyPDBillCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts SaveKC_PDBill on the channel. It takes the same SavePDBill_Params type as
        /// VerifyPDBill but targets a different operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginSaveKC_PDBill(welmerio.PosService.SavePDBill_Params Params, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveKC_PDBill(Params, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the SaveKC_PDBill reply. Calling it twice for one IAsyncResult is not supported
        /// by the async pattern.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        welmerio.PosService.Pos_App_ReInfo IPosService_APP.EndSaveKC_PDBill(System.IAsyncResult result)
        {
            return base.Channel.EndSaveKC_PDBill(result);
        }
        
        /// <summary>
        /// Begin delegate for SaveKC_PDBill. The cast in the next step assumes SaveKC_PDBillAsync
        /// built the array.
        /// </summary>
        private System.IAsyncResult OnBeginSaveKC_PDBill(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            welmerio.PosService.SavePDBill_Params Params = ((welmerio.PosService.SavePDBill_Params)(inValues[0]));
            return ((IPosService_APP)(this)).BeginSaveKC_PDBill(Params, callback, asyncState);
        }
        
        /// <summary>
        /// The result array always has length one, so handlers read the reply from index 0.
        /// </summary>
        private object[] OnEndSaveKC_PDBill(System.IAsyncResult result)
        {
            welmerio.PosService.Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndSaveKC_PDBill(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the SaveKC_PDBill outcome. Cancelled and UserState are copied from InvokeAsync
        /// unchanged.
        /// </summary>
        private void OnSaveKC_PDBillCompleted(object state)
        {
            if ((this.SaveKC_PDBillCompleted != null))
            {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveKC_PDBillCompleted(this, new SaveKC_PDBillCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards to the overload below with userState set to null.
        /// </summary>
        public void SaveKC_PDBillAsync(welmerio.PosService.SavePDBill_Params Params)
        {
            SaveKC_PDBillAsync(Params, null);
        }
        
        /// <summary>
        /// Returns immediately. Each call starts a separate request, so calling twice sends the
        /// data twice and raises the event twice.
        /// </summary>
        public void SaveKC_PDBillAsync(welmerio.PosService.SavePDBill_Params Params, object userState)
        {
            if ((this.onBeginSaveKC_PDBillDelegate == null))
            {
                this.onBeginSaveKC_PDBillDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(OnBeginSaveKC_PDBill);
            }
            if ((this.onEndSaveKC_PDBillDelegate == null))
            {
                this.onEndSaveKC_PDBillDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(OnEndSaveKC_PDBill);
            }
            if ((this.onSaveKC_PDBillCompletedDelegate == null))
            {
                this.onSaveKC_PDBillCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveKC_PDBillCompleted);
            }
            // Dispatch through InvokeAsync with the three cached SaveKC_PDBill delegates.
            base.InvokeAsync(this.onBeginSaveKC_PDBillDelegate, new object[] {
                        Params}, this.onEndSaveKC_PDBillDelegate, this.onSaveKC_PDBillCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts GetKC_PDBill with a GetKC_PDBill_Params, forwarding callback and asyncState to
        /// the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginGetKC_PDBill(welmerio.PosService.GetKC_PDBill_Params param, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetKC_PDBill(param, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes GetKC_PDBill and returns the service's Pos_App_ReInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        welmerio.PosService.Pos_App_ReInfo IPosService_APP.EndGetKC_PDBill(System.IAsyncResult result)
        {
            return base.Channel.EndGetKC_PDBill(result);
        }
        
        /// <summary>
        /// Unpacks the GetKC_PDBill_Params from the single-slot array.
        /// </summary>
        private System.IAsyncResult OnBeginGetKC_PDBill(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            welmerio.PosService.GetKC_PDBill_Params param = ((welmerio.PosService.GetKC_PDBill_Params)(inValues[0]));
            return ((IPosService_APP)(this)).BeginGetKC_PDBill(param, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate for GetKC_PDBill.
        /// </summary>
        private object[] OnEndGetKC_PDBill(System.IAsyncResult result)
        {
            welmerio.PosService.Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetKC_PDBill(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetKC_PDBillCompleted on the captured context.
        /// </summary>
        private void OnGetKC_PDBillCompleted(object state)
        {
            if ((this.GetKC_PDBillCompleted != null))
            {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetKC_PDBillCompleted(this, new GetKC_PDBillCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state.
        /// </summary>
        public void GetKC_PDBillAsync(welmerio.PosService.GetKC_PDBill_Params param)
        {
            GetKC_PDBillAsync(param, null);
        }
        
        /// <summary>
        /// Background start of GetKC_PDBill, which reports through GetKC_PDBillCompleted.
        /// </summary>
        public void GetKC_PDBillAsync(welmerio.PosService.GetKC_PDBill_Params param, object userState)
        {
            if ((this.onBeginGetKC_PDBillDelegate == null))
            {
                this.onBeginGetKC_PDBillDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(OnBeginGetKC_PDBill);
            }
            if ((this.onEndGetKC_PDBillDelegate == null))
            {
                this.onEndGetKC_PDBillDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(OnEndGetKC_PDBill);
            }
            if ((this.onGetKC_PDBillCompletedDelegate == null))
            {
                this.onGetKC_PDBillCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetKC_PDBillCompleted);
            }
            // Sends {param} through InvokeAsync with the GetKC_PDBill delegates.
            base.InvokeAsync(this.onBeginGetKC_PDBillDelegate, new object[] {
                        param}, this.onEndGetKC_PDBillDelegate, this.onGetKC_PDBillCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts GetKC_PDBillByID, a separate operation from GetKC_PDBill with its own
        /// GetKC_PDBillByID_Params type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginGetKC_PDBillByID(welmerio.PosService.GetKC_PDBillByID_Params param, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetKC_PDBillByID(param, callback, asyncState);
        }
        
        /// <summary>
        /// Ends GetKC_PDBillByID.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        welmerio.PosService.Pos_App_ReInfo IPosService_APP.EndGetKC_PDBillByID(System.IAsyncResult result)
        {
            return base.Channel.EndGetKC_PDBillByID(result);
        }
        
        /// <summary>
        /// Slot 0 holds the GetKC_PDBillByID_Params placed there by GetKC_PDBillByIDAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetKC_PDBillByID(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            welmerio.PosService.GetKC_PDBillByID_Params param = ((welmerio.PosService.GetKC_PDBillByID_Params)(inValues[0]));
            return ((IPosService_APP)(this)).BeginGetKC_PDBillByID(param, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the GetKC_PDBillByID reply for InvokeAsync.
        /// </summary>
        private object[] OnEndGetKC_PDBillByID(System.IAsyncResult result)
        {
            welmerio.PosService.Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetKC_PDBillByID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Hands the outcome to GetKC_PDBillByIDCompleted subscribers.
        /// </summary>
        private void OnGetKC_PDBillByIDCompleted(object state)
        {
            if ((this.GetKC_PDBillByIDCompleted != null))
            {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetKC_PDBillByIDCompleted(this, new GetKC_PDBillByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Calls the main overload with a null userState.
        /// </summary>
        public void GetKC_PDBillByIDAsync(welmerio.PosService.GetKC_PDBillByID_Params param)
        {
            GetKC_PDBillByIDAsync(param, null);
        }
        
        /// <summary>
        /// Delegates are created on first use, then the call is dispatched without waiting.
        /// </summary>
        public void GetKC_PDBillByIDAsync(welmerio.PosService.GetKC_PDBillByID_Params param, object userState)
        {
            if ((this.onBeginGetKC_PDBillByIDDelegate == null))
            {
                this.onBeginGetKC_PDBillByIDDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(OnBeginGetKC_PDBillByID);
            }
            if ((this.onEndGetKC_PDBillByIDDelegate == null))
            {
                this.onEndGetKC_PDBillByIDDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(OnEndGetKC_PDBillByID);
            }
            if ((this.onGetKC_PDBillByIDCompletedDelegate == null))
            {
                this.onGetKC_PDBillByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetKC_PDBillByIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetKC_PDBillByIDDelegate, new object[] {
                        param}, this.onEndGetKC_PDBillByIDDelegate, this.onGetKC_PDBillByIDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts GetJX_XSOrderBillByCode with its GetJX_XSOrderBillByCode_Params.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginGetJX_XSOrderBillByCode(welmerio.PosService.GetJX_XSOrderBillByCode_Params param, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetJX_XSOrderBillByCode(param, callback, asyncState);
        }
        
        /// <summary>
        /// Ends GetJX_XSOrderBillByCode. A service fault is rethrown here and, when the call came
        /// through InvokeAsync, reaches handlers as Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        welmerio.PosService.Pos_App_ReInfo IPosService_APP.EndGetJX_XSOrderBillByCode(System.IAsyncResult result)
        {
            return base.Channel.EndGetJX_XSOrderBillByCode(result);
        }
        
        /// <summary>
        /// Begin delegate for GetJX_XSOrderBillByCode.
        /// </summary>
        private System.IAsyncResult OnBeginGetJX_XSOrderBillByCode(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            welmerio.PosService.GetJX_XSOrderBillByCode_Params param = ((welmerio.PosService.GetJX_XSOrderBillByCode_Params)(inValues[0]));
            return ((IPosService_APP)(this)).BeginGetJX_XSOrderBillByCode(param, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate that puts retVal into a one-element array.
        /// </summary>
        private object[] OnEndGetJX_XSOrderBillByCode(System.IAsyncResult result)
        {
            welmerio.PosService.Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetJX_XSOrderBillByCode(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted completion callback for GetJX_XSOrderBillByCode. Handlers run on the context that
        /// started the call.
        /// </summary>
        private void OnGetJX_XSOrderBillByCodeCompleted(object state)
        {
            if ((this.GetJX_XSOrderBillByCodeCompleted != null))
            {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.GetJX_XSOrderBillByCodeCompleted(this, new GetJX_XSOrderBillByCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state.
        /// </summary>
        public void GetJX_XSOrderBillByCodeAsync(welmerio.PosService.GetJX_XSOrderBillByCode_Params param)
        {
            GetJX_XSOrderBillByCodeAsync(param, null);
        }
        
        /// <summary>
        /// Caches this operation's delegates and starts the call. Its completion arrives through
        /// GetJX_XSOrderBillByCodeCompleted.
        /// </summary>
        public void GetJX_XSOrderBillByCodeAsync(welmerio.PosService.GetJX_XSOrderBillByCode_Params param, object userState)
        {
            if ((this.onBeginGetJX_XSOrderBillByCodeDelegate == null))
            {
                this.onBeginGetJX_XSOrderBillByCodeDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(OnBeginGetJX_XSOrderBillByCode);
            }
            if ((this.onEndGetJX_XSOrderBillByCodeDelegate == null))
            {
                this.onEndGetJX_XSOrderBillByCodeDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(OnEndGetJX_XSOrderBillByCode);
            }
            if ((this.onGetJX_XSOrderBillByCodeCompletedDelegate == null))
            {
                this.onGetJX_XSOrderBillByCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetJX_XSOrderBillByCodeCompleted);
            }
            base.InvokeAsync(this.onBeginGetJX_XSOrderBillByCodeDelegate, new object[] {
                        param}, this.onEndGetJX_XSOrderBillByCodeDelegate, this.onGetJX_XSOrderBillByCodeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts Char_GetCar_CountAndTMoney. It takes the same Char_GetJX_XSBill_Param type as
        /// Char_GetInvTMoneyTJ, so one parameter object can be built and used for either call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginChar_GetCar_CountAndTMoney(welmerio.PosService.Char_GetJX_XSBill_Param param, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginChar_GetCar_CountAndTMoney(param, callback, asyncState);
        }
        
        /// <summary>
        /// Ends Char_GetCar_CountAndTMoney.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        welmerio.PosService.Pos_App_ReInfo IPosService_APP.EndChar_GetCar_CountAndTMoney(System.IAsyncResult result)
        {
            return base.Channel.EndChar_GetCar_CountAndTMoney(result);
        }
        
        /// <summary>
        /// Reads the Char_GetJX_XSBill_Param from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginChar_GetCar_CountAndTMoney(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            welmerio.PosService.Char_GetJX_XSBill_Param param = ((welmerio.PosService.Char_GetJX_XSBill_Param)(inValues[0]));
            return ((IPosService_APP)(this)).BeginChar_GetCar_CountAndTMoney(param, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the reply as a one-element result array.
        /// </summary>
        private object[] OnEndChar_GetCar_CountAndTMoney(System.IAsyncResult result)
        {
            welmerio.PosService.Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndChar_GetCar_CountAndTMoney(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises Char_GetCar_CountAndTMoneyCompleted with typed arguments, if a handler is
        /// attached.
        /// </summary>
        private void OnChar_GetCar_CountAndTMoneyCompleted(object state)
        {
            if ((this.Char_GetCar_CountAndTMoneyCompleted != null))
            {
                System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPosService_APP>.InvokeAsyncCompletedEventArgs)(state));
                this.Char_GetCar_CountAndTMoneyCompleted(this, new Char_GetCar_CountAndTMoneyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void Char_GetCar_CountAndTMoneyAsync(welmerio.PosService.Char_GetJX_XSBill_Param param)
        {
            Char_GetCar_CountAndTMoneyAsync(param, null);
        }
        
        /// <summary>
        /// Dispatches Char_GetCar_CountAndTMoney through InvokeAsync. The delegates are created
        /// once per client instance.
        /// </summary>
        public void Char_GetCar_CountAndTMoneyAsync(welmerio.PosService.Char_GetJX_XSBill_Param param, object userState)
        {
            if ((this.onBeginChar_GetCar_CountAndTMoneyDelegate == null))
            {
                this.onBeginChar_GetCar_CountAndTMoneyDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate(OnBeginChar_GetCar_CountAndTMoney);
            }
            if ((this.onEndChar_GetCar_CountAndTMoneyDelegate == null))
            {
                this.onEndChar_GetCar_CountAndTMoneyDelegate = new System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate(OnEndChar_GetCar_CountAndTMoney);
            }
            if ((this.onChar_GetCar_CountAndTMoneyCompletedDelegate == null))
            {
                this.onChar_GetCar_CountAndTMoneyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChar_GetCar_CountAndTMoneyCompleted);
            }
            base.InvokeAsync(this.onBeginChar_GetCar_CountAndTMoneyDelegate, new object[] {
                        param}, this.onEndChar_GetCar_CountAndTMoneyDelegate, this.onChar_GetCar_CountAndTMoneyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts Char_GetInvTMoneyTJ on the channel with a Char_GetJX_XSBill_Param.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginChar_GetInvTMoneyTJ(welmerio.PosService.Char_GetJX_XSBill_Param param, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginChar_GetInvTMoneyTJ(param, callback, asyncState);
        }
        
        /// <summary>
        /// Completes Char_GetInvTMoneyTJ and returns its Pos_App_ReInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        welmerio.PosService.Pos_App_ReInfo IPosService_APP.EndChar_GetInvTMoneyTJ(System.IAsyncResult result)
        {
            return base.Channel.EndChar_GetInvTMoneyTJ(result);
        }
        
        /// <summary>
        /// Begin-delegate form of Char_GetInvTMoneyTJ. It expects exactly one
        /// Char_GetJX_XSBill_Param in the input array.
        /// </summary>
        private System.IAsyncResult OnBeginChar_GetInvTMoneyTJ(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            welmerio.PosService.Char_GetJX_XSBill_Param param = ((welmerio.PosService.Char_GetJX_XSBill_Param)(inValues[0]));
            return ((IPosService_APP)(this)).BeginChar_GetInvTMoneyTJ(param, callback, asyncState);
        }
        
        /// <summary>
        /// Converts the Char_GetInvTMoneyTJ reply into the object[] that InvokeAsync passes on as
        /// Results.
        /// </summary>
        private object[] OnEndChar_GetInvTMoneyTJ(System.IAsyncResult result)
        {
            welmerio.PosService.Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndChar_GetInvTMoneyTJ(result);
            return new object[] {
                    retVal};
        }
    }
}
