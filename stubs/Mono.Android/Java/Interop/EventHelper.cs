// Stand-in for the Android runtime (Mono.Android): Java.Interop.EventHelper, the add/remove logic of bound listener events.
using System;

namespace Java.Interop
{
	public static class EventHelper
	{
		/// <summary>
		/// The first handler creates the implementor and hands it to Java; later handlers join the
		/// implementor still alive in the weak reference.
		/// </summary>
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor,
				Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		/// <summary>
		/// Removes a handler; once the implementor has none left, Java is told to drop the listener
		/// and the implementor is released.
		/// </summary>
		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor,
				Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				impl.Dispose ();
				implementor = null;
			}
		}
	}
}
