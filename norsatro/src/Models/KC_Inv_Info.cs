/*
 * Plain settable properties with no logic or validation. The class declares no constructor, so
 * both lists stay null until something assigns them; xcl_Info holds one KC_Inv_Info_xcl per
 * warehouse.
 */
using System;
using System.Collections.Generic;

namespace norsatro.Models
{
    /// <summary>
    /// Item details: master data, stock per warehouse (xcl_Info) and picture addresses (picUrls).
    /// </summary>
    public class KC_Inv_Info
    {
        public string InvCode { get; set; }

        public string InvName { get; set; }

        public string BarCode { get; set; }

        /// <summary>
        /// Short search code.
        /// </summary>
        public string ZJM { get; set; }

        public string ICName { get; set; }

        public string Std { get; set; }

        public string cUnit { get; set; }

        public decimal PosPrice { get; set; }

        public string Company { get; set; }

        public string BrandName { get; set; }

        public string Color { get; set; }

        public string Material { get; set; }

        public string Size { get; set; }

        public decimal Weight { get; set; }

        public decimal Volume { get; set; }

        public string Place { get; set; }

        public string Remark { get; set; }

        /// <summary>
        /// Readers must treat null and an empty list alike, since nothing here sets a default.
        /// </summary>
        public List<KC_Inv_Info_xcl> xcl_Info { get; set; }

        /// <summary>
        /// Plain address strings, one per picture.
        /// </summary>
        public List<string> picUrls { get; set; }
    }
}
