// Stand-in for the Android runtime (Mono.Android): java.lang.Object, the managed peer base of every bound Java class.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		/// <summary>Creates the Java object for this (possibly managed-subclass) type.</summary>
		public unsafe Object ()
		{
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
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

		/// <summary>Binds this peer to a Java object, keeping its own global reference.</summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			JavaPeer.SetHandle (ref handle, value, transfer, this);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) JavaVM.GetPeer (handle, transfer, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			// Unlike Mono.Android, whose Dispose(bool) is empty, this method frees the handle, so
			// an override that skips base.Dispose leaves the peer bound.
			JavaPeer.Release (ref handle, this);
		}

		public override string ToString ()
		{
			// Java toString() is not called, unlike Mono.Android: a Java string gives its
			// contents, other objects the dotted class name and hex id, e.g. java.lang.Object@1a
			// for id 26.
			return JavaPeer.Describe (handle, this);
		}
	}

	/// <summary>The handle bookkeeping shared by Object and Throwable.</summary>
	static class JavaPeer
	{
		public static void SetHandle (ref IntPtr field, IntPtr value, JniHandleOwnership transfer, IJavaObject peer)
		{
			if (field != IntPtr.Zero)
				Release (ref field, peer);
			if (value == IntPtr.Zero)
				return;
			switch (transfer) {
			case JniHandleOwnership.TransferGlobalRef:
				field = value;
				break;
			case JniHandleOwnership.TransferLocalRef:
				field = JavaVM.NewRef (JavaVM.Get (value));
				JavaVM.DeleteRef (value);
				break;
			default:
				field = JavaVM.NewRef (JavaVM.Get (value));
				break;
			}
			JavaVM.Bind (field, peer);
		}

		public static void Release (ref IntPtr field, IJavaObject peer)
		{
			if (field == IntPtr.Zero)
				return;
			JavaVM.Unbind (field, peer);
			JavaVM.DeleteRef (field);
			field = IntPtr.Zero;
		}

		public static string Describe (IntPtr handle, object peer)
		{
			if (handle == IntPtr.Zero)
				return peer.GetType ().FullName;
			var instance = JavaVM.Get (handle);
			if (instance.Value is string s)
				return s;
			return instance.ClassName.Replace ('/', '.') + "@" + instance.Id.ToString ("x");
		}
	}
}
