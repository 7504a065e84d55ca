// Stand-in for the Android runtime (Mono.Android): java.lang.Throwable, Exception and RuntimeException peers.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		IntPtr handle;

		/// <summary>
		/// Unlike Mono.Android, which passes the Java message and cause to System.Exception, this
		/// uses the parameterless base, so Message stays the .NET default.
		/// </summary>
		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		public JniObjectReference PeerReference {
			get { return new JniObjectReference (handle, JniObjectReferenceType.Global); }
		}

		public virtual JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected virtual Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			JavaPeer.SetHandle (ref handle, value, transfer, this);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			JavaPeer.Release (ref handle, this);
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public partial class Exception : Throwable
	{
		public Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public partial class RuntimeException : Exception
	{
		public RuntimeException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
