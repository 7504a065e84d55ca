/*
 * One payment line of a bill: bill id, payment type code and name, amount and card number.
 */
using System;

namespace norsatro.Models
{
    //单据支付
    public class JX_POSBill_Pay
    {
        public Guid BillID { get; set; }
        
        public string cType { get; set; }
        
        public decimal PayMoney { get; set; }
        
        public String CardNum { get; set; }
        public String cTypeName { get; set; }
    }
}
