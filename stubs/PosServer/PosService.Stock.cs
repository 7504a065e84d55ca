// A stand-in for the POS back-end: goods requests between warehouses (要货, YH: new, save, list,
// approve) and stock counts (盘点, PD: new, verify, save, list, import).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json.Linq;
using welmerio.PosService;

namespace PosServer
{
    public partial class Backend
    {
        /// <summary>A member the contract may or may not have (for request types no caller fills).</summary>
        static T Optional<T>(object o, string name, T fallback)
        {
            var prop = o?.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            if (prop == null) return fallback;
            var v = prop.GetValue(o);
            return v is T t ? t : fallback;
        }

        static JArray Rows(JObject bill, string name)
        {
            if (!(bill[name] is JArray a))
            {
                a = new JArray();
                bill[name] = a;
            }
            return a;
        }

        static JObject Header(JObject bill, string bodies)
        {
            var h = (JObject)bill.DeepClone();
            h.Remove(bodies);
            return h;
        }

        Warehouse TenantWarehouse(Session s, Guid? whid) =>
            whid == null ? null : Warehouses.FirstOrDefault(w => w.WHID == whid && w.TenantID == s.Tenant.TenantID);

        #region goods requests (YH); BillState 1 = waiting, 2 = approved, 3 = void

        JObject YHBillOf(Session s, Guid billId) =>
            YHBills.FirstOrDefault(b => Gid(b["BillID"]) == billId && (long)Dec(b["TenantID"]) == s.Tenant.TenantID)
            ?? throw Fail("要货单不存在");

        /// <summary>A new, empty request of the store's warehouse (code only a preview until saved).</summary>
        public Pos_App_ReInfo GetNewYHBill(GetNewYHBill_Params param)
        {
            var s = AuthStore(param, true);
            var now = DateTime.Now;
            var bill = new
            {
                s.Tenant.TenantID,
                BillID = Guid.NewGuid(),
                DJType = "YH",
                BillCode = NextCode("YH", s.Store, now, false),
                BillDate = now,
                iYear = now.Year,
                iMonth = now.Month,
                BillState = 1,
                YH_CorpID = s.Tenant.CorpID,
                YH_SID = (Guid?)s.Store.SID,
                YH_WHID = s.Store.WHID,
                YH_WHName = WarehouseName(s.Store.WHID),
                GH_CorpID = s.Tenant.CorpID,
                PID = (Guid?)s.User.PID,
                TotalMoney = 0m,
                Creater = string.IsNullOrEmpty(param.PUName) ? s.User.UserName : param.PUName,
                CreateTime = now,
                isSFK = false,
                KC_YHBillBodys = new object[0],
            };
            return Ok(Json(bill));
        }

