/*
 * Picker for an inventory item's auxiliary property groups, where a quantity is entered per group.
 * The constructor starts a server request (GetInvPGs, keyed by InvID and an optional ICUID)
 * without awaiting it. The plus and minus commands find the tapped entry in InvPGs by InvPGID and
 * change its F_Quantity by one. The minus command stops at zero. Confirming returns only the
 * entries whose quantity is above zero.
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

    public class InvPropertyGroup_vm : MX_BaseViewModel<List<KC_InvPropertyGroup_App>>
    {
        ServerOper oper = new ServerOper();
        public InvPropertyGroup_vm(Guid InvID,Guid? ICUID, string _Title)
        {
            this.AreChangeNotificationsEnabled();

            // Not awaited; InvPGs stays null until the reply arrives or if the request fails.
            this.InitFormAsync(InvID, ICUID);
            this.Title = _Title;
        }

        private string _Title;
        [Reactive]
        public string Title
        {
            get => _Title;
            set => this.RaiseAndSetIfChanged(ref _Title, value);
        }

        private List<KC_InvPropertyGroup_App> _InvPGs;
        [Reactive]
        public List<KC_InvPropertyGroup_App> InvPGs
        {
            get => _InvPGs;
            set => this.RaiseAndSetIfChanged(ref _InvPGs, value);
        }

        private bool _InvIsRef=false;
        [Reactive,DefaultValue(false)]
        public bool InvIsRef
        {
            get => _InvIsRef;
            set => this.RaiseAndSetIfChanged(ref _InvIsRef, value);
        }

        /// <summary>
        /// The command parameter is the tapped KC_InvPropertyGroup_App row; a new Command is built
        /// on each read.
        /// </summary>
        public ICommand comm_btnJia
        {
            get
            {
                return new Command<object>((sender) =>
                {
                    SetJia(sender);

           
                });

            }

        }

        public ICommand comm_btnJian
        {
            get
            {
                return new Command<object>((sender) =>
                {
                    SetJian(sender);

                });

            }

        }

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


        public async void InitFormAsync(Guid InvID, Guid? ICUID)
        {
            try
            {

                var param = new PosService.Param_KC_InvPG();
                modstd.SetBaseParam(param);

                param.InvID =InvID;
                // ICUID may be null; it is passed through as given.
                param.ICUID = ICUID;

                PosService.Pos_App_ReInfo ret = await oper.GetInvPGs(param);
                if (ret.errcode != PosService.Pos_App_ErrorCode.OK)
                {
                    await UserDialogs.Instance.AlertAsync(ret.errormsg, "查找存货辅助属性失败");
                    return;
                }

                InvPGs = JsonConvert.DeserializeObject<List<KC_InvPropertyGroup_App>>(ret.info);

            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "提示", "确定");
            }
        }

        void SetJia(object sender)
        {
            try
            {
              KC_InvPropertyGroup_App inv=(KC_InvPropertyGroup_App)sender;
              // The matching entry in InvPGs is the one changed, looked up by InvPGID rather than
              // using the sender object directly. If no entry matches, fu is null, and the
              // increment throws into the catch.
              var fu= InvPGs.FirstOrDefault(f => f.InvPGID == inv.InvPGID);
                fu.F_Quantity++;
            }
            catch (Exception ex)
            {
                // The alert is not awaited, since this method is synchronous.
                UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }
        void SetJian(object sender)
        {
            try
            {
                KC_InvPropertyGroup_App inv = (KC_InvPropertyGroup_App)sender;
                var fu = InvPGs.FirstOrDefault(f => f.InvPGID == inv.InvPGID);
                fu.F_Quantity--;
                // Clamps at zero: for example, 0 becomes -1 after the decrement and is then reset
                // to 0.
                if (fu.F_Quantity<0)
                {
                    fu.F_Quantity = 0;
                }
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }
        async Task btnOK()
        {
            try
            {

                // Entries at zero are dropped. If InvPGs was never loaded, Where throws on null
                // and the catch reports it.
                var invs = InvPGs.Where(a => a.F_Quantity > 0).ToList();

                if (invs.Count == 0)
                {
                    UserDialogs.Instance.Alert("请选择辅助属性！", "提示", "确定");
                    return;
                }


                // A new filtered list is returned, and it is set before the page is popped.
                SetResult(invs);
                await Navigation_PopAsync();

            }
            catch (Exception ex)
            {
                await  UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }
  


   }
}
