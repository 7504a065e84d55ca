/*
 * A flat member record with no behavior, holding identifiers, contact details, decimal amounts and
 * generic custom fields that callers set and read through properties.
 */
using System;

namespace norsatro.Models
{
    public class V_Member
    {
        /// <summary>
        /// A 64-bit integer, unlike the string-typed CorpID and SID.
        /// </summary>
        public long TenantID { get; set; }

        /// <summary>
        /// A Guid rather than text, unlike VMCode.
        /// </summary>
        public Guid VMID { get; set; }

        public string CorpID { get; set; }

        public string VMCode { get; set; }

        public string VMName { get; set; }

        public string CarCode { get; set; }

        public string VTID { get; set; }

        public string MPhone { get; set; }

        public string EMail { get; set; }

        public string Sex { get; set; }

        /// <summary>
        /// Nullable, so a member with no recorded date keeps null.
        /// </summary>
        public DateTime? Birthday { get; set; }

        public string IOUID { get; set; }

        public string IOUName { get; set; }

        /// <summary>
        /// The decimal amounts default to zero when unset, so zero cannot tell unset from a real
        /// zero.
        /// </summary>
        public decimal JF { get; set; }

        public decimal YYJF { get; set; }

        public decimal ZJF { get; set; }

        /// <summary>
        /// An integer code whose values are not defined in this class.
        /// </summary>
        public int JGType { get; set; }

        public string MPCode { get; set; }

        public decimal JGDis { get; set; }

        public string VTName { get; set; }

        public decimal CZJE { get; set; }

        public decimal YYJE { get; set; }

        public decimal CCJE { get; set; }

        public decimal HY_TotalMoney { get; set; }

        public decimal QCJF { get; set; }

        public decimal QCMoney { get; set; }

        public decimal QCXF { get; set; }

        /// <summary>
        /// Defined1 through Defined5 are free text slots, while F_Defined1 and F_Defined2 hold
        /// decimals.
        /// </summary>
        public string Defined1 { get; set; }

        public string Defined2 { get; set; }

        public string Defined3 { get; set; }

        public string Defined4 { get; set; }

        public string Defined5 { get; set; }

        public decimal F_Defined1 { get; set; }

        public decimal F_Defined2 { get; set; }

        public string SID { get; set; }

        public decimal SCXFJE { get; set; }

        /// <summary>
        /// Stored as a string, unlike the DateTime Birthday, so callers parse it themselves.
        /// </summary>
        public string SCXFDate { get; set; }

        public decimal JFMoney { get; set; }


    }
}
