/*
 * Drives the 库存 tab of the app through the phone host and checks the results against the
 * in-process server. Each test sends text commands (tap, type, scan, pick, answer, back) and reads
 * the screen text that each command returns, then compares it with the backend's stock, bills and
 * serials. The constructor copies the server's stock rows and each serial's warehouse under the
 * backend lock, and Dispose puts them back, so a count saved by one test does not change what the
 * next one sees. Open, Rows, Num and ScanIntoCount are the shared steps the tests build on, and
 * the "app" collection keeps these tests from running in parallel with each other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using PosServer;
using Xunit;

namespace lanreren.Tests
{
    /// <summary>
    /// The 库存 tab on the phone: the stock query (search, filter, sort, item detail) and stock
    /// counts (盘点: picker, scans, commit page, drafts, records). A count changes the server's
    /// stock, so each test puts the stock and the serial numbers back as they were.
    /// </summary>
    [Collection("app")]
    public class StockTests : AppOnPhone, IDisposable
    {
        /// <summary>
        /// The shared server backend; its Stock list is read only inside lock (backend.Sync),
        /// because the app's requests change it while a test runs.
        /// </summary>
        readonly Backend backend = PosBackend.Server.Backend;
        /// <summary>
        /// New StockRow objects copied field by field, so later changes the server makes to the
        /// live rows do not reach this snapshot.
        /// </summary>
        readonly List<StockRow> stockBefore;
        /// <summary>
        /// Keyed by the serial objects themselves, so restoring sets WHID back on the same
        /// instances the server holds; the value may be null.
        /// </summary>
        readonly Dictionary<Serial, Guid?> serialsBefore;

        /// <summary>
        /// xUnit builds a new instance for each test, so the snapshot is taken again before every
        /// test.
        /// </summary>
        public StockTests()
        {
            lock (backend.Sync)
            {
                // Only WHID, InvID, InvPGID, PCID and Qty are copied; these are the fields a
                // restored row carries.
                stockBefore = backend.Stock.Select(r => new StockRow { WHID = r.WHID, InvID = r.InvID, InvPGID = r.InvPGID, PCID = r.PCID, Qty = r.Qty }).ToList();
                serialsBefore = backend.Items.SelectMany(i => i.Serials).ToDictionary(s => s, s => s.WHID);
            }
        }

        /// <summary>
        /// Hides the base Dispose; because this class lists IDisposable itself, xUnit's call
        /// through the interface reaches this method and not the base one.
        /// </summary>
        public new void Dispose()
        {
            // The base cleanup runs first, and only after it is the server's state restored.
            base.Dispose();
            lock (backend.Sync)
            {
                // Clear then AddRange replaces the whole list, which also drops rows a count
                // created during the test (a new batch or property row, for example).
                backend.Stock.Clear();
                backend.Stock.AddRange(stockBefore);
                // Serials created during the test are not in the dictionary and keep whatever
                // warehouse they were given.
                foreach (var s in serialsBefore)
                    s.Key.WHID = s.Value;
            }
        }

        /// <summary>
        /// Looked up on each use from the store named 总店.
        /// </summary>
        Guid StoreWH => backend.FindStore("总店").WHID;

        /// <summary>
        /// Logs in again each time, switches to the 库存 tab and taps the menu by its label; returns
        /// the screen shown after that tap.
        /// </summary>
        string Open(string menu)
        {
            LogIn();
            phone.Send("tap tab:库存");
            return phone.Send("tap " + menu);
        }

        /// <summary>The rows of a list on screen, as shown ("a | b | c").</summary>
        static List<string> Rows(string screen, string list)
        {
            // The \r is trimmed so that a screen with Windows line endings still matches the
            // patterns below.
            var lines = screen.Split('\n').Select(l => l.TrimEnd('\r')).ToList();
            // An empty name finds the first unnamed "list:" header, any other name finds "list
            // name:"; only the first match is used.
            int at = lines.FindIndex(l => l.TrimStart().StartsWith(list == "" ? "list:" : "list " + list + ":"));
            Assert.True(at >= 0, "no list " + list + " on screen:\n" + screen);
            // The rows are the indented "[n] " lines right under the header, up to the first line
            // that is not one; for example "  [0] 可乐 | 1002 | …" becomes "可乐 | 1002 | …".
            return lines.Skip(at + 1).TakeWhile(l => Regex.IsMatch(l, @"^\s+\[\d+\] ")).Select(l => Regex.Replace(l, @"^\s+\[\d+\] ", "")).ToList();
        }

        /// <summary>
        /// Takes the first signed number in the text, for example "现存量: 12.50" gives 12.50; text
        /// with no number makes decimal.Parse throw.
        /// </summary>
        static decimal Num(string s) => decimal.Parse(Regex.Match(s, @"-?\d+(\.\d+)?").Value);

        /// <summary>
        /// The scan only fills in the code; the row is added by the toolbar's scan button, and the
        /// screen after that tap is returned.
        /// </summary>
        string ScanIntoCount(string code)
        {
            phone.Send("scan " + code);
            return phone.Send("tap toolbar:[scan]");
        }

        [Fact]
        public void Stock_query_searches_the_store_stock_and_opens_an_item_with_its_warehouses_and_pictures()
        {
            var earphones = backend.FindItem("4001");
            // The item is given one picture for this test; the finally block sets an empty list
            // back.
            earphones.picUrls = new List<string> { "Images/Inv/4001a.jpg" };
            try
            {
                var screen = Open("库存查询");
                Assert.Contains("== 总店 (lanreren.Views.stock_page)", screen);
                decimal total;
                // The total is summed under the lock and formatted with "0.##", so trailing zeros
                // are dropped (120.50 shows as "120.5"); the "\n" makes sure the label ends right
                // there.
                lock (backend.Sync) total = backend.Stock.Where(r => r.WHID == StoreWH).Sum(r => r.Qty);
                Assert.Contains("label: " + total.ToString("0.##") + "\n", screen.Replace("\r", ""));
                // The list shows 现存量 with two decimals ("F2"), so 12 appears as 12.00.
                Assert.Contains(Rows(screen, "lv_invs"), r => r.Contains("| 可乐 | 1002 |") && r.Contains("现存量: " + backend.StockOf("总店", "1002").ToString("F2")));

                // A search, then a tap on the row it found: the item's page.
                var found = Rows(phone.Send("type 条码、编码、助记码 4001"), "lv_invs");
                // The search must narrow the list to exactly one row before row 0 is picked.
                Assert.Single(found);
                screen = phone.Send("pick lv_invs 0");
                Assert.Contains("(lanreren.Views.stock_info_page)", screen);
                Assert.Contains("label: 蓝牙耳机", screen);

                // The warehouse list after btnHide has no name, so it is found through the unnamed
                // "list:" header.
                var warehouses = Rows(phone.Send("tap mx_Widgets_btnHide"), "");
                // The rows are joined so that a single substring check covers every warehouse
                // line.
                Assert.Contains("总店仓库 | " + backend.StockOf(StoreWH, earphones.InvID).ToString("F2") + " | ", string.Join("\n", warehouses));
                Assert.Contains("东街分店仓库 | " + backend.StockOf("东街分店", "4001").ToString("F2"), string.Join("\n", warehouses));

                phone.Send("tap [add]");
                screen = phone.Send("tap [add]");
                // The picture is shown as the server's ImageUrl prefix followed by the item's
                // relative path.
                Assert.Contains("image: " + PosBackend.Server.ImageUrl + "Images/Inv/4001a.jpg", screen);
            }
            finally
            {
                earphones.picUrls = new List<string>();
            }
        }

        [Fact]
        public void Stock_filter_narrows_by_class_and_brand_reset_clears_it_and_the_headers_sort()
        {
            Open("库存查询");
            phone.Send("tap [filter]");
            phone.Send("tap btnIC");
            // Picking the class 食品饮料 offers its subclass 饮料, and picking that subclass fills the
            // entry.
            Assert.Contains("button: 饮料", phone.Send("tap 食品饮料"));
            Assert.Contains("entry: \"饮料\"", phone.Send("tap 饮料"));
            phone.Send("tap btnBrand");
            phone.Send("tap 清泉");
            var screen = phone.Send("tap btnSearch");
            Assert.Contains("button: 食品饮料", screen);
            // Column 1 of each row is the item name; both sides are sorted ordinally so that the
            // order shown does not matter.
            var names = Rows(screen, "lv_invs").Select(r => r.Split(" | ")[1]).ToList();
            Assert.Equal(new[] { "矿泉水", "鲜牛奶" }, names.OrderBy(n => n, StringComparer.Ordinal));

            phone.Send("tap [filter]");
            phone.Send("tap 重置");
            // After 重置 and back, the list holds one row per distinct item stocked in the store's
            // warehouse, whatever its batches or properties.
            screen = phone.Send("back");
            Assert.Contains("button: 全部类别", screen);
            int stocked;
            lock (backend.Sync) stocked = backend.Stock.Where(r => r.WHID == StoreWH).Select(r => r.InvID).Distinct().Count();
            Assert.Equal(stocked, Rows(screen, "lv_invs").Count);

            // 库存 sorts by the quantity, up and then down; 名称 by the name, 规格 by the spec.
            var up = Rows(phone.Send("tap 库存"), "lv_invs").Select(r => Num(r.Split(" | ")[5])).ToList();
            Assert.Equal(up.OrderBy(q => q), up);
            var down = Rows(phone.Send("tap 库存"), "lv_invs").Select(r => Num(r.Split(" | ")[5])).ToList();
            Assert.Equal(up.OrderByDescending(q => q), down);
            names = Rows(phone.Send("tap 名称"), "lv_invs").Select(r => r.Split(" | ")[1]).ToList();
            Assert.Equal(names.OrderBy(n => n, StringComparer.Ordinal), names);
            var specs = Rows(phone.Send("tap 规格"), "lv_invs").Select(r => r.Split(" | ")[3]).ToList();
            Assert.Equal(specs.OrderBy(n => n, StringComparer.Ordinal), specs);
        }

        [Fact]
        public void Stock_count_with_picker_and_scanner_goes_through_the_commit_page_and_shows_in_the_records()
        {
            var screen = Open("库存盘点");
            Assert.Contains("label lbl_nodata: 请添加商品！", screen);

            // The picker: a property group, a batch and a serial number, each through its popup.
            phone.Send("tap toolbar:[add]");
            // 2001 gets a count of 3 through en_Num; 3001 takes the first batch in list_pc; 4001
            // takes the first serial in list_sn.
            phone.Send("type 条码、编码、助记码 2001");
            phone.Send("tap [add]");
            phone.Send("type en_Num 3");
            phone.Send("tap 确 定");
            phone.Send("type 条码、编码、助记码 3001");
            phone.Send("tap [add]");
            phone.Send("pick list_pc 0");
            phone.Send("tap 确 定");
            phone.Send("type 条码、编码、助记码 4001");
            screen = phone.Send("tap [add]");
            // The serial's code, from the first column of its row, is kept so it can be checked
            // against the server later.
            string serial = Rows(screen, "list_sn")[0].Split(" | ")[0];
            phone.Send("tap ckbox");
            phone.Send("tap 确 定");
            screen = phone.Send("tap 选好了");
            Assert.Equal(3, Rows(screen, "lvbodys").Count);
            Assert.Contains("辅助属性:白色/M", Rows(screen, "lvbodys")[0]);

            // The scan adds a fourth row; the total of 6 is the 3 typed for 2001 plus one for each
            // of the other three rows.
            screen = ScanIntoCount("6901234500028");
            Assert.Contains("商品种类：4", screen);
            Assert.Contains("商品总数量：6", screen);

            // Not everything the store holds is counted: the commit page, 盘零 sets the rest to none.
            screen = phone.Send("tap 提 交");
            Assert.Contains("(lanreren.Views.PDCommit_page)", screen);
            // Counted before saving, so that Skip(before).Single() both finds the new bill and
            // proves that exactly one bill was added.
            int before = backend.PDBillsCopy().Count;
            phone.Send("tap 盘零");
            screen = phone.Send("tap 确定");
            Assert.Contains("(lanreren.Views.PDRecord_page)", screen);

            var bill = backend.PDBillsCopy().Skip(before).Single();
            // SaveType 2 is the bill saved through the commit page after 盘零.
            Assert.Equal(2, (int)bill["SaveType"]);
            Assert.Contains(Rows(screen, "lv_invs"), r => r.StartsWith((string)bill["BillCode"] + " | 盘点仓库:总店仓库"));
            var shirt = backend.FindItem("2001");
            var milk = backend.FindItem("3001");
            lock (backend.Sync)
            {
                // Only the counted property group, batch and serial keep stock; 1001, which was
                // never counted, is set to 0 by 盘零.
                Assert.Equal(3, backend.Stock.Where(r => r.WHID == StoreWH && r.InvID == shirt.InvID && r.InvPGID == shirt.PropertyGroups.First(g => g.InvPGName == "白色/M").InvPGID).Sum(r => r.Qty));
                Assert.Equal(1, backend.Stock.Where(r => r.WHID == StoreWH && r.InvID == milk.InvID && r.PCID == milk.Batches.First(b => b.PCCode == "P20250101").PCID).Sum(r => r.Qty));
                Assert.Equal(new[] { serial }, backend.FindItem("4001").Serials.Where(s => s.WHID == StoreWH).Select(s => s.SNCode));
            }
            Assert.Equal(1, backend.StockOf("总店", "1002"));
            Assert.Equal(0, backend.StockOf("总店", "1001"));

            // The record's detail: its lines.
            phone.Send("type 输入单据号查询 " + (string)bill["BillCode"]);
            phone.Send("pick lv_invs 0");
            screen = phone.Send("tap mx_Widgets_btnHide");
            Assert.Contains("label: " + (string)bill["BillCode"], screen);
            // Every body line of the saved bill must appear in the detail list.
            Assert.Equal(((Newtonsoft.Json.Linq.JArray)bill["KC_PDBillBodys"]).Count, Rows(screen, "lv_BillBodys").Count);
            Assert.Contains(Rows(screen, "lv_BillBodys"), r => r.StartsWith("可乐 | 存货编码:1002") && r.Contains("数量:1 |"));
        }

        [Fact]
        public void Stock_count_rules_scans_row_edits_and_a_full_count_that_is_done_at_once()
        {
            Open("库存盘点");
            // Each alert is closed with "answer 确定" before the next step, or the next command
            // would land on the dialog.
            Assert.Contains("dialog alert \"盘点提交\": 你还未添加商品", phone.Send("tap 提 交"));
            phone.Send("answer 确定");
            Assert.Contains("请扫描存货的辅助属性条码", ScanIntoCount("2001"));
            phone.Send("answer 确定");
            Assert.Contains("dialog alert \"999999\"", ScanIntoCount("999999"));
            phone.Send("answer 确定");

            // A repeated code adds to its row and not a new row: 1001 twice and 1002 once give 2
            // kinds and a total of 3.
            ScanIntoCount("1001");
            ScanIntoCount("1001");
            var screen = ScanIntoCount("1002");
            Assert.Contains("商品种类：2", screen);
            Assert.Contains("商品总数量：3", screen);

            // The menu's 编辑数量 opens its number pad over the page; 删除行 drops the row and its count.
            phone.Send("pick lvbodys 0");
            phone.Send("tap toolbar:[more_point]");
            Assert.Contains("popup (selvoro.Controls.mx_PromptDialog_page)", phone.Send("tap 编辑数量"));
            phone.Send("type entry_inputval 5");
            // Row 0 (1001, with 2) is set to 5, so the total goes from 3 to 6; deleting it leaves
            // only the 1 of 1002.
            screen = phone.Send("tap 确定");
            Assert.Contains("商品总数量：6", screen);
            phone.Send("tap toolbar:[more_point]");
            Assert.Contains("确定要删除第 1 行,商品名称为 [矿泉水]", phone.Send("tap 删除行"));
            screen = phone.Send("answer 确定");
            Assert.Single(Rows(screen, "lvbodys"));
            Assert.Contains("商品种类：1", screen);
            Assert.Contains("商品总数量：1", screen);

            // A count below zero: the server's message, and nothing is saved.
            int before = backend.PDBillsCopy().Count;
            phone.Send("pick lvbodys 0");
            phone.Send("tap toolbar:[more_point]");
            phone.Send("tap 编辑数量");
            phone.Send("type entry_inputval -1");
            phone.Send("tap 确定");
            Assert.Contains("盘点数量不能小于零", phone.Send("tap 提 交"));
            phone.Send("answer 确定");
            Assert.Equal(before, backend.PDBillsCopy().Count);

            // Every item of the store counted: saved at once (no commit page), on to the records.
            phone.Send("tap toolbar:[more_point]");
            phone.Send("tap 删除全部");
            phone.Send("answer 确定");
            // These codes cover every item the store holds, so the sheet is saved at once with
            // SaveType 1 and no commit page.
            foreach (var code in new[] { "1001", "1002", "1003", "2001010001", "3001", "4001" })
                ScanIntoCount(code);
            screen = phone.Send("tap 提 交");
            Assert.Contains("(lanreren.Views.PDRecord_page)", screen);
            var bill = backend.PDBillsCopy().Last();
            Assert.Equal(1, (int)bill["SaveType"]);
            Assert.Equal(1, backend.StockOf("总店", "1003"));
        }

        [Fact]
        public void Stock_count_of_an_item_kept_in_batches_by_scanning_sets_its_stock_to_the_count()
        {
            Open("库存盘点");
            // Three scans count 3; 跳过 skips zeroing the rest, and the stock query then shows 3.00.
            ScanIntoCount("3001");
            ScanIntoCount("3001");
            ScanIntoCount("3001");
            Assert.Contains("(lanreren.Views.PDCommit_page)", phone.Send("tap 提 交"));
            phone.Send("tap 跳过");
            Assert.Contains("(lanreren.Views.PDRecord_page)", phone.Send("tap 确定"));
            Assert.Equal(3, backend.StockOf("总店", "3001"));

            phone.Send("back");
            phone.Send("tap 库存查询");
            var milk = Rows(phone.Send("type 条码、编码、助记码 3001"), "lv_invs");
            Assert.Contains("现存量: 3.00", Assert.Single(milk));
        }

        [Fact]
        public void Stock_count_drafts_are_saved_and_loaded_and_the_sheet_in_progress_comes_back()
        {
            Open("库存盘点");
            ScanIntoCount("1003");
            phone.Send("tap toolbar:[more_point]");
            Assert.Contains("请创建草稿标题", phone.Send("tap 存为草稿"));
            Assert.Contains("草稿保存成功", phone.Send("answer 薯片草稿"));
            // Once the draft is saved the sheet is emptied, so 0 kinds are shown.
            Assert.Contains("商品种类：0", phone.Send("answer 确定"));
            // The saved rows are the draft's now, not the sheet in progress.
            phone.Send("back");
            // nothing is left in the autosave slot (92) for the next opening to read back
            Assert.Null(new norsatro.DataOper().GetTempBillByType(renvilix.Global.AccountInfo.UserID, renvilix.Global.AccountInfo.SID, 92));
            Assert.Empty(Rows(phone.Send("tap 库存盘点"), "lvbodys"));

            phone.Send("tap toolbar:[more_point]");
            // The draft list offers the saved title and 关闭; answering with the title loads its
            // rows, with 1.00 for 薯片.
            Assert.Contains("dialog actionsheet \"选择草稿\" [薯片草稿 | 关闭]", phone.Send("tap 草稿记录"));
            var screen = phone.Send("answer 薯片草稿");
            Assert.Contains(Rows(screen, "lvbodys"), r => r.Contains("薯片 | 1003") && r.Contains("| 1.00 |"));

            // A change is kept as the sheet in progress; leaving and coming back brings it back.
            phone.Send("tap [add]");
            // [add] raises the row to 2.00, and leaving keeps that as the sheet in progress.
            phone.Send("back");
            phone.Send("tap 库存盘点");
            screen = ScreenShowing("薯片 | 1003"); // the sheet is read back on a background task
            Assert.Contains(Rows(screen, "lvbodys"), r => r.Contains("薯片 | 1003") && r.Contains("| 2.00 |"));
        }
    }
}
