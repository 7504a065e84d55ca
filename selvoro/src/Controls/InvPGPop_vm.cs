/*
 * Shows one stock item's details in a popup, loads its auxiliary property groups for the given
 * item and ICUID, and lets the user set a quantity on each group with plus and minus buttons.
 * OnAppearing calls InitFormAsync while IsFirst is true, and that method fills InvPGs from the
 * server's JSON reply. The OK command returns the groups whose quantity is above zero through
 * SetResult and closes the popup. For items marked isSN, countMust is false, so OK with no
 * quantities returns the whole list instead of asking for a choice; isOK stops overlapping OK
 * runs.
 */
using Acr.UserDialogs;
using renvilix;
using norsatro;
using norsatro.Models;
using welmerio;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Services;
using ReactiveUI.Fody.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace selvoro.Controls
{
    /// <summary>
    /// 存货辅助属性选择控制类
    /// </summary>
    public class InvPGPop_vm : MX_PopBaseViewModel<List<KC_InvPropertyGroup_App>>
    {
        private Guid InvID { get; set; }
        /// <summary>
        /// This is nullable and is copied into the query unchanged, so a null value is sent as
        /// null.
        /// </summary>
        private Guid? ICUID { get; set; }
        [Reactive]
        public string imageUrls { get; set; }
        [Reactive]
        public string InvName { get; set; }
        [Reactive]
        public string InvCode { get; set; }
        [Reactive]
        public string Std { get; set; }
        [Reactive]
        public string SecUnit { get; set; }
        [Reactive]
        public string CKPosPrice { get; set; }
        [Reactive]
        [DefaultValue(false)]
        public bool InvIsRef { get; set; }
        [Reactive]
        public List<KC_InvPropertyGroup_App> InvPGs { get; set; }
        [Reactive]
        public bool IsShowPic { get; set; }
        public ICommand comm_btnJia { get { return new Command<object>((sender) => { SetJia(sender); }); } }
        public ICommand comm_btnJian { get { return new Command<object>((sender) => { SetJian(sender); }); } }

        public ICommand comm_btnOK { get { return new Command(async () => { await btnOK(); }); } }

        /// <summary>
        /// True by default; the constructor clears it for items with isSN set, which drops the rule
        /// in btnOK that at least one quantity must be above zero.
        /// </summary>
        private bool countMust { get; set; }

        public override async void OnAppearing()
        {
            base.OnAppearing();
            IsShowPic = ParamItemOper.Set_isShowPic;
            if (IsFirst)
            {
                await InitFormAsync(InvID,ICUID);
            }
        }

        public bool IsFirst = true;
        ServerOper oper = new ServerOper();
        public InvPGPop_vm(Guid _InvID,Guid? _ICUID, mx_InvRefTool_Out inv)
        {
            countMust = true;
            AreChangeNotificationsEnabled();
            imageUrls = inv.ImageUrl;
            InvName = inv.InvName;
            InvCode = inv.InvCode;
            Std = inv.Std;
            SecUnit = inv.SecUnit;
            CKPosPrice = inv.CKPosPrice;
            InvID = _InvID;
            ICUID = _ICUID;
            if(inv.isSN){
                countMust = false;
            }
            
        }

        public override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        /// <summary>
        /// Shows the loading indicator, builds the base parameters, adds InvID and ICUID, and calls
        /// GetInvPGs; on OK it deserializes reInfo.info into InvPGs. A server error code or any
        /// exception hides the indicator, shows an alert and leaves InvPGs unchanged.
        /// </summary>
        public async Task InitFormAsync(Guid InvID,Guid? ICUID)
        {
            try
            {
                UserDialogs.Instance.ShowLoading("获取数据");

                var p_inv = new PosService.Param_KC_InvPG();
                modstd.SetBaseParam(p_inv);
                p_inv.InvID = InvID;
                p_inv.ICUID = ICUID;

                var reInfo = await oper.GetInvPGs(p_inv);

                if (reInfo.errcode != PosService.Pos_App_ErrorCode.OK)
                {
                    UserDialogs.Instance.HideLoading();
                    await UserDialogs.Instance.AlertAsync(reInfo.errormsg, "查找存货辅助属性失败");
                    return;
                }

                InvPGs = JsonConvert.DeserializeObject<List<KC_InvPropertyGroup_App>>(reInfo.info);
                UserDialogs.Instance.HideLoading();
            }
            catch (Exception ex)
            {

                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(ex.Message, "提示", "确定");
            }
        }
        /// <summary>
        /// Increments the quantity directly on the object passed as the command parameter. The
        /// alert is not awaited because this handler is synchronous.
        /// </summary>
        private void SetJia(object sender)
        {
            try
            {
                var item = (KC_InvPropertyGroup_App)sender;
                item.F_Quantity++;
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }

        /// <summary>
        /// Finds the matching group in InvPGs by InvPGID instead of using the parameter object,
        /// then decrements it and clamps at zero, so 2 becomes 1 and 0 stays 0. If no group
        /// matches, item is null and the resulting exception is shown in the alert.
        /// </summary>
        private void SetJian(object sender)
        {
            try
            {
                var p_inv = (KC_InvPropertyGroup_App)sender;
                var item = InvPGs.FirstOrDefault(f => f.InvPGID == p_inv.InvPGID);
                item.F_Quantity--;
                if (item.F_Quantity < 0)
                {
                    item.F_Quantity = 0;
                }
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }

        private bool isOK = false;
        private async Task btnOK()
        {
            try
            {
                if (isOK)
                {
                    return;
                }
                isOK = true;
                // Example: groups with quantities 0, 2 and 1 give a result holding the second and
                // third groups.
                var picinfo = InvPGs.Where(a => a.F_Quantity > 0).ToList();
                if (picinfo.Count == 0 && countMust)
                {
                    UserDialogs.Instance.Alert("请选择辅助属性！", "提示", "确定");
                    isOK = false;
                    return;
                }
                // For isSN items with no quantity set, every loaded group is returned.
                if (picinfo.Count == 0 && !countMust)
                {
                    picinfo = InvPGs.ToList();
                }
                SetResult(picinfo);
                await PopupNavigation.Instance.RemovePageAsync(viewPage, true);
                isOK = false;
            }
            catch (Exception ex)
            {
                isOK = false;
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }
    }
}