        /// <summary>Stores a request ("add" or "edit"; an approved one cannot change).</summary>
        public Pos_App_ReInfo SaveKC_YHBill(SaveYHBill_Params param)
        {
            var s = AuthStore(param);
            var bill = ParseObject(param.KC_YHBill, "要货单");
            var bodies = Rows(bill, "KC_YHBillBodys");
            if (bodies.Count == 0) throw Fail("要货单没有存货明细");
            var yh = TenantWarehouse(s, Gid(bill["YH_WHID"]) is Guid y && y != Guid.Empty ? y : s.Store.WHID) ?? throw Fail("要货仓库不存在");
            var gh = TenantWarehouse(s, Gid(bill["GH_WHID"])) ?? throw Fail("请选择供货仓库");
            if (gh.WHID == yh.WHID) throw Fail("要货门店所属仓库与供货仓库不能相同!");

            Guid billId = Gid(bill["BillID"]) ?? Guid.Empty;
            if (billId == Guid.Empty) billId = Guid.NewGuid();
            var old = YHBills.FirstOrDefault(b => Gid(b["BillID"]) == billId);
            string status = param.Status ?? (old == null ? "add" : "edit");
            if (status == "add" && old != null) throw Fail("要货单已存在");
            if (status == "edit" && old == null) throw Fail("要货单不存在");
            if (old != null && (long)Dec(old["TenantID"]) != s.Tenant.TenantID) throw Fail("要货单不存在");
            if (old != null && !string.IsNullOrEmpty(Str(old["Checker"]))) throw Fail("单据已经审核，不能修改");
            if (old != null && Str(old["Voider"]) != null) throw Fail("单据已作废，不能修改");

            decimal total = 0;
            int order = 0;
            foreach (var body in bodies.OfType<JObject>())
            {
                var invId = Gid(body["InvID"]);
                var item = invId == null ? null : ItemsOf(s).FirstOrDefault(i => i.InvID == invId);
                if (item == null) throw new PosError(Pos_App_ErrorCode.Inv_NoFind, "存货不存在：" + Str(body["InvName"]));
                decimal qty = Dec(body["F_Quantity"]);
                if (qty <= 0) throw Fail("存货[" + item.InvName + "]要货数量必须大于零");
                if (item.isUseProperty && Gid(body["InvPGID"]) == null) throw Fail("存货[" + item.InvName + "]需要选择辅助属性");
                if ((Gid(body["BillBodyID"]) ?? Guid.Empty) == Guid.Empty) body["BillBodyID"] = Guid.NewGuid();
                body["BillID"] = billId;
                body["TenantID"] = s.Tenant.TenantID;
                body["iOrder"] = ++order;
                // The line's money follows its quantity (the app sends no money; a row from the
                // item picker has no price either, and takes the item's price).
                if (Dec(body["F_Price"]) == 0) body["F_Price"] = item.PosPrice;
                decimal money = Math.Round(qty * Dec(body["F_Price"]), 2);
                body["TotalMoney"] = money;
                if (string.IsNullOrEmpty(Str(body["ICName"]))) body["ICName"] = ClassName(item.ICID);
                if (string.IsNullOrEmpty(Str(body["Std"]))) body["Std"] = item.Std;
                total += money;
            }

            var now = DateTime.Now;
            bill["BillID"] = billId;
            bill["TenantID"] = s.Tenant.TenantID;
            bill["DJType"] = "YH";
            bill["YH_WHID"] = yh.WHID;
            bill["YH_WHName"] = yh.WHName;
            bill["YH_SID"] = yh.SID ?? s.Store.SID;
            bill["YH_CorpID"] = s.Tenant.CorpID;
            bill["GH_WHID"] = gh.WHID;
            bill["GH_WHName"] = gh.WHName;
            bill["GH_CorpID"] = s.Tenant.CorpID;
            bill["TotalMoney"] = total;
            bill["_TotalMoney"] = total;
            bill["BillState"] = 1;
            bill["Checker"] = null;
            bill["CheckTime"] = null;
            if (old == null)
            {
                bill["BillCode"] = NextCode("YH", s.Store, now, true);
                if (Date(bill["BillDate"]).Year < 2000) bill["BillDate"] = now;
                if (string.IsNullOrEmpty(Str(bill["Creater"]))) bill["Creater"] = s.User.UserName;
                bill["CreateTime"] = now;
            }
            else
            {
                bill["BillCode"] = old["BillCode"];
                bill["Creater"] = old["Creater"];
                bill["CreateTime"] = old["CreateTime"];
                if (string.IsNullOrEmpty(Str(bill["Updater"]))) bill["Updater"] = s.User.UserName;
                bill["UpdateTime"] = now;
                YHBills.Remove(old);
            }
            var date = Date(bill["BillDate"]);
            bill["iYear"] = date.Year;
            bill["iMonth"] = date.Month;
            YHBills.Add(bill);
            return Ok(Str(bill["BillCode"]));
        }

        /// <summary>The store's requests (newest first, headers only), paged when the request says how.</summary>
        public Pos_App_ReInfo GetKC_YHBill(GetKC_YHBill_Params param)
        {
            var s = AuthStore(param);
            string code = Optional<string>(param, "BillCode", null);
            var rows = YHBills.Where(b => (long)Dec(b["TenantID"]) == s.Tenant.TenantID
                    && (Gid(b["YH_WHID"]) == s.Store.WHID || Gid(b["GH_WHID"]) == s.Store.WHID)
                    && Has(Str(b["BillCode"]), code))
                .OrderByDescending(b => Date(b["BillDate"])).ThenByDescending(b => Str(b["BillCode"]), StringComparer.Ordinal)
                .Select(b => Header(b, "KC_YHBillBodys"));
            // The request has no paging members, and then every request is answered (the app pages them).
            int size = Optional(param, "PageSize", 0);
            var page = size > 0 ? Page(rows, Optional(param, "PageNumber", 1), size) : rows.ToList();
            return Ok(new JArray(page).ToString(Newtonsoft.Json.Formatting.None));
        }

        /// <summary>A stored request with its rows.</summary>
        public Pos_App_ReInfo GetKC_YHBillByID(GetKC_YHBillByID_Params param)
        {
            var s = Auth(param);
            return Ok(YHBillOf(s, param.BillID).ToString(Newtonsoft.Json.Formatting.None));
        }

