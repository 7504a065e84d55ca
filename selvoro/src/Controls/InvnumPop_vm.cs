/*
 * Shows one stock item's details in a popup and lets the user adjust a decimal quantity with plus
 * and minus buttons, starting from 1. The OK command passes InvCount to SetResult and closes the
 * popup, while isOK blocks overlapping runs. Unlike the batch and property popups, nothing is
 * loaded from the server.
 */
using Acr.UserDialogs;
using renvilix;
using norsatro;
using welmerio;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Services;
using ReactiveUI.Fody.Helpers;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace selvoro.Controls
{
    /// <summary>
    /// 数量设定控制类
    /// </summary>
    public class InvNumPop_vm : MX_PopBaseViewModel<decimal>
    {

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
        public decimal InvCount { get; set; }
        [Reactive]
        public bool IsShowPic { get; set; }

        public ICommand comm_btnJia { get { return new Command(() => { SetJia(); }); } }
        public ICommand comm_btnJian { get { return new Command(() => { SetJian(); }); } }

        public ICommand comm_btnOK { get { return new Command(async () => { await btnOK(); }); } }

        /// <summary>
        /// Only refreshes the picture setting, because this popup has no data to load.
        /// </summary>
        public override void OnAppearing()
        {
            base.OnAppearing();
            IsShowPic = ParamItemOper.Set_isShowPic;
        }

        public bool IsFirst = true;

        public InvNumPop_vm(mx_InvRefTool_Out inv)
        {
            AreChangeNotificationsEnabled();
            imageUrls = inv.ImageUrl;
            InvName = inv.InvName;
            InvCode = inv.InvCode;
            Std = inv.Std;
            SecUnit = inv.SecUnit;
            CKPosPrice = inv.CKPosPrice;
            // Starts at 1, so an immediate OK returns one unit.
            InvCount = 1;
        }

        public override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        /// <summary>
        /// Adds exactly 1, so 2.5 becomes 3.5.
        /// </summary>
        private void SetJia()
        {
            try
            {
                InvCount++;
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }

        /// <summary>
        /// Subtracts 1 and clamps at zero: 3 becomes 2, while 0.4 drops to -0.6 and is reset to 0.
        /// </summary>
        private void SetJian()
        {
            try
            {
                InvCount--;
                if (InvCount < 0)
                {
                    InvCount = 0;
                }
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }

        /// <summary>
        /// Set on entry and cleared on every exit, so a repeated tap while the popup is closing
        /// does nothing.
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

                // Only negative values are refused here; a count of exactly 0 passes and is
                // returned as the result.
                if (InvCount < 0)
                {
                    UserDialogs.Instance.Alert("请选择正确的数量！", "提示", "确定");
                    isOK = false;
                    return;
                }
                SetResult(InvCount);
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
