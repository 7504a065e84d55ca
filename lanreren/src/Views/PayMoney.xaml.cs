/*
 * Starts four kinds of network payment from a Xamarin.Forms page: two hand server-issued gateway
 * parameters to a platform plugin, and two scan the customer's payment code with the camera and
 * have the server charge it. Each handler rejects a blank BillCode entry, then fills a
 * PosInfo_NetPay with data from Global.AccountInfo and fixed order details, and calls a ServerOper
 * method synchronously. The plugin flows pass the server result to the INetPay implementation
 * resolved through DependencyService. The scan flows send the scanned text to NetPay_SK and then
 * call NetPay_OrderQuery. The Alipay plugin flow runs on its own thread, so it reads the entry and
 * shows its alerts through the main thread.
 */
using renvilix;
using lanreren.Interfaces;
using welmerio;
using welmerio.PosService;
using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing;
using ZXing.Mobile;

namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PayMoney : ContentPage
    {
        public PayMoney()
        {
            // Loads the XAML, which creates the BillCode and AuthCode entries that every handler
            // reads or writes.
            InitializeComponent();
        }

        /// <summary>
        /// 微信主扫支付
        /// </summary>
        private async void BtnWeChatPay_Clicked(object sender, EventArgs e)
        {
            try
            {
                // Whitespace-only input counts as empty, so "  " shows the alert and stops before
                // any server call is made.
                if(string.IsNullOrWhiteSpace(BillCode.Text))
                {
                    await DisplayAlert("异常", "订单号不能为空！", "确认");
                    return;
                }

                //创建插件执行对象
                INetPay oper = DependencyService.Get<INetPay>();
                //创建WCF操作对象
                ServerOper wcfOper = new ServerOper();
                //完善调用参数
                PosInfo_NetPay model = new PosInfo_NetPay();
                // Tenant and SID come from Global.AccountInfo, so it must be set before a payment
                // button is pressed. TotalMoney 0.01 is converted from double to decimal.
                model.TenantID = Global.AccountInfo.TenantID;
                model.ZFType = "wxpay";
                model.SID = Global.AccountInfo.SID;
                model.BillTitle = "测试单";
                model.BillCode = BillCode.Text;
                model.BillDetail = "测试单明细";
                model.TotalMoney = Convert.ToDecimal(0.01);
                model.AuthCode = "AuthCode";

                //获取调用网关参数
                var result = wcfOper.NetPay_APP(model);
                // The plugin is started only when the server returned gateway parameters without
                // an error.
                if (result.HasError)
                {
                    return;
                }
                //启动插件支付
                oper.WeChatPay(result);
            }
            catch (Exception ex)
            {
                // Because the handler is async void, this catch is what keeps exceptions from the
                // server call or the plugin from escaping to the UI dispatcher.
                await DisplayAlert("异常", "调用WCF过程中发生异常：" + ex.Message, "确认");
            }
        }

        /// <summary>
        /// 支付宝主扫支付
        /// </summary>
        private void BtnAliPay_Clicked(object sender, EventArgs e)
        {
            try
            {
                //开辟线程来处理支付宝请求，因为支付宝支付会有等待
                Thread threadUpdate = new Thread(Pay);
                // Pay runs on a new thread so the blocking server call is not started from the
                // click handler. The surrounding catch only covers starting the thread, not errors
                // inside Pay.
                threadUpdate.Start();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 支付宝支付
        /// </summary>
        private async void Pay()
        {
            try
            {
                // UI elements belong to the main thread, so the entry text is read there and
                // handed back to this thread through the TaskCompletionSource.
                var billCodeSource = new TaskCompletionSource<string>();
                Device.BeginInvokeOnMainThread(() => billCodeSource.SetResult(BillCode.Text));
                if (string.IsNullOrWhiteSpace(await billCodeSource.Task))
                {
                    // The alert is posted to the main thread, and this method returns without
                    // waiting for it to close.
                    Device.BeginInvokeOnMainThread(async () => await DisplayAlert("异常", "订单号不能为空！", "确认"));
                    return;
                }

                //创建插件执行对象
                INetPay oper = DependencyService.Get<INetPay>();
                //创建WCF操作对象
                ServerOper wcfOper = new ServerOper();
                //完善调用参数
                PosInfo_NetPay model = new PosInfo_NetPay();
                model.TenantID = Global.AccountInfo.TenantID;
                model.ZFType = "alipay";
                model.SID = Global.AccountInfo.SID;
                model.BillTitle = "测试单";
                model.BillCode = "20200213114023";
                model.BillDetail = "测试单明细";
                model.TotalMoney = Convert.ToDecimal(0.01);
                model.AuthCode = "AuthCode";

                //获取调用网关参数
                var result = wcfOper.NetPay_APP(model);
                if (result.HasError)
                {
                    return;
                }
                //启动插件支付
                oper.AliPay(result);
            }
            catch (Exception ex)
            {
                // Errors raised off the main thread are shown by posting the alert to the main
                // thread.
                Device.BeginInvokeOnMainThread(async () => await DisplayAlert("异常", "调用WCF过程中发生异常：" + ex.Message, "确认"));
            }
        }

        /// <summary>
        /// 微信被扫支付
        /// </summary>
        private async void BtnWeChatPay_SK_Clicked(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(BillCode.Text))
                {
                    await DisplayAlert("异常", "订单号不能为空！", "确认");
                    return;
                }

                //首先扫描支付二维码
                MobileBarcodeScanner scanning = new MobileBarcodeScanner();
                // Opens the camera scanner and completes with the decoded code, or with null when
                // nothing is read.
                ZXing.Result result = await scanning.Scan();
                // The entry is updated before the null check, so a failed scan clears it.
                AuthCode.Text = result?.Text;
                if (result == null)
                {
                    await DisplayAlert("微信刷卡支付", "没扫到微信支付码", "确定");
                    return;
                }

                //创建插件执行对象
                INetPay oper = DependencyService.Get<INetPay>();
                //创建WCF操作对象
                ServerOper wcfOper = new ServerOper();

                //得到商品订单
                PosInfo_NetPay model = new PosInfo_NetPay();
                model.TenantID = Global.AccountInfo.TenantID;
                model.ZFType = "wxpay";
                model.SID = Global.AccountInfo.SID;
                model.BillTitle = "测试单";
                model.BillCode = "20200213114028";
                model.BillDetail = "测试单明细";
                model.TotalMoney = Convert.ToDecimal(0.01);
                // The scanned code replaces the fixed placeholder that the plugin flows send as
                // AuthCode.
                model.AuthCode = result.Text;

                //获取调用网关参数
                var model_Result = wcfOper.NetPay_SK(model);
                // Unlike the plugin flows, a server error here is shown to the user with the
                // server's ErrorMsg.
                if (model_Result.HasError)
                {
                    await DisplayAlert("微信刷卡支付", model_Result.ErrorMsg, "确定");
                    return;
                }

                //立马查询支付结果，一开始支付平台会响应"USERPAYING"，要等下一个间隔才可以查询到具体支付结果。
                var queryResult = wcfOper.NetPay_OrderQuery(model);
            }
            catch (Exception ex)
            {
                // Catches failures from the scanner, NetPay_SK or NetPay_OrderQuery and shows the
                // exception message.
                await DisplayAlert("异常", "调用WCF过程中发生异常：" + ex.Message, "确认");
            }
        }

        /// <summary>
        /// 支付宝被扫支付
        /// </summary>
        private async void BtnAliPay_SK_Clicked(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(BillCode.Text))
                {
                    await DisplayAlert("异常", "订单号不能为空！", "确认");
                    return;
                }

                //首先扫描支付二维码
                MobileBarcodeScanner scanning = new MobileBarcodeScanner();
                // Follows the same steps as the WeChat scan flow: scan, fill the order with the
                // scanned code, charge it, then query the result.
                ZXing.Result result = await scanning.Scan();
                AuthCode.Text = result?.Text;
                if (result == null)
                {
                    await DisplayAlert("支付宝刷卡支付", "没扫到支付码", "确定");
                    return;
                }

                //创建插件执行对象
                INetPay oper = DependencyService.Get<INetPay>();
                //创建WCF操作对象
                ServerOper wcfOper = new ServerOper();

                //得到商品订单
                PosInfo_NetPay model = new PosInfo_NetPay();
                model.TenantID = Global.AccountInfo.TenantID;
                // ZFType selects the payment channel; here it is "alipay", where the WeChat flows
                // send "wxpay".
                model.ZFType = "alipay";
                model.SID = Global.AccountInfo.SID;
                model.BillTitle = "测试单";
                model.BillCode = "20200213114023";
                model.BillDetail = "测试单明细";
                model.TotalMoney = Convert.ToDecimal(0.01);
                model.AuthCode = result.Text;

                //获取调用网关参数
                var model_Result = wcfOper.NetPay_SK(model);
                if (model_Result.HasError)
                {
                    // The server's ErrorMsg is shown with the Alipay title, and no query is made.
                    await DisplayAlert("支付宝刷卡支付", model_Result.ErrorMsg, "确定");
                    return;
                }

                //立马查询支付结果，一开始支付平台会响应"USERPAYING"，要等下一个间隔才可以查询到具体支付结果。
                var queryResult = wcfOper.NetPay_OrderQuery(model);
            }
            catch (Exception ex)
            {
                // Exceptions from scanning or either server call end here and are shown to the
                // user.
                await DisplayAlert("异常", "调用WCF过程中发生异常：" + ex.Message, "确认");
            }
        }
    }
}
