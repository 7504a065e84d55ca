/*
 * Defines a XAML-compiled page whose only behavior is building its markup-declared content when
 * constructed.
 */
using renvilix;
using selvoro;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views
{
    /// <summary>
    /// 盘点存在未填写盘点数量存货时的盘点提示窗口
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PDCommit_page : mx_ContentPage
    {
        public PDCommit_page()
        {
            // Builds the XAML-declared content; it must run before anything touches the page's
            // controls.
            InitializeComponent();
        }



    }
}
