/*
 * One stored setting: an ItemCode and ItemValue per UserID; id is a string key that DataOper fills
 * with a fresh Guid.
 */
using SQLite;
using System;

namespace norsatro.Models
{
    public class T_Params
    {
        /// <summary>
        /// 参数id
        /// </summary>
        [PrimaryKey]
        public string id { get; set; }
        public String ItemCode { get; set; }
        public String ItemValue { get; set; }
        /// <summary>
        /// 用户id
        /// </summary>
        public Guid UserID { get; set; }
    }
}
