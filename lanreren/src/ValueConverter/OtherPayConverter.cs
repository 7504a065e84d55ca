/*
 * Picks one string from an ObservableCollection<string> by the integer index passed as the
 * converter parameter. It returns an empty string when either is null or the index is past the
 * end.
 */
using System;
using Xamarin.Forms;

namespace lanreren.ValueConverter
{
    public class OtherPayConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)

        {
            string other = "";
            if (value != null && parameter != null)
            {
                // The parameter must be a boxed int. A string such as "1" fails this unboxing cast
                // with InvalidCastException.
                int index =(int) parameter;
                var list = (System.Collections.ObjectModel.ObservableCollection<string>)value;
                // With 3 items, index 2 gives the last item and index 3 leaves the result empty.
                if (list.Count > index)
                {
                    other = list[index];
                }
            }
            return other;
        }

        public object ConvertBack(object value, Type targetType,

        object parameter, System.Globalization.CultureInfo culture)

        {

            return value;
        }

    }
}
