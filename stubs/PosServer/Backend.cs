// A stand-in for the POS back-end: the in-memory state behind the SOAP operations, seeded from
// seed.json, and what a test may read of it.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using welmerio.PosService;

namespace PosServer
{
    /// <summary>A failed operation: becomes errcode/errormsg (and info) of the reply.</summary>
    public class PosError : Exception
    {
        public Pos_App_ErrorCode Code { get; }
        public string Info { get; }
        public PosError(Pos_App_ErrorCode code, string message, string info = "") : base(message)
        {
            Code = code;
            Info = info;
        }
    }

    /// <summary>Who is calling: the user, the tenant and (when the call names one of the user's stores) the store.</summary>
    public class Session
    {
        public User User { get; set; }
        public Tenant Tenant { get; set; }
        public Store Store { get; set; }
    }

    /// <summary>
    /// The back-end's data and its operations (the operation methods are in the PosService.*.cs
    /// files; each is named after the SOAP operation it answers). Every operation runs under
    /// <see cref="Sync"/>, so the readers below lock it too.
    /// </summary>
    public partial class Backend
    {
        public object Sync { get; } = new object();

        public string AppVersion { get; set; }
        public List<Tenant> Tenants { get; }
        public List<Store> Stores { get; }
        public List<Warehouse> Warehouses { get; }
        public List<User> Users { get; }
        public List<InvClass> Classes { get; }
        public List<Brand> Brands { get; }
        public List<Item> Items { get; }
        public List<StockRow> Stock { get; }
        public List<Member> Members { get; }
        public Dictionary<string, string> PayModels { get; }

        public List<Connection> Connections { get; } = new List<Connection>();
        public List<JObject> SalesBills { get; } = new List<JObject>();
        public List<JObject> YHBills { get; } = new List<JObject>();
        public List<JObject> PDBills { get; } = new List<JObject>();
        public List<NetPayOrder> NetPayOrders { get; } = new List<NetPayOrder>();
        public List<LogEntry> Logs { get; } = new List<LogEntry>();
        /// <summary>Uploaded pictures by their path under the image base (e.g. "Images/Photo/....jpg").</summary>
        public Dictionary<string, byte[]> Files { get; } = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);

        readonly Dictionary<string, int> counters = new Dictionary<string, int>();

        public Backend(SeedData seed)
        {
            AppVersion = seed.AppVersion ?? "1.0.0";
            Tenants = seed.Tenants;
            Stores = seed.Stores;
            Warehouses = seed.Warehouses;
            Users = seed.Users;
            Classes = seed.Classes;
            Brands = seed.Brands;
            Items = seed.Items;
            Stock = seed.Stock;
            Members = seed.Members;
            PayModels = seed.PayModels;
        }

        /// <summary>The seed file shipped beside the program.</summary>
        public static string DefaultSeedFile => Path.Combine(AppContext.BaseDirectory, "seed.json");

        public static Backend FromFile(string path = null)
        {
            var seed = JsonConvert.DeserializeObject<SeedData>(File.ReadAllText(path ?? DefaultSeedFile));
            return new Backend(seed);
        }

        #region what a test may read or do

        public User FindUser(string userCode) { lock (Sync) return Users.FirstOrDefault(u => u.UserCode == userCode); }
        public Member FindMember(string vmCode) { lock (Sync) return Members.FirstOrDefault(m => m.VMCode == vmCode); }
        public Item FindItem(string invCode) { lock (Sync) return Items.FirstOrDefault(i => i.InvCode == invCode); }
        public Store FindStore(string sName) { lock (Sync) return Stores.FirstOrDefault(s => s.SName == sName); }

        /// <summary>Stock of an item in a warehouse, over all its property groups and batches.</summary>
        public decimal StockOf(Guid whid, Guid invId)
        {
            lock (Sync) return Stock.Where(r => r.WHID == whid && r.InvID == invId).Sum(r => r.Qty);
        }

