// Stand-in for the Android runtime (Mono.Android): a view with its id and children, and
// FindViewById over the tree.
using System;
using System.Collections.Generic;

namespace Android.Views
{
	public partial class View
	{
		readonly List<View> children = new List<View> ();

		public View (Android.Content.Context context)
		{
			Context = context;
		}

		public Android.Content.Context Context { get; }

		public virtual int Id { get; set; } = -1;

		public T FindViewById<T> (int id) where T : View
		{
			if (Id == id && this is T self)
				return self;
			foreach (var child in children) {
				var found = child.FindViewById<T> (id);
				if (found != null)
					return found;
			}
			return null;
		}
	}
}
