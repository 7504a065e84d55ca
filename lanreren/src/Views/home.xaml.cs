/*
 * Drives a sales dashboard page with a row of four period cards, a revenue ranking chart, a
 * product ranking chart and a daily sales line chart, each filled by its own server call. Every
 * section follows the same path. A Get…Data method stores the chosen period or month in its
 * parameter object, raises its IsVisible/IsRunning pair for the request, calls ServerOper and
 * deserializes the JSON reply into a list field. A Create… method then builds a fresh OxyPlot
 * PlotModel from that list. InitForm runs the four loads in sequence only while the static IsFirst
 * flag is true, and clears it after a run without exceptions. The Command properties wrap the …Cmd
 * methods and call modstd.LogOff once a load has set isDevChange, while Select_StoreCmd switches
 * the account's store, sets IsFirst again and reloads every section.
 */
using System;
using System.Collections.Generic;
using Xamarin.Essentials;
using Xamarin.Forms;
using System.Linq;
using System.Collections.ObjectModel;
using jalravel;
using System.Threading.Tasks;
using Acr.UserDialogs;
using norsatro;
using welmerio.PosService;
using norsatro.Models;
using Newtonsoft.Json;
using renvilix;
using OxyPlot;
using OxyPlot.Series;
using welmerio;
using OxyPlot.Axes;
using ReactiveUI.Fody.Helpers;

namespace lanreren.Views
{
    /// <summary>
    /// View model for the home page. IsFirst and _isShowSetStore are static, so all instances share
    /// them, and the constructor sets IsFirst back to true. The four parameter object fields keep
    /// the last chosen period, the row count (TakeCount, starting at 5) and the Months string, so
    /// refresh commands reuse whatever the user picked last. ListCar_data seeds four zeroed cards
    /// with Card_ID 1 to 4. CardColors and CardIconColors are indexed by Card_ID minus one.
    /// </summary>
    public class home_vm : selvoro.MX_BaseViewModel
    {
        /// <summary>
        /// 是否显示切换门店信息
        /// </summary>
        [Reactive]
        public bool isShowSetStore { get; set; }

        /// <summary>
        /// 首次加载数据
        /// </summary>
        public static bool IsFirst = true;

        /// <summary>
        /// 是否显示切换门店的判断变量
        /// </summary>
        public static bool _isShowSetStore = false;

        #region 卡片信息定义
        /// <summary>
        /// 业务卡信息
        /// </summary>
        [Reactive]
        public ObservableCollection<Char_GetCar_CountAndMoney_Re> ListCar { get; set; }

        /// <summary>
        /// 卡片加载控件可视判断
        /// </summary>
        [Reactive]
        public bool CardIsVisible { get; set; }

        /// <summary>
        /// 卡片加载控件活动判断
        /// </summary>
        [Reactive]
        public bool CardIsRunning { get; set; }
        #endregion

        #region 收入排名柱状图信息定义
        /// <summary>
        /// 收入排名柱状图对象
        /// </summary>
        [Reactive]
        public PlotModel Models_InvTMoney_Bar { get; set; }

        /// <summary>
        /// 排名柱状图呈现区域高度
        /// </summary>
        [Reactive]
        public int InvTMoney_Bar_Height { get; set; }

        /// <summary>
        /// 收入排名图表可视判断
        /// </summary>
        [Reactive]
        public bool InvTMoney_BarIsVisible { get; set; }

        /// <summary>
        /// 收入排名图表活动判断
        /// </summary>
        [Reactive]
        public bool InvTMoney_BarIsRunning { get; set; }

        /// <summary>
        /// 排名柱状图标题
        /// </summary>
        [Reactive]
        public string InvTMoney_Bar_Title { get; set; }
        #endregion

        #region 商品销量排名柱状图信息定义
        /// <summary>
        /// 商品销量排名柱状图对象
        /// </summary>
        [Reactive]
        public PlotModel Models_InvCount_Bar { get; set; }

        /// <summary>
        /// 排名柱状图呈现区域高度
        /// </summary>
        [Reactive]
        public int InvCount_Bar_Height { get; set; }

        /// <summary>
        /// 商品销量排名图表可视判断
        /// </summary>
        [Reactive]
        public bool InvCount_BarIsVisible { get; set; }

        /// <summary>
        /// 商品销量排名图表活动判断
        /// </summary>
        [Reactive]
        public bool InvCount_BarIsRunning { get; set; }

        /// <summary>
        /// 排名柱状图柱状图标题
        /// </summary>
        [Reactive]
        public string InvCount_Bar_Title { get; set; }
        #endregion

        #region 每日销售统计折线图信息定义
        /// <summary>
        /// 每日销售统计折线对象
        /// </summary>
        [Reactive]
        public PlotModel Models_InvDayTMoney_Line { get; set; }

        /// <summary>
        /// 每日销售统计折线图可视判断
        /// </summary>
        [Reactive]
        public bool InvDayTMoney_LineIsVisible { get; set; }

        /// <summary>
        /// 每日销售统计折线图活动判断
        /// </summary>
        [Reactive]
        public bool InvDayTMoney_LineIsRunning { get; set; }

        /// <summary>
        /// 每日销售统计折线图标题
        /// </summary>
        [Reactive]
        public string InvDayTMoney_Line_Title { get; set; }
        #endregion

        /// <summary>
        /// 门店标题
        /// </summary>
        [Reactive]
        public string Store_Title { get; set; }

        /// <summary>
        /// 当前选中卡片
        /// </summary>
        [Reactive]
        public Char_GetCar_CountAndMoney_Re CurrentCard { get; set; }

        /// <summary>
        /// 卡片背景色
        /// </summary>
        [Reactive]
        public Color CardBgColor { get; set; }

        /// <summary>
        /// 卡片图标色
        /// </summary>
        [Reactive]
        public Color CardIconColor { get; set; }

        /// <summary>
        /// 卡片选中改变事件
        /// </summary>
        public Command CardItemChangeCommand
        {
            // A new Command is built on every read of this property. It hands the tapped card to
            // CardItemChangeCmd and runs the logoff check only after that awaited call returns.
            get
            {
                return new Command(async p =>
                {
                    await CardItemChangeCmd(p);

                    // isDevChange is set by the Get…Data methods when the server answers
                    // Devices_Change. Those methods return without an alert in that case, so this
                    // check is where the logoff happens; for a card tap the fetch has already
                    // finished here.
                    if (isDevChange)
                    {
                        modstd.LogOff();
                    }

                });
            }
        }

        /// <summary>
        /// 收入条数变更命令
        /// </summary>
        public Command InvTMoney_BarShowSetCommand
        {
            // Acr.UserDialogs' ActionSheet returns as soon as the sheet is shown and does not wait
            // for a choice. This isDevChange check therefore runs before the chosen option's
            // fetch, and a flag set by that fetch is acted on by a later command.
            get
            {
                return new Command(async () =>
                {
                    await InvTMoney_BarShowSetCmd();

                    if (isDevChange)
                    {
                        modstd.LogOff();
                    }

                });
            }
        }

        /// <summary>
        /// 收入统计刷新命令
        /// </summary>
        public Command InvTMoney_BarReshCommand
        {
            // Refresh reloads with the period and TakeCount already stored in param_InvTMoneyBar,
            // so the user's last choices are kept. The logoff check follows the awaited reload, so
            // a device change reported by this fetch is handled at once.
            get
            {
                return new Command(async () =>
                {
                    await InvTMoney_BarReshCmd();

                    if (isDevChange)
                    {
                        modstd.LogOff();
                    }

                });
            }
        }

        /// <summary>
        /// 收入展示条件设定命令
        /// </summary>
        public Command InvTMoney_BarSetCommand
        {
            // Opens the period sheet for the revenue ranking. As with the row-count command, the
            // isDevChange check runs when the sheet is shown, not after the chosen period has
            // loaded.
            get
            {
                return new Command(async () =>
                {
                    await InvTMoney_BarSetCmd();

                    if (isDevChange)
                    {
                        modstd.LogOff();
                    }

                });
            }
        }

        /// <summary>
        /// 商品销量条数变更命令
        /// </summary>
        public Command InvCount_BarShowSetCommand
        {
            // Same pattern as the revenue row-count command, applied to the product ranking and
            // its own param_InvCountBar. The two rankings keep separate row counts.
            get
            {
                return new Command(async () =>
                {
                    await InvCount_BarShowSetCmd();

                    if (isDevChange)
                    {
                        modstd.LogOff();
                    }

                });
            }
        }

