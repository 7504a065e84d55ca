/*
 * On construction, sets BindingContext to a new instance of the type that DefaultViewType returns
 * for this page's runtime type.
 */
using System;
using Xamarin.Forms;

namespace selvoro
{
    public class mx_Page: Page
    {
        public mx_Page()
        {
            var view_type = MX_ViewModelLocationProvider.DefaultViewType(this.GetType());
            this.BindingContext = Activator.CreateInstance(view_type);
        }
    }
}
