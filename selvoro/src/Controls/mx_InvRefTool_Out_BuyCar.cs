/*
 * Holds one inventory line for the buy cart, copied field by field from an mx_InvRefTool_Out in
 * the constructor. Only PG_Quantity and ColorStyle2 raise PropertyChanged, so bound views refresh
 * for just those two, while changes to the other properties go unannounced.
 */
using System;
using System.ComponentModel;
using Xamarin.Forms;

namespace selvoro.Controls
{
    public class mx_InvRefTool_Out_BuyCar : INotifyPropertyChanged
    {
        public Guid InvID { get; set; }
        public string InvName { get; set; }
        public string InvCode { get; set; }

        public bool? isPG { get; set; }
        public Guid? InvPGID { get; set; }
        public string InvPGName { get; set; }
        public bool? isPC { get; set; }
        public string PCCode { get; set; }

        public bool isSN { get; set; }
        public string SNCode { get; set; }
        public bool IsEnable { get; set; }


        Color _colorStyle2;
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void NotifyPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        decimal _PG_Quantity { get; set; }
        /// <summary>
        /// Raises PropertyChanged only when the quantity actually changes, so setting 5 over an
        /// existing 5 stays silent.
        /// </summary>
        public decimal PG_Quantity { get => _PG_Quantity; set { if (_PG_Quantity != value) { _PG_Quantity = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PG_Quantity))); } } }
        /// <summary>
        /// 批号库存显示颜色
        /// </summary>
        public Color ColorStyle2 { get => _colorStyle2; set { _colorStyle2 = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ColorStyle2))); } }

        public mx_InvRefTool_Out_BuyCar(mx_InvRefTool_Out s)
        {
            // IsEnable is false only when the source's isSN is true, so serial-numbered items
            // start disabled.
            IsEnable = s.isSN == true ? false : true;
            InvID = s.InvID;
            InvName = s.InvName;
            InvCode = s.InvCode;

            isPG = s.isPG;
            InvPGID = s.InvPGID;
            InvPGName = s.InvPGName;
            PG_Quantity = s.PG_Quantity;

            isPC = s.isPC;
            PCCode = s.PCCode;

            // SNCode and ColorStyle2 are not copied and keep their default values.
            isSN = s.isSN;
        }
    }
}
