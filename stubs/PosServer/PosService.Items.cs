// A stand-in for the POS back-end: the item master (lookup by code, picker, classes, brands,
// property groups, batches, serial numbers), prices and stock enquiry.
using System;
using System.Collections.Generic;
using System.Linq;
using welmerio.PosService;

namespace PosServer
{
    public partial class Backend
    {
        IEnumerable<Item> ItemsOf(Session s) => Items.Where(i => i.TenantID == s.Tenant.TenantID);

        string ClassName(Guid icid) => Classes.FirstOrDefault(c => c.ICID == icid)?.ICName ?? "";
        string BrandName(Guid? brandId) => brandId == null ? "" : Brands.FirstOrDefault(b => b.BrandID == brandId)?.BrandName ?? "";

        /// <summary>The class and all classes under it.</summary>
        HashSet<Guid> ClassTree(Guid icid)
        {
            var set = new HashSet<Guid> { icid };
            bool grown = true;
            while (grown)
            {
                grown = false;
                foreach (var c in Classes)
                    if (c.PICID != null && set.Contains(c.PICID.Value) && set.Add(c.ICID)) grown = true;
            }
            return set;
        }

        static bool Has(string value, string part) =>
            string.IsNullOrWhiteSpace(part) || (value ?? "").IndexOf(part.Trim(), StringComparison.OrdinalIgnoreCase) >= 0;

        static bool QuickMatch(Item i, string q) =>
            string.IsNullOrWhiteSpace(q) || Has(i.InvCode, q) || Has(i.BarCode, q) || Has(i.InvName, q) || Has(i.ZJM, q)
            || i.PropertyGroups.Any(g => Has(g.BarCode, q));

        decimal Qty(Guid whid, Guid invId, Guid? pg = null, Guid? pc = null) =>
            Stock.Where(r => r.WHID == whid && r.InvID == invId && (pg == null || r.InvPGID == pg) && (pc == null || r.PCID == pc)).Sum(r => r.Qty);

        /// <summary>One row of GetInv_New: the fields the sale, request and count rows all read.</summary>
        object CodeRow(Item i, PropertyGroup pg = null, Batch pc = null, Serial sn = null)
        {
            return new
            {
                i.TenantID,
                i.InvID,
                i.InvCode,
                BarCode = pg?.BarCode ?? i.BarCode,
                i.InvName,
                i.Std,
                i.Place,
                i.cUnit,
                SecUnit = string.IsNullOrEmpty(i.SecUnit) ? i.cUnit : i.SecUnit,
                F_Unit = string.IsNullOrEmpty(i.SecUnit) ? i.cUnit : i.SecUnit,
                i.CorventNum,
                i.SNType,
                i.isPCM,
                isUseProperty = (bool?)i.isUseProperty,
                i.CKPosPrice,
                PosPrice = (decimal?)(pg?.PosPrice ?? i.PosPrice),
                SNCode = sn?.SNCode,
                PCID = pc?.PCID,
                PCCode = pc?.PCCode,
                InvPGID = pg?.InvPGID,
                InvPGName = pg?.InvPGName,
                InvPGCode = pg?.InvPGCode,
                iType = 1,
                i.ICUID,
                ICName = ClassName(i.ICID),
                Brand = BrandName(i.BrandID),
                i.Company,
                PosPriceType = 1,
                PosShowType = "1",
                PosPrintType = "1",
                picUrls = i.picUrls ?? new List<string>(),
            };
        }

        /// <summary>
        /// Looks the code up as a property-group barcode, a serial number, an item code or a
        /// barcode (in that order); Inv_NoFind when nothing has it.
        /// </summary>
        public Pos_App_ReInfo GetInv_New(GetInvByCode_Params Params)
        {
            var s = AuthStore(Params);
            string code = (Params.InvCode ?? "").Trim();
            if (code == "") throw new PosError(Pos_App_ErrorCode.No_Param, "请输入存货编码或条码", "[]");
            var items = ItemsOf(s).ToList();
            var rows = new List<object>();
            foreach (var i in items)
                foreach (var g in i.PropertyGroups.Where(g => g.BarCode == code))
                    rows.Add(CodeRow(i, g));
            if (rows.Count == 0)
                foreach (var i in items)
                    foreach (var sn in i.Serials.Where(x => string.Equals(x.SNCode, code, StringComparison.OrdinalIgnoreCase)))
                        rows.Add(CodeRow(i, null, null, sn));
            if (rows.Count == 0)
                rows.AddRange(items.Where(i => i.InvCode == code || i.BarCode == code).Select(i => CodeRow(i)));
            if (rows.Count == 0) throw new PosError(Pos_App_ErrorCode.Inv_NoFind, "没有找到存货[" + code + "]", "[]");
            return Ok(Json(rows));
        }

