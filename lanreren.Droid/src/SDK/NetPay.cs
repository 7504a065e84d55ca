using Com.Alipay.Sdk.App;
using Com.Tencent.MM.Opensdk.Modelpay;
using Com.Tencent.MM.Opensdk.Openapi;
using lanreren.Interfaces;
using Newtonsoft.Json.Linq;
using welmerio.PosService;
using Xamarin.Forms;

[assembly: Dependency(typeof(lanreren.Droid.SDK.NetPay))]

namespace lanreren.Droid.SDK
{
	/// <summary>
	/// Wallet payment in the app: the Alipay SDK and the WeChat SDK, set up by MainActivity. The
	/// order to pay comes from the server's gateway (NetPay_APP), in the result's SuccessMsg.
	/// </summary>
	public class NetPay : INetPay
	{
		public static PayTask AliPay_Api;

		public static IWXAPI WeChatPay_Api;

		/// <summary>
		/// Opens the Alipay payment for the signed order string and waits for it; returns the
		/// SDK's result ("resultStatus={9000};..." when paid). Blocks, so callers run it off the
		/// UI thread.
		/// </summary>
		public string AliPay(PosInfo_NetPay_Result NetPay_Result)
		{
			return AliPay_Api.Pay(NetPay_Result.SuccessMsg, true);
		}

		/// <summary>
		/// Hands the prepaid order (the gateway's JSON: appid, partnerid, prepayid, noncestr,
		/// timestamp, package, sign) to WeChat; true when WeChat took the request.
		/// </summary>
		public bool WeChatPay(PosInfo_NetPay_Result NetPay_Result)
		{
			JObject order = JObject.Parse(NetPay_Result.SuccessMsg);
			PayReq req = new PayReq
			{
				AppId = (string)order["appid"],
				PartnerId = (string)order["partnerid"],
				PrepayId = (string)order["prepayid"],
				NonceStr = (string)order["noncestr"],
				TimeStamp = (string)order["timestamp"],
				PackageValue = (string)order["package"],
				Sign = (string)order["sign"]
			};
			WeChatPay_Api.RegisterApp(req.AppId);
			return WeChatPay_Api.SendReq(req);
		}

		/// <summary>
		/// Whether WeChat payment can be used on this phone (WeChat installed).
		/// </summary>
		public bool WXPay()
		{
			return WeChatPay_Api != null && WeChatPay_Api.IsWXAppInstalled;
		}
	}
}