        /// <summary>
        /// 商品销量统计刷新命令
        /// </summary>
        public Command InvCount_BarReshCommand
        {
            // Reloads the product ranking with its stored period and row count, then logs off if
            // that fetch, or an earlier one, reported a device change.
            get
            {
                return new Command(async () =>
                {
                    await InvCount_BarReshCmd();

                    if (isDevChange)
                    {
                        modstd.LogOff();
                    }

                });
            }
        }

        /// <summary>
        /// 商品销量统计命令
        /// </summary>
        public Command InvCount_BarSetCommand
        {
            // Opens the period sheet for the product ranking. The logoff check runs once the sheet
            // is shown, before any option is chosen.
            get
            {
                return new Command(async () =>
                {
                    await InvCount_BarSetCmd();

                    if (isDevChange)
                    {
                        modstd.LogOff();
                    }

                });
            }
        }

        /// <summary>
        /// 每日销售统计刷新命令
        /// </summary>
        public Command InvDayTMoney_LineReshCommand
        {
            // Reloads the daily line chart with the Months string currently held in
            // param_InvDayTMoneyLine, then checks isDevChange.
            get
            {
                return new Command(async () =>
                {
                    await InvDayTMoney_LineReshCmd();

                    if (isDevChange)
                    {
                        modstd.LogOff();
                    }

                });
            }
        }

        /// <summary>
        /// 每日销售统计命令
        /// </summary>
        public Command InvDayTMoney_LineSetCommand
        {
            // Opens the month selection page. The chart reload itself runs in the result callback
            // handed to that page, not in this lambda.
            get
            {
                return new Command(async () =>
                {
                    await InvDayTMoney_LineSetCmd();

                    if (isDevChange)
                    {
                        modstd.LogOff();
                    }

                });
            }
        }

        /// <summary>
        /// 门店选择事件
        /// </summary>
        public Command Select_StoreCommand
        {
            // This is the only command here without the isDevChange check. Select_StoreCmd calls
            // modstd.LogOff itself when IsOtherUserConn answers anything other than "no".
            get
            {
                return new Command(async () =>
                {
                    await Select_StoreCmd();

                });
            }
        }

        #region 界面数据定义

        // 定义卡片数据查询参数对象
        Char_GetJX_XSBill_Param param_ListCar = new Char_GetJX_XSBill_Param()
        {
            DateType = CharDate.Day,
            TypeVal = 0,
        };

        // 定义收入排名查询参数对象
        Char_GetJX_XSBill_Param param_InvTMoneyBar = new Char_GetJX_XSBill_Param()
        {
            DateType = CharDate.Day,
            TypeVal = 0,
            TakeCount = 5,
        };

        // 定义商品销量排名查询参数对象
        Char_GetJX_XSBill_Param param_InvCountBar = new Char_GetJX_XSBill_Param()
        {
            DateType = CharDate.Day,
            TypeVal = 0,
            TakeCount = 5,
        };

        // 定义每日销量查询参数对象
        Char_GetInvDayTMoneyTJ_Param param_InvDayTMoneyLine = new Char_GetInvDayTMoneyTJ_Param()
        {
            Months = "0",
        };

        // 定义卡片系列数据
        List<Char_GetCar_CountAndMoney_Re> ListCar_data = new List<Char_GetCar_CountAndMoney_Re>()
        {
            new Char_GetCar_CountAndMoney_Re(){ Card_ID=1, Count=0, TMoney=0,TMoney_title="本日销售额", Count_title="本日单数" },
            new Char_GetCar_CountAndMoney_Re(){ Card_ID=2, Count=0,TMoney=0,TMoney_title="本周销售额", Count_title="本周单数" },
            new Char_GetCar_CountAndMoney_Re(){ Card_ID=3, Count=0,TMoney=0,TMoney_title="本月销售额", Count_title="本月单数" },
            new Char_GetCar_CountAndMoney_Re(){ Card_ID=4, Count=0,TMoney=0,TMoney_title="本年销售额", Count_title="本年单数" },
        };

        // 定义收入排名柱状图系列数据list
        List<Char_GetInvTMoneyTJ_Re> InvTMoney_Bar_data = new List<Char_GetInvTMoneyTJ_Re>();

        // 定义商品销量排名柱状图系列数据list
        List<Char_GetInvTMoneyTJ_Re> InvCount_Bar_data = new List<Char_GetInvTMoneyTJ_Re>();

        // 定义每日销售统计折线图系列数据list;
        List<Char_GetInvDayTMoneyTJ_Re> InvDayTMoney_Line_data = new List<Char_GetInvDayTMoneyTJ_Re>();

        #endregion

        #region
        // 前一次卡片选择ID
        int oldId = 1;

        /// <summary>
        /// 卡片背景颜色系列
        /// </summary>
        Color[] CardColors = new Color[]{  Color.FromRgba(23,   155,  199,  255), 
                                           Color.FromRgba(246,  147,  25,   255), 
                                           Color.FromRgba(118,  185,  130,  255),
                                           Color.FromRgba(34,   182,  140,  255), };

        /// <summary>
        /// 卡片icon颜色系列
        /// </summary>
        Color[] CardIconColors = new Color[]{  Color.FromRgba(76, 213,  233,  255), 
                                           Color.FromRgba(255, 202, 129, 255), 
                                           Color.FromRgba(159, 206, 167, 255),
                                           Color.FromRgba(151, 235, 212,  255), };
        #endregion

        /// <summary>
        /// 定义默认构造函数
        /// </summary>
        public home_vm()
        {
            this.AreChangeNotificationsEnabled();
            // Resetting the shared static flag makes a new page instance load every section on its
            // first OnAppearing, even if an earlier instance had already cleared it.
            IsFirst = true;

            // 设置显示参数
            CardIsVisible = false;
            // All four sections start with their loading indicators off. Each Get…Data method
            // turns its own pair on only for the length of its request.
            CardIsRunning = false;
            InvTMoney_BarIsVisible = false;
            InvTMoney_BarIsRunning = false;
            InvCount_BarIsVisible = false;
            InvCount_BarIsRunning = false;
            InvDayTMoney_LineIsVisible = false;
            InvDayTMoney_LineIsRunning = false;

            // 赋值门店名称
            Store_Title = Global.AccountInfo.SName;

            // The static value is copied once at construction. Changing _isShowSetStore later does
            // not reach this instance's bound property.
            isShowSetStore = _isShowSetStore;

            // 绑定卡片统计数据
            CardBgColor = CardColors[0];
            // Card 1, the day card, is the initial selection, so the background and icon colors
            // come from index 0 of both arrays.
            CardIconColor = CardIconColors[0];
            // The ObservableCollection receives the same four card objects that ListCar_data
            // holds. Both lists point at the same items until a reply replaces a slot in
            // ListCar_data.
            ListCar = new ObservableCollection<Char_GetCar_CountAndMoney_Re>(ListCar_data);
        }


        /// <summary>
        /// 重载对象加载事件
        /// </summary>
        public override async void OnAppearing()
        {
            // OnAppearing is async void, so nothing awaits it. InitForm catches its own exceptions
            // and shows them as alerts, which keeps errors from escaping here.
            base.OnAppearing();

            // Runs on every appearance, but InitForm only does work while IsFirst is true.
            await InitForm();
        }