        /// <summary>The item picker: items of a class (and its sub-classes) matching the search text, paged.</summary>
        public Pos_App_ReInfo GetKC_InvsByCon_New(GetInvs_Params param)
        {
            Session s;
            try { s = AuthStore(param); }
            catch (PosError e) { throw new PosError(e.Code, e.Message, "[]"); }
            IEnumerable<Item> items = ItemsOf(s);
            Guid? icid = param.ICID;
            if (icid != null && icid != Guid.Empty)
            {
                var tree = ClassTree(icid.Value);
                items = items.Where(i => tree.Contains(i.ICID));
            }
            items = items.Where(i => QuickMatch(i, param.QuickSearch)).OrderBy(i => i.InvCode, StringComparer.Ordinal);
            var all = items.ToList();
            int pageSize = param.PageSize <= 0 ? 10 : param.PageSize;
            int pageNumber = param.PageNumber <= 0 ? 1 : param.PageNumber;
            var page = Page(all.Select((i, n) => new { i, n }), pageNumber, pageSize).Select(x => new
            {
                id = x.n + 1,
                x.i.TenantID,
                x.i.InvID,
                x.i.InvCode,
                x.i.BarCode,
                x.i.InvName,
                x.i.Std,
                x.i.Place,
                x.i.cUnit,
                SecUnit = string.IsNullOrEmpty(x.i.SecUnit) ? x.i.cUnit : x.i.SecUnit,
                x.i.CorventNum,
                InvUnitCont = string.IsNullOrEmpty(x.i.SecUnit) || x.i.SecUnit == x.i.cUnit
                    ? x.i.cUnit : $"1{x.i.SecUnit}={x.i.CorventNum:0.##}{x.i.cUnit}",
                x.i.SNType,
                x.i.isPCM,
                isUseProperty = (bool?)x.i.isUseProperty,
                x.i.PosPrice,
                CKSalePrice = x.i.CKPosPrice,
                PosPriceType = 1,
                x.i.ICUID,
                ICName = ClassName(x.i.ICID),
                Brand = BrandName(x.i.BrandID),
                x.i.Company,
                iType = 1,
                imageUrl = x.i.picUrls?.FirstOrDefault(),
            }).ToList();
            return Ok(Json(page));
        }

        /// <summary>Top-level classes, or the children of PICID.</summary>
        public Pos_App_ReInfo GetInvclassByCon(GetInvClass_Params param)
        {
            var s = Auth(param);
            Guid? parent = param.PICID;
            if (parent == Guid.Empty) parent = null;
            var rows = Classes.Where(c => c.TenantID == s.Tenant.TenantID && c.PICID == parent)
                .OrderBy(c => c.ICCode, StringComparer.Ordinal)
                .Select(c => new { c.TenantID, CorpID = (Guid?)s.Tenant.CorpID, c.ICID, c.ICCode, c.ICName }).ToList();
            return Ok(Json(rows));
        }

        /// <summary>All classes, flat (PICID null for the top ones).</summary>
        public Pos_App_ReInfo GetKC_InvClass_Re(Param_Base param)
        {
            var s = Auth(param);
            var rows = Classes.Where(c => c.TenantID == s.Tenant.TenantID).OrderBy(c => c.ICCode, StringComparer.Ordinal)
                .Select(c => new { c.ICID, c.ICName, c.ICCode, c.PICID }).ToList();
            return Ok(Json(rows));
        }

        /// <summary>All brands.</summary>
        public Pos_App_ReInfo GetKC_Brand_Re(Param_Base param)
        {
            var s = Auth(param);
            var rows = Brands.Where(b => b.TenantID == s.Tenant.TenantID).OrderBy(b => b.BrandName, StringComparer.Ordinal)
                .Select(b => new { b.BrandID, b.BrandName }).ToList();
            return Ok(Json(rows));
        }

        /// <summary>The item's card with its stock in each warehouse of the tenant.</summary>
        public Pos_App_ReInfo GetInvInfoByID_Re(KC_GetInvInfo_Params param)
        {
            var s = Auth(param);
            var i = ItemsOf(s).FirstOrDefault(x => x.InvID == param.InvID);
            if (i == null) throw new PosError(Pos_App_ErrorCode.Inv_NoFind, "存货不存在");
            var xcl = Warehouses.Where(w => w.TenantID == s.Tenant.TenantID).OrderBy(w => w.WHCode, StringComparer.Ordinal)
                .Select(w => new { w.WHID, w.WHName, XCL = Qty(w.WHID, i.InvID), KYNum = Available(w.WHID, i.InvID) }).ToList();
            var info = new
            {
                i.InvID,
                i.InvCode,
                i.InvName,
                i.BarCode,
                BrandName = BrandName(i.BrandID),
                i.Color,
                i.Company,
                ICName = ClassName(i.ICID),
                i.Material,
                i.Place,
                i.PosPrice,
                i.Remark,
                i.Size,
                i.Std,
                i.Volume,
                i.Weight,
                i.ZJM,
                i.cUnit,
                xcl_Info = xcl,
                picUrls = i.picUrls ?? new List<string>(),
            };
            return Ok(Json(info));
        }

