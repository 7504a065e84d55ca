/*
 * Backs a feedback page where the user picks a feedback type and enters content, a name and a
 * contact, then submits through commands wired in the constructor. Submission fills a
 * SavePosBill_Params, sends it through ServerOper and pops the page once the server accepts it. A
 * refusal or an exception is shown as an alert and leaves the page open. A separate command reads
 * the current user's login log records from local storage and formats up to three of them into
 * Logs1 to Logs3 for display.
 */
using Acr.UserDialogs;
using renvilix;
using selvoro;
using norsatro;
using norsatro.Models;
using Newtonsoft.Json;
using ReactiveUI.Fody.Helpers;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using welmerio;
using welmerio.PosService;

namespace lanreren.Views
{
    public class myinfo_feedback_vm : MX_BaseViewModel
    {
        public override void OnAppearing()
        {
            base.OnAppearing();
            Init();
        }

        private void Init()
        {
            
        }

        public myinfo_feedback_vm()
        {
            AreChangeNotificationsEnabled();
            // Starts the type at one of the three values ChangeFBSystem offers, so a user who
            // never opens the sheet still sends a matching ObjectCode.
            this.FBSystem = "建议";

            
            // Each command is created once here, so the getter-only properties always return the
            // same instance to the bindings.
            comm_wdfk = new Xamarin.Forms.Command(() => {
                GetFeedBacks();
            });
            comm_cFBSystem = new Xamarin.Forms.Command(() => {
                ChangeFBSystem();
            });
            comm_TJFeedBack = new Xamarin.Forms.Command(() => {
                SaveFeedBacks();
            });
            comm_ShowLog = new Xamarin.Forms.Command(() =>
            {
                ShowLog();
            });
        }
        [Reactive]
        public string FBTitle { get; set; }
        [Reactive]
        public string FBContext { get; set; }
        [Reactive]
        public string FBSystem { get; set; }
        [Reactive]
        public string FBName { get; set; }
        [Reactive]
        public string FBLX { get; set; }

