/*
 * Shows one bill fetched by its ID and lets the user edit or approve it. On first appearance
 * OnAppearing runs InitForm, which loads the bill from the server into Bind_Bill_Info, and each
 * appearance then recomputes the line count and total quantity from the bill's body lines. EditCmd
 * opens YHSQ_vm on the loaded bill unless it is already approved, and reloads it when that page
 * reports true. CheckCmd asks for confirmation, sends an approve request, stores the returned bill
 * and hands it back as this page's result. Two converters turn a status integer into a color
 * string and a label.
 */
using Acr.UserDialogs;
using renvilix;
using selvoro;
using norsatro.Models;
using welmerio;
using Newtonsoft.Json;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace lanreren.Views
{
    public class YHRecordInfo_vm : MX_BaseViewModel<KC_YHBill_Pos>
    {
        /// <summary>
        /// ID passed to the constructor; both the fetch and the approve request send it.
        /// </summary>
        Guid BillID { get; set; }
        [Reactive]
        public decimal InvTypeCount { get; set; }
        [Reactive]
        public decimal InvCount { get; set; }
        [Reactive]
        public KC_YHBill_Pos Bind_Bill_Info { get; set; }

        public ICommand EditCommand { get { return new Command(async () => await EditCmd()); } }
        public ICommand CheckCommand { get { return new Command(async () => await CheckCmd()); } }

        public YHRecordInfo_vm(Guid billid)
        {
            this.BillID = billid;
            // Gives bindings an instance before the server copy replaces it.
            Bind_Bill_Info = new KC_YHBill_Pos();

            AreChangeNotificationsEnabled();
        }

        /// <summary>
        /// Limits the server load to the first appearance; after an edit the reload comes from the
        /// EditCmd callback instead.
        /// </summary>
        bool IsFirst = true;

        public async override void OnAppearing()
        {
            base.OnAppearing();

            if (IsFirst)
            {
                await InitForm();
                IsFirst = false;
            }

            // Example: two body lines with quantities 2 and 3.5 give InvTypeCount 2 and InvCount
            // 5.5.
            InvTypeCount = Bind_Bill_Info.KC_YHBillBodys.Count();
            InvCount = Bind_Bill_Info.KC_YHBillBodys.Select(s => s.F_Quantity).Sum();
        }

        async Task InitForm()
        {
            await GetDataByBillID();
        }

        //根据单据ID 获取单据信息
        async Task GetDataByBillID()
        {
            try
            {
                UserDialogs.Instance.ShowLoading("正在加载...", MaskType.Black);

                ServerOper bs = new ServerOper();
                PosService.GetKC_YHBillByID_Params pa = new PosService.GetKC_YHBillByID_Params();
                modstd.SetBaseParam(pa);
                pa.BillID = BillID;
                PosService.Pos_App_ReInfo re = await bs.GetKC_YHBillByID(pa);
                // Any code other than OK hides the loading mask before alerting and leaves
                // Bind_Bill_Info as it was.
                if (re.errcode != PosService.Pos_App_ErrorCode.OK)
                {
                    UserDialogs.Instance.HideLoading();

                    await UserDialogs.Instance.AlertAsync(re.errormsg, "查找要货单信息失败");

                    return;
                }
                // re.info carries the bill as JSON; the new object replaces the bound one
                // wholesale.
                KC_YHBill_Pos bill = JsonConvert.DeserializeObject<KC_YHBill_Pos>(re.info);
                this.Bind_Bill_Info = bill;
                
                UserDialogs.Instance.HideLoading();
            }
            catch (Exception er)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(er.Message, "初始化页面出错");
            }
        }


        async Task EditCmd()
        {
            try
            {
                // A bill counts as approved if isSFK is set or any checker is recorded.
                if (Bind_Bill_Info.isSFK || Bind_Bill_Info.Checker != null)
                {
                    await UserDialogs.Instance.AlertAsync("单据已经审核，不能修改", "错误提示");
                    return;
                }

                string wmname = Bind_Bill_Info.YH_WHName;
                Guid whid = Bind_Bill_Info.YH_WHID;

                // The warehouse ID and name go with the bill; the callback gets a bool and only
                // true triggers a reload and recount.
                await Navigation_PushAsync(new YHSQ_vm(whid, wmname, this.Bind_Bill_Info).ExecResult<bool>(async re =>
                {
                    if(re)
                    {
                        await InitForm();
                        InvTypeCount = Bind_Bill_Info.KC_YHBillBodys.Count();
                        InvCount = Bind_Bill_Info.KC_YHBillBodys.Select(s => s.F_Quantity).Sum();
                    }
                }));
            }
            catch (Exception er)
            {
                await UserDialogs.Instance.AlertAsync(er.Message, "错误提示");
            }

        }

        async Task CheckCmd()
        {
            // Nothing is sent unless the user confirms.
            if (await UserDialogs.Instance.ConfirmAsync($"确定要审核单据[{Bind_Bill_Info.BillCode}]吗？", "审核提示", "确定", "取消"))
            {
                try
                {
                    UserDialogs.Instance.ShowLoading("正在审核...", MaskType.Black);
                    ServerOper bs = new ServerOper();
                    PosService.CheckOrVoidParams pa = new PosService.CheckOrVoidParams();
                    modstd.SetBaseParam(pa);
                    pa.BillID = BillID;
                    pa.PUName = Global.AccountInfo.UserName;
                    pa.optype = 1;
                    PosService.Pos_App_ReInfo re = await bs.CheckKC_YHBill(pa);

                    if (re.errcode != PosService.Pos_App_ErrorCode.OK)
                    {
                        UserDialogs.Instance.HideLoading();

                        await UserDialogs.Instance.AlertAsync(re.errormsg, "审核失败");

                        return;
                    }
                    KC_YHBill_Pos rebill = JsonConvert.DeserializeObject<KC_YHBill_Pos>(re.info);
                    this.Bind_Bill_Info = rebill;

                    UserDialogs.Instance.HideLoading();

                    // The page is popped first, then the approved bill is set as the result.
                    await Navigation_PopAsync();
                    SetResult(rebill);
                }
                catch (Exception er)
                {
                    UserDialogs.Instance.HideLoading();
                    await UserDialogs.Instance.AlertAsync(er.Message, "错误提示");
                }
            }
        }
    }

    /// <summary>
    /// Status 2 and 3 each get their own color; 1 and every other value share one. The value must
    /// be a boxed int for the cast.
    /// </summary>
    public class IsCheckBgColorConvert : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            int txt = (int)value;

            if(txt == 2)
                return "#82af6f";
            else if (txt == 1)
                return "#abbac3";
            else if (txt == 3)
                return "#f89406";
            else
                return "#abbac3";

        }
        /// <summary>
        /// Returns the input unchanged.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }
    }

    /// <summary>
    /// Same mapping as the color converter: 2 and 3 have their own labels, while 1 and any other
    /// value both read as pending.
    /// </summary>
    public class IsCheckTextConvert : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            int txt = (int)value;

            if (txt == 2)
                return "审核";
            else if (txt == 1)
                return "待审";
            else if (txt == 3)
                return "作废";
            else
                return "待审";

        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }
    }
}