        Item ItemFor(Session s, Guid invId) =>
            ItemsOf(s).FirstOrDefault(x => x.InvID == invId) ?? throw new PosError(Pos_App_ErrorCode.Inv_NoFind, "存货不存在", "[]");

        /// <summary>The item's property groups (quantity 0 for the picker to fill).</summary>
        public Pos_App_ReInfo GetInvPGs(Param_KC_InvPG param)
        {
            var s = Auth(param);
            var i = ItemFor(s, param.InvID);
            var rows = i.PropertyGroups.Select(g => new { g.InvPGID, g.InvPGCode, g.InvPGName, g.BarCode, F_Quantity = 0, PosPrice = g.PosPrice ?? i.PosPrice }).ToList();
            return Ok(Json(rows));
        }

        /// <summary>The item's batches, oldest expiry first.</summary>
        public Pos_App_ReInfo GetInvPiCis(Param_KC_InvPG param)
        {
            var s = Auth(param);
            var i = ItemFor(s, param.InvID);
            var rows = i.Batches.OrderBy(b => b.FailDate).Select(b => new { b.PCID, b.PCCode, b.ProduceDate, b.FailDate }).ToList();
            return Ok(Json(rows));
        }

        /// <summary>The item's serial numbers in stock (in the store named by SID, or anywhere in the tenant).</summary>
        public Pos_App_ReInfo GetInvSNs(Param_KC_InvPG param)
        {
            var s = Auth(param);
            var i = ItemFor(s, param.InvID);
            var rows = i.Serials.Where(x => x.WHID != null && (s.Store == null || x.WHID == s.Store.WHID))
                .Select(x => new { x.ISID, x.SNCode }).ToList();
            return Ok(Json(rows));
        }

        /// <summary>
        /// Prices the rows: the list price (of the property group where it has one); with a member
        /// whose price is below 100 %, the member's discount (iType 2).
        /// </summary>
        public Pos_App_ReInfo GetInv_PriceOrDis(Param_InvPrice param)
        {
            var s = Auth(param);
            var rows = ParseArray(param.InvRows, "InvRows");
            object vmid = param.VMID;
            var member = vmid is Guid g ? Members.FirstOrDefault(m => m.VMID == g && m.TenantID == s.Tenant.TenantID) : null;
            foreach (var row in rows.OfType<Newtonsoft.Json.Linq.JObject>())
            {
                var invId = Gid(row["InvID"]);
                var item = invId == null ? null : ItemsOf(s).FirstOrDefault(x => x.InvID == invId);
                if (item == null) throw new PosError(Pos_App_ErrorCode.Inv_NoFind, "没有找到存货", "[]");
                var pgId = Gid(row["InvPGID"]);
                var pg = pgId == null ? null : item.PropertyGroups.FirstOrDefault(x => x.InvPGID == pgId);
                decimal list = pg?.PosPrice ?? item.PosPrice;
                if (member != null && member.JGDis > 0 && member.JGDis < 100)
                {
                    row["iType"] = 2;
                    row["DisPercent"] = member.JGDis;
                    row["PosPrice"] = Math.Round(list * member.JGDis / 100m, 2);
                }
                else
                {
                    row["iType"] = 1;
                    row["DisPercent"] = 100m;
                    row["PosPrice"] = list;
                }
                row["isCX"] = false;
            }
            return Ok(rows.ToString(Newtonsoft.Json.Formatting.None));
        }

        /// <summary>Stock less what approved-pending requests will take out of the warehouse.</summary>
        decimal Available(Guid whid, Guid invId)
        {
            decimal reserved = 0;
            foreach (var bill in YHBills.Where(b => Gid(b["GH_WHID"]) == whid && string.IsNullOrEmpty(Str(b["Checker"])) && Str(b["Voider"]) == null))
                foreach (var body in (bill["KC_YHBillBodys"] as Newtonsoft.Json.Linq.JArray ?? new Newtonsoft.Json.Linq.JArray()))
                    if (Gid(body["InvID"]) == invId) reserved += Dec(body["F_Quantity"]);
            return Qty(whid, invId) - reserved;
        }

