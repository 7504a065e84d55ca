/*
 * Edits a stock search filter and hands it back as this page's result to the page that opened it.
 * The filter passed to the constructor is edited directly: the inventory class and brand picker
 * pages write their choices into it, and Clear_Page blanks every field. Search reports the filter
 * and pops the page. After a reset, OnDisappearing also reports it when the page closes, so
 * leaving without Search still delivers the cleared filter. The Select* strings mirror the chosen
 * names for display.
 */
using selvoro;
using renvilix;
using welmerio.PosService;
using norsatro.Models;
using welmerio;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Acr.UserDialogs;
using Newtonsoft.Json;
using ReactiveUI.Fody.Helpers;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace lanreren.Views
{
    public class stock_search_vm : MX_BaseViewModel<KC_Stock_Inv_Params>
    {
        /// <summary>
        /// Set by Clear_Page. When true, OnDisappearing passes InvSearch back as the result.
        /// </summary>
        public bool IsSetResult = false;
        private bool IsFirst = true;

        /// <summary>
        /// 搜索信息
        /// </summary>
        [Reactive]
        public KC_Stock_Inv_Params InvSearch { get; set; }

        /// <summary>
        /// 品牌资料
        /// </summary>
        [Reactive]
        public ObservableCollection<KC_Brand_Re> BrandSource { get; set; }

        /// <summary>
        /// 选中的品牌信息
        /// </summary>
        [Reactive]
        public KC_Brand_Re SelectBrand { get; set; }

        /// <summary>
        /// 选中的大类信息
        /// </summary>
        [Reactive]
        public string SelectICName { get; set; }

        /// <summary>
        /// 选中的品牌名称
        /// </summary>
        [Reactive]
        public string SelectBrandName { get; set; }

        /// <summary>
        /// The display names are seeded from the incoming filter, so earlier choices show when the
        /// page opens.
        /// </summary>
        public stock_search_vm(KC_Stock_Inv_Params param)
        {
            InvSearch = param;
            SelectICName = param.ICName;
            SelectBrandName = param.BrandName;
            AreChangeNotificationsEnabled();
        }

        public override async void OnAppearing()
        {
            base.OnAppearing();
            if (IsFirst)
            {
                await InitForm();
                IsFirst = false;
            }
        }

        public override void OnDisappearing()
        {
            base.OnDisappearing();
            if (IsSetResult)
            {
                SetResult(InvSearch);
            }
        }

        private async Task InitForm()
        {
           
        }
        /// <summary>
        /// Loads the brand list into BrandSource and selects the brand matching InvSearch.BrandID,
        /// with a loading indicator shown around the request.
        /// </summary>
        private async Task GetBrandSource()
        {
            try
            {
                UserDialogs.Instance.ShowLoading("正在加载...", MaskType.None);

                ServerOper oper = new ServerOper();
                Param_Base baseParam = new Param_Base();
                modstd.SetBaseParam(baseParam);
                Pos_App_ReInfo re = await oper.GetKC_Brand_Re(baseParam);
                if (re.errcode != Pos_App_ErrorCode.OK)
                {
                    UserDialogs.Instance.HideLoading();
                    await UserDialogs.Instance.AlertAsync(re.errormsg, "查找品牌信息失败");
                    return;
                }
                List<KC_Brand_Re> TempBrands = JsonConvert.DeserializeObject<List<KC_Brand_Re>>(re.info);
                BrandSource = new ObservableCollection<KC_Brand_Re>();
                // Only BrandID and BrandName are copied, into fresh objects.
                foreach (var item in TempBrands)
                {
                    KC_Brand_Re temp = new KC_Brand_Re()
                    {
                        BrandID = item.BrandID,
                        BrandName = item.BrandName
                    };
                    BrandSource.Add(temp);
                }

                // Only the class display name is cleared here; InvSearch.ICID and ICName are left
                // unchanged.
                SelectICName = "";

                // With no brand ID in the filter, SelectBrand is left as it was. Find yields null
                // when no loaded brand matches the ID.
                if (InvSearch.BrandID != null)
                {
                    //根据品牌ID查找
                    SelectBrand = new List<KC_Brand_Re>(BrandSource).Find(f => f.BrandID == InvSearch.BrandID);
                }

                UserDialogs.Instance.HideLoading();
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(ex.Message, "初始化页面出错");
            }
        }

        #region 命令
        /// <summary>
        /// 重置
        /// </summary>
        public Command ResetCommand => new Command(async () => await Reset());

        /// <summary>
        /// 查询
        /// </summary>
        public Command SearchCommand => new Command(async () => await Search());

        /// <summary>
        /// 进入存货大类页面
        /// </summary>
        public Command InvCCommand => new Command(async () => await InvCCmd());

        /// <summary>
        /// 进入品牌页面
        /// </summary>
        public Command BrandCommand => new Command(async () => await BrandCmd());
        private async Task Reset()
        {
            await Clear_Page();
        }

        private async Task Search()
        {
            try
            {
                // The result is set before popping, so the opener receives the filter as the page
                // closes.
                SetResult(InvSearch);
                await Navigation_PopAsync();
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }

        /// <summary>
        /// Text fields become empty strings and both IDs become null, with SelectBrandName and
        /// SelectICName cleared alongside so the display matches. Setting IsSetResult makes the
        /// cleared filter the page result on close even when Search is not pressed.
        /// </summary>
        public async Task Clear_Page()
        {
            try
            {
                InvSearch.BarCode = "";
                InvSearch.BrandID = null;
                InvSearch.BrandName = "";
                SelectBrandName = "";
                InvSearch.Company = "";
                InvSearch.ICID = null;
                InvSearch.ICName = "";
                SelectICName = "";
                InvSearch.InvCode = "";
                InvSearch.InvName = "";
                InvSearch.Std = "";
                InvSearch.ZJM = "";
                IsSetResult = true;
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "初始化页面出错");
            }
        }
        /// <summary>
        /// 跳转大类
        /// </summary>
        public async Task InvCCmd()
        {
            try
            {
                // The class picker calls back with its choice. ICID and ICName go into the filter,
                // and the name also goes into SelectICName for display.
                await Navigation_PushAsync(new invclass_vm().ExecResult(tresult =>
                {
                    InvSearch.ICID = tresult.ICID;
                    InvSearch.ICName = tresult.ICName;
                    SelectICName = tresult.ICName;
                }));
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }
        /// <summary>
        /// 跳转品牌
        /// </summary>
        public async Task BrandCmd()
        {
            try
            {
                // Same pattern for brands: the picked ID and name go into the filter, and the name
                // also goes into SelectBrandName for display.
                await Navigation_PushAsync(new invbrand_vm().ExecResult(tresult =>
                {
                    InvSearch.BrandID = tresult.BrandID;
                    InvSearch.BrandName = tresult.BrandName;
                    SelectBrandName = tresult.BrandName;
                }));
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }
        #endregion
    }
}
