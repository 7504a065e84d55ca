/*
 * View model for a save step over a count bill: it takes a bill object and a type string, and lets
 * the user pick one of two options with tg_cmd and pl_cmd. SaveCmd sends the bill as JSON in a
 * SavePDBill_Params through ServerOper.SaveKC_PDBill, with SaveType 1 or 2 set by the chosen
 * option. On success it pops the page and then returns true to the caller through SetResult. The
 * isCommit flag blocks repeat submissions while a save runs. A server error or an exception clears
 * the flag so the user can retry.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using selvoro;
using Acr.UserDialogs;
using welmerio.PosService;
using Newtonsoft.Json;
using norsatro.Models;
using renvilix;
using lanreren.Views;
using ReactiveUI.Fody.Helpers;
using welmerio;

namespace lanreren.Views
{
    public class PDCommit_vm : MX_BaseViewModel<bool>
    {
        /// <summary>
        /// tg_btn and pl_btn work as a two-way toggle: TGCmd and PLCmd always set one true and the
        /// other false, and SaveCmd maps them to SaveType 1 or 2.
        /// </summary>
        [Reactive] public bool tg_btn { get; set; }
        [Reactive] public bool pl_btn { get; set; }
        /// <summary>
        /// The selected option gets background #F5F5F5 and the other gets white; the constructor
        /// starts with tg selected.
        /// </summary>
        [Reactive] public Color tg_color { get; set; }
        [Reactive] public Color pl_color { get; set; }
        /// <summary>
        /// These are expression-bodied, so each read of the property builds a new Command instance.
        /// </summary>
        public Command tg_cmd => new Command(async () => await TGCmd());
        public Command pl_cmd => new Command(async () => await PLCmd());
        public Command SaveCommand => new Command(async () => await SaveCmd());

        bool IsFirst = true;
        KC_PDBill_Pos KC_PDBill = new KC_PDBill_Pos();
        /// <summary>
        /// Set while a save is in flight so SaveCmd returns early on repeated taps.
        /// </summary>
        bool isCommit = false;
        /// <summary>
        /// Copied into Status on save; the value "edit" also stamps Updater with the current user
        /// name.
        /// </summary>
        string Type = "";
        public PDCommit_vm(KC_PDBill_Pos PDBill,string type)
        {
            this.AreChangeNotificationsEnabled();
            KC_PDBill = PDBill;
            Type = type;
            tg_btn = true;
            pl_btn = false;
            tg_color = Color.FromHex("#F5F5F5");
            pl_color = Color.White;
        }
        public override void OnAppearing()
        {
            base.OnAppearing();
            // Cleared on every appearance so a page shown again can submit again.
            isCommit = false;
            if (IsFirst)
            {
                InitForm();
                IsFirst = false;
            }
        }
        public void InitForm()
        {
        }
        async Task TGCmd()
        {
            try
            {
                pl_btn = false;
                tg_btn = true;
                tg_color = Color.FromHex("#F5F5F5");
                pl_color = Color.White;
            }
            catch (Exception ee)
            {
                await UserDialogs.Instance.AlertAsync(ee.Message, "错误提示");
            }
        }


        async Task PLCmd()
        {
            try
            {
                tg_btn = false;
                pl_btn = true;
                pl_color = Color.FromHex("#F5F5F5");
                tg_color = Color.White;
            }
            catch (Exception ee)
            {
                await UserDialogs.Instance.AlertAsync(ee.Message, "错误提示");
            }
        }


        async Task SaveCmd()
        {
            try
            {
                if (isCommit)
                    return;
                isCommit = true;
                
                UserDialogs.Instance.ShowLoading("正在保存...");
                SavePDBill_Params bcpst = new SavePDBill_Params();
                bcpst.Status = Type;
                if (Type == "edit")
                {
                    // Done before serialization so that Updater is included in the JSON sent to
                    // the server.
                    KC_PDBill.Updater = Global.AccountInfo.UserName;
                }
                bcpst.KC_PDBill = JsonConvert.SerializeObject(KC_PDBill);
                bcpst.ObjectCode = "0406";
                // tg_btn is checked before pl_btn, and the toggle commands keep exactly one of
                // them true, so only one assignment runs.
                if (tg_btn)
                {
                    bcpst.SaveType = 1;
                }
                if(pl_btn)
                {
                    bcpst.SaveType = 2;
                }
                modstd.SetBaseParam(bcpst);
                var reInfo = await new ServerOper().SaveKC_PDBill(bcpst);
                // Hidden before branching, so the loading indicator goes away on both the success
                // path and the error path.
                UserDialogs.Instance.HideLoading();
                if (reInfo.errcode != Pos_App_ErrorCode.OK)
                {
                    await UserDialogs.Instance.AlertAsync(reInfo.errormsg);
                    // Clearing the flag after a server error lets the user tap save again.
                    isCommit = false;
                    return;
                }
                // The page is popped first, and the caller receives true only after a successful
                // save.
                await Navigation_PopAsync();
                SetResult(true);
            }
            catch (Exception ee)
            {
                // An exception from serialization or from the call also hides loading and
                // re-enables saving.
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(ee.Message, "错误提示");
                isCommit = false;
            }
        }
    }


}
