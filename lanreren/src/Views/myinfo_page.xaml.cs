/*
 * Shows the signed-in account's name labels and photo from Global.AccountInfo and routes button
 * taps to other pages. Most buttons push a new page onto the hosting mx_NavigationPage. The user
 * page reports back a bool so that this page can refresh its labels and photo. The stock buttons
 * do not push a page; they reset the view model behind the stock page in modstd.My_MPage.
 */
using renvilix;
using selvoro;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class myinfo_page : ContentPage
    {
        public myinfo_page()
        {
            // InitializeComponent must run first, because initPage assigns img_photo, and that
            // control exists only once the XAML is loaded.
            InitializeComponent();

            initPage();
        }

        public void initPage()
        {
            // 页面设置
            NavigationPage.SetBackButtonTitle(this, "我的");
            NavigationPage.SetHasNavigationBar(this, false);

            // An empty or whitespace-only Photo falls back to the default image; otherwise Photo
            // is appended to brinobex_url as is, so it must form a valid absolute URI or new Uri
            // throws.
            if (string.IsNullOrWhiteSpace(Global.AccountInfo.Photo))
            {
                img_photo.Source = ImageSource.FromUri(new Uri(Global.brinobex_url + "Images/default_user.jpg"));
            }
            else
            {
                img_photo.Source = ImageSource.FromUri(new Uri(Global.brinobex_url + Global.AccountInfo.Photo));
            }
        }

        /// <summary>
        /// Reads Global.AccountInfo without a null check, so the account must already be loaded
        /// before this is called.
        /// </summary>
        public void init()
        {
            lb_uname.Text = Global.AccountInfo.UserName;
            lb_sname.Text = Global.AccountInfo.SName;
        }

        private async void btn_user_Clicked(object sender, EventArgs e)
        {
            // Parent must be an mx_NavigationPage or this cast throws. The callback gets re from
            // the user page and refreshes this page only when re is true.
            await ((mx_NavigationPage)Parent).PushAsync(new myinfo_user_vm().ExecResult(re =>
            {
                if (re)
                {
                    if (Global.AccountInfo != null)
                    {
                        lb_uname.Text = Global.AccountInfo.UserName;
                        lb_sname.Text = Global.AccountInfo.SName;
                    }

                    // The null check above does not guard this block. A null AccountInfo or a URL
                    // that new Uri rejects throws here, the exception is swallowed, and the
                    // previous image stays.
                    try
                    {
                        if (string.IsNullOrWhiteSpace(Global.AccountInfo.Photo))
                        {
                            img_photo.Source = ImageSource.FromUri(new Uri(Global.brinobex_url + "/Images/default_user.jpg"));
                        }
                        else
                        {
                            img_photo.Source = ImageSource.FromUri(new Uri(Global.brinobex_url + Global.AccountInfo.Photo));
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }));
        }

        private async void btn_config_Clicked(object sender, EventArgs e)
        {
            await ((mx_NavigationPage)Parent).PushAsync(new myinfo_config_vm());
        }

        private async void btn_feedback_Clicked(object sender, EventArgs e)
        {
            await ((mx_NavigationPage)Parent).PushAsync(new myinfo_feedback_vm());
        }

        private async void btn_contactus_Clicked(object sender, EventArgs e)
        {
            await ((mx_NavigationPage)Parent).PushAsync(new myinfo_contactus_vm());
        }

        private async void btn_help_Clicked(object sender, EventArgs e)
        {
            await ((mx_NavigationPage)Parent).PushAsync(new myinfo_help_vm());
        }

        /// <summary>
        /// Each stock handler calls InitForm with exactly one of its three flags set. Unlike
        /// kaidan_Clicked, none of them changes My_MPage.CurrentPage.
        /// </summary>
        private void kucun_Clicked(object sender, EventArgs e)
        {
            ((stockControl_vm)modstd.My_MPage.np_stock_page.RootPage.BindingContext).InitForm(true, false, false);
        }

        private void kaidan_Clicked(object sender, EventArgs e)
        {
            // Switches to the page already held in np_pos_page rather than pushing a new one.
            modstd.My_MPage.CurrentPage = modstd.My_MPage.np_pos_page;
        }

        private void yaohuo_Clicked(object sender, EventArgs e)
        {
            ((stockControl_vm)modstd.My_MPage.np_stock_page.RootPage.BindingContext).InitForm(false, true, false);
        }

        private void pandian_Clicked(object sender, EventArgs e)
        {
            ((stockControl_vm)modstd.My_MPage.np_stock_page.RootPage.BindingContext).InitForm(false, false, true);
        }
    }
}
