/*
 * Drives the bills tab and the home dashboard through the phone's text commands and checks each
 * screen against bills saved on the backend. Sales are created directly through Sell, which asks
 * the server for a new bill, fills its rows from the backend's items and saves it with one cash
 * payment; Bill reads a saved bill back by id or code. Rows, Card and Bar parse the screen text
 * the phone returns, so every assertion works on what is shown. Each test logs in before calling
 * Sell, which builds its parameters from Global.AccountInfo and modstd.SetBaseParam.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Newtonsoft.Json;
using norsatro;
using norsatro.Models;
using renvilix;
using welmerio;
using welmerio.PosService;
using Xunit;

namespace lanreren.Tests
{
    /// <summary>
    /// The 单据 tab (bill history, filter, detail, reprint, return) and the 首页 dashboard (cards,
    /// charts and their settings, store switch, shortcuts), driven on the phone. The sales they
    /// look at are made through the server's own SavePosBill with the phone's session.
    /// </summary>
    [Collection("app")]
    public class BillsTests : AppOnPhone
    {
        readonly Xunit.Abstractions.ITestOutputHelper log;
        public BillsTests(Xunit.Abstractions.ITestOutputHelper log) { this.log = log; }
        /// <summary>
        /// Every screen the phone returns goes to the test output, so a failed assertion can be
        /// matched with what was on screen.
        /// </summary>
        string Send(string c) { var s = phone.Send(c); log.WriteLine(s); return s; }
        /// <summary>
        /// The store the dashboard test expects to see after the manager taps 选择门店 #2; the filter
        /// test counts bills by this SName.
        /// </summary>
        const string EastStore = "东街分店";

        /// <summary>A cash sale (or return) of the rows, saved as the sale screen saves it; returns the bill's code.</summary>
        static string Sell(bool isReturn, string member, params (string code, decimal qty)[] rows)
        {
            // The async server calls run on the thread pool and Result blocks until the bill is
            // saved; a failed Assert inside reaches the caller wrapped in an AggregateException.
            return Task.Run(async () =>
            {
                var oper = new ServerOper();
                var p = new GetNewPosBill_Params { PUName = Global.AccountInfo.UserName, ObjectCode = "0310" };
                // Adds the session's base parameters; SavePosBill below gets them the same way.
                modstd.SetBaseParam(p);
                var re = await oper.GetNewPosBill(p);
                Assert.Equal(Pos_App_ErrorCode.OK, re.errcode);
                // The server's new bill comes back as JSON in info; its header is kept as given
                // and only rows, totals, type and member are set here.
                var bill = JsonConvert.DeserializeObject<JX_XSBill_Pos>(re.info);
                foreach (var (code, qty) in rows)
                {
                    // Rows take the backend's PosPrice for the item, so 1001 ×2 and 1002 ×1 come
                    // to 2 × 2.00 + 3.50 = 7.50, as the first test expects.
                    var item = PosBackend.Server.Backend.FindItem(code);
                    bill.JX_XSBillBodys.Add(new JX_XSBillBody_Pos
                    {
                        TenantID = Global.AccountInfo.TenantID, BillID = bill.BillID, BillBodyID = Guid.NewGuid(),
                        InvID = item.InvID, InvCode = item.InvCode, InvName = item.InvName, Std = item.Std,
                        cUnit = item.cUnit, F_Unit = item.cUnit, F_Price = item.PosPrice, F_Quantity = qty,
                    });
                }
                // Summed after all rows are added; YSMoney equals it, so the single cash payment
                // below covers the bill exactly.
                bill.TotalMoney = bill.JX_XSBillBodys.Sum(r => r.TotalMoney);
                bill.YSMoney = bill.TotalMoney;
                // A return is BillType 2 with isTF set; a sale is BillType 1 with isTF clear.
                bill.BillType = isReturn ? 2 : 1;
                bill.isTF = isReturn;
                // With no member the VMID the server put on the new bill is left as it is.
                if (member != null)
                    bill.VMID = PosBackend.Server.Backend.FindMember(member).VMID;
                var pays = new List<JX_POSBill_Pay> { new JX_POSBill_Pay { BillID = bill.BillID, cType = "01", cTypeName = "现金", PayMoney = bill.TotalMoney } };
                var save = new SavePosBill_Params { Pos_Bill = JsonConvert.SerializeObject(bill), ObjectCode = "0310" };
                modstd.SetBaseParam(save);
                // infos holds four JSON texts in this order: the bill as a one-item list, its
                // rows, an empty array and the payments.
                save.infos = new ObservableCollection<string>
                {
                    JsonConvert.SerializeObject(new List<JX_XSBill_Pos> { bill }),
                    JsonConvert.SerializeObject(bill.JX_XSBillBodys), "[]", JsonConvert.SerializeObject(pays),
                };
                re = await oper.SavePosBill(save);
                Assert.True(re.errcode == Pos_App_ErrorCode.OK, re.errormsg);
                // The code the server assigned is read back from the backend by BillID; Single
                // throws if the save stored no bill or several with that id.
                return (string)Bill(bill.BillID)["BillCode"];
            }).Result;
        }

        static string Sell(params (string code, decimal qty)[] rows) => Sell(false, null, rows);

        /// <summary>
        /// Looks up in a copy of the backend's sales bills; Single throws when no bill or more than
        /// one matches, here and in the overload by code.
        /// </summary>
        static Newtonsoft.Json.Linq.JObject Bill(Guid billId) =>
            PosBackend.Server.Backend.SalesBillsCopy().Single(b => (Guid)b["BillID"] == billId);

        static Newtonsoft.Json.Linq.JObject Bill(string code) =>
            PosBackend.Server.Backend.SalesBillsCopy().Single(b => (string)b["BillCode"] == code);

        /// <summary>The rows of the list as the screen shows them ("[i] texts").</summary>
        static List<string> Rows(string screen, string list)
        {
            var lines = screen.Split('\n').Select(l => l.TrimEnd('\r')).ToList();
            int at = lines.FindIndex(l => l.Trim().StartsWith(list + ":"));
            // The list is found by its "name:" header line and its rows are the lines right after
            // it that start with four spaces and "[". For "list lv_Bills:\n    [0] A\n    [1]
            // B\nlabel: x" this gives ["[0] A", "[1] B"]; a list that is not on screen gives an
            // empty list.
            return at < 0 ? new List<string>() : lines.Skip(at + 1).TakeWhile(l => l.StartsWith("    [")).Select(l => l.Trim()).ToList();
        }

        /// <summary>A home card as shown: (count, takings).</summary>
        static (int count, decimal money) Card(string screen, int index)
        {
            // Fields are split on '|'; the count is read after the "]" of the first field and the
            // takings from the third, so "[0] 3 | x | 12.50" gives (3, 12.50). An index past the
            // last row throws.
            var row = Rows(screen, "list")[index].Split('|').Select(t => t.Trim()).ToArray();
            return (int.Parse(row[0].Substring(row[0].IndexOf(']') + 1)), decimal.Parse(row[2]));
        }

        /// <summary>The value a chart shows for a label ("chart:  | 可乐 10.5 | ..."), 0 when it has no such bar.</summary>
        static decimal Bar(string screen, int chart, string label)
        {
            // chart counts the "chart:" lines from 0; ElementAt throws when the screen shows fewer
            // charts.
            var line = screen.Split('\n').Where(l => l.Trim().StartsWith("chart:")).ElementAt(chart);
            // The escaped label must follow "| " and be followed by one space and a number, so on
            // "chart:  | 可乐 10.5 | 矿泉水 4" the label 可乐 gives 10.5.
            var m = Regex.Match(line, @"\| " + Regex.Escape(label) + @" ([-0-9.]+)");
            return m.Success ? decimal.Parse(m.Groups[1].Value) : 0;
        }

        [Fact]
        public void A_sale_is_listed_found_by_its_code_opened_and_reprinted()
        {
            LogIn();
            // With a printer device id set, the print from the detail page is expected to land in
            // phone.Printed.
            ParamItemOper.Print_BT_DevID = "66:22:B8:30:5A:1C";
            var code = Sell(false, "VM002", ("1001", 2), ("1002", 1));

            var screen = Send("tap tab:单据");
            // The newest bill is row 0; 7.50 is 2 × 2.00 for 1001 plus 3.50 for 1002, and the
            // seller is the default login's name.
            Assert.Contains(code + " | 会员号:VM002 | 单据日期:" + DateTime.Today.ToString("yyyy-MM-dd") + " | 销售部门: | 销售员:收银员小王 | 7.50 | 零售 | 审核", Rows(screen, "list lv_Bills")[0]);

            // search by the code, then a tap on the row opens it (the keyboard's search key has left the box)
            screen = Send("type 输入单据号快速搜索 " + code);
            Assert.Single(Rows(screen, "list lv_Bills"));
            // Row 0 is the only one left after searching by the code.
            screen = Send("pick lv_Bills 0");
            Assert.Contains("(lanreren.Views.bill_detail_page)", screen);
            Assert.Contains("label: " + code, screen);
            Assert.Contains("label: VM002", screen);
            Assert.Equal(new[] { "[0] 矿泉水 | 存货编码:1001 | 4.00 | 规格型号:550ml | 单价:2.00 X 数量:2.00(瓶)", "[1] 可乐 | 存货编码:1002 | 3.50 | 规格型号:330ml | 单价:3.50 X 数量:1.00(罐)" },
                Rows(screen, "list lv_BillBodys"));
            Assert.Contains("label: 销售金额:\n  label: 7.50", screen.Replace("\r", ""));

            Send("tap toolbar:打印");
            // The receipt is only checked once Eventually sees one, then exactly one is required.
            Assert.True(Eventually(() => phone.Printed.Count > 0));
            var receipt = Assert.Single(phone.Printed);
            Assert.Contains("单号：" + code, receipt);
            Assert.Contains("应收金额：7.50", receipt);
            // The server counts the reprint on the bill itself.
            Assert.Equal(1, (int)Bill(code)["PrintCount"]);

            Assert.Contains("(lanreren.Views.bills_page)", Send("back"));
        }

        [Fact]
        public void The_filter_tells_sales_from_returns_and_the_list_pages_and_refreshes()
        {
            // The manager logs in and switches to the east store, so the bills listed and counted
            // below are that store's.
            LogIn("manager", "888888");
            Send("tap 选择门店 #2");
            // 40 + 1 sales and one return make more than two pages of 20 in this store.
            for (int i = 0; i < 40; i++)
                Sell(("1001", 1));
            var sale = Sell(("1002", 1));
            var back = Sell(true, null, ("1002", 1));
            // Counts any other bills of this store as well, which is why the page counts below are
            // capped with Math.Min.
            int inStore = PosBackend.Server.Backend.SalesBillsCopy().Count(b => (string)b["SName"] == EastStore);

            var screen = Send("tap tab:单据");
            // The first page holds 20 rows.
            Assert.Equal(20, Rows(screen, "list lv_Bills").Count);

            // a load-more and a refresh the server refuses leave the pages to come as they were
            var manager = PosBackend.Server.Backend.FindUser("manager");
            // A locked user makes the server refuse, so this load-more shows 获取历史单据失败 and must not
            // move the paging on.
            manager.Locked = true;
            Assert.Contains("获取历史单据失败", Send("tap 加载更多"));
            Send("answer 确定");
            manager.Locked = false;
            // The refused load-more did not count: the next one brings the list to 40, not 60.
            Assert.Equal(40, Rows(Send("tap 加载更多"), "list lv_Bills").Count);
            manager.Locked = true;
            // A refused pull-to-refresh must not reset the paging either.
            Assert.Contains("获取历史单据失败", Send("pull lv_Bills"));
            Send("answer 确定");
            manager.Locked = false;
            // Row texts without their "[i]" index, so duplicates can be found by comparing them.
            var rows = Rows(Send("tap 加载更多"), "list lv_Bills").Select(r => r.Substring(r.IndexOf(']') + 1)).ToList();
            // After the refused refresh the third page follows on: 60 rows, or all the store's
            // bills if there are fewer, with no bill listed twice.
            Assert.Equal(Math.Min(inStore, 60), rows.Count);
            Assert.Equal(rows.Count, rows.Distinct().Count());

            // A successful pull goes back to one page of 20; the load-more after it brings the
            // second page.
            screen = Send("pull lv_Bills");
            Assert.Equal(20, Rows(screen, "list lv_Bills").Count);
            screen = Send("tap 加载更多");
            Assert.Equal(Math.Min(inStore, 40), Rows(screen, "list lv_Bills").Count);
            // The footer reads 没有更多数据了 only when the store has fewer than 40 bills; otherwise 加载更多
            // stays.
            Assert.Contains(inStore < 40 ? "label: 没有更多数据了" : "label: 加载更多", screen);
            screen = Send("pull lv_Bills");
            Assert.Equal(20, Rows(screen, "list lv_Bills").Count);
            // Refreshing after the last page brings the 加载更多 footer back.
            Assert.Contains("label: 加载更多", screen);

            // sales only, to a day picked again as today
            Send("tap [filter]");
            // pk_thflag index 1 lists only sales and index 2 only returns, as the two searches
            // below show.
            Send("pick pk_thflag 1");
            Send("type dp_billdate_to " + DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"));
            Send("type dp_billdate_to " + DateTime.Today.ToString("yyyy-MM-dd"));
            var listed = string.Join("\n", Rows(Send("tap 搜索"), "list lv_Bills"));
            Assert.Contains(sale, listed);
            Assert.DoesNotContain(back, listed);

            Send("tap [filter]");
            Send("pick pk_thflag 2");
            listed = string.Join("\n", Rows(Send("tap 搜索"), "list lv_Bills"));
            // The return has no member and its type column reads 退货.
            Assert.Contains(back + " | 会员号: | 单据日期:", listed);
            Assert.Contains("| 退货 | 审核", listed);
            Assert.DoesNotContain(sale, listed);

            // a cashier without bills here; an empty search then lists every bill again
            Send("tap [filter]");
            // Cashier index 0 has no bills in this store, so the search finds nothing and shows
            // lbl_nodata.
            Send("pick pk_posoper 0");
            Assert.Contains("label lbl_nodata: 未搜索到数据", Send("tap 搜索"));
            listed = string.Join("\n", Rows(Send("type 输入单据号快速搜索 "), "list lv_Bills"));
            Assert.Contains(sale, listed);
            Assert.Contains(back, listed);
        }

        [Fact]
        public void A_return_from_a_bill_fills_the_sale_screen_and_is_refused_while_it_is_busy()
        {
            LogIn();
            // The bill is 2 × 5.00 for 1003 and 3.50 for 1002, so a return of it refunds 13.50
            // over 3 pieces.
            var code = Sell(("1003", 2), ("1002", 1));
            Send("tap tab:开单");
            Send("tap tab:单据");
            Assert.Contains("label: " + code, Send("pick lv_Bills 0"));

            var screen = Send("tap toolbar:退货");
            // 退货 switches to the sale tab, titled as a return and holding the bill's rows with
            // their quantities.
            Assert.Contains("tabs: 首页  [开单]  库存  单据  我的", screen);
            Assert.Contains("label: 零售开单-退货", screen);
            var rows = Rows(screen, "list");
            Assert.Equal(2, rows.Count);
            Assert.Contains("薯片 | 1003 | 规格型号:70g | | | 单位:袋 | | | 单价:5.00 | | | 10.00 | [remove] | 2.00 | [add]", rows[0]);
            Assert.Contains("可乐 | 1002", rows[1]);
            Assert.Contains("label: 退款：13.50", screen);
            // The checkout button counts pieces: 2 + 1.
            Assert.Contains("button: 结账(3)", screen);

            Send("tap tab:单据");
            Send("pick lv_Bills 0");
            screen = Send("tap toolbar:退货");
            // A second return is refused while the sale screen still holds the first.
            Assert.Contains("dialog alert \"错误提示\": 开单处有尚未完成的操作，不能进行退货处理", screen);
            screen = Send("back");
            // back only closes the alert; the detail page stays.
            Assert.DoesNotContain("dialog", screen);
            Assert.Contains("(lanreren.Views.bill_detail_page)", screen);

            // the sale screen is emptied again (its return state is kept app-wide)
            Send("back");
            Send("tap tab:开单");
            Send("tap [more_point]");
            Send("tap 删除全部");
            screen = Send("answer 确定");
            Assert.Contains("label: 零售开单", screen);
            // Read straight from pos_vm: once 删除全部 is confirmed the flag must be true again.
            Assert.True(lanreren.Views.pos_vm.isCanTuiHuo);
        }

        [Fact]
        public void The_dashboard_counts_the_days_sales_and_follows_the_store_switch()
        {
            LogIn("manager", "888888");
            var screen = Send("tap 选择门店 #2");
            // After the switch the store's name sits right above the [qiehuan2] button; \r is
            // removed so the two-line match holds whatever the line ending.
            Assert.Contains("label: " + EastStore + "\n  button: [qiehuan2]", screen.Replace("\r", ""));
            // Card 0 and the cola bar are read before the sale, so the checks below are relative
            // to whatever the day already held.
            var before = Card(screen, 0);
            decimal colaBefore = Bar(screen, 0, "可乐");

            Sell(("1002", 4));
            // Card 0 is read again after card 2 and then card 0 are picked; 4 colas at 3.50 add
            // 14.00 and one bill. The chart only follows after [refresh].
            Send("pick list 2");
            screen = Send("pick list 0");
            Assert.Equal((before.count + 1, before.money + 14.00m), Card(screen, 0));
            screen = Send("tap [refresh]");
            Assert.Equal(colaBefore + 14.00m, Bar(screen, 0, "可乐"));

            Send("tap [config]");
            // With 本年 the chart spans the year, so the cola bar holds at least today's rise; >=
            // allows for earlier sales this year.
            screen = Send("answer 本年");
            Assert.Contains("label: " + DateTime.Now.Year + "年销售额排名", screen);
            Assert.True(Bar(screen, 0, "可乐") >= colaBefore + 14.00m);

            // Switching back to 总店 also changes Global.AccountInfo.SName, and the ranking title
            // reads 今日 again.
            Send("tap [qiehuan2]");
            screen = Send("tap 选择门店");
            Assert.Contains("label: 总店\n  button: [qiehuan2]", screen.Replace("\r", ""));
            Assert.Equal("总店", Global.AccountInfo.SName);
            Assert.Contains("label: 今日销售额排名", screen);

            // the shortcuts: 库存, 要货 and 盘点 open the store's pages, 开单 goes to the sale tab
            Assert.Contains("总店 (lanreren.Views.stock_page)", Send("tap 库存"));
            Send("back");
            Assert.Contains("(lanreren.Views.YHSQ_page)", Send("tap 要货"));
            Send("back");
            Assert.Contains("(lanreren.Views.PD_page)", Send("tap 盘点"));
            Send("back");
            // 开单 switches tabs rather than pushing a page, so the tab strip shows it selected.
            Assert.Contains("tabs: 首页  [开单]  库存  单据  我的", Send("tap 开单"));
        }

        [Fact]
        public void The_trend_chart_shows_the_months_chosen()
        {
            LogIn();
            // other is last month, or February in January, so both months fall in the current
            // year; in March other is 2 and the title reads "<year>年2,3月每日销量趋势".
            int now = DateTime.Now.Month, other = now == 1 ? 2 : now - 1;
            string title = DateTime.Now.Year + "年" + Math.Min(now, other) + "," + Math.Max(now, other) + "月每日销量趋势";

            var screen = Send("tap [config] #3");
            // The trend settings (#3) start with the current month checked; btn for the other
            // month adds it.
            Assert.Contains("checkbox ck" + now + ": [x]", screen);
            Send("tap btn" + other);
            // The toolbar's [select_white] applies the choice, and the title and one series per
            // month are checked on the screen it returns.
            screen = Send("tap toolbar:[select_white]");
            Assert.Contains("label: " + title, screen);
            Assert.Contains("| " + Math.Min(now, other) + "月: ", screen);
            Assert.Contains("| " + Math.Max(now, other) + "月: ", screen);
        }
    }
}
