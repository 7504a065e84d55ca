/*
 * Code-behind for a XAML page whose button pushes a page built by myinfo_about_vm onto the hosting
 * navigation stack.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class myinfo_config_page : selvoro.mx_ContentPage
    {
        public myinfo_config_page()
        {
            InitializeComponent();
        }

        private async void btn_about_Clicked(object sender, EventArgs e)
        {
            // Parent must be a NavigationPage, or the cast throws InvalidCastException.
            await ((NavigationPage)Parent).PushAsync(new myinfo_about_vm().CreatePage());
        }
    }
}
