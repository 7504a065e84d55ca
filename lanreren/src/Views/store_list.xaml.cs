/*
 * Wraps a list and a title label in a reusable content view whose two bindable properties feed
 * named child controls through their change callbacks. ItemSource goes to the ListView named
 * list_store and TenantTitle to the Label named tenanttitle, so both rely on the XAML children
 * created by InitializeComponent.
 */
using System.Collections;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class store_list : ContentView {
        /// <summary>
        /// Defaults to null and binds one way, so the view only reads the source and never writes
        /// it back.
        /// </summary>
        public static readonly BindableProperty ItemSourceProperty = BindableProperty.Create("ItemSource", typeof(IEnumerable), typeof(store_list),
                                                                        defaultValue: null,
                                                                        defaultBindingMode: BindingMode.OneWay,
                                                                        propertyChanged: ItemSource_Changed);
        public store_list() {
            InitializeComponent();
        }
        public IEnumerable ItemSource {
            get { return (IEnumerable)GetValue(ItemSourceProperty); }
            set { SetValue(ItemSourceProperty, value); }
        }

        /// <summary>
        /// Passes the new value straight to the inner list, so assigning null empties it.
        /// </summary>
        static void ItemSource_Changed(BindableObject bindable, object oldValue, object newValue) {
            (((store_list)bindable).FindByName("list_store") as ListView).ItemsSource = (IEnumerable)newValue;
        }

        public static readonly BindableProperty TenantTitleProperty = BindableProperty.Create(
            "TenantTitle", typeof(string), typeof(store_list),
            defaultValue: null,
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: TenantTitle_Changed);

        public string TenantTitle {
            get {
                return (string)GetValue(TenantTitleProperty);
            }
            set {
                SetValue(TenantTitleProperty, value);
            }
        }

        /// <summary>
        /// A null title becomes null label text through the null-conditional ToString.
        /// </summary>
        static void TenantTitle_Changed(BindableObject bindable, object oldValue, object newValue) {
            (((store_list)bindable).FindByName("tenanttitle") as Label).Text = newValue?.ToString();
        }
    }
}
