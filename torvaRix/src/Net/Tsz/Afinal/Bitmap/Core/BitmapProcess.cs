/*
 * Wraps the Java class net/tsz/afinal/bitmap/core/BitmapProcess for managed code. Constructing it
 * creates the Java instance from a downloader and a cache, and GetBitmap and GetFromDisk forward
 * to the Java methods of the same names. Calls run in two directions. Managed callers reach Java
 * through _members and a JNI signature string. Java calls on a managed subclass come in through
 * the static n_ methods, which find the managed instance and call its virtual override. Each
 * handler delegate is built on first request and then reused from its cb_ field.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Net.Tsz.Afinal.Bitmap.Download;

namespace Net.Tsz.Afinal.Bitmap.Core
{
	[global::Android.Runtime.Register ("net/tsz/afinal/bitmap/core/BitmapProcess", DoNotGenerateAcw=true)]
	public class BitmapProcess : global::Java.Lang.Object
	{
		/// <summary>
		/// Binds this type to its Java class name. Every method and constructor lookup below
		/// resolves through it using a JNI signature string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/tsz/afinal/bitmap/core/BitmapProcess", typeof (BitmapProcess));

		/// <summary>
		/// JNI handle of the Java class object, read from the shared peer members.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
	
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	
		/// <summary>
		/// Together with ThresholdType, lets the base Java.Lang.Object tell this binding class
		/// apart from managed subclasses of it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Designer generated type preserved in Application constructor and used via JNI.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
	
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Designer generated type preserved in Application constructor and used via JNI.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	
		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. The transfer value states
		/// whether this wrapper takes ownership of the given reference.
		/// </summary>
		protected BitmapProcess (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	

#pragma warning disable CA1416
		/// <summary>
		/// The signature takes a Downloader and a BitmapCache and returns void, matching the two
		/// slots packed into __args.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lnet/tsz/afinal/bitmap/download/Downloader;Lnet/tsz/afinal/bitmap/core/BitmapCache;)V", "")]
		public unsafe BitmapProcess (global::Net.Tsz.Afinal.Bitmap.Download.IDownloader downloader, global::Net.Tsz.Afinal.Bitmap.Core.BitmapCache cache)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the peer was created from the Java side. In that case a
			// second Java object must not be constructed.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A null downloader or cache is sent as a null Java reference, IntPtr.Zero.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (downloader == null ? IntPtr.Zero : ((global::Java.Lang.Object) downloader).Handle);
				__args [1] = new JniArgumentValue ((cache == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cache).Handle);
				// Passing the runtime type means a managed subclass gets an instance of its own
				// Java counterpart rather than of this class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lnet/tsz/afinal/bitmap/download/Downloader;Lnet/tsz/afinal/bitmap/core/BitmapCache;)V", this.GetType (), __args);
				// The new object's local reference is handed to the wrapper, which takes ownership
				// of it. This happens before FinishCreateInstance so that callbacks into managed
				// code during construction can find the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lnet/tsz/afinal/bitmap/download/Downloader;Lnet/tsz/afinal/bitmap/core/BitmapCache;)V", this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the JNI call has finished using
				// their handles.
				global::System.GC.KeepAlive (downloader);
				global::System.GC.KeepAlive (cache);
			}
		}
#pragma warning restore CA1416


		/// <summary>
		/// Cached delegate for Java-to-managed calls of getBitmap. It stays null until the runtime
		/// first asks for it.
		/// </summary>
		static Delegate? cb_getBitmap_Ljava_lang_String_Lnet_tsz_afinal_bitmap_core_BitmapDisplayConfig_;
#pragma warning disable CA1416
		/// <summary>
		/// Named in the Register attribute on GetBitmap. The runtime calls it to get the native
		/// entry point when a managed subclass overrides GetBitmap.
		/// </summary>
		static Delegate GetGetBitmap_Ljava_lang_String_Lnet_tsz_afinal_bitmap_core_BitmapDisplayConfig_Handler ()
		{
			if (cb_getBitmap_Ljava_lang_String_Lnet_tsz_afinal_bitmap_core_BitmapDisplayConfig_ == null)
				cb_getBitmap_Ljava_lang_String_Lnet_tsz_afinal_bitmap_core_BitmapDisplayConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetBitmap_Ljava_lang_String_Lnet_tsz_afinal_bitmap_core_BitmapDisplayConfig_);
			return cb_getBitmap_Ljava_lang_String_Lnet_tsz_afinal_bitmap_core_BitmapDisplayConfig_;
		}

		/// <summary>
		/// Entry point from Java. It converts the receiver, the string and the config into managed
		/// objects, runs the possibly overridden GetBitmap, and returns a new local reference to
		/// the resulting Bitmap.
		/// </summary>
		static nint n_GetBitmap_Ljava_lang_String_Lnet_tsz_afinal_bitmap_core_BitmapDisplayConfig_ (nint jnienv, nint native__this, nint native_url, nint native_config)
		{
			global::Net.Tsz.Afinal.Bitmap.Core.BitmapProcess __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Bitmap.Core.BitmapProcess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java string comes back as null. The null-forgiving operator below only
			// silences the compiler and does not check the value.
			string? url = Android.Runtime.JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			global::Net.Tsz.Afinal.Bitmap.Core.BitmapDisplayConfig? config = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Bitmap.Core.BitmapDisplayConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetBitmap (url!, config));
		}
#pragma warning restore CA1416
		[global::Android.Runtime.Register ("getBitmap", "(Ljava/lang/String;Lnet/tsz/afinal/bitmap/core/BitmapDisplayConfig;)Landroid/graphics/Bitmap;", "GetGetBitmap_Ljava_lang_String_Lnet_tsz_afinal_bitmap_core_BitmapDisplayConfig_Handler")]
		public virtual unsafe global::Android.Graphics.Bitmap? GetBitmap (string url, global::Net.Tsz.Afinal.Bitmap.Core.BitmapDisplayConfig? config)
		{
			// Creates a Java string as a local reference. The finally block deletes it, so it does
			// not accumulate across repeated calls.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				// The method key has the form "name.signature". For example, getBitmap takes a
				// String and a BitmapDisplayConfig and returns android.graphics.Bitmap.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBitmap.(Ljava/lang/String;Lnet/tsz/afinal/bitmap/core/BitmapDisplayConfig;)Landroid/graphics/Bitmap;", this, __args);
				// The returned local reference is handed to the wrapper. If Java returned null,
				// the result is null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				global::System.GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getFromDisk. It is created lazily by the
		/// handler getter below.
		/// </summary>
		static Delegate? cb_getFromDisk_Ljava_lang_String_Lnet_tsz_afinal_bitmap_core_BitmapDisplayConfig_;
#pragma warning disable CA1416
		static Delegate GetGetFromDisk_Ljava_lang_String_Lnet_tsz_afinal_bitmap_core_BitmapDisplayConfig_Handler ()
		{
			if (cb_getFromDisk_Ljava_lang_String_Lnet_tsz_afinal_bitmap_core_BitmapDisplayConfig_ == null)
				cb_getFromDisk_Ljava_lang_String_Lnet_tsz_afinal_bitmap_core_BitmapDisplayConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetFromDisk_Ljava_lang_String_Lnet_tsz_afinal_bitmap_core_BitmapDisplayConfig_);
			return cb_getFromDisk_Ljava_lang_String_Lnet_tsz_afinal_bitmap_core_BitmapDisplayConfig_;
		}

		/// <summary>
		/// Same path as the getBitmap entry point. The string argument here is a key rather than a
		/// URL.
		/// </summary>
		static nint n_GetFromDisk_Ljava_lang_String_Lnet_tsz_afinal_bitmap_core_BitmapDisplayConfig_ (nint jnienv, nint native__this, nint native_key, nint native_config)
		{
			global::Net.Tsz.Afinal.Bitmap.Core.BitmapProcess __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Bitmap.Core.BitmapProcess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = Android.Runtime.JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			global::Net.Tsz.Afinal.Bitmap.Core.BitmapDisplayConfig? config = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Bitmap.Core.BitmapDisplayConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetFromDisk (key!, config));
		}
#pragma warning restore CA1416
		/// <summary>
		/// Forwards to Java getFromDisk with the same argument marshalling, reference ownership and
		/// cleanup as GetBitmap.
		/// </summary>
		[global::Android.Runtime.Register ("getFromDisk", "(Ljava/lang/String;Lnet/tsz/afinal/bitmap/core/BitmapDisplayConfig;)Landroid/graphics/Bitmap;", "GetGetFromDisk_Ljava_lang_String_Lnet_tsz_afinal_bitmap_core_BitmapDisplayConfig_Handler")]
		public virtual unsafe global::Android.Graphics.Bitmap? GetFromDisk (string key, global::Net.Tsz.Afinal.Bitmap.Core.BitmapDisplayConfig? config)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFromDisk.(Ljava/lang/String;Lnet/tsz/afinal/bitmap/core/BitmapDisplayConfig;)Landroid/graphics/Bitmap;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the key string in finally frees it even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_key);
				global::System.GC.KeepAlive (config);
			}
		}

	}
}
