/*
 * Batch picker for one inventory item. The constructor starts an asynchronous server request for
 * that item's batches (GetInvPiCis, keyed by InvID) without awaiting it. Title is therefore set at
 * once, and InvPCs is filled later when the reply arrives. Server error codes and exceptions are
 * both shown as alerts, and in either case InvPCs is left unset. Confirming returns the selected
 * KC_PiCi.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Newtonsoft.Json;
using Acr.UserDialogs;
namespace lanreren.Views
{
    using jalravel;
    using renvilix;
    using selvoro;
    using welmerio;

    using norsatro.Models;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using ReactiveUI;
    using ReactiveUI.Fody.Helpers;
    using Rg.Plugins.Popup.Services;
    using System.ComponentModel;

    public class InvPiCi_vm : MX_BaseViewModel<KC_PiCi>
    {
        ServerOper oper = new ServerOper();
        public InvPiCi_vm(Guid InvID,string _Title)
        {
            this.AreChangeNotificationsEnabled();

            // async void and not awaited, so the constructor returns before the batches arrive.
            this.InitFormAsync(InvID);
            this.Title = _Title;
        }

        private string _Title;
        [Reactive]
        public string Title
        {
            get => _Title;
            set => this.RaiseAndSetIfChanged(ref _Title, value);
        }

        private List<KC_PiCi> _InvPCs;
        [Reactive]
        public List<KC_PiCi> InvPCs
        {
            get => _InvPCs;
            set => this.RaiseAndSetIfChanged(ref _InvPCs, value);
        }

        /// <summary>
        /// Auto-property; the [Reactive] attribute relies on ReactiveUI.Fody to add change
        /// notification.
        /// </summary>
        [Reactive]
        public KC_PiCi SelectPC { get; set; }

        private bool _InvIsRef=false;
        [Reactive,DefaultValue(false)]
        public bool InvIsRef
        {
            get => _InvIsRef;
            set => this.RaiseAndSetIfChanged(ref _InvIsRef, value);
        }

        /// <summary>
        /// A new Command is created on every read of this property.
        /// </summary>
        public ICommand comm_btnOK
        {
            get
            {
                return new Command(async () =>
                {
                    await this.btnOK();
                });

            }
        }


        public async void InitFormAsync(Guid InvID)
        {
            try
            {

                var param = new PosService.Param_KC_InvPG();
                modstd.SetBaseParam(param);

                // The request carries only the base fields and the item ID.
                param.InvID = InvID;

                PosService.Pos_App_ReInfo ret = await oper.GetInvPiCis(param);
                if (ret.errcode != PosService.Pos_App_ErrorCode.OK)
                {
                    // An error code is reported without throwing, and InvPCs keeps its earlier
                    // value, null on first load.
                    await UserDialogs.Instance.AlertAsync(ret.errormsg, "查找存货批次失败");
                    return;
                }

                InvPCs = JsonConvert.DeserializeObject<List<KC_PiCi>>(ret.info);

            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "提示", "确定");
            }
        }

        async Task btnOK()
        {
            try
            {

                // The batch selected in the list is taken; with none selected the alert asks for one.
                KC_PiCi selectPC =SelectPC;

                if (selectPC == null)
                {
                    UserDialogs.Instance.Alert("请选择批次！", "提示", "确定");
                    return;
                }


                // Here the page is popped before SetResult runs, the opposite order to the other
                // pickers.
                await Navigation_PopAsync();
                SetResult(selectPC);

            }
            catch (Exception ex)
            {
                await  UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }


    }
}
