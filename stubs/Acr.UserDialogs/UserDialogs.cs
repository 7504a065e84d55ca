// Stand-in for Acr.UserDialogs: the UserDialogs entry point (Init from the Android activity, Instance).
using System;
using Android.App;

namespace Acr.UserDialogs
{
    public static class UserDialogs
    {
        static IUserDialogs s_current;

        /// <summary>
        /// The activity passed to Init; the dialogs themselves are shown on the current Forms page.
        /// </summary>
        public static Activity Activity { get; private set; }

        public static void Init(Activity activity)
        {
            Activity = activity;
            if (s_current == null)
                s_current = new UserDialogsImpl();
        }

        public static IUserDialogs Instance
        {
            get
            {
                if (s_current == null)
                    throw new ArgumentException("[Acr.UserDialogs] In android, you must call UserDialogs.Init(Activity) from your first activity");
                return s_current;
            }
            set { s_current = value; }
        }
    }
}
