// A stand-in for the POS back-end: the records it keeps (seeded from seed.json, then changed by the
// operations the app calls).
using System;
using System.Collections.Generic;

namespace PosServer
{
    public class Tenant
    {
        public long TenantID { get; set; }
        public string STenantName { get; set; }
        public string UnitName { get; set; }
        public Guid CorpID { get; set; }
        /// <summary>How many users may be connected to the tenant at once.</summary>
        public int MaxUsers { get; set; }
    }

    public class Store
    {
        public Guid SID { get; set; }
        public long TenantID { get; set; }
        public string SCode { get; set; }
        public string SName { get; set; }
        public Guid WHID { get; set; }
        public bool isHBX { get; set; }
        public bool isSSMD { get; set; }
        /// <summary>The pay model the checkout starts by itself ("" = none).</summary>
        public string DefaultPayModel { get; set; }
    }

    public class Warehouse
    {
        public Guid WHID { get; set; }
        public long TenantID { get; set; }
        public string WHCode { get; set; }
        public string WHName { get; set; }
        /// <summary>The store it belongs to; null for a central warehouse.</summary>
        public Guid? SID { get; set; }
    }

    public class User
    {
        public Guid UserID { get; set; }
        public string UserCode { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        /// <summary>The employee record of the user (bills are made out to it).</summary>
        public Guid PID { get; set; }
        public string Photo { get; set; }
        public List<Guid> Stores { get; set; } = new List<Guid>();
        public bool Locked { get; set; }
        /// <summary>The trial account (快速体验): the app builds it on the phone without logging in, so its calls carry no token.</summary>
        public bool Trial { get; set; }
        public string App_Token { get; set; }
        /// <summary>When (and from which device) the user logged in, oldest first.</summary>
        public List<string> LoginHistory { get; set; } = new List<string>();
    }

    public class InvClass
    {
        public Guid ICID { get; set; }
        public long TenantID { get; set; }
        public Guid? PICID { get; set; }
        public string ICCode { get; set; }
        public string ICName { get; set; }
    }

    public class Brand
    {
        public Guid BrandID { get; set; }
        public long TenantID { get; set; }
        public string BrandName { get; set; }
    }

    public class PropertyGroup
    {
        public Guid InvPGID { get; set; }
        public string InvPGCode { get; set; }
        public string InvPGName { get; set; }
        public string BarCode { get; set; }
        /// <summary>Own price of the group; null = the item's price.</summary>
        public decimal? PosPrice { get; set; }
    }

    public class Batch
    {
        public Guid PCID { get; set; }
        public string PCCode { get; set; }
        public DateTime ProduceDate { get; set; }
        public DateTime FailDate { get; set; }
    }

    public class Serial
    {
        public Guid ISID { get; set; }
        public string SNCode { get; set; }
        /// <summary>Where the serial number is now; null once sold.</summary>
        public Guid? WHID { get; set; }
    }

    public class Item
    {
        public Guid InvID { get; set; }
        public long TenantID { get; set; }
        public string InvCode { get; set; }
        public string BarCode { get; set; }
        public string InvName { get; set; }
        public string ZJM { get; set; }
        public string Std { get; set; }
        public string Place { get; set; }
        public string cUnit { get; set; }
        public string SecUnit { get; set; }
        public decimal CorventNum { get; set; } = 1;
        public Guid? ICUID { get; set; }
        public Guid ICID { get; set; }
        public Guid? BrandID { get; set; }
        public string Company { get; set; }
        public decimal PosPrice { get; set; }
        public decimal CKPosPrice { get; set; }
        public decimal CostPrice { get; set; }
        /// <summary>1 = no serial numbers, 2 = one serial number a piece.</summary>
        public int SNType { get; set; } = 1;
        public bool isPCM { get; set; }
        public bool isUseProperty { get; set; }
        public string Color { get; set; }
        public string Size { get; set; }
        public string Material { get; set; }
        public decimal? Weight { get; set; }
        public decimal? Volume { get; set; }
        public string Remark { get; set; }
        public List<string> picUrls { get; set; } = new List<string>();
        public List<PropertyGroup> PropertyGroups { get; set; } = new List<PropertyGroup>();
        public List<Batch> Batches { get; set; } = new List<Batch>();
        public List<Serial> Serials { get; set; } = new List<Serial>();
    }

    public class StockRow
    {
        public Guid WHID { get; set; }
        public Guid InvID { get; set; }
        public Guid? InvPGID { get; set; }
        public Guid? PCID { get; set; }
        public decimal Qty { get; set; }
    }

    public class Member
    {
        public Guid VMID { get; set; }
        public long TenantID { get; set; }
        public string VMCode { get; set; }
        public string VMName { get; set; }
        public string CarCode { get; set; }
        public string MPhone { get; set; }
        public string Sex { get; set; }
        public string VTName { get; set; }
        /// <summary>The member's price, in percent of the list price (100 = none).</summary>
        public decimal JGDis { get; set; } = 100;
        /// <summary>Points.</summary>
        public decimal JF { get; set; }
        /// <summary>Points worth one unit of money.</summary>
        public decimal JFRate { get; set; } = 100;
        /// <summary>Stored value.</summary>
        public decimal CZJE { get; set; }
        public string Password { get; set; }
        public decimal SCXFJE { get; set; }
        public string SCXFDate { get; set; }
        public decimal HY_TotalMoney { get; set; }
    }

    public class SeedData
    {
        public string AppVersion { get; set; }
        public List<Tenant> Tenants { get; set; } = new List<Tenant>();
        public List<Store> Stores { get; set; } = new List<Store>();
        public List<Warehouse> Warehouses { get; set; } = new List<Warehouse>();
        public List<User> Users { get; set; } = new List<User>();
        public List<InvClass> Classes { get; set; } = new List<InvClass>();
        public List<Brand> Brands { get; set; } = new List<Brand>();
        public List<Item> Items { get; set; } = new List<Item>();
        public List<StockRow> Stock { get; set; } = new List<StockRow>();
        public List<Member> Members { get; set; } = new List<Member>();
        public Dictionary<string, string> PayModels { get; set; } = new Dictionary<string, string>();
    }

    /// <summary>A device session (one row a logged-in device and tenant).</summary>
    public class Connection
    {
        public string ConnID { get; set; }
        public Guid UserID { get; set; }
        public long TenantID { get; set; }
        public string DevID { get; set; }
        public string DevicesInfo { get; set; }
        public DateTime LoginTime { get; set; }
    }

    /// <summary>A wallet order handed to the payment service; it is paid only when a test says so.</summary>
    public class NetPayOrder
    {
        public string OrderNo { get; set; }
        public string ZFType { get; set; }
        public long TenantID { get; set; }
        public Guid SID { get; set; }
        public decimal TotalMoney { get; set; }
        public string AuthCode { get; set; }
        public bool Paid { get; set; }
        public bool Closed { get; set; }
        public DateTime CreateTime { get; set; }
    }

    /// <summary>One stored message of the app: crash report, feedback or push.</summary>
    public class LogEntry
    {
        public string Kind { get; set; }
        public Guid UserID { get; set; }
        public string UserCode { get; set; }
        public long TenantID { get; set; }
        public DateTime Time { get; set; }
        public string Title { get; set; }
        public string Text { get; set; }
    }
}
