/*
 * Plain data holder for a temporary bill: tenant, bill id, type, bill info text, tag link,
 * creation time and remark.
 */
using System;

namespace norsatro.Models
{
    public class Bill_Temp
    {
        public long TenantID { get; set; }
        public Guid TBillID { get; set; }
        public String BillType { get; set; }
        public String BillInfo { get; set; }
        public Guid TagID { get; set; }
        public DateTime CreateTime { get; set; }
        public String Remark { get; set; }
    }
}
