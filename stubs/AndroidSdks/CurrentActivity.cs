// Stand-in for Plugin.CurrentActivity: CrossCurrentActivity.Current follows the activity on top
// through the application's activity lifecycle callbacks, registered by Init.
using System;
using Android.App;
using Android.OS;

namespace Plugin.CurrentActivity
{
    public interface ICurrentActivity
    {
        Activity Activity { get; set; }

        void Init(Activity activity, Bundle bundle);
    }

    public static class CrossCurrentActivity
    {
        static readonly Lazy<ICurrentActivity> current = new Lazy<ICurrentActivity>(() => new CurrentActivityImplementation());

        public static ICurrentActivity Current => current.Value;
    }

    sealed class CurrentActivityImplementation : ICurrentActivity
    {
        Application registeredOn;
        Callbacks callbacks;

        /// <summary>
        /// This stub holds the activity by a strong reference, whereas Plugin.CurrentActivity keeps
        /// it through a WeakReference.
        /// </summary>
        public Activity Activity { get; set; }

        public void Init(Activity activity, Bundle bundle)
        {
            var application = activity.Application;
            if (application != null && application != registeredOn)
            {
                callbacks = callbacks ?? new Callbacks(this);
                registeredOn?.UnregisterActivityLifecycleCallbacks(callbacks);
                application.RegisterActivityLifecycleCallbacks(callbacks);
                registeredOn = application;
            }
            Activity = activity;
        }

        sealed class Callbacks : Java.Lang.Object, Application.IActivityLifecycleCallbacks
        {
            readonly CurrentActivityImplementation owner;

            public Callbacks(CurrentActivityImplementation owner)
            {
                this.owner = owner;
            }

            public void OnActivityCreated(Activity activity, Bundle savedInstanceState) => owner.Activity = activity;
            public void OnActivityStarted(Activity activity) { }
            public void OnActivityResumed(Activity activity) => owner.Activity = activity;
            public void OnActivityPaused(Activity activity) { }
            public void OnActivityStopped(Activity activity) { }

            public void OnActivityDestroyed(Activity activity)
            {
                if (owner.Activity == activity)
                    owner.Activity = null;
            }
        }
    }
}
