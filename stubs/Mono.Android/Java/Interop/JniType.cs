// Stand-in for the Android runtime (Mono.Android): Java.Interop.JniType, a Java class.
using System;

namespace Java.Interop
{
	/// <summary>
	/// Unlike Java.Interop's JniType, this is not IDisposable, so nothing deletes its global class
	/// reference.
	/// </summary>
	public sealed class JniType
	{
		readonly JniObjectReference reference;

		public JniType (string classname)
		{
			Name = classname;
			reference = new JniObjectReference (JavaVM.NewRef (JavaVM.FindClass (classname)), JniObjectReferenceType.Global);
		}

		public string Name { get; }

		public JniObjectReference PeerReference {
			get { return reference; }
		}

		internal JavaClass Class {
			get { return (JavaClass) JavaVM.Get (reference.Handle); }
		}
	}
}
