/*
 * Runs sales on the sale tab through the phone's text commands and checks the result both on
 * screen and in the backend: saved bills, stock, member points and balance, serial numbers and
 * wallet orders. Each test logs in with the default user through OnPosTab, adds items with
 * PickPlain or ScanWithCamera, edits the bill and goes through the cashier page. Server refusals
 * are produced by locking the clerk's user and unlocking it in finally, because the backend is
 * shared by every test in the "app" collection. Wallet payments are settled by marking a
 * NetPayOrder paid or closing it on the backend while the app waits.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace lanreren.Tests
{
    /// <summary>
    /// Selling on the 开单 tab: items from the picker, the camera and the popup chain, line edits
    /// from the menu, a member, hold and recall, and checkout with its tenders (wallets stay unpaid).
    /// </summary>
    [Collection("app")]
    public class SaleTests : AppOnPhone
    {
        /// <summary>
        /// The command types into the member search box named by its placeholder; each \\ in the C#
        /// literal is one backslash of that placeholder.
        /// </summary>
        const string MemberSearch = "type 输入会员号\\卡号\\手机号\\微信会员卡号快速搜索 ";

        static PosServer.Backend Backend => PosBackend.Server.Backend;

        string OnPosTab()
        {
            LogIn();
            return phone.Send("tap tab:开单");
        }

        /// <summary>The item with the code through the picker's search and its quantity popup (+ taps on it).</summary>
        void PickPlain(string code, int plus = 0)
        {
            phone.Send("type 条码、编码、助记码 " + code);
            phone.Send("tap [add]");
            // The quantity popup starts at one piece and each btn_jia tap adds one, so plus: 1
            // selects 2, as the first sale test checks with "已选择 2 件".
            for (int i = 0; i < plus; i++)
                phone.Send("tap btn_jia");
            phone.Send("tap 确 定");
        }

        string ScanWithCamera(string code)
        {
            phone.Send("tap [scan]");
            // The code is sent as what the camera read, and the screen after the scan is returned.
            return phone.Send("scan " + code);
        }

        [Fact]
        public void A_picked_sale_paid_in_cash_is_saved_on_the_server_and_a_new_bill_starts()
        {
            OnPosTab();
            // Stock and bill count are taken before the sale so the final checks are differences.
            decimal stock = Backend.StockOf("总店", "1002");
            int bills = Backend.SalesBillsCopy().Count;

            phone.Send("tap [add]");
            PickPlain("1002", plus: 1);
            Assert.Contains("已选择 2 件", phone.Screen());
            // 2 colas at 3.50 make 应收 7.00.
            var pos = phone.Send("tap 选好了");
            Assert.Contains("| 可乐 | 1002 |", pos);
            Assert.Contains("label: 应收：7.00", pos);

            // pay methods the server refuses leave no loading mask behind
            Backend.FindUser("clerk").Locked = true;
            try { Assert.Contains("用户已被锁定", phone.Send("tap 结账(2)")); }
            finally { Backend.FindUser("clerk").Locked = false; }
            // After the error is dismissed no loading mask may be left on screen.
            Assert.DoesNotContain("loading:", phone.Send("answer 确定"));
            phone.Send("back");

            var cashier = phone.Send("tap 结账(2)");
            Assert.Contains("(lanreren.Views.Cashier_page)", cashier);
            Assert.DoesNotContain("dialog", cashier);
            Assert.Contains("label BtnText: 现金", cashier);
            Assert.Contains("label BtnText: 储值卡", cashier);

            // Less than the bill is refused; more is saved, the rest shown as change.
            Assert.Contains("entry entry_inputval: \"7.00\"", phone.Send("tap 现金"));
            phone.Send("type entry_inputval 5");
            phone.Send("tap 确定");
            // 5.00 against 7.00 due is refused, and no bill reaches the server.
            Assert.Contains("单据应收金额和收款金额不一致", phone.Send("tap 结账"));
            phone.Send("answer 确定");
            Assert.Equal(bills, Backend.SalesBillsCopy().Count);

            phone.Send("tap 现金");
            phone.Send("type entry_inputval 10");
            // 10.00 for 7.00 due shows 3.00 change; the saved PayRemark records the 10.00
            // tendered.
            Assert.Contains("label: 找零：3.00 元", phone.Send("tap 确定"));
            Assert.Contains("单据提交成功！", phone.Send("tap 结账"));
            var next = phone.Send("answer 确定");

            Assert.Contains("(lanreren.Views.pos_page)", next);
            Assert.Contains("label: 请添加商品！", next);
            Assert.Contains("label: 应收：0.00", next);
            var saved = Backend.SalesBillsCopy();
            Assert.Equal(bills + 1, saved.Count);
            var bill = saved.Last();
            Assert.Equal(7.00m, (decimal)bill["TotalMoney"]);
            Assert.Equal("[现金]:10.00;", (string)bill["PayRemark"]);
            Assert.Equal(2m, (decimal)((JArray)bill["JX_XSBillBodys"]).Single()["F_Quantity"]);
            // The 2 colas came out of 总店's stock.
            Assert.Equal(stock - 2, Backend.StockOf("总店", "1002"));
        }

        [Fact]
        public void A_member_on_the_bill_pays_with_points_stored_value_and_card_and_the_server_moves_both()
        {
            OnPosTab();
            var member = Backend.FindMember("VM001");
            decimal points, balance;
            // Points and balance are read under Backend.Sync, as the tests do for every member and
            // serial read.
            lock (Backend.Sync) { points = member.JF; balance = member.CZJE; }

            // 1003 costs 5.00, or 4.50 with a member, so 应收 is 4.50 once 张三 is chosen.
            ScanWithCamera("1003");
            phone.Send("tap [more_point]");
            phone.Send("tap 选择会员");
            var found = phone.Send(MemberSearch + "13800000001");
            Assert.Contains("label: 张三", found);
            Assert.Contains("label: 13800000001", found);
            // A later search that finds no one leaves no member to choose, not the one before.
            Assert.Contains("查找会员出错", phone.Send(MemberSearch + "19900000000"));
            phone.Send("answer 确定");
            Assert.Contains("请选择一个会员！", phone.Send("tap btnOK"));
            phone.Send("answer 确定");
            phone.Send(MemberSearch + "13800000001");
            var pos = phone.Send("tap btnOK");
            Assert.Contains("label: 会员：张三(VM001)", pos);
            Assert.Contains("label: 应收：4.50", pos);

            // Checkout right after choosing the member opens the cashier.
            Assert.Contains("(lanreren.Views.Cashier_page)", phone.Send("tap 结账(1)"));

            // A wrong password (9999) is refused for the points tender; 1234 is accepted and 1.00
            // is received.
            phone.Send("tap 会员积分");
            phone.Send("type tb_FKMoney 1");
            phone.Send("type tb_pwd 9999");
            Assert.Contains("密码错误！", phone.Send("tap btnOK"));
            phone.Send("answer 确定");
            phone.Send("type tb_pwd 1234");
            Assert.Contains("label: 已收：1.00 元", phone.Send("tap btnOK"));

            phone.Send("tap 储值卡");
            phone.Send("type tb_FKMoney 2");
            phone.Send("type tb_pwd 1234");
            Assert.Contains("label: 已收：3.00 元", phone.Send("tap btnOK"));

            // The bank card amount is prefilled with the rest: 4.50 − 1.00 − 2.00 = 1.50.
            var card = phone.Send("tap 银行卡");
            Assert.Contains("entry tb_FKMoney: \"1.50\"", card);
            phone.Send("type tb_BankCode 6222000011112222");
            Assert.Contains("label: 待收：0.00 元", phone.Send("tap btnOK"));

            Assert.Contains("单据提交成功！", phone.Send("tap 结账"));
            // After saving, the next bill starts with no member.
            Assert.Contains("label: 会员：无会员", phone.Send("answer 确定"));

            var bill = Backend.SalesBillsCopy().Last();
            Assert.Equal("VM001", (string)bill["VMCode"]);
            Assert.Equal("[会员积分]:1.00;[储值卡]:2.00;[银行卡]:1.50;", (string)bill["PayRemark"]);
            lock (Backend.Sync)
            {
                // Only the stored-value tender comes off the balance.
                Assert.Equal(balance - 2.00m, member.CZJE);
                // 1.00 paid with 100 points; 3 points earned on the 3.50 paid otherwise.
                Assert.Equal(points - 100 + 3, member.JF);
            }
        }

        [Fact]
        public void A_member_removed_in_the_cashier_takes_the_member_price_with_it()
        {
            OnPosTab();
            ScanWithCamera("1003");
            // Without a member 1003 is due at 5.00; choosing 张三 in the cashier brings it to the
            // member price 4.50.
            Assert.Contains("label: 待收：5.00 元", phone.Send("tap 结账(1)"));
            phone.Send("tap toolbar:选择会员");
            phone.Send(MemberSearch + "13800000001");
            Assert.Contains("label: 待收：4.50 元", phone.Send("tap btnOK"));

            // Choosing a member again while one is set asks whether to drop it; 确定 drops it and
            // the due goes back to 5.00.
            Assert.Contains("当前已使用会员卡,确定或取消使用？", phone.Send("tap toolbar:选择会员"));
            Assert.Contains("label: 待收：5.00 元", phone.Send("answer 确定"));
            phone.Send("tap 现金");
            // The prefilled cash amount is confirmed as is, covering the 5.00 exactly.
            phone.Send("tap 确定");
            Assert.Contains("单据提交成功！", phone.Send("tap 结账"));
            var bill = Backend.SalesBillsCopy().Last();
            Assert.Equal(5.00m, (decimal)bill["TotalMoney"]);
            // The saved bill has the full price and no member code.
            Assert.Null((string)bill["VMCode"]);
        }

        [Fact]
        public void The_item_picker_gets_over_loads_the_server_refuses_and_pages_again_after_a_refresh()
        {
            OnPosTab();
            var clerk = Backend.FindUser("clerk");
            try
            {
                clerk.Locked = true;
                // The picker's first load is refused while the clerk is locked.
                Assert.Contains("用户已被锁定", phone.Send("tap [add]"));
                Assert.DoesNotContain("loading:", phone.Send("answer 确定"));
                phone.Send("back");
                clerk.Locked = false;
                // Unlocked, the first page loads with a 加载更多 footer.
                Assert.Contains("label: 加载更多", phone.Send("tap [add]"));

                clerk.Locked = true;
                // A refused load-more keeps the footer; the next one succeeds and reaches the end
                // of the items.
                Assert.Contains("获取信息失败", phone.Send("tap 加载更多"));
                Assert.Contains("label: 加载更多", phone.Send("answer 确定"));
                clerk.Locked = false;
                Assert.Contains("label: 没有更多数据了", phone.Send("tap 加载更多"));

                clerk.Locked = true;
                // A refused pull-to-refresh leaves no loading mask; a working one brings the 加载更多
                // footer back.
                Assert.Contains("用户已被锁定", phone.Send("pull lv_invinfo"));
                Assert.DoesNotContain("loading:", phone.Send("answer 确定"));
                clerk.Locked = false;
                Assert.Contains("label: 加载更多", phone.Send("pull lv_invinfo"));

                // Row 1 of the category list is 零食; opening it while locked is refused the same
                // way.
                Assert.Contains("[1] 零食", phone.Send("pick lv_l_invcls 1"));
                clerk.Locked = true;
                Assert.Contains("用户已被锁定", phone.Send("tap 零食"));
                Assert.DoesNotContain("loading:", phone.Send("answer 确定"));
            }
            finally
            {
                // The clerk is unlocked whatever fails, since the other tests log in as that user.
                clerk.Locked = false;
            }
        }

        [Fact]
        public void The_menu_edits_the_selected_line_and_a_failed_scan_leaves_checkout_working()
        {
            // 1001 at 2.00, then 1002 at 3.50; the later scan is the selected line the menu acts
            // on.
            OnPosTab();
            ScanWithCamera("1001");
            ScanWithCamera("1002");

            // 编辑数量 from the menu opens its prompt (the menu closing itself leaves it open).
            phone.Send("tap [more_point]");
            // The prompt is read from the screen returned by the tap that opens it.
            var prompt = phone.Send("tap 编辑数量");
            Assert.Contains("popup (selvoro.Controls.mx_PromptDialog_page)", prompt);
            Assert.Contains("label: 修改数量", prompt);
            phone.Send("type entry_inputval 4");
            var edited = phone.Send("tap 确定");
            Assert.Contains("| 可乐 | 1002 | 规格型号:330ml | | | 单位:罐 | | | 单价:3.50 | | | 14.00 |", edited);
            // 2.00 + 4 × 3.50 = 16.00.
            Assert.Contains("label: 应收：16.00", edited);

            phone.Send("tap [more_point]");
            phone.Send("tap 单行打折");
            phone.Send("tap 折扣率(%)");
            phone.Send("type entry_inputval 50");
            // 50% off the selected cola line: 2.00 + 14.00 × 0.5 = 9.00.
            Assert.Contains("label: 应收：9.00", phone.Send("tap 确定"));

            // − on a line of one removes it; the selection goes with it.
            var removed = phone.Send("tap btnJian");
            Assert.DoesNotContain("矿泉水", removed);
            phone.Send("tap [more_point]");
            Assert.Contains("请选择需要删除的数据", phone.Send("tap 删除行"));
            phone.Send("answer 确定");

            // An unknown code shows an alert titled with the code; afterwards the four colas still
            // go to the cashier.
            Assert.Contains("dialog alert \"9999\"", ScanWithCamera("9999"));
            phone.Send("answer 确定");
            // The checkout button counts the four colas left.
            Assert.Contains("(lanreren.Views.Cashier_page)", phone.Send("tap 结账(4)"));
        }

        [Fact]
        public void A_held_bill_leaves_the_screen_empty_and_comes_back_whole_once_with_its_gift_line()
        {
            OnPosTab();
            ScanWithCamera("1001");
            ScanWithCamera("1003");
            phone.Send("tap [more_point]");
            // 赠品 marks the selected 薯片 line as a gift with a [赠品] prefix; it is not charged, so 应收
            // stays at 2.00.
            Assert.Contains("| [赠品]薯片 | 1003 |", phone.Send("tap 赠品"));

            phone.Send("tap [more_point]");
            // 挂单 holds the bill and empties the screen.
            Assert.Contains("挂单成功", phone.Send("tap 挂单"));
            Assert.Contains("label: 请添加商品！", phone.Send("answer 确定"));

            phone.Send("tap [more_point]");
            var held = phone.Send("tap 解挂");
            Assert.Contains("list lv_billsinfo: 1 rows", held);
            // The held bill is listed once, at 2.00.
            Assert.Contains("| 2.00", held);
            // Confirming without picking a held bill is refused.
            Assert.Contains("请选择需要解挂的数据！", phone.Send("tap 确 定"));
            phone.Send("answer 确定");
            phone.Send("pick lv_billsinfo 0");
            var back = phone.Send("tap 确 定");
            Assert.Contains("| 矿泉水 | 1001 |", back);
            Assert.Contains("| [赠品]薯片 | 1003 |", back);
            Assert.Contains("label: 应收：2.00", back);

            phone.Send("tap [more_point]");
            // A recalled bill leaves the held list, so a second 解挂 shows none; backing out keeps
            // the recalled bill on screen.
            Assert.Contains("list lv_billsinfo: 0 rows", phone.Send("tap 解挂"));
            var left = phone.Send("back");
            Assert.Contains("(lanreren.Views.pos_page)", left);
            Assert.Contains("label: 应收：2.00", left);

            phone.Send("tap 结账(2)");
            phone.Send("tap 现金");
            phone.Send("tap 确定");
            Assert.Contains("单据提交成功！", phone.Send("tap 结账"));
            var bodies = (JArray)Backend.SalesBillsCopy().Last()["JX_XSBillBodys"];
            // The gift mark is kept in the saved row's InvName.
            Assert.Equal("[赠品]薯片", (string)bodies.Single(b => (string)b["InvCode"] == "1003")["InvName"]);
        }

        [Fact]
        public void Items_with_property_groups_batches_and_serials_go_through_their_popups_and_leave_the_stock()
        {
            OnPosTab();
            // The item's serials, 总店's warehouse id and the two stock levels are taken before the
            // sale.
            var serials = Backend.FindItem("4001").Serials;
            var whid = Backend.FindStore("总店").WHID;
            decimal shirts = Backend.StockOf("总店", "2001"), milk = Backend.StockOf("总店", "3001");

            phone.Send("tap [add]");
            phone.Send("type 条码、编码、助记码 2001");
            // 2001 needs a property group: confirming with none chosen is refused, then one is
            // added with [add] before confirming.
            Assert.Contains("popup (selvoro.Controls.InvPGPop_page)", phone.Send("tap [add]"));
            Assert.Contains("请选择辅助属性！", phone.Send("tap 确 定"));
            phone.Send("answer 确定");
            phone.Send("tap [add]");
            phone.Send("tap 确 定");

            phone.Send("type 条码、编码、助记码 3001");
            // 3001 has batches; row 1 of list_pc is picked, which the saved row records as PCCode
            // P20250301.
            Assert.Contains("popup (selvoro.Controls.InvPCPop_page)", phone.Send("tap [add]"));
            phone.Send("pick list_pc 1");
            phone.Send("tap 确 定");

            phone.Send("type 条码、编码、助记码 4001");
            var sn = phone.Send("tap [add]");
            Assert.Contains("popup (selvoro.Controls.InvSNPop_page)", sn);
            // 4001 needs a serial: confirming with none ticked is refused.
            Assert.Contains("请勾选或录入SN码！", phone.Send("tap 确 定"));
            phone.Send("answer 确定");
            string code;
            // The first serial held in 总店's warehouse is expected as row 0, unticked, on the
            // popup's first screen.
            lock (Backend.Sync) code = serials.First(s => s.WHID == whid).SNCode;
            Assert.Contains("list list_sn", sn);
            Assert.Contains("[0] " + code + " | [ ]", sn);
            phone.Send("tap ckbox");
            // One each of 2001, 3001 and 4001 makes 3 pieces.
            Assert.Contains("已选择 3 件", phone.Send("tap 确 定"));

            var cart = phone.Send("tap [buycar]");
            Assert.Contains("popup (selvoro.Controls.BuyCarPop_page)", cart);
            Assert.Contains("| " + code + " |", cart);
            phone.Send("tap 确 定");

            var pos = phone.Send("tap 选好了");
            Assert.Contains("白色/M", pos);
            // The sale screen shows the property group name and the serial code on their rows.
            Assert.Contains("|" + code + " |", pos);
            Assert.Contains("label: 应收：264.50", pos);

            phone.Send("tap 结账(3)");
            phone.Send("tap 现金");
            phone.Send("tap 确定");
            Assert.Contains("单据提交成功！", phone.Send("tap 结账"));
            phone.Send("answer 确定");

            var bodies = (JArray)Backend.SalesBillsCopy().Last()["JX_XSBillBodys"];
            Assert.Equal("P20250301", (string)bodies.Single(b => (string)b["InvCode"] == "3001")["PCCode"]);
            Assert.Equal("白色/M", (string)bodies.Single(b => (string)b["InvCode"] == "2001")["InvPGName"]);
            Assert.Equal(shirts - 1, Backend.StockOf("总店", "2001"));
            Assert.Equal(milk - 1, Backend.StockOf("总店", "3001"));
            // A sold serial no longer has a warehouse id.
            lock (Backend.Sync) Assert.Null(serials.Single(s => s.SNCode == code).WHID);
        }

        [Fact]
        public void A_customers_pay_code_scanned_on_the_sale_screen_leaves_checkout_working_and_once_paid_saves_the_bill()
        {
            OnPosTab();
            ScanWithCamera("1001");
            ScanWithCamera("1003");
            // LoadingTimeout is shortened before the scan, whose returned screen is expected to
            // still show the waiting mask.
            phone.LoadingTimeout = TimeSpan.FromMilliseconds(300);
            // A customer's pay code scanned on the sale screen starts a wallet order of type sqb
            // for the whole bill.
            Assert.Contains("loading: 等待用户付款", ScanWithCamera("134567890123456789"));
            PosServer.NetPayOrder order;
            lock (Backend.Sync) order = Backend.NetPayOrders.Last(o => o.ZFType == "sqb");
            Assert.False(order.Paid);

            // Unpaid, the bill can still go to the cashier.
            Assert.Contains("(lanreren.Views.Cashier_page)", phone.Send("tap 结账(2)"));
            Assert.Contains("(lanreren.Views.pos_page)", phone.Send("back"));

            int bills = Backend.SalesBillsCopy().Count;
            // Marking the order paid ends the wait and the bill is saved with 2.00 + 5.00 = 7.00
            // under that tender.
            Assert.True(Backend.MarkOrderPaid(order.OrderNo));
            Assert.Contains("单据提交成功！", ScreenShowing("单据提交成功！"));
            Assert.Contains("label: 应收：0.00", phone.Send("answer 确定"));
            var bill = Backend.SalesBillsCopy().Last();
            Assert.Equal(bills + 1, Backend.SalesBillsCopy().Count);
            Assert.Equal("[收钱吧-扫码支付]:7.00;", (string)bill["PayRemark"]);

            ScanWithCamera("1002");
            // A new bill after the paid one goes to the cashier as usual.
            Assert.Contains("(lanreren.Views.Cashier_page)", phone.Send("tap 结账(1)"));
        }

        [Fact]
        public void A_Shouqianba_payment_keeps_the_cashier_waiting_until_the_order_is_paid_and_then_saves_the_bill()
        {
            OnPosTab();
            ScanWithCamera("1001");
            ScanWithCamera("1003");
            int bills = Backend.SalesBillsCopy().Count;

            phone.Send("tap 结账(2)");
            phone.Send("tap 银行卡");
            phone.Send("type tb_FKMoney 1");
            // 1.00 by bank card leaves 6.00 of the 7.00 for the 收钱吧 tender.
            phone.Send("tap btnOK");
            phone.Send("tap 收钱吧");
            // The customer's pay code is scanned into the 收钱吧 tender before it is confirmed.
            phone.Send("scan 281234567890123456");
            phone.LoadingTimeout = TimeSpan.FromMilliseconds(300);
            phone.Send("tap 确定");
            var waiting = ScreenShowing("loading: 等待用户付款");
            Assert.Contains("loading: 等待用户付款", waiting);
            Assert.DoesNotContain("dialog", waiting);
            PosServer.NetPayOrder order;
            lock (Backend.Sync) order = Backend.NetPayOrders.Last(o => o.ZFType == "sqb");
            // The order is for the 6.00 left, and no bill is saved while it is unpaid.
            Assert.Equal(6.00m, order.TotalMoney);
            Assert.False(order.Paid);
            Assert.Equal(bills, Backend.SalesBillsCopy().Count);

            Assert.True(Backend.MarkOrderPaid(order.OrderNo));
            Assert.Contains("单据提交成功！", ScreenShowing("单据提交成功！"));
            var pays = (JArray)Backend.SalesBillsCopy().Last()["JX_POSBill_Pays"];
            // The saved payments hold 6.00 under cType 07 and 1.00 under cType 03, matching the
            // order and the bank card.
            Assert.Equal(6.00m, (decimal)pays.Single(p => (string)p["cType"] == "07")["PayMoney"]);
            Assert.Equal(1.00m, (decimal)pays.Single(p => (string)p["cType"] == "03")["PayMoney"]);
        }

        [Fact]
        public void An_unpaid_wallet_payment_is_not_counted_and_the_bill_is_not_saved()
        {
            OnPosTab();
            ScanWithCamera("1001");
            // Two 1001 at 2.00 make 4.00; 1.00 in cash leaves 3.00 for the wallet.
            ScanWithCamera("1001");
            int bills = Backend.SalesBillsCopy().Count;

            phone.Send("tap 结账(2)");
            phone.Send("tap 现金");
            phone.Send("type entry_inputval 1");
            phone.Send("tap 确定");
            var wallet = phone.Send("tap 微信-支付宝");
            Assert.Contains("label: 收款成功后将立即结账：", wallet);
            Assert.Contains("label: 3.00", wallet);
            phone.Send("scan 134567890123456789");
            phone.LoadingTimeout = TimeSpan.FromMilliseconds(300);
            PosServer.NetPayOrder order = null;
            try
            {
                var paying = phone.Send("tap 确定");
                // The newest order is the wxpay one for 3.00, and the unpaid amount is not counted
                // as received.
                lock (Backend.Sync) order = Backend.NetPayOrders.Last();
                Assert.Equal("wxpay", order.ZFType);
                Assert.Equal(3.00m, order.TotalMoney);
                Assert.False(order.Paid);
                Assert.Contains("label: 已收：1.00 元", paying);
                Assert.Contains("label: 待收：3.00 元", paying);

                // Checkout is refused while 3.00 is still due, and no bill is saved.
                Assert.Contains("单据应收金额和收款金额不一致", phone.Send("tap 结账"));
                phone.Send("answer 确定");
                Assert.Equal(bills, Backend.SalesBillsCopy().Count);
            }
            finally
            {
                // The customer never pays: the wallet service closes the order, which ends the app's polling.
                if (order != null)
                    lock (Backend.Sync) order.Closed = true;
                // Waits in finally for the 订单不存在 message that ends the polling, so it ends even
                // when an assert above fails.
                ScreenShowing("订单不存在");
            }
            Assert.Contains("订单不存在", phone.Send("show"));
            // Dismissing the message leaves only the 1.00 in cash as received.
            Assert.Contains("label: 已收：1.00 元", phone.Send("answer 确定"));
            Assert.Equal(bills, Backend.SalesBillsCopy().Count);
        }
    }
}
