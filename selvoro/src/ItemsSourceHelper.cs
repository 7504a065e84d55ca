/*
 * Each change to the source reference, the template or the source's contents triggers a full
 * rebuild: Refill clears the target list and creates a fresh view for every item, so a three-item
 * collection gaining one entry builds four new views. Subscriptions follow the current source
 * only.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Xamarin.Forms;

namespace selvoro
{
    /// <summary>
    /// Fills a layout with one view per item of an items source, made from a data template (a
    /// template whose root is a ViewCell gives the cell's view), and refills it when the source
    /// collection changes.
    /// </summary>
    internal class ItemsSourceHelper
    {
        readonly IList<View> _children;
        IEnumerable _source;
        DataTemplate _template;

        public ItemsSourceHelper(IList<View> children)
        {
            _children = children;
        }

        public void SetSource(IEnumerable source)
        {
            // Detaching from the old collection keeps its later changes from rebuilding this
            // layout.
            if (_source is INotifyCollectionChanged oldObservable)
                oldObservable.CollectionChanged -= Source_CollectionChanged;
            _source = source;
            if (_source is INotifyCollectionChanged observable)
                observable.CollectionChanged += Source_CollectionChanged;
            Refill();
        }

        public void SetTemplate(DataTemplate template)
        {
            _template = template;
            Refill();
        }

        void Source_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Refill();
        }

        void Refill()
        {
            _children.Clear();
            // Children stay empty until both the source and the template are set.
            if (_source == null || _template == null)
                return;
            foreach (var item in _source)
            {
                var view = CreateView(item);
                if (view != null)
                    _children.Add(view);
            }
        }

        View CreateView(object item)
        {
            // A selector picks a template for each item.
            var template = _template is DataTemplateSelector selector ? selector.SelectTemplate(item, null) : _template;
            var content = template.CreateContent();
            View view;
            if (content is ViewCell cell)
            {
                view = cell.View;
                // Clearing the cell's View detaches the view so the layout can take it as a child.
                cell.View = null;
            }
            else
            {
                // Content that is neither a ViewCell nor a View yields null, which Refill skips.
                view = content as View;
            }
            if (view != null)
                view.BindingContext = item;
            return view;
        }
    }
}
