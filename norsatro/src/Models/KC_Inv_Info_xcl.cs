using System;

namespace norsatro.Models
{
    /// <summary>
    /// Stock of an item in one warehouse: on hand (XCL) and available (KYNum).
    /// </summary>
    public class KC_Inv_Info_xcl
    {
        public string WHName { get; set; }

        public decimal XCL { get; set; }

        public decimal KYNum { get; set; }
    }
}