        void MoveYH(JObject bill, int direction)
        {
            var gh = Gid(bill["GH_WHID"]).Value;
            var yh = Gid(bill["YH_WHID"]).Value;
            foreach (var body in Rows(bill, "KC_YHBillBodys").OfType<JObject>())
            {
                var inv = Gid(body["InvID"]).Value;
                decimal qty = Dec(body["F_Quantity"]) * direction;
                Move(gh, inv, Gid(body["InvPGID"]), Gid(body["PCID"]), -qty);
                Move(yh, inv, Gid(body["InvPGID"]), Gid(body["PCID"]), qty);
            }
        }

        /// <summary>optype 1 approves the request (the goods move from the supplying warehouse to the requesting one); 2 takes the approval back.</summary>
        public Pos_App_ReInfo CheckKC_YHBill(CheckOrVoidParams param)
        {
            var s = AuthStore(param);
            var bill = YHBillOf(s, param.BillID);
            if (Str(bill["Voider"]) != null) throw Fail("单据已作废");
            bool approved = !string.IsNullOrEmpty(Str(bill["Checker"]));
            var now = DateTime.Now;
            if (param.optype == 2)
            {
                if (!approved) throw Fail("单据未审核");
                if (Bool(bill["isSFK"])) throw Fail("单据已发货，不能弃审");
                MoveYH(bill, -1);
                bill["Checker"] = null;
                bill["CheckTime"] = null;
                bill["BillState"] = 1;
            }
            else
            {
                if (approved) throw Fail("单据已经审核");
                MoveYH(bill, 1);
                bill["Checker"] = string.IsNullOrEmpty(param.PUName) ? s.User.UserName : param.PUName;
                bill["CheckTime"] = now;
                bill["BillState"] = 2;
            }
            return Ok(bill.ToString(Newtonsoft.Json.Formatting.None));
        }

        #endregion

        #region stock counts (PD); a saved count is applied at once (BillState 2)

        JObject PDBillOf(Session s, Guid billId) =>
            PDBills.FirstOrDefault(b => Gid(b["BillID"]) == billId && (long)Dec(b["TenantID"]) == s.Tenant.TenantID)
            ?? throw Fail("盘点单不存在");

        /// <summary>A new, empty count of the store's warehouse (code only a preview until saved).</summary>
        public Pos_App_ReInfo GetNewPDBill(GetNewPDBill_Params param)
        {
            var s = AuthStore(param);
            var now = DateTime.Now;
            var bill = new
            {
                s.Tenant.TenantID,
                BillID = Guid.NewGuid(),
                BillCode = NextCode("PD", s.Store, now, false),
                BillDate = now,
                BillState = 1,
                s.Store.WHID,
                WHName = WarehouseName(s.Store.WHID),
                s.Store.SID,
                Creater = string.IsNullOrEmpty(param.PUName) ? s.User.UserName : param.PUName,
                CreateTime = now,
                KC_PDBillBodys = new object[0],
            };
            return Ok(Json(bill));
        }

        /// <summary>Items with stock in the warehouse that the count does not list.</summary>
        List<StockRow> Uncounted(Guid whid, JArray bodies)
        {
            var counted = new HashSet<Guid>(bodies.OfType<JObject>().Select(b => Gid(b["InvID"]) ?? Guid.Empty));
            return Stock.Where(r => r.WHID == whid && r.Qty != 0 && !counted.Contains(r.InvID)).ToList();
        }

