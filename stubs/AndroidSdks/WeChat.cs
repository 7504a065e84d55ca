// Stand-in for the WeChat Open SDK (wechat-sdk-android): WXAPIFactory / IWXAPI and the payment
// request. The payment goes through the WeChat app, which is not installed on this phone, so
// SendReq cannot hand a request over (false) and nothing is ever paid.
using System;
using Android.Content;

namespace Com.Tencent.MM.Opensdk.Modelbase
{
    public abstract class BaseReq
    {
        /// <summary>The SDK's own check of a request before it is sent.</summary>
        public abstract bool CheckArgs();
    }
}

namespace Com.Tencent.MM.Opensdk.Modelpay
{
    using Com.Tencent.MM.Opensdk.Modelbase;

    public class PayReq : BaseReq
    {
        public string AppId { get; set; }
        public string PartnerId { get; set; }
        public string PrepayId { get; set; }
        public string NonceStr { get; set; }
        public string TimeStamp { get; set; }
        public string PackageValue { get; set; }
        public string Sign { get; set; }

        public override bool CheckArgs()
        {
            return !string.IsNullOrEmpty(AppId) && !string.IsNullOrEmpty(PartnerId) && !string.IsNullOrEmpty(PrepayId)
                && !string.IsNullOrEmpty(NonceStr) && !string.IsNullOrEmpty(TimeStamp) && !string.IsNullOrEmpty(PackageValue)
                && !string.IsNullOrEmpty(Sign);
        }
    }
}

namespace Com.Tencent.MM.Opensdk.Openapi
{
    using Com.Tencent.MM.Opensdk.Modelbase;

    public interface IWXAPI
    {
        bool RegisterApp(string appId);

        bool IsWXAppInstalled { get; }

        bool SendReq(BaseReq req);
    }

    public static class WXAPIFactory
    {
        public static IWXAPI CreateWXAPI(Context context, string appId)
        {
            return new WXApi(context, appId);
        }

        sealed class WXApi : IWXAPI
        {
            readonly Context context;
            string appId;

            public WXApi(Context context, string appId)
            {
                this.context = context;
                this.appId = appId;
            }

            public bool IsWXAppInstalled => false;

            public bool RegisterApp(string appId)
            {
                if (!IsWXAppInstalled)
                    return false;
                this.appId = appId;
                return true;
            }

            public bool SendReq(BaseReq req)
            {
                if (req == null || !req.CheckArgs())
                    return false;
                return IsWXAppInstalled;
            }
        }
    }
}
