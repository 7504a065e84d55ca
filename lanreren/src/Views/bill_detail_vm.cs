/*
 * Shows one sales bill and runs two actions on it by its BillID. A return reloads the full bill
 * from the server, hands it to pos_vm and switches to the POS page. Printing fetches the bill's
 * print lines and awaits Commons.Print_BT on each in turn. The class also has its own Print_BT,
 * which takes one '?'-separated print line per call: lines flagged "0" become BTData rows in
 * BTDataList, and a line with any other flag checks the queued errors and the Bluetooth settings,
 * then prints the queue on a background task. BTDataList, ErrorList and BeforePrint carry state
 * between those calls, and closing the page sets the result to true.
 */
using selvelin;
using renvilix;
using selvoro;
using norsatro;
using norsatro.Models;
using welmerio;
using Newtonsoft.Json;
using ReactiveUI.Fody.Helpers;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace lanreren.Views
{
    /// <summary>
    /// 销售单详情ViewModel
    /// </summary>
    public class bill_detail_vm : MX_BaseViewModel<bool>
    {
        #region 构造函数
        /// <summary>
        /// Replaced by a new instance bound to the configured device on every print run in
        /// Print_BT; the background print task reads this field.
        /// </summary>
        PrintTool PrintTool;


        /// <summary>
        /// The bill comes from the caller; besides being bound to the view, only its BillID is
        /// used, since both commands reload their data from the server.
        /// </summary>
        public bill_detail_vm(JX_XSBill_Pos bill)
        {
            this.bindCont = bill;
        }

        #endregion
        public override void OnAppearing()
        {
            base.OnAppearing();
        }

        public override void OnDisappearing()
        {
            // The result is set to true before the base handles disappearing, whatever the user
            // did on the page.
            base.SetResult(true);
            base.OnDisappearing();
        }

        #region 属性

        /// <summary>
        /// [Reactive] raises change notifications, so the view updates if the bill is replaced.
        /// </summary>
        [Reactive]
        public JX_XSBill_Pos bindCont { get; set; }

        #endregion

        #region 命令

        /// <summary>
        /// 命令,退货
        /// </summary>
        public Command comm_TuiHuoCommand => new Command(async () => await TuiHuoCmd());

        /// <summary>
        /// 命令,打印
        /// </summary>
        public Command comm_PrintCommand => new Command(async () => await PrintCmd());

        #endregion

        #region 私有变量



        #endregion

        #region 私有方法

        /// <summary>
        /// 退货命令
        /// </summary>
        private async Task TuiHuoCmd()
        {
            try
            {
                // A return is refused while the POS page reports unfinished work, because the
                // loaded bill would be handed to that same page.
                if (pos_vm.isCanTuiHuo)
                {
                    Acr.UserDialogs.UserDialogs.Instance.ShowLoading("获取数据");
                    PosService.GetXSBillByID_Params p_getinfo = new PosService.GetXSBillByID_Params();
                    // SetBaseParam fills the shared request fields before BillID is set, and the
                    // bill fetched here, not bindCont, is what goes to the POS page.
                    modstd.SetBaseParam(p_getinfo);
                    p_getinfo.BillID = bindCont.BillID;
                    PosService.Pos_App_ReInfo re_getinfo = await new ServerOper().GetJX_XSBillByID(p_getinfo);
                    // A non-OK code leaves pos_vm untouched and shows the server's own message.
                    if (re_getinfo.errcode != PosService.Pos_App_ErrorCode.OK)
                    {
                        Acr.UserDialogs.UserDialogs.Instance.HideLoading();
                        Acr.UserDialogs.UserDialogs.Instance.Alert(re_getinfo.errormsg, "退货");
                    }
                    else
                    {
                        // info carries the bill as JSON; a malformed payload throws here, and the
                        // catch hides the mask and shows the message.
                        JX_XSBill_Pos bill_pos = JsonConvert.DeserializeObject<JX_XSBill_Pos>(re_getinfo.info);
                        Acr.UserDialogs.UserDialogs.Instance.HideLoading();
                        //发过去
                        pos_vm.TuiHuoBill = bill_pos;
                        // The bill is stored first and the flag set, then the tab page switches to
                        // the POS page, and this detail page is popped last.
                        pos_vm.isFromBillInfo = true;
                        modstd.My_MPage.CurrentPage = modstd.My_MPage.np_pos_page;
                        await Navigation_PopAsync();
                    }

                }
                else
                {
                    await Acr.UserDialogs.UserDialogs.Instance.AlertAsync("开单处有尚未完成的操作，不能进行退货处理", "错误提示");
                }
            }
            catch (Exception ex)
            {
                // Hiding the mask here covers exceptions thrown after ShowLoading, such as from
                // the request or the deserialization.
                Acr.UserDialogs.UserDialogs.Instance.HideLoading();
                await Acr.UserDialogs.UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }

        /// <summary>
        /// 打印命令
        /// </summary>
        private async Task PrintCmd()
        {
            try
            {
                // One mask covers the fetch and every printed line; on success it is hidden only
                // after the last line has been awaited.
                Acr.UserDialogs.UserDialogs.Instance.ShowLoading("正在打印");
                PosService.GetXSBillByID_Params p_getinfo = new PosService.GetXSBillByID_Params();
                modstd.SetBaseParam(p_getinfo);
                p_getinfo.BillID = bindCont.BillID;
                PosService.Pos_App_ReInfo re_getinfo = await new ServerOper().GetPrintJX_XSBillByID(p_getinfo);
                if (re_getinfo.errcode != PosService.Pos_App_ErrorCode.OK)
                {
                    Acr.UserDialogs.UserDialogs.Instance.HideLoading();
                    Acr.UserDialogs.UserDialogs.Instance.Alert(re_getinfo.errormsg);
                }
                else
                {
                    // infos holds one print line per entry; each is awaited before the next, so
                    // Commons.Print_BT receives them one at a time in list order.
                    foreach (var item in re_getinfo.infos)
                    {
                        await Commons.Print_BT(item);
                    }
                    Acr.UserDialogs.UserDialogs.Instance.HideLoading();
                 
                }
            }
            catch (Exception ex)
            {
                Acr.UserDialogs.UserDialogs.Instance.HideLoading();
                await Acr.UserDialogs.UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }


        /// <summary>
        /// Rows parsed from lines flagged "0" build up here across Print_BT calls until a line with
        /// another flag prints them; every way out of a print run clears it.
        /// </summary>
        List<BTData> BTDataList = new List<BTData>();

        /// <summary>
        /// Parse errors collected across calls. They are not shown when they occur but when the
        /// next line with a non-"0" flag arrives, which shows the first one and drops the whole
        /// run.
        /// </summary>
        List<String> ErrorList = new List<string> { };
        /// <summary>
        /// True while lines are still being queued, so exceptions go into ErrorList; false once a
        /// print run starts, so exceptions are shown at once and the run is reset.
        /// </summary>
        Boolean BeforePrint = true;
        /// <summary>
        /// Takes one print line of nine '?'-separated fields: flag, text, font size code, alignment
        /// code, line height, underline, bold, image address and image size as W*H.
        /// </summary>
        public async Task Print_BT(String paran2)
        {
            try
            {
                String[] btText = paran2.Split('?');

                String wc = btText[1];
                String ssmr = btText[2];
                String direction = btText[3];
                String height = btText[4];
                String underline = btText[5];
                String bold = btText[6];
                String ImageS = btText[7];
                String ImageSize = btText[8];

                // More than nine fields means the text itself contained '?': the last seven fields
                // are read from the end, and the middle pieces are joined back with '?'. For
                // 0?a?b?1?0?30?0?0?? (ten fields), the text becomes a?b, with size code 1,
                // alignment 0 and height 30.
                if (btText.Length > 9)
                {
                    var lastcount = btText.Length;
                    ssmr = btText[lastcount - 7];
                    direction = btText[lastcount - 6];
                    height = btText[lastcount - 5];
                    underline = btText[lastcount - 4];
                    bold = btText[lastcount - 3];
                    ImageS = btText[lastcount - 2];
                    ImageSize = btText[lastcount - 1];

                    for (int i = 2; i <= lastcount - 8; i++)
                    {
                        wc += "?" + btText[i];
                    }
                }
                else if (btText.Length < 9)
                {
                    ErrorList.Add("缺少打印参数");
                    return;
                }

                #region 左右放两列
                // Text containing '!' is a four-column row: a name, two amount columns and a
                // payment name, laid out to fixed widths.
                if (wc.Contains("!"))
                {
                    string[] rt = wc.Split('!');

                    string monenyp1 = rt[0];
                    string monenyp2 = rt[1];//第二列
                    string monenyp3 = rt[2];//第三列
                    string payname = rt[3];

                    // With more than four pieces, the last three keep their places and the extra
                    // pieces join the first column without the '!': a!b!c!d!e gives ab, c, d and
                    // e.
                    if (rt.Length > 4)
                    {
                        var lastcount = rt.Length;
                        payname = rt[lastcount - 1];
                        monenyp3 = rt[lastcount - 2];
                        monenyp2 = rt[lastcount - 3];
                        for (int i = 1; i <= lastcount - 4; i++)
                        {
                            monenyp1 += rt[i];
                        }
                    }
                    else if (rt.Length < 4)
                    {
                        ErrorList.Add("有不规范的行");
                        return;
                    }

                    // The second and third columns are padded with spaces to 16 GB2312 bytes, so a
                    // value of 12 gets 14 spaces; longer values are left as they are.
                    if (Encoding.GetEncoding("GB2312").GetByteCount(monenyp3) < 16)
                    {
                        //补空格
                        while (Encoding.GetEncoding("GB2312").GetByteCount(monenyp3) < 16)
                        {
                            monenyp3 += " ";
                        }
                    }
                    if (Encoding.GetEncoding("GB2312").GetByteCount(monenyp2) < 16)
                    {
                        //补空格
                        while (Encoding.GetEncoding("GB2312").GetByteCount(monenyp2) < 16)
                        {
                            monenyp2 += " ";
                        }
                    }

                    // The first column is padded by estimated print width rather than by bytes:
                    // each character in U+4E00–U+9FA5 counts as about 2.667 columns, and each
                    // other byte as one.
                    int Chinesecount = 0;
                    for (int i = 0; i < monenyp1.Length; i++)
                    {
                        if (System.Text.RegularExpressions.Regex.IsMatch(monenyp1[i].ToString(), @"^[\u4e00-\u9fa5]$"))
                        {
                            Chinesecount += 1;
                        }
                    }
                    var enmoncount = Encoding.GetEncoding("GB2312").GetByteCount(monenyp1);
                    // Example: two CJK characters plus x take 5 GB2312 bytes, so 16 - (5 - 4) -
                    // ceil(5.334) = 9 spaces are added. A name already 16 or wider gets none and
                    // is not cut.
                    var sumcount = 16 - (enmoncount - Chinesecount * 2) - (int)Math.Ceiling(Chinesecount * 2.667);
                    if (sumcount > 0)
                    {
                        for (int i = 0; i < sumcount; i++)
                        {
                            monenyp1 += " ";
                        }
                    }


                    // The payment name goes after the three fixed-width columns without padding.
                    wc = monenyp1 + monenyp2 + monenyp3 + payname;

                }
                #endregion

                #region //各种设置 

                //字号

                var BTData_fontSize = BTData_FontSize.Lager;
                //小号字体
                if (ssmr == "2")
                {
                    // Size code 2 selects the normal size and 3 the extra-large size; any other
                    // code, including empty, keeps the large default.
                    BTData_fontSize = BTData_FontSize.Nomal;
                }
                //倍高倍宽
                else if (ssmr == "3")
                {
                    BTData_fontSize = BTData_FontSize.XXLager;
                }

                //左中右 direction
                var TextRow_Align = BTData_TextAlign.Left;
                // Alignment code 1 centres, 2 aligns right and anything else aligns left; image
                // rows use the same codes below.
                if (direction == "1")
                {
                    TextRow_Align = BTData_TextAlign.Center;
                }
                else if (direction == "2")
                {
                    TextRow_Align = BTData_TextAlign.Right;
                }

                //行间距
                var rowHeightSpace = BTData_RowMargin.Nomal;

                // height must parse as an integer, or a FormatException reaches the catch and,
                // while queuing, lands in ErrorList. The row margin is always the normal value.
                BTData btrow = new BTData
                {
                    btType = BTData_BTType.text,
                    text = wc,
                    fontSize = BTData_fontSize,
                    textAlign = TextRow_Align,
                    rowMargin = rowHeightSpace,
                    LineHeight = int.Parse(height),
                };

                // A non-blank image field turns the row into an image row; the text is still set,
                // but the type is switched to image.
                if (!string.IsNullOrWhiteSpace(ImageS))
                {
                    var size = ImageSize.Split('*');
                    // A size such as 200*80 gives width 200 and height 80. Any other number of '*'
                    // pieces queues an error and drops the row.
                    if (size.Length != 2)
                    {
                        ErrorList.Add("未能正确读取到图片的尺寸");
                        return;
                    }
                    var width = int.Parse(size[0]);
                    var height1 = int.Parse(size[1]);

                    // One host name in the image address is rewritten to another before the
                    // address is stored on the row.
                    var ImageUrl = ImageS.Replace("dev.shop.example", "img.shop.example");

                    btrow.ImageSource = ImageUrl;

                    btrow.btType = BTData_BTType.image;
                    btrow.imgAlign = BTData_ImageAlign.Left;
                    if (direction == "1")
                    {
                        btrow.imgAlign = BTData_ImageAlign.Center;
                    }
                    else if (direction == "2")
                    {
                        btrow.imgAlign = BTData_ImageAlign.Right;
                    }
                    // Image rows use a fixed line height of 70, which replaces the parsed height
                    // field.
                    btrow.LineHeight = 70;
                    btrow.imgWidth = width;
                    btrow.imgHeight = height1;
                }
                #endregion

                // Only lines flagged "0" are queued. A line with any other flag starts printing
                // what is already queued, and its own row is not added.
                if (btText[0] == "0")
                {
                    BTDataList.Add(btrow);

                }
                else
                {
                    Acr.UserDialogs.UserDialogs.Instance.ShowLoading("正在获取打印数据");

                    // Only the first queued error is shown. The queued rows are discarded when this
                    // returns.
                    if (ErrorList.Count >= 1)
                    {
                        Acr.UserDialogs.UserDialogs.Instance.HideLoading();
                        await Acr.UserDialogs.UserDialogs.Instance.AlertAsync(ErrorList[0]);
                        ErrorList.Clear();
                        BTDataList.Clear();
                        return;
                    }


                    // From here on, failures are shown at once instead of being queued.
                    BeforePrint = false;

                    // Print type 1 is required, as the alert asks for Bluetooth printing. Each
                    // early exit below clears the queue and restores BeforePrint, so the next run
                    // starts fresh.
                    if (ParamItemOper.Print_PrintType != 1)
                    {
                        Acr.UserDialogs.UserDialogs.Instance.HideLoading();
                        await Acr.UserDialogs.UserDialogs.Instance.AlertAsync("请先在“我的-系统设置-打印方式”中设置为蓝牙打印");
                        BTDataList.Clear();
                        BeforePrint = true;
                        return;
                    }
                    String blueToothName = ParamItemOper.Print_BT_DevID;

                    if (string.IsNullOrWhiteSpace(blueToothName))
                    {
                        Acr.UserDialogs.UserDialogs.Instance.HideLoading();
                        await Acr.UserDialogs.UserDialogs.Instance.AlertAsync("请连接蓝牙打印机");
                        BTDataList.Clear();
                        BeforePrint = true;
                        return;
                    }
                    // A new PrintTool is built for the configured device on every run and must
                    // pass checkPrint before anything is printed.
                    PrintTool = new PrintTool(blueToothName);

                    if (!await PrintTool.checkPrint())
                    {
                        Acr.UserDialogs.UserDialogs.Instance.HideLoading();
                        await Acr.UserDialogs.UserDialogs.Instance.AlertAsync("蓝牙连接失败，请重新检查");
                        BTDataList.Clear();
                        BeforePrint = true;
                        return;
                    }

                    // Printing runs on a background task, so the loading dialog closes before
                    // printing finishes. The queue is cleared only after Print returns or fails.
                    Task task1 = new Task(() =>
                    {
                        try
                        {
                            PrintTool.Print(BTDataList, () =>
                            {

                            }, 1);
                        }
                        catch (Exception printEx)
                        {
                            // The task runs off the UI thread, so the error alert is sent back to
                            // it with BeginInvokeOnMainThread.
                            Device.BeginInvokeOnMainThread(() => Acr.UserDialogs.UserDialogs.Instance.Alert(printEx.Message));
                        }
                        finally
                        {
                            BTDataList.Clear();
                            BeforePrint = true;
                        }
                    });
                    // Start schedules the task and returns at once, so the mask is hidden while
                    // printing goes on.
                    task1.Start();
                    Acr.UserDialogs.UserDialogs.Instance.HideLoading();
                }
            }
            catch (Exception ex)
            {
                // While queuing, the message waits in ErrorList for the next flag line; once
                // printing has begun, the run is reset and the message is shown.
                if (BeforePrint)
                {
                    ErrorList.Add(ex.Message);
                }
                else
                {
                    BeforePrint = true;
                    BTDataList.Clear();
                    Acr.UserDialogs.UserDialogs.Instance.HideLoading();
                    await Acr.UserDialogs.UserDialogs.Instance.AlertAsync(ex.Message);
                }
            }
        }

        #endregion
    }
}
