using SQLite;
using System;

namespace norsatro.Models
{
    public class T_GDBill
    {
        /// <summary>
        /// GID
        /// </summary>
        [PrimaryKey]
        public Guid id { get; set; }
        /// <summary>
        /// SID and PUID together select the held bills shown by GetT_GDBillAlls.
        /// </summary>
        public Guid SID { get; set; }
        /// <summary>
        /// Filtered by exact match, so an empty Guid only matches rows saved with an empty Guid.
        /// </summary>
        public Guid PUID { get; set; }
        /// <summary>
        /// 流水号
        /// </summary>
        public String BillCode { get; set; }
        /// <summary>
        /// 日期
        /// </summary>
        public DateTime BillDate { get; set; }
        /// <summary>
        /// 总金额
        /// </summary>
        public decimal TotalMoney { get; set; }
        /// <summary>
        /// 说明
        /// </summary>
        public String Info { get; set; }

        /// <summary>
        /// 用户id
        /// </summary>
        public Guid UserID { get; set; }
    }
}
