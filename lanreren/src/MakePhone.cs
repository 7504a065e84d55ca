using System;
using Xamarin.Essentials;

namespace lanreren
{
    /// <summary>
    /// Places a call to a support number through the phone's dialer.
    /// </summary>
    public static class MakePhone
    {
        /// <summary>
        /// Opens the dialer with the number filled in; the user still confirms the call. When the
        /// dialer cannot be opened (no dialer on the device, no number) the reason is shown.
        /// </summary>
        public static void PlacePhoneCall(string number)
        {
            try
            {
                PhoneDialer.Open(number);
            }
            catch (Exception ex)
            {
                Acr.UserDialogs.UserDialogs.Instance.Alert(ex.Message, "提示", "确定");
            }
        }
    }
}
