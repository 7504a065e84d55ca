/*
 * Code-behind for a compiled XAML page that builds its markup when constructed and offers
 * subscribers a close event carrying a success flag.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views
{
    /// <summary>
    /// 辅助属性
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InvPropertyGroup_page
    {
        public delegate void onCloseEventHandler(object sender, Boolean issuc);
        public event onCloseEventHandler onClose;

        public InvPropertyGroup_page() {
            // Builds the controls declared in XAML, so named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
