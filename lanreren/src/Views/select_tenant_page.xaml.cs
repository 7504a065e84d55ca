/*
 * Page whose custom back action leaves it by popping the navigation stack only when
 * EnableBackButtonOverride is true, and otherwise keeps the user there with a toast message.
 */
using Acr.UserDialogs;
using selvoro;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class select_tenant_page : mx_ContentPage
    {
        public select_tenant_page()
        {
            InitializeComponent();

            // EnableBackButtonOverride is read on each back press, not when the handler is
            // assigned, so later changes to it take effect.
            CustomBackButtonAction = async () =>
            {
                if (EnableBackButtonOverride)
                {
                    await Navigation.PopAsync(true);
                }
                else
                {
                    UserDialogs.Instance.Toast("请先选择一个帐套");
                }
            };
        }
    }
}
