using System.ComponentModel;
using System;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace norsatro.Models
{
    /// <summary>
    /// Item category in the item picker's category column. The column is grey and the chosen
    /// category is drawn white.
    /// </summary>
    public class KC_InvClass : INotifyPropertyChanged
    {
        public KC_InvClass()
        {
            CorpID = null;
            _BackgroundColor = Color.FromHex("#E8E8E8");
        }

        public long TenantID { get; set; }

        public Guid? CorpID { get; set; }

        /// <summary>
        /// Guid.Empty stands for "all categories".
        /// </summary>
        public Guid ICID { get; set; }

        public string ICCode { get; set; }

        public string ICName { get; set; }

        private Color _BackgroundColor;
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

        /// <summary>
        /// Marks the category as the chosen one (true) or clears the mark (false).
        /// </summary>
        public void SetColors(bool isSelected)
        {
            BackgroundColor = isSelected ? Color.White : Color.FromHex("#E8E8E8");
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
