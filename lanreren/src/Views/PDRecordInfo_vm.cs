/*
 * View model that shows one count bill: on first appearance it loads the bill by BillID from the
 * server and binds it to Bind_Bill_Info. On every appearance it recomputes InvTypeCount as the
 * number of body lines and InvCount as the sum of their F_Quantity. An empty KC_PDBill_Pos is
 * bound from construction until the server reply arrives. A failed request leaves the previous
 * bill in place.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using selvoro;
using Acr.UserDialogs;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Reactive;
using System.Reactive.Linq;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using welmerio;
using Newtonsoft.Json;
using norsatro.Models;
using welmerio.PosService;
using renvilix;
using ZXing.Mobile;

namespace lanreren.Views
{
    public class PDRecordInfo_vm : MX_BaseViewModel<KC_PDBill_Pos>
    {
        //盘点单ID
        Guid BillID { get; set; }

        /// <summary>
        /// These are derived from Bind_Bill_Info in OnAppearing, not set by the server directly.
        /// </summary>
        [Reactive]
        public decimal InvTypeCount { get; set; }
        [Reactive]
        public decimal InvCount { get; set; }
        [Reactive]
        public KC_PDBill_Pos Bind_Bill_Info { get; set; }
        //编辑命令
        public ICommand EditCommand => new Command(async () => await EditCmd());

        bool IsFirst = true;
        public PDRecordInfo_vm(Guid billid)
        {
            BillID = billid;
            // A placeholder bill, so bindings have an object before the load finishes.
            Bind_Bill_Info = new KC_PDBill_Pos();
            this.AreChangeNotificationsEnabled();
        }

        /// <summary>
        /// async void: the caller regains control at the first await, while the totals below are
        /// computed after the load completes.
        /// </summary>
        public override async void OnAppearing()
        {
            base.OnAppearing();
            if (IsFirst)
            {
                await InitForm();
                IsFirst = false;
            }
            // Example: three body lines with quantities 2, 5 and 1 give InvTypeCount 3 and
            // InvCount 8.
            InvTypeCount = Bind_Bill_Info.KC_PDBillBodys.Count();
            InvCount = Bind_Bill_Info.KC_PDBillBodys.Select(s => s.F_Quantity).Sum();
        }
        private async Task InitForm()
        {
            await GetDataByBillID();
        }

        /// <summary>
        /// Builds the request with BillID, calls GetKC_PDBillByID, and deserializes the JSON in
        /// reInfo.info into a KC_PDBill_Pos.
        /// </summary>
        private async Task GetDataByBillID()
        {
            try
            {
                UserDialogs.Instance.ShowLoading("正在加载...",MaskType.Black);
                ServerOper sp = new ServerOper();
                GetKC_PDBillByID_Params bcpst = new GetKC_PDBillByID_Params();
                modstd.SetBaseParam(bcpst);
                bcpst.BillID = BillID;
                Pos_App_ReInfo reInfo = await sp.GetKC_PDBillByID(bcpst);
                // On an error code it hides loading, alerts and returns, leaving Bind_Bill_Info
                // unchanged.
                if (reInfo.errcode != Pos_App_ErrorCode.OK)
                {
                    UserDialogs.Instance.HideLoading();
                    await UserDialogs.Instance.AlertAsync(reInfo.errormsg, "查找盘点单信息失败");
                    return;
                }
                KC_PDBill_Pos reForm = JsonConvert.DeserializeObject<KC_PDBill_Pos>(reInfo.info);
                // Assigning a new object through the [Reactive] setter raises change notification
                // for the bound view.
                Bind_Bill_Info = reForm;
                UserDialogs.Instance.HideLoading();
            }
            catch (Exception ee)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(ee.Message, "初始化页面出错");
            }
        }

        private async Task EditCmd()
        {

        }
    }
}
