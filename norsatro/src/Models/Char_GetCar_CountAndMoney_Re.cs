/*
 * Each property with a backing field stores a new value and raises PropertyChanged only when the
 * value differs from the old one, so a bound card refreshes once per real change. Card_ID is a
 * plain property and raises nothing.
 */
using System.ComponentModel;
using System;

namespace norsatro.Models
{
    //首页卡片
    /// <summary>
    /// One home-page card: number of sales and sales total for a period (Card_ID 1 day, 2 week,
    /// 3 month, 4 year). The shown fields raise PropertyChanged, because the home page copies new
    /// figures into the cards it already shows.
    /// </summary>
    public class Char_GetCar_CountAndMoney_Re : INotifyPropertyChanged
    {
        public int Card_ID { get; set; }

        private int _Count;
        public int Count
        {
            get { return _Count; }
            set
            {
                // Assigning the figure the card already holds returns without an event.
                if (_Count != value)
                {
                    _Count = value;
                    NotifyPropertyChanged("Count");
                }
            }
        }

        private String _Count_title;
        public String Count_title
        {
            get { return _Count_title; }
            set
            {
                // Strings compare by value: null to null raises nothing, while null to any text
                // does.
                if (_Count_title != value)
                {
                    _Count_title = value;
                    NotifyPropertyChanged("Count_title");
                }
            }
        }

        private decimal _TMoney;
        public decimal TMoney
        {
            get { return _TMoney; }
            set
            {
                // Decimals compare by value, so setting 12.50 over 12.5 counts as equal and raises
                // nothing.
                if (_TMoney != value)
                {
                    _TMoney = value;
                    NotifyPropertyChanged("TMoney");
                }
            }
        }

        private String _TMoney_title;
        public String TMoney_title
        {
            get { return _TMoney_title; }
            set
            {
                if (_TMoney_title != value)
                {
                    _TMoney_title = value;
                    NotifyPropertyChanged("TMoney_title");
                }
            }
        }

        #region -- Notify Changed ---
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// With no subscriber the setters still store the value, and nothing is raised.
        /// </summary>
        protected virtual void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                // The property name is a literal, so renaming a property means changing its string
                // here too.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
