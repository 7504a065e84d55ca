/*
 * Binding converter that formats a date-like value as "yyyy-MM-dd HH:mm:ss" text and passes null
 * or blank values through unchanged. Converting back returns the input as is.
 */
using System;
using Xamarin.Forms;

namespace lanreren.ValueConverter
{
    public class DateTimeConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)

        {
            string mdate = "";
            if (value != null)
            {
                mdate = value.ToString();
            }

            // Null, empty or whitespace input returns the original value, so a null binding stays
            // null and never reaches ToDateTime.
            if (string.IsNullOrWhiteSpace(mdate))
            {
                return value;
            }
            else
            {
                // Non-date text such as "abc" makes ToDateTime throw FormatException.
                return System.Convert.ToDateTime(value).ToString("yyyy-MM-dd HH:mm:ss");
            }



        }

        public object ConvertBack(object value, Type targetType,

        object parameter, System.Globalization.CultureInfo culture)

        {

            return value;
        }

    }
}
