/*
 * Member lookup page. SearchCommand sends the free-text Search to the server through GetVMember.
 * It deserializes the returned V_Member into VM and copies the member's card, phone, name, card
 * type, code, points, balance and last-purchase fields into bound properties for display. The OK
 * command returns VM to the caller. It refuses to do so unless a search text is present and a
 * member was found.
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
    using System.Threading.Tasks;
    using ReactiveUI;
    using ReactiveUI.Fody.Helpers;

    public class HY_vm : MX_BaseViewModel<V_Member>
    {

        #region  绑定属性

        private string _Search;
        //综合查询条件
        [Reactive]
        public string Search
        {
            get => _Search;
            set => this.RaiseAndSetIfChanged(ref _Search, value);
        }

        private string _CarCode;
        /// <summary>
        /// 会员卡号
        /// </summary>
        [Reactive]
        public string CarCode
        {
            get => _CarCode;
            set => this.RaiseAndSetIfChanged(ref _CarCode, value);
        }

        private string _MPhone;
        /// <summary>
        /// 会员手机
        /// </summary>
        [Reactive]
        public string MPhone
        {
            get => _MPhone;
            set => this.RaiseAndSetIfChanged(ref _MPhone, value);
        }

        private string _VMName;
        /// <summary>
        /// 姓名
        /// </summary>
        [Reactive]
        public string VMName
        {
            get => _VMName;
            set => this.RaiseAndSetIfChanged(ref _VMName, value);
        }

        /// <summary>
        /// 卡类型
        /// </summary>
        private string _VTName;

        [Reactive]
        public string VTName
        {
            get => _VTName;
            set => this.RaiseAndSetIfChanged(ref _VTName, value);
        }

        /// <summary>
        /// 会员编码
        /// </summary>
        private string _VMCode;
        [Reactive]
        public string VMCode
        {
            get => _VMCode;
            set => this.RaiseAndSetIfChanged(ref _VMCode, value);
        }

        /// <summary>
        /// 积分
        /// </summary>
        private decimal _JF = 0;
        [Reactive]
        public decimal JF
        {
            get => _JF;
            set => this.RaiseAndSetIfChanged(ref _JF, value);
        }

        /// <summary>
        /// 充值余额
        /// </summary>
        private decimal _CZJE;
        [Reactive]
        public decimal CZJE
        {
            get => _CZJE;
            set => this.RaiseAndSetIfChanged(ref _CZJE, value);
        }

        /// <summary>
        /// 上次消费日期
        /// </summary>
        private string _SCXFDate;
        [Reactive]
        public string SCXFDate
        {
            get => _SCXFDate;
            set => this.RaiseAndSetIfChanged(ref _SCXFDate, value);
        }

        /// <summary>
        /// 上次消费金额
        /// </summary>
        private decimal _SCXFJE;
        [Reactive]
        public decimal SCXFJE
        {
            get => _SCXFJE;
            set => this.RaiseAndSetIfChanged(ref _SCXFJE, value);
        }

        /// <summary>
        /// The member record from the last successful lookup; this is the object btnOK returns.
        /// </summary>
        private V_Member _VM;
        [Reactive]
        public V_Member VM
        {
            get => _VM;
            set => this.RaiseAndSetIfChanged(ref _VM, value);
        }
        #endregion

        public Command SearchCommand { get; }

        /// <summary>
        /// No data is loaded on appearing; the page waits for a search.
        /// </summary>
        public override void OnAppearing()
        {
            base.OnAppearing();
        }

        public Command btnOKCommand { get; }


        public HY_vm()
        {
            this.AreChangeNotificationsEnabled();
            // Both commands are built once here, unlike the per-read commands on other pages.
            this.SearchCommand = new Command(async () => await this.GetHYXX());

            //--按钮Command
            this.btnOKCommand = new Command(async () => await this.btnOK());
        }

        async Task btnOK()
        {
            try
            {
                // Both checks are needed: VM can still hold an earlier member after Search is
                // cleared, and Search can be filled before any lookup has run. The single |
                // evaluates both operands.
                if (string.IsNullOrEmpty(this.Search) | this.VM == null)
                {
                    UserDialogs.Instance.Alert("请选择一个会员！", "提示","确定");
                    return;
                }

                // The whole V_Member object is returned, not the individual display fields.
                this.SetResult(this.VM);
                await Navigation_PopAsync();

            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }

        private async Task GetHYXX()
        {
            try
            {
                // Blank or whitespace-only input returns silently, with no dialog shown.
                if (string.IsNullOrWhiteSpace(this.Search))
                {
                    return;
                }

                // 显示等待框
                UserDialogs.Instance.ShowLoading("正在查找...", MaskType.Black); // or None to allow user interactions

                // modstd.SetBaseParam fills the shared request fields before the search text is
                // added.
                var param = new PosService.VMember_Params();
                modstd.SetBaseParam(param);
                param.Search = this.Search;

                // VM is cleared before the request, so a failed lookup leaves nothing for btnOK to
                // return. The display fields keep their earlier values.
                VM = null;
                ServerOper oper = new ServerOper();
                var ret = await oper.GetVMember(param);
                if (ret.errcode != PosService.Pos_App_ErrorCode.OK)
                {
                    // Throwing sends a server error into the same catch that hides the loading box
                    // and shows the message.
                    throw new Exception(ret.errormsg);
                }

                // If the server info deserializes to null, the reads below throw, and the catch
                // reports the error.
                VM = Newtonsoft.Json.JsonConvert.DeserializeObject<V_Member>(ret.info);

                this.VTName = VM.VTName;
                this.VMCode = VM.VMCode;
                this.CarCode = VM.CarCode;
                this.MPhone = VM.MPhone;
                this.JF = VM.JF;
                this.VMName = VM.VMName;
                this.CZJE = VM.CZJE;
                this.SCXFJE = VM.SCXFJE;
                this.SCXFDate = VM.SCXFDate;

          
                // 隐藏等待框
                UserDialogs.Instance.HideLoading();

            }
            catch (Exception ex)
            {
                // 隐藏等待框
                UserDialogs.Instance.HideLoading();

                await UserDialogs.Instance.AlertAsync(ex.Message, "查找会员出错");
            }
        }
    }
}
