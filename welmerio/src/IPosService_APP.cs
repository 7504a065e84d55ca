namespace welmerio.PosService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="PosService.IPosService_APP")]
    public interface IPosService_APP {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetInvPiCis", ReplyAction="http://tempuri.org/IPosService_APP/GetInvPiCisResponse")]
        System.IAsyncResult BeginGetInvPiCis(Param_KC_InvPG param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetInvPiCis(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetVMemberPWD", ReplyAction="http://tempuri.org/IPosService_APP/GetVMemberPWDResponse")]
        System.IAsyncResult BeginGetVMemberPWD(VMember_Params param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetVMemberPWD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetVMember_PayMent", ReplyAction="http://tempuri.org/IPosService_APP/GetVMember_PayMentResponse")]
        System.IAsyncResult BeginGetVMember_PayMent(VMember_Params param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetVMember_PayMent(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/checkLogin", ReplyAction="http://tempuri.org/IPosService_APP/checkLoginResponse")]
        System.IAsyncResult BegincheckLogin(string userCode, string pwd, string devid, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndcheckLogin(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/editpwd", ReplyAction="http://tempuri.org/IPosService_APP/editpwdResponse")]
        System.IAsyncResult Begineditpwd(string userCode, string opwd, string npwd, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo Endeditpwd(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/SetConnInfo", ReplyAction="http://tempuri.org/IPosService_APP/SetConnInfoResponse")]
        System.IAsyncResult BeginSetConnInfo(LoginConnUserInfo_Params param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndSetConnInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/IsOtherUserConn", ReplyAction="http://tempuri.org/IPosService_APP/IsOtherUserConnResponse")]
        System.IAsyncResult BeginIsOtherUserConn(Param_Base param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndIsOtherUserConn(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/PushNoticeToAll", ReplyAction="http://tempuri.org/IPosService_APP/PushNoticeToAllResponse")]
        System.IAsyncResult BeginPushNoticeToAll(Param_AliyunPush pushParams, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndPushNoticeToAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/PushMessageToAll", ReplyAction="http://tempuri.org/IPosService_APP/PushMessageToAllResponse")]
        System.IAsyncResult BeginPushMessageToAll(Param_AliyunPush pushParams, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndPushMessageToAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/PushNoticeToUser", ReplyAction="http://tempuri.org/IPosService_APP/PushNoticeToUserResponse")]
        System.IAsyncResult BeginPushNoticeToUser(Param_AliyunPush pushParams, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndPushNoticeToUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/PushMessageToUser", ReplyAction="http://tempuri.org/IPosService_APP/PushMessageToUserResponse")]
        System.IAsyncResult BeginPushMessageToUser(Param_AliyunPush pushParams, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndPushMessageToUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/BindUserByDevice", ReplyAction="http://tempuri.org/IPosService_APP/BindUserByDeviceResponse")]
        System.IAsyncResult BeginBindUserByDevice(string devid, long tenantID, System.Guid PUID, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndBindUserByDevice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetJX_XSBill", ReplyAction="http://tempuri.org/IPosService_APP/GetJX_XSBillResponse")]
        System.IAsyncResult BeginGetJX_XSBill(XSBillQuery_Params query, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetJX_XSBill(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetJX_XSBillByID", ReplyAction="http://tempuri.org/IPosService_APP/GetJX_XSBillByIDResponse")]
        System.IAsyncResult BeginGetJX_XSBillByID(GetXSBillByID_Params query, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetJX_XSBillByID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetJX_PosOper", ReplyAction="http://tempuri.org/IPosService_APP/GetJX_PosOperResponse")]
        System.IAsyncResult BeginGetJX_PosOper(Param_Base query, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetJX_PosOper(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetPrintJX_XSBillByID", ReplyAction="http://tempuri.org/IPosService_APP/GetPrintJX_XSBillByIDResponse")]
        System.IAsyncResult BeginGetPrintJX_XSBillByID(GetXSBillByID_Params query, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetPrintJX_XSBillByID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetPayModels", ReplyAction="http://tempuri.org/IPosService_APP/GetPayModelsResponse")]
        System.IAsyncResult BeginGetPayModels(Param_Base Params, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetPayModels(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetNewPosBill", ReplyAction="http://tempuri.org/IPosService_APP/GetNewPosBillResponse")]
        System.IAsyncResult BeginGetNewPosBill(GetNewPosBill_Params Params, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetNewPosBill(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetInv", ReplyAction="http://tempuri.org/IPosService_APP/GetInvResponse")]
        System.IAsyncResult BeginGetInv(GetInvByCode_Params Params, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetInv(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetInv_New", ReplyAction="http://tempuri.org/IPosService_APP/GetInv_NewResponse")]
        System.IAsyncResult BeginGetInv_New(GetInvByCode_Params Params, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetInv_New(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/SavePosBill", ReplyAction="http://tempuri.org/IPosService_APP/SavePosBillResponse")]
        System.IAsyncResult BeginSavePosBill(SavePosBill_Params Params, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndSavePosBill(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/NetPay_SK", ReplyAction="http://tempuri.org/IPosService_APP/NetPay_SKResponse")]
        System.IAsyncResult BeginNetPay_SK(PosInfo_NetPay info, System.AsyncCallback callback, object asyncState);
        
        PosInfo_NetPay_Result EndNetPay_SK(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/NetPay_OrderQuery", ReplyAction="http://tempuri.org/IPosService_APP/NetPay_OrderQueryResponse")]
        System.IAsyncResult BeginNetPay_OrderQuery(PosInfo_NetPay info, System.AsyncCallback callback, object asyncState);
        
        PosInfo_NetPay_Result EndNetPay_OrderQuery(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/NetPay_Reverse", ReplyAction="http://tempuri.org/IPosService_APP/NetPay_ReverseResponse")]
        System.IAsyncResult BeginNetPay_Reverse(PosInfo_NetPay info, System.AsyncCallback callback, object asyncState);
        
        PosInfo_NetPay_Result EndNetPay_Reverse(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/NetPay_SM", ReplyAction="http://tempuri.org/IPosService_APP/NetPay_SMResponse")]
        System.IAsyncResult BeginNetPay_SM(PosInfo_NetPay info, System.AsyncCallback callback, object asyncState);
        
        PosInfo_NetPay_Result EndNetPay_SM(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/NetPay_APP", ReplyAction="http://tempuri.org/IPosService_APP/NetPay_APPResponse")]
        System.IAsyncResult BeginNetPay_APP(PosInfo_NetPay info, System.AsyncCallback callback, object asyncState);
        
        PosInfo_NetPay_Result EndNetPay_APP(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/UpdatePhoto", ReplyAction="http://tempuri.org/IPosService_APP/UpdatePhotoResponse")]
        System.IAsyncResult BeginUpdatePhoto(Param_UpdatePhoto param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndUpdatePhoto(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/ClearPhoto", ReplyAction="http://tempuri.org/IPosService_APP/ClearPhotoResponse")]
        System.IAsyncResult BeginClearPhoto(Param_Base param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndClearPhoto(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetKC_InvsByCon", ReplyAction="http://tempuri.org/IPosService_APP/GetKC_InvsByConResponse")]
        System.IAsyncResult BeginGetKC_InvsByCon(GetInvs_Params param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetKC_InvsByCon(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetInvclassByCon", ReplyAction="http://tempuri.org/IPosService_APP/GetInvclassByConResponse")]
        System.IAsyncResult BeginGetInvclassByCon(GetInvClass_Params param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetInvclassByCon(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetKC_InvsByCon_New", ReplyAction="http://tempuri.org/IPosService_APP/GetKC_InvsByCon_NewResponse")]
        System.IAsyncResult BeginGetKC_InvsByCon_New(GetInvs_Params param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetKC_InvsByCon_New(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetKC_Store_Re", ReplyAction="http://tempuri.org/IPosService_APP/GetKC_Store_ReResponse")]
        System.IAsyncResult BeginGetKC_Store_Re(Param_Base param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetKC_Store_Re(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetKC_Stock_Inv_Re", ReplyAction="http://tempuri.org/IPosService_APP/GetKC_Stock_Inv_ReResponse")]
        System.IAsyncResult BeginGetKC_Stock_Inv_Re(KC_Stock_Inv_Params param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetKC_Stock_Inv_Re(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetKC_InvClass_Re", ReplyAction="http://tempuri.org/IPosService_APP/GetKC_InvClass_ReResponse")]
        System.IAsyncResult BeginGetKC_InvClass_Re(Param_Base param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetKC_InvClass_Re(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetKC_Brand_Re", ReplyAction="http://tempuri.org/IPosService_APP/GetKC_Brand_ReResponse")]
        System.IAsyncResult BeginGetKC_Brand_Re(Param_Base param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetKC_Brand_Re(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetInvInfoByID_Re", ReplyAction="http://tempuri.org/IPosService_APP/GetInvInfoByID_ReResponse")]
        System.IAsyncResult BeginGetInvInfoByID_Re(KC_GetInvInfo_Params param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetInvInfoByID_Re(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetNewYHBill", ReplyAction="http://tempuri.org/IPosService_APP/GetNewYHBillResponse")]
        System.IAsyncResult BeginGetNewYHBill(GetNewYHBill_Params param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetNewYHBill(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetGHKC_Store_Re", ReplyAction="http://tempuri.org/IPosService_APP/GetGHKC_Store_ReResponse")]
        System.IAsyncResult BeginGetGHKC_Store_Re(Param_Base param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetGHKC_Store_Re(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/SaveKC_YHBill", ReplyAction="http://tempuri.org/IPosService_APP/SaveKC_YHBillResponse")]
        System.IAsyncResult BeginSaveKC_YHBill(SaveYHBill_Params param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndSaveKC_YHBill(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetKC_YHBill", ReplyAction="http://tempuri.org/IPosService_APP/GetKC_YHBillResponse")]
        System.IAsyncResult BeginGetKC_YHBill(GetKC_YHBill_Params param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetKC_YHBill(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetKC_YHBillByID", ReplyAction="http://tempuri.org/IPosService_APP/GetKC_YHBillByIDResponse")]
        System.IAsyncResult BeginGetKC_YHBillByID(GetKC_YHBillByID_Params param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetKC_YHBillByID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/CheckKC_YHBill", ReplyAction="http://tempuri.org/IPosService_APP/CheckKC_YHBillResponse")]
        System.IAsyncResult BeginCheckKC_YHBill(CheckOrVoidParams param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndCheckKC_YHBill(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/VoidKC_YHBill", ReplyAction="http://tempuri.org/IPosService_APP/VoidKC_YHBillResponse")]
        System.IAsyncResult BeginVoidKC_YHBill(CheckOrVoidParams param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndVoidKC_YHBill(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetNewPDBill", ReplyAction="http://tempuri.org/IPosService_APP/GetNewPDBillResponse")]
        System.IAsyncResult BeginGetNewPDBill(GetNewPDBill_Params param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetNewPDBill(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetKCImport_PDBill", ReplyAction="http://tempuri.org/IPosService_APP/GetKCImport_PDBillResponse")]
        System.IAsyncResult BeginGetKCImport_PDBill(GetKCImport_PDBill_Params param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetKCImport_PDBill(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/VerifyPDBill", ReplyAction="http://tempuri.org/IPosService_APP/VerifyPDBillResponse")]
        System.IAsyncResult BeginVerifyPDBill(SavePDBill_Params Params, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndVerifyPDBill(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/SaveKC_PDBill", ReplyAction="http://tempuri.org/IPosService_APP/SaveKC_PDBillResponse")]
        System.IAsyncResult BeginSaveKC_PDBill(SavePDBill_Params Params, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndSaveKC_PDBill(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetKC_PDBill", ReplyAction="http://tempuri.org/IPosService_APP/GetKC_PDBillResponse")]
        System.IAsyncResult BeginGetKC_PDBill(GetKC_PDBill_Params param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetKC_PDBill(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetKC_PDBillByID", ReplyAction="http://tempuri.org/IPosService_APP/GetKC_PDBillByIDResponse")]
        System.IAsyncResult BeginGetKC_PDBillByID(GetKC_PDBillByID_Params param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetKC_PDBillByID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetJX_XSOrderBillByCode", ReplyAction="http://tempuri.org/IPosService_APP/GetJX_XSOrderBillByCodeResponse")]
        System.IAsyncResult BeginGetJX_XSOrderBillByCode(GetJX_XSOrderBillByCode_Params param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetJX_XSOrderBillByCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/Char_GetCar_CountAndTMoney", ReplyAction="http://tempuri.org/IPosService_APP/Char_GetCar_CountAndTMoneyResponse")]
        System.IAsyncResult BeginChar_GetCar_CountAndTMoney(Char_GetJX_XSBill_Param param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndChar_GetCar_CountAndTMoney(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/Char_GetInvTMoneyTJ", ReplyAction="http://tempuri.org/IPosService_APP/Char_GetInvTMoneyTJResponse")]
        System.IAsyncResult BeginChar_GetInvTMoneyTJ(Char_GetJX_XSBill_Param param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndChar_GetInvTMoneyTJ(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/Char_GetInvCountTJ", ReplyAction="http://tempuri.org/IPosService_APP/Char_GetInvCountTJResponse")]
        System.IAsyncResult BeginChar_GetInvCountTJ(Char_GetJX_XSBill_Param param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndChar_GetInvCountTJ(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/Char_GetInvDayTMoneyTJ", ReplyAction="http://tempuri.org/IPosService_APP/Char_GetInvDayTMoneyTJResponse")]
        System.IAsyncResult BeginChar_GetInvDayTMoneyTJ(Char_GetInvDayTMoneyTJ_Param param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndChar_GetInvDayTMoneyTJ(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetStore", ReplyAction="http://tempuri.org/IPosService_APP/GetStoreResponse")]
        System.IAsyncResult BeginGetStore(GetStore_Params param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetStore(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetTenant", ReplyAction="http://tempuri.org/IPosService_APP/GetTenantResponse")]
        System.IAsyncResult BeginGetTenant(GetStore_Params param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetTenant(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetTenant_Store", ReplyAction="http://tempuri.org/IPosService_APP/GetTenant_StoreResponse")]
        System.IAsyncResult BeginGetTenant_Store(GetStore_Params param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetTenant_Store(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetPosAppVersion", ReplyAction="http://tempuri.org/IPosService_APP/GetPosAppVersionResponse")]
        System.IAsyncResult BeginGetPosAppVersion(Param_Base param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetPosAppVersion(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/SaveErrorMsg", ReplyAction="http://tempuri.org/IPosService_APP/SaveErrorMsgResponse")]
        System.IAsyncResult BeginSaveErrorMsg(SaveErrorMsg_Params param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndSaveErrorMsg(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/SaveFeedBack", ReplyAction="http://tempuri.org/IPosService_APP/SaveFeedBackResponse")]
        System.IAsyncResult BeginSaveFeedBack(SavePosBill_Params param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndSaveFeedBack(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetVMember", ReplyAction="http://tempuri.org/IPosService_APP/GetVMemberResponse")]
        System.IAsyncResult BeginGetVMember(VMember_Params param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetVMember(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/SaveTempBill", ReplyAction="http://tempuri.org/IPosService_APP/SaveTempBillResponse")]
        System.IAsyncResult BeginSaveTempBill(SavePosBill_Params param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndSaveTempBill(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetTempBill", ReplyAction="http://tempuri.org/IPosService_APP/GetTempBillResponse")]
        System.IAsyncResult BeginGetTempBill(Param_Base param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetTempBill(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetTempBillBody", ReplyAction="http://tempuri.org/IPosService_APP/GetTempBillBodyResponse")]
        System.IAsyncResult BeginGetTempBillBody(Param_Base param, System.Guid TBillID, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetTempBillBody(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetInv_PriceOrDis", ReplyAction="http://tempuri.org/IPosService_APP/GetInv_PriceOrDisResponse")]
        System.IAsyncResult BeginGetInv_PriceOrDis(Param_InvPrice param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetInv_PriceOrDis(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetInvPGs", ReplyAction="http://tempuri.org/IPosService_APP/GetInvPGsResponse")]
        System.IAsyncResult BeginGetInvPGs(Param_KC_InvPG param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetInvPGs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPosService_APP/GetInvSNs", ReplyAction="http://tempuri.org/IPosService_APP/GetInvSNsResponse")]
        System.IAsyncResult BeginGetInvSNs(Param_KC_InvPG param, System.AsyncCallback callback, object asyncState);
        
        Pos_App_ReInfo EndGetInvSNs(System.IAsyncResult result);
    }
}