        /// <summary>
        /// 初始化界面数据
        /// </summary>
        /// <returns></returns>
        public async Task InitForm()
        {

            // The loads run one after another, not in parallel. Each Get…Data method handles
            // server error codes itself by alerting and returning, so one failed section does not
            // stop the later ones. That section's Create… call then draws whatever list it already
            // held, which is empty on the first run.
            try
            {
                // IsFirst is cleared only when the whole block runs without throwing. If anything
                // throws, the catch leaves it true and the next appearance reloads everything.
                if (IsFirst)
                {
                    // 赋值门店名称
                    Store_Title = Global.AccountInfo.SName;

                    // 首次载入卡数据
                    await GetListCarData(CharDate.Day);
                    // Only the day card is fetched on first load. The week, month and year cards
                    // keep their zero values until the user taps them, and the colors are set to
                    // the day card's pair.
                    CardBgColor = CardColors[0];
                    CardIconColor = CardIconColors[0];
                    await GetInvTMoney_BarData(CharDate.Day);
                    // This height is provisional, because CreateInvTMoney_Bar sets it again from
                    // TakeCount. For example, 15 rows gives 700.
                    InvTMoney_Bar_Height = 300;
                    CreateInvTMoney_Bar();

                    await GetInvCount_BarData(CharDate.Day);
                    InvCount_Bar_Height = 300;
                    CreateInvCount_Bar();

                    // "0" is the offset of the current month, the same value the parameter object
                    // starts with.
                    await GetInvDayTMoney_LineData("0");
                    CreateInvDayTMoney_Line();

                    IsFirst = false;
                }
            }
            catch (Exception e)
            {
                // Clears any loading overlay still open when an exception escapes, then shows the
                // message with an Alert that is not awaited.
                UserDialogs.Instance.HideLoading();
                UserDialogs.Instance.Alert(e.Message);
                return;
            }
        }

        #region 业务卡数据获取
        /// <summary>
        /// 获取卡片数据
        /// </summary>
        /// <param name="date"></param>
        /// <param name="isShowLoading"></param>
        /// <returns></returns>
        private async Task GetListCarData(CharDate date, bool isShowLoading = true)
        {
            // Shows the card loading indicator for the length of the request. Each of the three
            // exit paths below turns both flags off again.
            CardIsVisible = true;
            CardIsRunning = true;

            // The requested period is written into the shared parameter object before the call, so
            // it stays set even if the request fails.
            param_ListCar.DateType = date;
            // Every request in this class passes its parameter object through modstd.SetBaseParam
            // just before the ServerOper call.
            modstd.SetBaseParam(param_ListCar);

            ServerOper serverOper = new ServerOper();
            var res = await serverOper.Char_GetCar_CountAndTMoney(param_ListCar);

            // A device-change reply raises no alert. It only sets isDevChange, which the Command
            // properties check after their method returns.
            if (res.errcode == Pos_App_ErrorCode.Devices_Change)
            {
                isDevChange = true;
                CardIsVisible = false;
                CardIsRunning = false;
                return;
            }

            // Any other non-OK code shows the server's message and leaves the card values as they
            // were.
            if (res.errcode != Pos_App_ErrorCode.OK)
            {
                CardIsVisible = false;
                CardIsRunning = false;

                await UserDialogs.Instance.AlertAsync(res.errormsg);

                return;
            }

            // res.info carries a single card serialized as JSON, not a list.
            Char_GetCar_CountAndMoney_Re redata = JsonConvert.DeserializeObject
                                                    <Char_GetCar_CountAndMoney_Re>(res.info);

            // The slot is found by the Card_ID in the reply, not by the requested period. The
            // server's Card_ID must therefore be one of 1 to 4 for the index to point at a card.
            int index = ListCar_data.FindIndex(f => f.Card_ID == redata.Card_ID);

            // The reply replaces the entry in ListCar_data, while its values are copied field by
            // field onto the existing ListCar item. The bound collection keeps the same item
            // instance and only that item's properties change.
            ListCar_data[index] = redata;
            ListCar[index].Count = redata.Count;
            ListCar[index].Count_title = redata.Count_title;
            ListCar[index].TMoney = redata.TMoney;
            ListCar[index].TMoney_title = redata.TMoney_title;

            CardIsVisible = false;
            CardIsRunning = false;
        }
        #endregion

        #region 收入排名柱状图数据获取
        /// <summary>
        /// 获取业务排名柱状数据
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        private async Task GetInvTMoney_BarData(CharDate date)
        {
            // Same request pattern as GetListCarData, applied to the revenue ranking. TakeCount
            // travels in the same parameter object, so the row count chosen by the user is sent
            // with every request.
            InvTMoney_BarIsVisible = true;
            InvTMoney_BarIsRunning = true;

            // GetCharTitle reads this stored period to build the chart title, so the title follows
            // the last requested period even when the request failed.
            param_InvTMoneyBar.DateType = date;
            modstd.SetBaseParam(param_InvTMoneyBar);

            ServerOper serverOper = new ServerOper();
            var res = await serverOper.Char_GetInvTMoneyTJ(param_InvTMoneyBar);

            // On a device change the stored list is left untouched and only isDevChange is set.
            if (res.errcode == Pos_App_ErrorCode.Devices_Change)
            {
                isDevChange = true;
                InvTMoney_BarIsVisible = false;
                InvTMoney_BarIsRunning = false;
                return;
            }

            if (res.errcode != Pos_App_ErrorCode.OK)
            {
                InvTMoney_BarIsVisible = false;
                InvTMoney_BarIsRunning = false;

                await UserDialogs.Instance.AlertAsync(res.errormsg);

                return;
            }

            // The list field is replaced, not merged. CreateInvTMoney_Bar reads this field, so it
            // must run after this method for the chart to show the new data.
            InvTMoney_Bar_data = JsonConvert.DeserializeObject<List<Char_GetInvTMoneyTJ_Re>>(res.info);

            InvTMoney_BarIsVisible = false;
            InvTMoney_BarIsRunning = false;

        }
        #endregion

        #region 商品销量排名柱状图数据获取
        /// <summary>
        /// 获取商品销量排名数据
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        private async Task GetInvCount_BarData(CharDate date)
        {
            // Mirrors GetInvTMoney_BarData, but calls Char_GetInvCountTJ with param_InvCountBar.
            // The reply is read into the same record type, Char_GetInvTMoneyTJ_Re.
            InvCount_BarIsVisible = true;
            InvCount_BarIsRunning = true;

            // GetCharTitle with tag 2 reads this DateType to build the product ranking title.
            param_InvCountBar.DateType = date;
            modstd.SetBaseParam(param_InvCountBar);

            ServerOper serverOper = new ServerOper();
            var res = await serverOper.Char_GetInvCountTJ(param_InvCountBar);

            if (res.errcode == Pos_App_ErrorCode.Devices_Change)
            {
                isDevChange = true;
                InvCount_BarIsVisible = false;
                InvCount_BarIsRunning = false;
                return;
            }

            if (res.errcode != Pos_App_ErrorCode.OK)
            {
                InvCount_BarIsVisible = false;
                InvCount_BarIsRunning = false;

                await UserDialogs.Instance.AlertAsync(res.errormsg);

                return;
            }

            // CreateInvCount_Bar plots the TMoney field of these records, so that field carries
            // the value the product ranking shows.
            InvCount_Bar_data = JsonConvert.DeserializeObject<List<Char_GetInvTMoneyTJ_Re>>(res.info);

            InvCount_BarIsVisible = false;
            InvCount_BarIsRunning = false;
        }
        #endregion

        #region 每日销售统计折线图数据获取
        /// <summary>
        /// 获取每日销售统计数据
        /// </summary>
        /// <param name="months"></param>
        /// <returns></returns>
        private async Task GetInvDayTMoney_LineData(string months)
        {
            // Same request pattern for the daily line chart. Its only input is the Months string.
            InvDayTMoney_LineIsVisible = true;
            InvDayTMoney_LineIsRunning = true;

            // Months is a comma-separated list of offsets from the current month, as GetCharTitle
            // parses it. "0" is this month and "-1" the month before.
            param_InvDayTMoneyLine.Months = months;
            modstd.SetBaseParam(param_InvDayTMoneyLine);

            ServerOper serverOper = new ServerOper();
            var res = await serverOper.Char_GetInvDayTMoneyTJ(param_InvDayTMoneyLine);

            if (res.errcode == Pos_App_ErrorCode.Devices_Change)
            {
                isDevChange = true;
                InvDayTMoney_LineIsVisible = false;
                InvDayTMoney_LineIsRunning = false;
                return;
            }

            if (res.errcode != Pos_App_ErrorCode.OK)
            {
                InvDayTMoney_LineIsVisible = false;
                InvDayTMoney_LineIsRunning = false;

                await UserDialogs.Instance.AlertAsync(res.errormsg);

                return;
            }

            // Each record in the reply becomes one line series in CreateInvDayTMoney_Line.
            InvDayTMoney_Line_data = JsonConvert.DeserializeObject<List<Char_GetInvDayTMoneyTJ_Re>>(res.info);

            InvDayTMoney_LineIsVisible = false;
            InvDayTMoney_LineIsRunning = false;
        }
        #endregion

