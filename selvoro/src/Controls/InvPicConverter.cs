/*
 * Turns a bound picture value into an image source: a blank or null value gives the local
 * "nophoto.jpg", and any other value gets Global.brinobex_url put in front of it.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

using renvilix; 

namespace selvoro.Controls
{
    public class InvPicConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string PicUrl = "";
            if (value != null)
            {
                PicUrl = value.ToString();
            }
            // Whitespace-only text counts as blank, so "  " also gives "nophoto.jpg".
            if (string.IsNullOrWhiteSpace(PicUrl))
                return "nophoto.jpg";
            else
                return Global.brinobex_url + PicUrl;
        } 
        
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
