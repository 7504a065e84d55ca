/*
 * Turns a product picture path from a binding into an image source string. Null or blank paths
 * fall back to the bundled name "nophoto.jpg". Any other path is prefixed with
 * renvilix.Global.brinobex_url.
 */
using System;
using Xamarin.Forms;

namespace lanreren.ValueConverter
{
    public class InvPicConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)

        {
            string mpic = "";
            //获取商品图片地址
            if(value!=null)
            {
                mpic = value.ToString();
            }

            // Whitespace-only paths count as empty, so "  " shows nophoto.jpg instead of the base
            // address alone.
            if(string.IsNullOrWhiteSpace(mpic))
            {
                //如果为空则显示默认地址
                return "nophoto.jpg";
            }
            else
            {
               // This is plain concatenation with no separator added, so brinobex_url must end
               // with the slash itself.
               return  renvilix.Global.brinobex_url+mpic;
            }
           


           


        }

        /// <summary>
        /// There is no reverse mapping, so the value comes back unchanged.
        /// </summary>
        public object ConvertBack(object value, Type targetType,

        object parameter, System.Globalization.CultureInfo culture)

        {

            return value;
        }

    }
}
