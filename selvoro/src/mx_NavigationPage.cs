/*
 * Turns view models into pages and pushes them. Full pages go onto the navigation stack of the
 * application's main page. Popup pages go onto the shared PopupNavigation stack.
 */
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace selvoro
{
    public class mx_NavigationPage : NavigationPage
    {
        public mx_NavigationPage(Page root) : base(root)
        {
        }

        public mx_NavigationPage()
        {
        }

       

        public Task PushAsync(MX_BaseViewModel vm)
        {
            var page = vm.CreatePage();

            // This pushes onto Application.Current.MainPage's Navigation, not onto this instance's
            // own stack, so the two differ whenever this page is not the main page.
            return Application.Current.MainPage.Navigation.PushAsync(page);
        }


        public Task PushAsync(MX_PopBaseViewModel vm)
        {
            var page = vm.CreatePage();

            return PopupNavigation.Instance.PushAsync(page);
        }

        public Task PushAsyncOnControl(MX_PopBaseViewModel vm)
        {
            // This differs from the overload above only in building the page with
            // CreatePageOnControl instead of CreatePage.
            var page = vm.CreatePageOnControl();

            return PopupNavigation.Instance.PushAsync(page);
        }
        
    }
}
