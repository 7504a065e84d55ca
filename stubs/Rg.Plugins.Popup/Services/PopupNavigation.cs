// Stand-in for Rg.Plugins.Popup: PopupNavigation, a real stack of popup pages shown over the
// application's page. Pushing gives the page the application as parent and sends it Appearing;
// removing takes it off the stack (on a later turn of the main thread), sends Disappearing and
// clears the parent.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Services
{
    public static class PopupNavigation
    {
        static readonly Lazy<IPopupNavigation> s_instance = new Lazy<IPopupNavigation>(() => new PopupNavigationImpl());

        public static IPopupNavigation Instance => s_instance.Value;
    }

    internal class PopupNavigationImpl : IPopupNavigation
    {
        readonly List<PopupPage> _stack = new List<PopupPage>();

        public IReadOnlyList<PopupPage> PopupStack => _stack.AsReadOnly();

        public Task PushAsync(PopupPage page, bool animate = true)
        {
            if (!Popup.IsInitialized)
                throw new InvalidOperationException("You MUST call Rg.Plugins.Popup.Popup.Init(); prior to using it.");
            if (page == null)
                throw new ArgumentNullException(nameof(page));
            if (_stack.Contains(page))
                throw new InvalidOperationException("The page has been pushed already. Pop or remove the page before to push it again");

            _stack.Add(page);
            page.Parent = Application.Current;
            page.IsPlatformEnabled = true;
            page.SendAppearing();
            return Task.CompletedTask;
        }

        public Task PopAsync(bool animate = true)
        {
            if (_stack.Count == 0)
                throw new IndexOutOfRangeException("There is not page in PopupStack");
            return RemovePageAsync(_stack[_stack.Count - 1], animate);
        }

        public async Task PopAllAsync(bool animate = true)
        {
            if (_stack.Count == 0)
                throw new IndexOutOfRangeException("There is not page in PopupStack");
            var pages = _stack.ToList();
            // Animated, the pages leave after their disappearing animation: the caller goes on
            // first (a menu item's own close runs before the pages go).
            if (animate)
                await Task.Yield();
            foreach (var page in pages)
            {
                if (_stack.Contains(page))
                    await RemovePageAsync(page, animate);
            }
        }

        readonly Dictionary<PopupPage, Task> _removing = new Dictionary<PopupPage, Task>();

        /// <summary>
        /// As on the device, the page leaves the stack on a later turn of the main thread (after its
        /// disappearing animation and the platform's removal); a second removal meanwhile gets the same task.
        /// </summary>
        public Task RemovePageAsync(PopupPage page, bool animate = true)
        {
            if (page == null)
                throw new ArgumentNullException(nameof(page));
            if (!_stack.Contains(page))
                throw new InvalidOperationException("The page has not been pushed yet or has been removed already");
            if (_removing.TryGetValue(page, out var pending))
                return pending;

            var done = new TaskCompletionSource<bool>();
            _removing[page] = done.Task;
            Device.BeginInvokeOnMainThread(() =>
            {
                _removing.Remove(page);
                _stack.Remove(page);
                page.SendDisappearing();
                page.IsPlatformEnabled = false;
                page.Parent = null;
                done.SetResult(true);
            });
            return done.Task;
        }
    }
}