        /// <summary>Stock of an item (by code) in a store's own warehouse (by store name).</summary>
        public decimal StockOf(string sName, string invCode)
        {
            var store = FindStore(sName);
            var item = FindItem(invCode);
            if (store == null || item == null) return 0;
            return StockOf(store.WHID, item.InvID);
        }

        public List<JObject> SalesBillsCopy() { lock (Sync) return SalesBills.Select(b => (JObject)b.DeepClone()).ToList(); }
        public List<JObject> YHBillsCopy() { lock (Sync) return YHBills.Select(b => (JObject)b.DeepClone()).ToList(); }
        public List<JObject> PDBillsCopy() { lock (Sync) return PDBills.Select(b => (JObject)b.DeepClone()).ToList(); }
        public List<LogEntry> LogsOf(string kind) { lock (Sync) return Logs.Where(l => l.Kind == kind).ToList(); }
        public List<Connection> ConnectionsCopy() { lock (Sync) return Connections.ToList(); }

        /// <summary>
        /// The wallet service's side of a payment: the customer paid the order (the merchant order
        /// number the app sent, the bill's ID in "N" form). Only a test calls this.
        /// </summary>
        public bool MarkOrderPaid(string orderNo)
        {
            lock (Sync)
            {
                var order = NetPayOrders.LastOrDefault(o => o.OrderNo == orderNo && !o.Closed);
                if (order == null) return false;
                order.Paid = true;
                return true;
            }
        }

        #endregion

        #region helpers for the operations

        static readonly JsonSerializerSettings readSettings = new JsonSerializerSettings
        {
            DateParseHandling = DateParseHandling.DateTime,
            DateTimeZoneHandling = DateTimeZoneHandling.Local,
        };

