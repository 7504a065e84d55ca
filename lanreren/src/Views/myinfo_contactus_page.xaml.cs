/*
 * A contact page that, when its button is clicked, passes one fixed phone number string to
 * MakePhone.PlacePhoneCall.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class myinfo_contactus_page : selvoro.mx_ContentPage
    {
        public myinfo_contactus_page()
        {
            InitializeComponent();
            // initPage has an empty body, so building this page does no setup beyond
            // InitializeComponent.
            initPage();
        }

        private void initPage()
        {
        }

        private void btn_shouqianphont_Clicked(object sender, EventArgs e)
        {
            MakePhone.PlacePhoneCall("400-123-4567");
        }
    }
}
