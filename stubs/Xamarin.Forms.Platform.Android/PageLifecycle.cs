// Stand-in for Xamarin.Forms' Android platform: what the Android page renderers do for the pages
// on screen. The application's main page and every page added under it are platform-enabled
// (so their DisplayAlert/DisplayActionSheet/DisplayPromptAsync reach the dialog handling), the
// main page appears when set, and navigation pushes/pops and tab switches send Appearing to the
// page coming into view and Disappearing to the page leaving it.
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    static class PageLifecycle
    {
        static readonly FieldInfo s_hasAppeared = typeof(Page).GetField("_hasAppeared", BindingFlags.Instance | BindingFlags.NonPublic);
        static readonly ConditionalWeakTable<Page, object> s_attached = new ConditionalWeakTable<Page, object>();
        static readonly ConditionalWeakTable<Page, Page> s_previousTab = new ConditionalWeakTable<Page, Page>();
        static Application s_app;
        static Page s_mainPage;

        /// <summary>
        /// Runs on the UI thread after each work item: follows Application.Current and its
        /// MainPage as the Android activity does once the application is loaded.
        /// </summary>
        public static void Sync()
        {
            var app = Application.Current;
            if (app != s_app)
            {
                if (s_app != null)
                    s_app.DescendantAdded -= OnDescendantAdded;
                s_app = app;
                if (app != null)
                    app.DescendantAdded += OnDescendantAdded;
            }

            var main = app?.MainPage;
            if (main != s_mainPage)
            {
                var old = s_mainPage;
                s_mainPage = main;
                old?.SendDisappearing();
                if (main != null)
                {
                    AttachTree(main);
                    main.SendAppearing();
                }
            }
        }

        static bool HasAppeared(Page page)
        {
            return (bool)s_hasAppeared.GetValue(page);
        }

        static void OnDescendantAdded(object sender, ElementEventArgs e)
        {
            if (e.Element is Page page)
                Attach(page);
        }

        static void AttachTree(Element element)
        {
            if (element is Page page)
                Attach(page);
            foreach (var child in ((IElementController)element).LogicalChildren.ToList())
                AttachTree(child);
        }

        static void Attach(Page page)
        {
            // Marks the page platform-enabled without creating a renderer or native view, unlike
            // the Android platform, which enables a page as it makes that page's renderer.
            page.IsPlatformEnabled = true;
            if (s_attached.TryGetValue(page, out _))
                return;
            s_attached.Add(page, null);
            if (page is NavigationPage nav)
            {
                nav.Pushed += OnPushed;
                nav.Popped += OnPopped;
                nav.PoppedToRoot += OnPoppedToRoot;
            }
            else if (page is MultiPage<Page> multi)
            {
                multi.PropertyChanging += OnTabChanging;
                multi.CurrentPageChanged += OnTabChanged;
            }
        }

        static void OnPushed(object sender, NavigationEventArgs e)
        {
            var nav = (NavigationPage)sender;
            if (!HasAppeared(nav))
                return;
            var stack = nav.Navigation.NavigationStack;
            if (stack.Count > 1)
                stack[stack.Count - 2].SendDisappearing();
            e.Page.SendAppearing();
        }

        static void OnPopped(object sender, NavigationEventArgs e)
        {
            var nav = (NavigationPage)sender;
            if (!HasAppeared(nav))
                return;
            e.Page.SendDisappearing();
            nav.CurrentPage?.SendAppearing();
        }

        static void OnPoppedToRoot(object sender, NavigationEventArgs e)
        {
            var nav = (NavigationPage)sender;
            if (!HasAppeared(nav))
                return;
            if (e is PoppedToRootEventArgs args)
                foreach (var page in args.PoppedPages)
                    page.SendDisappearing();
            nav.CurrentPage?.SendAppearing();
        }

        static void OnTabChanging(object sender, PropertyChangingEventArgs e)
        {
            if (e.PropertyName != nameof(MultiPage<Page>.CurrentPage))
                return;
            var multi = (MultiPage<Page>)sender;
            s_previousTab.Remove(multi);
            if (multi.CurrentPage != null)
                s_previousTab.Add(multi, multi.CurrentPage);
        }

        static void OnTabChanged(object sender, System.EventArgs e)
        {
            var multi = (MultiPage<Page>)sender;
            if (!HasAppeared(multi))
                return;
            if (s_previousTab.TryGetValue(multi, out var previous) && previous != multi.CurrentPage)
                previous.SendDisappearing();
            multi.CurrentPage?.SendAppearing();
        }
    }
}
