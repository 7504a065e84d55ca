/*
 * Prepares the sales-bill query form. The constructor fills four three-option filter pickers,
 * loads the registers from the server while a mask is shown, and preselects the register whose PID
 * matches the incoming parameters. On search, the end date is stretched to the end of its day and
 * the chosen register's PID is copied into those parameters. The page is then popped, and the same
 * parameters object is sent through MessagingCenter under "QueryBills".
 */
using renvilix;
using selvoro;
using norsatro.Models;
using welmerio;
using Newtonsoft.Json;
using ReactiveUI.Fody.Helpers;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace lanreren.Views
{
    /// <summary>
    /// 销售单查询ViewModel
    /// </summary>
    public class bill_query_vm : MX_BaseViewModel
    {
        #region 构造函数

        public bill_query_vm(PosService.XSBillQuery_Params queryParams)
        {
            try
            {
                AreChangeNotificationsEnabled();
                // Each filter picker offers the same three codes: 0 for all, then 1 and 2 for the
                // two states named in its Text.
                IsCheckSource = new List<PickerObject>
                {
                    new PickerObject
                    {
                        Text="全部",
                        Value="0"
                    },
                     new PickerObject
                    {
                        Text="已审核",
                        Value="1"
                    },
                      new PickerObject
                    {
                        Text="未审核",
                        Value="2"
                    }
                };

                IsVoidSource = new List<PickerObject>
                {
                    new PickerObject
                    {
                        Text="全部",
                        Value="0"
                    },
                     new PickerObject
                    {
                        Text="已作废",
                        Value="1"
                    },
                      new PickerObject
                    {
                        Text="未作废",
                        Value="2"
                    }
                };

                IsPrintSource = new List<PickerObject>
                {
                    new PickerObject
                    {
                        Text="全部",
                        Value="0"
                    },
                     new PickerObject
                    {
                        Text="打印",
                        Value="1"
                    },
                      new PickerObject
                    {
                        Text="未打印",
                        Value="2"
                    }
                };

                THFlagSource = new List<PickerObject>
                {
                    new PickerObject
                    {
                        Text="全部",
                        Value="0"
                    },
                     new PickerObject
                    {
                        Text="销售",
                        Value="1"
                    },
                      new PickerObject
                    {
                        Text="退货",
                        Value="2"
                    }
                };
                //get posopers
                Acr.UserDialogs.UserDialogs.Instance.ShowLoading("正在加载...", Acr.UserDialogs.MaskType.Black);
                PosService.Param_Base p_getposopers = new PosService.Param_Base();
                modstd.SetBaseParam(p_getposopers);
                ServerOper serveroper = new ServerOper();
                // Registers are loaded synchronously in the constructor while a loading mask is
                // shown. If this throws, the catch hides the mask.
                PosService.Pos_App_ReInfo re_getposopers = serveroper.GetJX_PosOper(p_getposopers);
                // info holds the register list as JSON. A failure here or in the request goes to
                // the catch, leaving QueryParams, SelectPU and comm_Search unset.
                List<JX_PosOper_Re> posopers = JsonConvert.DeserializeObject<List<JX_PosOper_Re>>(re_getposopers.info);

                PosOperSource = new List<JX_PosOper_Re>(posopers);

                Acr.UserDialogs.UserDialogs.Instance.HideLoading();
                QueryParams = queryParams;

                // Preselects the register with the incoming PID; Find returns null when none
                // matches, and the search then keeps the PID as it was passed in.
                SelectPU = PosOperSource.Find(f => f.PID == queryParams.PID);

                // The command is created last, so it exists only after the registers have loaded.
                comm_Search = new Command(() => tb_query_Clicked());
            }
            catch (Exception ex)
            {
                Acr.UserDialogs.UserDialogs.Instance.HideLoading();
                Acr.UserDialogs.UserDialogs.Instance.Alert("初始化查询窗口时出现错误,错误信息:" + ex.Message, "提示", "确定");
            }
        }

        #endregion
        public override void OnAppearing()
        {
            base.OnAppearing();

        }

        #region 属性

        /// <summary>
        /// 是否已审核数据源
        /// </summary>
        [Reactive]
        public List<PickerObject> IsCheckSource { get; set; }

        /// <summary>
        /// 是否作废数据源
        /// </summary>
        [Reactive]
        public List<PickerObject> IsVoidSource { get; set; }

        /// <summary>
        /// 是否打印数据源
        /// </summary>
        [Reactive]
        public List<PickerObject> IsPrintSource { get; set; }

        /// <summary>
        /// 是否退单数据源
        /// </summary>
        [Reactive]
        public List<PickerObject> THFlagSource { get; set; }



        /// <summary>
        /// 传入查询参数
        /// </summary>
        [Reactive]
        public PosService.XSBillQuery_Params QueryParams { get; set; }

        /// <summary>
        /// 开单机数据源
        /// </summary>
        [Reactive]
        public List<JX_PosOper_Re> PosOperSource { get; set; }

        /// <summary>
        /// 选中的开单机
        /// </summary>
        [Reactive]
        public JX_PosOper_Re SelectPU { get; set; }


        #endregion

        #region 命令

        /// <summary>
        /// 命令,查询
        /// </summary>
        public Command comm_Search { get; }

        #endregion



        #region 方法

        /// <summary>
        /// async void, so nothing awaits this method; every exception has to be caught inside.
        /// </summary>
        public async void tb_query_Clicked()
        {
            try
            {

                // The date picker keeps only the day it shows; the range runs to the end of that
                // day, as the list's own default (23:59:59) does.
                QueryParams.BillDateTo = QueryParams.BillDateTo.Date.AddDays(1).AddSeconds(-1);

                //开单机
                if (SelectPU != null)
                {
                    // With no register selected, the PID from the incoming parameters is left
                    // unchanged.
                    QueryParams.PID = SelectPU.PID;
                }

                // The message is sent only after the pop completes, so its handler runs after this
                // page has closed.
                await Navigation_PopAsync();

                // Subscribers receive the QueryParams object itself, carrying the stretched end
                // date and the chosen register PID.
                MessagingCenter.Send<bill_query_vm, PosService.XSBillQuery_Params>(this, "QueryBills", QueryParams);
            }
            catch (Exception ex)
            {
                Acr.UserDialogs.UserDialogs.Instance.Alert("查询过程中发生错误,错误信息:" + ex.Message, "提示", "确定");
            }
        }



        #endregion
    }

    //Picker数据源的存储结构
    public class PickerObject
    {
        /// <summary>
        /// Text is what the picker shows; Value is the code string, with 0 as the all entry in each
        /// list built above.
        /// </summary>
        public string Text { get; set; }

        public string Value { get; set; }
    }
}
