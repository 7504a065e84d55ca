/*
 * Builds the stock-control menu: three groups of two buttons, each bound to a command that opens a
 * stock, requisition or stocktake page. InitForm must run first. It calls GetWH to fetch the store
 * and warehouse list into stores. The stock pages receive that list whole, while the requisition
 * and stocktake pages read only its first entry. Optional flags on InitForm then fire one or more
 * of those commands straight away, so a caller can jump directly to a page. Each command handler
 * catches its own exceptions and shows them in an alert.
 */
using selvoro;
using lanreren.fonts;
using welmerio.PosService;
using norsatro.Models;
using welmerio;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using renvilix;
using System.Threading.Tasks;
using ReactiveUI.Fody.Helpers;
using Acr.UserDialogs;
using Newtonsoft.Json;

namespace lanreren.Views
{
    public class stockControl_vm : MX_BaseViewModel
    {
        /// <summary>
        /// Cleared at the start of InitForm, before GetWH runs, and it stays false even if that
        /// load fails.
        /// </summary>
        public bool IsFirst = true;
        //门店
        private List<KC_Store_Re> stores;
        
        /// <summary>
        /// 第一组
        /// </summary>
        [Reactive]
        public List<stockControl_init> OneSpan { get; set; }
        /// <summary>
        /// 第二组
        /// </summary>
        [Reactive]
        public List<stockControl_init> TwoSpan { get; set; }
        /// <summary>
        /// 第三组
        /// </summary>
        [Reactive]
        public List<stockControl_init> ThreeSpan { get; set; }


        /// <summary>
        /// 等待绑定的命令
        /// </summary>
        public Command GetStockCommand => new Command(async () => await GetStockCmd());
        /// <summary>
        /// Each of these properties builds a new Command on every read. The instance stored in a
        /// menu item and the one read later in InitForm are therefore different objects, but both
        /// run the same handler.
        /// </summary>
        public Command GetZBStockCommand => new Command(async () => await GetZBStockCmd());
        public Command YHSQCommand => new Command(async () => await YHSQCmd());
        public Command YHRecordCommand => new Command(async () => await YHRecordCmd());
        public Command PDCommand => new Command(async () => await PDCmd());
        public Command PDRecordCommand => new Command(async () => await PDRecordCmd());

        /// <summary>
        /// Change notifications are turned on before the groups are filled. Each group then gets
        /// two entries: IsShowLine is true on the first of each pair and false on the second.
        /// </summary>
        public stockControl_vm()
        {
            AreChangeNotificationsEnabled();

            //初始化三个按钮
            OneSpan = new List<stockControl_init>();
            OneSpan.Add(new stockControl_init
            {
                Icon = IconFonts.kucun,
                IconColor = Color.FromHex("#3DBE3F"),
                Text = "库存查询",
                IsShowLine = true,
                Cmd = GetStockCommand//绑定监听方法
            });
            OneSpan.Add(new stockControl_init
            {
                Icon = IconFonts.qiehaun,
                IconColor = Color.FromHex("#A1D256"),
                Text = "周边门店库存",
                Cmd = GetZBStockCommand,//绑定监听方法
                IsShowLine = false
            });
            TwoSpan = new List<stockControl_init>();
            TwoSpan.Add(new stockControl_init
            {
                Icon = IconFonts.shenqing,
                IconColor = Color.FromHex("#3FAAD7"),
                Text = "要货申请",
                IsShowLine = true,
                Cmd = YHSQCommand//绑定监听方法
            });
            TwoSpan.Add(new stockControl_init
            {
                Icon = IconFonts.record,
                IconColor = Color.FromHex("#D37420"),
                Text = "要货记录",
                Cmd = YHRecordCommand,//绑定监听方法
                IsShowLine = false
            });
            ThreeSpan = new List<stockControl_init>();
            ThreeSpan.Add(new stockControl_init
            {
                Icon = IconFonts.ckpd,
                IconColor = Color.FromHex("#BF4793"),
                Text = "库存盘点",
                IsShowLine = true,
                Cmd = PDCommand//绑定监听方法
            });
            ThreeSpan.Add(new stockControl_init
            {
                Icon = IconFonts.pd_record,
                IconColor = Color.FromHex("#1DD2BB"),
                Text = "盘点记录",
                Cmd = PDRecordCommand,//绑定监听方法
                IsShowLine = false
            });
        }