        static readonly JsonSerializerSettings writeSettings = new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore,
        };

        internal static string Json(object value) => JsonConvert.SerializeObject(value, writeSettings);

        internal static JObject ParseObject(string json, string what)
        {
            try
            {
                var obj = JsonConvert.DeserializeObject<JObject>(json ?? "", readSettings);
                if (obj == null) throw new PosError(Pos_App_ErrorCode.No_Param, what + "为空");
                return obj;
            }
            catch (JsonException ex)
            {
                throw new PosError(Pos_App_ErrorCode.No_Param, what + "格式错误：" + ex.Message);
            }
        }

        internal static JArray ParseArray(string json, string what)
        {
            try
            {
                return JsonConvert.DeserializeObject<JArray>(json ?? "", readSettings) ?? new JArray();
            }
            catch (JsonException ex)
            {
                throw new PosError(Pos_App_ErrorCode.No_Param, what + "格式错误：" + ex.Message);
            }
        }

        internal static Pos_App_ReInfo Ok(string info = "", IEnumerable<string> infos = null)
        {
            return new Pos_App_ReInfo
            {
                errcode = Pos_App_ErrorCode.OK,
                errormsg = "",
                info = info ?? "",
                infos = new ObservableCollection<string>(infos ?? Enumerable.Empty<string>()),
            };
        }

        internal static Pos_App_ReInfo Failed(PosError error)
        {
            return new Pos_App_ReInfo
            {
                errcode = error.Code,
                errormsg = error.Message,
                info = error.Info ?? "",
                infos = new ObservableCollection<string>(),
            };
        }

        internal static PosError Fail(string message, string info = "") => new PosError(Pos_App_ErrorCode.Other, message, info);

        static string Token() => Guid.NewGuid().ToString("N");

        /// <summary>
        /// Checks the caller's base fields: a known user with the token it got at login (the trial
        /// account has none), a tenant the user may use, and (checkConn) a device session that
        /// still exists.
        /// </summary>
        internal Session Auth(Param_Base p, bool checkConn = false)
        {
            if (p == null) throw new PosError(Pos_App_ErrorCode.No_Param, "缺少参数");
            var user = Users.FirstOrDefault(u => u.UserID == p.UserID);
            if (user == null) throw new PosError(Pos_App_ErrorCode.User_NoFind, "用户不存在");
            if (user.Locked) throw new PosError(Pos_App_ErrorCode.Lock_User, "用户已被锁定");
            if (!user.Trial && (string.IsNullOrEmpty(user.App_Token) || p.App_Token != user.App_Token))
                throw new PosError(Pos_App_ErrorCode.Token_Error, "登录已失效，请重新登录");
            var tenant = TenantsOf(user).FirstOrDefault(t => t.TenantID == p.TenantID);
            if (tenant == null) throw new PosError(Pos_App_ErrorCode.Tenant_NoFind, "没有该帐套的权限");
            if (checkConn && !string.IsNullOrEmpty(p.ConnID) && !Connections.Any(c => c.ConnID == p.ConnID))
                throw new PosError(Pos_App_ErrorCode.Devices_Change, "账号已在其他设备登录，请重新登录");
            var store = StoresOf(user).FirstOrDefault(s => s.SID == p.SID && s.TenantID == tenant.TenantID);
            return new Session { User = user, Tenant = tenant, Store = store };
        }

        /// <summary>As <see cref="Auth"/>, and the call must name one of the user's stores.</summary>
        internal Session AuthStore(Param_Base p, bool checkConn = false)
        {
            var s = Auth(p, checkConn);
            if (s.Store == null) throw Fail("门店不存在或没有该门店的权限");
            return s;
        }

        internal IEnumerable<Store> StoresOf(User user) => Stores.Where(s => user.Stores.Contains(s.SID));

        internal IEnumerable<Tenant> TenantsOf(User user)
        {
            var ids = StoresOf(user).Select(s => s.TenantID).Distinct().ToList();
            return Tenants.Where(t => ids.Contains(t.TenantID));
        }

        internal Warehouse WarehouseOf(Guid whid) => Warehouses.FirstOrDefault(w => w.WHID == whid);

        internal string WarehouseName(Guid? whid) => whid == null ? "" : WarehouseOf(whid.Value)?.WHName ?? "";

        /// <summary>The next bill code of a kind for a store and day, e.g. XS-MD01-20250115-0003 → "XSMD01202501150003".</summary>
        internal string NextCode(string prefix, Store store, DateTime day, bool take)
        {
            string key = prefix + (store?.SCode ?? "") + day.ToString("yyyyMMdd");
            counters.TryGetValue(key, out int n);
            if (take) counters[key] = n + 1;
            return key + (n + 1).ToString("0000");
        }

        internal static decimal Dec(JToken t)
        {
            if (t == null || t.Type == JTokenType.Null) return 0;
            try { return t.Value<decimal>(); } catch { return 0; }
        }

        internal static Guid? Gid(JToken t)
        {
            if (t == null || t.Type == JTokenType.Null) return null;
            return Guid.TryParse(t.ToString(), out var g) ? g : (Guid?)null;
        }

        internal static string Str(JToken t) => t == null || t.Type == JTokenType.Null ? null : t.ToString();

        internal static DateTime Date(JToken t)
        {
            if (t == null || t.Type == JTokenType.Null) return DateTime.MinValue;
            if (t.Type == JTokenType.Date) return t.Value<DateTime>();
            return DateTime.TryParse(t.ToString(), out var d) ? d : DateTime.MinValue;
        }

        internal static bool Bool(JToken t)
        {
            if (t == null || t.Type == JTokenType.Null) return false;
            try { return t.Value<bool>(); } catch { return false; }
        }

        internal static List<T> Page<T>(IEnumerable<T> rows, int pageNumber, int pageSize)
        {
            if (pageSize <= 0) pageSize = 20;
            if (pageNumber <= 0) pageNumber = 1;
            return rows.Skip((pageNumber - 1) * pageSize).Take(pageSize).ToList();
        }

        #endregion
    }
}
