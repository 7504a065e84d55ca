using System.ComponentModel;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace norsatro.Models
{
    /// <summary>
    /// One line of a retail sale. The item lookup by code returns rows of this shape too. Quantity,
    /// price, discount and amount keep each other in step: changing one of them recalculates the
    /// others, so a total summed right after an edit is already correct.
    /// </summary>
    public class JX_XSBillBody_Pos : INotifyPropertyChanged
    {
        /// <summary>
        /// A new line starts without discount (100 percent), on a white row with grey quantity
        /// buttons and black button text.
        /// </summary>
        public JX_XSBillBody_Pos()
        {
            _DisPercent = 100;
            _BackgroundColor = Color.White;
            _ColorStyle1 = Color.FromHex("#E8E8E8");
            _ColorStyle2 = Color.FromHex("#000000");
        }

        #region -- MV States ---

        public long TenantID { get; set; }

        public Guid CorpID { get; set; }

        public Guid BillID { get; set; }

        public Guid BillBodyID { get; set; }

        /// <summary>
        /// Groups lines that were added together.
        /// </summary>
        public Guid TagID { get; set; }

        /// <summary>
        /// Row number of the source record.
        /// </summary>
        public long id { get; set; }

        public int iOrder { get; set; }

        public Guid InvID { get; set; }

        public string InvCode { get; set; }

        private string _InvName;
        /// <summary>
        /// Gift lines carry a "[赠品]" prefix, which is added and removed while the line is shown.
        /// </summary>
        public string InvName
        {
            get { return _InvName; }
            set
            {
                if (_InvName != value)
                {
                    _InvName = value;
                    NotifyPropertyChanged("InvName");
                }
            }
        }

        public string BarCode { get; set; }

        public string Std { get; set; }

        public string Place { get; set; }

        public string Brand { get; set; }

        public string Company { get; set; }

        public string ICName { get; set; }

        public Guid? ICUID { get; set; }

        /// <summary>
        /// Item type of the source record.
        /// </summary>
        public int iType { get; set; }

        public string Picture { get; set; }

        public List<string> picUrls { get; set; }

        /// <summary>
        /// Base unit, sales unit and the unit the line is counted in.
        /// </summary>
        public string cUnit { get; set; }

        public string SecUnit { get; set; }

        public string F_Unit { get; set; }

        public decimal CorventNum { get; set; }

        public bool? isUseProperty { get; set; }

        public Guid? InvPGID { get; set; }

        private string _InvPGName;
        public string InvPGName
        {
            get { return _InvPGName; }
            set
            {
                if (_InvPGName != value)
                {
                    _InvPGName = value;
                    NotifyPropertyChanged("InvPGName");
                }
            }
        }

        public bool? isPCM { get; set; }

        public Guid? PCID { get; set; }

        private string _PCCode;
        public string PCCode
        {
            get { return _PCCode; }
            set
            {
                if (_PCCode != value)
                {
                    _PCCode = value;
                    NotifyPropertyChanged("PCCode");
                }
            }
        }

        /// <summary>
        /// Serial number handling of the item: 2 asks for serial numbers when the line is added.
        /// </summary>
        public byte? SNType { get; set; }

        private string _SNCode;
        /// <summary>
        /// Comma-separated serial numbers; scanning another serial of the same item appends to it.
        /// </summary>
        public string SNCode
        {
            get { return _SNCode; }
            set
            {
                if (_SNCode != value)
                {
                    _SNCode = value;
                    NotifyPropertyChanged("SNCode");
                }
            }
        }

        /// <summary>
        /// Retail price of the item as delivered by the lookup; null when the item has none.
        /// </summary>
        public decimal? PosPrice { get; set; }

        /// <summary>
        /// Reference price the line started from.
        /// </summary>
        public decimal CKPosPrice { get; set; }

        public int? PosPriceType { get; set; }

        public string PosShowType { get; set; }

        public string PosPrintType { get; set; }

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
                    CountOnSet("F_Quantity");
                }
            }
        }

        /// <summary>
        /// Quantity actually handed out.
        /// </summary>
        public decimal SF_Quantity { get; set; }

        private decimal _F_Price;
        /// <summary>
        /// Unit price before the line discount.
        /// </summary>
        public decimal F_Price
        {
            get { return _F_Price; }
            set
            {
                if (_F_Price != value)
                {
                    _F_Price = value;
                    NotifyPropertyChanged("F_Price");
                    CountOnSet("F_Price");
                }
            }
        }

        private decimal _DisPercent;
        /// <summary>
        /// Discount rate in percent of the price: 100 is no discount, 90 takes 10 percent off.
        /// </summary>
        public decimal DisPercent
        {
            get { return _DisPercent; }
            set
            {
                if (_DisPercent != value)
                {
                    _DisPercent = value;
                    NotifyPropertyChanged("DisPercent");
                    CountOnSet("DisPercent");
                }
            }
        }

        private decimal _DisMoney;
        /// <summary>
        /// Discount amount of the whole line, quantity times price minus the line amount.
        /// </summary>
        public decimal DisMoney
        {
            get { return _DisMoney; }
            set
            {
                if (_DisMoney != value)
                {
                    _DisMoney = value;
                    NotifyPropertyChanged("DisMoney");
                    CountOnSet("DisMoney");
                }
            }
        }

        private decimal _TotalMoney;
        /// <summary>
        /// Amount charged for the line, rounded to cents.
        /// </summary>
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
        /// Tax rate as a fraction, for example 0.17.
        /// </summary>
        public decimal TaxPercent { get; set; }

        /// <summary>
        /// Gift line: it is charged nothing, its whole value counts as discount.
        /// </summary>
        public bool isZP { get; set; }

        /// <summary>
        /// The price comes from a promotion.
        /// </summary>
        public bool isCX { get; set; }

        public bool isShow { get; set; }

        /// <summary>
        /// Package head line, package part line, and the package line a part belongs to.
        /// </summary>
        public bool isTC { get; set; }

        public bool isTCB { get; set; }

        public Guid? TCBodyID { get; set; }

        /// <summary>
        /// Stock on hand, when known.
        /// </summary>
        public decimal? XCNum { get; set; }
        #endregion

        #region -- Count ---

        /// <summary>
        /// Set while Json.NET fills the line, so stored amounts are read as they are instead of
        /// being recalculated from whichever field happens to arrive first.
        /// </summary>
        private bool isDeserializing;

        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            isDeserializing = true;
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            isDeserializing = false;
        }

        private void CountOnSet(string sourceField)
        {
            if (!isDeserializing)
            {
                CountJX_BillBodys(sourceField);
            }
        }

        /// <summary>
        /// Recalculates the line from the field named in sourceField. "DisMoney" turns the discount
        /// amount into a rate and an amount (a line worth 0 keeps its rate); any other name
        /// ("F_Price", "F_Quantity", "DisPercent") keeps the rate and works out amount and discount
        /// amount from quantity times price. A gift line is charged 0. Amounts are rounded to
        /// cents, half away from zero.
        /// </summary>
        public void CountJX_BillBodys(string sourceField)
        {
            decimal money = F_Quantity * F_Price;
            decimal total;
            if (sourceField == "DisMoney" && money != 0)
            {
                _DisPercent = (money - _DisMoney) / money * 100;
                NotifyPropertyChanged("DisPercent");
                total = money - _DisMoney;
            }
            else
            {
                total = money * _DisPercent / 100;
            }
            total = isZP ? 0 : Math.Round(total, 2, MidpointRounding.AwayFromZero);
            TotalMoney = total;

            decimal dis = Math.Round(money, 2, MidpointRounding.AwayFromZero) - total;
            if (_DisMoney != dis)
            {
                _DisMoney = dis;
                NotifyPropertyChanged("DisMoney");
            }
        }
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

        private Color _ColorStyle2;
        /// <summary>
        /// Text colour of the minus and plus buttons.
        /// </summary>
        [JsonIgnore]
        public Color ColorStyle2
        {
            get { return _ColorStyle2; }
            set
            {
                _ColorStyle2 = value;
                NotifyPropertyChanged("ColorStyle2");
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

        /// <summary>
        /// Greys out the quantity buttons of a line whose quantity is fixed by its serial numbers
        /// (true); false shows them in black again.
        /// </summary>
        public void SetColors2(bool isFixed)
        {
            ColorStyle2 = isFixed ? Color.FromHex("#dddddd") : Color.FromHex("#000000");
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
