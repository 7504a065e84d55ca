// A stand-in for the POS back-end: login, account, tenants and stores, device sessions, profile
// and the messages the app sends (crash reports, feedback, pushes).
using System;
using System.Collections.Generic;
using System.Linq;
using welmerio.PosService;

namespace PosServer
{
    public partial class Backend
    {
        object StoreRow(User user, Store store)
        {
            var tenant = Tenants.First(t => t.TenantID == store.TenantID);
            return new
            {
                store.TenantID,
                tenant.UnitName,
                tenant.CorpID,
                PID = (Guid?)user.PID,
                user.UserID,
                user.UserCode,
                user.UserName,
                store.SName,
                store.SID,
                store.WHID,
                store.isHBX,
                store.isSSMD,
            };
        }

        object TenantRow(User user, Tenant tenant) => new
        {
            tenant.TenantID,
            tenant.STenantName,
            tenant.UnitName,
            StoreInfo = StoresOf(user).Where(s => s.TenantID == tenant.TenantID).Select(s => StoreRow(user, s)).ToList(),
        };

        /// <summary>Checks the password; the account with its tenants (_Tenant) and stores (_Store), the first of each chosen.</summary>
        public Pos_App_ReInfo checkLogin(string userCode, string pwd, string devid)
        {
            if (string.IsNullOrWhiteSpace(userCode)) throw new PosError(Pos_App_ErrorCode.No_Param, "请输入用户名");
            var user = Users.FirstOrDefault(u => string.Equals(u.UserCode, userCode.Trim(), StringComparison.OrdinalIgnoreCase));
            if (user == null) throw new PosError(Pos_App_ErrorCode.User_NoFind, "用户[" + userCode.Trim() + "]不存在");
            if (user.Password != (pwd ?? "")) throw Fail("密码错误");
            if (user.Locked) throw new PosError(Pos_App_ErrorCode.Lock_User, "用户已被锁定");
            var tenants = TenantsOf(user).ToList();
            if (tenants.Count == 0) throw new PosError(Pos_App_ErrorCode.Tenant_NoFind, "该用户没有可使用的门店");
            if (string.IsNullOrEmpty(user.App_Token)) user.App_Token = Token();

            var tenant = tenants[0];
            var store = StoresOf(user).First(s => s.TenantID == tenant.TenantID);
            var wh = WarehouseOf(store.WHID);
            // The session this device already holds, if any, so logging in again is not taken for a
            // second device.
            var conn = string.IsNullOrEmpty(devid) ? null : Connections.FirstOrDefault(c => c.UserID == user.UserID && c.DevID == devid);
            user.LoginHistory.Add($"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {devid}".TrimEnd());
            var account = new
            {
                tenant.TenantID,
                PID = (Guid?)user.PID,
                tenant.CorpID,
                store.SID,
                store.SCode,
                store.SName,
                store.WHID,
                wh?.WHCode,
                wh?.WHName,
                MinDis = 0,
                s_Auths = "",
                UCode = user.UserCode,
                Photo = user.Photo ?? "",
                user.App_Token,
                user.UserID,
                user.UserCode,
                user.UserName,
                _Store = StoresOf(user).Select(s => Json(StoreRow(user, s))).ToList(),
                _Tenant = tenants.Select(t => Json(TenantRow(user, t))).ToList(),
                // The recent logins, as the JSON list of strings the app keeps in its activity log.
                Login_Logs = Json(user.LoginHistory.Skip(Math.Max(0, user.LoginHistory.Count - 3)).ToList()),
                DevicesID = devid,
                ConnID = conn?.ConnID,
            };
            return Ok(Json(account));
        }

        /// <summary>Checks the old password and stores the new one.</summary>
        public Pos_App_ReInfo editpwd(string userCode, string opwd, string npwd)
        {
            var user = Users.FirstOrDefault(u => string.Equals(u.UserCode, (userCode ?? "").Trim(), StringComparison.OrdinalIgnoreCase));
            if (user == null) throw new PosError(Pos_App_ErrorCode.User_NoFind, "用户不存在");
            if (user.Password != (opwd ?? "")) throw Fail("原密码错误");
            if (string.IsNullOrEmpty(npwd)) throw new PosError(Pos_App_ErrorCode.No_Param, "新密码不能为空");
            user.Password = npwd;
            return Ok();
        }

