/*
 * Table row for a locally held bill, keyed by BillID; DataOper finds rows by UserID, SID and
 * BillType, and Bill holds the bill content as text.
 */
using SQLite;
using System;

namespace norsatro.Models
{
    public class Pos_TempBill
    {
        [PrimaryKey]
        public Guid BillID { get; set; }
        public Guid? TagBillID { get; set; }
        public String Creater { get; set; }
        public Guid UserID { get; set; }
        public Guid SID { get; set; }

        /// <summary>
        /// 1 正单 2 反单 3 组合销售单
        /// </summary>
        public int BillType { get; set; }
        public String Title { get; set; }
        public DateTime DateTime { get; set; }
        public String Bill { get; set; }
    }
}
