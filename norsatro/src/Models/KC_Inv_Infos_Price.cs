using System;

namespace norsatro.Models
{
    /// <summary>
    /// Price question and answer for one sale line. Sent with iType 1 and the line's price and
    /// discount; the answer's iType says how to read it: 1 PosPrice is the price, 2 PosPrice is the
    /// discounted price at DisPercent percent, anything else price and discount both apply.
    /// </summary>
    public class KC_Inv_Infos_Price
    {
        public Guid InvID { get; set; }

        public Guid? InvPGID { get; set; }

        public Guid? ICUID { get; set; }

        public string cUnit { get; set; }

        public string F_Unit { get; set; }

        public int iType { get; set; }

        public decimal PosPrice { get; set; }

        public decimal DisPercent { get; set; }

        /// <summary>
        /// The price comes from a promotion.
        /// </summary>
        public bool isCX { get; set; }
    }
}
