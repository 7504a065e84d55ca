/*
 * A popup view model that asks the user for one string value, such as an amount, and hands it back
 * through SetResult. The constructor sets the title and info text, picks an editable entry or a
 * read-only label, formats any starting value to two decimals and can show a money/percent choice.
 * OK tags the input with that choice, stores it as the result and closes the popup. Cancel only
 * closes the popup. Clear empties the input and refocuses it. Any exception in these commands is
 * shown to the user as an alert.
 */
using Acr.UserDialogs;
using ReactiveUI.Fody.Helpers;
using Rg.Plugins.Popup.Services;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace selvoro.Controls
{
    //input val
    public class mx_PromptDialog_vm : MX_PopBaseViewModel<string>
    {
        //init focus
        bool att_focus;

        public bool IsFirst = true;

        [Reactive]
        public string InputVal { get; set; }

        [Reactive]
        public string DlgTitle { get; set; }

        [Reactive]
        public string DlgInfo { get; set; }

        [Reactive]
        public bool isFocus { get; set; }

        [Reactive]
        public bool IsEnabled { get; set; }

        [Reactive]
        public bool lab_visable { get; set; }

        [Reactive]
        public bool entry_visable { get; set; }

        [Reactive]
        public bool RadioBtnIsVisable { get; set; }

        [Reactive]
        public bool isDisMoney { get; set; }

        [Reactive]
        public bool isDisPercent { get; set; }

        /// <summary>
        /// Each of these properties creates a new Command every time it is read, so a binding gets
        /// a fresh instance on each read.
        /// </summary>
        public Command CancelCommand => new Command(async () => await CancelCmd());
        public Command OKCommand => new Command(async () => await OKCmd());
        public Command ClearCommand => new Command(async () => await ClearCmd());


        public override void OnAppearing()
        {
            base.OnAppearing();
            // The focus request passed to the constructor is applied only when the popup appears.
            // It stays false when the constructor got no isfocus.
            isFocus = att_focus;
        }

        public mx_PromptDialog_vm(string title,
            string info, string val = null, bool? isfocus = null,
            bool isEnabled = true, bool isDiscount = false)
        {
            DlgTitle = title;
            DlgInfo = info;
            IsEnabled = isEnabled;
            // Exactly one of the entry and the label is visible: the entry when editing is
            // allowed, the label otherwise.
            if (isEnabled)
            {
                entry_visable = true;
                lab_visable = false;
            }
            else
            {
                entry_visable = false;
                lab_visable = true;
            }

            if (val != null)
            {
                // A non-numeric val makes decimal.Parse throw, and the constructor does not catch
                // it. Parsing follows the current culture. For example, "3.5" is shown as "3.50".
                decimal dec = decimal.Parse(val);
                InputVal = string.Format("{0:F2}", dec);
            }
            if (isfocus != null)
            {
                att_focus = (bool)isfocus;
            }

            // Money is selected by default whenever the discount choice is shown.
            isDisMoney = true;
            isDisPercent = false;

            if (isDiscount)
            {
                RadioBtnIsVisable = true;
            }
            else
            {
                RadioBtnIsVisable = false;
            }
        }

        public override void OnDisappearing()
        {
            base.OnDisappearing();
        }


        private async Task CancelCmd() //cancel callback
        {
            try
            {
                await PopupNavigation.Instance.RemovePageAsync(viewPage);
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示", null);
            }
        }

        private async Task OKCmd() // cb value
        {
            try
            {
                string inputvalW = InputVal;
                // The suffix is added only when the choice is visible and the input is not blank.
                // For example, "10" becomes "10&1" for money or "10&2" for percent. Otherwise the
                // raw input, which may be null or empty, is returned.
                if (RadioBtnIsVisable && !string.IsNullOrWhiteSpace(InputVal))
                {
                    if(isDisMoney)
                    {
                        inputvalW = InputVal + "&1";
                    }
                    else
                    {
                        inputvalW = InputVal + "&2";
                    }
                }
                // The result is set before the page is removed.
                SetResult(inputvalW);
                await PopupNavigation.Instance.RemovePageAsync(viewPage);
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示", null);
            }
        }

        private async Task ClearCmd()
        {
            try
            {
                InputVal = "";
                isFocus = true;
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示", null);
            }
        }
    }
}
