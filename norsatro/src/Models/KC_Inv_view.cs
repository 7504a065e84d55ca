using System;

namespace norsatro.Models
{
    /// <summary>
    /// Item as listed in the item picker. Quantity is the amount picked on this screen, not stock.
    /// </summary>
    public class KC_Inv_view
    {
        /// <summary>
        /// Row number of the record in the list.
        /// </summary>
        public long id { get; set; }

        public long TenantID { get; set; }

        public Guid InvID { get; set; }

        public string InvCode { get; set; }

        public string BarCode { get; set; }

        public string InvName { get; set; }

        public string Std { get; set; }

        public string Place { get; set; }

        public string Brand { get; set; }

        public string Company { get; set; }

        public string ICName { get; set; }

        public Guid? ICUID { get; set; }

        /// <summary>
        /// Item type.
        /// </summary>
        public int iType { get; set; }

        public string imageUrl { get; set; }

        /// <summary>
        /// Base unit, sales unit, conversion rate and its description.
        /// </summary>
        public string cUnit { get; set; }

        public string SecUnit { get; set; }

        public decimal? CorventNum { get; set; }

        public string InvUnitCont { get; set; }

        /// <summary>
        /// Serial number handling: 2 means the item is tracked by serial number.
        /// </summary>
        public byte? SNType { get; set; }

        public bool? isPCM { get; set; }

        public bool? isUseProperty { get; set; }

        public Guid? InvPGID { get; set; }

        /// <summary>
        /// Store price; when it is not above 0 the sale price CKSalePrice is used.
        /// </summary>
        public double? PosPrice { get; set; }

        public decimal? CKSalePrice { get; set; }

        public int? PosPriceType { get; set; }

        public decimal Quantity { get; set; }
    }
}
