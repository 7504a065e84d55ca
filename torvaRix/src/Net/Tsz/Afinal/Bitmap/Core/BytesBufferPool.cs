/*
 * Wraps the Java class net/tsz/afinal/bitmap/core/BytesBufferPool and its nested BytesBuffer. The
 * constructor creates a Java pool from two ints. Get, Recycle and Clear forward to the Java
 * methods get, recycle and clear; like their bodies, they are invoked by name and signature
 * through _members. BytesBuffer has no public constructor, so managed code only obtains instances
 * from Java, for example through Get. Its data, length and offset properties read and write the
 * Java object's fields directly, with nothing cached on the managed side. The static n_ methods
 * carry Java calls into overrides on managed subclasses.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Net.Tsz.Afinal.Bitmap.Core
{
	[global::Android.Runtime.Register ("net/tsz/afinal/bitmap/core/BytesBufferPool", DoNotGenerateAcw=true)]
	public class BytesBufferPool : global::Java.Lang.Object
	{
		/// <summary>
		/// Peer member table for the outer class. BytesBuffer keeps its own separate table for its
		/// nested Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/tsz/afinal/bitmap/core/BytesBufferPool", typeof (BytesBufferPool));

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
		/// Wraps an existing Java pool object. The transfer value decides ownership of the
		/// reference.
		/// </summary>
		protected BytesBufferPool (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
#pragma warning disable CA1416
		/// <summary>
		/// The signature "(II)V" means two ints and a void return. For example, new
		/// BytesBufferPool(4, 8192) packs 4 into __args[0] and 8192 into __args[1].
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(II)V", "")]
		public unsafe BytesBufferPool (int poolSize, int bufferSize)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when Java already made the peer and is activating this
			// managed instance.
			if (Handle != IntPtr.Zero)
				return;

			// Plain ints hold no managed objects, so unlike BitmapProcess there is nothing to keep
			// alive and no finally block.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (poolSize);
			__args [1] = new JniArgumentValue (bufferSize);
			// The runtime type is passed so that a managed subclass gets its own Java counterpart.
			var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
		}
#pragma warning restore CA1416

		/// <summary>
		/// Lazily created delegate for Java calls to clear, used when a subclass overrides Clear.
		/// </summary>
		static Delegate? cb_clear;
#pragma warning disable CA1416
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Java-to-managed entry for clear. It finds the managed instance for the Java receiver and
		/// calls its Clear override.
		/// </summary>
		static void n_Clear (nint jnienv, nint native__this)
		{
			global::Net.Tsz.Afinal.Bitmap.Core.BytesBufferPool __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Bitmap.Core.BytesBufferPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Clear ();
		}
#pragma warning restore CA1416
		[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			// Passes null arguments because "()V" takes none.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("clear.()V", this, null);
		}

		/// <summary>
		/// Lazily created delegate for Java calls to get.
		/// </summary>
		static Delegate? cb_get;
#pragma warning disable CA1416
		static Delegate GetGetHandler ()
		{
			if (cb_get == null)
				cb_get = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Get);
			return cb_get;
		}

		/// <summary>
		/// Returns a new local reference to the BytesBuffer that the managed Get produced, so Java
		/// can use the result.
		/// </summary>
		static nint n_Get (nint jnienv, nint native__this)
		{
			global::Net.Tsz.Afinal.Bitmap.Core.BytesBufferPool __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Bitmap.Core.BytesBufferPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Get ());
		}
#pragma warning restore CA1416
		[global::Android.Runtime.Register ("get", "()Lnet/tsz/afinal/bitmap/core/BytesBufferPool$BytesBuffer;", "GetGetHandler")]
		public virtual unsafe global::Net.Tsz.Afinal.Bitmap.Core.BytesBufferPool.BytesBuffer Get ()
		{
			// The wrapper takes ownership of the returned local reference. The null-forgiving
			// operator matches the non-nullable return type; it does not check whether Java
			// returned null.
			return global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Bitmap.Core.BytesBufferPool.BytesBuffer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("get.()Lnet/tsz/afinal/bitmap/core/BytesBufferPool$BytesBuffer;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Lazily created delegate for Java calls to recycle.
		/// </summary>
		static Delegate? cb_recycle_Lnet_tsz_afinal_bitmap_core_BytesBufferPool_BytesBuffer_;
#pragma warning disable CA1416
		static Delegate GetRecycle_Lnet_tsz_afinal_bitmap_core_BytesBufferPool_BytesBuffer_Handler ()
		{
			if (cb_recycle_Lnet_tsz_afinal_bitmap_core_BytesBufferPool_BytesBuffer_ == null)
				cb_recycle_Lnet_tsz_afinal_bitmap_core_BytesBufferPool_BytesBuffer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Recycle_Lnet_tsz_afinal_bitmap_core_BytesBufferPool_BytesBuffer_);
			return cb_recycle_Lnet_tsz_afinal_bitmap_core_BytesBufferPool_BytesBuffer_;
		}

		/// <summary>
		/// Converts the Java buffer argument to its managed wrapper without taking ownership of the
		/// caller's reference.
		/// </summary>
		static void n_Recycle_Lnet_tsz_afinal_bitmap_core_BytesBufferPool_BytesBuffer_ (nint jnienv, nint native__this, nint native_buffer)
		{
			global::Net.Tsz.Afinal.Bitmap.Core.BytesBufferPool __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Bitmap.Core.BytesBufferPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Net.Tsz.Afinal.Bitmap.Core.BytesBufferPool.BytesBuffer? buffer = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Bitmap.Core.BytesBufferPool.BytesBuffer> (native_buffer, JniHandleOwnership.DoNotTransfer);
			__this.Recycle (buffer!);
		}
#pragma warning restore CA1416
		[global::Android.Runtime.Register ("recycle", "(Lnet/tsz/afinal/bitmap/core/BytesBufferPool$BytesBuffer;)V", "GetRecycle_Lnet_tsz_afinal_bitmap_core_BytesBufferPool_BytesBuffer_Handler")]
		public virtual unsafe void Recycle (global::Net.Tsz.Afinal.Bitmap.Core.BytesBufferPool.BytesBuffer buffer)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null buffer is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((buffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("recycle.(Lnet/tsz/afinal/bitmap/core/BytesBufferPool$BytesBuffer;)V", this, __args);
			} finally {
				// Keeps the buffer wrapper alive until Java has used its handle.
				global::System.GC.KeepAlive (buffer);
			}
		}
		
		/// <summary>
		/// Wrapper for the nested Java class BytesBufferPool$BytesBuffer. The dollar sign is how
		/// JNI names a nested class.
		/// </summary>
		[global::Android.Runtime.Register ("net/tsz/afinal/bitmap/core/BytesBufferPool$BytesBuffer", DoNotGenerateAcw=true)]
		public class BytesBuffer : global::Java.Lang.Object
		{
			/// <summary>
			/// Field and type lookups for the nested class resolve through this table, not through
			/// the outer pool's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("net/tsz/afinal/bitmap/core/BytesBufferPool$BytesBuffer", typeof (BytesBuffer));

			[global::Android.Runtime.Register ("data")]
			public global::System.Collections.Generic.IList<byte>? Data {
				get {
					// Field key of the form "name.signature", where [B is the JNI descriptor for
					// byte[].
					const string __id = "data.[B";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// Wraps the byte-array reference read from the field as a managed list. The
					// wrapper takes ownership of that reference.
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "data.[B";
					// Turns the managed list into a local Java array reference to store in the
					// field.
					IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						// The field keeps its own reference to the array once set, so the local
						// reference can be deleted here.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			/// <summary>
			/// Int field "length", read and written through JNI on every access.
			/// </summary>
			[global::Android.Runtime.Register ("length")]
			public int Length {
				get {
					const string __id = "length.I";
					return _members.InstanceFields.GetInt32Value (__id, this);
				}
				set {
					const string __id = "length.I";
					// Writes straight to the Java field. Values are not checked or clamped here.
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			/// <summary>
			/// Int field "offset", accessed the same way as length.
			/// </summary>
			[global::Android.Runtime.Register ("offset")]
			public int Offset {
				get {
					const string __id = "offset.I";
					return _members.InstanceFields.GetInt32Value (__id, this);
				}
				set {
					const string __id = "offset.I";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			/// <summary>
			/// JNI handle of the nested Java class.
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
			/// The only constructor. Wrappers exist only for BytesBuffer objects that Java has
			/// already created.
			/// </summary>
			protected BytesBuffer (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		
		}
	}
}
