/*
 * Plain data holders for a user logged in to the server. UserConnInfo records device model,
 * manufacturer, user name and login time per connection ID, while UserConnInfo_Re pairs a
 * connection ID with one Infos string.
 */
namespace norsatro.Models
{
    /// <summary>
    /// 服务器上登录用户信息
    /// </summary>
    public class UserConnInfo
    {
        /// <summary>
        /// 服务器登录动态CONNID
        /// </summary>
        public string ConnID { get; set; }
        public string Model { get; set; }
        public string Manufacturer { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// Kept as text, not a DateTime.
        /// </summary>
        public string LoginTime { get; set; }
    }
    public class UserConnInfo_Re
    {
        public string ConnID { get; set; }
        public string Infos { get; set; }
    }
}
