// Stand-in for the Android runtime (Mono.Android): java.util.UUID.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/UUID", DoNotGenerateAcw = true)]
	public sealed partial class UUID : Java.Lang.Object
	{
		readonly Guid value;

		UUID (Guid value)
		{
			this.value = value;
		}

		/// <summary>Parses the 8-4-4-4-12 hex form; anything else throws IllegalArgumentException.</summary>
		public static UUID FromString (string name)
		{
			// Java's fromString throws NullPointerException on null; this stub throws
			// IllegalArgumentException.
			if (name == null)
				throw new Java.Lang.IllegalArgumentException ("name == null");
			if (!Guid.TryParseExact (name, "D", out var guid))
				throw new Java.Lang.IllegalArgumentException ("Invalid UUID string: " + name);
			return new UUID (guid);
		}

		public override bool Equals (object obj)
		{
			return obj is UUID other && other.value == value;
		}

		public override int GetHashCode ()
		{
			return value.GetHashCode ();
		}

		public override string ToString ()
		{
			return value.ToString ("D");
		}
	}
}
