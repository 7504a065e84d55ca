/*
 * Wraps a generated SOAP client for the POS service so the app can call each remote operation
 * either as a Task or as a blocking call. The constructor builds one proxy per instance from a URL
 * read once per process, and every method turns a Begin/End pair on that proxy into a task through
 * Task.Factory.FromAsync. Most methods hand back or await that task, while the three NetPay calls
 * and GetJX_PosOper block on Result. The static isTY flag is shared by all instances and lets
 * IsOtherUserConn answer locally without a round trip.
 */
using System;
using System.ServiceModel;
using welmerio.PosService;
using System.Threading.Tasks;

namespace welmerio
{
    public class ServerOper
    {

        /// <summary>
        /// Read once, when the type is first used, so changing POS_SERVICE_URL afterwards does not
        /// move existing or new instances. An unset variable falls back to the built-in https
        /// address.
        /// </summary>
        static string SOAPUrl = Environment.GetEnvironmentVariable("POS_SERVICE_URL") ?? "https://pos.example/Service/PosService_APP.svc";
        //客户端测试使用，如果是陶瓷版应用会自动赋值为true
        public static bool isTY = false;

        /// <summary>
        /// Every wrapper below reads this property at call time, so assigning another
        /// IPosService_APP redirects all later calls on this instance.
        /// </summary>
        public IPosService_APP operS { get; set; }
        /// <summary>
        /// Each instance builds its own proxy with a BasicHttpBinding, transport-secured for an https
        /// address. Several ServerOper objects therefore mean several independent channels, and all
        /// of them point at the same URL.
        /// </summary>
        public ServerOper()
        {
            BasicHttpBinding binding = new BasicHttpBinding(SOAPUrl.StartsWith("https:") ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None);
            EndpointAddress endpoint = new EndpointAddress(SOAPUrl);
            // The concrete generated client is stored behind the interface, and each method below
            // issues its Begin/End calls on that same proxy.
            operS = new PosService.PosService_APPClient(binding, endpoint);
        }


