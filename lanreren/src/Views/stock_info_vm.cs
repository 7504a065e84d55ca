/*
 * Shows one inventory item's details, its per-store stock rows and its pictures, all loaded from
 * the server by the item ID passed in. The first OnAppearing runs InitForm, which empties the
 * lists and then fetches and binds the item. Later appearances keep what is already loaded.
 */
using selvoro;
using renvilix;
using welmerio.PosService;
using norsatro.Models;
using welmerio;
using System;
using Xamarin.Forms;
using System.Collections.Generic;
using Acr.UserDialogs;
using Newtonsoft.Json;
using ReactiveUI.Fody.Helpers;
using System.Threading.Tasks;

namespace lanreren.Views
{
    public class stock_info_vm : MX_BaseViewModel
    {
        private bool IsFirst = true;
        //库存ID
        private Guid InvID { get; set; }

        /// <summary>
        /// 存货资料
        /// </summary>
        [Reactive]
        public KC_Inv_Info Bind_Inv_Info { get; set; }

        /// <summary>
        /// 门店库存明细
        /// </summary>
        [Reactive]
        public IList<KC_Inv_Info_xcl> XCLInfo { get; set; }

        /// <summary>
        /// 绑定图片来源
        /// </summary>
        [Reactive]
        public IList<KC_Inv_Info_img> ImgSource { get; set; }
        [Reactive]
        public bool gd_isvisiable { get; set; }

        public stock_info_vm(Guid invid)
        {
            InvID = invid;
            // Gives bindings an empty object to read until the fetch replaces it.
            Bind_Inv_Info = new KC_Inv_Info();
            AreChangeNotificationsEnabled();
        }

        public override async void OnAppearing()
        {
            base.OnAppearing();
            // IsFirst turns false only after InitForm has finished, so the load runs on the first
            // appearance.
            if (IsFirst)
            {
                await InitForm();
                IsFirst = false;
            }
        }
        private async Task InitForm()
        {
            // The lists are emptied first, so a failed fetch leaves them empty rather than null.
            XCLInfo = new List<KC_Inv_Info_xcl>();
            ImgSource = new List<KC_Inv_Info_img>();
            await GetDataByInvID();
        }

        private async Task GetDataByInvID()
        {
            try
            {
                UserDialogs.Instance.ShowLoading("正在加载...", MaskType.None);
                ServerOper oper = new ServerOper();
                KC_GetInvInfo_Params param = new KC_GetInvInfo_Params();
                modstd.SetBaseParam(param);
                param.InvID = InvID;
                // On a non-OK code, the alert shows the server's message and the bound values stay
                // as they were.
                Pos_App_ReInfo re = await oper.GetInvInfoByID_Re(param);
                if (re.errcode != Pos_App_ErrorCode.OK)
                {
                    UserDialogs.Instance.HideLoading();
                    await UserDialogs.Instance.AlertAsync(re.errormsg, "查找存货信息失败");
                    return;
                }

                var data = JsonConvert.DeserializeObject<KC_Inv_Info>(re.info);

                Bind_Inv_Info = data;
                XCLInfo = data.xcl_Info;


                List<KC_Inv_Info_img> imgs = new List<KC_Inv_Info_img>();
                // Each picture URL string is wrapped in its own KC_Inv_Info_img so the image list
                // can bind to picUrls. If data.picUrls is null, the loop throws and the catch
                // shows the error, by which point the item and stock rows are already bound.
                foreach (var img in data.picUrls)
                {
                    imgs.Add(new KC_Inv_Info_img() { picUrls = img });
                }
                ImgSource = new List<KC_Inv_Info_img>(imgs);
                UserDialogs.Instance.HideLoading();
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(ex.Message, "初始化页面出错");
            }
        }

        #region 显示隐藏效果
        public Command ShowBodyCmd => new Command(() => ShowCmd());
        /// <summary>
        /// Only ever sets gd_isvisiable to true; nothing in this class sets it back.
        /// </summary>
        public void ShowCmd()
        {
            gd_isvisiable = true;
        }
        #endregion
    }
}
