// A stand-in for the POS back-end: retail sales (new bill, save, history, reprint, returns), pay
// models, members, wallet payments (a billing service: unpaid until a test marks an order paid),
// and the home dashboard's figures.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;
using welmerio.PosService;

namespace PosServer
{
    public partial class Backend
    {
        #region pay models, new bill, save

        /// <summary>The pay models (code → name); infos[0] = the store's pay model that starts by itself, if any.</summary>
        public Pos_App_ReInfo GetPayModels(Param_Base Params)
        {
            var s = AuthStore(Params);
            var infos = string.IsNullOrEmpty(s.Store.DefaultPayModel) ? new string[0] : new[] { s.Store.DefaultPayModel };
            return Ok(Json(PayModels), infos);
        }

        /// <summary>A new, empty sale for the store (its code is only a preview until the bill is saved).</summary>
        public Pos_App_ReInfo GetNewPosBill(GetNewPosBill_Params Params)
        {
            var s = AuthStore(Params);
            var now = DateTime.Now;
            var bill = new
            {
                BillID = Guid.NewGuid(),
                BillCode = NextCode("XS", s.Store, now, false),
                BillDate = now,
                CreateTime = now,
                BillType = 1,
                isTF = false,
                TotalMoney = 0m,
                YSMoney = 0m,
                F_Quantity = 0m,
                s.Tenant.CorpID,
                s.Tenant.TenantID,
                s.Store.SID,
                s.Store.SName,
                s.Store.WHID,
                PID = (Guid?)s.User.PID,
                PName = s.User.UserName,
                PUName = string.IsNullOrEmpty(Params.PUName) ? s.User.UserName : Params.PUName,
                IsLS = "零售",
                JX_XSBillBodys = new object[0],
                JX_POSBillPays = new object[0],
                JX_POSBill_Pays = new object[0],
            };
            return Ok(Json(bill));
        }

        static readonly Dictionary<string, string> walletTypes = new Dictionary<string, string>
        {
            { "05", "alipay" }, { "06", "wxpay" }, { "07", "sqb" },
        };

        Member MemberOf(Session s, Guid? vmid) =>
            vmid == null ? null : Members.FirstOrDefault(m => m.VMID == vmid && m.TenantID == s.Tenant.TenantID);

        void Move(Guid whid, Guid invId, Guid? pg, Guid? pc, decimal delta)
        {
            var row = Stock.FirstOrDefault(r => r.WHID == whid && r.InvID == invId && r.InvPGID == pg && r.PCID == pc);
            if (row == null)
            {
                row = new StockRow { WHID = whid, InvID = invId, InvPGID = pg, PCID = pc };
                Stock.Add(row);
            }
            row.Qty += delta;
        }