        #region 登录检测
        /// <summary>
        /// Sends the user code, password and device id to the service's checkLogin operation. The
        /// awaited result is returned as is, and any exception from the call is rethrown to the
        /// caller.
        /// </summary>
        public async Task<Pos_App_ReInfo> CheckLogin(string usercode, string pwd, string devid)
        {
            try
            {
                // The three strings go to BegincheckLogin in this order, and EndcheckLogin yields
                // the Pos_App_ReInfo once the reply arrives.
                var result2 = await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BegincheckLogin, operS.EndcheckLogin, usercode, pwd, devid, TaskCreationOptions.None);
                return result2;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion

        #region 修改用户密码
        /// <summary>
        /// Passes the user code, old password and new password to the service in that order. The
        /// outcome is whatever Pos_App_ReInfo the service sends back.
        /// </summary>
        public async Task<Pos_App_ReInfo> editpwd(string usercode, string opwd, string npwd)
        {
            try
            {
                var result2 = await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.Begineditpwd, operS.Endeditpwd, usercode, opwd, npwd, TaskCreationOptions.None);
                return result2;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion
        /// <summary>
        /// 是否有其他用户登录了
        /// </summary>
        public async Task<Pos_App_ReInfo> IsOtherUserConn(Param_Base param)
        {
            try
            {
                // While the static flag is set, no request is sent and the caller always gets a
                // fresh result whose info is "no". Setting the flag on any instance affects every
                // ServerOper.
                if (isTY == true)
                {
                    return new Pos_App_ReInfo() { info = "no" };
                }
                // Otherwise the check is delegated to the service, and its reply is returned
                // unchanged.
                return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginIsOtherUserConn, operS.EndIsOtherUserConn, param, TaskCreationOptions.None);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 将当前连接用户信息录入到KF_ConnInfo
        /// </summary>
        public async Task<Pos_App_ReInfo> SetConnInfo(LoginConnUserInfo_Params param)
        {
            try
            {
                return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginSetConnInfo, operS.EndSetConnInfo, param, TaskCreationOptions.None);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Synchronous payment call. The calling thread is held until the service answers, so
        /// calling it on a UI thread freezes that thread for the full round trip.
        /// </summary>
        public PosInfo_NetPay_Result NetPay_APP(PosInfo_NetPay info)
        {
            try
            {
                // Reading Result blocks on the FromAsync task. A failure in the service call
                // surfaces here wrapped in an AggregateException, which the catch passes on.
                PosInfo_NetPay_Result result = Task.Factory.FromAsync<PosInfo_NetPay, PosInfo_NetPay_Result>(operS.BeginNetPay_APP, operS.EndNetPay_APP, info, null).Result;
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Same blocking pattern as NetPay_APP, but against the NetPay_SK operation with the same
        /// parameter and result types.
        /// </summary>
        public PosInfo_NetPay_Result NetPay_SK(PosInfo_NetPay info)
        {
            try
            {
                PosInfo_NetPay_Result result = Task.Factory.FromAsync<PosInfo_NetPay, PosInfo_NetPay_Result>(operS.BeginNetPay_SK, operS.EndNetPay_SK, info, null).Result;
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Blocking query of a payment's state through NetPay_OrderQuery, again taking and
        /// returning the NetPay types.
        /// </summary>
        public PosInfo_NetPay_Result NetPay_OrderQuery(PosInfo_NetPay info)
        {
            try
            {
                // Result waits for the End call, so an exception raised by the service arrives
                // wrapped in an AggregateException.
                PosInfo_NetPay_Result result = Task.Factory.FromAsync<PosInfo_NetPay, PosInfo_NetPay_Result>(operS.BeginNetPay_OrderQuery, operS.EndNetPay_OrderQuery, info, null).Result;
                return result;
            }
            catch (Exception ex)
            {
                throw ex;

            }

        }
        /// <summary>
        /// POS机取得付款方式
        /// </summary>
        public Task<Pos_App_ReInfo> GetPayModels(Param_Base Params)
        {
            try
            {
                // The method is not async, so the try only spans creating the task. A failure
                // reported when the call completes reaches the caller through the returned task,
                // not through this catch.
                return Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetPayModels, operS.EndGetPayModels, Params, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// 从新取系统POSBill
        /// </summary>
        public Task<Pos_App_ReInfo> GetNewPosBill(GetNewPosBill_Params Params)
        {
            try
            {
                // Same non-async shape: the task is returned unawaited, so the caller decides when
                // to wait for the new bill data.
                return Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetNewPosBill, operS.EndGetNewPosBill, Params, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Looks up goods through the GetInv operation. GetInv_New takes the same parameter type
        /// but calls a separate service operation.
        /// </summary>
        public Task<Pos_App_ReInfo> GetInv(GetInvByCode_Params Params)
        {
            try
            {
                return Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetInv, operS.EndGetInv, Params, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 更新后的方法实现了蒙版识别
        /// </summary>
        public Task<Pos_App_ReInfo> GetInv_New(GetInvByCode_Params Params)
        {
            try
            {
                // Uses the BeginGetInv_New/EndGetInv_New pair, so the same GetInvByCode_Params can
                // produce a different result than GetInv.
                return Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetInv_New, operS.EndGetInv_New, Params, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// POS机单据保存
        /// </summary>
        public Task<Pos_App_ReInfo> SavePosBill(SavePosBill_Params Params)
        {
            try
            {
                // Returns the pending save without awaiting it. Callers must await or inspect the
                // task to learn whether the bill was stored.
                return Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginSavePosBill, operS.EndSavePosBill, Params, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }




        /// <summary>
        /// 对所有终端进行推送消息提示，必须参数
        /// NoticeType 0为通知，1为消息；
        /// PushTitle 标题 64字以内；
        /// PushBody 消息内容 256个字符以内。
        /// TenantID 商铺ID
        /// StoreUID 店铺UID
        /// </summary>
        public Task<Pos_App_ReInfo> PushNoticeToALL(Param_AliyunPush push)
        {
            // No try/catch here; both immediate and later failures of the broadcast reach the
            // caller through the task or the call itself.
            return Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginPushNoticeToAll, operS.EndPushNoticeToAll, push, null);
        }
        /// <summary>
        /// 消息推送目前主用如果是促销部门发起的短信的话会全区通知处理的，也就是区店及以下店铺都可以接收一对多通知
        /// </summary>
        public Task<Pos_App_ReInfo> PushMessageToALL(Param_AliyunPush push)
        {
            // Same parameter type as PushNoticeToALL but a different service operation, so the
            // caller's choice of method selects the kind of push.
            return Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginPushMessageToAll, operS.EndPushMessageToAll, push, null);
        }
        /// <summary>
        /// 通过设备编号绑定POS终端 
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="tenantID">商铺ID</param>
        /// <param name="PUID">PUID</param>
        public Task<Pos_App_ReInfo> BindUserByDevice(string devid, long tenantID, Guid PUID)
        {
            // FromAsync's three-argument form forwards the device id, tenant id and PUID to
            // BeginBindUserByDevice in this order, with a null state object.
            return Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginBindUserByDevice, operS.EndBindUserByDevice, devid, tenantID, PUID, null);
        }

        public Task<Pos_App_ReInfo> GetJX_XSBill(XSBillQuery_Params query_Params)
        {
            // Returns the pending query directly, unlike GetJX_XSBillByID below, which awaits
            // inside an async method; callers see the same Task type either way.
            return Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetJX_XSBill, operS.EndGetJX_XSBill, query_Params, null);
        }

        public async Task<Pos_App_ReInfo> GetJX_XSBillByID(GetXSBillByID_Params query_Params)
        {
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetJX_XSBillByID, operS.EndGetJX_XSBillByID, query_Params, null);
        }

        public Pos_App_ReInfo GetJX_PosOper(Param_Base query_Params)
        {
            // Blocks until the service replies. A service fault is thrown from Result as an
            // AggregateException, because nothing here catches it.
            Pos_App_ReInfo info = Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetJX_PosOper, operS.EndGetJX_PosOper, query_Params, null).Result;

            return info;
        }

        public async Task<Pos_App_ReInfo> GetPrintJX_XSBillByID(GetXSBillByID_Params query_Params)
        {
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetPrintJX_XSBillByID, operS.EndGetPrintJX_XSBillByID, query_Params, null);
        }


        #region 进销存
        public async Task<Pos_App_ReInfo> GetKC_Store_Re(Param_Base param)
        {
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetKC_Store_Re, operS.EndGetKC_Store_Re, param, null);
        }
        public async Task<Pos_App_ReInfo> GetKC_Stock_Inv_Re(KC_Stock_Inv_Params param)
        {
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetKC_Stock_Inv_Re, operS.EndGetKC_Stock_Inv_Re, param, null);
        }
        public async Task<Pos_App_ReInfo> GetKC_InvClass_Re(Param_Base param)
        {
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetKC_InvClass_Re, operS.EndGetKC_InvClass_Re, param, null);
        }
        public async Task<Pos_App_ReInfo> GetKC_Brand_Re(Param_Base param)
        {
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetKC_Brand_Re, operS.EndGetKC_Brand_Re, param, null);
        }
        public async Task<Pos_App_ReInfo> GetInvInfoByID_Re(KC_GetInvInfo_Params param)
        {
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetInvInfoByID_Re, operS.EndGetInvInfoByID_Re, param, null);
        }
        public async Task<Pos_App_ReInfo> GetNewYHBill(GetNewYHBill_Params param)
        {
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetNewYHBill, operS.EndGetNewYHBill, param, null);
        }
        /// <summary>
        /// Returns the argument unchanged. Before that, it waits up to 3000 ms on a task that has
        /// not been started and so cannot finish within the wait, which makes the call block for
        /// about three seconds.
        /// </summary>
        public Pos_App_ReInfo re_(Pos_App_ReInfo re)
        {
            var task = new Task(() =>
            {
                return;
            });
            // Wait runs before Start, so the whole timeout elapses. Only after that is the empty
            // body scheduled.
            task.Wait(3000);
            // The started task does nothing and is not observed; the method returns immediately
            // after scheduling it.
            task.Start();
            return re;
        }
        public async Task<Pos_App_ReInfo> GetGHKC_Store_Re(Param_Base param)
        {
            // Same request type as GetKC_Store_Re, but a separate service operation, so the two
            // can return different store lists.
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetGHKC_Store_Re, operS.EndGetGHKC_Store_Re, param, null);
        }

        //调拨
        public async Task<Pos_App_ReInfo> SaveKC_YHBill(SaveYHBill_Params param)
        {
            // Saves a transfer bill. The GetKC_YHBill, GetKC_YHBillByID, CheckKC_YHBill and
            // VoidKC_YHBill methods that follow read or change such bills.
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginSaveKC_YHBill, operS.EndSaveKC_YHBill, param, null);
        }
        public async Task<Pos_App_ReInfo> GetKC_YHBill(GetKC_YHBill_Params param)
        {
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetKC_YHBill, operS.EndGetKC_YHBill, param, null);
        }
        public async Task<Pos_App_ReInfo> GetKC_YHBillByID(GetKC_YHBillByID_Params param)
        {
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetKC_YHBillByID, operS.EndGetKC_YHBillByID, param, null);
        }
        public async Task<Pos_App_ReInfo> CheckKC_YHBill(CheckOrVoidParams param)
        {
            // Check and void share CheckOrVoidParams, so the method called, not the parameter,
            // decides which action the service performs.
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginCheckKC_YHBill, operS.EndCheckKC_YHBill, param, null);
        }
        public async Task<Pos_App_ReInfo> VoidKC_YHBill(CheckOrVoidParams param)
        {
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginVoidKC_YHBill, operS.EndVoidKC_YHBill, param, null);
        }

        //盘点
        public async Task<Pos_App_ReInfo> GetNewPDBill(GetNewPDBill_Params param)
        {
            // Begins the stock-count group; GetNewPDBill and GetKCImport_PDBill fetch data, and
            // VerifyPDBill and SaveKC_PDBill send it.
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetNewPDBill, operS.EndGetNewPDBill, param, null);
        }
        public async Task<Pos_App_ReInfo> GetKCImport_PDBill(GetKCImport_PDBill_Params param)
        {
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetKCImport_PDBill, operS.EndGetKCImport_PDBill, param, null);
        }
        public async Task<Pos_App_ReInfo> VerifyPDBill(SavePDBill_Params param)
        {
            // VerifyPDBill and SaveKC_PDBill take the same SavePDBill_Params, so one filled
            // parameter object can be sent to verify first and then to save.
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginVerifyPDBill, operS.EndVerifyPDBill, param, null);
        }
        public async Task<Pos_App_ReInfo> SaveKC_PDBill(SavePDBill_Params param)
        {
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginSaveKC_PDBill, operS.EndSaveKC_PDBill, param, null);
        }
        public async Task<Pos_App_ReInfo> GetKC_PDBill(GetKC_PDBill_Params param)
        {
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetKC_PDBill, operS.EndGetKC_PDBill, param, null);
        }
        public async Task<Pos_App_ReInfo> GetKC_PDBillByID(GetKC_PDBillByID_Params param)
        {
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetKC_PDBillByID, operS.EndGetKC_PDBillByID, param, null);
        }
        public async Task<Pos_App_ReInfo> GetJX_XSOrderBillByCode(GetJX_XSOrderBillByCode_Params param)
        {
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetJX_XSOrderBillByCode, operS.EndGetJX_XSOrderBillByCode, param, null);
        }
        public async Task<Pos_App_ReInfo> Char_GetCar_CountAndTMoney(Char_GetJX_XSBill_Param param)
        {
            // The Char_ methods below all await FromAsync in the same way. Three share
            // Char_GetJX_XSBill_Param, and the daily-amount one takes its own parameter type.
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginChar_GetCar_CountAndTMoney, operS.EndChar_GetCar_CountAndTMoney, param, null);
        }
        public async Task<Pos_App_ReInfo> Char_GetInvTMoneyTJ(Char_GetJX_XSBill_Param param)
        {
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginChar_GetInvTMoneyTJ, operS.EndChar_GetInvTMoneyTJ, param, null);
        }
        public async Task<Pos_App_ReInfo> Char_GetInvCountTJ(Char_GetJX_XSBill_Param param)
        {
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginChar_GetInvCountTJ, operS.EndChar_GetInvCountTJ, param, null);
        }
        public async Task<Pos_App_ReInfo> Char_GetInvDayTMoneyTJ(Char_GetInvDayTMoneyTJ_Param param)
        {
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginChar_GetInvDayTMoneyTJ, operS.EndChar_GetInvDayTMoneyTJ, param, null);
        }
        #endregion
        public async Task<Pos_App_ReInfo> GetStore(GetStore_Params param)
        {
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetStore, operS.EndGetStore, param, null);
        }
        public async Task<Pos_App_ReInfo> GetTenant(GetStore_Params param)
        {
            // GetStore, GetTenant and GetTenant_Store all take GetStore_Params and differ only in
            // the service operation they invoke.
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetTenant, operS.EndGetTenant, param, null);
        }
        public async Task<Pos_App_ReInfo> GetTenant_Store(GetStore_Params param)
        {
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetTenant_Store, operS.EndGetTenant_Store, param, null);
        }
        
        public async Task<Pos_App_ReInfo> GetPosAppVersion(Param_Base param)
        {
            // Asks the service for app version data using only the common Param_Base fields.
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetPosAppVersion, operS.EndGetPosAppVersion, param, null);

        }
        public async Task<Pos_App_ReInfo> SaveErrorMsg(SaveErrorMsg_Params param)
        {
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginSaveErrorMsg, operS.EndSaveErrorMsg, param, null);
        }
        /// <summary>
        /// 保存意见反馈
        /// </summary>
        public async Task<Pos_App_ReInfo> SaveFeedBack(SavePosBill_Params param)
        {
            // Feedback is sent with SavePosBill_Params, the same type used for saving POS bills,
            // to the separate SaveFeedBack operation.
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginSaveFeedBack, operS.EndSaveFeedBack, param, null);
        }
        /// <summary>
        /// 上传门店照片
        /// </summary>
        public async Task<Pos_App_ReInfo> UpdatePhoto(Param_UpdatePhoto param)
        {
            try
            {
                // Awaited inside the try, so an exception from the upload surfaces in this method
                // before being rethrown to the caller.
                return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginUpdatePhoto, operS.EndUpdatePhoto, param, TaskCreationOptions.None);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 清除门店照片
        /// </summary>
        public async Task<Pos_App_ReInfo> ClearPhoto(Param_Base param)
        {
            try
            {
                // Clears the store photo through ClearPhoto; as in UpdatePhoto, the awaited call
                // lets the catch see service failures.
                return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginClearPhoto, operS.EndClearPhoto, param, TaskCreationOptions.None);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region 商品相关
        public Task<Pos_App_ReInfo> GetKC_InvByCon(GetInvs_Params param)
        {
            try
            {

                // The method name says GetKC_InvByCon, but it calls the GetKC_InvsByCon_New
                // operation pair.
                return Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetKC_InvsByCon_New,
                    operS.EndGetKC_InvsByCon_New, param, null);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public Task<Pos_App_ReInfo> GetInvClassByCon(GetInvClass_Params param)
        {
            try
            {

                return Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetInvclassByCon, operS.EndGetInvclassByCon, param, null);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<Pos_App_ReInfo> GetInvPGs(Param_KC_InvPG param)
        {
            // GetInvPGs, GetInvSNs and GetInvPiCis share Param_KC_InvPG and differ only in the
            // service operation called.
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetInvPGs, operS.EndGetInvPGs, param, TaskCreationOptions.None);
        }
        public async Task<Pos_App_ReInfo> GetInvSNs(Param_KC_InvPG param)
        {
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetInvSNs, operS.EndGetInvSNs, param, TaskCreationOptions.None);
        }
        public async Task<Pos_App_ReInfo> GetInvPiCis(Param_KC_InvPG param)
        {
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetInvPiCis, operS.EndGetInvPiCis, param, TaskCreationOptions.None);
        }
        #endregion
        #region  会员相关
        public async Task<Pos_App_ReInfo> GetVMember(VMember_Params param)
        {
            // Queries member data with VMember_Params. The same type is reused by
            // GetVMember_PayMent and GetVMemberPWD below.
            return await Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetVMember, operS.EndGetVMember, param, TaskCreationOptions.None);
        }
        #endregion


        public Task<Pos_App_ReInfo> GetInv_PriceOrDis(Param_InvPrice param)
        {
            try
            {

                // Not async: the catch sees only failures while starting the call. Price or
                // discount errors arrive through the returned task.
                return Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetInv_PriceOrDis, operS.EndGetInv_PriceOrDis, param, null);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public Task<Pos_App_ReInfo> GetVMember_PayMent(VMember_Params param)
        {
            try
            {

                // Sends the member parameters to GetVMember_PayMent and returns the pending task
                // for the caller to await.
                return Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetVMember_PayMent, operS.EndGetVMember_PayMent, param, null);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public Task<Pos_App_ReInfo> GetVMemberPWD(VMember_Params param)
        {
            try
            {

                // Same pattern against GetVMemberPWD. The result comes back as the usual
                // Pos_App_ReInfo when the caller awaits the task.
                return Task<Pos_App_ReInfo>.Factory.FromAsync(operS.BeginGetVMemberPWD, operS.EndGetVMemberPWD, param, null);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
