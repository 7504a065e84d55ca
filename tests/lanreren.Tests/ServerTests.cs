using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using jalravel;
using Newtonsoft.Json;
using norsatro.Models;
using renvilix;
using welmerio;
using welmerio.PosService;
using Xunit;

namespace lanreren.Tests
{
    /// <summary>
    /// The POS back-end stand-in, started once for the whole test run on a free loopback port.
    /// ServerOper reads POS_SERVICE_URL once (a static field), so the variables are set when the
    /// test assembly loads, before any test can make a ServerOper.
    /// </summary>
    public static class PosBackend
    {
        /// <summary>
        /// Lazy's default mode runs the factory once even when several threads ask at the same
        /// time, and every later read returns the same server.
        /// </summary>
        static readonly Lazy<PosServer.Server> server = new Lazy<PosServer.Server>(() =>
        {
            var s = new PosServer.Server();
            s.Start();
            s.SetEnvironment();
            AppDomain.CurrentDomain.ProcessExit += (o, e) => s.Stop();
            return s;
        });

        public static PosServer.Server Server => server.Value;

        /// <summary>
        /// The module initializer runs when the assembly loads; discarding the value only forces
        /// the server's creation.
        /// </summary>
        [ModuleInitializer]
        internal static void StartWithTheTests() => _ = server.Value;
    }

    /// <summary>Login and a sale, through the app's own client code against the server stand-in.</summary>
    [Collection("app")]
    public class ServerTests
    {
        public ServerTests()
        {
            // Fails every test if the environment variable does not point at the running server.
            Assert.Equal(PosBackend.Server.Url, Environment.GetEnvironmentVariable("POS_SERVICE_URL"));
        }

        [Fact]
        public async Task Login_accepts_the_right_password_and_shows_the_servers_message_otherwise()
        {
            AccountInfo ok = await modstd.ValiteLogin("clerk", "123456", "test-device");
            Assert.False(ok.hasError);
            Assert.Equal("收银员小王", ok.UserName);
            Assert.Equal(101, ok.TenantID);
            Assert.Equal("总店", ok.SName);
            Assert.False(string.IsNullOrEmpty(ok.App_Token));
            Assert.Single(ok._Tenant);
            Assert.Equal("总店", JsonConvert.DeserializeObject<GetStore_Re>(Assert.Single(ok._Store)).SName);

            // An unknown user and a wrong password both come back as an AccountInfo with hasError
            // set and the server's message in err_msg, not as exceptions.
            AccountInfo unknown = await modstd.ValiteLogin("nobody", "123456", "test-device");
            Assert.True(unknown.hasError);
            Assert.Equal("用户[nobody]不存在", unknown.err_msg);

            AccountInfo wrong = await modstd.ValiteLogin("clerk", "wrong", "test-device");
            Assert.True(wrong.hasError);
            Assert.Equal("密码错误", wrong.err_msg);
        }

        [Fact]
        public async Task A_sale_saved_through_SavePosBill_is_found_by_GetJX_XSBill()
        {
            Global.AccountInfo = await modstd.ValiteLogin("clerk", "123456", "test-device");
            var oper = new ServerOper();

            var newBill = new GetNewPosBill_Params { PUName = Global.AccountInfo.UserName, ObjectCode = "0310" };
            modstd.SetBaseParam(newBill);
            var re = await oper.GetNewPosBill(newBill);
            Assert.Equal(Pos_App_ErrorCode.OK, re.errcode);
            // The new bill arrives as JSON in info, and it is the bill the rest of the test fills
            // in.
            var bill = JsonConvert.DeserializeObject<JX_XSBill_Pos>(re.info);

            var scan = new GetInvByCode_Params { InvCode = "6901234500028" };
            modstd.SetBaseParam(scan);
            re = await oper.GetInv_New(scan);
            Assert.Equal(Pos_App_ErrorCode.OK, re.errcode);
            // The barcode must match exactly one item.
            var inv = Assert.Single(JsonConvert.DeserializeObject<List<JX_XSBillBody_Pos>>(re.info));
            // The row is built from the found item at its POS price with quantity 2. Its
            // TotalMoney then becomes the bill total and the cash payment, so all three amounts
            // agree.
            var row = new JX_XSBillBody_Pos
            {
                TenantID = Global.AccountInfo.TenantID,
                BillID = bill.BillID,
                BillBodyID = Guid.NewGuid(),
                InvID = inv.InvID,
                InvCode = inv.InvCode,
                InvName = inv.InvName,
                F_Unit = inv.SecUnit,
                F_Price = inv.PosPrice.Value,
                F_Quantity = 2,
            };
            bill.JX_XSBillBodys.Add(row);
            bill.TotalMoney = row.TotalMoney;
            var pays = new List<JX_POSBill_Pay> { new JX_POSBill_Pay { BillID = bill.BillID, cType = "01", cTypeName = "现金", PayMoney = row.TotalMoney } };
            bill.YSMoney = bill.TotalMoney;

            var save = new SavePosBill_Params();
            modstd.SetBaseParam(save);
            save.Pos_Bill = JsonConvert.SerializeObject(bill);
            save.ObjectCode = "0310";
            // infos holds four JSON texts in a fixed order: the bill list, its rows, a third list
            // that is left empty, and the payments.
            save.infos = new ObservableCollection<string>
            {
                JsonConvert.SerializeObject(new List<JX_XSBill_Pos> { bill }),
                JsonConvert.SerializeObject(bill.JX_XSBillBodys),
                "[]",
                JsonConvert.SerializeObject(pays),
            };
            save.IsPrintWhenEndBill = true;
            re = await oper.SavePosBill(save);
            Assert.Equal(Pos_App_ErrorCode.OK, re.errcode);
            Assert.Equal("OK", re.info);
            Assert.Contains(re.infos, l => l.Contains("可乐"));
            // With IsPrintWhenEndBill set, the reply must include lines that mention the item.
            Assert.StartsWith("1?", re.infos.Last());

            // The bill dates run from 1 January of this year to one second before tomorrow, which
            // is 23:59:59 today. The check and void windows span every date, so they filter
            // nothing out.
            var query = new XSBillQuery_Params
            {
                BillCode = "",
                BillDateFrom = new DateTime(DateTime.Now.Year, 1, 1),
                BillDateTo = DateTime.Today.AddDays(1).AddSeconds(-1),
                CheckDateFrom = DateTime.MinValue,
                CheckDateTo = DateTime.MaxValue,
                VoidDateFrom = DateTime.MinValue,
                VoidDateTo = DateTime.MaxValue,
                PageNumber = 1,
                PageSize = 20,
            };
            modstd.SetBaseParam(query);
            re = await oper.GetJX_XSBill(query);
            Assert.Equal(Pos_App_ErrorCode.OK, re.errcode);
            // The predicate picks this bill out among bills saved earlier. A total of 7.00 at
            // quantity 2 means a unit price of 3.50.
            var found = Assert.Single(JsonConvert.DeserializeObject<List<JX_XSBill_Pos>>(re.info), b => b.BillID == bill.BillID);
            Assert.Equal(7.00m, found.TotalMoney);
            Assert.Equal("可乐", Assert.Single(found.JX_XSBillBodys).InvName);
            Assert.False(string.IsNullOrEmpty(found.BillCode));
        }
    }
}
