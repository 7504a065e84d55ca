/*
 * Collects the serial-number codes for one inventory item and hands them back to the opening page
 * as a single comma-separated string. Codes arrive one at a time from Add_SNCode, or in bulk from
 * an InvSNRef_vm dialog opened for InvID_Show. Both paths skip any code whose SNCode is already in
 * InvSNs. After each change InvSNs is replaced by a new list, so the [Reactive] setter sees a new
 * reference and reports the change. comm_btnOK joins the codes, sets the result and pops the page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using renvilix;
using jalravel;
using selvoro;
using norsatro.Models;
using welmerio;
using Newtonsoft.Json;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;
using welmerio.PosService;

namespace lanreren.Views
{
    public class InvSN_vm : MX_BaseViewModel<string>
    {
        private ServerOper oper = new ServerOper();

        public InvSN_vm(Guid InvID, string _Title)
        {
            // 开启属性监控
            this.AreChangeNotificationsEnabled();

            this.Title = _Title;
            InvID_Show = InvID;
            // Starts empty rather than null, so btnOK's Count check and the duplicate scan in
            // ShowRef have a list to work on.
            InvSNs = new List<KC_InvSN>();
        }

        public Guid InvID_Show { get; set; }

        // 标题
        [Reactive] public string Title { get; set; }
        [Reactive] public List<KC_InvSN> InvSNs { get; set; }
        /// <summary>
        /// Text of the code being entered. btnAddCode clears it after every non-blank attempt,
        /// including when the code was a duplicate and was not added.
        /// </summary>
        [Reactive] public string Add_SNCode { get; set; }

        // 删除按钮
        public ICommand comm_btnDel
        {
            get
            {
                // The command parameter is handed to DelRow as the row to remove. Each read of
                // this property builds a new Command.
                return new Command<object>((object sender) =>
                {
                    DelRow(sender);
                });
            }
        }

        // 添加按钮
        public ICommand AddSNCodeCommand
        {
            get
            {
                return new Command(() =>
                {
                    btnAddCode();
                });
            }
        }

        // 保存按钮
        public ICommand comm_btnOK
        {
            get
            {
                return new Command(async () => await btnOK());
            }
        }

        // 查找按钮
        public ICommand ShowSNRefCommand
        {
            get
            {
                return new Command(() =>
                {
                    ShowRef();
                });
            }
        }



        #region 私有方法

        // 添加SN
        public void btnAddCode()
        {
            try
            {
                // Blank or whitespace-only input is ignored and the entry is not cleared.
                if (string.IsNullOrWhiteSpace(Add_SNCode)) { return; }
                // A null or empty list is rebuilt before adding, so the first code needs no
                // duplicate check.
                if (InvSNs == null || InvSNs.Count == 0)
                {
                    InvSNs = new List<KC_InvSN>();
                    KC_InvSN sn = new KC_InvSN();
                    sn.ISID = Guid.NewGuid();
                    sn.SNCode = Add_SNCode;
                    InvSNs.Add(sn);
                }
                else
                {
                    // Matching is exact and case-sensitive, so "ab1" and "AB1" are kept as two
                    // codes.
                    if (!InvSNs.Any(c => c.SNCode == Add_SNCode))
                    {
                        KC_InvSN sn = new KC_InvSN();
                        sn.ISID = Guid.NewGuid();
                        sn.SNCode = Add_SNCode;
                        InvSNs.Add(sn);
                        InvSNs = new List<KC_InvSN>(InvSNs);
                    }

                }
                Add_SNCode = "";
            }
            catch (Exception ex)
            {
                Acr.UserDialogs.UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }
        // 查找SN
        public async void ShowRef()
        {
            try
            {
                string title = "选择SN码";
                mx_DialogResult<List<KC_InvSN>> ret = await this.ShowDialog<List<KC_InvSN>>(new InvSNRef_vm(InvID_Show, title));
                if (ret.BResult && ret.RInfo != null)
                {
                    Boolean _isin = false;
                    foreach (var row in ret.RInfo)
                    {
                        // The flag is reset for each returned row. Rows added earlier in this loop
                        // also take part in the check, so a dialog result of A, B, B against an
                        // existing A adds only one B.
                        _isin = false;
                        foreach (var com in InvSNs)
                        {
                            if (com.SNCode == row.SNCode)
                            {
                                _isin = true;
                            }
                        }
                        if (!_isin)
                        {
                            InvSNs.Add(row);
                            InvSNs = new List<KC_InvSN>(InvSNs);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                await Acr.UserDialogs.UserDialogs.Instance.AlertAsync(ex.Message, "提示", "确定");
            }
        }
        //删除行
        private void DelRow(object sender)
        {
            try
            {
                // A parameter of another type throws here and is reported through the catch. A
                // null parameter is skipped.
                KC_InvSN line = (KC_InvSN)sender;
                if (line != null)
                {
                    InvSNs.Remove(line);
                    InvSNs = new List<KC_InvSN>(InvSNs);
                }

            }
            catch (Exception ex)
            {
                Acr.UserDialogs.UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }

        // 保存按钮
        private async System.Threading.Tasks.Task btnOK()
        {
            try
            {
                // An empty list blocks saving and keeps the page open.
                if (InvSNs.Count == 0)
                {
                    Acr.UserDialogs.UserDialogs.Instance.Alert("SN码不能为空！", "提示", "确定");
                    return;
                }
                string Codes = "";
                foreach (var row in InvSNs)
                {
                    // The first code starts the string and later ones get a comma in front, so X1,
                    // X2, X3 give "X1,X2,X3".
                    if (string.IsNullOrWhiteSpace(Codes))
                    {
                        Codes = row.SNCode;

                    }
                    else
                    {
                        Codes = Codes + "," + row.SNCode;
                    }
                }
                this.SetResult(Codes);

                await this.Navigation_PopAsync();

            }
            catch (Exception ex)
            {
                // On any failure the message is shown and the page is still closed.
                await Acr.UserDialogs.UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
                await this.Navigation_PopAsync();
            }
        }

        #endregion


    }
}
