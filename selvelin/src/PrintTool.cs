/*
 * Turns a list of BTData entries into printer command bytes and hands them to the platform
 * adapter. Print clears the buffer, emits an initialise command, converts each text or image entry
 * into setting and payload bytes, adds two blank lines and sends the buffer, then runs the
 * caller's callback when the adapter reports completion. Every byte goes through InsrtBytes, which
 * groups the bytes into chunks. The pre_ fields cache the last settings sent so that unchanged
 * settings are skipped.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace selvelin
{
    public class PrintTool
    {
        /// <summary>
        /// Outgoing bytes split into chunks. Print replaces this list on each call and passes it
        /// whole to the adapter, so the adapter receives the chunking chosen by InsrtBytes.
        /// </summary>
        List<List<byte>> D_PrintData = new List<List<byte>>();

        BTData_RowMargin pre_rowMargin;     //当前行间距
        /// <summary>
        /// Holds the last value compared by whichever line-height method ran: the raw value on the
        /// 80 mm path and the value divided by 5.5 on the 58 mm path.
        /// </summary>
        int pre_LineHeight;     //当前行高
        BTData_FontSize pre_fontSize;   //当前字体大小
        BTData_TextAlign pre_textAlign;     //当前文本对齐方式

        /// <summary>
        /// Passed to the adapter on every check and print; checkPrint returns false when it is
        /// blank.
        /// </summary>
        string uiid;

        int PrintWidthType = 1;     // 1 58m m  2 80m m

        public PrintTool(string p_uiid)
        {
            uiid = p_uiid;
        }

        /// <summary>
        /// 检查打印机 是否连接 是否正常  缺纸  缺墨  过热
        /// </summary>
        /// <returns></returns>
        public async Task<bool> checkPrint()
        {
            // Any exception thrown while getting or calling the adapter is returned as false
            // rather than thrown.
            try
            {
                if (string.IsNullOrWhiteSpace(uiid))
                {
                    return false;
                }
                return await DependencyService.Get<I_BTAdapter>().Check(uiid);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// widthtp is stored in PrintWidthType and stays in effect for later calls. It only changes
        /// how Print_Text scales LineHeight.
        /// </summary>
        public void Print(List<BTData> items, Action _whenOver, int widthtp = 1)
        {
            PrintWidthType = widthtp;

            // Each job gets a new list, so bytes from an earlier job are not sent again; the pre_
            // cache carries over between jobs.
            D_PrintData = new List<List<byte>>();
            BeginPrint();
            // Entries are handled in list order. A btType other than text or image adds nothing.
            foreach (BTData item in items)
            {
                switch (item.btType)
                {
                    case BTData_BTType.text:
                        Print_Text(item);
                        break;
                    case BTData_BTType.image:
                        Print_Image(item);
                        break;
                    default:
                        break;
                }

            }
            // The two blank lines each use LineHeight 70, which becomes 12 after the 58 mm
            // scaling.
            Print_EmptyLine();
            Print_EmptyLine();

            I_BTAdapter printAdapt = DependencyService.Get<I_BTAdapter>();
            // A new handler is added on every Print call; each one removes itself when it runs,
            // so reusing the adapter does not run earlier callbacks again.
            EventHandler<EventArgs.BTDeviceEventArgs> completed = null;
            completed = (sender, e) =>
            {
                printAdapt.PrintCompleted -= completed;
                _whenOver();
            };
            printAdapt.PrintCompleted += completed;
            printAdapt.PrintData(uiid, D_PrintData);
        }

        /// <summary>
        /// 添加指令
        /// </summary>
        /// <param name="infos"></param>
        void InsrtBytes(byte[] infos)
        {
            // The chunk limit is 1000 bytes, or 200 on iOS. A new array joins the last chunk only
            // when both the array and that chunk are within the limit, so a chunk can grow to
            // nearly twice the limit: with a limit of 1000, a 990-byte chunk takes 10 bytes to
            // reach 1000, then 5 more to reach 1005, and the next insert starts a new chunk. An
            // array larger than the limit always gets a chunk of its own, and the insert after it
            // starts another.
            int l = 1000;
            if (Device.RuntimePlatform == "iOS")
            {
                l = 200;
            }
            List<byte> _buff;

            if (D_PrintData.Count > 0 && infos.Length <= l && D_PrintData[D_PrintData.Count - 1].Count <= l)
            {
                _buff = D_PrintData[D_PrintData.Count - 1];
            }
            else
            {
                _buff = new List<byte>();
                D_PrintData.Add(_buff);
            }
            _buff.AddRange(infos);
        }

        // 开始打印
        void BeginPrint()
        {
            InsrtBytes(new byte[] { 27, 64 });
        }
        // 设置行间距
        void setBTRowMargin(BTData_RowMargin rowMargin)
        {
            if (rowMargin == pre_rowMargin)
                return;
            pre_rowMargin = rowMargin;
            int height = 100;
            if (rowMargin == BTData_RowMargin.Small)
            {
                height = 20;
            }
            if (rowMargin == BTData_RowMargin.Lager)
            {
                height = 200;
            }
            InsrtBytes(new byte[] { 27, 51, (byte)height });
        }
        // 设置行距 80mm
        void setBTLineHeight_80(int line_height)
        {
            // The raw value is cached and compared, and only the value sent is clamped: 0 or below
            // sends 70 and anything above 200 sends 200. For example, 250 sends 200 but is cached
            // as 250.
            if (line_height == pre_LineHeight)
                return;
            pre_LineHeight = line_height;
            int height = line_height;
            if (line_height <= 0)
            {
                height = 70;
            }
            if (line_height > 200)
            {
                height = 200;
            }
            InsrtBytes(new byte[] { 27, 51, (byte)height });
        }
        // 设置行距 58mm
        void setBTLineHeight_58(int line_height)
        {
            // Divides by 5.5 and truncates, so 70 becomes 12 and 200 becomes 36. The scaled value
            // is cached, so inputs from 66 to 71 count as the same setting.
            line_height = (int)((double)line_height / 5.5);
            if (line_height == pre_LineHeight)
                return;
            pre_LineHeight = line_height;
            int height = line_height;
            // 0 or below sends 12. Negative inputs truncate toward zero, so -3 becomes 0 and sends
            // 12.
            if (line_height <= 0)
            {
                height = 12;
            }
            if (line_height > 36)
            {
                height = 36;
            }
            InsrtBytes(new byte[] { 27, 51, (byte)height });
        }
        // 设置对齐方式
        void setBTAlign(BTData_TextAlign textAlign)
        {
            if (textAlign == pre_textAlign)
                return;

            pre_textAlign = textAlign;
            // Center maps to 1, Right to 2 and any other value to 0.
            int alignIndex = 0;
            if (textAlign == BTData_TextAlign.Center)
            {
                alignIndex = 1;
            }
            if (textAlign == BTData_TextAlign.Right)
            {
                alignIndex = 2;
            }
            InsrtBytes(new byte[] { 27, 97, (byte)alignIndex });
        }

        // 设置图片的对齐方式
        void setBTAlign_img(BTData_ImageAlign imgAlign)
        {
            // Uses the same mapping as setBTAlign but has no cache check, so the command is sent
            // for every image.
            int alignIndex = 0;
            if (imgAlign == BTData_ImageAlign.Center)
            {
                alignIndex = 1;
            }
            if (imgAlign == BTData_ImageAlign.Right)
            {
                alignIndex = 2;
            }
            InsrtBytes(new byte[] { 27, 97, (byte)alignIndex });
        }

        // 设置文字大小
        void setBTFontSize(BTData_FontSize fontSize)
        {
            if (fontSize == pre_fontSize)
                return;
            pre_fontSize = fontSize;
            // Each size becomes a pair of values for two commands: Lager gives 2 and 16, XXLager
            // gives 3 and 17, and any other size gives 1 and 0.
            int fontSizeIndex = 1;
            if (fontSize == BTData_FontSize.Lager)
            {
                fontSizeIndex = 2;
            }
            if (fontSize == BTData_FontSize.XXLager)
            {
                fontSizeIndex = 3;
            }

            byte _fontSizeIndex_2 = 0;
            if (fontSizeIndex == 1)
            {
                _fontSizeIndex_2 = 0;
            }
            else if (fontSizeIndex == 2)
            {
                _fontSizeIndex_2 = 16;
            }
            else if (fontSizeIndex == 3)
            {
                _fontSizeIndex_2 = 17;
            }

            InsrtBytes(new byte[] { 27, 77, (byte)fontSizeIndex });
            InsrtBytes(new byte[] { 29, 33, _fontSizeIndex_2 });
        }

        // 打印文本
        void Print_Text(BTData item)
        {
            setBTAlign(item.textAlign);
            setBTFontSize(item.fontSize);
            // A PrintWidthType of 2 selects the 80 mm scale. A value of 1, or any other value,
            // uses the 58 mm scale.
            if (PrintWidthType == 1)
            {
                setBTLineHeight_58(item.LineHeight);
            }
            else if (PrintWidthType == 2)
            {
                setBTLineHeight_80(item.LineHeight);
            }
            else
            {
                setBTLineHeight_58(item.LineHeight);
            }

            // Settings are sent before the text so that the line prints with them. A null text
            // makes GetBytes throw.
            byte[] textToPrintBuff = Encoding.GetEncoding("GB2312").GetBytes(item.text);

            InsrtBytes(textToPrintBuff);
            SetNewLine();
        }

        // 打印 空白行
        void Print_EmptyLine()
        {
            // Five spaces at normal font and the default alignment value. The line goes through
            // Print_Text, so it also updates the cached settings.
            Print_Text(new BTData
            {
                btType = BTData_BTType.text,
                text = "     ",
                fontSize = BTData_FontSize.Nomal,
                rowMargin = BTData_RowMargin.Nomal,
                LineHeight = 70,
            });
        }

        // 打印 条形码
        void Print_BarCode(BTData item)
        {

        }

        // 打印 图片
        void Print_Image(BTData item)
        {
            try
            {
                setBTAlign_img(item.imgAlign);

                // 拓新打印机 蓝牙 打印图片 需要先执行 下面两条指令 才可以
                byte[] firstBuffer = new byte[] { 0, 0, 0, 0, 0, 0, 0, 0, 27, 64, 27, 51, 0 };
                InsrtBytes(firstBuffer);
                // ESC @ resets the printer, so the next text line sends its settings again.
                pre_textAlign = 0; pre_fontSize = 0; pre_LineHeight = -1;

                byte[] sndBuffer = new byte[] { 27, 97, 48 };
                InsrtBytes(sndBuffer);

                // The platform I_ImageHandle receives the whole entry. Image bytes longer than the
                // chunk limit form a chunk of their own.
                byte[] printImg_data = DependencyService.Get<I_ImageHandle>().GetPrintImg_BT(item);
                InsrtBytes(printImg_data);

                byte[] updBuffer = new byte[] { 0x1d, 0x4c, 0x1f, 0x00 };
                InsrtBytes(updBuffer);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        void SetNewLine()
        {
            InsrtBytes(new byte[] { 0x0a });
        }
    }
}