        Pos_App_ReInfo SavePD(SavePDBill_Params param, bool verify)
        {
            var s = AuthStore(param);
            var bill = ParseObject(param.KC_PDBill, "盘点单");
            var bodies = Rows(bill, "KC_PDBillBodys");
            if (bodies.Count == 0) throw Fail("盘点单没有存货明细");
            var whid = Gid(bill["WHID"]) is Guid w && w != Guid.Empty ? w : s.Store.WHID;
            var wh = TenantWarehouse(s, whid) ?? throw Fail("盘点仓库不存在");

            Guid billId = Gid(bill["BillID"]) ?? Guid.Empty;
            if (billId == Guid.Empty) billId = Guid.NewGuid();
            var old = PDBills.FirstOrDefault(b => Gid(b["BillID"]) == billId);
            string status = param.Status ?? (old == null ? "add" : "edit");
            if (status == "add" && old != null) throw Fail("盘点单已存在");
            if (status == "edit" && old == null) throw Fail("盘点单不存在");
            if (old != null && (long)Dec(old["TenantID"]) != s.Tenant.TenantID) throw Fail("盘点单不存在");

            var lines = new List<(JObject body, Item item)>();
            foreach (var body in bodies.OfType<JObject>())
            {
                var invId = Gid(body["InvID"]);
                var item = invId == null ? null : ItemsOf(s).FirstOrDefault(i => i.InvID == invId);
                if (item == null) throw new PosError(Pos_App_ErrorCode.Inv_NoFind, "存货不存在：" + Str(body["InvName"]));
                if (Dec(body["F_Quantity"]) < 0) throw Fail("存货[" + item.InvName + "]盘点数量不能小于零");
                if (item.isUseProperty && Gid(body["InvPGID"]) == null) throw Fail("存货[" + item.InvName + "]需要选择辅助属性");
                lines.Add((body, item));
            }

            var uncounted = Uncounted(whid, bodies);
            if (verify && uncounted.Count > 0)
                return Ok($"存在{uncounted.Select(r => r.InvID).Distinct().Count()}种未盘点的存货");
            if (param.SaveType == 2)
            {
                // 盘零: what the count does not list is counted as none.
                foreach (var r in uncounted)
                {
                    var item = Items.FirstOrDefault(i => i.InvID == r.InvID);
                    var row = new JObject
                    {
                        ["InvID"] = r.InvID,
                        ["InvCode"] = item?.InvCode,
                        ["InvName"] = item?.InvName,
                        ["Std"] = item?.Std,
                        ["F_Unit"] = item?.cUnit,
                        ["InvPGID"] = r.InvPGID,
                        ["InvPGName"] = item?.PropertyGroups.FirstOrDefault(g => g.InvPGID == r.InvPGID)?.InvPGName,
                        ["PCID"] = r.PCID,
                        ["PCCode"] = item?.Batches.FirstOrDefault(b => b.PCID == r.PCID)?.PCCode,
                        ["F_Quantity"] = 0m,
                    };
                    bodies.Add(row);
                    if (item != null) lines.Add((row, item));
                }
            }

            // The counted quantities become the stock (summed per item, group and batch).
            var now = DateTime.Now;
            var counts = lines.GroupBy(l => (inv: l.item.InvID, pg: Gid(l.body["InvPGID"]), pc: Gid(l.body["PCID"]))).ToList();
            foreach (var g in counts)
            {
                decimal counted = g.Sum(l => Dec(l.body["F_Quantity"]));
                // A line without a batch, of an item kept in batches (a scanned line has none), counts
                // the item's batches that no line names: they are emptied and the count stands without a batch.
                if (g.Key.pc == null && g.First().item.isPCM)
                    foreach (var r in Stock.Where(r => r.WHID == whid && r.InvID == g.Key.inv && r.InvPGID == g.Key.pg && r.PCID != null
                                                       && !counts.Any(c => c.Key.inv == r.InvID && c.Key.pg == r.InvPGID && c.Key.pc == r.PCID)))
                        r.Qty = 0;
                decimal book = Stock.Where(r => r.WHID == whid && r.InvID == g.Key.inv && r.InvPGID == g.Key.pg && r.PCID == g.Key.pc).Sum(r => r.Qty);
                Move(whid, g.Key.inv, g.Key.pg, g.Key.pc, counted - book);
            }
            foreach (var item in lines.Select(l => l.item).Distinct().Where(i => i.SNType == 2))
            {
                var codes = new HashSet<string>(lines.Where(l => l.item == item).SelectMany(l => Codes(Str(l.body["SNCode"]))), StringComparer.OrdinalIgnoreCase);
                if (codes.Count == 0) continue;
                foreach (var sn in item.Serials)
                {
                    if (codes.Contains(sn.SNCode)) sn.WHID = whid;
                    else if (sn.WHID == whid) sn.WHID = null;
                }
            }
            int order = 0;
            foreach (var (body, item) in lines)
            {
                if ((Gid(body["BillBodyID"]) ?? Guid.Empty) == Guid.Empty) body["BillBodyID"] = Guid.NewGuid();
                body["BillID"] = billId;
                body["WHID"] = whid;
                body["TenantID"] = s.Tenant.TenantID;
                body["iOrder"] = ++order;
                if (Dec(body["Price"]) == 0) body["Price"] = item.CostPrice;
                body["TotalMoney"] = Math.Round(Dec(body["F_Quantity"]) * Dec(body["Price"]), 2);
                if (string.IsNullOrEmpty(Str(body["ICName"]))) body["ICName"] = ClassName(item.ICID);
            }

            bill["BillID"] = billId;
            bill["TenantID"] = s.Tenant.TenantID;
            bill["WHID"] = whid;
            bill["WHName"] = wh.WHName;
            bill["SID"] = s.Store.SID;
            bill["BillState"] = 2;
            bill["Checker"] = s.User.UserName;
            bill["CheckTime"] = now;
            bill["SaveType"] = param.SaveType;
            if (old == null)
            {
                bill["BillCode"] = NextCode("PD", s.Store, now, true);
                if (Date(bill["BillDate"]).Year < 2000) bill["BillDate"] = now;
                if (string.IsNullOrEmpty(Str(bill["Creater"]))) bill["Creater"] = s.User.UserName;
                bill["CreateTime"] = now;
            }
            else
            {
                bill["BillCode"] = old["BillCode"];
                bill["Creater"] = old["Creater"];
                bill["CreateTime"] = old["CreateTime"];
                if (string.IsNullOrEmpty(Str(bill["Updater"]))) bill["Updater"] = s.User.UserName;
                bill["UpdateTime"] = now;
                PDBills.Remove(old);
            }
            PDBills.Add(bill);
            return Ok(verify ? "ok" : Str(bill["BillCode"]));
        }

