/*
 * Handles server login and device permission prompts. ValiteLogin asks the server to check
 * credentials and returns an AccountInfo, marking failure through hasError instead of throwing.
 * SetBaseParam copies session fields from Global.AccountInfo, so that field must be set before any
 * request parameters are built. The three permission methods follow one pattern: check the current
 * status, prompt only when it is not granted, and report whether it ended up granted.
 */
using jalravel;
using welmerio.PosService;
using Newtonsoft.Json;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using System;
using System.Threading.Tasks;

namespace renvilix
{
    public class modstd
    {

        public static async Task<AccountInfo> ValiteLogin(string userCode, string pwd,string devid)
        {
            var poss = new welmerio.ServerOper();
            // The reply carries an error code and, on success, the account as a JSON string in
            // info.
            var _return = await poss.CheckLogin(userCode, pwd, devid);
            if (_return.errcode != Pos_App_ErrorCode.OK)
            {
                // On failure only hasError and the server message are filled; every other account
                // field keeps its default.
                return new AccountInfo { hasError = true, err_msg = _return.errormsg };

            }
            else
            {
                var _acc = JsonConvert.DeserializeObject<AccountInfo>(_return.info);
                // Setting hasError to false keeps a success result distinct from the failure
                // object.
                _acc.hasError = false;
                return _acc;
            }
        }
        public static void SetBaseParam(Param_Base param)
        {

            // Global.AccountInfo starts as null, so calling this before a login result is stored
            // there throws a NullReferenceException.
            param.TenantID = Global.AccountInfo.TenantID;
            param.CorpID = Global.AccountInfo.CorpID;
            param.SID = Global.AccountInfo.SID;
            param.App_Token = Global.AccountInfo.App_Token;
            param.UserID = Global.AccountInfo.UserID;
            param.UserCode = Global.AccountInfo.UserCode;
            param.UserName = Global.AccountInfo.UserName;
            param.ConnID = Global.AccountInfo.ConnID;
        }
        //检查相机
        public static async Task<Boolean> CheckPerssion_Camera()
        {
            var poss = CrossPermissions.Current;
            PermissionStatus _status = await poss.CheckPermissionStatusAsync(Permission.Camera);
            if (_status != PermissionStatus.Granted)
            {

                // The request returns a dictionary keyed by permission; its camera entry replaces
                // the earlier status.
                var _results = await poss.RequestPermissionsAsync(Permission.Camera);
                _status = _results[Permission.Camera];
            }
            return _status == PermissionStatus.Granted;
        }
        //检查定位
        public static async Task<Boolean> CheckPerssion_Location()
        {
            var poss = CrossPermissions.Current;
            PermissionStatus _status = await poss.CheckPermissionStatusAsync(Permission.Location);
            if (_status != PermissionStatus.Granted)
            {

                // An already granted permission skips the prompt.
                var _results = await poss.RequestPermissionsAsync(Permission.Location);
                _status = _results[Permission.Location];
            }
            return _status == PermissionStatus.Granted;
        }
        //检查文件读写
        public static async Task<Boolean> CheckPerssion_Storage()
        {
            var poss = CrossPermissions.Current;
            PermissionStatus _status = await poss.CheckPermissionStatusAsync(Permission.Storage);
            if (_status != PermissionStatus.Granted)
            {

                // The storage entry of the returned dictionary decides the result.
                var _results = await poss.RequestPermissionsAsync(Permission.Storage);
                _status = _results[Permission.Storage];
            }
            return _status == PermissionStatus.Granted;
        }

    }
}
