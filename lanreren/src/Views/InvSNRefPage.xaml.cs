/*
 * Loads the serial numbers recorded for one inventory item from the server and returns them to the
 * opening page as its List<KC_InvSN> result. The constructor starts the load without waiting for
 * it. InvSNs therefore stays null until the server reply is deserialized, and comm_btnOK hands
 * back whatever list is loaded at that moment.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using renvilix;
using jalravel;
using selvoro;
using norsatro.Models;
using welmerio;
using Newtonsoft.Json;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;
using welmerio.PosService;

namespace lanreren.Views
{
    public class InvSNRef_vm : MX_BaseViewModel<List<KC_InvSN>>
    {
        private ServerOper oper = new ServerOper();

        public InvSNRef_vm(Guid InvID, string _Title)
        {
            // 开启属性监控
            this.AreChangeNotificationsEnabled();

            // InitFormAsync is async void, so Title is set before the load finishes, and load
            // errors surface only as alerts.
            InitFormAsync(InvID);
            this.Title = _Title;
        }

        // 标题
        [Reactive] public string Title { get; set; }
        [Reactive] public List<KC_InvSN> InvSNs { get; set; }
        [Reactive][System.ComponentModel.DefaultValue(false)] public bool InvIsRef { get; set; }

        // 保存按钮
        public ICommand comm_btnOK
        {
            get
            {
                return new Command(async () => await btnOK());
            }
        }

        #region 私有方法
        // 查询SN号
        public async void InitFormAsync(Guid InvID)
        {
            try
            {
                Param_KC_InvPG param = new Param_KC_InvPG();
                modstd.SetBaseParam(param);
                param.InvID = InvID;
                var ret = await oper.GetInvSNs(param);
                if (ret.errcode != Pos_App_ErrorCode.OK)
                {
                    await Acr.UserDialogs.UserDialogs.Instance.AlertAsync(ret.errormsg, "查找存货SN号次失败");
                    // On a server error InvSNs is left unassigned and the dialog stays open.
                    return;
                }
                InvSNs = JsonConvert.DeserializeObject<List<KC_InvSN>>(ret.info);

            }
            catch (Exception ex)
            {
                await Acr.UserDialogs.UserDialogs.Instance.AlertAsync(ex.Message, "提示", "确定");
            }
        }

        // 完成按钮
        private async System.Threading.Tasks.Task btnOK()
        {
            try
            {
                // If the load failed, InvSNs is null and this Count read throws, so the error
                // alert appears instead of the empty-list prompt.
                if (InvSNs.Count == 0)
                {
                    Acr.UserDialogs.UserDialogs.Instance.Alert("请选择SN号！", "提示", "确定");
                    return;
                }
                // The page is popped before the result is set. The full loaded list is returned,
                // not a subset.
                await this.Navigation_PopAsync();
                this.SetResult(InvSNs);
                return;
            }
            catch (Exception ex)
            {
                await Acr.UserDialogs.UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }

        #endregion

    }
}
