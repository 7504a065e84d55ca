// Stand-in for Xamarin.Essentials' PhoneDialer on Android, which opens the phone's dialer with a
// number filled in. Here the dialer is standard output: it writes "dial <number>".
using System;

namespace Xamarin.Essentials
{
    public static class PhoneDialer
    {
        public static void Open(string number)
        {
            if (string.IsNullOrWhiteSpace(number))
                throw new ArgumentNullException(nameof(number));

            Console.WriteLine("dial " + number);
        }
    }
}
