namespace welmerio.PosService {
    
    
    public partial class PosService_APPClient : System.ServiceModel.ClientBase<IPosService_APP>, IPosService_APP {
        
        /// <summary>
        /// Each value names one endpoint this client can be built for. The name has to match the
        /// endpoint configuration it selects, so renaming a value breaks that lookup.
        /// </summary>
        public enum EndpointConfiguration {
            
            /// <summary>
            /// Only one binding is listed, so every call in this channel goes over this single
            /// endpoint.
            /// </summary>
            BasicHttpBinding_IPosService_APP,
        }
        
        private partial class PosService_APPClientChannel : System.ServiceModel.ClientBase<IPosService_APP>.ChannelBase<IPosService_APP>, IPosService_APP {
            
            /// <summary>
            /// Any fault the service call raised is rethrown from EndInvoke, so it surfaces in the
            /// End method on the caller's thread, not in the Begin method.
            /// </summary>
            public PosInfo_NetPay_Result EndNetPay_OrderQuery(System.IAsyncResult result) {
                // A fresh empty array is used because EndInvoke writes out and ref values into it.
                // These operations have none, so nothing is read back from it.
                object[] _args = new object[0];
                // The operation string must match the one its Begin call used. A null reply passes
                // the cast and comes back as null. A reply of any other type throws
                // InvalidCastException.
                return ((PosInfo_NetPay_Result)(base.EndInvoke("NetPay_OrderQuery", _args, result)));
            }

            /// <summary>
            /// Begin only sends the request. The reply is read by passing the returned IAsyncResult
            /// to the matching End method, and callback runs once it is ready. asyncState comes
            /// back unchanged on that result.
            /// </summary>
            public System.IAsyncResult BeginNetPay_Reverse(PosInfo_NetPay info, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                // The array position is the parameter position in the contract operation. The
                // value goes in as is, with no null check here.
                _args[0] = info;
                // This string must match the operation name in IPosService_APP exactly. A mismatch
                // still compiles and fails only at run time.
                return base.BeginInvoke("NetPay_Reverse", _args, callback, asyncState);
            }

            public PosInfo_NetPay_Result EndNetPay_Reverse(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((PosInfo_NetPay_Result)(base.EndInvoke("NetPay_Reverse", _args, result)));
            }

            /// <summary>
            /// NetPay_SM and NetPay_APP take the same PosInfo_NetPay type and return the same
            /// result type. Only the operation string decides which one the service runs.
            /// </summary>
            public System.IAsyncResult BeginNetPay_SM(PosInfo_NetPay info, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = info;
                return base.BeginInvoke("NetPay_SM", _args, callback, asyncState);
            }

            public PosInfo_NetPay_Result EndNetPay_SM(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((PosInfo_NetPay_Result)(base.EndInvoke("NetPay_SM", _args, result)));
            }

            public System.IAsyncResult BeginNetPay_APP(PosInfo_NetPay info, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = info;
                return base.BeginInvoke("NetPay_APP", _args, callback, asyncState);
            }

            public PosInfo_NetPay_Result EndNetPay_APP(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((PosInfo_NetPay_Result)(base.EndInvoke("NetPay_APP", _args, result)));
            }

            /// <summary>
            /// From here on every operation returns Pos_App_ReInfo. The cast in each End method is
            /// therefore the same, and only the operation string tells the calls apart.
            /// </summary>
            public System.IAsyncResult BeginUpdatePhoto(Param_UpdatePhoto param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("UpdatePhoto", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndUpdatePhoto(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("UpdatePhoto", _args, result)));
            }

            /// <summary>
            /// ClearPhoto takes only Param_Base, unlike UpdatePhoto, which takes Param_UpdatePhoto.
            /// </summary>
            public System.IAsyncResult BeginClearPhoto(Param_Base param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("ClearPhoto", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndClearPhoto(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("ClearPhoto", _args, result)));
            }

            /// <summary>
            /// GetKC_InvsByCon and GetKC_InvsByCon_New share GetInvs_Params. The suffix is part of
            /// the operation name, so the two strings must stay distinct.
            /// </summary>
            public System.IAsyncResult BeginGetKC_InvsByCon(GetInvs_Params param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("GetKC_InvsByCon", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndGetKC_InvsByCon(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("GetKC_InvsByCon", _args, result)));
            }

            public System.IAsyncResult BeginGetInvclassByCon(GetInvClass_Params param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("GetInvclassByCon", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndGetInvclassByCon(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("GetInvclassByCon", _args, result)));
            }

            public System.IAsyncResult BeginGetKC_InvsByCon_New(GetInvs_Params param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("GetKC_InvsByCon_New", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndGetKC_InvsByCon_New(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("GetKC_InvsByCon_New", _args, result)));
            }

