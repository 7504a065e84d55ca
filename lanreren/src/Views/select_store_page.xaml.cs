/*
 * Store selection page whose back action pops itself only when EnableBackButtonOverride is true,
 * and otherwise shows a toast asking the user to pick a store first.
 */
using selvoro;
using welmerio;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class select_store_page : mx_ContentPage
    {
        public select_store_page() {
            InitializeComponent();

            CustomBackButtonAction = async () => {
                // The flag is read each time the action runs, not at construction, so setting it
                // later takes effect.
                if (EnableBackButtonOverride)
                {
                    await Navigation.PopAsync(true);
                }
                else {
                    Acr.UserDialogs.UserDialogs.Instance.Toast("请先选择一个门店");
                }
            };
        }
    }
}
