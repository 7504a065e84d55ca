/*
 * Picker for held sales bills. The constructor loads every held bill for the current account's SID
 * and UserID from local storage through DataOper, and this load is synchronous. When the user
 * confirms a selection, the bill's stored JSON Info is turned back into a JX_XSBill_Pos. Its
 * stored record is then deleted, and the bill's body lines are handed back as a list before the
 * page closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Acr.UserDialogs;
using Xamarin.Forms;
namespace lanreren.Views
{
    using jalravel;
    using renvilix;
    using selvoro;
    using welmerio;

    using norsatro;
    using norsatro.Models;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using ReactiveUI;
    using ReactiveUI.Fody.Helpers;
    using System.ComponentModel;
    using Rg.Plugins.Popup.Services;

    public class GD_Bills_vm : MX_BaseViewModel<List<JX_XSBillBody_Pos>>
    {
        ServerOper oper = new ServerOper();
        public GD_Bills_vm(string _Title)
        {
            this.AreChangeNotificationsEnabled();

            this.Title = _Title;
            // Runs synchronously inside the constructor, so GDBills is filled before the view
            // binds; a failure only shows an alert.
            this.InitForm();
        }

        private string _Title;
        [Reactive]
        public string Title
        {
            get => _Title;
            set => this.RaiseAndSetIfChanged(ref _Title, value);
        }

        private List<T_GDBill> _GDBills;
        [Reactive]
        public List<T_GDBill> GDBills
        {
            get => _GDBills;
            set => this.RaiseAndSetIfChanged(ref _GDBills, value);
        }

        private object _SelectedGDBill;
        [Reactive]
        public object SelectedGDBill
        {
            get => _SelectedGDBill;
            set => this.RaiseAndSetIfChanged(ref _SelectedGDBill, value);
        }

        private bool _InvIsRef=false;
        [Reactive, DefaultValue(false)]
        public bool InvIsRef
        {
            get => _InvIsRef;
            set => this.RaiseAndSetIfChanged(ref _InvIsRef, value);
        }

        /// <summary>
        /// Each read of this property builds a new Command.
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


        public void InitForm()
        {
            try
            {

                // 运行方法
                UserDialogs.Instance.ShowLoading("正在获取挂单数据...", MaskType.Black); // or None to allow user interactions

                DataOper d = new DataOper();

                // Reads from local storage through DataOper, filtered by the logged-in account's
                // SID and UserID.
                GDBills = d.GetT_GDBillAlls(Global.AccountInfo.SID, Global.AccountInfo.UserID);
              
                // 隐藏等待框
                UserDialogs.Instance.HideLoading();
            }
            catch (Exception ex)
            {
                // On failure the loading box is hidden here, and the alert is not awaited.
                UserDialogs.Instance.HideLoading();
                Acr.UserDialogs.UserDialogs.Instance.AlertAsync(ex.Message, "错误提示", "确定");
            }
        }

        async Task btnOK()
        {
            try
            {
                // With nothing selected, nothing is deleted and the page stays open.
                if (this.SelectedGDBill == null)
                {
                    UserDialogs.Instance.Alert("请选择需要解挂的数据！", "提示", "确定");
                    return;
                }

                // SelectedGDBill is typed object; a non-T_GDBill selection makes this cast throw,
                // and the catch shows the error.
                var jx_xsbill = Newtonsoft.Json.JsonConvert.DeserializeObject<JX_XSBill_Pos>(((T_GDBill)this.SelectedGDBill).Info);

                // The record is deleted only after its JSON has deserialized, so unreadable Info
                // leaves the held bill in place.
                new DataOper().DelT_GDBill(((T_GDBill)this.SelectedGDBill).id);

                // ToList copies the body lines into the List type that this view model returns.
                this.SetResult(jx_xsbill.JX_XSBillBodys.ToList());

                await Navigation_PopAsync();

            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }
    }
}