        /// <summary>
        /// "ok" when the count covers everything the warehouse holds (it is then saved and
        /// applied); otherwise a note of what is not counted, and nothing is saved.
        /// </summary>
        public Pos_App_ReInfo VerifyPDBill(SavePDBill_Params Params) => SavePD(Params, true);

        /// <summary>Saves and applies the count; SaveType 1 leaves uncounted items alone, 2 counts them as none.</summary>
        public Pos_App_ReInfo SaveKC_PDBill(SavePDBill_Params Params) => SavePD(Params, false);

        /// <summary>The store's counts (newest first, headers only), paged.</summary>
        public Pos_App_ReInfo GetKC_PDBill(GetKC_PDBill_Params param)
        {
            var s = AuthStore(param);
            var rows = PDBills.Where(b => (long)Dec(b["TenantID"]) == s.Tenant.TenantID
                    && (Gid(b["SID"]) == s.Store.SID || Gid(b["WHID"]) == s.Store.WHID)
                    && Has(Str(b["BillCode"]), param.BillCode))
                .OrderByDescending(b => Date(b["BillDate"])).ThenByDescending(b => Str(b["BillCode"]), StringComparer.Ordinal)
                .Select(b => Header(b, "KC_PDBillBodys"));
            return Ok(new JArray(Page(rows, param.PageNumber, param.PageSize)).ToString(Newtonsoft.Json.Formatting.None));
        }

        /// <summary>A stored count with its rows.</summary>
        public Pos_App_ReInfo GetKC_PDBillByID(GetKC_PDBillByID_Params param)
        {
            var s = Auth(param);
            return Ok(PDBillOf(s, param.BillID).ToString(Newtonsoft.Json.Formatting.None));
        }

        /// <summary>The warehouse's stock as count rows (quantity = the book stock).</summary>
        public Pos_App_ReInfo GetKCImport_PDBill(GetKCImport_PDBill_Params param)
        {
            var s = Auth(param);
            var wh = TenantWarehouse(s, param.WHID) ?? throw Fail("仓库不存在", "[]");
            int order = 0;
            var rows = Stock.Where(r => r.WHID == wh.WHID && r.Qty != 0)
                .Select(r => (r, item: ItemsOf(s).FirstOrDefault(i => i.InvID == r.InvID)))
                .Where(x => x.item != null)
                .OrderBy(x => x.item.InvCode, StringComparer.Ordinal)
                .Select(x => new
                {
                    BillBodyID = Guid.NewGuid(),
                    BillID = param.BillID,
                    WHID = wh.WHID,
                    x.item.TenantID,
                    x.item.InvID,
                    x.item.InvCode,
                    x.item.InvName,
                    x.item.Std,
                    F_Unit = x.item.cUnit,
                    SecUnit = string.IsNullOrEmpty(x.item.SecUnit) ? x.item.cUnit : x.item.SecUnit,
                    x.r.InvPGID,
                    InvPGName = x.item.PropertyGroups.FirstOrDefault(g => g.InvPGID == x.r.InvPGID)?.InvPGName,
                    InvPGCode = x.item.PropertyGroups.FirstOrDefault(g => g.InvPGID == x.r.InvPGID)?.InvPGCode,
                    x.r.PCID,
                    PCCode = x.item.Batches.FirstOrDefault(b => b.PCID == x.r.PCID)?.PCCode,
                    F_Quantity = x.r.Qty,
                    Price = x.item.CostPrice,
                    PosPrice = (decimal?)x.item.PosPrice,
                    isPCM = (bool?)x.item.isPCM,
                    isUseProperty = (bool?)x.item.isUseProperty,
                    x.item.SNType,
                    iOrder = ++order,
                    picUrls = x.item.picUrls ?? new List<string>(),
                }).ToList();
            return Ok(Json(rows));
        }

        #endregion
    }
}
