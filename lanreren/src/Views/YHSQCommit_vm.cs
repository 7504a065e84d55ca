/*
 * Final step of saving a bill: shows its requesting and supplying warehouse names, lets the user
 * pick a supplying warehouse and saves. The first appearance fills the names from the bill given
 * to the constructor. GHCKCmd fetches the store list through GetGHWH on every run and writes the
 * choice into the bill's GH_WHID. SaveCmd checks that choice, sends the whole bill as JSON with
 * the type string as its status, and on success sets the result to true and pops. The isCommit
 * flag blocks a second save while one is pending.
 */
using Acr.UserDialogs;
using renvilix;
using selvoro;
using norsatro.Models;
using welmerio;
using Newtonsoft.Json;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace lanreren.Views
{
    /// <summary>
    /// The result is set to true only after the server accepts the save.
    /// </summary>
    public class YHSQCommit_vm : MX_BaseViewModel<Boolean>
    {
        [Reactive]
        public string YHCKName { get; set; }
        [Reactive]
        public string GHCKName { get; set; }

        bool IsFirst = true;
        /// <summary>
        /// Refilled by each successful GetGHWH call.
        /// </summary>
        List<KC_Store_Re> GHstores;
        /// <summary>
        /// The picker and SaveCmd both change this bill in place before it is serialized.
        /// </summary>
        KC_YHBill_Pos KC_YHBill = new KC_YHBill_Pos();
        /// <summary>
        /// Sent as the save status; the value "edit" also stamps Updater.
        /// </summary>
        string Type = "";
        /// <summary>
        /// Set while a save is in progress and reset on every failure path, so repeated taps cannot
        /// send the bill twice.
        /// </summary>
        bool isCommit = false;
        public Command GHCKCommand { get { return new Command(async () => await GHCKCmd()); } }
        public Command SaveCommand { get { return new Command(async () => await SaveCmd()); } }

        public YHSQCommit_vm(KC_YHBill_Pos YHBill, string type)
        {
            AreChangeNotificationsEnabled();

            this.KC_YHBill = YHBill;
            this.YHCKName = "";
            this.GHCKName = "";
            this.Type = type;
        }

        public override void OnAppearing()
        {
            base.OnAppearing();
            // Clears the save guard each time the page comes back into view.
            isCommit = false;

            if (IsFirst)
            {
                InitForm();
                IsFirst = false;
            }
        }

        public void InitForm()
        {
            try
            {
                this.YHCKName = KC_YHBill.YH_WHName;
                // An edited request shows the supplying warehouse it already has.
                this.GHCKName = KC_YHBill.GH_WHName;
            }
            catch (Exception er)
            {
                UserDialogs.Instance.HideLoading();
                UserDialogs.Instance.Alert(er.Message);
            }
        }

        public async Task GetGHWH()
        {
            UserDialogs.Instance.ShowLoading("获取数据");
            ServerOper oper = new ServerOper();
            PosService.Param_Base pa = new PosService.Param_Base();
            modstd.SetBaseParam(pa);

            var re = await oper.GetGHKC_Store_Re(pa);

            // On failure GHstores keeps whatever it held before.
            if (re.errcode != PosService.Pos_App_ErrorCode.OK)
            {
                UserDialogs.Instance.HideLoading();
                UserDialogs.Instance.Alert(re.errormsg);
                return;
            }
            GHstores = JsonConvert.DeserializeObject<List<KC_Store_Re>>(re.info);
            UserDialogs.Instance.HideLoading();
        }

        async Task GHCKCmd()
        {
            try
            {
                await GetGHWH();
                ActionSheetConfig con = new ActionSheetConfig();
                con.Title = "选择供货仓库";
                con.SetCancel("关闭");
                con.SetUseBottomSheet(false);

                // Each iteration captures its own store, so picking an entry writes that entry's
                // ID and name.
                foreach (var s in GHstores)
                {
                    con.Add(s.WHName, () =>
                    {
                        KC_YHBill.GH_WHID = s.WHID;
                        GHCKName = s.WHName;
                    });
                }
                // Returns without waiting; the chosen entry's action runs later.
                UserDialogs.Instance.ActionSheet(con);
            }
            catch (Exception er)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(er.Message, "获取仓库信息出错");
            }
        }

        async Task SaveCmd()
        {
            try
            {
                if (isCommit)
                {
                    return;
                }
                isCommit = true;

                var gh_whid = KC_YHBill.GH_WHID;

                // Guid.Empty means no supplying warehouse has been picked yet.
                if (gh_whid == Guid.Empty)
                {
                    await UserDialogs.Instance.AlertAsync("供货仓库不能空!");
                    isCommit = false;
                    return;
                }

                // A request whose supplying warehouse is its own warehouse is rejected before
                // anything is sent.
                if (KC_YHBill.YH_WHID == KC_YHBill.GH_WHID)
                {
                    await UserDialogs.Instance.AlertAsync("要货门店所属仓库与供货仓库不能相同!");
                    isCommit = false;
                    return;
                }


                UserDialogs.Instance.ShowLoading("正在保存...");

                ServerOper so = new ServerOper();

                PosService.SaveYHBill_Params pf = new PosService.SaveYHBill_Params();
                pf.Status = Type;
                if(Type == "edit")
                    KC_YHBill.Updater = Global.AccountInfo.UserName;

                pf.KC_YHBill = JsonConvert.SerializeObject(KC_YHBill);
                pf.ObjectCode = "0411";

                modstd.SetBaseParam(pf);

                var re = await so.SaveKC_YHBill(pf);

                // The mask is hidden before the result is checked, so both outcomes leave it
                // closed.
                UserDialogs.Instance.HideLoading();
                if (re.errcode != PosService.Pos_App_ErrorCode.OK)
                {
                    await UserDialogs.Instance.AlertAsync(re.errormsg);
                    isCommit = false;
                    return;
                }

                // isCommit stays true after success, so no further save can start from this page.
                SetResult(true);
                await Navigation_PopAsync();
            }
            catch (Exception er)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(er.Message, "错误提示");
                isCommit = false;
            }
        }

    }
}