            /// <summary>
            /// GetKC_Store_Re, GetKC_InvClass_Re, GetKC_Brand_Re, GetGHKC_Store_Re,
            /// GetPosAppVersion and GetTempBill all take Param_Base. A wrong operation string among
            /// them still compiles.
            /// </summary>
            public System.IAsyncResult BeginGetKC_Store_Re(Param_Base param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("GetKC_Store_Re", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndGetKC_Store_Re(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("GetKC_Store_Re", _args, result)));
            }

            public System.IAsyncResult BeginGetKC_Stock_Inv_Re(KC_Stock_Inv_Params param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("GetKC_Stock_Inv_Re", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndGetKC_Stock_Inv_Re(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("GetKC_Stock_Inv_Re", _args, result)));
            }

            public System.IAsyncResult BeginGetKC_InvClass_Re(Param_Base param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("GetKC_InvClass_Re", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndGetKC_InvClass_Re(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("GetKC_InvClass_Re", _args, result)));
            }

            public System.IAsyncResult BeginGetKC_Brand_Re(Param_Base param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("GetKC_Brand_Re", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndGetKC_Brand_Re(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("GetKC_Brand_Re", _args, result)));
            }

            public System.IAsyncResult BeginGetInvInfoByID_Re(KC_GetInvInfo_Params param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("GetInvInfoByID_Re", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndGetInvInfoByID_Re(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("GetInvInfoByID_Re", _args, result)));
            }

            public System.IAsyncResult BeginGetNewYHBill(GetNewYHBill_Params param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("GetNewYHBill", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndGetNewYHBill(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("GetNewYHBill", _args, result)));
            }

            public System.IAsyncResult BeginGetGHKC_Store_Re(Param_Base param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("GetGHKC_Store_Re", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndGetGHKC_Store_Re(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("GetGHKC_Store_Re", _args, result)));
            }

            public System.IAsyncResult BeginSaveKC_YHBill(SaveYHBill_Params param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("SaveKC_YHBill", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndSaveKC_YHBill(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("SaveKC_YHBill", _args, result)));
            }

            public System.IAsyncResult BeginGetKC_YHBill(GetKC_YHBill_Params param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("GetKC_YHBill", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndGetKC_YHBill(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("GetKC_YHBill", _args, result)));
            }

            public System.IAsyncResult BeginGetKC_YHBillByID(GetKC_YHBillByID_Params param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("GetKC_YHBillByID", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndGetKC_YHBillByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("GetKC_YHBillByID", _args, result)));
            }

            /// <summary>
            /// CheckKC_YHBill and VoidKC_YHBill take the same CheckOrVoidParams. Swapping their
            /// operation strings would compile and send the opposite request.
            /// </summary>
            public System.IAsyncResult BeginCheckKC_YHBill(CheckOrVoidParams param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("CheckKC_YHBill", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndCheckKC_YHBill(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("CheckKC_YHBill", _args, result)));
            }

            public System.IAsyncResult BeginVoidKC_YHBill(CheckOrVoidParams param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("VoidKC_YHBill", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndVoidKC_YHBill(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("VoidKC_YHBill", _args, result)));
            }

            public System.IAsyncResult BeginGetNewPDBill(GetNewPDBill_Params param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("GetNewPDBill", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndGetNewPDBill(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("GetNewPDBill", _args, result)));
            }

            public System.IAsyncResult BeginGetKCImport_PDBill(GetKCImport_PDBill_Params param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("GetKCImport_PDBill", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndGetKCImport_PDBill(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("GetKCImport_PDBill", _args, result)));
            }

            /// <summary>
            /// Params is an ordinary parameter name here, not the params keyword. Its value still
            /// goes into slot 0 like the others.
            /// </summary>
            public System.IAsyncResult BeginVerifyPDBill(SavePDBill_Params Params, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = Params;
                return base.BeginInvoke("VerifyPDBill", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndVerifyPDBill(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("VerifyPDBill", _args, result)));
            }

            /// <summary>
            /// VerifyPDBill and SaveKC_PDBill share SavePDBill_Params, so the operation string
            /// alone picks verify or save.
            /// </summary>
            public System.IAsyncResult BeginSaveKC_PDBill(SavePDBill_Params Params, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = Params;
                return base.BeginInvoke("SaveKC_PDBill", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndSaveKC_PDBill(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("SaveKC_PDBill", _args, result)));
            }

            public System.IAsyncResult BeginGetKC_PDBill(GetKC_PDBill_Params param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("GetKC_PDBill", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndGetKC_PDBill(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("GetKC_PDBill", _args, result)));
            }

            public System.IAsyncResult BeginGetKC_PDBillByID(GetKC_PDBillByID_Params param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("GetKC_PDBillByID", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndGetKC_PDBillByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("GetKC_PDBillByID", _args, result)));
            }

            public System.IAsyncResult BeginGetJX_XSOrderBillByCode(GetJX_XSOrderBillByCode_Params param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("GetJX_XSOrderBillByCode", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndGetJX_XSOrderBillByCode(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("GetJX_XSOrderBillByCode", _args, result)));
            }

