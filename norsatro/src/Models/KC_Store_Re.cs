using System;

namespace norsatro.Models
{
    /// <summary>
    /// Warehouse of a store, as offered for stock queries and as supplier of a stock request.
    /// </summary>
    public class KC_Store_Re
    {
        public string SName { get; set; }

        public Guid WHID { get; set; }

        public string WHName { get; set; }
    }
}
