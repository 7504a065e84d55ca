/*
 * Bill header model that bound views can watch: it holds identifiers, period, state, warehouse and
 * company keys, money amounts, audit fields and a collection of body lines. Only TotalMoney raises
 * PropertyChanged, so a bound view refreshes for that property alone; every other setter stores
 * its value silently.
 */
using System.ComponentModel;
using System;
using System.Collections.ObjectModel;

namespace norsatro.Models
{
    public class KC_YHBill_Pos : INotifyPropertyChanged
    {
        /// <summary>
        /// These assignments repeat the defaults of nullable types. KC_YHBillBodys is not set here,
        /// so it stays null until a caller assigns a collection.
        /// </summary>
        public KC_YHBill_Pos()
        {
            YH_SID = null;
            DepID = null;
            PID = null;
            UpdateTime = null;
            CheckTime = null;
            VoidTime = null;
            DisPercent = null;
            TaxPercent = null;
        }

        #region -- MV States ---

        public long TenantID { get; set; }
        public Guid BillID { get; set; }

        public string DJType { get; set; }

        public string BillCode { get; set; }

        public DateTime BillDate { get; set; }

        public Int32 iYear { get; set; }

        public Int32 iMonth { get; set; }

        public int BillState { get; set; }

        public Guid YH_CorpID { get; set; }

        public Guid? YH_SID { get; set; }

        public Guid YH_WHID { get; set; }

        public string YH_WHName { get; set; }

        public Guid GH_WHID { get; set; }

        public string GH_WHName { get; set; }

        public Guid GH_CorpID { get; set; }

        public Guid? DepID { get; set; }

        public Guid? PID { get; set; }

        public decimal DisMoney { get; set; }

        public decimal NoTaxMoney { get; set; }

        public decimal TaxMoney { get; set; }

        /// <summary>
        /// Public backing store for TotalMoney: writing it directly changes the total without any
        /// PropertyChanged notification.
        /// </summary>
        public decimal _TotalMoney { get; set; }
        public decimal TotalMoney
        {
            get { return _TotalMoney; }
            set
            {
                // Assigning an equal value raises nothing, e.g. setting 10.00 when the total is
                // already 10.00.
                if (_TotalMoney != value)
                {
                    _TotalMoney = value;
                    NotifyPropertyChanged("TotalMoney");
                }
            }
        }

        public string Remark { get; set; }

        public string Creater { get; set; }

        public DateTime CreateTime { get; set; }

        public string Updater { get; set; }

        public DateTime? UpdateTime { get; set; }

        public string Checker { get; set; }

        public DateTime? CheckTime { get; set; }

        public string Voider { get; set; }

        public DateTime? VoidTime { get; set; }

        public bool isSFK { get; set; }

        public double? DisPercent { get; set; }

        public double? TaxPercent { get; set; }

        public int CL_State { get; set; }
        #endregion


        /// <summary>
        /// The collection reports its own adds and removes, but replacing the whole collection
        /// raises no PropertyChanged.
        /// </summary>
        public ObservableCollection<KC_YHBillBody_Pos> KC_YHBillBodys { get; set; }

        #region -- Notify Changed ---
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void NotifyPropertyChanged(string propertyName)
        {
            // With no subscribers the event is null and the notification is skipped.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

    }
}
