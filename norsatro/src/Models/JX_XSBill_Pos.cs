using System.ComponentModel;
using System;
using System.Collections.ObjectModel;

namespace norsatro.Models
{
    /// <summary>
    /// Retail sale header with its lines and payments. Only TotalMoney raises PropertyChanged,
    /// because the sale screen shows it while lines are added and changed.
    /// </summary>
    public class JX_XSBill_Pos : INotifyPropertyChanged
    {
        /// <summary>
        /// A new sale starts with an empty line list; the two payment lists stay null until
        /// checkout creates them.
        /// </summary>
        public JX_XSBill_Pos()
        {
            JX_XSBillBodys = new ObservableCollection<JX_XSBillBody_Pos>();
            IOUID = null;
            VMID = null;
        }

        #region -- MV States ---

        public Guid BillID { get; set; }

        public string BillCode { get; set; }

        public DateTime BillDate { get; set; }

        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 1 sale, 2 return.
        /// </summary>
        public int BillType { get; set; }

        /// <summary>
        /// Return (refund) bill.
        /// </summary>
        public bool isTF { get; set; }

        /// <summary>
        /// Bill state as text: 审核, 待审 or 作废.
        /// </summary>
        public string BillState { get; set; }

        /// <summary>
        /// Sale kind as text, 零售 for retail.
        /// </summary>
        public string IsLS { get; set; }

        public Guid CorpID { get; set; }

        public string SName { get; set; }

        public string DepName { get; set; }

        public Guid? IOUID { get; set; }

        public string IOUName { get; set; }

        public string PName { get; set; }

        public string PUName { get; set; }

        /// <summary>
        /// Member of the sale; null when the sale has none.
        /// </summary>
        public Guid? VMID { get; set; }

        public string VMCode { get; set; }

        public decimal F_Quantity { get; set; }

        /// <summary>
        /// Backing value for TotalMoney.
        /// </summary>
        private decimal _TotalMoney;
        public decimal TotalMoney
        {
            get { return _TotalMoney; }
            set
            {
                if (_TotalMoney != value)
                {
                    _TotalMoney = value;
                    NotifyPropertyChanged("TotalMoney");
                }
            }
        }

        /// <summary>
        /// Amount due.
        /// </summary>
        public decimal YSMoney { get; set; }

        public decimal DisMoney { get; set; }

        public decimal DisPercent { get; set; }

        public decimal TaxPercent { get; set; }

        /// <summary>
        /// Allowance granted on the bill.
        /// </summary>
        public decimal ZS_TMoney { get; set; }

        public string Remark { get; set; }

        public string PayRemark { get; set; }

        public string imgUrl { get; set; }
        #endregion

        public ObservableCollection<JX_XSBillBody_Pos> JX_XSBillBodys { get; set; }

        /// <summary>
        /// Payment summary sent with the bill.
        /// </summary>
        public ObservableCollection<JX_POSBillPay> JX_POSBillPays { get; set; }

        /// <summary>
        /// One row per payment type.
        /// </summary>
        public ObservableCollection<JX_POSBill_Pay> JX_POSBill_Pays { get; set; }

        #region -- Notify Changed ---
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
