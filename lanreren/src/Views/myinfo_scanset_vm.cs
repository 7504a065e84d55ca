/*
 * Lets the user choose one of four scanning methods and returns the choice to the page that opened
 * this one. The constructor copies the incoming device's version and name into a private
 * re_scan_dev and checks the matching rb flag. BtnSelected and RadioBtnCommand each map a
 * parameter of 1 to 4 to a version and a display name, and BtnSelected also moves the highlight
 * colour between four buttons. CommitCommand initializes the platform scanner for versions 2 and
 * 4, then passes re to SetResult and pops the page, or shows an alert when initialization threw.
 */
using Acr.UserDialogs;
using renvilix;
using selvoro;
using lanreren.Interfaces;
using norsatro;
using norsatro.Models;
using Newtonsoft.Json;
using ReactiveUI.Fody.Helpers;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Color = Xamarin.Forms.Color;

namespace lanreren.Views
{
    public class myinfo_scanset_vm : MX_BaseViewModel<re_scan_dev>
    {
        /// <summary>
        /// Limits InitForm to the first appearance; later returns to the page skip it.
        /// </summary>
        private bool IsFirst = true;
        /// <summary>
        /// Index 0 is the unselected background and index 1 is the highlight for the chosen button.
        /// </summary>
        Color[] btnColors = new Color[] { Color.White, Color.FromHex("#cecece") };
        /// <summary>
        /// Working copy that every selection edits and CommitCmd returns; the device passed to the
        /// constructor is only read.
        /// </summary>
        re_scan_dev re = new re_scan_dev();

        public myinfo_scanset_vm(re_scan_dev device)
        {
            AreChangeNotificationsEnabled();
            // All four buttons start unhighlighted and only the flag for the incoming version is
            // set, so the page opens with an option checked but no button highlighted until
            // Selected runs.
            SelectBgColor_b1 = btnColors[0];
            rb1_ck = false;
            SelectBgColor_b2 = btnColors[0];
            rb2_ck = false;
            SelectBgColor_b3 = btnColors[0];
            rb3_ck = false;
            SelectBgColor_b4 = btnColors[0];
            rb4_ck = false;
            re.version = device.version;
            re.name =device.name;
            // A version outside 1 to 4 leaves every flag false while re keeps that version, and
            // committing without a choice returns it through CommitCmd's else branch.
            switch (device.version)
            {
                case 1:
                    rb1_ck = true;
                    break;
                case 2:
                    rb2_ck = true;
                    break;
                case 3:
                    rb3_ck = true;
                    break;
                case 4:
                    rb4_ck = true;
                    break;
                default :
                    break;
            }
        }
        public override void OnAppearing()
        {
            base.OnAppearing();
            if (IsFirst)
            {
                InitForm();
                IsFirst = false;
            }
        }

        public void InitForm()
        {

        }