        static List<string> Codes(string snCodes) =>
            (snCodes ?? "").Split(new[] { ',', '，' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).Where(x => x != "").ToList();

        /// <summary>
        /// Checks and stores the sale (or return): the rows against the item master, the payments
        /// against the total, stored value, points and wallet orders; then gives it its code, takes
        /// the goods out of (returns: back into) the store's stock, moves the member's balance and
        /// points, and answers "OK" with the receipt lines when asked to print.
        /// </summary>
        public Pos_App_ReInfo SavePosBill(SavePosBill_Params Params)
        {
            var s = AuthStore(Params);
            var infos = Params.infos ?? new ObservableCollection<string>();
            var bill = ParseObject(Params.Pos_Bill, "单据");
            var bodies = bill["JX_XSBillBodys"] as JArray;
            if ((bodies == null || bodies.Count == 0) && infos.Count > 1) bodies = ParseArray(infos[1], "单据明细");
            if (bodies == null || bodies.Count == 0) throw Fail("单据没有商品明细");

            Guid billId = Gid(bill["BillID"]) ?? Guid.Empty;
            if (billId == Guid.Empty) billId = Guid.NewGuid();
            if (SalesBills.Any(b => Gid(b["BillID"]) == billId)) throw Fail("单据已保存，不能重复提交");
            bool isReturn = Bool(bill["isTF"]) || Dec(bill["BillType"]) == 2;
            int sign = isReturn ? -1 : 1;

            var lines = new List<(JObject body, Item item, decimal qty, List<Serial> serials)>();
            foreach (var body in bodies.OfType<JObject>())
            {
                var invId = Gid(body["InvID"]);
                var item = invId == null ? null : ItemsOf(s).FirstOrDefault(i => i.InvID == invId);
                if (item == null) throw new PosError(Pos_App_ErrorCode.Inv_NoFind, "存货不存在：" + Str(body["InvName"]));
                decimal qty = Math.Abs(Dec(body["F_Quantity"]));
                if (qty == 0) throw Fail("存货[" + item.InvName + "]数量不能为零");
                if (item.isUseProperty && Gid(body["InvPGID"]) == null) throw Fail("存货[" + item.InvName + "]需要选择辅助属性");
                var serials = new List<Serial>();
                foreach (var code in Codes(Str(body["SNCode"])))
                {
                    var sn = item.Serials.FirstOrDefault(x => string.Equals(x.SNCode, code, StringComparison.OrdinalIgnoreCase));
                    if (sn == null) throw Fail("序列号[" + code + "]不存在");
                    if (!isReturn && sn.WHID != s.Store.WHID) throw Fail("序列号[" + code + "]不在本店库存中");
                    if (isReturn && sn.WHID != null) throw Fail("序列号[" + code + "]未售出，不能退货");
                    serials.Add(sn);
                }
                lines.Add((body, item, qty, serials));
            }

            decimal total = Math.Round(bodies.OfType<JObject>().Sum(b => Math.Abs(Dec(b["TotalMoney"]))), 2);
            if (Math.Abs(Math.Abs(Dec(bill["TotalMoney"])) - total) > 0.01m) throw Fail("单据合计金额与明细不符");

            var payArray = infos.Count > 3 ? ParseArray(infos[3], "付款明细") : bill["JX_POSBill_Pays"] as JArray ?? new JArray();
            var pays = payArray.OfType<JObject>().Select(p => new
            {
                row = p,
                type = Str(p["cType"]) ?? "",
                name = Str(p["cTypeName"]),
                money = Math.Round(Math.Abs(Dec(p["PayMoney"])), 2),
            }).ToList();
            if (total > 0 && pays.Count == 0) throw Fail("请选择付款方式");
            foreach (var p in pays)
                if (!PayModels.ContainsKey(p.type)) throw Fail("不支持的付款方式：" + (p.name ?? p.type));
            // Cash over the total of a sale is the change given back; any other difference is refused.
            decimal change = pays.Sum(p => p.money) - total;
            if (change < 0 || change > 0 && (isReturn || change > pays.Where(p => p.type == "01").Sum(p => p.money)))
                throw Fail("收款金额与单据金额不一致");

            var vmid = Gid(bill["VMID"]);
            var member = MemberOf(s, vmid);
            if (vmid != null && member == null) throw Fail("会员不存在");
            decimal card = pays.Where(p => p.type == "04").Sum(p => p.money);
            decimal pointsMoney = pays.Where(p => p.type == "02").Sum(p => p.money);
            if ((card > 0 || pointsMoney > 0) && member == null) throw Fail("储值卡或积分付款需要先选择会员");
            decimal points = member == null ? 0 : Math.Ceiling(pointsMoney * member.JFRate);
            string orderNo = billId.ToString("N");
            if (!isReturn)
            {
                if (member != null && card > member.CZJE) throw Fail($"储值卡余额不足（余额{member.CZJE:0.00}）");
                if (member != null && points > member.JF) throw Fail($"会员积分不足（积分{member.JF:0.##}）");
                foreach (var w in walletTypes)
                {
                    decimal want = pays.Where(p => p.type == w.Key).Sum(p => p.money);
                    if (want == 0) continue;
                    decimal got = NetPayOrders.Where(o => o.OrderNo == orderNo && o.ZFType == w.Value && o.Paid && !o.Closed).Sum(o => o.TotalMoney);
                    if (got < want) throw Fail("移动支付尚未完成，不能保存单据");
                }
            }
            else if (pays.Any(p => walletTypes.ContainsKey(p.type) && p.money > 0))
            {
                throw Fail("退货不能原路退回移动支付，请选择其他退款方式");
            }

            // Checked: now the bill is taken.
            var now = DateTime.Now;
            foreach (var (body, item, qty, serials) in lines)
            {
                Move(s.Store.WHID, item.InvID, Gid(body["InvPGID"]), Gid(body["PCID"]), -sign * qty);
                foreach (var sn in serials) sn.WHID = isReturn ? s.Store.WHID : (Guid?)null;
                body["BillID"] = billId;
                body["TenantID"] = s.Tenant.TenantID;
            }
            if (member != null)
            {
                member.CZJE -= sign * card;
                member.JF -= sign * points;
                decimal earned = Math.Floor(total - pointsMoney);
                member.JF = Math.Max(0, member.JF + sign * earned);
                member.HY_TotalMoney += sign * total;
                member.SCXFJE = total;
                member.SCXFDate = now.ToString("yyyy-MM-dd HH:mm:ss");
            }

            bill["BillID"] = billId;
            bill["BillCode"] = NextCode("XS", s.Store, now, true);
            if (Date(bill["BillDate"]).Year < 2000) bill["BillDate"] = now;
            bill["CreateTime"] = now;
            bill["BillType"] = isReturn ? 2 : 1;
            bill["isTF"] = isReturn;
            bill["TotalMoney"] = total;
            bill["YSMoney"] = total;
            bill["F_Quantity"] = lines.Sum(l => l.qty);
            bill["TenantID"] = s.Tenant.TenantID;
            bill["CorpID"] = s.Tenant.CorpID;
            bill["SID"] = s.Store.SID;
            bill["SName"] = s.Store.SName;
            bill["WHID"] = s.Store.WHID;
            bill["PID"] = s.User.PID;
            bill["PName"] = s.User.UserName;
            if (string.IsNullOrEmpty(Str(bill["PUName"]))) bill["PUName"] = s.User.UserName;
            if (member != null) bill["VMCode"] = member.VMCode;
            bill["BillState"] = "审核";
            bill["Checker"] = s.User.UserName;
            bill["CheckTime"] = now;
            bill["IsLS"] = isReturn ? "退货" : "零售";
            bill["JX_XSBillBodys"] = bodies;
            bill["JX_POSBill_Pays"] = payArray;
            if (infos.Count > 2) bill["JX_POSBillPays"] = ParseArray(infos[2], "收款记录");
            bill["PrintCount"] = Params.IsPrintWhenEndBill ? 1 : 0;
            SalesBills.Add(bill);

            return Ok("OK", Params.IsPrintWhenEndBill ? PrintLines(bill) : null);
        }

        #endregion

        #region receipt

        static string PrintText(string text) => (text ?? "").Replace("?", "？").Replace("!", "！").Replace("\r", " ").Replace("\n", " ");

        /// <summary>A receipt line: flag?text?size?align?lineHeight?takeout no.?motto?image?WxH (flag 0 = buffer it).</summary>
        static string Line(string text, int size = 1, int align = 1) => $"0?{text}?{size}?{align}?30?0?0??";

        /// <summary>The receipt of a stored bill; the last line (flag 1) starts the printing.</summary>
        List<string> PrintLines(JObject bill)
        {
            bool isReturn = Bool(bill["isTF"]);
            var lines = new List<string>
            {
                Line(PrintText(Str(bill["SName"])), 2, 0),
                Line(isReturn ? "退货单" : "销售单", 1, 0),
                Line("单号：" + PrintText(Str(bill["BillCode"]))),
                Line("日期：" + Date(bill["BillDate"]).ToString("yyyy-MM-dd HH:mm:ss")),
                Line("收银员：" + PrintText(Str(bill["PName"]))),
                Line("--------------------------------"),
                Line("商品!数量!单价!金额"),
            };
            foreach (var b in (bill["JX_XSBillBodys"] as JArray ?? new JArray()).OfType<JObject>())
            {
                string name = PrintText(Str(b["InvName"]));
                string pg = PrintText(Str(b["InvPGName"]));
                lines.Add(Line(string.IsNullOrEmpty(pg) ? name : name + "(" + pg + ")"));
                lines.Add(Line($"{PrintText(Str(b["InvCode"]))}!{Dec(b["F_Quantity"]):0.##}!{Dec(b["F_Price"]):0.00}!{Dec(b["TotalMoney"]):0.00}"));
                string sn = Str(b["SNCode"]);
                if (!string.IsNullOrEmpty(sn)) lines.Add(Line("序列号：" + PrintText(sn)));
            }
            lines.Add(Line("--------------------------------"));
            lines.Add(Line($"数量合计：{Dec(bill["F_Quantity"]):0.##}"));
            lines.Add(Line($"{(isReturn ? "退款" : "应收")}金额：{Dec(bill["TotalMoney"]):0.00}", 2, 1));
            foreach (var p in (bill["JX_POSBill_Pays"] as JArray ?? new JArray()).OfType<JObject>())
                lines.Add(Line($"{PrintText(Str(p["cTypeName"]) ?? PayModels.GetValueOrDefault(Str(p["cType"]) ?? ""))}：{Dec(p["PayMoney"]):0.00}"));
            string vmCode = Str(bill["VMCode"]);
            var member = Members.FirstOrDefault(m => m.VMCode == vmCode && vmCode != null);
            if (member != null)
            {
                lines.Add(Line("会员：" + PrintText(member.VMCode + " " + member.VMName)));
                lines.Add(Line($"积分：{member.JF:0.##}  储值余额：{member.CZJE:0.00}"));
            }
            lines.Add(Line("谢谢惠顾，欢迎再次光临", 1, 0));
            lines.Add("1??1?1?30?0?0??");
            return lines;
        }

        /// <summary>The receipt lines of a stored bill (counts as a print).</summary>
        public Pos_App_ReInfo GetPrintJX_XSBillByID(GetXSBillByID_Params query)
        {
            var s = Auth(query);
            var bill = SalesBillOf(s, query.BillID);
            bill["PrintCount"] = (int)Dec(bill["PrintCount"]) + 1;
            return Ok("OK", PrintLines(bill));
        }

        #endregion

        #region bill history

        JObject SalesBillOf(Session s, Guid billId) =>
            SalesBills.FirstOrDefault(b => Gid(b["BillID"]) == billId && (long)Dec(b["TenantID"]) == s.Tenant.TenantID)
            ?? throw Fail("单据不存在");

        static readonly string[] listHeader =
        {
            "BillID", "BillCode", "BillDate", "CreateTime", "BillType", "isTF", "BillState", "TotalMoney", "YSMoney",
            "F_Quantity", "DisMoney", "DisPercent", "TaxPercent", "ZS_TMoney", "VMID", "VMCode", "PID", "PName", "PUName",
            "SID", "SName", "DepName", "IOUName", "IsLS", "Remark", "PayRemark", "CorpID", "Checker", "CheckTime",
        };
        static readonly string[] listBody =
        {
            "InvCode", "InvName", "Std", "F_Unit", "F_Quantity", "F_Price", "TotalMoney", "InvPGName", "SNCode", "PCCode",
        };

        static JObject Pick(JObject from, string[] names)
        {
            var o = new JObject();
            foreach (var n in names)
                if (from.TryGetValue(n, out var v) && v.Type != JTokenType.Null) o[n] = v.DeepClone();
            return o;
        }

        /// <summary>
        /// A bill as a list row: its header and the row fields the detail page shows. The client
        /// takes replies of at most 64 KiB, so a page of 20 bills carries no more than that.
        /// </summary>
        static JObject ListRow(JObject bill)
        {
            var row = Pick(bill, listHeader);
            row["JX_XSBillBodys"] = new JArray((bill["JX_XSBillBodys"] as JArray ?? new JArray()).OfType<JObject>().Select(b => Pick(b, listBody)));
            return row;
        }

        static bool InRange(DateTime value, DateTime from, DateTime to) =>
            (from <= DateTime.MinValue || value >= from) && (to >= DateTime.MaxValue || to <= DateTime.MinValue || value <= to);

        /// <summary>A query flag: 0 = all, 1 = those with the value, 2 = those without (THFlag: 1 = sales, 2 = returns).</summary>
        static bool Flag(int filter, bool value) => filter == 1 ? value : filter == 2 ? !value : true;

        /// <summary>The store's sales bills matching the filter, newest first, one page.</summary>
        public Pos_App_ReInfo GetJX_XSBill(XSBillQuery_Params query)
        {
            var s = AuthStore(query);
            IEnumerable<JObject> bills = SalesBills.Where(b => Gid(b["SID"]) == s.Store.SID);
            var q = query;
            bills = bills.Where(b =>
                Has(Str(b["BillCode"]), q.BillCode)
                && InRange(Date(b["BillDate"]), q.BillDateFrom, q.BillDateTo)
                && ((q.CheckDateFrom <= DateTime.MinValue && (q.CheckDateTo >= DateTime.MaxValue || q.CheckDateTo <= DateTime.MinValue))
                    || (Str(b["Checker"]) != null && InRange(Date(b["CheckTime"]), q.CheckDateFrom, q.CheckDateTo)))
                && ((q.VoidDateFrom <= DateTime.MinValue && (q.VoidDateTo >= DateTime.MaxValue || q.VoidDateTo <= DateTime.MinValue))
                    || (Str(b["Voider"]) != null && InRange(Date(b["VoidTime"]), q.VoidDateFrom, q.VoidDateTo)))
                && Flag(q.IsCheck, !string.IsNullOrEmpty(Str(b["Checker"])))
                && Flag(q.IsVoid, !string.IsNullOrEmpty(Str(b["Voider"])))
                && Flag(q.IsPrint, Dec(b["PrintCount"]) > 0)
                && Flag(q.THFlag, !Bool(b["isTF"]))
                && (q.XSMoneyFrom == 0 && q.XSMoneyTo == 0
                    || Dec(b["TotalMoney"]) >= q.XSMoneyFrom && (q.XSMoneyTo == 0 || Dec(b["TotalMoney"]) <= q.XSMoneyTo))
                && (q.PID == Guid.Empty || Gid(b["PID"]) == q.PID)
                && (q.DepID == Guid.Empty || Gid(b["DepID"]) == q.DepID)
                && (q.IOUID == Guid.Empty || Gid(b["IOUID"]) == q.IOUID)
                && (string.IsNullOrEmpty(q.Checker) || Str(b["Checker"]) == q.Checker)
                && (string.IsNullOrEmpty(q.Voider) || Str(b["Voider"]) == q.Voider)
                && Defined(b, 1, q.Defined1) && Defined(b, 2, q.Defined2) && Defined(b, 3, q.Defined3)
                && Defined(b, 4, q.Defined4) && Defined(b, 5, q.Defined5) && Defined(b, 6, q.Defined6)
                && Defined(b, 7, q.Defined7) && Defined(b, 8, q.Defined8) && Defined(b, 9, q.Defined9));
            var page = Page(bills.OrderByDescending(b => Date(b["BillDate"])).ThenByDescending(b => Str(b["BillCode"]), StringComparer.Ordinal),
                q.PageNumber, q.PageSize <= 0 ? 20 : q.PageSize);
            return Ok(new JArray(page.Select(ListRow)).ToString(Newtonsoft.Json.Formatting.None));
        }

        static bool Defined(JObject b, int n, string value) =>
            string.IsNullOrEmpty(value) || Str(b["Defined" + n]) == value;

        /// <summary>A stored bill with all its rows and payments.</summary>
        public Pos_App_ReInfo GetJX_XSBillByID(GetXSBillByID_Params query)
        {
            var s = Auth(query);
            return Ok(SalesBillOf(s, query.BillID).ToString(Newtonsoft.Json.Formatting.None));
        }

        /// <summary>A stored bill found by its code (the pick-up screen).</summary>
        public Pos_App_ReInfo GetJX_XSOrderBillByCode(GetJX_XSOrderBillByCode_Params param)
        {
            var s = Auth(param);
            string code = (param.Code ?? "").Trim();
            if (code == "") throw new PosError(Pos_App_ErrorCode.No_Param, "请输入订单号");
            var bill = SalesBills.FirstOrDefault(b => string.Equals(Str(b["BillCode"]), code, StringComparison.OrdinalIgnoreCase)
                                                      && (long)Dec(b["TenantID"]) == s.Tenant.TenantID);
            if (bill == null) throw Fail("没有找到单号为[" + code + "]的订单");
            return Ok(bill.ToString(Newtonsoft.Json.Formatting.None));
        }

        /// <summary>The store's operators (employees of the users who may use it).</summary>
        public Pos_App_ReInfo GetJX_PosOper(Param_Base query)
        {
            var s = AuthStore(query);
            var rows = Users.Where(u => u.Stores.Contains(s.Store.SID)).OrderBy(u => u.UserCode, StringComparer.Ordinal)
                .Select(u => new { u.PID, PUName = u.UserName }).ToList();
            return Ok(Json(rows));
        }

        #endregion

        #region members

        object MemberRow(Member m) => new
        {
            m.TenantID,
            m.VMID,
            CorpID = Tenants.FirstOrDefault(t => t.TenantID == m.TenantID)?.CorpID.ToString(),
            m.VMCode,
            m.VMName,
            m.CarCode,
            m.MPhone,
            m.Sex,
            m.VTName,
            m.JF,
            JFMoney = Math.Floor(m.JF / (m.JFRate <= 0 ? 1 : m.JFRate) * 100) / 100,
            m.CZJE,
            JGType = m.JGDis < 100 ? 1 : 0,
            m.JGDis,
            m.HY_TotalMoney,
            m.SCXFJE,
            SCXFDate = m.SCXFDate ?? "",
        };

        /// <summary>Finds a member by member code, card number or phone.</summary>
        public Pos_App_ReInfo GetVMember(VMember_Params param)
        {
            var s = Auth(param);
            string q = (param.Search ?? "").Trim();
            if (q == "") throw new PosError(Pos_App_ErrorCode.No_Param, "请输入会员卡号或手机号");
            var m = Members.FirstOrDefault(x => x.TenantID == s.Tenant.TenantID &&
                (string.Equals(x.VMCode, q, StringComparison.OrdinalIgnoreCase) || x.CarCode == q || x.MPhone == q));
            if (m == null) throw new PosError(Pos_App_ErrorCode.User_NoFind, "没有找到会员[" + q + "]");
            return Ok(Json(MemberRow(m)));
        }

        /// <summary>The bill's member (by VMID) with stored value and points.</summary>
        public Pos_App_ReInfo GetVMember_PayMent(VMember_Params param)
        {
            var s = Auth(param);
            var m = MemberOf(s, param.VMID) ?? throw new PosError(Pos_App_ErrorCode.User_NoFind, "没有找到会员");
            return Ok(Json(MemberRow(m)));
        }

        /// <summary>Checks the member's password.</summary>
        public Pos_App_ReInfo GetVMemberPWD(VMember_Params param)
        {
            var s = Auth(param);
            var m = MemberOf(s, param.VMID) ?? throw new PosError(Pos_App_ErrorCode.User_NoFind, "没有找到会员");
            if ((m.Password ?? "") != (param.PWD ?? "")) throw Fail("会员密码错误");
            return Ok();
        }

        #endregion

        #region wallet payments (billing: unpaid unless a test marks the order paid)

        static PosInfo_NetPay_Result Waiting(string zfType) => new PosInfo_NetPay_Result
        {
            HasError = true,
            SuccessMsg = zfType == "alipay" ? "10003" : zfType == "sqb" ? "" : "USERPAYING",
            // 收钱吧 tells the order's state in ErrorMsg
            ErrorMsg = zfType == "sqb" ? "CREATED" : "等待用户付款",
        };

        static PosInfo_NetPay_Result PaidResult(string zfType) => new PosInfo_NetPay_Result
        {
            HasError = false,
            SuccessMsg = zfType == "alipay" ? "10000" : "SUCCESS",
            ErrorMsg = "",
        };

        static PosInfo_NetPay_Result PayFailed(string zfType, string message) => new PosInfo_NetPay_Result
        {
            HasError = true,
            SuccessMsg = zfType == "alipay" ? "40004" : "FAIL",
            ErrorMsg = message,
        };

        PosInfo_NetPay_Result NewOrder(PosInfo_NetPay info)
        {
            if (info == null) return PayFailed("", "缺少参数");
            string zf = info.ZFType ?? "";
            if (!walletTypes.ContainsValue(zf)) return PayFailed(zf, "不支持的支付方式");
            if (!Stores.Any(x => x.SID == info.SID && x.TenantID == info.TenantID)) return PayFailed(zf, "门店不存在");
            if (string.IsNullOrWhiteSpace(info.BillCode)) return PayFailed(zf, "缺少订单号");
            if (info.TotalMoney <= 0) return PayFailed(zf, "支付金额必须大于零");
            var order = NetPayOrders.LastOrDefault(o => o.OrderNo == info.BillCode && o.ZFType == zf && !o.Closed);
            if (order != null && order.Paid) return PaidResult(zf);
            if (order == null)
            {
                order = new NetPayOrder { OrderNo = info.BillCode, ZFType = zf, TenantID = info.TenantID, SID = info.SID, CreateTime = DateTime.Now };
                NetPayOrders.Add(order);
            }
            order.TotalMoney = info.TotalMoney;
            order.AuthCode = info.AuthCode;
            return Waiting(zf);
        }

        /// <summary>Hands the order (with the customer's pay code) to the wallet service: it waits for the customer.</summary>
        public PosInfo_NetPay_Result NetPay_SK(PosInfo_NetPay info)
        {
            if (info != null && string.IsNullOrWhiteSpace(info.AuthCode)) return PayFailed(info.ZFType, "缺少付款码");
            return NewOrder(info);
        }

        /// <summary>Paid only once a test has called MarkOrderPaid; otherwise still waiting.</summary>
        public PosInfo_NetPay_Result NetPay_OrderQuery(PosInfo_NetPay info)
        {
            string zf = info?.ZFType ?? "";
            var order = info == null ? null : NetPayOrders.LastOrDefault(o => o.OrderNo == info.BillCode && o.ZFType == zf && !o.Closed);
            if (order == null && zf == "sqb")
                // 收钱吧: an order cancelled, or one not registered yet (the app submits it in the background)
                return PayFailed(zf, NetPayOrders.Any(o => o.OrderNo == info.BillCode && o.ZFType == zf) ? "PAY_CANCELED" : "UPAY_ORDER_NOT_EXISTS");
            if (order == null) return PayFailed(zf, "订单不存在");
            return order.Paid ? PaidResult(zf) : Waiting(zf);
        }

        /// <summary>In-app payment is not offered by this back-end.</summary>
        public PosInfo_NetPay_Result NetPay_APP(PosInfo_NetPay info) => PayFailed(info?.ZFType, "不支持APP支付");

        #endregion

        #region home dashboard

        static (DateTime from, DateTime to, int card, string title) Period(CharDate date)
        {
            var today = DateTime.Today;
            switch (date)
            {
                case CharDate.Week:
                    var monday = today.AddDays(-(((int)today.DayOfWeek + 6) % 7));
                    return (monday, monday.AddDays(7), 2, "本周");
                case CharDate.Month:
                    var first = new DateTime(today.Year, today.Month, 1);
                    return (first, first.AddMonths(1), 3, "本月");
                case CharDate.Year:
                    return (new DateTime(today.Year, 1, 1), new DateTime(today.Year + 1, 1, 1), 4, "本年");
                default:
                    return (today, today.AddDays(1), 1, "本日");
            }
        }

        IEnumerable<JObject> DashboardBills(Session s, int typeVal) =>
            SalesBills.Where(b => (long)Dec(b["TenantID"]) == s.Tenant.TenantID && (typeVal != 0 || Gid(b["SID"]) == s.Store.SID));

        static decimal Signed(JObject bill, decimal value) => Bool(bill["isTF"]) ? -value : value;

        /// <summary>Number of sales and the takings (sales less returns) in the period; Card_ID 1–4 = day, week, month, year.</summary>
        public Pos_App_ReInfo Char_GetCar_CountAndTMoney(Char_GetJX_XSBill_Param param)
        {
            var s = AuthStore(param, true);
            var (from, to, card, title) = Period(param.DateType);
            var bills = DashboardBills(s, param.TypeVal).Where(b => Date(b["BillDate"]) >= from && Date(b["BillDate"]) < to).ToList();
            var re = new
            {
                Card_ID = card,
                Count = bills.Count(b => !Bool(b["isTF"])),
                Count_title = title + "单数",
                TMoney = bills.Sum(b => Signed(b, Dec(b["TotalMoney"]))),
                TMoney_title = title + "销售额",
            };
            return Ok(Json(re));
        }

        List<object> TopItems(Char_GetJX_XSBill_Param param, bool byQuantity)
        {
            var s = AuthStore(param, true);
            var (from, to, _, _) = Period(param.DateType);
            int take = param.TakeCount <= 0 ? 5 : param.TakeCount;
            return DashboardBills(s, param.TypeVal).Where(b => Date(b["BillDate"]) >= from && Date(b["BillDate"]) < to)
                .SelectMany(b => (b["JX_XSBillBodys"] as JArray ?? new JArray()).OfType<JObject>()
                    .Select(r => new { id = Gid(r["InvID"]), name = Str(r["InvName"]), value = Signed(b, byQuantity ? Math.Abs(Dec(r["F_Quantity"])) : Math.Abs(Dec(r["TotalMoney"]))) }))
                .GroupBy(r => r.id)
                .Select(g => new { InvName = g.First().name, TMoney = g.Sum(r => r.value) })
                .Where(r => r.TMoney > 0)
                .OrderByDescending(r => r.TMoney).ThenBy(r => r.InvName, StringComparer.Ordinal)
                .Take(take).Cast<object>().ToList();
        }

        /// <summary>Top items of the period by takings.</summary>
        public Pos_App_ReInfo Char_GetInvTMoneyTJ(Char_GetJX_XSBill_Param param) => Ok(Json(TopItems(param, false)));

        /// <summary>Top items of the period by quantity sold (in TMoney).</summary>
        public Pos_App_ReInfo Char_GetInvCountTJ(Char_GetJX_XSBill_Param param) => Ok(Json(TopItems(param, true)));

        /// <summary>Daily takings of each month asked for (Months = offsets from this month, e.g. "0,-1").</summary>
        public Pos_App_ReInfo Char_GetInvDayTMoneyTJ(Char_GetInvDayTMoneyTJ_Param param)
        {
            var s = AuthStore(param, true);
            var bills = DashboardBills(s, 0).ToList();
            var thisMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            var result = new List<object>();
            foreach (var part in (param.Months ?? "0").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (!int.TryParse(part.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int offset))
                    throw new PosError(Pos_App_ErrorCode.No_Param, "月份参数错误：" + part);
                var first = thisMonth.AddMonths(offset);
                var days = Enumerable.Range(1, DateTime.DaysInMonth(first.Year, first.Month)).Select(d => new
                {
                    Day = d,
                    TMoney = bills.Where(b => Date(b["BillDate"]).Date == first.AddDays(d - 1)).Sum(b => Signed(b, Dec(b["TotalMoney"]))),
                }).ToList();
                result.Add(new { Month = part.Trim(), TMoneys = days });
            }
            return Ok(Json(result));
        }

        #endregion
    }
}
