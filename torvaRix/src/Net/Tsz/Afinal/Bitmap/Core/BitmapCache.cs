/*
 * Managed peer for the Java class net/tsz/afinal/bitmap/core/BitmapCache, with no bound members
 * beyond the runtime plumbing. Since DoNotGenerateAcw is set, no Android callable wrapper is
 * produced. Instances are created only by wrapping Java objects through the handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Tsz.Afinal.Bitmap.Core {

	[global::Android.Runtime.Register ("net/tsz/afinal/bitmap/core/BitmapCache", DoNotGenerateAcw=true)]
	public partial class BitmapCache : global::Java.Lang.Object {

		/// <summary>
		/// Per-class JNI data that the class_ref and threshold members read.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/tsz/afinal/bitmap/core/BitmapCache", typeof (BitmapCache));

		internal static IntPtr class_ref {
			// The raw handle of the Java class reference.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime's wrapping constructor; transfer decides how the handle is owned.
		/// </summary>
		protected BitmapCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
