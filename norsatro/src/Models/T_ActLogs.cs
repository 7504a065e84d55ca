using SQLite;
using System;

namespace norsatro.Models
{
    /// <summary>
    /// 操作日志记录
    /// </summary>
    public class T_ActLogs
    {
        /// <summary>
        /// A fresh id is needed per entry, since SaveActLog inserts and a repeated key would fail.
        /// </summary>
        [PrimaryKey]
        public Guid id { get; set; }
        /// <summary>
        /// 登录账户
        /// </summary>
        public Guid UserID { get; set; }
        /// <summary>
        /// 登录账户
        /// </summary>
        public String UserCode { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime DateTime { get; set; }
        /// <summary>
        /// 操作类型
        /// </summary>
        public String Action { get; set; }
        /// <summary>
        /// Free-text details of the action.
        /// </summary>
        public String Logs { get; set; }
    }
}
