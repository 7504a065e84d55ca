// ReSharper disable All
namespace welmerio.PosService
{
    using System.Collections.Concurrent;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;

    using System;
    using System.ServiceModel;
    
    
    public partial class PosService_APPClient : ClientBase<IPosService_APP>, IPosService_APP
    {
    #region "==========Events=========="
    /// <summary>
    /// Exposes IPosService_APP service operations in two shapes on top of the WCF ClientBase it
    /// derives from. The explicit Begin/End interface members pass straight through to the channel
    /// proxy. Each public XxxAsync overload that takes a userState caches three delegates and hands
    /// them to ClientBase.InvokeAsync along with the arguments packed into an object array.
    /// InvokeAsync calls OnBeginXxx, which unpacks that array by position, then OnEndXxx once the
    /// reply arrives, which wraps the single Pos_App_ReInfo in a one-element array. It finally
    /// posts OnXxxCompleted, which raises the matching XxxCompleted event, so the array order built
    /// in XxxAsync and the indices read in OnBeginXxx must stay in step.
    /// </summary>
    public event System.EventHandler<Char_GetInvTMoneyTJCompletedEventArgs> Char_GetInvTMoneyTJCompleted;
        public event System.EventHandler<Char_GetInvCountTJCompletedEventArgs> Char_GetInvCountTJCompleted;
        public event System.EventHandler<Char_GetInvDayTMoneyTJCompletedEventArgs> Char_GetInvDayTMoneyTJCompleted;
        public event System.EventHandler<GetStoreCompletedEventArgs> GetStoreCompleted;
        public event System.EventHandler<GetTenantCompletedEventArgs> GetTenantCompleted;
        public event System.EventHandler<GetTenant_StoreCompletedEventArgs> GetTenant_StoreCompleted;
        public event System.EventHandler<GetPosAppVersionCompletedEventArgs> GetPosAppVersionCompleted;
        public event System.EventHandler<SaveErrorMsgCompletedEventArgs> SaveErrorMsgCompleted;
        public event System.EventHandler<SaveFeedBackCompletedEventArgs> SaveFeedBackCompleted;
        public event System.EventHandler<GetVMemberCompletedEventArgs> GetVMemberCompleted;
        public event System.EventHandler<SaveTempBillCompletedEventArgs> SaveTempBillCompleted;
        public event System.EventHandler<GetTempBillCompletedEventArgs> GetTempBillCompleted;
        public event System.EventHandler<GetTempBillBodyCompletedEventArgs> GetTempBillBodyCompleted;
        public event System.EventHandler<GetInv_PriceOrDisCompletedEventArgs> GetInv_PriceOrDisCompleted;
        public event System.EventHandler<GetInvPGsCompletedEventArgs> GetInvPGsCompleted;
        public event System.EventHandler<GetInvSNsCompletedEventArgs> GetInvSNsCompleted;
        /// <summary>
        /// Typed with the plain AsyncCompletedEventArgs, which carries only Error, Cancelled and
        /// UserState and has no result property.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
    #endregion
    /// <summary>
    /// EditorBrowsableState.Advanced keeps this member out of default IntelliSense listings.
    /// Because it is an explicit interface implementation, it can be reached only through an
    /// IPosService_APP reference, which is how OnBeginGetInvPiCis calls it.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginGetInvPiCis(Param_KC_InvPG param, AsyncCallback callback, object asyncState)
        {
            // Starts the call on the channel proxy that ClientBase holds. callback and asyncState
            // pass through unchanged, so the caller's own APM completion logic receives them.
            return base.Channel.BeginGetInvPiCis(param, callback, asyncState);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndGetInvPiCis(System.IAsyncResult result)
        {
            // Expects the IAsyncResult returned by BeginGetInvPiCis. The channel finishes the call
            // here and throws any fault or communication error from the operation.
            return base.Channel.EndGetInvPiCis(result);
        }
        
        /// <summary>
        /// Matches BeginOperationDelegate: InvokeAsync supplies the arguments as an untyped array,
        /// so this method unpacks them by position before starting the call.
        /// </summary>
        private System.IAsyncResult OnBeginGetInvPiCis(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 holds the param placed there by GetInvPiCisAsync. A value of another type
            // would throw InvalidCastException here, while null casts through and is sent as is.
            Param_KC_InvPG param = ((Param_KC_InvPG)(inValues[0]));
            // The cast to the interface is required because BeginGetInvPiCis is implemented
            // explicitly and cannot be called on this directly.
            return ((IPosService_APP)(this)).BeginGetInvPiCis(param, callback, asyncState);
        }
        
        /// <summary>
        /// Matches EndOperationDelegate: InvokeAsync calls it once the reply is in and keeps
        /// whatever it returns as the Results array of the completion arguments.
        /// </summary>
        private object[] OnEndGetInvPiCis(System.IAsyncResult result)
        {
            // An exception thrown by this End call is captured by InvokeAsync and reported through
            // the Error property of the completion arguments, instead of propagating to the code
            // that called GetInvPiCisAsync.
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetInvPiCis(result);
            // The array has one element, so the completion arguments built in
            // OnGetInvPiCisCompleted find the Pos_App_ReInfo at Results[0].
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts to the synchronization context
        /// captured when GetInvPiCisAsync was called. Under a UI context, the handlers therefore
        /// run on that UI thread.
        /// </summary>
        private void OnGetInvPiCisCompleted(object state)
        {
            // With no subscriber, the result, any error and the user state are dropped silently,
            // and nothing else observes the completed call.
            if ((this.GetInvPiCisCompleted != null))
            {
                // state is the InvokeAsyncCompletedEventArgs that ClientBase builds for this call
                // from the OnEndGetInvPiCis output or the captured exception.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // arguments type, so subscribers get that type rather than the raw
                // InvokeAsyncCompletedEventArgs.
                this.GetInvPiCisCompleted(this, new GetInvPiCisCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState. Use the other overload when several calls
        /// can be in flight at once and handlers must tell their completions apart.
        /// </summary>
        public void GetInvPiCisAsync(Param_KC_InvPG param)
        {
            this.GetInvPiCisAsync(param, null);
        }
        
        /// <summary>
        /// Returns at once. The outcome, including any failure reported in Error, arrives only
        /// through the GetInvPiCisCompleted event.
        /// </summary>
        public void GetInvPiCisAsync(Param_KC_InvPG param, object userState)
        {
            // The three delegates are built on first use and kept in fields, so later calls reuse
            // the same instances instead of allocating new ones on every call.
            if ((this.onBeginGetInvPiCisDelegate == null))
            {
                this.onBeginGetInvPiCisDelegate = new BeginOperationDelegate(this.OnBeginGetInvPiCis);
            }
            if ((this.onEndGetInvPiCisDelegate == null))
            {
                this.onEndGetInvPiCisDelegate = new EndOperationDelegate(this.OnEndGetInvPiCis);
            }
            if ((this.onGetInvPiCisCompletedDelegate == null))
            {
                this.onGetInvPiCisCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvPiCisCompleted);
            }
            // The order of this array fixes the indices OnBeginGetInvPiCis reads. userState
            // travels untouched and comes back as UserState in the completed event.
            base.InvokeAsync(this.onBeginGetInvPiCisDelegate, new object[] {
                        param}, this.onEndGetInvPiCisDelegate, this.onGetInvPiCisCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Works the same way as BeginGetInvPiCis, but takes a VMember_Params and reaches the
        /// BeginGetVMemberPWD channel operation.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginGetVMemberPWD(VMember_Params param, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetVMemberPWD(param, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndGetVMemberPWD(System.IAsyncResult result)
        {
            return base.Channel.EndGetVMemberPWD(result);
        }
        
        private System.IAsyncResult OnBeginGetVMemberPWD(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // The VMember_Params placed at index 0 by GetVMemberPWDAsync is read back here. The
            // array carries no type information, so both sides must agree on position and type.
            VMember_Params param = ((VMember_Params)(inValues[0]));
            return ((IPosService_APP)(this)).BeginGetVMemberPWD(param, callback, asyncState);
        }
        
        private object[] OnEndGetVMemberPWD(System.IAsyncResult result)
        {
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetVMemberPWD(result);
            // Wrapping the result lets InvokeAsync treat every operation's output the same way, as
            // an object array.
            return new object[] {
                    retVal};
        }
        
        private void OnGetVMemberPWDCompleted(object state)
        {
            // Checked against null first, because invoking an event with no handlers would throw
            // NullReferenceException.
            if ((this.GetVMemberPWDCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetVMemberPWDCompleted(this, new GetVMemberPWDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVMemberPWDAsync(VMember_Params param)
        {
            // Passes null as userState, so the completed event's UserState will be null.
            this.GetVMemberPWDAsync(param, null);
        }
        
        public void GetVMemberPWDAsync(VMember_Params param, object userState)
        {
            if ((this.onBeginGetVMemberPWDDelegate == null))
            {
                this.onBeginGetVMemberPWDDelegate = new BeginOperationDelegate(this.OnBeginGetVMemberPWD);
            }
            if ((this.onEndGetVMemberPWDDelegate == null))
            {
                this.onEndGetVMemberPWDDelegate = new EndOperationDelegate(this.OnEndGetVMemberPWD);
            }
            if ((this.onGetVMemberPWDCompletedDelegate == null))
            {
                this.onGetVMemberPWDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVMemberPWDCompleted);
            }
            // For a call GetVMemberPWDAsync(p, token), inValues is {p}, and token later appears as
            // UserState in GetVMemberPWDCompletedEventArgs.
            base.InvokeAsync(this.onBeginGetVMemberPWDDelegate, new object[] {
                        param}, this.onEndGetVMemberPWDDelegate, this.onGetVMemberPWDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes the same VMember_Params type as GetVMemberPWD and differs only in the channel
        /// operation it starts. Anyone copying one block into the other must rename every Begin,
        /// End, delegate field and event reference, or results will surface on the wrong event.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginGetVMember_PayMent(VMember_Params param, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetVMember_PayMent(param, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndGetVMember_PayMent(System.IAsyncResult result)
        {
            return base.Channel.EndGetVMember_PayMent(result);
        }
        
        private System.IAsyncResult OnBeginGetVMember_PayMent(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Unpacks the single argument that GetVMember_PayMentAsync placed at index 0.
            VMember_Params param = ((VMember_Params)(inValues[0]));
            return ((IPosService_APP)(this)).BeginGetVMember_PayMent(param, callback, asyncState);
        }
        
        private object[] OnEndGetVMember_PayMent(System.IAsyncResult result)
        {
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndGetVMember_PayMent(result);
            // Returns a one-element array whose only entry is the Pos_App_ReInfo from the channel.
            return new object[] {
                    retVal};
        }
        
        private void OnGetVMember_PayMentCompleted(object state)
        {
            // Handlers run on the posting context, and an exception thrown by a handler is not
            // caught in this method.
            if ((this.GetVMember_PayMentCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetVMember_PayMentCompleted(this, new GetVMember_PayMentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVMember_PayMentAsync(VMember_Params param)
        {
            this.GetVMember_PayMentAsync(param, null);
        }
        
        public void GetVMember_PayMentAsync(VMember_Params param, object userState)
        {
            // The delegates are created lazily with no locking, and each field is assigned only
            // when it is still null.
            if ((this.onBeginGetVMember_PayMentDelegate == null))
            {
                this.onBeginGetVMember_PayMentDelegate = new BeginOperationDelegate(this.OnBeginGetVMember_PayMent);
            }
            if ((this.onEndGetVMember_PayMentDelegate == null))
            {
                this.onEndGetVMember_PayMentDelegate = new EndOperationDelegate(this.OnEndGetVMember_PayMent);
            }
            if ((this.onGetVMember_PayMentCompletedDelegate == null))
            {
                this.onGetVMember_PayMentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVMember_PayMentCompleted);
            }
            // The argument array holds only param. userState is passed separately and never sent
            // to the service.
            base.InvokeAsync(this.onBeginGetVMember_PayMentDelegate, new object[] {
                        param}, this.onEndGetVMember_PayMentDelegate, this.onGetVMember_PayMentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// One of the two operations shown that take three separate strings instead of a parameter
        /// object. They go to the channel in the order userCode, pwd, devid.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BegincheckLogin(string userCode, string pwd, string devid, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegincheckLogin(userCode, pwd, devid, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndcheckLogin(System.IAsyncResult result)
        {
            // Any exception from the login call is thrown here. When the call goes through
            // checkLoginAsync, it reaches handlers as Error instead.
            return base.Channel.EndcheckLogin(result);
        }
        
        private System.IAsyncResult OnBegincheckLogin(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Worked example: checkLoginAsync("u1", "p1", "d1") builds {"u1", "p1", "d1"}, so
            // index 0 becomes userCode, 1 becomes pwd and 2 becomes devid. Reordering either side
            // would silently send each value in the wrong slot, since all three are strings.
            string userCode = ((string)(inValues[0]));
            string pwd = ((string)(inValues[1]));
            string devid = ((string)(inValues[2]));
            return ((IPosService_APP)(this)).BegincheckLogin(userCode, pwd, devid, callback, asyncState);
        }
        
        private object[] OnEndcheckLogin(System.IAsyncResult result)
        {
            // The single returned Pos_App_ReInfo is all the completion handler receives. The three
            // inputs are not echoed back unless they are passed as userState.
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndcheckLogin(result);
            return new object[] {
                    retVal};
        }
        
        private void OncheckLoginCompleted(object state)
        {
            // Without a subscriber to checkLoginCompleted, the login result is discarded.
            if ((this.checkLoginCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.checkLoginCompleted(this, new checkLoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Three-argument form that supplies a null userState.
        /// </summary>
        public void checkLoginAsync(string userCode, string pwd, string devid)
        {
            this.checkLoginAsync(userCode, pwd, devid, null);
        }
        
        public void checkLoginAsync(string userCode, string pwd, string devid, object userState)
        {
            if ((this.onBegincheckLoginDelegate == null))
            {
                this.onBegincheckLoginDelegate = new BeginOperationDelegate(this.OnBegincheckLogin);
            }
            if ((this.onEndcheckLoginDelegate == null))
            {
                this.onEndcheckLoginDelegate = new EndOperationDelegate(this.OnEndcheckLogin);
            }
            if ((this.oncheckLoginCompletedDelegate == null))
            {
                this.oncheckLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncheckLoginCompleted);
            }
            // Packed in exactly the order OnBegincheckLogin unpacks them: userCode, pwd, devid.
            base.InvokeAsync(this.onBegincheckLoginDelegate, new object[] {
                        userCode,
                        pwd,
                        devid}, this.onEndcheckLoginDelegate, this.oncheckLoginCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards userCode, opwd and npwd to the channel in that order, with the Advanced
        /// browsable setting like the other explicit members.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.Begineditpwd(string userCode, string opwd, string npwd, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Begineditpwd(userCode, opwd, npwd, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.Endeditpwd(System.IAsyncResult result)
        {
            return base.Channel.Endeditpwd(result);
        }
        
        private System.IAsyncResult OnBegineditpwd(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // opwd sits at index 1 and npwd at index 2. editpwdAsync("u", "a", "b") sends opwd "a"
            // and npwd "b", and swapping the array entries would exchange them without any error,
            // because both are strings.
            string userCode = ((string)(inValues[0]));
            string opwd = ((string)(inValues[1]));
            string npwd = ((string)(inValues[2]));
            return ((IPosService_APP)(this)).Begineditpwd(userCode, opwd, npwd, callback, asyncState);
        }
        
        private object[] OnEndeditpwd(System.IAsyncResult result)
        {
            // Completes the call and hands back the Pos_App_ReInfo for InvokeAsync to store at
            // Results[0].
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).Endeditpwd(result);
            return new object[] {
                    retVal};
        }
        
        private void OneditpwdCompleted(object state)
        {
            // The editpwd outcome is visible only to subscribers of editpwdCompleted. Without one,
            // a failed call goes unnoticed.
            if ((this.editpwdCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.editpwdCompleted(this, new editpwdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void editpwdAsync(string userCode, string opwd, string npwd)
        {
            this.editpwdAsync(userCode, opwd, npwd, null);
        }
        
        /// <summary>
        /// No argument checks are made here. Null strings pass through the array and the casts
        /// unchanged and reach the channel as they are.
        /// </summary>
        public void editpwdAsync(string userCode, string opwd, string npwd, object userState)
        {
            if ((this.onBegineditpwdDelegate == null))
            {
                this.onBegineditpwdDelegate = new BeginOperationDelegate(this.OnBegineditpwd);
            }
            if ((this.onEndeditpwdDelegate == null))
            {
                this.onEndeditpwdDelegate = new EndOperationDelegate(this.OnEndeditpwd);
            }
            if ((this.oneditpwdCompletedDelegate == null))
            {
                this.oneditpwdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditpwdCompleted);
            }
            // The entry order must match OnBegineditpwd: userCode, then opwd, then npwd.
            base.InvokeAsync(this.onBegineditpwdDelegate, new object[] {
                        userCode,
                        opwd,
                        npwd}, this.onEndeditpwdDelegate, this.oneditpwdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a single LoginConnUserInfo_Params and forwards it, with the callback and state,
        /// straight to the channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginSetConnInfo(LoginConnUserInfo_Params param, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetConnInfo(param, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndSetConnInfo(System.IAsyncResult result)
        {
            return base.Channel.EndSetConnInfo(result);
        }
        
        private System.IAsyncResult OnBeginSetConnInfo(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Reads back the LoginConnUserInfo_Params that SetConnInfoAsync put at index 0.
            LoginConnUserInfo_Params param = ((LoginConnUserInfo_Params)(inValues[0]));
            return ((IPosService_APP)(this)).BeginSetConnInfo(param, callback, asyncState);
        }
        
        private object[] OnEndSetConnInfo(System.IAsyncResult result)
        {
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndSetConnInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSetConnInfoCompleted(object state)
        {
            // As with the other operations, the completed event is raised only when it has at
            // least one handler.
            if ((this.SetConnInfoCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SetConnInfoCompleted(this, new SetConnInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetConnInfoAsync(LoginConnUserInfo_Params param)
        {
            this.SetConnInfoAsync(param, null);
        }
        
        /// <summary>
        /// Builds the three SetConnInfo delegates on the first call, then starts the call through
        /// ClientBase.InvokeAsync without waiting for it.
        /// </summary>
        public void SetConnInfoAsync(LoginConnUserInfo_Params param, object userState)
        {
            if ((this.onBeginSetConnInfoDelegate == null))
            {
                this.onBeginSetConnInfoDelegate = new BeginOperationDelegate(this.OnBeginSetConnInfo);
            }
            if ((this.onEndSetConnInfoDelegate == null))
            {
                this.onEndSetConnInfoDelegate = new EndOperationDelegate(this.OnEndSetConnInfo);
            }
            if ((this.onSetConnInfoCompletedDelegate == null))
            {
                this.onSetConnInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetConnInfoCompleted);
            }
            base.InvokeAsync(this.onBeginSetConnInfoDelegate, new object[] {
                        param}, this.onEndSetConnInfoDelegate, this.onSetConnInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes the Param_Base type itself as its parameter, so any object assignable to
        /// Param_Base can be passed through.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginIsOtherUserConn(Param_Base param, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginIsOtherUserConn(param, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndIsOtherUserConn(System.IAsyncResult result)
        {
            return base.Channel.EndIsOtherUserConn(result);
        }
        
        private System.IAsyncResult OnBeginIsOtherUserConn(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // The cast is to Param_Base, so an instance of a type derived from it also passes
            // here.
            Param_Base param = ((Param_Base)(inValues[0]));
            return ((IPosService_APP)(this)).BeginIsOtherUserConn(param, callback, asyncState);
        }
        
        private object[] OnEndIsOtherUserConn(System.IAsyncResult result)
        {
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndIsOtherUserConn(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsOtherUserConnCompleted(object state)
        {
            // The result of IsOtherUserConn is delivered only through IsOtherUserConnCompleted.
            if ((this.IsOtherUserConnCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.IsOtherUserConnCompleted(this, new IsOtherUserConnCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsOtherUserConnAsync(Param_Base param)
        {
            this.IsOtherUserConnAsync(param, null);
        }
        
        public void IsOtherUserConnAsync(Param_Base param, object userState)
        {
            if ((this.onBeginIsOtherUserConnDelegate == null))
            {
                this.onBeginIsOtherUserConnDelegate = new BeginOperationDelegate(this.OnBeginIsOtherUserConn);
            }
            if ((this.onEndIsOtherUserConnDelegate == null))
            {
                this.onEndIsOtherUserConnDelegate = new EndOperationDelegate(this.OnEndIsOtherUserConn);
            }
            if ((this.onIsOtherUserConnCompletedDelegate == null))
            {
                this.onIsOtherUserConnCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsOtherUserConnCompleted);
            }
            // A one-element array, matching the single index that OnBeginIsOtherUserConn reads.
            base.InvokeAsync(this.onBeginIsOtherUserConnDelegate, new object[] {
                        param}, this.onEndIsOtherUserConnDelegate, this.onIsOtherUserConnCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The first of the shown operations that take a Param_AliyunPush. Each starts a different
        /// channel operation with the same parameter type.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginPushNoticeToAll(Param_AliyunPush pushParams, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginPushNoticeToAll(pushParams, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndPushNoticeToAll(System.IAsyncResult result)
        {
            return base.Channel.EndPushNoticeToAll(result);
        }
        
        private System.IAsyncResult OnBeginPushNoticeToAll(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 is the pushParams placed there by PushNoticeToAllAsync.
            Param_AliyunPush pushParams = ((Param_AliyunPush)(inValues[0]));
            return ((IPosService_APP)(this)).BeginPushNoticeToAll(pushParams, callback, asyncState);
        }
        
        private object[] OnEndPushNoticeToAll(System.IAsyncResult result)
        {
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndPushNoticeToAll(result);
            return new object[] {
                    retVal};
        }
        
        private void OnPushNoticeToAllCompleted(object state)
        {
            // Skipped when PushNoticeToAllCompleted has no handlers, so the Pos_App_ReInfo result
            // is then discarded.
            if ((this.PushNoticeToAllCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PushNoticeToAllCompleted(this, new PushNoticeToAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PushNoticeToAllAsync(Param_AliyunPush pushParams)
        {
            this.PushNoticeToAllAsync(pushParams, null);
        }
        
        public void PushNoticeToAllAsync(Param_AliyunPush pushParams, object userState)
        {
            // The PushNoticeToAll delegates are cached in their own fields, separate from those of
            // the other push operations, so each event receives only its own call's completion.
            if ((this.onBeginPushNoticeToAllDelegate == null))
            {
                this.onBeginPushNoticeToAllDelegate = new BeginOperationDelegate(this.OnBeginPushNoticeToAll);
            }
            if ((this.onEndPushNoticeToAllDelegate == null))
            {
                this.onEndPushNoticeToAllDelegate = new EndOperationDelegate(this.OnEndPushNoticeToAll);
            }
            if ((this.onPushNoticeToAllCompletedDelegate == null))
            {
                this.onPushNoticeToAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPushNoticeToAllCompleted);
            }
            // The single pushParams entry, with userState passed beside it for return in the
            // completed event.
            base.InvokeAsync(this.onBeginPushNoticeToAllDelegate, new object[] {
                        pushParams}, this.onEndPushNoticeToAllDelegate, this.onPushNoticeToAllCompletedDelegate, userState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginPushMessageToAll(Param_AliyunPush pushParams, System.AsyncCallback callback, object asyncState)
        {
            // Same pass-through shape as BeginPushNoticeToAll, but reaches the channel's
            // BeginPushMessageToAll operation.
            return base.Channel.BeginPushMessageToAll(pushParams, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndPushMessageToAll(System.IAsyncResult result)
        {
            return base.Channel.EndPushMessageToAll(result);
        }
        
        private System.IAsyncResult OnBeginPushMessageToAll(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Unpacks pushParams from index 0, where PushMessageToAllAsync stored it.
            Param_AliyunPush pushParams = ((Param_AliyunPush)(inValues[0]));
            return ((IPosService_APP)(this)).BeginPushMessageToAll(pushParams, callback, asyncState);
        }
        
        private object[] OnEndPushMessageToAll(System.IAsyncResult result)
        {
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndPushMessageToAll(result);
            return new object[] {
                    retVal};
        }
        
        private void OnPushMessageToAllCompleted(object state)
        {
            // Raises PushMessageToAllCompleted only when it has handlers. The copied Error lets
            // those handlers see failures thrown by EndPushMessageToAll.
            if ((this.PushMessageToAllCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PushMessageToAllCompleted(this, new PushMessageToAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PushMessageToAllAsync(Param_AliyunPush pushParams)
        {
            this.PushMessageToAllAsync(pushParams, null);
        }
        
        public void PushMessageToAllAsync(Param_AliyunPush pushParams, object userState)
        {
            if ((this.onBeginPushMessageToAllDelegate == null))
            {
                this.onBeginPushMessageToAllDelegate = new BeginOperationDelegate(this.OnBeginPushMessageToAll);
            }
            if ((this.onEndPushMessageToAllDelegate == null))
            {
                this.onEndPushMessageToAllDelegate = new EndOperationDelegate(this.OnEndPushMessageToAll);
            }
            if ((this.onPushMessageToAllCompletedDelegate == null))
            {
                this.onPushMessageToAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPushMessageToAllCompleted);
            }
            // The order of arguments and delegates here matches InvokeAsync's signature: begin
            // delegate, inputs, end delegate, completion callback, user state.
            base.InvokeAsync(this.onBeginPushMessageToAllDelegate, new object[] {
                        pushParams}, this.onEndPushMessageToAllDelegate, this.onPushMessageToAllCompletedDelegate, userState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginPushNoticeToUser(Param_AliyunPush pushParams, System.AsyncCallback callback, object asyncState)
        {
            // Forwards a Param_AliyunPush to the channel's BeginPushNoticeToUser operation.
            return base.Channel.BeginPushNoticeToUser(pushParams, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Pos_App_ReInfo IPosService_APP.EndPushNoticeToUser(System.IAsyncResult result)
        {
            return base.Channel.EndPushNoticeToUser(result);
        }
        
        private System.IAsyncResult OnBeginPushNoticeToUser(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Reads the Param_AliyunPush that PushNoticeToUserAsync stored at index 0.
            Param_AliyunPush pushParams = ((Param_AliyunPush)(inValues[0]));
            return ((IPosService_APP)(this)).BeginPushNoticeToUser(pushParams, callback, asyncState);
        }
        
        private object[] OnEndPushNoticeToUser(System.IAsyncResult result)
        {
            Pos_App_ReInfo retVal = ((IPosService_APP)(this)).EndPushNoticeToUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnPushNoticeToUserCompleted(object state)
        {
            // Without a PushNoticeToUserCompleted subscriber, the outcome of this call is dropped.
            if ((this.PushNoticeToUserCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PushNoticeToUserCompleted(this, new PushNoticeToUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PushNoticeToUserAsync(Param_AliyunPush pushParams)
        {
            this.PushNoticeToUserAsync(pushParams, null);
        }
        
        public void PushNoticeToUserAsync(Param_AliyunPush pushParams, object userState)
        {
            if ((this.onBeginPushNoticeToUserDelegate == null))
            {
                this.onBeginPushNoticeToUserDelegate = new BeginOperationDelegate(this.OnBeginPushNoticeToUser);
            }
            if ((this.onEndPushNoticeToUserDelegate == null))
            {
                this.onEndPushNoticeToUserDelegate = new EndOperationDelegate(this.OnEndPushNoticeToUser);
            }
            if ((this.onPushNoticeToUserCompletedDelegate == null))
            {
                // The completion callback is wrapped as a SendOrPostCallback so that ClientBase
                // can post it to the caller's synchronization context.
                this.onPushNoticeToUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPushNoticeToUserCompleted);
            }
            // Starts the call without blocking. pushParams is the only entry in the array, and
            // userState returns unchanged as UserState.
            base.InvokeAsync(this.onBeginPushNoticeToUserDelegate, new object[] {
                        pushParams}, this.onEndPushNoticeToUserDelegate, this.onPushNoticeToUserCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts PushMessageToUser on the channel with the given Param_AliyunPush, callback and
        /// state, following the same pattern as the other explicit Begin members.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IPosService_APP.BeginPushMessageToUser(Param_AliyunPush pushParams, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginPushMessageToUser(pushParams, callback, asyncState);
        }
    }
}
