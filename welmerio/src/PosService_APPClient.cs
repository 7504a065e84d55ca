namespace welmerio.PosService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class PosService_APPClient : System.ServiceModel.ClientBase<IPosService_APP>, IPosService_APP {
        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetInvPiCisDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetInvPiCisDelegate;

        private System.Threading.SendOrPostCallback onGetInvPiCisCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetVMemberPWDDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetVMemberPWDDelegate;

        private System.Threading.SendOrPostCallback onGetVMemberPWDCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetVMember_PayMentDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetVMember_PayMentDelegate;

        private System.Threading.SendOrPostCallback onGetVMember_PayMentCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBegincheckLoginDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndcheckLoginDelegate;

        private System.Threading.SendOrPostCallback oncheckLoginCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBegineditpwdDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndeditpwdDelegate;

        private System.Threading.SendOrPostCallback oneditpwdCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginSetConnInfoDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndSetConnInfoDelegate;

        private System.Threading.SendOrPostCallback onSetConnInfoCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginIsOtherUserConnDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndIsOtherUserConnDelegate;

        private System.Threading.SendOrPostCallback onIsOtherUserConnCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginPushNoticeToAllDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndPushNoticeToAllDelegate;

        private System.Threading.SendOrPostCallback onPushNoticeToAllCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginPushMessageToAllDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndPushMessageToAllDelegate;

        private System.Threading.SendOrPostCallback onPushMessageToAllCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginPushNoticeToUserDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndPushNoticeToUserDelegate;

        private System.Threading.SendOrPostCallback onPushNoticeToUserCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginPushMessageToUserDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndPushMessageToUserDelegate;

        private System.Threading.SendOrPostCallback onPushMessageToUserCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginBindUserByDeviceDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndBindUserByDeviceDelegate;

        private System.Threading.SendOrPostCallback onBindUserByDeviceCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetJX_XSBillDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetJX_XSBillDelegate;

        private System.Threading.SendOrPostCallback onGetJX_XSBillCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetJX_XSBillByIDDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetJX_XSBillByIDDelegate;

        private System.Threading.SendOrPostCallback onGetJX_XSBillByIDCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetJX_PosOperDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetJX_PosOperDelegate;

        private System.Threading.SendOrPostCallback onGetJX_PosOperCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetPrintJX_XSBillByIDDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetPrintJX_XSBillByIDDelegate;

        private System.Threading.SendOrPostCallback onGetPrintJX_XSBillByIDCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetPayModelsDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetPayModelsDelegate;

        private System.Threading.SendOrPostCallback onGetPayModelsCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetNewPosBillDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetNewPosBillDelegate;

        private System.Threading.SendOrPostCallback onGetNewPosBillCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetInvDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetInvDelegate;

        private System.Threading.SendOrPostCallback onGetInvCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetInv_NewDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetInv_NewDelegate;

        private System.Threading.SendOrPostCallback onGetInv_NewCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginSavePosBillDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndSavePosBillDelegate;

        private System.Threading.SendOrPostCallback onSavePosBillCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginNetPay_SKDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndNetPay_SKDelegate;

        private System.Threading.SendOrPostCallback onNetPay_SKCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginNetPay_OrderQueryDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndNetPay_OrderQueryDelegate;

        private System.Threading.SendOrPostCallback onNetPay_OrderQueryCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginNetPay_ReverseDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndNetPay_ReverseDelegate;

        private System.Threading.SendOrPostCallback onNetPay_ReverseCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginNetPay_SMDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndNetPay_SMDelegate;

        private System.Threading.SendOrPostCallback onNetPay_SMCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginNetPay_APPDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndNetPay_APPDelegate;

        private System.Threading.SendOrPostCallback onNetPay_APPCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginUpdatePhotoDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndUpdatePhotoDelegate;

        private System.Threading.SendOrPostCallback onUpdatePhotoCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginClearPhotoDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndClearPhotoDelegate;

        private System.Threading.SendOrPostCallback onClearPhotoCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetKC_InvsByConDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetKC_InvsByConDelegate;

        private System.Threading.SendOrPostCallback onGetKC_InvsByConCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetInvclassByConDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetInvclassByConDelegate;

        private System.Threading.SendOrPostCallback onGetInvclassByConCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetKC_InvsByCon_NewDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetKC_InvsByCon_NewDelegate;

        private System.Threading.SendOrPostCallback onGetKC_InvsByCon_NewCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetKC_Store_ReDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetKC_Store_ReDelegate;

        private System.Threading.SendOrPostCallback onGetKC_Store_ReCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetKC_Stock_Inv_ReDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetKC_Stock_Inv_ReDelegate;

        private System.Threading.SendOrPostCallback onGetKC_Stock_Inv_ReCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetKC_InvClass_ReDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetKC_InvClass_ReDelegate;

        private System.Threading.SendOrPostCallback onGetKC_InvClass_ReCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetKC_Brand_ReDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetKC_Brand_ReDelegate;

        private System.Threading.SendOrPostCallback onGetKC_Brand_ReCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetInvInfoByID_ReDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetInvInfoByID_ReDelegate;

        private System.Threading.SendOrPostCallback onGetInvInfoByID_ReCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetNewYHBillDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetNewYHBillDelegate;

        private System.Threading.SendOrPostCallback onGetNewYHBillCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetGHKC_Store_ReDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetGHKC_Store_ReDelegate;

        private System.Threading.SendOrPostCallback onGetGHKC_Store_ReCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginSaveKC_YHBillDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndSaveKC_YHBillDelegate;

        private System.Threading.SendOrPostCallback onSaveKC_YHBillCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetKC_YHBillDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetKC_YHBillDelegate;

        private System.Threading.SendOrPostCallback onGetKC_YHBillCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetKC_YHBillByIDDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetKC_YHBillByIDDelegate;

        private System.Threading.SendOrPostCallback onGetKC_YHBillByIDCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginCheckKC_YHBillDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndCheckKC_YHBillDelegate;

        private System.Threading.SendOrPostCallback onCheckKC_YHBillCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginVoidKC_YHBillDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndVoidKC_YHBillDelegate;

        private System.Threading.SendOrPostCallback onVoidKC_YHBillCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetNewPDBillDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetNewPDBillDelegate;

        private System.Threading.SendOrPostCallback onGetNewPDBillCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetKCImport_PDBillDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetKCImport_PDBillDelegate;

        private System.Threading.SendOrPostCallback onGetKCImport_PDBillCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginVerifyPDBillDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndVerifyPDBillDelegate;

        private System.Threading.SendOrPostCallback onVerifyPDBillCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginSaveKC_PDBillDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndSaveKC_PDBillDelegate;

        private System.Threading.SendOrPostCallback onSaveKC_PDBillCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetKC_PDBillDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetKC_PDBillDelegate;

        private System.Threading.SendOrPostCallback onGetKC_PDBillCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetKC_PDBillByIDDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetKC_PDBillByIDDelegate;

        private System.Threading.SendOrPostCallback onGetKC_PDBillByIDCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetJX_XSOrderBillByCodeDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetJX_XSOrderBillByCodeDelegate;

        private System.Threading.SendOrPostCallback onGetJX_XSOrderBillByCodeCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginChar_GetCar_CountAndTMoneyDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndChar_GetCar_CountAndTMoneyDelegate;

        private System.Threading.SendOrPostCallback onChar_GetCar_CountAndTMoneyCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginChar_GetInvTMoneyTJDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndChar_GetInvTMoneyTJDelegate;

        private System.Threading.SendOrPostCallback onChar_GetInvTMoneyTJCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginChar_GetInvCountTJDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndChar_GetInvCountTJDelegate;

        private System.Threading.SendOrPostCallback onChar_GetInvCountTJCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginChar_GetInvDayTMoneyTJDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndChar_GetInvDayTMoneyTJDelegate;

        private System.Threading.SendOrPostCallback onChar_GetInvDayTMoneyTJCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetStoreDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetStoreDelegate;

        private System.Threading.SendOrPostCallback onGetStoreCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetTenantDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetTenantDelegate;

        private System.Threading.SendOrPostCallback onGetTenantCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetTenant_StoreDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetTenant_StoreDelegate;

        private System.Threading.SendOrPostCallback onGetTenant_StoreCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetPosAppVersionDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetPosAppVersionDelegate;

        private System.Threading.SendOrPostCallback onGetPosAppVersionCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginSaveErrorMsgDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndSaveErrorMsgDelegate;

        private System.Threading.SendOrPostCallback onSaveErrorMsgCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginSaveFeedBackDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndSaveFeedBackDelegate;

        private System.Threading.SendOrPostCallback onSaveFeedBackCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetVMemberDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetVMemberDelegate;

        private System.Threading.SendOrPostCallback onGetVMemberCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginSaveTempBillDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndSaveTempBillDelegate;

        private System.Threading.SendOrPostCallback onSaveTempBillCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetTempBillDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetTempBillDelegate;

        private System.Threading.SendOrPostCallback onGetTempBillCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetTempBillBodyDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetTempBillBodyDelegate;

        private System.Threading.SendOrPostCallback onGetTempBillBodyCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetInv_PriceOrDisDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetInv_PriceOrDisDelegate;

        private System.Threading.SendOrPostCallback onGetInv_PriceOrDisCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetInvPGsDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetInvPGsDelegate;

        private System.Threading.SendOrPostCallback onGetInvPGsCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginGetInvSNsDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndGetInvSNsDelegate;

        private System.Threading.SendOrPostCallback onGetInvSNsCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginOpenDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndOpenDelegate;

        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.BeginOperationDelegate onBeginCloseDelegate;

        private System.ServiceModel.ClientBase<IPosService_APP>.EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public PosService_APPClient() : 
                base(GetDefaultBinding(), GetDefaultEndpointAddress()) {
        }

        public PosService_APPClient(EndpointConfiguration endpointConfiguration) : 
                base(GetBindingForEndpoint(endpointConfiguration), GetEndpointAddress(endpointConfiguration)) {
        }

        public PosService_APPClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
        }

        public PosService_APPClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
        }

        public PosService_APPClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("无法设置 CookieContainer。请确保绑定包含 HttpCookieContainerBindingElement。");
                }
            }
        }

        public event System.EventHandler<GetInvPiCisCompletedEventArgs> GetInvPiCisCompleted;

        public event System.EventHandler<GetVMemberPWDCompletedEventArgs> GetVMemberPWDCompleted;

        public event System.EventHandler<GetVMember_PayMentCompletedEventArgs> GetVMember_PayMentCompleted;

        public event System.EventHandler<checkLoginCompletedEventArgs> checkLoginCompleted;

        public event System.EventHandler<editpwdCompletedEventArgs> editpwdCompleted;

        public event System.EventHandler<SetConnInfoCompletedEventArgs> SetConnInfoCompleted;

        public event System.EventHandler<IsOtherUserConnCompletedEventArgs> IsOtherUserConnCompleted;

        public event System.EventHandler<PushNoticeToAllCompletedEventArgs> PushNoticeToAllCompleted;

        public event System.EventHandler<PushMessageToAllCompletedEventArgs> PushMessageToAllCompleted;

        public event System.EventHandler<PushNoticeToUserCompletedEventArgs> PushNoticeToUserCompleted;

        public event System.EventHandler<PushMessageToUserCompletedEventArgs> PushMessageToUserCompleted;

        public event System.EventHandler<BindUserByDeviceCompletedEventArgs> BindUserByDeviceCompleted;

        public event System.EventHandler<GetJX_XSBillCompletedEventArgs> GetJX_XSBillCompleted;

        public event System.EventHandler<GetJX_XSBillByIDCompletedEventArgs> GetJX_XSBillByIDCompleted;

        public event System.EventHandler<GetJX_PosOperCompletedEventArgs> GetJX_PosOperCompleted;

        public event System.EventHandler<GetPrintJX_XSBillByIDCompletedEventArgs> GetPrintJX_XSBillByIDCompleted;

        public event System.EventHandler<GetPayModelsCompletedEventArgs> GetPayModelsCompleted;

        public event System.EventHandler<GetNewPosBillCompletedEventArgs> GetNewPosBillCompleted;

        public event System.EventHandler<GetInvCompletedEventArgs> GetInvCompleted;

        public event System.EventHandler<GetInv_NewCompletedEventArgs> GetInv_NewCompleted;

        public event System.EventHandler<SavePosBillCompletedEventArgs> SavePosBillCompleted;

        public event System.EventHandler<NetPay_SKCompletedEventArgs> NetPay_SKCompleted;

        public event System.EventHandler<NetPay_OrderQueryCompletedEventArgs> NetPay_OrderQueryCompleted;

        public event System.EventHandler<NetPay_ReverseCompletedEventArgs> NetPay_ReverseCompleted;

        public event System.EventHandler<NetPay_SMCompletedEventArgs> NetPay_SMCompleted;

        public event System.EventHandler<NetPay_APPCompletedEventArgs> NetPay_APPCompleted;

        public event System.EventHandler<UpdatePhotoCompletedEventArgs> UpdatePhotoCompleted;

        public event System.EventHandler<ClearPhotoCompletedEventArgs> ClearPhotoCompleted;

        public event System.EventHandler<GetKC_InvsByConCompletedEventArgs> GetKC_InvsByConCompleted;

        public event System.EventHandler<GetInvclassByConCompletedEventArgs> GetInvclassByConCompleted;

        public event System.EventHandler<GetKC_InvsByCon_NewCompletedEventArgs> GetKC_InvsByCon_NewCompleted;

        public event System.EventHandler<GetKC_Store_ReCompletedEventArgs> GetKC_Store_ReCompleted;

        public event System.EventHandler<GetKC_Stock_Inv_ReCompletedEventArgs> GetKC_Stock_Inv_ReCompleted;

        public event System.EventHandler<GetKC_InvClass_ReCompletedEventArgs> GetKC_InvClass_ReCompleted;

        public event System.EventHandler<GetKC_Brand_ReCompletedEventArgs> GetKC_Brand_ReCompleted;

        public event System.EventHandler<GetInvInfoByID_ReCompletedEventArgs> GetInvInfoByID_ReCompleted;

        public event System.EventHandler<GetNewYHBillCompletedEventArgs> GetNewYHBillCompleted;

        public event System.EventHandler<GetGHKC_Store_ReCompletedEventArgs> GetGHKC_Store_ReCompleted;

        public event System.EventHandler<SaveKC_YHBillCompletedEventArgs> SaveKC_YHBillCompleted;

        public event System.EventHandler<GetKC_YHBillCompletedEventArgs> GetKC_YHBillCompleted;

        public event System.EventHandler<GetKC_YHBillByIDCompletedEventArgs> GetKC_YHBillByIDCompleted;

        public event System.EventHandler<CheckKC_YHBillCompletedEventArgs> CheckKC_YHBillCompleted;

        public event System.EventHandler<VoidKC_YHBillCompletedEventArgs> VoidKC_YHBillCompleted;

        public event System.EventHandler<GetNewPDBillCompletedEventArgs> GetNewPDBillCompleted;

        public event System.EventHandler<GetKCImport_PDBillCompletedEventArgs> GetKCImport_PDBillCompleted;

        public event System.EventHandler<VerifyPDBillCompletedEventArgs> VerifyPDBillCompleted;

        public event System.EventHandler<SaveKC_PDBillCompletedEventArgs> SaveKC_PDBillCompleted;

        public event System.EventHandler<GetKC_PDBillCompletedEventArgs> GetKC_PDBillCompleted;

        public event System.EventHandler<GetKC_PDBillByIDCompletedEventArgs> GetKC_PDBillByIDCompleted;

        public event System.EventHandler<GetJX_XSOrderBillByCodeCompletedEventArgs> GetJX_XSOrderBillByCodeCompleted;

        public event System.EventHandler<Char_GetCar_CountAndTMoneyCompletedEventArgs> Char_GetCar_CountAndTMoneyCompleted;
    }
}
