/*
 * Drives the app on an emulated phone with text commands and checks what reaches the emulated
 * Bluetooth printer or the screen. Run sends each command and fails on any reply that starts with
 * "? ". SellForCash and OpenBill build on Run to make a cash sale and reopen its bill.
 * PrintedAfter waits for, and returns, the print jobs after a count taken earlier. Tests that
 * switch Bluetooth off, deny permissions or hold the printer's socket put that state back in
 * finally blocks, so later tests in the collection start from a working phone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Bluetooth;
using Android.Emulator;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using selvelin;
using Xunit;

namespace lanreren.Tests
{
    /// <summary>
    /// Printing (我的-系统设置 print settings, the receipt after a sale and its reprint, on the paired
    /// Bluetooth printer) and scanning (scan settings, the camera and the PDA scanner on 开单 and
    /// 库存), through the screen.
    /// </summary>
    [Collection("app")]
    public class PrintScanTests : AppOnPhone
    {
        /// <summary>
        /// The first printer in range is the one every test pairs with and inspects.
        /// </summary>
        static BluetoothPrinter Printer => BluetoothPrinter.InRange[0];

        void Run(params string[] commands)
        {
            foreach (var command in commands)
            {
                var screen = phone.Send(command);
                // The command and the reply both go into the failure message, so a broken step
                // names itself.
                Assert.False(screen.StartsWith("? "), command + " → " + screen);
            }
        }

        /// <summary>Waits until the printers have printed more than <paramref name="before"/> jobs.</summary>
        IReadOnlyList<string> PrintedAfter(int before)
        {
            // Waits until the count rises, then Skip keeps only the newer jobs. For example, with
            // before = 3 and 4 jobs printed, one job is returned.
            Assert.True(Eventually(() => phone.Printed.Count > before));
            return phone.Printed.Skip(before).ToList();
        }

        /// <summary>Sells one item paid in cash; returns the bill code the server stored.</summary>
        string SellForCash(string invCode)
        {
            // Scans the item, adds it from the scan page, opens checkout with one item, picks cash
            // and confirms the payment.
            Run("tap tab:开单", "scan " + invCode, "tap [scan]", "tap 结账(1)", "tap 现金", "tap 确定", "tap Pay");
            Assert.Contains("单据提交成功！", phone.Screen());
            Run("answer 确定");
            return PosBackend.Server.Backend.SalesBillsCopy().Last()["BillCode"].ToString();
        }

        void OpenBill(string billCode)
        {
            // Searches the bills tab by code and opens the first row. The label check then
            // confirms this is the bill that was asked for.
            Run("tap tab:单据", "type 输入单据号快速搜索 " + billCode, "pick lv_Bills 0");
            Assert.Contains("label: " + billCode, phone.Screen());
        }

        [Fact]
        public void A_sale_prints_its_receipt_on_the_paired_printer_and_the_bill_prints_again_from_its_detail()
        {
            LogIn();
            // Turns on printing after a bill and opens the device list, where the paired printer
            // must come first with its address.
            Run("tap tab:我的", "tap 系统设置", "tap 开单后立即打印", "tap 蓝牙打印机");
            Assert.Contains("[0] BT-Printer-58 | " + Printer.Address, phone.Screen());
            Run("pick lv_Device 0");
            var settings = phone.Screen();
            // Removing the row's arrow and button lines leaves the setting's label directly
            // followed by the chosen printer's name.
            Assert.Contains("label: 蓝牙打印机\n  label: BT-Printer-58", settings.Replace("  label: [right]\n  button\n", ""));
            Run("back");

            int before = phone.Printed.Count;
            string billCode = SellForCash("1001");
            // The sale must give exactly one job.
            var receipt = PrintedAfter(before).Single();
            Assert.StartsWith("总店\n销售单\n单号：" + billCode + "\n", receipt);
            Assert.Contains("商品    数量    单价    金额\n矿泉水\n1001    1       2.00    2.00\n", receipt);
            Assert.Contains("应收金额：2.00\n现金：2.00\n谢谢惠顾，欢迎再次光临", receipt);

            before = phone.Printed.Count;
            OpenBill(billCode);
            Run("tap toolbar:打印");
            // The reprint from the bill detail must match the receipt printed at sale time
            // exactly.
            Assert.Equal(receipt, PrintedAfter(before).Single());
        }

        [Fact]
        public void A_PDA_scanner_set_in_the_settings_adds_items_to_the_sale_and_the_camera_finds_an_item_in_stock()
        {
            LogIn();
            Run("tap tab:我的", "tap 系统设置", "tap 扫描设置", "tap 蓝畅S60红外扫描", "tap toolbar:select_white");
            Assert.Contains("label: 扫描设置\n  label: 蓝畅S60红外扫描", phone.Screen().Replace("  button\n", ""));
            Run("back", "tap tab:开单", "tap [more_point]", "tap 打开扫描", "scan 1002", "scan 1003", "scan 1002");
            var sale = phone.Screen();
            Assert.Contains("[0] image nophoto.jpg | 可乐 | 1002 |", sale);
            Assert.Contains("| 单价:3.50 | | | 7.00 | [remove] | 2.00 | [add]", sale);
            Assert.Contains("[1] image nophoto.jpg | 薯片 | 1003 |", sale);
            Assert.Contains("应收：12.00", sale);

            Run("tap tab:库存", "tap 库存查询", "tap [scan]");
            Assert.Contains("(quadatia.mx_ScanBar)", phone.Screen());
            Run("scan 2001020001");
            var stock = phone.Screen();
            Assert.Contains("entry: \"2001020001\"", stock);
            Assert.Contains("list lv_invs: 1 rows\n    [0] image nophoto.jpg | 纯棉T恤 | 2001 |", stock);
        }

        [Fact]
        public void The_print_data_a_Bluetooth_printer_receives_carries_each_lines_alignment_size_and_spacing()
        {
            // Calls PrintTool directly, without the app's screens, to check the bytes themselves.
            // The job count is taken first so that only this job is compared.
            int jobs = Printer.Jobs.Count;
            var lines = new List<BTData>
            {
                new BTData { btType = BTData_BTType.text, text = "总店", fontSize = BTData_FontSize.XXLager, textAlign = BTData_TextAlign.Center, LineHeight = 30 },
                new BTData { btType = BTData_BTType.text, text = "单号：1", fontSize = BTData_FontSize.Nomal, textAlign = BTData_TextAlign.Left, LineHeight = 30 },
                new BTData { btType = BTData_BTType.text, text = "合计：5.00", fontSize = BTData_FontSize.Lager, textAlign = BTData_TextAlign.Right, LineHeight = 200 },
            };
            // Print is started on the main thread, and the test then polls until the printer holds
            // a new job.
            phone.RunOnMainThread(() => new PrintTool(Printer.Address).Print(lines, () => { }, 1));
            Assert.True(Eventually(() => Printer.Jobs.Count > jobs));

            var gbk = Encoding.GetEncoding("GBK");
            // The expected job is a two-byte opening command, then, for each line, its command
            // bytes, its GBK-encoded text and one closing byte.
            var expected = new List<byte> { 27, 64 };
            void Line(byte[] commands, string text) { expected.AddRange(commands); expected.AddRange(gbk.GetBytes(text)); expected.Add(10); }
            Line(new byte[] { 27, 97, 1, 27, 77, 3, 29, 33, 17, 27, 51, 5 }, "总店");                 // centre, double size, 30 / 5.5 dots
            Line(new byte[] { 27, 97, 0, 27, 77, 1, 29, 33, 0 }, "单号：1");                          // left, normal, spacing kept
            Line(new byte[] { 27, 97, 2, 27, 77, 2, 29, 33, 16, 27, 51, 36 }, "合计：5.00");          // right, double width, 58 mm cap
            Line(new byte[] { 27, 97, 0, 27, 77, 1, 29, 33, 0, 27, 51, 12 }, "     ");               // the feed at the end
            // A second padding line follows with no command bytes at all.
            Line(new byte[0], "     ");
            Assert.Equal(expected.ToArray(), Printer.Jobs.Skip(jobs).Single());

            // a picture resets the printer: the text after it sets its alignment, size and spacing again
            jobs = Printer.Jobs.Count;
            // A picture becomes the second line and the third line becomes a copy of the first.
            // The same heading is thus printed before and after the picture, and the two encodings
            // can be compared.
            lines.Insert(1, new BTData { btType = BTData_BTType.image, ImageSource = Environment.GetEnvironmentVariable("POS_IMAGE_URL") + "Images/default_user.jpg", imgAlign = BTData_ImageAlign.Center, imgWidth = 50, imgHeight = 20, LineHeight = 70 });
            lines[2] = lines[0];
            // Take(3) drops the old last line, so the job is heading, picture, heading, followed
            // by the two padding lines.
            phone.RunOnMainThread(() => new PrintTool(Printer.Address).Print(lines.Take(3).ToList(), () => { }, 1));
            Assert.True(Eventually(() => Printer.Jobs.Count > jobs));
            var withPicture = Printer.Jobs.Skip(jobs).Single();
            // Decode turns the job back into lines. The picture shows as its size, and the two
            // empty strings are the padding lines.
            Assert.Equal(new[] { "总店", "[图片 360x48]", "总店", "", "" }, AndroidHost.EscPos.Decode(withPicture));
            // Steps just past the last occurrence of this four-byte sequence. The 16 bytes that
            // follow must be the heading's 12 command bytes plus the 4 GBK bytes of its two
            // characters, so the text after the picture sets every setting again.
            int afterPicture = Enumerable.Range(0, withPicture.Length - 4).Last(i => withPicture.Skip(i).Take(4).SequenceEqual(new byte[] { 29, 76, 31, 0 })) + 4;
            Assert.Equal(new byte[] { 27, 97, 1, 27, 77, 3, 29, 33, 17, 27, 51, 5 }.Concat(gbk.GetBytes("总店")), withPicture.Skip(afterPicture).Take(16));

            // a long job goes out in several chunks, all of them, in order
            jobs = Printer.Jobs.Count;
            // 300 lines make a long job. Comparing the decoded job with the 300 texts plus the two
            // padding lines shows that nothing was lost or reordered.
            var many = Enumerable.Range(1, 300).Select(n => new BTData { btType = BTData_BTType.text, text = "第" + n + "行", fontSize = BTData_FontSize.Nomal, textAlign = BTData_TextAlign.Left, LineHeight = 70 }).ToList();
            phone.RunOnMainThread(() => new PrintTool(Printer.Address).Print(many, () => { }, 2));
            Assert.True(Eventually(() => Printer.Jobs.Count > jobs));
            var printed = AndroidHost.EscPos.Decode(Printer.Jobs.Skip(jobs).Single());
            Assert.Equal(many.Select(l => l.text).Concat(new[] { "", "" }), printed);
        }

        [Fact]
        public void A_receipt_is_refused_without_Bluetooth_printing_a_paired_printer_or_Bluetooth_on()
        {
            LogIn();
            // No printer has been chosen in this test, so reprinting must stop at the alert asking
            // for one.
            string billCode = SellForCash("1003");
            int before = phone.Printed.Count;

            OpenBill(billCode);
            Run("tap toolbar:打印");
            Assert.Contains("dialog alert: 请连接蓝牙打印机", phone.Screen());
            Run("answer 确定", "back");

            // A printer is now paired but the print mode is switched to the PDA option, so the
            // alert points to the print-mode setting instead.
            Run("tap tab:我的", "tap 系统设置", "tap 蓝牙打印机", "pick lv_Device 0", "tap 打印方式", "answer PDA一体机打印", "tap PDA一体机打印 #2", "answer 蓝畅S60");
            Assert.Contains("label: PDA一体机打印\n  label: 蓝畅S60", phone.Screen().Replace("  label: [right]\n  button\n", ""));
            Run("back");
            OpenBill(billCode);
            Run("tap toolbar:打印");
            Assert.Contains("dialog alert: 请先在“我的-系统设置-打印方式”中设置为蓝牙打印", phone.Screen());
            Run("answer 确定", "back");

            // Switches back to Bluetooth printing, then turns the adapter off just for this one
            // tap.
            Run("tap tab:我的", "tap 系统设置", "tap 打印方式", "answer 蓝牙打印", "back");
            OpenBill(billCode);
            BluetoothAdapter.DefaultAdapter.IsEnabled = false;
            try
            {
                Run("tap toolbar:打印");
                Assert.Contains("dialog alert: 蓝牙连接失败，请重新检查", phone.Screen());
                Run("answer 确定");
            }
            finally
            {
                BluetoothAdapter.DefaultAdapter.IsEnabled = true;
            }
            // None of the three refused attempts left a connection open or printed anything.
            Assert.False(Printer.IsConnected);
            Assert.Equal(before, phone.Printed.Count);
        }

        [Fact]
        public void A_receipt_the_busy_printer_missed_does_not_come_out_again_with_the_next_one()
        {
            LogIn();
            Run("tap tab:我的", "tap 系统设置", "tap 开单后立即打印", "tap 蓝牙打印机", "pick lv_Device 0", "back");

            // A second socket holds the printer's serial port, so the app's connection for the
            // next sale is refused.
            var other = BluetoothAdapter.DefaultAdapter.GetRemoteDevice(Printer.Address)
                .CreateRfcommSocketToServiceRecord(Java.Util.UUID.FromString(BluetoothPrinter.SerialPortServiceUuid));
            other.Connect();
            int refused = Printer.Refused;
            string missed;
            try
            {
                missed = SellForCash("1002");
                // A rise in Refused shows the printer turned the app away; the app then shows a
                // read failure.
                Assert.True(Eventually(() => Printer.Refused > refused));
                Assert.Contains("read failed", ScreenShowing("read failed"));
                Run("answer 确定");
            }
            finally
            {
                other.Close();
            }
            int before = phone.Printed.Count;
            string billCode = SellForCash("1001");
            var receipt = PrintedAfter(before).Single();
            Assert.Contains("单号：" + billCode, receipt);
            // The next receipt carries only its own bill: the missed code is absent and the store
            // heading appears once, so the failed job was not sent along with it.
            Assert.DoesNotContain(missed, receipt);
            Assert.Single(receipt.Split('\n'), l => l == "总店");
        }

        [Fact]
        public void The_camera_scans_once_or_continuously_as_set_and_needs_the_camera_permission()
        {
            LogIn();
            // Tapping the switch turns default single scan off, so the camera page stays open
            // after each code.
            Run("tap tab:我的", "tap 系统设置", "tap 是否默认单次扫描");
            Assert.Contains("label: 是否默认单次扫描\n  switch: off", phone.Screen());
            Run("back", "tap tab:开单", "tap [scan]", "scan 1001", "scan 1003");
            var scanner = phone.Screen();
            Assert.Contains("(quadatia.mx_ScanBar)", scanner);
            // After two codes the scanner is still shown and reports the last code it added.
            Assert.Contains("label: 读取到条码：1003\n已添加：薯片 1003", scanner);
            Assert.Contains("button: 切换到-单次扫描", scanner);
            // Switching to single scan closes the camera on the next code and returns to the sale.
            // Item 1001 now totals 4.00 at 2.00, and checkout counts 3 items.
            Run("tap 切换到-单次扫描", "scan 1001");
            var sale = phone.Screen();
            Assert.Contains("(lanreren.Views.pos_page)", sale);
            Assert.Contains("| 单价:2.00 | | | 4.00 | [remove] | 2.00 | [add]", sale);
            Assert.Contains("结账(3)", sale);

            // Both permissions are revoked and every new request is answered Denied. The finally
            // block revokes again and restores Granted, so the next test asks afresh and is
            // allowed.
            CrossPermissions.Current.Revoke(Permission.Camera, Permission.Location);
            CrossPermissions.Current.Answer = PermissionStatus.Denied;
            try
            {
                Run("tap [scan]");
                Assert.Contains("dialog alert \"提示\": 请允许应用使用相机", phone.Screen());
                Run("answer 确定", "tap tab:我的", "tap 系统设置", "tap 蓝牙打印机");
                // Opening the printer list needs the location permission. The alert appears and
                // the settings page stays where it was.
                Assert.Contains("dialog alert \"提示\": 请允许应用获取位置信息", phone.Screen());
                Assert.Contains("(lanreren.Views.myinfo_config_page)", phone.Screen());
            }
            finally
            {
                CrossPermissions.Current.Revoke(Permission.Camera, Permission.Location);
                CrossPermissions.Current.Answer = PermissionStatus.Granted;
            }
        }

        [Fact]
        public void A_handheld_Bluetooth_scanner_keeps_adding_what_it_types_until_cancelled()
        {
            LogIn();
            // With the handheld scanner chosen, 打开扫描 opens a text prompt instead of the camera.
            Run("tap tab:我的", "tap 系统设置", "tap 扫描设置", "tap 手持蓝牙扫描设备", "tap toolbar:select_white", "back",
                "tap tab:开单", "tap [more_point]", "tap 打开扫描");
            Assert.Contains("dialog prompt \"蓝牙扫描\": 请确保蓝牙开启，并连接到手持设备", phone.Screen());
            // Each answered code adds the item and the prompt opens again. Cancelling ends the
            // loop, leaving 1002 at a total of 7.00.
            Run("answer 1002", "answer 1002");
            Assert.Contains("dialog prompt \"蓝牙扫描\"", phone.Screen());
            Run("answer 取消");
            var sale = phone.Screen();
            Assert.DoesNotContain("dialog", sale);
            Assert.Contains("| 单价:3.50 | | | 7.00 | [remove] | 2.00 | [add]", sale);
        }
    }
}
