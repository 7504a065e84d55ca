using SQLite;
using System;
using System.Collections.Generic;

namespace norsatro.Models
{
    public class T_Users
    {
        /// <summary>
        /// 用户id
        /// </summary>
        [PrimaryKey]
        public Guid UserID { get; set; }
        /// <summary>
        /// 用户账户
        /// </summary>
        public String UserCode { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public String PWD { get; set; }
        /// <summary>
        /// 是否是当前用户
        /// </summary>
        public Boolean isCurrent { get; set; }
        /// <summary>
        /// 自动登录
        /// </summary>
        public Boolean isAutoLogin { get; set; }

        /// <summary>
        /// 最后一次登录时间
        /// </summary>
        public DateTime LastLoginTime { get; set; }

        /// <summary>
        /// 锁屏密码 自定义
        /// </summary>
        public String SS_PWD { get; set; }
        /// <summary>
        /// 是否使用锁屏密码 退出的时候重置false
        /// </summary>
        public Boolean isYZ_SS { get; set; }
        /// <summary>
        /// 是否打开专屏验证
        /// </summary>
        public Boolean isYZ_ZW { get; set; }












        /// <summary>
        /// 租户ID
        /// </summary>
        public long TenantID { get; set; }
        /// <summary>
        /// CorpID
        /// </summary>
        public Guid CorpID { get; set; }
        /// <summary>
        /// 上级ID
        /// </summary>
        public Guid? PID { get; set; }
        /// <summary>
        /// 门店ID
        /// </summary>
        public Guid SID { get; set; }
        /// <summary>
        /// 门店名称
        /// </summary>
        public String SName { get; set; }
        /// <summary>
        /// 服务器接口api url
        /// </summary>
        public String ConnID { get; set; }
    }
    /// <summary>
    /// Store entry returned for an account, used to pick a tenant and store; it is not stored
    /// locally.
    /// </summary>
    public class GetStore_Re
    {
        /// <summary>
        /// 租户ID
        /// </summary>
        public long TenantID { get; set; }
        /// <summary>
        /// 租户名称
        /// </summary>
        public String UnitName { get; set; }
        /// <summary>
        /// 企业ID
        /// </summary>
        public Guid CorpID { get; set; }
        /// <summary>
        /// 上级ID
        /// </summary>
        public Guid? PID { get; set; }
        /// <summary>
        /// 操作员id
        /// </summary>
        public Guid UserID { get; set; }
        /// <summary>
        /// 操作员id
        /// </summary>
        public String UserCode { get; set; }
        /// <summary>
        /// 操作员名称
        /// </summary>
        public String UserName { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        public String SName { get; set; }
        /// <summary>
        /// 门店ID
        /// </summary>
        public Guid SID { get; set; }
        /// <summary>
        /// 仓库ID
        /// </summary>
        public Guid WHID { get; set; }
        /// <summary>
        /// 合并小票
        /// </summary>
        public Boolean isHBX { get; set; }
        /// <summary>
        /// Sent and received as is; this layer never reads it.
        /// </summary>
        public Boolean isSSMD { get; set; }
    }

    /// <summary>
    /// Groups the stores that belong to one tenant.
    /// </summary>
    public class _TenantInfo
    {
        /// <summary>
        /// 租户ID
        /// </summary>
        public long TenantID { get; set; }
        /// <summary>
        /// 企业租户名称
        /// </summary>
        public String STenantName { get; set; }
        /// <summary>
        /// 租户名称
        /// </summary>
        public String UnitName { get; set; }
        /// <summary>
        /// 租户下的门店
        /// </summary>
        public List<GetStore_Re> StoreInfo { get; set; }
    }


    /// <summary>
    /// Payment summary of one bill; amounts are decimal to keep money exact.
    /// </summary>
    public class JX_POSBillPay
    {
        public Guid PBPID { get; set; }
        public Guid BillID { get; set; }
        public Decimal YSMoney { get; set; }
        public Decimal mCash { get; set; }
        public Decimal mYHK { get; set; }
        public Decimal mDJQ { get; set; }
        public Decimal mJFDK { get; set; }
        public String YHCard { get; set; }
        public String DJQCode { get; set; }
        public Guid? VMID { get; set; }
        public int AddJF { get; set; }
        public int UseJF { get; set; }
        public String FKRemark { get; set; }
        public long TenantID { get; set; }
        public Decimal SFKMoney { get; set; }
        public Decimal mTotal { get; set; }
        public Decimal FKMoney { get; set; }
        public Decimal mML { get; set; }
        public Decimal mZL { get; set; }
    }

}
