// Stand-in for the Alipay Android SDK (alipaySdk): PayTask, which opens the Alipay payment for a
// signed order and returns its result string "resultStatus={..};memo={..};result={..}". This is a
// billing service: nobody can pay here, so an order is never paid; the user leaves the payment
// page (6001). An empty order is refused (4001), as by the SDK.
using System;
using System.Collections.Generic;
using Android.App;

namespace Com.Alipay.Sdk.App
{
    public class PayTask
    {
        readonly Activity activity;

        public PayTask(Activity activity)
        {
            this.activity = activity ?? throw new ArgumentNullException(nameof(activity));
        }

        public string Pay(string orderInfo, bool isShowPayLoading)
        {
            var result = PayV2(orderInfo, isShowPayLoading);
            return "resultStatus={" + result["resultStatus"] + "};memo={" + result["memo"] + "};result={" + result["result"] + "}";
        }

        public IDictionary<string, string> PayV2(string orderInfo, bool isShowPayLoading)
        {
            if (string.IsNullOrWhiteSpace(orderInfo))
                return Result("4001", "参数错误");
            Console.WriteLine("[Alipay] payment page for order: " + orderInfo);
            return Result("6001", "用户中途取消");
        }

        static IDictionary<string, string> Result(string status, string memo)
        {
            return new Dictionary<string, string> { { "resultStatus", status }, { "memo", memo }, { "result", "" } };
        }
    }
}
