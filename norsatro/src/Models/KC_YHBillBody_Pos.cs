using System.ComponentModel;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace norsatro.Models
{
    /// <summary>
    /// One line of a stock request. F_Quantity and the two colours raise PropertyChanged, because
    /// the request screen changes them on rows that are already shown.
    /// </summary>
    public class KC_YHBillBody_Pos : INotifyPropertyChanged
    {
        /// <summary>
        /// A new line starts on a white row with grey quantity buttons.
        /// </summary>
        public KC_YHBillBody_Pos()
        {
            _BackgroundColor = Color.White;
            _ColorStyle1 = Color.FromHex("#E8E8E8");
        }

        #region -- MV States ---

        public long TenantID { get; set; }

        public Guid BillID { get; set; }

        public Guid BillBodyID { get; set; }

        public int iOrder { get; set; }

        public Guid InvID { get; set; }

        public string InvCode { get; set; }

        public string InvName { get; set; }

        public string Std { get; set; }

        public string ICName { get; set; }

        public Guid? ICUID { get; set; }

        public string Picture { get; set; }

        public List<string> picUrls { get; set; }

        public string SecUnit { get; set; }

        public string F_Unit { get; set; }

        public bool? isUseProperty { get; set; }

        public Guid? InvPGID { get; set; }

        public string InvPGCode { get; set; }

        public string InvPGName { get; set; }

        /// <summary>
        /// Retail price of the item as delivered by the lookup; null when the item has none.
        /// </summary>
        public decimal? PosPrice { get; set; }

        public decimal F_Price { get; set; }

        private decimal _F_Quantity;
        /// <summary>
        /// Requested quantity.
        /// </summary>
        public decimal F_Quantity
        {
            get { return _F_Quantity; }
            set
            {
                if (_F_Quantity != value)
                {
                    _F_Quantity = value;
                    NotifyPropertyChanged("F_Quantity");
                }
            }
        }

        public decimal DisPercent { get; set; }

        /// <summary>
        /// Tax rate as a fraction, for example 0.17.
        /// </summary>
        public decimal TaxPercent { get; set; }

        public decimal TotalMoney { get; set; }
        #endregion

        #region -- Colors ---

        private Color _BackgroundColor;
        /// <summary>
        /// Row background: light blue while the line is selected, white otherwise.
        /// </summary>
        [JsonIgnore]
        public Color BackgroundColor
        {
            get { return _BackgroundColor; }
            set
            {
                _BackgroundColor = value;
                NotifyPropertyChanged("BackgroundColor");
            }
        }

        private Color _ColorStyle1;
        /// <summary>
        /// Background of the minus and plus buttons, white on a selected row so they stay visible.
        /// </summary>
        [JsonIgnore]
        public Color ColorStyle1
        {
            get { return _ColorStyle1; }
            set
            {
                _ColorStyle1 = value;
                NotifyPropertyChanged("ColorStyle1");
            }
        }

        /// <summary>
        /// Marks the line as the selected one (true) or clears the mark (false).
        /// </summary>
        public void SetColors(bool isSelected)
        {
            if (isSelected)
            {
                BackgroundColor = Color.LightBlue;
                ColorStyle1 = Color.White;
            }
            else
            {
                BackgroundColor = Color.White;
                ColorStyle1 = Color.FromHex("#E8E8E8");
            }
        }
        #endregion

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
