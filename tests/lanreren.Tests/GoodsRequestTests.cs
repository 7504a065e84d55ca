/*
 * Drives goods requests through the phone and checks the stored bills and warehouse stock the
 * backend keeps. A test snapshots the existing bill IDs with BillIds before acting, and NewBill
 * afterwards asserts that exactly one bill was added. ScanByCamera, PickWithQuantity, Menu, Submit
 * and OpenRecord wrap the tap sequences of the request, menu and records pages. Stock is read
 * before a request and compared after approval, which moves goods from the supplying warehouse to
 * the requesting one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace lanreren.Tests
{
    /// <summary>
    /// Goods requests (要货): a new request from the home shortcut (scan, item picker, quantities,
    /// lines), its commit to a supplying warehouse, the request records and a record's detail
    /// (approve, edit), against the server stand-in.
    /// </summary>
    [Collection("app")]
    public class GoodsRequestTests : AppOnPhone
    {
        /// <summary>
        /// All tests share this Backend through PosBackend.Server.
        /// </summary>
        static PosServer.Backend Backend => PosBackend.Server.Backend;

        /// <summary>
        /// Looks the warehouse up by name under the lock. Single throws if the name is missing or
        /// appears twice.
        /// </summary>
        static Guid WarehouseOf(string name)
        {
            lock (Backend.Sync)
                return Backend.Warehouses.Single(w => w.WHName == name).WHID;
        }

        /// <summary>
        /// IDs of every request stored so far, taken before a test acts, so later bills can be told
        /// apart.
        /// </summary>
        static HashSet<Guid> BillIds() =>
            new HashSet<Guid>(Backend.YHBillsCopy().Select(b => (Guid)b["BillID"]));

        /// <summary>The one request stored since the IDs were taken.</summary>
        static JObject NewBill(HashSet<Guid> before) =>
            Assert.Single(Backend.YHBillsCopy(), b => !before.Contains((Guid)b["BillID"]));

        /// <summary>
        /// Finds the request line by item code and reads its quantity. Single requires exactly one
        /// line per code.
        /// </summary>
        static decimal Quantity(JObject bill, string invCode) =>
            (decimal)bill["KC_YHBillBodys"].Single(r => (string)r["InvCode"] == invCode)["F_Quantity"];

        /// <summary>
        /// Scanning goes through the toolbar's camera button, then feeds the code.
        /// </summary>
        void ScanByCamera(string code)
        {
            phone.Send("tap toolbar:scan");
            phone.Send("scan " + code);
        }

        /// <summary>The item picker in its quantity-only mode: find the item, give a quantity, take it.</summary>
        string PickWithQuantity(string code, int quantity)
        {
            // The picker is searched by code, [add] selects the item, and the quantity is set
            // before 确 定 and 选好了 return to the request.
            phone.Send("tap toolbar:add");
            phone.Send("type 条码、编码、助记码 " + code);
            phone.Send("tap [add]");
            phone.Send("type en_Num " + quantity);
            phone.Send("tap 确 定");
            return phone.Send("tap 选好了");
        }

        /// <summary>
        /// Opens the toolbar's more menu, then taps the entry; the currently picked line is what
        /// the entry acts on.
        /// </summary>
        string Menu(string entry)
        {
            phone.Send("tap toolbar:more_point");
            return phone.Send("tap " + entry);
        }

        /// <summary>提 交, pick the supplying warehouse, 确定.</summary>
        string Submit(string supplier)
        {
            // btnGHCK opens the warehouse choice, answered by name, and btnSearch confirms.
            phone.Send("tap 提 交");
            phone.Send("tap btnGHCK");
            phone.Send("answer " + supplier);
            return phone.Send("tap btnSearch");
        }

        /// <summary>From the records list: find the request by its code and open it.</summary>
        string OpenRecord(string billCode)
        {
            // The search must narrow the list to one row, so picking row 0 opens exactly this
            // request.
            var list = phone.Send("type 输入单据号查询 " + billCode);
            Assert.Contains("list lv_Bills: 1 rows", list);
            return phone.Send("pick lv_Bills 0");
        }

        [Fact]
        public void A_request_from_the_home_shortcut_is_stored_listed_and_approved_moving_the_goods()
        {
            Assert.Contains("home_page", LogIn());
            // Stock of both items in both warehouses is read before the request, to check the
            // movement after approval.
            Guid store = WarehouseOf("总店仓库"), center = WarehouseOf("中心仓库");
            Guid water = Backend.FindItem("1001").InvID, cola = Backend.FindItem("1002").InvID;
            decimal storeWater = Backend.StockOf(store, water), storeCola = Backend.StockOf(store, cola);
            decimal centerWater = Backend.StockOf(center, water), centerCola = Backend.StockOf(center, cola);
            var before = BillIds();

            Assert.Contains("YHSQ_page", phone.Send("tap 要货"));
            ScanByCamera("1001");
            // One scan of 1001 plus 3 of 1002 gives 2 kinds and 4 in total.
            var screen = PickWithQuantity("1002", 3);
            Assert.Contains("商品种类：2", screen);
            Assert.Contains("商品总数量：4", screen);

            // The scanned line gets the quantity 4 through the menu's 编辑数量.
            phone.Send("pick lvbodys 0");
            Assert.Contains("mx_PromptDialog_page", Menu("编辑数量"));
            phone.Send("type entry_inputval 4");
            screen = phone.Send("tap 确定");
            // With the scanned line raised to 4, the total is 4 + 3 = 7.
            Assert.Contains("商品总数量：7", screen);

            // Submitting leads to the records page. The new bill has 中心仓库 as supplier (GH_WHID)
            // and the store as requester (YH_WHID), with state 1. Store stock is not yet changed.
            screen = Submit("中心仓库");
            Assert.Contains("YHRecord_page", screen);
            var bill = NewBill(before);
            string code = (string)bill["BillCode"];
            Assert.Contains(code, screen);
            Assert.Equal(center, (Guid)bill["GH_WHID"]);
            Assert.Equal(store, (Guid)bill["YH_WHID"]);
            Assert.Equal(4m, Quantity(bill, "1001"));
            Assert.Equal(3m, Quantity(bill, "1002"));
            Assert.Equal(1, (int)bill["BillState"]);
            Assert.Equal(storeWater, Backend.StockOf(store, water));

            screen = OpenRecord(code);
            Assert.Contains("YHRecordInfo_page", screen);
            Assert.Contains("中心仓库", screen);
            // The detail shows the total quantity 7 with two decimals.
            Assert.Contains("7.00", screen);
            // Approval asks for confirmation and then returns to the records list with the row
            // marked 审核.
            Assert.Contains("审核提示", phone.Send("tap toolbar:审核"));
            screen = phone.Send("answer 确定");
            Assert.Contains("YHRecord_page", screen);
            Assert.Contains("| 审核", screen);

            // After approval the state is 2, and 4 of 1001 and 3 of 1002 have moved from the
            // central warehouse to the store.
            bill = Backend.YHBillsCopy().Single(b => (string)b["BillCode"] == code);
            Assert.Equal(2, (int)bill["BillState"]);
            Assert.Equal(storeWater + 4, Backend.StockOf(store, water));
            Assert.Equal(storeCola + 3, Backend.StockOf(store, cola));
            Assert.Equal(centerWater - 4, Backend.StockOf(center, water));
            Assert.Equal(centerCola - 3, Backend.StockOf(center, cola));
        }

        [Fact]
        public void Nothing_is_submitted_empty_without_a_supplier_or_with_a_property_item_scanned_by_its_code()
        {
            LogIn();
            var before = BillIds();
            phone.Send("tap 要货");

            // An empty request is refused before any warehouse is asked for.
            Assert.Contains("你还未添加要货商品", phone.Send("tap 提 交"));
            phone.Send("answer 确定");

            // Item 2001 has property groups, so its plain code is refused. The property barcode
            // 2001010001 adds it as 白色/M.
            ScanByCamera("2001");
            Assert.Contains("请扫描存货的辅助属性条码", phone.Screen());
            phone.Send("answer 确定");
            ScanByCamera("2001010001");
            Assert.Contains("辅助属性:白色/M", phone.Screen());

            phone.Send("tap 提 交");
            // Confirming without a supplying warehouse is refused, and no bill is stored.
            Assert.Contains("供货仓库不能空!", phone.Send("tap btnSearch"));
            phone.Send("answer 确定");
            Assert.DoesNotContain(Backend.YHBillsCopy(), b => !before.Contains((Guid)b["BillID"]));

            // The stored line carries the InvPGID of the 白色/M group, not just the item.
            Assert.Contains("YHRecord_page", Submit("东街分店仓库"));
            var bill = NewBill(before);
            var row = Assert.Single(bill["KC_YHBillBodys"]);
            Assert.Equal(Backend.FindItem("2001").PropertyGroups.Single(g => g.InvPGName == "白色/M").InvPGID, (Guid)row["InvPGID"]);
        }

        [Fact]
        public void Removing_lines_keeps_the_counters_right()
        {
            LogIn();
            phone.Send("tap 要货");
            // 1001 and 1003 scanned once each, plus 2 of 1002, give a total of 4. ScreenShowing
            // waits until the counters show it.
            ScanByCamera("1001");
            ScanByCamera("1003");
            PickWithQuantity("1002", 2);
            Assert.Contains("商品总数量：4", ScreenShowing("商品总数量：4"));

            // The minus button on a quantity of one drops the line.
            var screen = phone.Send("tap [remove]");
            Assert.DoesNotContain("矿泉水", screen);
            Assert.Contains("商品种类：2", screen);

            // Row 1 is 可乐 at this point, as the delete question names it. Removing it leaves 1
            // kind with 1 piece.
            phone.Send("pick lvbodys 1");
            Assert.Contains("[可乐] 的数据吗", Menu("删除行"));
            screen = phone.Send("answer 确定");
            Assert.DoesNotContain("可乐", screen);
            Assert.Contains("商品种类：1", screen);
            Assert.Contains("商品总数量：1", screen);

            Menu("删除全部");
            phone.Send("answer 确定");
            // 删除全部 starts a new request from the server.
            screen = ScreenShowing("list lvbodys: 0 rows");
            Assert.Contains("list lvbodys: 0 rows", screen);
            Assert.Contains("商品种类：0", screen);
        }

        [Fact]
        public void A_waiting_request_is_edited_in_place_and_an_approved_one_no_longer()
        {
            LogIn();
            var before = BillIds();
            phone.Send("tap 要货");
            // A request with one piece of 1003 is submitted and then opened from the records.
            ScanByCamera("1003");
            Submit("中心仓库");
            var bill = NewBill(before);
            string code = (string)bill["BillCode"];
            OpenRecord(code);

            // 修改 reopens the request page. [add] raises the line to 2, and 提 交 shows the supplier
            // already filled in.
            Assert.Contains("YHSQ_page", phone.Send("tap toolbar:修改"));
            phone.Send("tap [add]");
            var screen = phone.Send("tap 提 交");
            Assert.Contains("\"中心仓库\"", screen);
            screen = phone.Send("tap btnSearch");
            Assert.Contains("YHRecordInfo_page", screen);
            Assert.Contains("2.00", screen);

            // Editing keeps the same BillID and BillCode, and TotalMoney becomes 2 × the item's
            // PosPrice.
            var edited = Backend.YHBillsCopy().Single(b => (Guid)b["BillID"] == (Guid)bill["BillID"]);
            Assert.Equal(code, (string)edited["BillCode"]);
            Assert.Equal(2m, Quantity(edited, "1003"));
            Assert.Equal(2 * Backend.FindItem("1003").PosPrice, (decimal)edited["TotalMoney"]);

            phone.Send("tap toolbar:审核");
            phone.Send("answer 确定");
            // Row 0 is taken as the approved request just left, which is then refused for editing.
            phone.Send("pick lv_Bills 0");
            Assert.Contains("单据已经审核，不能修改", phone.Send("tap toolbar:修改"));
            phone.Send("answer 确定");
            // A second approval fails; both screens are joined so the failure text is found in
            // either one.
            Assert.Contains("审核失败", phone.Send("tap toolbar:审核") + phone.Send("answer 确定"));
        }

        [Fact]
        public void The_records_list_shows_every_request_of_the_store_twenty_at_a_time()
        {
            LogIn();
            Guid store = WarehouseOf("总店仓库"), center = WarehouseOf("中心仓库");
            lock (Backend.Sync)
            {
                // 21 old requests of tenant 101 are added with the store as requester, one more
                // than a page holds.
                for (int i = 0; i < 21; i++)
                    Backend.YHBills.Add(JObject.FromObject(new
                    {
                        TenantID = 101L,
                        BillID = Guid.NewGuid(),
                        BillCode = "YHOLD" + i.ToString("00"),
                        BillDate = new DateTime(2020, 1, 1).AddDays(i),
                        BillState = 1,
                        YH_WHID = store,
                        YH_WHName = "总店仓库",
                        GH_WHID = center,
                        GH_WHName = "中心仓库",
                        KC_YHBillBodys = new object[0],
                    }));
            }
            // all counts the requests where the store is requester or supplier. If no other
            // request exists, it is 21, and after 加载更多 the list shows min(21, 40) = 21 rows.
            int all = Backend.YHBillsCopy().Count(b => (Guid)b["YH_WHID"] == store || (Guid)b["GH_WHID"] == store);

            phone.Send("tap tab:库存");
            var screen = phone.Send("tap 要货记录");
            Assert.Contains("list lv_Bills: 20 rows", screen);
            screen = phone.Send("tap 加载更多");
            Assert.Contains("list lv_Bills: " + Math.Min(all, 40) + " rows", screen);
            // The code search finds exactly one of the seeded requests.
            Assert.Contains("list lv_Bills: 1 rows", phone.Send("type 输入单据号查询 YHOLD00"));
        }
    }
}
