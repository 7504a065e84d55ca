/*
 * View model for the page that edits the quantity of one sales bill line. The constructor keeps
 * the line it is given. OnAppearing copies that line's F_Quantity into the bound Quantity. The OK
 * command returns a new line object that holds only the edited quantity, then pops the page.
 */
using System;
using Acr.UserDialogs;
using Xamarin.Forms;
namespace lanreren.Views
{
    using jalravel;
    using selvoro;
    using norsatro.Models;
    using System.Threading.Tasks;
    using welmerio;
    using ReactiveUI;
    using ReactiveUI.Fody.Helpers;

    public class EditQuantity_vm : MX_BaseViewModel<JX_XSBillBody_Pos>
    {
        private decimal _Quantity;
        [Reactive]
        public decimal Quantity
        {
            get => _Quantity;
            set => this.RaiseAndSetIfChanged(ref _Quantity, value);
        }


        public Command btnOKCommand { get; }

        /// <summary>
        /// async void so the page hook can start loading; initForm handles its own errors.
        /// </summary>
        public override async void OnAppearing()
        {
            base.OnAppearing();
            await this.initForm();
        }
        /// <summary>
        /// Overwritten by the constructor with the line being edited.
        /// </summary>
        JX_XSBillBody_Pos editBody = new JX_XSBillBody_Pos();
        public EditQuantity_vm(JX_XSBillBody_Pos Editpage)
        {
            editBody = Editpage;
            this.AreChangeNotificationsEnabled();
            //--按钮Command
            btnOKCommand = new Command(async () => await btnOK());
        }

        async Task initForm()
        {
            try
            {
                // 运行方法
                UserDialogs.Instance.ShowLoading("正在加载...", MaskType.Black); // or None to allow user interactions
                // Only F_Quantity is read from the line; the line itself is left unchanged.
                this.Quantity = (decimal)editBody.F_Quantity;
                UserDialogs.Instance.HideLoading();

            }
            catch (Exception ex)
            {
                // 隐藏等待框
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(ex.Message, "初始化页面出错");
            }

        }
        public async Task btnOK()
        {
            try
            {
                // Returns a new object rather than the edited line, so only F_Quantity is
                // meaningful to the receiver.
                this.SetResult(new JX_XSBillBody_Pos
                {
                    F_Quantity = Quantity
                });
                // SetResult runs first, so the result is in place when the page is popped.
                await this.Navigation_PopAsync();
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }

    }
}
