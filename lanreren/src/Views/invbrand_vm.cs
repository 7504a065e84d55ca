/*
 * Loads the brand list from the server the first time the page appears and lets the user pick one
 * brand. The picked brand becomes the view model's result, and then the page is popped.
 * SearchBrand fills BrandSource, which the view binds to. BrandListBtnCommand receives the tapped
 * item and passes it to BrandListBtnCmd.
 */
using ReactiveUI.Fody.Helpers;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using norsatro.Models;
using welmerio;
using welmerio.PosService;
using renvilix;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;
using Acr.UserDialogs;
using Newtonsoft.Json.Linq;
using selvoro;

namespace lanreren.Views
{
    public class invbrand_vm: MX_BaseViewModel<KC_Brand_Re>
    {
        /// <summary>
        /// Reactive raises a change notification whenever the list is replaced, so the view sees
        /// both the reset to empty and the loaded list.
        /// </summary>
        [Reactive]
        public IList<KC_Brand_Re> BrandSource { get; set; }

        public Command BrandListBtnCommand { get; }

        /// <summary>
        /// Guards OnAppearing so that coming back to this page does not reload the brands. It is
        /// cleared only after InitForm has finished.
        /// </summary>
        bool IsFirst = true;

        public invbrand_vm()
        {
            BrandListBtnCommand = new Command<object>(async (object param) => await BrandListBtnCmd(param));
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

        /// <summary>
        /// 初始页面
        /// </summary>
        async Task InitForm()
        {
            await SearchBrand();
        }

        /// <summary>
        /// 搜索品牌
        /// </summary>
        /// <returns></returns>
        async Task SearchBrand()
        {
            try
            {
                // Cleared first so the list is empty while loading and stays empty if the request
                // or parsing fails.
                BrandSource = new List<KC_Brand_Re>() { };
                UserDialogs.Instance.ShowLoading("正在加载...", MaskType.Clear);

                Param_Base pars = new Param_Base();
                modstd.SetBaseParam(pars);

                Pos_App_ReInfo result = await new ServerOper().GetKC_Brand_Re(pars);

                // Any nonzero errcode counts as failure. The loading indicator is hidden before
                // the alert so it does not stay over the page.
                if (result.errcode != 0)
                {
                    UserDialogs.Instance.HideLoading();
                    await UserDialogs.Instance.AlertAsync(result.errormsg, "查找品牌信息失败");
                    return;
                }
                else
                {
                    // result.info carries the brand list as a JSON array.
                    var brand = JsonConvert.DeserializeObject<List<KC_Brand_Re>>(result.info);
                    BrandSource = new List<KC_Brand_Re>(brand);
                    UserDialogs.Instance.HideLoading();
                }
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(ex.Message, "初始化页面出错");
            }
        }

    
        /// <summary>
        /// 把品牌的值赋给品牌列表中选中的那个
        /// </summary>
        /// <param name="par"></param>
        /// <returns></returns>
        async Task BrandListBtnCmd(object par)
        {
            try
            {

                // A parameter that is not a KC_Brand_Re throws InvalidCastException here. The
                // catch shows it as an alert, and the page is not popped.
                SetResult((KC_Brand_Re)par);
                await Navigation_PopAsync();
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }

    }
}
