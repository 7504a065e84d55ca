// Stand-in for the phone's printers (the host's devices): what the paired Bluetooth printer and
// the PDA's built-in printer print. The Bluetooth printer reads ESC/POS: text bytes in GBK (the
// Chinese code page such printers use), line feeds, and commands (alignment, sizes, images, bar
// codes, cuts) that shape the paper but print no text. The PDA printer is driven through its SDK
// (the JNI calls its binding makes): text blocks, QR codes, bitmaps, feeds and marks, printed on
// printStart while the device is open.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Java.Interop;

namespace AndroidHost
{
    /// <summary>Turns the bytes an ESC/POS printer receives into the lines it prints.</summary>
    public static class EscPos
    {
        public static List<string> Decode(byte[] data)
        {
            var gbk = Encoding.GetEncoding("GBK");
            var lines = new List<string>();
            var text = new List<byte>();
            int imageWidth = 0, imageBands = 0;
            var qr = (string)null;

            void FlushImage()
            {
                if (imageBands > 0)
                    lines.Add("[图片 " + imageWidth + "x" + imageBands * 24 + "]");
                imageBands = 0;
                imageWidth = 0;
            }

            void FlushText(bool lineFeed)
            {
                if (text.Count > 0)
                {
                    FlushImage();
                    lines.Add(gbk.GetString(text.ToArray()).TrimEnd());
                    text.Clear();
                }
                else if (lineFeed && imageBands == 0)
                {
                    lines.Add("");
                }
            }

            int i = 0;
            int Arg(int offset) => i + offset < data.Length ? data[i + offset] : 0;

            while (i < data.Length)
            {
                byte b = data[i];
                if (b == 0x1B)
                {
                    byte cmd = (byte)Arg(1);
                    switch (cmd)
                    {
                        case (byte)'*':
                            {
                                int m = Arg(2), columns = Arg(3) + Arg(4) * 256;
                                int perColumn = m >= 32 ? 3 : 1;
                                if (text.Count > 0)
                                    FlushText(false);
                                imageWidth = Math.Max(imageWidth, columns);
                                imageBands += perColumn == 3 ? 1 : 0;
                                i += 5 + columns * perColumn;
                                continue;
                            }
                        case (byte)'d':
                            FlushText(true);
                            for (int k = 1; k < Arg(2); k++)
                                lines.Add("");
                            i += 3;
                            continue;
                        case (byte)'@':
                            i += 2;
                            continue;
                        default:
                            // ESC 3 n, ESC a n, ESC M n, ESC E n, ESC ! n, ESC - n, ESC J n...: one parameter
                            i += 3;
                            continue;
                    }
                }
                if (b == 0x1D)
                {
                    byte cmd = (byte)Arg(1);
                    switch (cmd)
                    {
                        case (byte)'L':
                        case (byte)'W':
                            i += 4;
                            continue;
                        case (byte)'V':
                            FlushText(false);
                            FlushImage();
                            lines.Add("-------- 切纸 --------");
                            i += Arg(2) >= 65 ? 4 : 3;
                            continue;
                        case (byte)'k':
                            {
                                int m = Arg(2);
                                int start, length;
                                if (m <= 6)
                                {
                                    start = i + 3;
                                    length = 0;
                                    while (start + length < data.Length && data[start + length] != 0)
                                        length++;
                                    i = start + length + 1;
                                }
                                else
                                {
                                    start = i + 4;
                                    length = Arg(3);
                                    i = start + length;
                                }
                                FlushText(false);
                                lines.Add("[条码 " + Encoding.ASCII.GetString(data, start, Math.Min(length, data.Length - start)) + "]");
                                continue;
                            }
                        case (byte)'(':
                            {
                                int length = Arg(3) + Arg(4) * 256;
                                if (Arg(2) == 'k' && length >= 3 && Arg(6) == 80)
                                    qr = gbk.GetString(data, i + 8, Math.Min(length - 3, data.Length - i - 8));
                                else if (Arg(2) == 'k' && length >= 3 && Arg(6) == 81 && qr != null)
                                {
                                    FlushText(false);
                                    lines.Add("[二维码 " + qr + "]");
                                    qr = null;
                                }
                                i += 5 + length;
                                continue;
                            }
                        case (byte)'v':
                            {
                                int width = (Arg(4) + Arg(5) * 256) * 8, height = Arg(6) + Arg(7) * 256;
                                FlushText(false);
                                FlushImage();
                                lines.Add("[图片 " + width + "x" + height + "]");
                                i += 8 + (width / 8) * height;
                                continue;
                            }
                        default:
                            // GS ! n, GS B n, GS h n, GS w n, GS H n...: one parameter
                            i += 3;
                            continue;
                    }
                }
                if (b == 0x0A)
                    FlushText(true);
                else if (b == 0x09)
                    text.Add((byte)' ');
                else if (b >= 0x20)
                    text.Add(b);
                i++;
            }
            FlushText(false);
            FlushImage();
            return lines;
        }
    }

