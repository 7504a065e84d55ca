/*
 * View model for a category picker with drill-down. It loads a flat list of all categories, where
 * PICID points to a parent's ICID, and first shows the roots, which have no PICID. Tapping a list
 * item that has children shows those children and appends the item to the breadcrumb NavICSource.
 * Tapping a breadcrumb item cuts the breadcrumb back to that item and shows its children. Tapping
 * an item without children, in either place, sets it as the result and pops the page.
 */
using Acr.UserDialogs;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using selvoro;
using norsatro.Models;
using Newtonsoft.Json;
using welmerio;
using welmerio.PosService;
using renvilix;
using System.Reactive;
using System.Reactive.Linq;
using ReactiveUI.Fody.Helpers;

namespace lanreren.Views
{
    public class invclass_vm : MX_BaseViewModel<KC_InvC_Re>
    {
        /// <summary>
        /// The full flat list; each level is found by filtering it for PICID equal to a parent's
        /// ICID.
        /// </summary>
        List<KC_InvC_Re> AllInvClass { get; set; }


        //ICSource
        [Reactive]
        public IList<KC_InvC_Re> NavICSource { get; set; }

        /// <summary>
        /// Items of the level currently shown.
        /// </summary>
        [Reactive]
        public IList<KC_InvC_Re> ICSource { get; set; }
        //导航按钮事件
        public Command NavBtnCommand { get; }
        public Command initNavListCommand { get; }
        public Command ICListBtnCommand { get; }

        bool IsFirst = true;
        public invclass_vm()
        {
            // Both tap commands receive the tapped KC_InvC_Re as their parameter and are created
            // once here.
            NavBtnCommand = new Command<object>(async (object param) => await NavBtnCmd(param));
            initNavListCommand = new Command(async () => await InitNavCmd());
            ICListBtnCommand = new Command<object>(async (object param) => await ICListBtnCmd(param));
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

        private async Task InitForm()
        {
            await SearchInvC();
        }

        private async Task SearchInvC()
        {
            try
            {
                // All three lists are reset before the request, so a reload clears the breadcrumb
                // and shows nothing if the request fails.
                AllInvClass = new List<KC_InvC_Re>();
                NavICSource = new List<KC_InvC_Re>();
                ICSource = new List<KC_InvC_Re>();

                UserDialogs.Instance.ShowLoading("正在加载...", MaskType.Black);
                Param_Base bcpst = new Param_Base();
                modstd.SetBaseParam(bcpst);
                Pos_App_ReInfo reInfo = await new ServerOper().GetKC_InvClass_Re(bcpst);
                if (reInfo.errcode != Pos_App_ErrorCode.OK)
                {
                    UserDialogs.Instance.HideLoading();
                    await UserDialogs.Instance.AlertAsync(reInfo.errormsg, "查找分类信息失败");
                    return;
                }
                List<KC_InvC_Re> AllClass = JsonConvert.DeserializeObject<List<KC_InvC_Re>>(reInfo.info);
                AllInvClass = new List<KC_InvC_Re>(AllClass);
                // Roots are the categories with no parent ID.
                ICSource = AllInvClass.FindAll((KC_InvC_Re f) => { return !f.PICID.HasValue; });
                UserDialogs.Instance.HideLoading();
            }
            catch (Exception ee)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(ee.Message, "初始化页面出错");
            }
        }

        async Task NavBtnCmd(object par)
        {
            try
            {
                // The list is emptied first, so it stays empty when par is null.
                if (ICSource != null)
                {
                    ICSource = new List<KC_InvC_Re>();
                }
                if (par != null)
                {
                    var parICID = ((KC_InvC_Re)par).ICID;
                    // Children of the tapped breadcrumb item.
                    var listTmp = AllInvClass.FindAll((KC_InvC_Re f) => { return f.PICID == ((KC_InvC_Re)par).ICID; });
                    if (listTmp.Count > 0)
                    {
                        //说明不是最后一层的
                        //修改导航栏内容
                        var index = NavICSource.IndexOf((KC_InvC_Re)par);
                        if (index!= NavICSource.Count - 1)
                        {
                            List<KC_InvC_Re> navList = new List<KC_InvC_Re>(NavICSource);
                            navList.RemoveRange(index + 1, (navList.Count - (index + 1)));//从后面删除几  
                            NavICSource = new List<KC_InvC_Re>(navList);
                        }

                        ICSource = new List<KC_InvC_Re>(listTmp);
                    }
                    else
                    {
                        //设置返回值
                        SetResult((KC_InvC_Re)par);
                        //关闭弹窗
                        await Navigation_PopAsync();
                    }
                }
            }
            catch (Exception ee)
            {
                await UserDialogs.Instance.AlertAsync(ee.Message, "错误提示");
            }
        }

        async Task InitNavCmd()
        {
            // Reloads from the server, which resets the breadcrumb to empty and the list to the
            // roots.
            await SearchInvC();

        }


        async Task ICListBtnCmd(object par)
        {
            try
            {
                if (ICSource != null)
                {
                    ICSource = new List<KC_InvC_Re>();
                }
                if (par != null)
                {
                    var parICID = ((KC_InvC_Re)par).ICID;
                    // Children of the tapped list item.
                    var listTmp = AllInvClass.FindAll((KC_InvC_Re f) => { return f.PICID == ((KC_InvC_Re)par).ICID; });
                    if (listTmp.Count > 0)
                    {
                        //找到子节点列表    绑定给右侧列表
                        ICSource = new List<KC_InvC_Re>(listTmp);
                        // Drilling down appends the tapped item, so the breadcrumb ends at the
                        // level now shown. Example: [A], then tapping B that has children gives
                        // [A, B].
                        KC_InvC_Re navObj = (KC_InvC_Re)par;
                        List<KC_InvC_Re> navList = new List<KC_InvC_Re>(NavICSource);
                        navList.Add(navObj);
                        NavICSource = new List<KC_InvC_Re>(navList);
                    }
                    else
                    {
                        //设置返回值
                        SetResult((KC_InvC_Re)par);
                        //关闭弹窗
                        await Navigation_PopAsync();
                    }

                }
            }
            catch (Exception ee)
            {
                await UserDialogs.Instance.AlertAsync(ee.Message, "错误提示");
            }
        }
    }
}
