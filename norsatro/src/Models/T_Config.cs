/*
 * Per-user configuration row keyed by UserID, holding one isNeedLock flag; DBConfig.InitDB creates
 * its table.
 */
using SQLite;
using System;

namespace norsatro.Models
{
    public class T_Config
    {
        /// <summary>
        /// 用户id
        /// </summary>
        [PrimaryKey]
        public Guid UserID { get; set; }

        /// <summary>
        /// 退出需要单据处理Lock
        /// </summary>
        public Boolean isNeedLock { get; set; }
    }
}
