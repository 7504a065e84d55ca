using System;

namespace norsatro.Models
{
    /// <summary>
    /// Item category in the stock query. PICID is the parent category; a top-level category has
    /// none.
    /// </summary>
    public class KC_InvC_Re
    {
        public Guid ICID { get; set; }

        public Guid? PICID { get; set; }

        public String ICName { get; set; }
    }
}
