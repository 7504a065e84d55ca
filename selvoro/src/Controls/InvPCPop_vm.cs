/*
 * Shows one stock item's details in a popup and lets the user pick one of its batches, returning
 * that batch as the popup's result. The constructor copies the item's display fields, and
 * OnAppearing loads the batch list from the server through InitFormAsync while IsFirst is true.
 * Tapping a row runs btnSelect, which recolors the previous and the new pick. The OK command then
 * looks up the batch whose BackgroundColor is LightBlue, passes it to SetResult and closes the
 * popup, with the isOK flag keeping overlapping OK taps from completing twice.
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
    /// 存货批次选择控制类
    /// </summary>
    public class InvPCPop_vm : MX_PopBaseViewModel<KC_PiCi>
    {
        /// <summary>
        /// Set once in the constructor and used by OnAppearing as the key for the batch query.
        /// </summary>
        private Guid InvID { get;  set; }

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
        public List<KC_PiCi> InvPCs { get; set; }
        [Reactive]
        [DefaultValue(false)]
        public bool InvIsRef { get; set; }

        /// <summary>
        /// Stays 0 unless the constructor receives a property-group name, in which case it becomes
        /// 45.
        /// </summary>
        [Reactive]
        public int InvPGNameHeight{ get; set; }
        [Reactive]
        public string InvPGName{ get; set; }
        [Reactive]
        public string InvPGCount { get; set; }

        [Reactive]
        public bool IsShowPic { get; set; }
        /// <summary>
        /// Each get builds a new Command, so repeated runs are blocked by btnOK's own isOK flag
        /// rather than by the command instance.
        /// </summary>
        public ICommand comm_btnOK { get { return new Command(async () => { await btnOK(); }); } }
        public ICommand comm_select { get { return new Command<object>((param) => btnSelect(param)); } }



        /// <summary>
        /// This is async void because it overrides a void hook; exceptions raised while loading are
        /// caught inside InitFormAsync.
        /// </summary>
        public override async void OnAppearing()
        {
            base.OnAppearing();
            IsShowPic = ParamItemOper.Set_isShowPic;
            if (IsFirst)
            {
                await InitFormAsync(InvID);
            }
        }

        public bool IsFirst = true;
        ServerOper oper = new ServerOper();
        public InvPCPop_vm(Guid _InvID, mx_InvRefTool_Out inv,string invpgname=null,string invpgcount=null)
        {
            InvPGNameHeight = 0;
            AreChangeNotificationsEnabled();
            InvID = _InvID;
            imageUrls = inv.ImageUrl;
            InvName = inv.InvName;
            InvCode = inv.InvCode;
            Std = inv.Std;
            SecUnit = inv.SecUnit;
            CKPosPrice = inv.CKPosPrice;
            if(invpgname != null)
            {
                InvPGName = invpgname;
                InvPGNameHeight = 45;
                // Prefixes the count with a label; a null invpgcount yields just the label, since
                // string concatenation treats null as empty.
                InvPGCount = "数量:" + invpgcount;
            }
        }

        public override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        /// <summary>
        /// Shows a loading indicator, sends InvID together with the shared base parameters to the
        /// server, and on success fills InvPCs from the JSON in reInfo.info. The indicator is
        /// hidden on the success path, the error-code path and the catch path.
        /// </summary>
        public async Task InitFormAsync(Guid InvID)
        {
            try
            {
                UserDialogs.Instance.ShowLoading("获取数据");

                var p_inv = new PosService.Param_KC_InvPG();
                modstd.SetBaseParam(p_inv);
                p_inv.InvID = InvID;

                var reInfo = await oper.GetInvPiCis(p_inv);

                if (reInfo.errcode != PosService.Pos_App_ErrorCode.OK)
                {
                    // Hides the indicator first so it does not cover the alert.
                    UserDialogs.Instance.HideLoading();
                    await UserDialogs.Instance.AlertAsync(reInfo.errormsg, "查找存货批次失败");
                    // A failed lookup returns here and leaves InvPCs as it was.
                    return;
                }

                InvPCs = JsonConvert.DeserializeObject<List<KC_PiCi>>(reInfo.info);
                
                UserDialogs.Instance.HideLoading();
            }
            catch (Exception ex)
            {

                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(ex.Message, "提示", "确定");
            }
        }

        /// <summary>
        /// Set on entry to btnOK and cleared on each exit path, so a second tap while the close is
        /// awaited returns at once.
        /// </summary>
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
                // The pick is read from row colors, not from the selected field; if no row is
                // LightBlue, nothing counts as chosen.
                var picinfo = InvPCs.FirstOrDefault(f => f.BackgroundColor == Color.LightBlue);
                if (picinfo == null)
                {
                    UserDialogs.Instance.Alert("请选择批次！", "提示", "确定");
                    isOK = false;
                    return;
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

        private KC_PiCi selected;

        /// <summary>
        /// Casts the command parameter to a batch, un-highlights the previous pick if there is one,
        /// then highlights and stores the new one.
        /// </summary>
        private void btnSelect(object sender)
        {
            var info = (KC_PiCi)sender;
            if (selected != null)
                selected.SetColors(false);
            selected = info;
            selected.SetColors(true);
        }
    }
}