    /// <summary>
    /// The PDA's printer as its SDK drives it: follows the Java calls of the printer binding (the
    /// JNI record) and prints a job on printStart.
    /// </summary>
    sealed class PdaPrinter
    {
        const string Package = "android/printer/sdk/";

        readonly object gate = new object();
        readonly Dictionary<JavaInstance, List<string>> textBlocks = new Dictionary<JavaInstance, List<string>>();
        readonly Dictionary<JavaInstance, string> qrTexts = new Dictionary<JavaInstance, string>();
        readonly List<string> job = new List<string>();
        bool open;

        public event Action<List<string>> Printed;

        public void OnCall(JniCall call)
        {
            var target = call.Target;
            string cls = target?.ClassName ?? call.ClassName;
            if (cls == null || !(cls.StartsWith(Package, StringComparison.Ordinal) || call.ClassName.StartsWith(Package, StringComparison.Ordinal)))
                return;
            List<string> printed = null;
            lock (gate)
            {
                if (target != null && target.ClassName == Package + "bean/TextData")
                {
                    if (!textBlocks.TryGetValue(target, out var block))
                        textBlocks[target] = block = new List<string> { "" };
                    if (call.Name == "addText" && call.Arguments.Length == 1)
                        block[block.Count - 1] += call.Arguments[0] as string;
                    else if (call.Name == "addEnter")
                        block.Add("");
                    return;
                }
                if (target != null && target.ClassName == Package + "bean/QRBean")
                {
                    if (call.Name == "setText" && call.Arguments.Length == 1)
                        qrTexts[target] = call.Arguments[0] as string;
                    return;
                }
                switch (call.Name)
                {
                    case "openDev":
                        open = true;
                        break;
                    case "closeDev":
                        open = false;
                        job.Clear();
                        break;
                    case "addText":
                        if (call.Arguments.Length == 1 && call.Arguments[0] is JavaInstance text && textBlocks.TryGetValue(text, out var lines))
                        {
                            var copy = lines.ToList();
                            if (copy.Count > 1 && copy[copy.Count - 1] == "")
                                copy.RemoveAt(copy.Count - 1);
                            job.AddRange(copy);
                        }
                        break;
                    case "addQR":
                        if (call.Arguments.Length >= 1 && call.Arguments[0] is JavaInstance qr)
                            job.Add("[二维码 " + (qrTexts.TryGetValue(qr, out var q) ? q : "") + "]");
                        break;
                    case "addBmp2":
                        if (call.Arguments.Length == 2 && call.Arguments[1] is JavaInstance bmp && bmp.Peer is Android.Graphics.Bitmap bitmap)
                            job.Add("[图片 " + bitmap.Width + "x" + bitmap.Height + "]");
                        else
                            job.Add("[图片]");
                        break;
                    case "addBmp":
                        job.Add("[图片]");
                        break;
                    case "addBarCode":
                        job.Add("[条码]");
                        break;
                    case "addFeedPaper":
                        if (call.Arguments.Length == 2 && call.Arguments[1] is int feed)
                            for (int k = 0; k < feed; k++)
                                job.Add("");
                        break;
                    case "addMark":
                        job.Add("-------- 标记 --------");
                        break;
                    case "test":
                    case "printSelfChecking":
                        if (open)
                            printed = new List<string> { "[自检页]" };
                        break;
                    case "printStart":
                        if (open && job.Count > 0)
                            printed = job.ToList();
                        job.Clear();
                        break;
                }
            }
            if (printed != null)
                Printed?.Invoke(printed);
        }
    }
}
