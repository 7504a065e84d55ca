using welmerio.PosService;

namespace lanreren.Interfaces
{
    /// <summary>
    /// AliPay returns a string while both WeChat methods return bool, so callers handle results
    /// differently.
    /// </summary>
    public interface INetPay
    {
        /// <summary>
        /// 阿里支付
        /// </summary>
        /// <param name="NetPay_Result">支付返回的json数据</param>
        string AliPay(PosInfo_NetPay_Result NetPay_Result);

        /// <summary>
        /// 微信支付
        /// </summary>
        /// <param name="NetPay_Result">支付返回的json数据</param>
        /// <returns></returns>
        bool WeChatPay(PosInfo_NetPay_Result NetPay_Result);

        /// <summary>
        /// 微信
        /// </summary>
        /// <returns></returns>
        bool WXPay();
    }
}
