/*
 * Builds a test page with buttons and a search control, where each button handler runs one demo
 * flow. The search and filter actions show alerts, and the two payment buttons open the same
 * PayMoney page. One flow gathers a title and body through dialogs and sends them with a server
 * push call, then shows the outcome. Another sends a fixed list of BTData items to
 * modstd.PrintData, one chains Acr.UserDialogs popups in sequence, and the rest push other pages
 * through the parent mx_NavigationPage.
 */
using Acr.UserDialogs;
using selvoro;
using ReactiveUI;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.Xaml;

namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class fpage : ContentPage
	{
        public fpage ()
		{
			InitializeComponent();
            // Hides the navigation bar for this page only, so any back or title UI has to come
            // from the page's own layout.
            NavigationPage.SetHasNavigationBar(this, false);

            // The search control gets commands here and also has event handlers further down; both
            // paths show an alert, the search one with the current text.
            mx_search.SearchCommand = new Command(() =>
            {
                UserDialogs.Instance.Alert(mx_search.Text);
            });

            mx_search.FilterCommand = new Command(() =>
            {
                UserDialogs.Instance.Alert("触发过滤");
            });
        }


        private void btnYZ_Clicked(object sender, EventArgs e)
        {
        }

        private void btnWXPay_Clicked(object sender, EventArgs e)
        {
            // PushAsync is not awaited, so the handler returns before the navigation finishes.
            PayMoney dialog = new PayMoney();

            Navigation.PushAsync(dialog);


        }

        private void btnAliPay_Clicked(object sender, EventArgs e)
        {
            //支付宝支付方式
            PayMoney dialog = new PayMoney();

            Navigation.PushAsync(dialog);
        }

        private async void btnTZ_Clicked(object sender, EventArgs e)
        {
            // The cancel button text is passed as the cancel argument, so the result equals that
            // text when the user cancels.
            string action = await DisplayActionSheet("请选择是发送通知还是消息", "取消", null, "通知", "消息");

            if(action == "取消")
            {
                return;
            }

            // The chosen action word is put into the prompt text, so one prompt wording serves
            // both the notice and the message path.
            PromptResult result1 =await UserDialogs.Instance.PromptAsync($"请输入推送{action}的标题", "付款结账");
            // An empty or whitespace-only title stops the flow before anything is sent; the
            // content prompt below follows the same rule.
            if (String.IsNullOrWhiteSpace(result1.Value))
            {
                await DisplayAlert("提示", $"{action}标题不能为空", "确定");
                return;
            }

            PromptResult result2 = await UserDialogs.Instance.PromptAsync($"请输入推送{action}的内容", "付款结账");
            if (String.IsNullOrWhiteSpace(result2.Value))
            {
                await DisplayAlert("提示", $"{action}内容不能为空", "确定");
                return;
            }

            try
            {
                welmerio.ServerOper serverOper = new welmerio.ServerOper();
                // Declared before the branch so that either branch can assign it before the
                // errcode check.
                welmerio.PosService.Pos_App_ReInfo reInfo = null;

                welmerio.PosService.Param_AliyunPush aliyunPush = new welmerio.PosService.Param_AliyunPush();
                aliyunPush.Title = result1.Value;
                aliyunPush.Message = result2.Value;

                // Both branches send the same title and message object; only the server method
                // differs.
                if(action == "通知")
                {
                    // The call is awaited so the UI thread stays free; an exception from the call
                    // is caught by the handler below.
                    reInfo = await serverOper.PushNoticeToALL(aliyunPush);
                }else
                {
                    reInfo = await serverOper.PushMessageToALL(aliyunPush);
                }


                // Any errcode other than OK counts as a failure and shows the server's errormsg.
                if (reInfo.errcode == welmerio.PosService.Pos_App_ErrorCode.OK)
                {
                    await DisplayAlert("提示", "通知发送成功", "确定");
                    return;
                }else
                {
                    await DisplayAlert("WCF调用成功,但发送失败", reInfo.errormsg, "确定");
                    return;
                }
            }catch(Exception x)
            {
                // Catches exceptions from creating ServerOper and from either push call, and shows
                // only the exception message.
                await DisplayAlert("异常", $"调用wcf过程中发生异常：{x.Message}","确认");
            }

        }


        private void btnBTPrint_Clicked(object sender, EventArgs e)
        {
            // Each BTData uses btType to mark it as text or image. Text items set alignment, font
            // size and row margin, and the image item sets alignment and a 168 by 113 size. The
            // last item is a whitespace-only text with a larger margin.
            modstd.PrintData(new List<selvelin.BTData>() {
                new selvelin.BTData() {btType = selvelin.BTData_BTType.text,text="销售单", textAlign = selvelin.BTData_TextAlign.Center, fontSize = selvelin.BTData_FontSize.XXLager, rowMargin = selvelin.BTData_RowMargin.Lager },
                new selvelin.BTData() {btType = selvelin.BTData_BTType.text,text="我是第一行", textAlign = selvelin.BTData_TextAlign.Left, fontSize = selvelin.BTData_FontSize.Lager, rowMargin = selvelin.BTData_RowMargin.Nomal },
                new selvelin.BTData() {btType = selvelin.BTData_BTType.text,text="我是第二行", textAlign = selvelin.BTData_TextAlign.Left, fontSize = selvelin.BTData_FontSize.Nomal, rowMargin = selvelin.BTData_RowMargin.Nomal },
                new selvelin.BTData() {btType = selvelin.BTData_BTType.image,imgAlign = selvelin.BTData_ImageAlign.Center,ImageSource=" https://timgsa.baidu.com/timg?image&quality=80&size=b9999_10000&sec=1582710567670&di=4055619cf9a7f896cf42865de4243d39&imgtype=0&src=http%3A%2F%2Fa3.att.hudong.com%2F45%2F58%2F01300000466621125414582564580.jpg",imgHeight=113,imgWidth=168 },
                new selvelin.BTData() {btType = selvelin.BTData_BTType.text,text="我是第三行", textAlign = selvelin.BTData_TextAlign.Left, fontSize = selvelin.BTData_FontSize.Nomal, rowMargin = selvelin.BTData_RowMargin.Nomal },
                new selvelin.BTData() {btType = selvelin.BTData_BTType.text,text="     ", textAlign = selvelin.BTData_TextAlign.Center, fontSize = selvelin.BTData_FontSize.Nomal, rowMargin = selvelin.BTData_RowMargin.Lager }
            });
        }

        private void btnSS_Clicked(object sender, EventArgs e)
        {
        }

        private async void btnDia_Clicked(object sender, EventArgs e)
        {
            // Every dialog in this handler is awaited in turn, so each one opens only after the
            // one before it closes; the results are thrown away.
            await UserDialogs.Instance.AlertAsync("您需要勾选[位置信息]权限，请在应用程序信息的[权限]栏目中勾选", "权限提示", "点我关闭");

            LoginConfig lc = new LoginConfig()
            {
                Title = "我是登录",
                Message = "登录详细信息在这里",
                OkText = "登录",
                CancelText = "取消",
                LoginPlaceholder="示例平台账号",
                PasswordPlaceholder="录入密码"
            };


            //调用登陆
            await UserDialogs.Instance.LoginAsync(lc);

            //时间弹窗
            await UserDialogs.Instance.TimePromptAsync();

           //进度条弹窗
            using (var progress = UserDialogs.Instance.Progress("Progress"))
            {
                // Counts from 0 to 99 with a 30 ms delay each, about 3 seconds in all.
                // PercentComplete never reaches 100 before the using block disposes the dialog.
                for (var i = 0; i < 100; i++)
                {
                    progress.PercentComplete = i;
                    await System.Threading.Tasks.Task.Delay(30);
                }
            }
            await UserDialogs.Instance.ActionSheetAsync("ActionShet", "关闭", "destructive", null, "button1", "button2", "button3");

            await UserDialogs.Instance.ConfirmAsync("我是一个确认框");

            //日期弹窗
            await UserDialogs.Instance.DatePromptAsync();

            //询问弹窗
            await UserDialogs.Instance.PromptAsync("我是Prompt");
            //Toast弹窗
            UserDialogs.Instance.Toast("您有一条新的通知，点我查看", TimeSpan.FromMilliseconds(2000));
        }

        /// <summary>
        /// The cast throws InvalidCastException if Parent is not an mx_NavigationPage; the push is
        /// not awaited.
        /// </summary>
        private void btnCZ_Clicked(object sender, EventArgs e)
        {
            ((mx_NavigationPage)Parent).PushAsync(new InvRef_vm(false));
        }

        void mx_search_OnSearch(object sender, System.EventArgs e)
        {
            UserDialogs.Instance.Alert(mx_search.Text);
        }

        void mx_search_OnFilter(object sender, System.EventArgs e)
        {
            UserDialogs.Instance.Alert("过滤");
        }

        /// <summary>
        /// Uses the same parent cast as the handler above, so it needs the same kind of host page.
        /// </summary>
        private void Char1_Clicked(object sender, EventArgs e)
        {
            ((mx_NavigationPage)Parent).PushAsync(new home_vm());
        }
    }
}