            /// <summary>
            /// The three Char_ calls starting here share Char_GetJX_XSBill_Param.
            /// Char_GetInvDayTMoneyTJ takes its own parameter type.
            /// </summary>
            public System.IAsyncResult BeginChar_GetCar_CountAndTMoney(Char_GetJX_XSBill_Param param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("Char_GetCar_CountAndTMoney", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndChar_GetCar_CountAndTMoney(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("Char_GetCar_CountAndTMoney", _args, result)));
            }

            public System.IAsyncResult BeginChar_GetInvTMoneyTJ(Char_GetJX_XSBill_Param param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("Char_GetInvTMoneyTJ", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndChar_GetInvTMoneyTJ(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("Char_GetInvTMoneyTJ", _args, result)));
            }

            public System.IAsyncResult BeginChar_GetInvCountTJ(Char_GetJX_XSBill_Param param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("Char_GetInvCountTJ", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndChar_GetInvCountTJ(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("Char_GetInvCountTJ", _args, result)));
            }

            public System.IAsyncResult BeginChar_GetInvDayTMoneyTJ(Char_GetInvDayTMoneyTJ_Param param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("Char_GetInvDayTMoneyTJ", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndChar_GetInvDayTMoneyTJ(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("Char_GetInvDayTMoneyTJ", _args, result)));
            }

            /// <summary>
            /// GetStore, GetTenant and GetTenant_Store all take GetStore_Params. Only the operation
            /// string separates them.
            /// </summary>
            public System.IAsyncResult BeginGetStore(GetStore_Params param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("GetStore", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndGetStore(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("GetStore", _args, result)));
            }

            public System.IAsyncResult BeginGetTenant(GetStore_Params param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("GetTenant", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndGetTenant(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("GetTenant", _args, result)));
            }

            public System.IAsyncResult BeginGetTenant_Store(GetStore_Params param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("GetTenant_Store", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndGetTenant_Store(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("GetTenant_Store", _args, result)));
            }

            public System.IAsyncResult BeginGetPosAppVersion(Param_Base param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("GetPosAppVersion", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndGetPosAppVersion(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("GetPosAppVersion", _args, result)));
            }

            public System.IAsyncResult BeginSaveErrorMsg(SaveErrorMsg_Params param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("SaveErrorMsg", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndSaveErrorMsg(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("SaveErrorMsg", _args, result)));
            }

            /// <summary>
            /// SaveFeedBack and SaveTempBill both take SavePosBill_Params. The operation string
            /// decides which one the service stores.
            /// </summary>
            public System.IAsyncResult BeginSaveFeedBack(SavePosBill_Params param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("SaveFeedBack", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndSaveFeedBack(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("SaveFeedBack", _args, result)));
            }

            public System.IAsyncResult BeginGetVMember(VMember_Params param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("GetVMember", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndGetVMember(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("GetVMember", _args, result)));
            }

            public System.IAsyncResult BeginSaveTempBill(SavePosBill_Params param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("SaveTempBill", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndSaveTempBill(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("SaveTempBill", _args, result)));
            }

            public System.IAsyncResult BeginGetTempBill(Param_Base param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("GetTempBill", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndGetTempBill(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("GetTempBill", _args, result)));
            }

            public System.IAsyncResult BeginGetTempBillBody(Param_Base param, System.Guid TBillID, System.AsyncCallback callback, object asyncState) {
                // This operation takes two parameters, so the array has two slots. They are
                // matched by position, so param must come before TBillID as in the contract.
                object[] _args = new object[2];
                _args[0] = param;
                // The Guid is boxed into the object array, so this slot can never be null.
                _args[1] = TBillID;
                return base.BeginInvoke("GetTempBillBody", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndGetTempBillBody(System.IAsyncResult result) {
                // The array is still empty here because TBillID is input only, so there are no out
                // or ref values to fill in.
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("GetTempBillBody", _args, result)));
            }

            public System.IAsyncResult BeginGetInv_PriceOrDis(Param_InvPrice param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("GetInv_PriceOrDis", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndGetInv_PriceOrDis(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("GetInv_PriceOrDis", _args, result)));
            }

            /// <summary>
            /// GetInvPGs and GetInvSNs share Param_KC_InvPG and differ only in the operation
            /// string.
            /// </summary>
            public System.IAsyncResult BeginGetInvPGs(Param_KC_InvPG param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("GetInvPGs", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndGetInvPGs(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("GetInvPGs", _args, result)));
            }

            public System.IAsyncResult BeginGetInvSNs(Param_KC_InvPG param, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = param;
                return base.BeginInvoke("GetInvSNs", _args, callback, asyncState);
            }

            public Pos_App_ReInfo EndGetInvSNs(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Pos_App_ReInfo)(base.EndInvoke("GetInvSNs", _args, result)));
            }
        }
    }
}