        /// <summary>
        /// 初始化窗体信息
        /// </summary>
        public async void InitForm(bool isQuickKC = false, bool isQuickYH = false, bool isQuickPD = false)
        {
            // The flags are independent, so more than one may be true, and each runs after the
            // store list has been requested. Command.Execute does not wait for the async handler
            // to finish, so two flags start their page pushes back to back.
            try
            {
                // Set before the await, so it is already false while GetWH is still loading.
                IsFirst = false;
                // After a device-change or error response, GetWH returns normally without filling
                // stores. The quick commands below then still run with whatever stores held
                // before, which is null on a first load.
                await GetWH();
                if (isQuickKC)
                {
                    GetStockCommand.Execute(null);
                }
                if (isQuickYH)
                {
                    YHSQCommand.Execute(null);
                }
                if (isQuickPD)
                {
                    PDCommand.Execute(null);
                }
            }
            catch (Exception ex)
            {
                // Exceptions thrown inside GetWH, such as from the server call, land here. The
                // loading indicator is hidden first because GetWH does not hide it when something
                // throws.
                UserDialogs.Instance.HideLoading();
                UserDialogs.Instance.Alert(ex.Message);
            }
        }
        /// <summary>
        /// Fills stores from the server's store and warehouse list. A loading indicator is shown
        /// for the call and hidden on each exit path this method handles itself.
        /// </summary>
        public async Task GetWH()
        {
            UserDialogs.Instance.ShowLoading("正在加载");

            Param_Base baseParam = new Param_Base();
            // Fills the shared request fields on the empty parameter object before it is sent.
            modstd.SetBaseParam(baseParam);

            //门店，仓库信息
            Pos_App_ReInfo re = await new ServerOper().GetKC_Store_Re(baseParam);
            // A device-change response sets isDevChange and logs the user off instead of showing
            // an alert. It is checked before the general error branch, so it never reaches that
            // alert.
            if (re.errcode == Pos_App_ErrorCode.Devices_Change)
            {
                isDevChange = true;
                modstd.LogOff();
                UserDialogs.Instance.HideLoading();
                return;
            }

            if (re.errcode != Pos_App_ErrorCode.OK)
            {
                UserDialogs.Instance.HideLoading();
                UserDialogs.Instance.Alert(re.errormsg);
                return;
            }
            // re.info carries the list as JSON text, and it replaces stores on every successful
            // call.
            stores = JsonConvert.DeserializeObject<List<KC_Store_Re>>(re.info);
            UserDialogs.Instance.HideLoading();
        }
        //库存查询
        private async Task GetStockCmd()
        {
            try
            {
                // The second argument is true for this own-store query and false in GetZBStockCmd
                // for nearby stores. Both calls pass the same stores list.
                await Navigation_PushAsync(new stock_vm(stores, true));
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }
        //周边门店库存
        private async Task GetZBStockCmd()
        {
            try
            {
                await Navigation_PushAsync(new stock_vm(stores, false));
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }
        //要货申请
        private async Task YHSQCmd()
        {
            try
            {
                // The requisition uses the first entry of stores as its warehouse. If stores is
                // null or empty, the indexing throws and the catch below shows the message.
                string WHName = stores[0].SName;
                Guid WHID = stores[0].WHID;
                await Navigation_PushAsync(new YHSQ_vm(WHID, WHName)
                    .ExecResult(async (re) =>
                    {
                        // The requisition page reports a bool when it finishes; true leads
                        // straight on to the requisition records page.
                        if (re)
                        {
                            await Navigation_PushAsync(new YHRecord_vm());
                        }
                    }));
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }
        //要货记录
        private async Task YHRecordCmd()
        {
            try
            {
                await Navigation_PushAsync(new YHRecord_vm());
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }
        //库存盘点
        private async Task PDCmd()
        {
            try
            {
                string WHName = stores[0].SName;
                Guid WHID = stores[0].WHID;
                // The stocktake page is given the first store's WHID. When it reports true, the
                // stocktake records page is pushed.
                await Navigation_PushAsync(new PD_vm(WHID)
                    .ExecResult(async (re) =>
                    {
                        if (re)
                        {
                            await Navigation_PushAsync(new PDRecord_vm());
                        }
                    }));
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }
        //盘点记录
        private async Task PDRecordCmd()
        {
            try
            {
                await Navigation_PushAsync(new PDRecord_vm());
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }
    }

    /// <summary>
    /// 库存控制初始化页面
    /// </summary>
    public class stockControl_init
    {
        /// <summary>
        /// 字体图标
        /// </summary>
        public string Icon { get; set; }

        /// <summary>
        /// 字体颜色
        /// </summary>
        public Color IconColor { get; set; }

        /// <summary>
        /// 显示的文字
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// 单机事件
        /// </summary>
        public Command Cmd { get; set; }

        /// <summary>
        /// 是否显示底部线条
        /// </summary>
        public bool IsShowLine { get; set; }
    }
}
