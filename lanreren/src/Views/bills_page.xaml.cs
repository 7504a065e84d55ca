/*
 * Builds the bills screen from compiled XAML, hides its navigation bar, and binds it to a view
 * model holding the list and page.
 */
using selvoro;
using lanreren.fonts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class bills_page : mx_ContentPage
    {
        public bills_page()
        {
            InitializeComponent();
            //去掉标题栏
            NavigationPage.SetHasNavigationBar(this, false);

            // Must follow InitializeComponent, which creates lv_Bills before the view model
            // receives it.
            this.BindingContext = new bills_vm(lv_Bills)
            {
                viewPage = this,
            };
        }
    }
}
