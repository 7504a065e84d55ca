/*
 * Binds the Java class net/tsz/afinal/http/HttpHandler as a managed peer type derived from
 * Java.Lang.Object. The static _members table, built once per type from the JNI name, answers
 * every class-handle and type query. The constructor only adopts a Java reference that already
 * exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Tsz.Afinal.Http {

	[global::Android.Runtime.Register ("net/tsz/afinal/http/HttpHandler", DoNotGenerateAcw=true)]
	public partial class HttpHandler : global::Java.Lang.Object {

		/// <summary>
		/// The JNI name must match the Register attribute above, or lookups would target a
		/// different Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/tsz/afinal/http/HttpHandler", typeof (HttpHandler));

		internal static IntPtr class_ref {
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
			// Same handle as class_ref, and the base class uses it as the Java-side boundary for
			// dispatch.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime entry point for wrapping an existing reference, where transfer decides whether
		/// the handle is copied or taken over.
		/// </summary>
		protected HttpHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
