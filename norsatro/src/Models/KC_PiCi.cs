using System.ComponentModel;
using System;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace norsatro.Models
{
    /// <summary>
    /// Batch of an item. The batch picker finds the chosen batch by its light blue background.
    /// </summary>
    public class KC_PiCi : INotifyPropertyChanged
    {
        public KC_PiCi()
        {
            ProduceDate = null;
            FailDate = null;
            _BackgroundColor = Color.White;
        }

        public Guid PCID { get; set; }

        public string PCCode { get; set; }

        public DateTime? ProduceDate { get; set; }

        /// <summary>
        /// Expiry date.
        /// </summary>
        public DateTime? FailDate { get; set; }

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
        /// Marks the batch as the chosen one with a light blue background (true), or draws it white
        /// again (false).
        /// </summary>
        public void SetColors(bool isSelected)
        {
            BackgroundColor = isSelected ? Color.LightBlue : Color.White;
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
