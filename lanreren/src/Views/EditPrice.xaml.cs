/*
 * View model for the page that edits the unit price of one sales bill line. The constructor keeps
 * the line it is given. OnAppearing then copies that line's F_Price into the bound Price. The OK
 * command hands back a new line object that carries only the edited price, and then leaves the
 * page.
 */
using System;
using Acr.UserDialogs;
using Xamarin.Forms;
namespace lanreren.Views
{
    using jalravel;
    using renvilix;
    using selvoro;
    using welmerio;
    using norsatro.Models;
    using ReactiveUI;
    using ReactiveUI.Fody.Helpers;
    using System.Threading.Tasks;

    public class EditPrice_vm : MX_BaseViewModel<JX_XSBillBody_Pos>
    {

        private decimal _Price;
 
        [Reactive]
        public decimal Price
        {
            get => _Price;
            set => this.RaiseAndSetIfChanged(ref _Price, value);
        }


        public Command btnOKCommand { get; }

        /// <summary>
        /// async void so the base page hook can call it; initForm catches its own exceptions, so
        /// none escape here.
        /// </summary>
        public override async void OnAppearing()
        {
            base.OnAppearing();
            await this.initForm();
        }
        /// <summary>
        /// The constructor replaces this default instance with the caller's line.
        /// </summary>
        JX_XSBillBody_Pos editBody = new JX_XSBillBody_Pos();
        public EditPrice_vm(JX_XSBillBody_Pos Editpage)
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
                // Only the price is read; the caller's line is not changed here.
                this.Price  = (decimal)editBody.F_Price;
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
                // A fresh object is returned, so every field except F_Price keeps its default and
                // the receiver should read only the price from it.
                this.SetResult(new JX_XSBillBody_Pos
                {
                    F_Price = Price
                });
                // The result is set before the page is popped.
                await this.Navigation_PopAsync();
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "初始化页面出错");
            }
        }

    }
}