        static object ConnRow(Connection c) => new { c.ConnID, Infos = c.DevicesInfo ?? "{}" };

        /// <summary>
        /// "no" when the caller may connect; otherwise the blocking sessions (infos[0] =
        /// "loginuser_exist" for the same user on another device, "user_limit" when the tenant is full).
        /// </summary>
        public Pos_App_ReInfo IsOtherUserConn(Param_Base param)
        {
            var s = Auth(param);
            var mine = Connections.Where(c => c.UserID == s.User.UserID && c.TenantID == s.Tenant.TenantID
                                              && c.ConnID != param.ConnID).ToList();
            if (mine.Count > 0)
                return Ok(Json(mine.Select(ConnRow).ToList()), new[] { "loginuser_exist" });
            var others = Connections.Where(c => c.UserID != s.User.UserID && c.TenantID == s.Tenant.TenantID).ToList();
            if (s.Tenant.MaxUsers > 0 && others.Select(c => c.UserID).Distinct().Count() >= s.Tenant.MaxUsers)
                return Ok(Json(others.Select(ConnRow).ToList()), new[] { "user_limit" });
            return Ok("no");
        }

        /// <summary>isLogin: opens a session (ending the user's other one in the tenant) and answers its ConnID; otherwise ends the named session (or the caller's).</summary>
        public Pos_App_ReInfo SetConnInfo(LoginConnUserInfo_Params param)
        {
            var s = Auth(param);
            var user = s.User;
            if (param.isLogin)
            {
                // One session per user and tenant: a new login takes over the one held elsewhere.
                Connections.RemoveAll(c => c.UserID == user.UserID &&
                    (c.TenantID == s.Tenant.TenantID ||
                     (!string.IsNullOrEmpty(param.ConnID) && c.ConnID == param.ConnID) ||
                     (!string.IsNullOrEmpty(param.DevID) && c.DevID == param.DevID) ||
                     (param.DelConnTenantID != 0 && c.TenantID == param.DelConnTenantID && c.DevID == param.DevID)));
                var others = Connections.Where(c => c.UserID != user.UserID && c.TenantID == s.Tenant.TenantID)
                                        .Select(c => c.UserID).Distinct().Count();
                if (s.Tenant.MaxUsers > 0 && others >= s.Tenant.MaxUsers)
                    throw Fail("帐套在线用户数已达上限（" + s.Tenant.MaxUsers + "）");
                var conn = new Connection
                {
                    ConnID = Guid.NewGuid().ToString("N"),
                    UserID = user.UserID,
                    TenantID = s.Tenant.TenantID,
                    DevID = param.DevID,
                    DevicesInfo = param.DevicesInfo,
                    LoginTime = DateTime.Now,
                };
                Connections.Add(conn);
                return Ok(conn.ConnID);
            }

            var target = !string.IsNullOrEmpty(param.ConnID)
                ? Connections.FirstOrDefault(c => c.ConnID == param.ConnID)
                : Connections.FirstOrDefault(c => c.UserID == user.UserID && c.TenantID == s.Tenant.TenantID && c.DevID == param.DevID);
            if (target == null) return Ok();
            bool ownDevice = target.UserID == user.UserID && (target.DevID == param.DevID || string.IsNullOrEmpty(target.DevID));
            if (!ownDevice && param.setConn_pwd != user.Password)
                throw Fail("密码验证失败，不能让其他设备下线");
            Connections.Remove(target);
            return Ok();
        }

        /// <summary>The user's tenants, each with its stores.</summary>
        public Pos_App_ReInfo GetTenant(GetStore_Params param)
        {
            var s = Auth(param, true);
            return Ok(Json(TenantsOf(s.User).Select(t => TenantRow(s.User, t)).ToList()));
        }

