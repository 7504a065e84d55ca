/*
 * A popup view model that lets the user pick or enter serial numbers for one inventory item and
 * returns them as one comma-separated string. The constructor copies the item's display fields and
 * its group and batch ids. On the first appearance it loads the item's serial list from the server
 * into InvSNRefs. Codes the user types are appended to InvSNRefs already checked and are also kept
 * in InvSNs. The OK command joins the checked codes, hands them to SetResult and closes the popup.
 * Adding codes relies on InvSNRefs having been filled by the load first.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using renvilix;
using jalravel;
using norsatro;
using norsatro.Models;
using welmerio;
using welmerio.PosService;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Services;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace selvoro.Controls
{
    /// <summary>
    /// The string type argument is the popup's result type, filled by SetResult with the joined
    /// serial codes.
    /// </summary>
    public class InvSNPop_vm : MX_PopBaseViewModel<string>
    {


        [Reactive] public string imageUrls { set; get; }
        [Reactive] public string InvName { set; get; }
        [Reactive] public string InvCode { set; get; }
        [Reactive] public string Std { set; get; }
        [Reactive] public string SecUnit { set; get; }
        [Reactive] public string CKPosPrice { set; get; }
        /// <summary>
        /// Kept from the constructor so OnAppearing can pass it to the first server load.
        /// </summary>
        public Guid InvID_Show { get; set; }
        /// <summary>
        /// Codes entered by hand, kept free of duplicate SNCode values by btnAddCode.
        /// </summary>
        [Reactive] public List<KC_InvSN> InvSNs { set; get; }
        /// <summary>
        /// Copied from the item and sent with the serial query together with PCID.
        /// </summary>
        Guid? InvPGID;
        Guid? PCID;
        [Reactive] public string Add_SNCode { set; get; }
        /// <summary>
        /// Stays 0 unless a group name or batch code is passed in, then it is set to 45.
        /// </summary>
        [Reactive] public int InvPGNameHeight { set; get; }
        [Reactive] public string InvPGName { set; get; }
        [Reactive] public string InvPCCode { set; get; }

        /// <summary>
        /// Only read by the constructor, so the first count label shows the default 0.
        /// </summary>
        private int snCount;
        [Reactive] public string InvPGCount { set; get; }
        /// <summary>
        /// The server's serial list plus entries added by hand; only entries with IsChecckBox set
        /// make up the result.
        /// </summary>
        [Reactive] public ObservableCollection<KC_InvSN> InvSNRefs { set; get; }//sn码引用
        /// <summary>
        /// Re-entry guard for btnOK while a confirm is still running.
        /// </summary>
        private bool isOK;
        [Reactive] public bool IsShowPic { get; set; }

        public ICommand comm_btnDel => new Command<object>((sender) => { DelRow(sender); });
        public ICommand AddSNCodeCommand => new Command(() => { btnAddCode(); });
        public ICommand comm_btnOK => new Command(async () => { await btnOK(); });
        public ICommand ShowSNRefCommand => new Command(() => { ShowRef(); });
        public ICommand AddSNCodeCommand_enter => new Command(() => { });

        /// <summary>
        /// Limits the server load to the first appearance, so reappearing does not reload and wipe
        /// the user's checks.
        /// </summary>
        public bool IsFirst = true;
        public override void OnAppearing()
        {
            base.OnAppearing();
            // Read again on every appearance so a changed picture setting takes effect.
            IsShowPic = ParamItemOper.Set_isShowPic;
            if (IsFirst)
            {
                // InitFormAsync is async void, so OnAppearing returns before the data arrives.
                InitFormAsync(InvID_Show);
                IsFirst = false;
            }
        }


        private ServerOper oper = new ServerOper();
        public InvSNPop_vm(Guid InvID, mx_InvRefTool_Out inv, string invpgname = null, string invpgcount = null, string invpccode = null)
        {
            InvPGNameHeight = 0;
            InvPGCount = "数量:" + snCount.ToString();
            AreChangeNotificationsEnabled();
            imageUrls = inv.ImageUrl;
            InvName = inv.InvName;
            InvCode = inv.InvCode;
            Std = inv.Std;
            SecUnit = inv.SecUnit;
            CKPosPrice = inv.CKPosPrice;
            InvPGID = inv.InvPGID;
            PCID = inv.PCID;

            InvID_Show = InvID;
            InvSNs = new List<KC_InvSN>();
            // With a group name, the count label shows the passed count instead, e.g. invpgcount
            // "3" gives "数量:3".
            if (invpgname != null)
            {
                InvPGName = invpgname;
                InvPGNameHeight = 45;
                InvPGCount = "数量:" + invpgcount;
            }
            if (invpccode != null)
            {
                InvPCCode = invpccode;
                InvPGNameHeight = 45;
            }
        }

        public override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        /// <summary>
        /// Fills a query with the base parameters from modstd, then the item, group and batch ids
        /// and the account SID from Global, and calls GetInvSNs. On success the JSON in res.info
        /// replaces InvSNRefs with a new collection. A failed reply or an exception hides the
        /// loading indicator and shows an alert.
        /// </summary>
        public async void InitFormAsync(Guid InvID)
        {
            try
            {
                UserDialogs.Instance.ShowLoading("获取数据");
                Param_KC_InvPG par = new Param_KC_InvPG();
                modstd.SetBaseParam(par);
                par.InvID = InvID;
                par.InvPGID = InvPGID;
                par.PCID = PCID;
                AccountInfo accinfo = Global.AccountInfo;
                par.SID = accinfo.SID;

            

                Pos_App_ReInfo res = await oper.GetInvSNs(par);
                // On an error code the method returns early, leaving InvSNRefs as it was.
                if (res.errcode != Pos_App_ErrorCode.OK)
                {
                    UserDialogs.Instance.HideLoading();
                    await UserDialogs.Instance.AlertAsync(res.errormsg, "查找存货SN号次失败", null);
                    return;
                }
                 
                InvSNRefs = JsonConvert.DeserializeObject<ObservableCollection<KC_InvSN>>(res.info);//sn码引用


                UserDialogs.Instance.HideLoading();

            }
            catch (Exception ex)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(ex.Message, "提示", "确定");
            }

        }



        /// <summary>
        /// Blank input is ignored. The code goes into InvSNs only if no entry there already has the
        /// same SNCode. Each call also appends a new checked and colored entry to InvSNRefs; the
        /// duplicate check covers InvSNs only.
        /// </summary>
        public void btnAddCode()
        {
            try
            {
                if (string.IsNullOrWhiteSpace(Add_SNCode))
                {
                    return;
                }
                if (InvSNs == null || InvSNs.Count == 0)
                {
                    InvSNs = new List<KC_InvSN>();
                    KC_InvSN a = new KC_InvSN();
                    a.ISID = Guid.NewGuid();
                    a.SNCode = Add_SNCode;
                    InvSNs.Add(a);
                }
                else
                {
                    bool isok = InvSNs.Any(c => c.SNCode == Add_SNCode);
                    if (!isok)
                    {
                        KC_InvSN a = new KC_InvSN();
                        a.ISID = Guid.NewGuid();
                        a.SNCode = Add_SNCode;
                        InvSNs.Add(a);
                    }
                }
                KC_InvSN b = new KC_InvSN();
                b.ISID = Guid.NewGuid();
                b.SNCode = Add_SNCode;
                b.SetColors(true);
                b.IsChecckBox = true;
                InvSNRefs.Add(b);
                // Recounts the checked entries, e.g. two checked from the server plus one typed
                // gives "数量:3".
                InvPGCount = "数量:" + InvSNRefs.Where(s => s.IsChecckBox == true).ToList().Count().ToString();

                // Clears the entry field ready for the next scan.
                Add_SNCode = "";
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }

        /// <summary>
        /// Merges items of a dialog result into InvSNs when BResult is true and RInfo is not null;
        /// exceptions become an alert.
        /// </summary>
        public async void ShowRef()
        {
            try
            {
                var result = new mx_DialogResult<List<KC_InvSN>>();
                if (result.BResult && result.RInfo != null)
                {
                    bool IsAny = false;
                    foreach (KC_InvSN item in result.RInfo)
                    {
                        foreach (KC_InvSN a in InvSNs)
                        {
                            IsAny = true;
                        }
                        if (!IsAny)
                        {
                            InvSNs.Add(item);
                        }
                    }
                    return;
                }
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "提示", "确定");
            }

        }
        /// <summary>
        /// Removes the bound item from InvSNs by reference; a sender of another type throws on the
        /// cast, and the catch turns that into an alert.
        /// </summary>
        private void DelRow(object sender)
        {
            try
            {
                KC_InvSN a = (KC_InvSN)sender;
                if (a != null)
                {
                    InvSNs.Remove(a);//移除
                }

            }
            catch (Exception ex)
            {
                UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }
        /// <summary>
        /// Joins every code in InvSNs, not only checked ones, and refuses an empty list.
        /// </summary>
        private async Task btnOK1()
        {

            try
            {
                if (InvSNs.Count == 0)
                {
                    UserDialogs.Instance.Alert("SN码不能为空！", "提示", "确定");
                    return;
                }
                string str = "";
                foreach (var item in InvSNs)
                {
                    if (string.IsNullOrWhiteSpace(str))
                    {
                        str = item.SNCode;
                    }
                    else
                    {
                        str = str + "," + item.SNCode;
                    }
                }
                SetResult(str);
                await PopupNavigation.Instance.RemovePageAsync(viewPage, true);
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }


        /// <summary>
        /// The isOK flag drops a second tap while the first is still closing the popup. It is reset
        /// on every exit path, so the user can try again after a warning or an error.
        /// </summary>
        private async Task btnOK()
        {
            try
            {
                if (isOK)
                {
                    return;


                }
                isOK = true;
                // Only checked entries count, whether they came from the server or were typed.
                List<KC_InvSN> res1 = InvSNRefs.Where(s => s.IsChecckBox == true).ToList();
                if (res1.Count == 0)
                {
                    UserDialogs.Instance.Alert("请勾选或录入SN码！", "提示", "确定");
                    isOK = false;
                    return;
                }
                string str = "";
                // The first code starts the string with no leading comma; codes A1 and B2 give
                // "A1,B2".
                foreach (var item in res1)
                {
                    if (string.IsNullOrWhiteSpace(str))
                    {
                        str = item.SNCode;
                    }
                    else
                    {
                        str = str + "," + item.SNCode;
                    }
                }
                // The result is set before the page is removed, so whoever awaits the popup
                // receives the codes.
                SetResult(str);
                await PopupNavigation.Instance.RemovePageAsync(viewPage, true);
                isOK = false;
            }
            catch (Exception ex)
            {
                isOK = false;
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }
        /// <summary>
        /// Toggles the checked state and the row colors together, so the two always match.
        /// </summary>
        private void btnCheck(object sender)
        {
            KC_InvSN entity = (KC_InvSN)sender;
            if (entity.IsChecckBox)
            {
                entity.SetColors(false);
                entity.SetCheck(false);
            }
            else
            {
                entity.SetColors(true);
                entity.SetCheck(true);
            }
        }

    }
}