        /// <summary>The warehouses of the user's stores, the current store first.</summary>
        public Pos_App_ReInfo GetKC_Store_Re(Param_Base param)
        {
            var s = Auth(param, true);
            var stores = StoresOf(s.User).Where(x => x.TenantID == s.Tenant.TenantID)
                .OrderBy(x => s.Store != null && x.SID == s.Store.SID ? 0 : 1).ThenBy(x => x.SCode, StringComparer.Ordinal);
            var rows = stores.Select(x => new { x.SName, x.SID, x.WHID, WHName = WarehouseName(x.WHID) }).ToList();
            return Ok(Json(rows));
        }

        /// <summary>The tenant's warehouses other than the caller store's own: where goods can be requested from.</summary>
        public Pos_App_ReInfo GetGHKC_Store_Re(Param_Base param)
        {
            var s = AuthStore(param);
            var rows = Warehouses.Where(w => w.TenantID == s.Tenant.TenantID && w.WHID != s.Store.WHID)
                .OrderBy(w => w.WHCode, StringComparer.Ordinal)
                .Select(w => new { SName = w.SID == null ? w.WHName : Stores.FirstOrDefault(x => x.SID == w.SID)?.SName, w.SID, w.WHID, w.WHName }).ToList();
            return Ok(Json(rows));
        }

        /// <summary>
        /// Stock of a warehouse: filtered, sorted and paged; infos = total quantity, total cost,
        /// number of items (of everything the filter matches).
        /// </summary>
        public Pos_App_ReInfo GetKC_Stock_Inv_Re(KC_Stock_Inv_Params param)
        {
            var s = AuthStore(param);
            Guid whid = param.WHID == Guid.Empty ? s.Store.WHID : param.WHID;
            var wh = WarehouseOf(whid);
            if (wh == null || wh.TenantID != s.Tenant.TenantID) throw Fail("仓库不存在");
            var inWh = new HashSet<Guid>(Stock.Where(r => r.WHID == whid).Select(r => r.InvID));
            IEnumerable<Item> items = ItemsOf(s).Where(i => inWh.Contains(i.InvID));
            Guid? icid = param.ICID, brandId = param.BrandID;
            if (icid != null && icid != Guid.Empty)
            {
                var tree = ClassTree(icid.Value);
                items = items.Where(i => tree.Contains(i.ICID));
            }
            if (brandId != null && brandId != Guid.Empty) items = items.Where(i => i.BrandID == brandId);
            items = items.Where(i => Has(ClassName(i.ICID), param.ICName) && Has(BrandName(i.BrandID), param.BrandName)
                && Has(i.BarCode, param.BarCode) && Has(i.Company, param.Company) && Has(i.InvCode, param.InvCode)
                && Has(i.InvName, param.InvName) && Has(i.Std, param.Std) && Has(i.ZJM, param.ZJM) && QuickMatch(i, param.QuickSearch));
            var rows = items.Select(i => new
            {
                i.InvID,
                i.InvCode,
                i.InvName,
                i.Std,
                KYNum = Available(whid, i.InvID),
                i.PosPrice,
                XCL = Qty(whid, i.InvID),
                imgUrl = i.picUrls?.FirstOrDefault(),
                i.CostPrice,
            }).ToList();
            var sorted = (param.OrderStr switch
            {
                // The page's sort headers: 名称 = OrderStr1, 规格 = OrderStr2, 库存 = OrderStr3.
                "OrderStr1" => param.Order ? rows.OrderBy(x => x.InvName, StringComparer.Ordinal) : rows.OrderByDescending(x => x.InvName, StringComparer.Ordinal),
                "OrderStr2" => param.Order ? rows.OrderBy(x => x.Std, StringComparer.Ordinal) : rows.OrderByDescending(x => x.Std, StringComparer.Ordinal),
                "OrderStr3" => param.Order ? rows.OrderBy(x => x.XCL) : rows.OrderByDescending(x => x.XCL),
                _ => param.Order ? rows.OrderBy(x => x.InvCode, StringComparer.Ordinal) : rows.OrderByDescending(x => x.InvCode, StringComparer.Ordinal),
            }).ToList();
            var page = Page(sorted, param.PageNumber, param.PageSize <= 0 ? 30 : param.PageSize)
                .Select(x => new { x.InvID, x.InvCode, x.InvName, x.Std, x.KYNum, x.PosPrice, x.XCL, x.imgUrl }).ToList();
            var totals = new[]
            {
                rows.Sum(r => r.XCL).ToString("0.##"),
                rows.Sum(r => r.XCL * r.CostPrice).ToString("0.00"),
                rows.Count.ToString(),
            };
            return Ok(Json(page), totals);
        }
    }
}
