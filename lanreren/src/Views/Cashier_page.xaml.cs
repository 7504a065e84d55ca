/*
 * Cashier screen that binds a Cashier_vm and controls back navigation. The constructor that takes
 * a pos_vm builds the view model over ModelsStack, points it back at this page and relays its
 * close event through the page's own onClose event. The parameterless constructor binds no view
 * model; it exposes ModelsStack and installs a custom back action. A back press first closes any
 * open popups, is blocked while Cashier_vm.isZXZF is set, and otherwise goes back.
 */
using selvoro;
using lanreren.fonts;
using lanreren.ValueConverter;
using welmerio;
using Plugin.Permissions;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Cashier_page : mx_ContentPage
    {
        public StackLayout page_ModelsStack;

        /// <summary>
        /// Only this constructor wires a view model; page_ModelsStack and CustomBackButtonAction
        /// stay unset here.
        /// </summary>
        public Cashier_page(pos_vm posVM)
        {
            InitializeComponent();

            Cashier_vm vm = new Cashier_vm(posVM, ModelsStack, "收银");
            vm.viewPage = this;
            // Close reports from the view model reach this page's onClose subscribers through
            // Cashier_onClose.
            vm.onClose += Cashier_onClose;
            BindingContext = vm;

        }

        public Cashier_page()
        {
            InitializeComponent();
            page_ModelsStack = ModelsStack;
            // Like OnBackButtonPressed, this closes popups first, but it uses
            // EnableBackButtonOverride instead of Cashier_vm.isZXZF to decide whether the page may
            // be popped.
            CustomBackButtonAction = async()=>
            {
                if (Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.Count >= 1)
                {
                    Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAllAsync();
                }
                else if (EnableBackButtonOverride)
                {
                    await this.Navigation.PopAsync();
                }
                else
                {
                    Acr.UserDialogs.UserDialogs.Instance.Toast("在线支付不能重新结账");
                }

            };


        }

        /// <summary>
        /// Exceptions from onClose handlers are caught and shown as an alert, so they do not escape
        /// this async void method.
        /// </summary>
        private async void Cashier_onClose(object sender, bool issuc)
        {
            try
            {
                onClose(sender, issuc);
            }
            catch (Exception ex)
            {
                await Acr.UserDialogs.UserDialogs.Instance.AlertAsync(ex.Message, "新增零售单", "确定");
            }
        }


        /// <summary>
        /// 关闭弹窗事件
        /// </summary>
        public event onCloseEventHandler onClose;

        public delegate void onCloseEventHandler(object sender, bool issuc);

        /// <summary>
        /// 重构系统返回方法
        /// </summary>
        /// <returns>返回 false 发送给系统 true不发送</returns>
        protected override bool OnBackButtonPressed()
        {

            //关闭支付弹窗
            if (Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.Count >= 1)
            {
                Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAllAsync();
                // Returning true consumes the back press, so only the popups close and the page
                // stays open.
                return true;
            }
            else
            {
                //在线支付中不允许返回
                if (Cashier_vm.isZXZF)
                {
                    // isZXZF is static, so this check reads one flag shared by every Cashier_vm.
                    return true;
                }
                else
                {
                    return base.OnBackButtonPressed();
                }
            }
        }
    }

}
