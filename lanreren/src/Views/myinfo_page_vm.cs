/*
 * Builds the system settings screen. Its bound properties mirror the print, scanner and display
 * options held in norsatro.ParamItemOper, and Init loads them on every appearance. Commands open
 * action sheets or pages that write the chosen value back to ParamItemOper and update the bound
 * property, while the toggles flip both together. UpdateCommand fetches a version string on a
 * background thread through GetVersionCode, compares it segment by segment with the installed
 * version and offers an update. re_scan_dev carries the scanner version and name to and from the
 * scanner settings page.
 */
using Acr.UserDialogs;
using ReactiveUI.Fody.Helpers;
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace lanreren.Views
{
    /// <summary>
    /// 我的设置页面
    /// </summary>
    public class myinfo_config_vm : selvoro.MX_BaseViewModel
    {
        private int _PrintType;
        private int _PrintWidthTypeVal;

        #region 绑定数据
        /// <summary>
        /// Maps the stored print type to a label and exactly one visible device panel: 1 is
        /// Bluetooth, 2 and 3 are the two cloud printers, and 4 is the PDA unit. Any other number
        /// is still stored, but the label and panel flags stay as they were.
        /// </summary>
        [System.ComponentModel.DefaultValue(1)]
        public int PrintType {
            get { return _PrintType; }
            set
            {
                switch (value)
                {
                    case 1:
                        {
                            PrintTypeDis = "蓝牙打印";
                            isShow_BT = true;
                            isShow_MXC = false;
                            isShow_Y = false;
                            isShow_LanC = false;
                        }
                        break;
                    case 2:
                        {
                            PrintTypeDis = "星河云打印";
                            isShow_BT = false;
                            isShow_MXC = true;
                            isShow_Y = false;
                            isShow_LanC = false;
                        }
                        break;
                    case 3:
                        {
                            PrintTypeDis = "映美云打印";
                            isShow_BT = false;
                            isShow_MXC = false;
                            isShow_Y = true;
                            isShow_LanC = false;
                        }
                        break;
                    case 4:
                        {
                            PrintTypeDis = "PDA一体机打印";
                            isShow_BT = false;
                            isShow_MXC = false;
                            isShow_Y = false;
                            isShow_LanC = true;
                        }
                        break;
                }
                _PrintType = value;
            }
        }

        /// <summary>
        /// Translates 1 to the 58mm label and 2 to 80mm. Other values are stored without changing
        /// PrintWidthType.
        /// </summary>
        public int PrintWidthTypeVal
        {
            get
            {
                return _PrintWidthTypeVal;
            }
            set
            {
                switch (value)
                {
                    case 1:
                        {
                            PrintWidthType = "58mm";                  
                        }
                        break;
                    case 2:
                        {
                            PrintWidthType = "80mm";                      
                        }
                        break;
                }
                _PrintWidthTypeVal = value;
            }
        }

        [Reactive]
        public string PrintTypeDis { get; set; }
        [Reactive]
        public string PrintWidthType { get; set; }
        [Reactive]
        public string BT_DevName { get; set; }

        [Reactive]
        [System.ComponentModel.DefaultValue(true)]
        public bool isShow_BT { get; set; }

        [Reactive]
        [System.ComponentModel.DefaultValue(false)]
        public string Y_DevName { get; set; }

        [Reactive]
        [System.ComponentModel.DefaultValue(false)]
        public bool isShow_Y { get; set; } = false;

        [Reactive]
        public string MXC_DevName { get; set; }
        [Reactive]
        public bool isShow_MXC { get; set; } = false;

        [Reactive]
        public string PMName { get; set; }


        [Reactive]
        public bool isPrint_WhenEndBill { get; set; } = false;

        [Reactive]
        [System.ComponentModel.DefaultValue(false)]
        public bool isShow_LanC { get; set; } = false;
        [Reactive]
        public string LanC_DevName { get; set; }

        [Reactive]
        public string ScanName { get; set; }

        [Reactive]
        public bool isShowPic { get; set; } = false;

        [Reactive]
        public bool isSingleScan { get; set; } = false;

        /// <summary>
        /// Each command getter here builds a new Command on every read, so the view receives a
        /// fresh instance each time it reads the property.
        /// </summary>
        public ICommand comm_SetPrintType
        {
            get { return new Command(() => { SetPrintType(); }); }
        }
        public ICommand comm_SetPrint_BT
        {
            get { return new Command(() => { SetPrint_BT(); }); }
        }

        public ICommand comm_SetPrint_Y
        {
            get { return new Command(() => { }); }
        }

        public ICommand comm_SetPrint_MXC
        {
            get { return new Command(() => { }); }
        }

        public ICommand comm_Set_PM
        {
            get {
                return new Command(() => { });
            }
        }

        public ICommand comm_Set_KD
        {
            get
            {
                return new Command(() => { });
            }
        }

        public ICommand comm_SetPrintWidthType
        {
            get { return new Command(() => { SetPrintWidthType(); }); }
        }

        public ICommand comm_SetPrint_LanC
        {
            get
            {
                // Offers a single PDA model. Choosing it asks the IScanPda platform service to
                // initialise that device, and the model is saved only if no exception occurs.
                return new Command(() => 
                {
                    //PDA一体机
                    var p_opt = new ActionSheetConfig();//选项配置
                    p_opt.Title = "选择一体机型号";//标题
                    p_opt.SetUseBottomSheet(false);//不使用底部样式展示
                    p_opt.Add("蓝畅S60", () =>
                    {
                        //这里是点击选项后触发的操作
                        bool isOK = false;
                        // A null from DependencyService or a failing initDev both end in the empty
                        // catch. That leaves isOK false, so the unsupported-device alert is shown
                        // instead.
                        try
                        {
                            var pda = DependencyService.Get<Interfaces.IScanPda>();
                            pda.initDev("LanC_S60");
                            isOK = true;
                        }
                        catch (Exception)
                        {

                        }

                        if (isOK)
                        {
                            // Stores model version 1 together with its display name and updates
                            // the bound name in the same step.
                            norsatro.ParamItemOper.Print_Pda_Version = 1;
                            norsatro.ParamItemOper.Print_Pda_VersionName = "蓝畅S60";
                            LanC_DevName = "蓝畅S60";
                        }
                        else
                        {
                            UserDialogs.Instance.Alert("可能您的设备不支持，请选择其它打印方式", "提示", "确定"); 
                        }
                    }, null);

                    p_opt.SetCancel("关闭");//设置选项为"取消"，点击取消按钮时执行Add("关闭", null);
                    //展示
                    UserDialogs.Instance.ActionSheet(p_opt);

                });
            }
        }
        #endregion
        public ICommand comm_Set_Scan
        {
            get
            {
                return new Command(async () =>
                {
                    // Seeds the scanner page with the current version and name. The ExecResult
                    // callback writes whatever device that page returns back into ParamItemOper,
                    // and ScanName is refreshed from those values the next time Init runs.
                    re_scan_dev re_ = new re_scan_dev() 
                    { 
                        version = norsatro.ParamItemOper.Scan_DeviceVersion,
                        name = norsatro.ParamItemOper.Scan_DeviceVersionName
                    };
                    await Navigation_PushAsync(new myinfo_scanset_vm(re_)
                        .ExecResult<re_scan_dev>((device) => { 
                            norsatro.ParamItemOper.Scan_DeviceVersion = device.version;
                            norsatro.ParamItemOper.Scan_DeviceVersionName = device.name;
                        }));                                        
                });
            }
        }


        public ICommand comm_Set_isPrint_WhenEndBill
        {
            get
            {
                // Flips the bound flag and writes the new value to ParamItemOper in the same step,
                // so the screen and the stored setting stay equal. The two toggle commands below
                // follow the same pattern.
                return new Command(() => { 
                    if(isPrint_WhenEndBill)
                    {
                        isPrint_WhenEndBill = false;
                        norsatro.ParamItemOper.Print_isPrint_WhenEndBill = false;
                    }
                    else
                    {
                        isPrint_WhenEndBill = true;
                        norsatro.ParamItemOper.Print_isPrint_WhenEndBill = true;
                    }
                });
            }
        }

        public ICommand comm_Set_isShowPic
        {
            get
            {
                return new Command(() =>
                {
                    if (isShowPic)
                    {
                        isShowPic = false;
                        norsatro.ParamItemOper.Set_isShowPic = false;
                    }
                    else
                    {
                        isShowPic = true;
                        norsatro.ParamItemOper.Set_isShowPic = true;
                    }
                });
            }
        }

        public ICommand comm_Set_isSingleScan
        {
            get
            {
                return new Command(() =>
                {
                    if (isSingleScan)
                    {
                        isSingleScan = false;
                        norsatro.ParamItemOper.ScanDefModel_Camera_isSingle = false;
                    }
                    else
                    {
                        isSingleScan = true;
                        norsatro.ParamItemOper.ScanDefModel_Camera_isSingle = true;
                    }
                });
            }
        }

        #region System
        public override void OnAppearing()
        {
            base.OnAppearing();
            // Runs on each appearance and reloads every bound setting from ParamItemOper.
            Init();
        }
        #endregion

        public myinfo_config_vm() : base()
        {
            AreChangeNotificationsEnabled();
            Title = "系统设置";
            // Goes through the setter, so the Bluetooth label and panel are set before Init loads
            // the stored type.
            PrintType = 1;
        }

        private void Init()
        {
            // The loading dialog wraps only these synchronous reads and is hidden once they
            // finish.
            Acr.UserDialogs.UserDialogs.Instance.ShowLoading("正在加载数据");
            isPrint_WhenEndBill = norsatro.ParamItemOper.Print_isPrint_WhenEndBill;
            BT_DevName = norsatro.ParamItemOper.Print_BT_DevName;
            Y_DevName = norsatro.ParamItemOper.Print_Y_DevName;
            MXC_DevName = norsatro.ParamItemOper.Print_MXC_DevName;
            PMName = norsatro.ParamItemOper.Print_Print_PMName;
            // PrintType and, below, PrintWidthTypeVal are assigned through their setters rather
            // than their fields, so the labels and panel flags follow the stored numbers.
            PrintType = norsatro.ParamItemOper.Print_PrintType;
            LanC_DevName = norsatro.ParamItemOper.Print_Pda_VersionName;
            ScanName = norsatro.ParamItemOper.Scan_DeviceVersionName;
            isShowPic = norsatro.ParamItemOper.Set_isShowPic;
            isSingleScan = norsatro.ParamItemOper.ScanDefModel_Camera_isSingle;
            PrintWidthTypeVal = norsatro.ParamItemOper.Print_PrintWidthType;                      
            Acr.UserDialogs.UserDialogs.Instance.HideLoading();
        }
       

        /// <summary>
        /// Each option sets PrintType through its setter, which updates the label and panels, and
        /// stores the same number from 1 to 4 that Init later reads back. Cancelling leaves both
        /// unchanged.
        /// </summary>
        private void SetPrintType()
        {
            var opt = new ActionSheetConfig();//选项配置
            opt.Title = "选择打印方式";//标题
            opt.SetUseBottomSheet(false);//不使用底部样式展示
            opt.Add("蓝牙打印", () =>
            {
                //这里是点击选项后触发的操作
                PrintType = 1;
                norsatro.ParamItemOper.Print_PrintType = 1;
            }, null);
            opt.Add("星河云打印", () =>
            {
                //这里是点击选项后触发的操作
                PrintType = 2;
                norsatro.ParamItemOper.Print_PrintType = 2;
            }, null);

            opt.Add("映美云打印", () =>
            {
                //这里是点击选项后触发的操作
                PrintType = 3;
                norsatro.ParamItemOper.Print_PrintType = 3;
            }, null);

            opt.Add("PDA一体机打印", () =>
            {
                //这里是点击选项后触发的操作
                PrintType = 4;
                norsatro.ParamItemOper.Print_PrintType = 4;
            }, null);


            opt.SetCancel("关闭");//设置选项为"取消"，点击取消按钮时执行Add("关闭", null);
            //展示
            UserDialogs.Instance.ActionSheet(opt);
        }

        /// <summary>
        /// Opens the Bluetooth connect page only after the location permission check passes. The
        /// callback stores the picked device's UIID and name, and BT_DevName on this screen is
        /// refreshed from them by the next Init.
        /// </summary>
        private async void SetPrint_BT()
        {
            if (await renvilix.modstd.CheckPerssion_Location())
            {
                await Navigation_PushAsync(new selvelin.Views.btconnect_page((device) => {
                    norsatro.ParamItemOper.Print_BT_DevID = device.UIID;
                    norsatro.ParamItemOper.Print_BT_DevName = device.Name;                    
                }));
            }
            else
            {
                UserDialogs.Instance.Alert("请允许应用获取位置信息", "提示", "确定");
            }
        }

        /// <summary>
        /// Sets the PrintWidthType label directly and stores 1 for 58mm or 2 for 80mm, the same
        /// codes the PrintWidthTypeVal setter reads. _PrintWidthTypeVal itself is updated on the
        /// next Init.
        /// </summary>
        private void SetPrintWidthType()
        {
            var opt = new ActionSheetConfig();//选项配置
            opt.Title = "选择打印机出纸宽度";//标题
            opt.SetUseBottomSheet(false);//不使用底部样式展示
            opt.Add("58mm", () =>
            {
                //这里是点击选项后触发的操作
                PrintWidthType = "58mm";
                norsatro.ParamItemOper.Print_PrintWidthType = 1;
            }, null);
            opt.Add("80mm", () =>
            {
                //这里是点击选项后触发的操作
                PrintWidthType = "80mm";
                norsatro.ParamItemOper.Print_PrintWidthType = 2;
            }, null);           

            opt.SetCancel("关闭");//设置选项为"取消"，点击取消按钮时执行Add("关闭", null);
            //展示
            UserDialogs.Instance.ActionSheet(opt);
        }

        /// <summary>
        /// Keeps UpdateCommand from running twice at once. It is reset on both the normal path and
        /// in the catch.
        /// </summary>
        private bool isUpdate = false;
        public ICommand UpdateCommand
        {
            get
            {
                return new Command(async () =>
                {
                    try
                    {
                        if (isUpdate)
                        {
                            return;
                        }
                        isUpdate = true;
                        UserDialogs.Instance.ShowLoading("正在检查...");
                        // The download runs on a background thread and returns "" on
                        // any failure.
                        var re_VName = await System.Threading.Tasks.Task.Run(() => GetVersionCode());
                        // The spinner is hidden right after the download, so it covers only the
                        // network wait.
                        UserDialogs.Instance.HideLoading();

                        // The local version code and dotted version name come from the platform
                        // IVersionManager. The name is split into numeric segments for comparison.
                        var versionManager = DependencyService.Get<VersionUpdate.IVersionManager>();

                        int locCode = versionManager.VersionCode;
                        string locName = versionManager.VersionName;
                        var locNameS = locName.Split('.');

                        //版本数字
                        int re_VCode = 0;
                        string[] vArr = re_VName.Split('.');
                        //是否有新版
                        bool HasNewVersion = false;

                        //解析失败数组
                        if (vArr.Length == 0)
                        {
                            UserDialogs.Instance.HideLoading();
                            await UserDialogs.Instance.AlertAsync("" + "更新失败，请稍候重试", "错误提示", "确定");
                        }

                        //取版本编号
                        re_VCode = int.Parse(vArr[0]);
                        //比较子版本
                        for (int i = 0; i < vArr.Length; i++)
                        {
                            int iVArr = int.Parse(vArr[i]);

                            //服务器版本位数大于本机版本
                            if (i + 1 <= locNameS.Length)
                            {
                                int iLocName = int.Parse(locNameS[i]);

                                if (iVArr > iLocName)
                                {
                                    HasNewVersion = true;
                                    break;
                                }
                                else if (iVArr.Equals(iLocName))
                                {
                                    continue;
                                }
                                else
                                {
                                    HasNewVersion = false;
                                    break;
                                }
                            }

                            //本机位数低于线上版本
                            HasNewVersion = true;
                            break;
                        }

                        // The prompt needs both a newer name and a local VersionCode no greater
                        // than the server's first segment. For example, local code 5 against
                        // server 1.3 gives the up-to-date toast even though the name is newer.
                        // Both remaining branches show the same toast.
                        if (locCode <= re_VCode && HasNewVersion)
                        {
                            UserDialogs.Instance.HideLoading();
                            if (await UserDialogs.Instance.ConfirmAsync("有新版本可用，是否现在更新？", "发现新版本", "确定", "取消"))
                            {
                                // Update runs only when the user confirms; cancelling simply falls
                                // through.
                                versionManager.Update(@"https://update.example/app/ymd/App.apk");
                            }
                        }
                        else if (locCode == re_VCode && locName == re_VName)
                        {
                            UserDialogs.Instance.HideLoading();
                            UserDialogs.Instance.Toast("当前已是最新版本");
                        }
                        else
                        {
                            UserDialogs.Instance.HideLoading();
                            UserDialogs.Instance.Toast("当前已是最新版本");
                        }
                        // Cleared only after the dialogs, so a tap while the confirm dialog is
                        // open is still ignored.
                        isUpdate = false;

                    }
                    catch (System.Exception)
                    {
                        isUpdate = false;
                        UserDialogs.Instance.HideLoading();
                        await UserDialogs.Instance.AlertAsync("" + "更新失败，请稍候重试", "错误提示", "确定");
                    }
                });
            }
        }

        /// <summary>
        /// Reads the whole response body as the version text. It uses the POS_UPDATE_URL
        /// environment variable when set and the built-in address otherwise, with a timeout of 60 *
        /// 1000 ms, which is 60 seconds. The call blocks, which is why UpdateCommand runs it inside
        /// Task.Run.
        /// </summary>
        public static string GetVersionCode()
        {
            try
            {
                string content = "";
                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Environment.GetEnvironmentVariable("POS_UPDATE_URL") ?? @"https://update.example/app/ymd/AppVersion.txt");
                request.Timeout = 60 * 1000;
                System.Net.WebResponse reWeb = request.GetResponse();
                using (System.IO.Stream stream = reWeb.GetResponseStream())
                {
                    using (System.IO.StreamReader strRd = new System.IO.StreamReader(stream))
                    {
                        content = strRd.ReadToEnd();
                        strRd.Close();
                        strRd.Dispose();
                    }
                    stream.Close();
                    stream.Dispose();
                }
                reWeb.Close();
                reWeb.Dispose();
                return content;
            }
            catch (System.Net.WebException)
            {
                return "";
            }
            catch (Exception)
            {
                return "";
            }
        }
    }

    /// <summary>
    /// Pairs a scanner version number with its display name. comm_Set_Scan fills one from
    /// ParamItemOper and receives one back from the scanner settings page.
    /// </summary>
    public class re_scan_dev
    {
        public int version { get; set; }
        public string name { get; set; }
    }
}
