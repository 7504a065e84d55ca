using System.ComponentModel;
using System;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace norsatro.Models
{
    /// <summary>
    /// Serial number of an item, with the tick and highlight it gets in the serial picker.
    /// </summary>
    public class KC_InvSN : INotifyPropertyChanged
    {
        public KC_InvSN()
        {
            _BackgroundColor = Color.White;
        }

        public Guid ISID { get; set; }

        public string SNCode { get; set; }

        private bool _IsChecckBox;
        /// <summary>
        /// Ticked for use.
        /// </summary>
        public bool IsChecckBox
        {
            get { return _IsChecckBox; }
            set
            {
                if (_IsChecckBox != value)
                {
                    _IsChecckBox = value;
                    NotifyPropertyChanged("IsChecckBox");
                }
            }
        }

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
        /// Ticks (true) or unticks (false) the serial number.
        /// </summary>
        public void SetCheck(bool isChecked)
        {
            IsChecckBox = isChecked;
        }

        /// <summary>
        /// Highlights the row light blue (true) or draws it white (false).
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