        /// <summary>The user's stores in the tenant asked for.</summary>
        public Pos_App_ReInfo GetTenant_Store(GetStore_Params param)
        {
            var s = Auth(param, true);
            return Ok(Json(StoresOf(s.User).Where(x => x.TenantID == s.Tenant.TenantID).Select(x => StoreRow(s.User, x)).ToList()));
        }

        /// <summary>All the user's stores.</summary>
        public Pos_App_ReInfo GetStore(GetStore_Params param)
        {
            var s = Auth(param);
            return Ok(Json(StoresOf(s.User).Select(x => StoreRow(s.User, x)).ToList()));
        }

        static readonly string[] pictureExts = { ".jpg", ".jpeg", ".png", ".gif", ".bmp", ".webp" };

        /// <summary>Keeps the picture under the image base; info = its path.</summary>
        public Pos_App_ReInfo UpdatePhoto(Param_UpdatePhoto param)
        {
            var s = Auth(param);
            if (param.fileInfo == null || param.fileInfo.Length == 0) throw new PosError(Pos_App_ErrorCode.No_Param, "没有收到图片");
            string ext = (param.ext ?? "").Trim().ToLowerInvariant();
            if (ext != "" && !ext.StartsWith(".")) ext = "." + ext;
            if (!pictureExts.Contains(ext)) ext = ".jpg";
            if (!string.IsNullOrEmpty(s.User.Photo)) Files.Remove(s.User.Photo);
            string path = $"Images/Photo/{s.User.UserID:N}_{DateTime.Now:yyyyMMddHHmmssfff}{ext}";
            Files[path] = param.fileInfo;
            s.User.Photo = path;
            return Ok(path);
        }

        /// <summary>Drops the user's picture; info = "" (no picture).</summary>
        public Pos_App_ReInfo ClearPhoto(Param_Base param)
        {
            var s = Auth(param);
            if (!string.IsNullOrEmpty(s.User.Photo)) Files.Remove(s.User.Photo);
            s.User.Photo = "";
            return Ok("");
        }

        void Log(string kind, Param_Base from, string title, string text, DateTime? time = null)
        {
            var user = from == null ? null : Users.FirstOrDefault(u => u.UserID == from.UserID);
            Logs.Add(new LogEntry
            {
                Kind = kind,
                UserID = user?.UserID ?? Guid.Empty,
                UserCode = user?.UserCode ?? from?.UserCode,
                TenantID = from?.TenantID ?? 0,
                Time = time ?? DateTime.Now,
                Title = title,
                Text = text,
            });
        }

        /// <summary>Keeps the crash report (Logs, kind "error").</summary>
        public Pos_App_ReInfo SaveErrorMsg(SaveErrorMsg_Params param)
        {
            if (param == null) throw new PosError(Pos_App_ErrorCode.No_Param, "缺少参数");
            Log("error", param, "", param.ExpInfo, param.DateTime == default ? DateTime.Now : param.DateTime);
            return Ok();
        }

        /// <summary>Keeps the feedback (Logs, kind "feedback"): the text and its pictures' lines.</summary>
        public Pos_App_ReInfo SaveFeedBack(SavePosBill_Params param)
        {
            Auth(param);
            if (string.IsNullOrWhiteSpace(param.Pos_Bill)) throw new PosError(Pos_App_ErrorCode.No_Param, "反馈内容不能为空");
            Log("feedback", param, param.ObjectCode, param.Pos_Bill + (param.infos == null ? "" : string.Concat(param.infos.Select(i => "\n" + i))));
            return Ok();
        }

        Pos_App_ReInfo Push(string kind, Param_AliyunPush p)
        {
            if (p == null || string.IsNullOrWhiteSpace(p.Title) && string.IsNullOrWhiteSpace(p.Message))
                throw new PosError(Pos_App_ErrorCode.No_Param, "推送内容不能为空");
            Log(kind, null, p.Title, p.Message);
            return Ok();
        }

        /// <summary>Pushes are kept in Logs (kinds "notice", "message").</summary>
        public Pos_App_ReInfo PushNoticeToAll(Param_AliyunPush pushParams) => Push("notice", pushParams);
        public Pos_App_ReInfo PushMessageToAll(Param_AliyunPush pushParams) => Push("message", pushParams);
    }
}
