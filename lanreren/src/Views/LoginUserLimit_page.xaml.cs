/*
 * Page whose custom back action pops it off the navigation stack, animated, guarded so only one
 * pop happens.
 */
using selvoro;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LoginUserLimit_page : mx_ContentPage
	{
        #region 变量 

        private bool isback = false;

        #endregion

        public LoginUserLimit_page ()
		{
			InitializeComponent ();


            this.CustomBackButtonAction = async delegate
            {
                // The flag is set before awaiting and never reset, so later invocations, even
                // during the animation, do nothing.
                if (!isback)
                {
                    isback = true;
                    await Navigation.PopAsync(true);
                }
            };
        }
	}
}
