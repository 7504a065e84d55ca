/*
 * Process-wide static state: the login flag, the current account, two more boolean flags, and a
 * base URL read from POS_IMAGE_URL, with a fixed default.
 */
using jalravel;
using System;

namespace renvilix
{
    public class Global
    {
        public static Boolean isLogin = false;
        public static String brinobex_url = Environment.GetEnvironmentVariable("POS_IMAGE_URL") ?? "https://a.posapp.example/";
        public static AccountInfo AccountInfo = null;

        public static Boolean isYZ_SS = false;
        public static Boolean isYZ_ZW = false;
    }
}
