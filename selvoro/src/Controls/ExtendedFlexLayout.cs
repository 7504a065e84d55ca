/*
 * Keeps a FlexLayout's Children in step with a bound item list: changing ItemsSource or
 * ItemTemplate hands the new value to an ItemsSourceHelper, which rebuilds the children.
 */
using System.Collections;
using Xamarin.Forms;

namespace selvoro.Controls
{
    /// <summary>
    /// A FlexLayout holding one view per item of ItemsSource, made from ItemTemplate.
    /// </summary>
    public class ExtendedFlexLayout : FlexLayout
    {
        readonly ItemsSourceHelper _items;

        /// <summary>
        /// propertyChanged fires only when the value differs, so setting the same collection again
        /// does not rebuild, while changes inside an observable collection reach the helper
        /// instead.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(ExtendedFlexLayout), null,
                propertyChanged: (bindable, oldValue, newValue) => ((ExtendedFlexLayout)bindable)._items.SetSource((IEnumerable)newValue));

        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(ExtendedFlexLayout), null,
                propertyChanged: (bindable, oldValue, newValue) => ((ExtendedFlexLayout)bindable)._items.SetTemplate((DataTemplate)newValue));

        public ExtendedFlexLayout()
        {
            // The helper edits Children directly, and nothing is shown until both properties are
            // set.
            _items = new ItemsSourceHelper(Children);
        }

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public DataTemplate ItemTemplate
        {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }
    }
}
