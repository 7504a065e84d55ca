/*
 * Pairs a PID with the display name PUName.
 */
using System;

namespace norsatro.Models
{
    public class JX_PosOper_Re
    {
        public Guid PID { get; set; }
        public String PUName { get; set; }
    }
}
