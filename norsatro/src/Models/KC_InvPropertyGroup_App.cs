using System.ComponentModel;
using System;

namespace norsatro.Models
{
    /// <summary>
    /// Property group (variant) of an item, with the quantity picked for it. F_Quantity raises
    /// PropertyChanged, because the picker's plus and minus buttons change it on shown rows.
    /// </summary>
    public class KC_InvPropertyGroup_App : INotifyPropertyChanged
    {
        public Guid InvPGID { get; set; }

        public string InvPGName { get; set; }

        /// <summary>
        /// Price of the variant.
        /// </summary>
        public decimal PosPrice { get; set; }

        private decimal _F_Quantity;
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