        [Reactive]
        public string Logs1 { get; set; }
        [Reactive]
        public string Logs2 { get; set; }
        [Reactive]
        public string Logs3 { get; set; }
        public System.Windows.Input.ICommand comm_wdfk { get; }
        public System.Windows.Input.ICommand comm_TJFeedBack { get; }
        public System.Windows.Input.ICommand comm_cFBSystem { get; }
        public System.Windows.Input.ICommand comm_ShowLog { get; }
        private void GetFeedBacks()
        {
            // Shows a fixed alert without querying the server or local data.
            UserDialogs.Instance.Alert("您还未反馈过！", "提示", "确定");
        }
        /// <summary>
        /// Sends the feedback to the server: the type as ObjectCode, the content as Pos_Bill, the
        /// name and contact as infos. The server's message is shown when it refuses it.
        /// </summary>
        private async void SaveFeedBacks()
        {
            try
            {
                UserDialogs.Instance.ShowLoading("正在提交");
                SavePosBill_Params _p = new SavePosBill_Params();
                // SetBaseParam runs first, so the feedback fields below are set on top of whatever
                // it fills in.
                modstd.SetBaseParam(_p);
                _p.ObjectCode = FBSystem;
                _p.Pos_Bill = FBContext;
                // Name and contact travel as two labelled strings; a null FBName or FBLX still
                // gives the label alone, because C# concatenation treats null as empty.
                _p.infos = new ObservableCollection<string> { "姓名：" + FBName, "联系方式：" + FBLX };

                var _ret = await new ServerOper().SaveFeedBack(_p);
                // The spinner is hidden here on the normal path and again in the catch, so it
                // closes before any alert whichever way the call ends.
                UserDialogs.Instance.HideLoading();
                // Any code other than OK counts as a refusal: errormsg is shown and the page stays
                // open, so the user can submit again.
                if (_ret.errcode != Pos_App_ErrorCode.OK)
                {
                    await UserDialogs.Instance.AlertAsync(_ret.errormsg, "错误提示");
                    return;
                }
                await UserDialogs.Instance.AlertAsync("感谢您的反馈！", "提示");
                // Because AlertAsync is awaited, the page is left only after the thank-you alert
                // is dismissed.
                await Navigation_PopAsync();
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.HideLoading();
                // The method is async void, so an exception left uncaught here would not reach the
                // command that started it.
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }

        private void ChangeFBSystem()
        {
            // The three entries each assign their own label to FBSystem, which updates the bound
            // view through the reactive property; dismissing the sheet without a choice leaves
            // FBSystem unchanged.
            ActionSheetConfig ac = new ActionSheetConfig();
            ac.Title = "选择反馈方式";
            ac.SetUseBottomSheet(false);
            ac.Add("报错", () => FBSystem ="报错");
            ac.Add("建议", () => FBSystem = "建议");
            ac.Add("其他", () => FBSystem = "其他");
            UserDialogs.Instance.ActionSheet(ac);
        }

        private void ShowLog()
        {
            // Fetches the signed-in user's records under the 登录 category; the branches below
            // handle one, two, or three or more records, and only the first three in list order
            // are used.
            List<T_ActLogs> list = new DataOper().GetActLog(Global.AccountInfo.UserID,"登录");
            string str3;
            // With zero records no branch runs, and Logs1 to Logs3 keep whatever they held before.
            if (list.Count == 1)
            {
                // Each record's Logs holds a JSON array of strings; this method has no try/catch,
                // so a deserialization error propagates out of the command.
                List < string > loginTimes1 = JsonConvert.DeserializeObject<List<string>>(list[0].Logs);
                str3 = "";
                // Each line is the record time as MM-dd HH:mm:ss, then every entry followed by a
                // full-width semicolon; entries ["a","b"] give the time text followed directly by
                // "a；b；".
                string currStr = str3 + list[0].DateTime.ToString("MM-dd HH:mm:ss");
                foreach (string item in loginTimes1)
                {
                    currStr += item+"；";
                }
                Logs1 = currStr;
            }
            else if (list.Count == 2)
            {
                List<string> loginTimes1 = JsonConvert.DeserializeObject<List<string>>(list[0].Logs);
                List<string> loginTimes2 = JsonConvert.DeserializeObject<List<string>>(list[1].Logs);
                string str2 = "";
                string currStr = str2 + list[0].DateTime.ToString("MM-dd HH:mm:ss");
                foreach (string item in loginTimes1)
                {
                    currStr += item + "；";
                }
                Logs1 = currStr;

                 str3 = "";
                string currStr1 = str3 + list[1].DateTime.ToString("MM-dd HH:mm:ss");
                foreach (string item in loginTimes2)
                {
                    currStr1 += item + "；";
                }
                Logs2 = currStr1;

            }
            else if (list.Count >= 3)
            {
                List<string> loginTimes1 = JsonConvert.DeserializeObject<List<string>>(list[0].Logs);
                List<string> loginTimes2 = JsonConvert.DeserializeObject<List<string>>(list[1].Logs);
                List<string> loginTimes3 = JsonConvert.DeserializeObject<List<string>>(list[2].Logs);
                string str2 = "";
                string currStr = str2 + list[0].DateTime.ToString("MM-dd HH:mm:ss");
                foreach (string item in loginTimes1)
                {
                    currStr += item + "；";
                }
                Logs1 = currStr;

                 str3 = "";
                string currStr1 = str3 + list[1].DateTime.ToString("MM-dd HH:mm:ss");
                foreach (string item in loginTimes2)
                {
                    currStr1 += item + "；";
                }
                Logs2 = currStr1;

                string currStr2 = str3 + list[2].DateTime.ToString("MM-dd HH:mm:ss");
                foreach (string item in loginTimes3)
                {
                    currStr2 += item + "；";
                }
                Logs3 = currStr2;

            }


        }

    }
}
