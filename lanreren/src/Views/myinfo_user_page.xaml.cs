/*
 * Declares a page whose layout comes from its compiled XAML markup, with no added behavior.
 */
namespace lanreren.Views {
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    
    
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class myinfo_user_page : global::selvoro.mx_ContentPage {
        
        public myinfo_user_page() {
            // Builds the page's elements from the XAML; named elements stay unset before this
            // call.
            this.InitializeComponent();
        }
    }
}
