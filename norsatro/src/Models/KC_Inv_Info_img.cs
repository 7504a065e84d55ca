using System;

namespace norsatro.Models
{
    /// <summary>
    /// One picture of an item, wrapped so a picture list can bind to it.
    /// </summary>
    public class KC_Inv_Info_img
    {
        public string picUrls { get; set; }
    }
}
