/*
 * Builds Bluetooth receipt lines from '?'-separated parameter strings and buffers them in static
 * lists until a call whose first field is not "0" checks the print settings and the printer, then
 * prints the whole buffer on a background task. Problems found while buffering are queued in
 * ErrorList and reported by that flushing call, which then drops the receipt. BeforePrint tells
 * the outer catch whether to queue an error or report it at once. All of this state is static, so
 * the calls for one receipt must arrive in order and must not interleave with another receipt's
 * calls. The class also wraps platform services for device identity and compares a remote version
 * text with the installed version to offer an update.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Acr.UserDialogs;
using selvelin;
using lanreren.VersionUpdate;
using norsatro;
using welmerio;
using Xamarin.Forms;
using welmerio.PosService;

namespace lanreren.Views
{
    public static class Commons
    {
        /// <summary>
        /// Replaced on every flush by a new instance built from the stored device ID; the
        /// background print task reads this field.
        /// </summary>
        static PrintTool PrintTool;
        //蓝牙打印数据
        static List<BTData> BTDataList = new List<BTData>();
        //打印蓝牙数据错误提示
        static List<string> ErrorList = new List<string>();
        //打印是否开始
        static bool BeforePrint = true;
        //打印机宽度类型
        static int printwidthtype = 1;
        /// <summary>
        /// Expects "flag?text?size?align?lineHeight?takeoutNo?motto?image?imageSize". Flag "0" adds
        /// one line to the buffer; any other flag starts printing the buffered lines, and the line
        /// built by that call is not added. The takeout number and motto fields are read but not
        /// used here.
        /// </summary>
        public static async System.Threading.Tasks.Task Print_BT(string paran2)
        {
            try
            {
                // Read again on every call, so the padding below and the later Print call use the
                // current width setting.
                printwidthtype = ParamItemOper.Print_PrintWidthType;
                string[] array = paran2.Split('?');
                string txt = array[1];
                string tbbigflag = array[2];
                string tbalignflag = array[3];
                string tmplh = array[4];
                string takeoutno = array[5];
                string Share_Motto = array[6];
                string szimage = array[7];
                string imgsize = array[8];
                // A '?' inside the text gives extra parts, so the last seven parts are taken as
                // the fields and the rest is joined back into the text. With ten parts, the text
                // is array[1] + "?" + array[2], and the fields are array[3] to array[9].
                if (array.Length > 9)
                {
                    int len = array.Length;
                    tbbigflag = array[len - 7];
                    tbalignflag = array[len - 6];
                    tmplh = array[len - 5];
                    takeoutno = array[len - 4];
                    Share_Motto = array[len - 3];
                    szimage = array[len - 2];
                    imgsize = array[len - 1];
                    for (int i = 2; i <= len - 8; i++)
                    {
                        txt += "?" + array[i];
                    }

                }
                else if (array.Length < 9)
                {
                    ErrorList.Add($"缺少打印参数");
                    return;
                }
                //行是否固定格式
                if (txt.Contains("!"))
                {
                    var txts = txt.Split('!');
                    string left = txts[0];
                    string mid = txts[1];
                    string right2 = txts[2];
                    string right = txts[3];
                    if (txts.Length > 4)
                    {
                        var locl4 = txts.Length;
                        right = txts[locl4 - 1];
                        right2 = txts[locl4 - 2];
                        mid = txts[locl4 - 3];
                        for (int i = 1; i <= locl4 - 4; i++)
                        {
                            left += txts[i];
                        }
                    }
                    else if (txts.Length < 4)
                    {
                        ErrorList.Add($"有不规范的行");
                        return;
                    }
                    //根据行宽58对齐空格
                    var xlen = 16;
                    if (printwidthtype == 1)
                    {
                        xlen = 8;
                    }
                    // Pads with trailing spaces until the column reaches xlen bytes. Longer values
                    // are left as they are, so they push the following columns to the right.
                    if (System.Text.Encoding.GetEncoding("GB2312").GetByteCount(right2) < xlen)
                    {
                        while (System.Text.Encoding.GetEncoding("GB2312").GetByteCount(right2) < xlen)
                        {
                            right2 = right2 + " ";
                        }
                    }

                    if (System.Text.Encoding.GetEncoding("GB2312").GetByteCount(mid) < xlen)
                    {
                        while (System.Text.Encoding.GetEncoding("GB2312").GetByteCount(mid) < xlen)
                        {
                            mid = mid + " ";
                        }
                    }
                    //汉字数量
                    var hanziNum = 0;

                    // Counts characters in the basic CJK range. Each one takes two GB2312 bytes
                    // but is given more width below.
                    for (int i = 0; i < left.Length; i++)
                    {
                        bool isHz = System.Text.RegularExpressions.Regex.IsMatch(left[i].ToString(), @"^[\u4e00-\u9fa5]$");
                        if (isHz)
                        {
                            hanziNum++;
                        }
                    }
                    var wordAllNum = System.Text.Encoding.GetEncoding("GB2312").GetByteCount(left);
                    //2.667为中文字符转换英文字符的倍数
                    double hzd = 2.667;
                    if (printwidthtype == 1)
                    {
                        hzd = 2;
                    }
                    // Non-CJK bytes count as one column each, and each CJK character counts as hzd
                    // columns, rounded up over the total. For example, with xlen 16 and left
                    // "ab中文": 6 bytes, 2 CJK, so 16 - (6 - 4) - ceil(5.334) = 8 spaces. With width
                    // type 1 and "ab中": 8 - 2 - 2 = 4 spaces.
                    var nxcount = xlen - (wordAllNum - (hanziNum * 2)) - (int)Math.Ceiling(hanziNum * hzd);
                    if (nxcount > 0)
                    {
                        for (int i = 0; i < nxcount; i++)
                        {
                            left += " ";
                        }
                    }
                    txt = left + mid + right2 + right;
                }
                // A size flag of "2" gives XXLager and "3" gives Nomal; any other value, including
                // an empty one, gives Lager.
                BTData_FontSize fontSize = BTData_FontSize.Lager;
                if (tbbigflag == "2")
                {
                    fontSize = BTData_FontSize.XXLager;
                }
                else if (tbbigflag == "3")
                {
                    fontSize = BTData_FontSize.Nomal;
                }
                // "1" means left and "2" means right; any other value centers the line. The same
                // flag sets the image alignment below.
                BTData_TextAlign textAlign = BTData_TextAlign.Center;
                if (tbalignflag == "1")
                {
                    textAlign = BTData_TextAlign.Left;
                }
                else if (tbalignflag == "2")
                {
                    textAlign = BTData_TextAlign.Right;
                }
                BTData_RowMargin rowMargin = BTData_RowMargin.Nomal;
                BTData bTData = new BTData()
                {
                    btType = BTData_BTType.text,
                    text = txt,
                    fontSize = fontSize,
                    textAlign = textAlign,
                    rowMargin = rowMargin,
                    LineHeight = int.Parse(tmplh),
                };
                // A non-blank image field turns the line into an image line. Its size must be
                // "width*height"; if it is not, the error is queued and nothing is added.
                if (!string.IsNullOrWhiteSpace(szimage))
                {
                    var arryimgsize = imgsize.Split('*');
                    if (arryimgsize.Length != 2)
                    {
                        ErrorList.Add($"未能正确读取到图片的尺寸");
                        return;
                    }
                    var imgW = int.Parse(arryimgsize[0]);
                    var imgH = int.Parse(arryimgsize[1]);
                    // Swaps one host name in the image address for another before the address is
                    // stored.
                    var imgsource = szimage.Replace("dev.vendor.example", "a.vendor.example");
                    bTData.ImageSource = imgsource;
                    bTData.btType = BTData_BTType.image;
                    bTData.imgAlign = BTData_ImageAlign.Center;
                    if (tbalignflag == "1")
                    {
                        bTData.imgAlign = BTData_ImageAlign.Left;
                    }
                    else if (tbalignflag == "2")
                    {
                        bTData.imgAlign = BTData_ImageAlign.Right;
                    }
                    // Image lines always use a line height of 70, whatever the lineHeight field
                    // held.
                    bTData.LineHeight = 70;
                    bTData.imgWidth = imgW;
                    bTData.imgHeight = imgH;
                }

                // Only flag "0" buffers. Every other value goes on to print the lines already in
                // the buffer.
                if (array[0] == "0")
                {
                    BTDataList.Add(bTData);
                }
                else
                {
                    UserDialogs.Instance.ShowLoading("正在获取打印数据");

                    // A queued error stops the print, and only the first message is shown. The
                    // buffered lines of that receipt are dropped with it.
                    if (ErrorList.Count >= 1)
                    {
                        UserDialogs.Instance.HideLoading();
                        await UserDialogs.Instance.AlertAsync(ErrorList[0]);
                        ErrorList.Clear();
                        BTDataList.Clear();
                    }
                    else
                    {
                        // From here on, an exception is reported and the buffer is cleared,
                        // instead of being queued for a later flush.
                        BeforePrint = false;
                        // Each early exit below clears the buffer and sets BeforePrint back to
                        // true, so the next receipt starts empty.
                        if (ParamItemOper.Print_PrintType != (int)PosApp_Print_Type.Ble_BT)
                        {
                            UserDialogs.Instance.HideLoading();
                            await UserDialogs.Instance.AlertAsync("请先在“我的-系统设置-打印方式”中设置为蓝牙打印");

                            BTDataList.Clear();
                            BeforePrint = true;
                            return;
                        }
                        var AllDevID = ParamItemOper.Print_BT_DevID;
                        if (string.IsNullOrWhiteSpace(AllDevID))
                        {
                            UserDialogs.Instance.HideLoading();
                            await UserDialogs.Instance.AlertAsync("请连接蓝牙打印机");
                            BTDataList.Clear();
                            BeforePrint = true;
                            return;
                        }

                        // The device ID is the one stored in the settings; checkPrint must succeed
                        // before anything is sent.
                        PrintTool = new PrintTool(AllDevID);
                        if (!await PrintTool.checkPrint())
                        {
                            UserDialogs.Instance.HideLoading();
                            await UserDialogs.Instance.AlertAsync("蓝牙连接失败，请重新检查");
                            BTDataList.Clear();
                            BeforePrint = true;
                            return;
                        }
                        // Printing runs on a background task that is not awaited. The loading
                        // dialog is hidden at once. The task prints its own copy of the buffer,
                        // which is cleared at once, so a failed receipt does not come out again
                        // in front of the next one and the next one's lines are kept; a failure
                        // is shown.
                        var printList = new List<BTData>(BTDataList);
                        BTDataList.Clear();
                        System.Threading.Tasks.Task task = new System.Threading.Tasks.Task(() =>
                        {
                            try
                            {
                            PrintTool.Print(printList, () =>
                            {

                            }, printwidthtype);
                            }
                            catch (Exception printEx)
                            {
                                // The task runs off the UI thread, so the alert is posted to the
                                // main thread.
                                Device.BeginInvokeOnMainThread(() => UserDialogs.Instance.Alert(printEx.Message));
                            }
                            finally
                            {
                            // Set back only when the background print ends, whether it succeeds or
                            // throws.
                            BeforePrint = true;
                            }
                        });
                        task.Start();

                        UserDialogs.Instance.HideLoading();
                    }
                }
            }
            catch (Exception exx)
            {
                // While buffering, the message waits in ErrorList and is shown by the flushing
                // call; during a flush, it is shown now and the buffer is dropped.
                if (BeforePrint)
                {
                    ErrorList.Add(exx.Message);
                }
                else
                {
                    BeforePrint = true;
                    BTDataList.Clear();
                    UserDialogs.Instance.HideLoading();
                    await UserDialogs.Instance.AlertAsync(exx.Message);
                }
            }
        }
        /// <summary>
        /// Returns true when the reply carries any error code other than OK, and false on success.
        /// </summary>
        public static bool BeforeReInfo(Pos_App_ReInfo rejson)
        {
            if (rejson.errcode == Pos_App_ErrorCode.OK)
                return false;
            return true;
        }
        /// <summary>
        /// The three device queries below are answered by the platform implementation of IMXTools
        /// registered with DependencyService.
        /// </summary>
        public static string GetDevicesID()
        {
            return DependencyService.Get<IMXTools>().GetDevicesId();
        }
        public static string GetManufacturer()
        {
            return DependencyService.Get<IMXTools>().GetManufacturer();
        }
        public static string GetModel()
        {
            return DependencyService.Get<IMXTools>().GetModel();
        }
        public static async System.Threading.Tasks.Task Update()
        {
            try
            {
                // A blocking web call; it returns an empty string on any failure, which then fails
                // to parse below and ends in the failure alert.
                var re_Code = GetVersionCode();
                IVersionManager versionManager = DependencyService.Get<IVersionManager>();
                int locCode = versionManager.VersionCode;    //本地code
                string locName = versionManager.VersionName;  //本地name
                //版本内容为x.x.x
                var locVersion = locName.Split('.');

                int re_VCode = 0;//远程code
                string re_VName = re_Code;
                // The first remote component is also taken as the remote code, which the installed
                // version code is compared against below.
                var reVersion = re_VName.Split('.');
                bool HasNewVersion = false;
                if (reVersion.Length > 0)
                {
                    re_VCode = int.Parse(reVersion[0]);
                    for (int i = 0; i < reVersion.Length; i++)
                    {
                        var revsioni = int.Parse(reVersion[i]);
                        // Compares the versions part by part and stops at the first difference. If
                        // the remote version has more parts and its first parts match, it counts
                        // as newer. For example, installed "1.2.3" and remote "1.3.0" differ at
                        // the second part, 3 > 2, so the remote version is newer. int.Parse allows
                        // leading and trailing whitespace, so a trailing newline in the remote
                        // text still parses.
                        if ((i + 1) <= locVersion.Length)
                        {
                            var loci = int.Parse(locVersion[i]);
                            if (revsioni > loci)
                            {
                                HasNewVersion = true;
                                break;
                            }
                            else if (revsioni < loci)
                            {
                                HasNewVersion = false;
                                break;
                            }
                        }
                        else
                        {
                            HasNewVersion = true;
                            break;
                        }
                    }
                }
                else
                {
                    await UserDialogs.Instance.AlertAsync("自动检测更新失败", "错误提示", "确定");
                    
                }
                // An update is offered only when the remote version is newer by parts and the
                // installed version code is not above the first remote component.
                if ((locCode <= re_VCode) && HasNewVersion)
                {
                    UserDialogs.Instance.HideLoading();
                    //本地版本小于远程版本
                    bool arg = await UserDialogs.Instance.ConfirmAsync("有新版本可用，是否现在更新？", "发现新版本", "确定", "取消");
                    if (arg)
                    {
                        // Passes the package address to the platform version manager, which
                        // carries out the update.
                        versionManager.Update(@"https://files.vendor.example/app/ymd/app.apk");
                    }
                }
            }
            catch (Exception)
            {
                await UserDialogs.Instance.AlertAsync("自动检测更新失败", "错误提示", "确定");
            }
        }
        /// <summary>
        /// Downloads the version text synchronously with a 60-second timeout and returns the whole
        /// body as it is, without trimming.
        /// </summary>
        public static string GetVersionCode()
        {
            try
            {
                string Ls_VersionCode = "";
                System.Net.HttpWebRequest La_HttpWR;
                La_HttpWR = (System.Net.HttpWebRequest)System.Net.WebRequest.Create("https://files.vendor.example/app/ymd/AppVersion.txt");
                //指定发送请求的超时时间毫秒为单位默认100秒
                La_HttpWR.Timeout = 60000;
                //获取WebResponse对象，该引用用于提取从Internet资源返回的响应
                System.Net.WebResponse M_HttpWRes = La_HttpWR.GetResponse();
                //Stream 用于读取和写入字节-用于网络，缓冲区和进程间通信等方案。
                using (System.IO.Stream M_DataStr = M_HttpWRes.GetResponseStream())
                {
                    using (System.IO.StreamReader La_Reader = new System.IO.StreamReader(M_DataStr))
                    {
                        Ls_VersionCode = La_Reader.ReadToEnd();
                        La_Reader.Close();
                        La_Reader.Dispose();
                    }
                    M_DataStr.Close();
                    M_DataStr.Dispose();
                }
                M_HttpWRes.Close();
                M_HttpWRes.Dispose();
                return Ls_VersionCode;
            }
            catch (WebException)
            {
                // Network and other failures both return an empty string, which the caller treats
                // as a failed check.
                return "";
            }
            catch (Exception)
            {
                return "";
            }

        }
    }
}