        #region 事件命令响应
        /// <summary>
        /// 卡片选择改变事件
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public async Task CardItemChangeCmd(Object p)
        {
            // Card taps are dropped while IsFirst is true. That covers the time before the first
            // InitForm finishes and the reload after a store switch, so a tap cannot start a card
            // request alongside the full load.
            if (IsFirst)
            {
                return;
            }



            // p is the selected card from the view and is cast directly, so it must be a
            // Char_GetCar_CountAndMoney_Re. A null selection does nothing.
            if (p != null)
            {
                // Card_ID picks both the period and the color pair. ID 1 is Day with index 0, 2 is
                // Week with 1, 3 is Month with 2 and 4 is Year with 3; any other ID does nothing.
                switch (((Char_GetCar_CountAndMoney_Re)p).Card_ID)
                {
                    case 1:
                        // "本日销售额"
                        await GetListCarData(CharDate.Day);
                        // The colors change after the await, whether the fetch succeeded or not.
                        CardBgColor = CardColors[0];
                        CardIconColor = CardIconColors[0];
                        break;
                    case 2:
                        // "本周销售额"
                        await GetListCarData(CharDate.Week);
                        CardBgColor = CardColors[1];
                        CardIconColor = CardIconColors[1];
                        break;
                    case 3:
                        // "本月销售额"
                        await GetListCarData(CharDate.Month);
                        CardBgColor = CardColors[2];
                        CardIconColor = CardIconColors[2];
                        break;
                    case 4:
                        // "本年销售额"
                        await GetListCarData(CharDate.Year);
                        CardBgColor = CardColors[3];
                        CardIconColor = CardIconColors[3];
                        break;
                }
            }
        }

        /// <summary>
        /// 收入排名柱状图显示条数变更事件
        /// </summary>
        /// <returns></returns>
        public async Task InvTMoney_BarShowSetCmd()
        {
            try
            {

                // All four option icons start unselected, and the switch marks the one matching
                // the current TakeCount. A TakeCount other than 5, 10, 15 or 20 leaves all four
                // unselected.
                string s_img1 = "unselect.png";
                string s_img2 = "unselect.png";
                string s_img3 = "unselect.png";
                string s_img4 = "unselect.png";

                switch (param_InvTMoneyBar.TakeCount)
                {
                    case 5:
                        s_img1 = "selected.png";
                        break;
                    case 10:
                        s_img2 = "selected.png";
                        break;
                    case 15:
                        s_img3 = "selected.png";
                        break;
                    case 20:
                        s_img4 = "selected.png";
                        break;
                }

                // The cancel option has a null action, so closing the sheet changes neither
                // TakeCount nor the chart.
                ActionSheetConfig actionSheetConfig = new ActionSheetConfig();
                actionSheetConfig.Title = "显示条数";
                actionSheetConfig.SetCancel("关闭", null);
                actionSheetConfig.SetUseBottomSheet(false);

                // Each option stores its TakeCount first, then refetches with the period already
                // in use and rebuilds the chart. CreateInvTMoney_Bar uses that count for height
                // and layout; for example, 10 rows on a screen narrower than 1080 gives a 500-high
                // chart built by CreateVer_InvTMoney_Bar.
                actionSheetConfig.Add("5条", async () =>
                {
                    param_InvTMoneyBar.TakeCount = 5;
                    await GetInvTMoney_BarData(param_InvTMoneyBar.DateType);
                    CreateInvTMoney_Bar();
                }, s_img1);

                actionSheetConfig.Add("10条", async () =>
                {
                    param_InvTMoneyBar.TakeCount = 10;
                    await GetInvTMoney_BarData(param_InvTMoneyBar.DateType);
                    CreateInvTMoney_Bar();
                }, s_img2);

                actionSheetConfig.Add("15条", async () =>
                {
                    param_InvTMoneyBar.TakeCount = 15;
                    await GetInvTMoney_BarData(param_InvTMoneyBar.DateType);
                    CreateInvTMoney_Bar();
                }, s_img3);

                actionSheetConfig.Add("20条", async () =>
                {
                    param_InvTMoneyBar.TakeCount = 20;
                    await GetInvTMoney_BarData(param_InvTMoneyBar.DateType);
                    CreateInvTMoney_Bar();
                }, s_img4);

                // ActionSheet returns once the sheet is shown. This try block covers only building
                // and showing it, and the option actions run later, outside it.
                UserDialogs.Instance.ActionSheet(actionSheetConfig);
            }
            catch (Exception e)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(e.Message, "获取信息出错");
            }
        }

        /// <summary>
        /// 收入排名柱状图显示刷新事件
        /// </summary>
        /// <returns></returns>
        public async Task InvTMoney_BarReshCmd()
        {
            // Reuses the stored period and TakeCount, then rebuilds the model from the refreshed
            // list.
            await GetInvTMoney_BarData(param_InvTMoneyBar.DateType);
            CreateInvTMoney_Bar();
        }

