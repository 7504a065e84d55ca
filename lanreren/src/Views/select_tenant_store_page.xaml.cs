/*
 * Page whose back action pops itself at most once when the back override is enabled, and otherwise
 * shows a toast and stays.
 */
using System;
using selvoro;
using Acr.UserDialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class select_tenant_store_page : mx_ContentPage
	{
        /// <summary>
        /// Set before the first pop, so repeated back presses cannot pop twice.
        /// </summary>
        bool isback = false;

        public select_tenant_store_page ()
		{
			InitializeComponent ();
            this.CustomBackButtonAction = async () =>
            {
                if (this.EnableBackButtonOverride && !isback)
                {
                    isback = true;
                    await this.Navigation.PopAsync(true);
                }
                else
                {
                    UserDialogs.Instance.Toast("请先选择一个门店");
                }
            };
        }
	}
}
