/*
 * Carries values in plain settable properties with no logic or validation, so every member keeps
 * its type's default until something sets it.
 */
using System;
using System.Collections.Generic;

namespace jalravel
{
    public class AccountInfo
    {
        public long TenantID { get; set; }

        /// <summary>
        /// The only nullable Guid here: left unset it stays null, while the other Guids default to
        /// Guid.Empty.
        /// </summary>
        public Guid? PID { get; set; }

        public Guid CorpID { get; set; }

        public Guid SID { get; set; }

        public string SCode { get; set; }

        public string SName { get; set; }

        public Guid WHID { get; set; }

        public string WHCode { get; set; }

        public string WHName { get; set; }

        public double MinDis { get; set; }

        public string s_Auths { get; set; }

        public string UCode { get; set; }

        public string Photo { get; set; }

        public string App_Token { get; set; }

        /// <summary>
        /// Defaults to false, and err_msg to null, unless set.
        /// </summary>
        public bool hasError { get; set; }

        public string err_msg { get; set; }

        public Guid UserID { get; set; }

        public string UserCode { get; set; }

        public string UserName { get; set; }

        /// <summary>
        /// Neither list is created by this class, so both stay null until assigned.
        /// </summary>
        public List<string> _Store { get; set; }

        public List<string> _Tenant { get; set; }

        public string Login_Logs { get; set; }

        public string DevicesID { get; set; }

        public string ConnID { get; set; }
    }
}
