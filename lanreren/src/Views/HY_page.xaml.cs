/*
 * Page whose constructor only loads its compiled XAML markup, and which exposes a close event
 * carrying a boolean flag to subscribers.
 */
using selvoro;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views
{
    /// <summary>
    /// 选择会员的页面
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HY_page : mx_ContentPage
    {
        public delegate void onCloseEventHandler(object sender, bool issuc);
        public event onCloseEventHandler onClose;

        public HY_page()
        {
            // Builds the controls declared in the paired XAML; named elements stay null until this
            // runs.
            InitializeComponent();
        }
    }
}
