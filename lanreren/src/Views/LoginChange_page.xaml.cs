/*
 * Gives a Xamarin.Forms page a custom back action that pops it off the navigation stack only once.
 */
using lanreren.Interfaces;
using lanreren.Views;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginChange_page : selvoro.mx_ContentPage
    {
        /// <summary>
        /// Never reset, so back presses during or after the pop do nothing rather than popping a
        /// second page.
        /// </summary>
        bool isback = false;
        public LoginChange_page()
        {
            InitializeComponent();
            this.CustomBackButtonAction = async () =>
            {
                if(!isback)
                {
                    isback = true;
                    await Navigation.PopAsync();
                }
            };
        }
    }
}
