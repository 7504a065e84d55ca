using System;

namespace norsatro.Models
{
    /// <summary>
    /// One item in the stock list: stock on hand (XCL) and available stock (KYNum) in the chosen
    /// warehouse.
    /// </summary>
    public class KC_Stock_Inv_Re
    {
        public Guid InvID { get; set; }

        public string InvCode { get; set; }

        public string InvName { get; set; }

        public string Std { get; set; }

        public string imgUrl { get; set; }

        public decimal PosPrice { get; set; }

        public decimal XCL { get; set; }

        public decimal KYNum { get; set; }
    }
}
