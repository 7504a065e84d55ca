// Stand-in for Xamarin.Forms' Android platform: FormsAppCompatActivity, the activity that hosts a
// Xamarin.Forms Application. LoadApplication makes the application current (its MainPage is then
// shown by the platform, see PageLifecycle); the activity's lifecycle becomes the application's
// (first start: OnStart; stop: OnSleep; coming back: OnResume), and the back key goes to the
// pages first (the top modal page, else the main page) and only closes the activity when no page
// handles it.
using System;
using System.Linq;
using Android.OS;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : global::AndroidX.AppCompat.App.AppCompatActivity
    {
        global::Xamarin.Forms.Application _application;
        bool _started;
        bool _sleeping;

        /// <summary>
        /// Raised first on the back key; a handler returning true consumes it.
        /// </summary>
        public event Func<object, EventArgs, bool> BackPressed;

        /// <summary>
        /// The application this activity shows; must be called on the UI thread after Forms.Init.
        /// </summary>
        protected void LoadApplication(global::Xamarin.Forms.Application application)
        {
            if (!Forms.IsInitialized)
                throw new InvalidOperationException("Call Forms.Init (Activity, Bundle) before this");
            _application = application ?? throw new ArgumentNullException(nameof(application));
            global::Xamarin.Forms.Application.SetCurrentApplication(application);
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        protected override void OnStart()
        {
            base.OnStart();
            if (_application == null)
                return;
            if (!_started)
            {
                _started = true;
                _application.SendStart();
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            if (_application != null && _sleeping)
            {
                _sleeping = false;
                _application.SendResume();
            }
        }

        protected override void OnStop()
        {
            base.OnStop();
            if (_application != null && _started && !_sleeping)
            {
                _sleeping = true;
                _application.SendSleep();
            }
        }

        public override void OnBackPressed()
        {
            if (BackPressed != null && BackPressed(this, EventArgs.Empty))
                return;
            if (SendBackButtonPressed())
                return;
            base.OnBackPressed();
        }

        /// <summary>
        /// The top modal page gets the back key first (popped when it does not handle it), else the
        /// main page (a navigation page pops its top page).
        /// </summary>
        bool SendBackButtonPressed()
        {
            var main = _application?.MainPage;
            if (main == null)
                return false;
            var modal = main.Navigation.ModalStack.LastOrDefault();
            if (modal != null)
            {
                if (!modal.SendBackButtonPressed())
                    main.Navigation.PopModalAsync();
                return true;
            }
            return main.SendBackButtonPressed();
        }
    }
}
