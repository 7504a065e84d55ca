/*
 * Code-behind for a page that builds its XAML UI, hides the navigation bar and binds a pos_vm view
 * model holding a reference back to this page. Pressing back closes open popups before the page
 * itself can navigate back.
 */
using Acr.UserDialogs;
using renvilix;
using selvoro;
using norsatro;
using welmerio;
using Newtonsoft.Json;
using OxyPlot;
using Plugin.Media.Abstractions;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Services;
using System;
using System.Reactive.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing;

namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class pos_page : mx_ContentPage
    {
        public pos_page()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            this.BindingContext = new pos_vm("零售开单") { viewPage= this };
            
            
            
        }
        void lvbodys_ItemSelected(System.Object sender, Xamarin.Forms.SelectedItemChangedEventArgs e)
        {

           
        }
        protected override bool OnBackButtonPressed()
        {
            // While any popup is open, back closes all popups at once, unawaited, and returning
            // true keeps this page in place; otherwise the default back handling applies.
            if (PopupNavigation.Instance.PopupStack.Count >= 1)
            {
                PopupNavigation.Instance.PopAllAsync(true);
                return true;
            }
            else
            {
                return base.OnBackButtonPressed();
            }
        }
    }
}
