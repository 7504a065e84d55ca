using System;

namespace norsatro.Models
{
    /// <summary>
    /// Brand offered as a stock-query filter.
    /// </summary>
    public class KC_Brand_Re
    {
        public Guid BrandID { get; set; }

        public String BrandName { get; set; }
    }
}
