/*
 * Binds the Java class anetwork/channel/cookie/CookieManager to .NET so that managed code can
 * construct it and call its static getCookie, setCookie and setup methods. Each static wrapper
 * turns managed arguments into JNI references, looks up the Java method through the shared
 * _members table by name plus JNI signature, and invokes it. Any local references it created are
 * released in a finally block. The instance members only connect this managed peer to its Java
 * object.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;
using Android.Content;

namespace Anetwork.Channel.Cookie
{
	// Metadata.xml XPath class reference: path="/api/package[@name='anetwork.channel.cookie']/class[@name='CookieManager']"
	[global::Android.Runtime.Register("anetwork/channel/cookie/CookieManager", DoNotGenerateAcw = true)]
	public /* partial */ class CookieManager : global::Java.Lang.Object
	{
		/// <summary>
		/// Every lookup below goes through this table, so its class name must match the Java class
		/// exactly, or method resolution fails at runtime.
		/// </summary>
		internal new static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("anetwork/channel/cookie/CookieManager", typeof (CookieManager));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same _members table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the Java.Lang.Object base machinery.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the wrapper whether it takes ownership of
		/// javaReference.
		/// </summary>
		protected CookieManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='anetwork.channel.cookie']/class[@name='CookieManager']/constructor[@name='CookieManager' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CookieManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set when the object is activated from the Java side, and
			// then no second Java instance must be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The handle is attached before FinishCreateInstance, so the Java constructor call
				// is bound to this peer; TransferLocalRef hands the local reference over to the
				// wrapper.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.cookie']/class[@name='CookieManager']/field[@name='TAG']"
		[global::Android.Runtime.Register ("TAG")]
		public const string Tag = (string) "anet.CookieManager";

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.cookie']/class[@name='CookieManager']/method[@name='getCookie' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getCookie", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string? GetCookie (string? p0)
		{
			// This creates a JNI local reference that the finally block must delete, or local
			// references pile up on repeated calls.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The lookup key is the method name joined to its JNI signature, and it must match
				// the Register attribute above.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getCookie.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// The returned Java string is converted to a managed string, and its local
				// reference is freed through TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.cookie']/class[@name='CookieManager']/method[@name='setCookie' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setCookie", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe static void SetCookie (string? p0, string? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.StaticMethods.InvokeVoidMethod ("setCookie.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.cookie']/class[@name='CookieManager']/method[@name='setCookie' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("setCookie", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
		public unsafe static void SetCookie (string? p0, IDictionary<string, IList<string>>? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The dictionary is marshalled into a Java Map local reference, which is deleted in
			// the finally block.
			IntPtr native_p1 = JavaDictionary<string, IList<string>>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.StaticMethods.InvokeVoidMethod ("setCookie.(Ljava/lang/String;Ljava/util/Map;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps p1 reachable until the Java call has returned.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.cookie']/class[@name='CookieManager']/method[@name='setup' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("setup", "(Landroid/content/Context;)V", "")]
		public unsafe static void Setup (Context? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed as a null JNI reference. Otherwise the context's
				// existing handle is reused, so nothing is deleted afterwards and only KeepAlive
				// is needed.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setup.(Landroid/content/Context;)V", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