        /// <summary>
        /// 收入展示条件设定
        /// </summary>
        /// <returns></returns>
        public async Task InvTMoney_BarSetCmd()
        {
            try
            {
                ActionSheetConfig actionSheetConfig = new ActionSheetConfig();
                actionSheetConfig.Title = "选择条件";
                actionSheetConfig.SetCancel("关闭", null);
                actionSheetConfig.SetUseBottomSheet(false);

                // Each period option passes its CharDate to GetInvTMoney_BarData, which stores it
                // in param_InvTMoneyBar. TakeCount is left alone, so a 20-row choice stays in
                // effect across period changes.
                actionSheetConfig.Add("本日", async () =>
                {
                    await GetInvTMoney_BarData(CharDate.Day);
                    CreateInvTMoney_Bar();
                }, null);

                actionSheetConfig.Add("本周", async () =>
                {
                    await GetInvTMoney_BarData(CharDate.Week);
                    CreateInvTMoney_Bar();
                }, null);

                actionSheetConfig.Add("本月", async () =>
                {
                    await GetInvTMoney_BarData(CharDate.Month);
                    CreateInvTMoney_Bar();
                }, null);

                actionSheetConfig.Add("本年", async () =>
                {
                    await GetInvTMoney_BarData(CharDate.Year);
                    CreateInvTMoney_Bar();
                }, null);

                UserDialogs.Instance.ActionSheet(actionSheetConfig);
            }
            catch (Exception e)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(e.Message, "获取信息出错");
            }
        }


        /// <summary>
        /// 商品销量显示条数命令
        /// </summary>
        /// <returns></returns>
        public async Task InvCount_BarShowSetCmd()
        {
            try
            {
                // Same icon marking as the revenue sheet, driven by param_InvCountBar.TakeCount.
                // The revenue row count has no effect here.
                string s_img1 = "unselect.png";
                string s_img2 = "unselect.png";
                string s_img3 = "unselect.png";
                string s_img4 = "unselect.png";

                switch (param_InvCountBar.TakeCount)
                {
                    case 5:
                        s_img1 = "selected.png";
                        break;
                    case 10:
                        s_img2 = "selected.png";
                        break;
                    case 15:
                        s_img3 = "selected.png";
                        break;
                    case 20:
                        s_img4 = "selected.png";
                        break;
                }

                ActionSheetConfig actionSheetConfig = new ActionSheetConfig();
                actionSheetConfig.Title = "显示条数";
                actionSheetConfig.SetCancel("关闭", null);
                actionSheetConfig.SetUseBottomSheet(false);

                // Each option sets TakeCount on the product parameters only, then refetches with
                // the current period and rebuilds through CreateInvCount_Bar.
                actionSheetConfig.Add("5条", async () =>
                {
                    param_InvCountBar.TakeCount = 5;
                    await GetInvCount_BarData(param_InvCountBar.DateType);
                    CreateInvCount_Bar();
                }, s_img1);

                actionSheetConfig.Add("10条", async () =>
                {
                    param_InvCountBar.TakeCount = 10;
                    await GetInvCount_BarData(param_InvCountBar.DateType);
                    CreateInvCount_Bar();
                }, s_img2);

                actionSheetConfig.Add("15条", async () =>
                {
                    param_InvCountBar.TakeCount = 15;
                    await GetInvCount_BarData(param_InvCountBar.DateType);
                    CreateInvCount_Bar();
                }, s_img3);

                actionSheetConfig.Add("20条", async () =>
                {
                    param_InvCountBar.TakeCount = 20;
                    await GetInvCount_BarData(param_InvCountBar.DateType);
                    CreateInvCount_Bar();
                }, s_img4);

                UserDialogs.Instance.ActionSheet(actionSheetConfig);
            }
            catch (Exception e)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(e.Message, "获取信息出错");
            }
        }

        /// <summary>
        /// 商品销量统计显示刷新命令
        /// </summary>
        /// <returns></returns>
        public async Task InvCount_BarReshCmd()
        {
            // Reloads the product list with the stored period and row count, then rebuilds the
            // chart from it.
            await GetInvCount_BarData(param_InvCountBar.DateType);
            CreateInvCount_Bar();
        }

        /// <summary>
        /// 商品销量统计命令
        /// </summary>
        /// <returns></returns>
        public async Task InvCount_BarSetCmd()
        {
            try
            {
                ActionSheetConfig actionSheetConfig = new ActionSheetConfig();
                actionSheetConfig.Title = "选择条件";
                actionSheetConfig.SetCancel("关闭", null);
                actionSheetConfig.SetUseBottomSheet(false);

                // The chosen CharDate becomes param_InvCountBar.DateType inside
                // GetInvCount_BarData, and so also sets the period named in the title.
                actionSheetConfig.Add("本日", async () =>
                {
                    await GetInvCount_BarData(CharDate.Day);
                    CreateInvCount_Bar();
                }, null);

                actionSheetConfig.Add("本周", async () =>
                {
                    await GetInvCount_BarData(CharDate.Week);
                    CreateInvCount_Bar();
                }, null);

                actionSheetConfig.Add("本月", async () =>
                {
                    await GetInvCount_BarData(CharDate.Month);
                    CreateInvCount_Bar();
                }, null);

                actionSheetConfig.Add("本年", async () =>
                {
                    await GetInvCount_BarData(CharDate.Year);
                    CreateInvCount_Bar();
                }, null);

                UserDialogs.Instance.ActionSheet(actionSheetConfig);
            }
            catch (Exception e)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(e.Message, "获取信息出错");
            }
        }

        /// <summary>
        /// 每日销售刷新命令
        /// </summary>
        /// <returns></returns>
        public async Task InvDayTMoney_LineReshCmd()
        {
            // Reloads with the Months string last used, whether it came from the initial "0", the
            // month page or a month option.
            await GetInvDayTMoney_LineData(param_InvDayTMoneyLine.Months);
            CreateInvDayTMoney_Line();
        }

        /// <summary>
        /// 每日销售条件设置命令
        /// </summary>
        public async Task InvDayTMoney_LineSetCmd1()
        {
            try
            {
                ActionSheetConfig actionSheetConfig = new ActionSheetConfig();
                actionSheetConfig.Title = "选择月份";
                actionSheetConfig.SetCancel("关闭", null);
                actionSheetConfig.SetUseBottomSheet(false);

                // Lists one option per month, from January to the current month. Each option sends
                // its distance from the current month as the Months string.
                var month = DateTime.Now.Month;

                for (int i = 1; i <= month; i++)
                {
                    // The loop variable is copied because a for loop shares one i across
                    // iterations. Without the copy, every lambda would see i's final value.
                    int tempmonth = i;

                    actionSheetConfig.Add(tempmonth + "月", async () =>
                    {
                        // The offset is zero or negative. In month 5, choosing 3 sends "-2" and
                        // choosing 5 sends "0".
                        await GetInvDayTMoney_LineData((tempmonth - month).ToString());

                        CreateInvDayTMoney_Line();
                    }, null);
                }

                UserDialogs.Instance.ActionSheet(actionSheetConfig);
            }
            catch (Exception e)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(e.Message, "获取信息出错");
            }
        }


        /// <summary>
        /// 每日销售统计条件选择命令
        /// </summary>
        /// <returns></returns>
        public async Task InvDayTMoney_LineSetCmd()
        {
            try
            {
                // The month page starts from the current Months string and hands back a new one
                // through ExecResult. That string is then fetched and the line chart rebuilt.
                await Navigation_PushAsync(new home_setMonth_vm(param_InvDayTMoneyLine.Months)
                    .ExecResult(async (string tresult) =>
                    {
                        await GetInvDayTMoney_LineData(tresult);
                        CreateInvDayTMoney_Line();
                    }));
            }
            catch (Exception e)
            {
                await UserDialogs.Instance.AlertAsync(e.Message, "错误提示");
            }
        }

        /// <summary>
        /// 创建收入排名图表柱图
        /// </summary>
        private void CreateInvTMoney_Bar()
        {
            // TakeCount decides the layout. 5 rows use CreateHor at height 300. 10 rows use
            // CreateVer at 500 when the scaled screen width is below 1080, otherwise CreateHor at
            // 300. 15 rows use CreateVer at 700, and any other value uses CreateVer at 900.
            if (param_InvTMoneyBar.TakeCount == 5)
            {
                InvTMoney_Bar_Height = 300;
                Models_InvTMoney_Bar = CreateHor_InvTMoney_Bar();
            }
            else if (param_InvTMoneyBar.TakeCount == 10)
            {
                if (Device.info.ScaledScreenSize.Width < 1080)
                {
                    InvTMoney_Bar_Height = 500;
                    Models_InvTMoney_Bar = CreateVer_InvTMoney_Bar();
                }
                else
                {
                    InvTMoney_Bar_Height = 300;
                    Models_InvTMoney_Bar = CreateHor_InvTMoney_Bar();
                }
            }
            else if (param_InvTMoneyBar.TakeCount == 15)
            {
                // Height grows with the row count to keep room per bar: 10 rows at 500 is 50 per
                // row, 15 at 700 about 46.7 and 20 at 900 is 45.
                InvTMoney_Bar_Height = 700;
                Models_InvTMoney_Bar = CreateVer_InvTMoney_Bar();
            }
            else
            {
                // This branch covers 20 and also any TakeCount outside 5, 10 and 15.
                InvTMoney_Bar_Height = 900;
                Models_InvTMoney_Bar = CreateVer_InvTMoney_Bar();
            }
        }

        /// <summary>
        /// 创建收入排名图表横向柱图
        /// </summary>
        /// <returns></returns>
        private PlotModel CreateHor_InvTMoney_Bar()
        {
            var categoryAxis = new CategoryAxis()
            {
                Position = AxisPosition.Left,
            };

            var linearAxis = new LinearAxis()
            {
                Position = AxisPosition.Bottom,
            };

            var series = new ColumnSeries()
            {
                ColumnWidth = 150,
                IsStacked = true,
            };

            // Fifteen colors are given out in list order. The index wraps to 0 after 14, so the
            // sixteenth item reuses the first color.
            var colors = new OxyColor[]{OxyColor.FromArgb(255,      201,      61,      41),
                                           OxyColor.FromArgb(255,	    23, 	155, 	199),
                                           OxyColor.FromArgb(255,   	246, 	147, 	 25),
                                           OxyColor.FromArgb(255,   	118, 	185, 	130),
                                           OxyColor.FromArgb(255,   	189, 	230, 	 41),
                                           OxyColor.FromArgb(255,   	255, 	127, 	109),
                                           OxyColor.FromArgb(255,   	 74, 	177, 	190),
                                           OxyColor.FromArgb(255,       4,      209,     171),
                                           OxyColor.FromArgb(255,     255,       92,       0),
                                           OxyColor.FromArgb(255,        0, 	247, 	 61),
                                           OxyColor.FromArgb(255,        0, 	232, 	184),
                                           OxyColor.FromArgb(255,      157, 	 23, 	240),
                                           OxyColor.FromArgb(255,        0, 	162, 	 68),
                                           OxyColor.FromArgb(255,      255, 	  0, 	 72),
                                           OxyColor.FromArgb(255,        0, 	  4, 	253),
                                            };
            int i = 0;

            foreach (var item in InvTMoney_Bar_data)
            {
                // The wrap happens before use, so the index is always 0 to 14. Items 1 to 15 take
                // colors 0 to 14 and item 16 goes back to color 0.
                if (i > 14) i = 0;

                var ItemTitle = item.InvName;

                // Labels longer than five characters are cut to their first five plus "...". A
                // seven-character name becomes five characters and the ellipsis, while names of
                // five or fewer are kept whole.
                if (ItemTitle.Length > 5)
                {
                    ItemTitle = ItemTitle.Substring(0, 5) + "...";
                }
                categoryAxis.Labels.Add(ItemTitle);

                // categoryIndex -1 makes OxyPlot place the item by its position in the series,
                // which lines it up with the label added just before.
                var s_ColumnItem = new ColumnItem(Convert.ToDouble(item.TMoney), -1);

                s_ColumnItem.Color = colors[i];

                i++;

                series.Items.Add(s_ColumnItem);
            }

            // The title comes from param_InvTMoneyBar.DateType through GetCharTitle tag 1, so it
            // names the last requested period.
            this.InvTMoney_Bar_Title = GetCharTitle("销售额排名", 1);

            // A fresh PlotModel is built on every call, and the caller assigns it to
            // Models_InvTMoney_Bar in place of the earlier model.
            var plotModel = new PlotModel
            {
                TitleFontSize = 16,
                LegendPlacement = LegendPlacement.Outside,
                LegendPosition = LegendPosition.RightMiddle,
                LegendOrientation = LegendOrientation.Vertical,
                LegendBorderThickness = 0,
                PlotAreaBorderColor = OxyColors.Gray,
                PlotAreaBorderThickness = new OxyThickness(1, 0.5, 0.5, 1),
                Background = OxyColors.White,
            };

            plotModel.Axes.Add(categoryAxis);
            plotModel.Axes.Add(linearAxis);
            plotModel.Series.Add(series);

            return plotModel;
        }

        /// <summary>
        /// 创建收入排名图表竖向柱形图
        /// </summary>
        /// <returns></returns>
        private PlotModel CreateVer_InvTMoney_Bar()
        {
            var series = new BarSeries()
            {
                IsStacked = false,
                StrokeColor = OxyColors.Black,
                StrokeThickness = 1,
            };

            var categoryAxis = new CategoryAxis()
            {
                Position = CategoryAxisPosition(),
            };

            // Values start at zero with no padding below and 6% headroom above the largest value.
            // AbsoluteMinimum 0 keeps the axis from going below zero.
            var linearAxis = new LinearAxis()
            {
                Position = ValueAxisPosition(),
                MinimumPadding = 0,
                MaximumPadding = 0.06,
                AbsoluteMinimum = 0,
            };

            var colors = new OxyColor[]{OxyColor.FromArgb(255,      201,      61,      41),
                                           OxyColor.FromArgb(255,	    23, 	155, 	199),
                                           OxyColor.FromArgb(255,   	246, 	147, 	 25),
                                           OxyColor.FromArgb(255,   	118, 	185, 	130),
                                           OxyColor.FromArgb(255,   	189, 	230, 	 41),
                                           OxyColor.FromArgb(255,   	255, 	127, 	109),
                                           OxyColor.FromArgb(255,   	 74, 	177, 	190),
                                           OxyColor.FromArgb(255,       4,      209,     171),
                                           OxyColor.FromArgb(255,     255,       92,       0),
                                           OxyColor.FromArgb(255,        0, 	247, 	 61),
                                           OxyColor.FromArgb(255,        0, 	232, 	184),
                                           OxyColor.FromArgb(255,      157, 	 23, 	240),
                                           OxyColor.FromArgb(255,        0, 	162, 	 68),
                                           OxyColor.FromArgb(255,      255, 	  0, 	 72),
                                           OxyColor.FromArgb(255,        0, 	  4, 	253),
                                            };
            // The color index runs down from 14 and wraps back to 14 below 0, the reverse of
            // CreateHor_InvTMoney_Bar.
            int i = 14;

            // Reverse works in place on the shared InvTMoney_Bar_data, so the stored list stays
            // reversed until the next fetch replaces it. Building this chart twice without a fetch
            // in between flips the order back. The first fetched item ends up last: with 15 items
            // it takes color 0, and with 5 items it takes color 10.
            InvTMoney_Bar_data.Reverse();
            foreach (var item in InvTMoney_Bar_data)
            {
                if (i < 0) i = 14;

                var ItemTitle = item.InvName;

                if (ItemTitle.Length > 5)
                {
                    ItemTitle = ItemTitle.Substring(0, 5) + "...";
                }

                categoryAxis.Labels.Add(ItemTitle);

                // Only Value is set. The category comes from the item's position, matching the
                // order of the labels.
                var s_BarItem = new BarItem() { Value = Convert.ToDouble(item.TMoney) };

                s_BarItem.Color = colors[i];
                i--;

                series.Items.Add(s_BarItem);
            }

            this.InvTMoney_Bar_Title = GetCharTitle("销售额排名", 1);

            var plotModel = new PlotModel
            {
                TitleFontSize = 16,
                LegendPlacement = LegendPlacement.Outside,
                LegendPosition = LegendPosition.RightMiddle,
                LegendOrientation = LegendOrientation.Vertical,
                LegendBorderThickness = 0,
                PlotAreaBorderColor = OxyColors.Gray,
                PlotAreaBorderThickness = new OxyThickness(1, 0.5, 0.5, 1),
                Background = OxyColors.White,
            };

            plotModel.Series.Add(series);
            plotModel.Axes.Add(categoryAxis);
            plotModel.Axes.Add(linearAxis);

            return plotModel;
        }

        /// <summary>
        /// 获取柱状图类别轴位置
        /// </summary>
        /// <returns></returns>
        private AxisPosition CategoryAxisPosition()
        {
            // typeof(BarSeries) and typeof(ColumnSeries) are two different types, so this
            // comparison is false and the method returns Left.
            if (typeof(BarSeries) == typeof(ColumnSeries))
            {
                return AxisPosition.Bottom;
            }

            return AxisPosition.Left;
        }

        /// <summary>
        /// 获取柱状图数值轴位置
        /// </summary>
        /// <returns></returns>
        private AxisPosition ValueAxisPosition()
        {
            // The same comparison is false here, so the value axis is always placed at the bottom.
            if (typeof(BarSeries) == typeof(ColumnSeries))
            {
                return AxisPosition.Left;
            }

            return AxisPosition.Bottom;
        }

        /// <summary>
        /// 创建商品销量图表柱图
        /// </summary>
        private void CreateInvCount_Bar()
        {
            // Same height and layout table as CreateInvTMoney_Bar, but driven by
            // param_InvCountBar.TakeCount, so the two charts can differ in size.
            if (param_InvCountBar.TakeCount == 5)
            {
                InvCount_Bar_Height = 300;
                Models_InvCount_Bar = CreateHor_InvCount_Bar();
            }
            else if (param_InvCountBar.TakeCount == 10)
            {
                if (Device.info.ScaledScreenSize.Width < 1080)
                {
                    InvCount_Bar_Height = 500;
                    Models_InvCount_Bar = CreateVer_InvCount_Bar();
                }
                else
                {
                    InvCount_Bar_Height = 300;
                    Models_InvCount_Bar = CreateHor_InvCount_Bar();
                }
            }
            else if (param_InvCountBar.TakeCount == 15)
            {
                InvCount_Bar_Height = 700;
                Models_InvCount_Bar = CreateVer_InvCount_Bar();
            }
            else
            {
                InvCount_Bar_Height = 900;
                Models_InvCount_Bar = CreateVer_InvCount_Bar();
            }
        }

        /// <summary>
        /// 创建商品销量排名图表横向柱图
        /// </summary>
        /// <returns></returns>
        private PlotModel CreateHor_InvCount_Bar()
        {
            var categoryAxis = new CategoryAxis()
            {
                Position = AxisPosition.Left,
            };

            var linearAxis = new LinearAxis()
            {
                Position = AxisPosition.Bottom,
            };

            // Unlike the revenue chart, this series is not stacked. Colors and label cutting
            // follow the same rules.
            var series = new ColumnSeries()
            {
                ColumnWidth = 150,
                IsStacked = false,
            };

            var colors = new OxyColor[]{OxyColor.FromArgb(255,      201,      61,      41),
                                           OxyColor.FromArgb(255,	    23, 	155, 	199),
                                           OxyColor.FromArgb(255,   	246, 	147, 	 25),
                                           OxyColor.FromArgb(255,   	118, 	185, 	130),
                                           OxyColor.FromArgb(255,   	189, 	230, 	 41),
                                           OxyColor.FromArgb(255,   	255, 	127, 	109),
                                           OxyColor.FromArgb(255,   	 74, 	177, 	190),
                                           OxyColor.FromArgb(255,       4,      209,     171),
                                           OxyColor.FromArgb(255,     255,       92,       0),
                                           OxyColor.FromArgb(255,        0, 	247, 	 61),
                                           OxyColor.FromArgb(255,        0, 	232, 	184),
                                           OxyColor.FromArgb(255,      157, 	 23, 	240),
                                           OxyColor.FromArgb(255,        0, 	162, 	 68),
                                           OxyColor.FromArgb(255,      255, 	  0, 	 72),
                                           OxyColor.FromArgb(255,        0, 	  4, 	253),
                                            };
            int i = 0;

            foreach (var item in InvCount_Bar_data)
            {
                if (i > 14) i = 0;

                var ItemTitle = item.InvName;

                if (ItemTitle.Length > 5)
                {
                    ItemTitle = ItemTitle.Substring(0, 5) + "...";
                }
                categoryAxis.Labels.Add(ItemTitle);

                // The bar value is the record's TMoney converted to double, the same field the
                // revenue chart uses.
                var s_ColumnItem = new ColumnItem(Convert.ToDouble(item.TMoney), -1);

                s_ColumnItem.Color = colors[i];

                i++;

                series.Items.Add(s_ColumnItem);
            }

            // Title tag 2 reads param_InvCountBar.DateType, which GetInvCount_BarData set before
            // its request.
            this.InvCount_Bar_Title = GetCharTitle("商品畅销排名", 2);

            var plotModel = new PlotModel
            {
                TitleFontSize = 16,
                LegendPlacement = LegendPlacement.Outside,
                LegendPosition = LegendPosition.RightMiddle,
                LegendOrientation = LegendOrientation.Vertical,
                LegendBorderThickness = 0,
                PlotAreaBorderColor = OxyColors.Gray,
                PlotAreaBorderThickness = new OxyThickness(1, 0.5, 0.5, 1),
                Background = OxyColors.White,
            };

            plotModel.Axes.Add(categoryAxis);
            plotModel.Axes.Add(linearAxis);
            plotModel.Series.Add(series);

            return plotModel;
        }

        /// <summary>
        /// 创建商品销量排名图表竖向柱形图
        /// </summary>
        /// <returns></returns>
        private PlotModel CreateVer_InvCount_Bar()
        {
            var series = new BarSeries()
            {
                IsStacked = false,
                StrokeColor = OxyColors.Black,
                StrokeThickness = 1,
            };

            var categoryAxis = new CategoryAxis()
            {
                Position = CategoryAxisPosition(),
            };

            var linearAxis = new LinearAxis()
            {
                Position = ValueAxisPosition(),
                MinimumPadding = 0,
                MaximumPadding = 0.06,
                AbsoluteMinimum = 0,
            };

            var colors = new OxyColor[]{OxyColor.FromArgb(255,      201,      61,      41),
                                           OxyColor.FromArgb(255,	    23, 	155, 	199),
                                           OxyColor.FromArgb(255,   	246, 	147, 	 25),
                                           OxyColor.FromArgb(255,   	118, 	185, 	130),
                                           OxyColor.FromArgb(255,   	189, 	230, 	 41),
                                           OxyColor.FromArgb(255,   	255, 	127, 	109),
                                           OxyColor.FromArgb(255,   	 74, 	177, 	190),
                                           OxyColor.FromArgb(255,       4,      209,     171),
                                           OxyColor.FromArgb(255,     255,       92,       0),
                                           OxyColor.FromArgb(255,        0, 	247, 	 61),
                                           OxyColor.FromArgb(255,        0, 	232, 	184),
                                           OxyColor.FromArgb(255,      157, 	 23, 	240),
                                           OxyColor.FromArgb(255,        0, 	162, 	 68),
                                           OxyColor.FromArgb(255,      255, 	  0, 	 72),
                                           OxyColor.FromArgb(255,        0, 	  4, 	253),
                                            };

            int i = 14;

            // Reverses InvCount_Bar_data in place, so, as with the revenue chart, the stored list
            // stays reversed until the next fetch.
            InvCount_Bar_data.Reverse();
            foreach (var item in InvCount_Bar_data)
            {
                if (i < 0) i = 14;

                var ItemTitle = item.InvName;

                if (ItemTitle.Length > 5)
                {
                    ItemTitle = ItemTitle.Substring(0, 5) + "...";
                }
                categoryAxis.Labels.Add(ItemTitle);

                // The -1 category index places the bar by position, the same as the parameterless
                // BarItem form used for the revenue chart.
                var s_BarItem = new BarItem(Convert.ToDouble(item.TMoney), -1);

                s_BarItem.Color = colors[i];

                i--;

                series.Items.Add(s_BarItem);
            }

            this.InvCount_Bar_Title = GetCharTitle("商品畅销排名", 2);

            var plotModel = new PlotModel
            {
                TitleFontSize = 16,
                LegendPlacement = LegendPlacement.Outside,
                LegendPosition = LegendPosition.RightMiddle,
                LegendOrientation = LegendOrientation.Vertical,
                LegendBorderThickness = 0,
                PlotAreaBorderColor = OxyColors.Gray,
                PlotAreaBorderThickness = new OxyThickness(1, 0.5, 0.5, 1),
                Background = OxyColors.White,
            };

            plotModel.Series.Add(series);
            plotModel.Axes.Add(categoryAxis);
            plotModel.Axes.Add(linearAxis);

            return plotModel;
        }

        /// <summary>
        /// 获取图表标题
        /// </summary>
        /// <param name="charType"></param>
        /// <param name="charTag"></param>
        /// <returns></returns>
        private string GetCharTitle(string charType, int charTag)
        {
            // Returns an empty string when charTag is not 1, 2 or 3, or when the period matches
            // none of the four CharDate checks.
            var reStr = "";

            // Tags 1 and 2 build the same titles from different parameter objects. Year gives the
            // current year plus 年, Month adds the current month plus 月, and Week and Day use fixed
            // prefixes, each followed by charType.
            if (charTag == 1)
            {
                if (param_InvTMoneyBar.DateType == CharDate.Year)
                {
                    reStr = DateTime.Now.Year.ToString() + "年" + charType;
                }

                if (param_InvTMoneyBar.DateType == CharDate.Month)
                {
                    reStr = DateTime.Now.Year.ToString() + "年" + DateTime.Now.Month.ToString() + "月" + charType;
                }

                if (param_InvTMoneyBar.DateType == CharDate.Week)
                {
                    reStr = "本周" + charType;
                }

                if (param_InvTMoneyBar.DateType == CharDate.Day)
                {
                    reStr = "今日" + charType;
                }
            }

            if (charTag == 2)
            {
                if (param_InvCountBar.DateType == CharDate.Year)
                {
                    reStr = DateTime.Now.Year.ToString() + "年" + charType;
                }

                if (param_InvCountBar.DateType == CharDate.Month)
                {
                    reStr = DateTime.Now.Year.ToString() + "年" + DateTime.Now.Month.ToString() + "月" + charType;
                }

                if (param_InvCountBar.DateType == CharDate.Week)
                {
                    reStr = "本周" + charType;
                }

                if (param_InvCountBar.DateType == CharDate.Day)
                {
                    reStr = "今日" + charType;
                }
            }

            if (charTag == 3)
            {
                // Months is split on commas into offsets. More than three offsets switch to a
                // whole-year title with 各月 instead of listing months.
                var m = param_InvDayTMoneyLine.Months.Split(',');

                if (m.Length > 3)
                {
                    reStr = DateTime.Now.Year.ToString() + "年各月" + charType;
                }
                else
                {
                    var monthStr = "";

                    foreach (var item in m)
                    {
                        // Each offset is added to the current month. With the current month at 5
                        // and Months "0,-1", this builds "5,4,".
                        monthStr += (DateTime.Now.Month + int.Parse(item)).ToString() + ",";
                    }

                    if (monthStr != "" && monthStr.Length > 0)
                    {
                        // Drops the trailing comma, so "5,4," becomes "5,4".
                        monthStr = monthStr.Substring(0, monthStr.Length - 1);
                    }


                    // For the example above the result is the year, then 年5,4月, then charType.
                    reStr = DateTime.Now.Year.ToString() + "年" + monthStr + "月" + charType;
                }
            }

            return reStr;
        }



        /// <summary>
        /// 创建每日销售排名图表折线图
        /// </summary>
        private void CreateInvDayTMoney_Line()
        {
            // Both axes are linear, so the x values are plain numbers, not dates.
            var plotModel1 = new PlotModel();

            plotModel1.Axes.Add(new LinearAxis() { Position = AxisPosition.Bottom });
            plotModel1.Axes.Add(new LinearAxis() { Position = AxisPosition.Left });

            var colors = new OxyColor[]{OxyColor.FromArgb(255,      201,      61,      41),
                                           OxyColor.FromArgb(255,	    23, 	155, 	199),
                                           OxyColor.FromArgb(255,   	246, 	147, 	 25),
                                           OxyColor.FromArgb(255,   	118, 	185, 	130),
                                           OxyColor.FromArgb(255,   	189, 	230, 	 41),
                                           OxyColor.FromArgb(255,   	255, 	127, 	109),
                                           OxyColor.FromArgb(255,   	 74, 	177, 	190),
                                           OxyColor.FromArgb(255,       4,      209,     171),
                                           OxyColor.FromArgb(255,     255,       92,       0),
                                           OxyColor.FromArgb(255,        0, 	247, 	 61),
                                           OxyColor.FromArgb(255,        0, 	232, 	184),
                                           OxyColor.FromArgb(255,      157, 	 23, 	240),
                                           OxyColor.FromArgb(255,        0, 	162, 	 68),
                                           OxyColor.FromArgb(255,      255, 	  0, 	 72),
                                           OxyColor.FromArgb(255,        0, 	  4, 	253),
                                            };
            int index = 0;

            foreach (var item in InvDayTMoney_Line_data)
            {
                // Line colors wrap the same way as the bars, so series 16 reuses color 0.
                if (index > 14) index = 0;

                // item.Month is a month offset string, and the title adds it to the current month.
                // Offset "-1" in month 5 gives 4月.
                var series = new LineSeries
                {
                    Title = (DateTime.Now.Month + Int32.Parse(item.Month)).ToString() + "月",
                    MarkerType = MarkerType.Star,
                    MarkerSize = 4,
                    MarkerStroke = OxyColors.White,
                };

                series.Color = colors[index];

                index++;

                // Points are numbered from 1 by their position in item.TMoneys, so the third entry
                // is drawn at x = 3.
                int i = 1;
                foreach (var tMoney in item.TMoneys)
                {
                    series.Points.Add(new DataPoint(i, Convert.ToDouble(tMoney.TMoney)));

                    i++;
                }

                plotModel1.Series.Add(series);
            }

            // Tag 3 builds the title from param_InvDayTMoneyLine.Months, which
            // GetInvDayTMoney_LineData set before its request.
            this.InvDayTMoney_Line_Title = GetCharTitle("每日销量趋势", 3);


            plotModel1.TitleFontSize = 16;
            plotModel1.Background = OxyColors.White;
            plotModel1.PlotAreaBorderColor = OxyColors.Gray;
            plotModel1.PlotAreaBorderThickness = new OxyThickness(1, 0.5, 0.5, 1);

            // The model is assigned only after all series are added, so the bound property
            // receives it complete.
            this.Models_InvDayTMoney_Line = plotModel1;
        }
        #endregion

        /// <summary>
        /// 修改默认
        /// </summary>
        /// <returns></returns>
        public async Task Select_StoreCmd()
        {
            try
            {
                // After SetBaseParam, a bare Param_Base is all the IsOtherUserConn call is given.
                Param_Base s_apiparam = new Param_Base();

                modstd.SetBaseParam(s_apiparam);

                // The session check runs before any picker opens. A non-OK code shows the error
                // and stops, and any info other than "no" logs the user off instead.
                var restr = await new ServerOper().IsOtherUserConn(s_apiparam);
                if (restr.errcode != Pos_App_ErrorCode.OK)
                {
                    await UserDialogs.Instance.AlertAsync(restr.errormsg, "错误提示");
                    return;
                }

                if (restr.info != "no")
                {
                    modstd.LogOff();
                    return;
                }

                // The picker depends on the counts. More than one tenant opens the tenant picker,
                // and exactly one tenant with more than one store opens the store picker. One
                // tenant with a single store, or no tenant, opens nothing.
                var mm_current_AccountInfo = Global.AccountInfo;

                if (mm_current_AccountInfo._Tenant.Count > 1)
                {
                    // select_tenant_vm is given null and returns the chosen store through the
                    // ExecResult callback.
                    await Navigation_PushAsync(new select_tenant_vm(null)
                        .ExecResult(async (GetStore_Re tresult) =>
                        {
                            /// 重新获取门店信息 
                            MainPage.bRefresh2 = true;
                            MainPage.bRefresh3 = true;

                            // The picked tenant, corp, PID, SID and store name are written to the
                            // account before InitForm runs, so the reload starts after the account
                            // holds the new store.
                            AccountInfo currentaccountinfo = Global.AccountInfo;

                            currentaccountinfo.TenantID = tresult.TenantID;
                            currentaccountinfo.CorpID = tresult.CorpID;
                            currentaccountinfo.PID = tresult.PID;
                            currentaccountinfo.SID = tresult.SID;
                            currentaccountinfo.SName = tresult.SName;

                            Store_Title = currentaccountinfo.SName;
                            // Setting IsFirst makes InitForm reload all four sections. InitForm
                            // catches its own exceptions, so the local user record below is still
                            // updated when a load fails.
                            IsFirst = true;
                            await InitForm();


                            // The same five values are saved to the local user record fetched by
                            // UserID through DataOper, so the choice is stored beyond
                            // Global.AccountInfo.
                            T_Users cUSers = new DataOper().GetCurr_T_Users(currentaccountinfo.UserID);

                            cUSers.TenantID = tresult.TenantID;
                            cUSers.CorpID = tresult.CorpID;
                            cUSers.PID = tresult.PID;
                            cUSers.SID = tresult.SID;
                            cUSers.SName = tresult.SName;

                            new DataOper().Update_T_Users(cUSers);
                        }));
                }
                else if (mm_current_AccountInfo._Tenant.Count == 1 && mm_current_AccountInfo._Store.Count > 1)
                {
                    // With a single tenant, its JSON entry in _Tenant[0] is parsed into
                    // _TenantInfo and handed to the store picker.
                    _TenantInfo currentTenantInfo = CommonTools.ObjectFromJson<_TenantInfo>(mm_current_AccountInfo._Tenant[0]);

                    await Navigation_PushAsync(new select_tenant_store_vm(currentTenantInfo)
                        .ExecResult(async (GetStore_Re tresult) =>
                        {
                            /// 重新获取门店信息 
                            MainPage.bRefresh2 = true;
                            MainPage.bRefresh3 = true;

                            AccountInfo currentaccountinfo = Global.AccountInfo;

                            currentaccountinfo.TenantID = tresult.TenantID;
                            currentaccountinfo.CorpID = tresult.CorpID;
                            currentaccountinfo.PID = tresult.PID;
                            currentaccountinfo.SID = tresult.SID;
                            currentaccountinfo.SName = tresult.SName;

                            Store_Title = currentaccountinfo.SName;
                            IsFirst = true;
                            // Same reload and save steps as the tenant branch: update the account,
                            // reload every section, then persist the local user record.
                            await InitForm();


                            T_Users cUSers = new DataOper().GetCurr_T_Users(currentaccountinfo.UserID);

                            cUSers.TenantID = tresult.TenantID;
                            cUSers.CorpID = tresult.CorpID;
                            cUSers.PID = tresult.PID;
                            cUSers.SID = tresult.SID;
                            cUSers.SName = tresult.SName;

                            new DataOper().Update_T_Users(cUSers);
                        }));
                }
            }
            catch (Exception e)
            {
                // Exceptions from the session check or from pushing a picker page are shown here
                // under an error title.
                await UserDialogs.Instance.AlertAsync(e.Message, "错误提示");
            }
        }
    }
}