        /// <summary>
        /// Converts the command parameter to int; for example "3" unchecks rb1, rb2 and rb4, checks
        /// rb3, highlights button 3 and sets version 3 with its name.
        /// </summary>
        private void Selected(object m)
        {
            try
            {
                // A null parameter is ignored; a value that cannot be converted throws, and the
                // catch shows it as an alert; numbers outside 1 to 4 match no case and change
                // nothing.
                if (m == null)
                {
                    return;
                }
                int num = Convert.ToInt32(m);
                switch (num)
                {
                    case 1:
                        rb2_ck = false;
                        rb3_ck = false;
                        rb4_ck = false;
                        rb1_ck = true;
                        SelectBgColor_b1 = btnColors[1];
                        SelectBgColor_b2 = btnColors[0];
                        SelectBgColor_b3 = btnColors[0];
                        SelectBgColor_b4 = btnColors[0];
                        re.version = 1;
                        re.name = "摄像头扫描";
                        break;
                    case 2:
                        rb1_ck = false;
                        rb3_ck = false;
                        rb4_ck = false;
                        rb2_ck = true;
                        SelectBgColor_b1 = btnColors[0];
                        SelectBgColor_b2 = btnColors[1];
                        SelectBgColor_b3 = btnColors[0];
                        SelectBgColor_b4 = btnColors[0];
                        re.version = 2;
                        re.name = "蓝畅S60红外扫描";
                        break;
                    case 3:
                        rb1_ck = false;
                        rb2_ck = false;
                        rb3_ck = true;
                        rb4_ck = false;
                        SelectBgColor_b1 = btnColors[0];
                        SelectBgColor_b2 = btnColors[0];
                        SelectBgColor_b3 = btnColors[1];
                        SelectBgColor_b4 = btnColors[0];
                        re.version = 3;
                        re.name = "手持蓝牙扫描设备";
                        break;
                    case 4:
                        rb1_ck = false;
                        rb2_ck = false;
                        rb3_ck = false;
                        rb4_ck = true;
                        SelectBgColor_b1 = btnColors[0];
                        SelectBgColor_b2 = btnColors[0];
                        SelectBgColor_b3 = btnColors[0];
                        SelectBgColor_b4 = btnColors[1];
                        re.version = 4;
                        re.name = "PDA手持终端思必拓";
                        break;
                }
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.Alert(ex.Message, "错误提示");
            }
        }
        [Reactive]
        public Color SelectBgColor_b1 { get; set; }
        [Reactive]
        public bool rb1_ck { get; set; }
        [Reactive]
        public Color SelectBgColor_b2 { get; set; }
        [Reactive]
        public bool rb2_ck { get; set; }
        [Reactive]
        public Color SelectBgColor_b3 { get; set; }
        [Reactive]
        public bool rb3_ck { get; set; }
        [Reactive]
        public Color SelectBgColor_b4 { get; set; }
        [Reactive]
        public bool rb4_ck { get; set; }

        /// <summary>
        /// Expression-bodied, so each read of these properties builds a new Command instance.
        /// </summary>
        public Command BtnSelected => new Command(m =>
          {
              Selected(m);
          });
        public Command RadioBtnCommand => new Command(m=> {
            RadioBtnCmd(m);
        });
        public Command CommitCommand => new Command(() =>
        {
            CommitCmd();
        });

        /// <summary>
        /// Uses the same 1 to 4 mapping as Selected, but updates only re, leaving the rb flags and
        /// button colours unchanged.
        /// </summary>
        private void RadioBtnCmd(object m)
        {
            try
            {
                if (m == null)
                {
                    return;
                }
                int num = Convert.ToInt32(m);
                switch (num)
                {
                    case 1:
                        re.version = 1;
                        re.name = "摄像头扫描";
                        break;
                    case 2:
                        re.version = 2;
                        re.name = "蓝畅S60红外扫描";
                        break;
                    case 3:
                        re.version = 3;
                        re.name = "手持蓝牙扫描设备";
                        break;
                    case 4:
                        re.version = 4;
                        re.name = "PDA手持终端思必拓";
                        break;
                }
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.Alert(ex.Message, "错误提示");
            }
        }

        private void CommitCmd()
        {
            try
            {
                // flag records whether the chosen method can be used; versions 1 and 3 need no
                // setup and pass straight through.
                bool flag = false;
                if (re.version == 2)
                {
                    try
                    {
                        // Any exception here leaves flag false and leads to the unsupported-device
                        // alert, including the null reference raised when DependencyService has no
                        // registered implementation.
                        DependencyService.Get<IScanPda>().initDev("LanC_S60");
                        flag = true;
                    }
                    catch (Exception)
                    {
                    }
                }
                else if (re.version == 4)
                {
                    try
                    {
                        // Version 4 uses a separate initialization call with no device key, and a
                        // failure is handled the same way.
                        DependencyService.Get<IScanPda>().ZX_Scan_InitDev();
                        flag = true;
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    flag = true;
                }
                if (flag)
                {
                    // The result is set before the page is popped; PopAsync is not awaited, so
                    // CommitCmd returns while navigation is still under way.
                    SetResult(re);
                    Navigation_PopAsync();
                }
                else
                {
                    UserDialogs.Instance.Alert("可能您的设备不支持，请选择其它扫描方式", "提示", "确定");
                }
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.Alert(ex.Message, "错误提示");
            }


        }
    }
}
