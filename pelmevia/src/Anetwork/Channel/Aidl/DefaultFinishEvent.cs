/*
 * Exposes a Java class to managed code through JNI. Each property or method call is forwarded, by
 * a name and signature string, to the Java object behind Handle. When Java calls these methods on
 * a managed subclass, the calls come back through the static n_ callbacks and dispatch to the
 * virtual managed members. The Get...Handler methods build each callback delegate once and cache
 * it in a static field; the Register attributes name those handlers so the runtime can bind them.
 * All class, field and method lookups go through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Anetwork.Channel.Aidl {
	[global::Android.Runtime.Register ("anetwork/channel/aidl/DefaultFinishEvent", DoNotGenerateAcw=true)]
	public class DefaultFinishEvent : global::Java.Lang.Object, global::Android.OS.IParcelable, global::NetworkEvent.IFinishEvent {

		/// <summary>
		/// Each callback delegate field starts null and is filled the first time its matching
		/// Get...Handler runs, so later bindings reuse one delegate per callback.
		/// </summary>
		static Delegate cb_getContext;
		static Delegate cb_setContext_Ljava_lang_Object_;
		static Delegate cb_getDesc;
		static Delegate cb_getHttpCode;
		static Delegate cb_getStatisticData;
		static Delegate cb_describeContents;
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
		[global::Android.Runtime.Register ("CREATOR")]
		public static unsafe global::Android.OS.IParcelableCreator Creator {
			get {
				// Reads the static CREATOR field again on every access; TransferLocalRef lets the
				// returned wrapper take over and release the local reference the field read
				// produced.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("rs")]
		public unsafe global::Anet.Channel.Statist.RequestStatistic Rs {
			get {
				// Reads the Java field rs directly rather than calling a getter, so any Java-side
				// logic around that field is bypassed.
				return global::Java.Lang.Object.GetObject<global::Anet.Channel.Statist.RequestStatistic> (_members.InstanceFields.GetObjectValue ("rs.Lanet/channel/statist/RequestStatistic;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The value needs its own local JNI reference for SetValue; the finally deletes it
				// even if SetValue throws, so the reference cannot leak.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
 				try {
				_members.InstanceFields.SetValue ("rs.Lanet/channel/statist/RequestStatistic;", this, new JniObjectReference (native_value));
				} finally {
 				JNIEnv.DeleteLocalRef (native_value);
 				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				// Yields the JNI class handle that _members resolved for the Java class named in
				// its constructor.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report this class's own JNI class and managed type,
			// both taken from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer decides whether this wrapper takes
		/// ownership of that reference.
		/// </summary>
		protected DefaultFinishEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public unsafe DefaultFinishEvent (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, so the constructor returns
			// without creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// GetType() is passed rather than this class, so a managed subclass gets its own
				// Java counterpart created with the (I)V constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor, so
				// callbacks made during construction can find this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
			} finally {
			}
		}

		[global::Android.Runtime.Register (".ctor", "(ILjava/lang/String;Lanet/channel/statist/RequestStatistic;)V", "")]
		public unsafe DefaultFinishEvent (int p0, string? p1, global::Anet.Channel.Statist.RequestStatistic? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// p1 becomes a Java string through a local reference, and the finally deletes that
			// reference once the constructor call is done.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// A null p2 is passed as a zero handle, which Java receives as null.
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;Lanet/channel/statist/RequestStatistic;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;Lanet/channel/statist/RequestStatistic;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps p2 reachable until the call has finished using its raw handle, so the
				// wrapper cannot be collected mid-call.
				GC.KeepAlive (p2);
			}
		}

		static Delegate GetGetContextHandler ()
		{
			// Built lazily on first request; later calls return the cached delegate.
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContext);
			return cb_getContext;
		}

		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI caller; the lookup
			// returns the managed wrapper for the Java this, so the virtual Context below runs any
			// managed override.
			global::Anetwork.Channel.Aidl.DefaultFinishEvent __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.DefaultFinishEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java expects a reference it owns as the return value, so a new local handle is made
			// for the result.
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}

		static Delegate GetSetContext_Ljava_lang_Object_Handler ()
		{
			if (cb_setContext_Ljava_lang_Object_ == null)
				cb_setContext_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetContext_Ljava_lang_Object_);
			return cb_setContext_Ljava_lang_Object_;
		}

		static void n_SetContext_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Anetwork.Channel.Aidl.DefaultFinishEvent __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.DefaultFinishEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is wrapped without taking ownership, for the same reason as the this
			// reference.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Context = p0;
		}

		public unsafe virtual global::Java.Lang.Object? Context {
			[global::Android.Runtime.Register ("getContext", "()Ljava/lang/Object;", "GetGetContextHandler")]
			get {
				try {
					// Invoked virtually, so an override in the Java class is used; the wrapper
					// takes over the returned local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getContext.()Ljava/lang/Object;", this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setContext", "(Ljava/lang/Object;)V", "GetSetContext_Ljava_lang_Object_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes a zero handle (Java null); the KeepAlive in the finally
					// keeps a non-null wrapper alive through the call.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setContext.(Ljava/lang/Object;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetDescHandler ()
		{
			if (cb_getDesc == null)
				cb_getDesc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDesc);
			return cb_getDesc;
		}

		static IntPtr n_GetDesc (IntPtr jnienv, IntPtr native__this)
		{
			global::Anetwork.Channel.Aidl.DefaultFinishEvent __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.DefaultFinishEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed string into a new Java string that is handed back to the Java
			// caller.
			return JNIEnv.NewString (__this.Desc);
		}

		public unsafe virtual string? Desc {
			[global::Android.Runtime.Register ("getDesc", "()Ljava/lang/String;", "GetGetDescHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDesc.()Ljava/lang/String;", this, null);
					// Converts the returned Java string to a managed one and releases the local
					// reference it came in.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetHttpCodeHandler ()
		{
			if (cb_getHttpCode == null)
				cb_getHttpCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHttpCode);
			return cb_getHttpCode;
		}

		static int n_GetHttpCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Anetwork.Channel.Aidl.DefaultFinishEvent __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.DefaultFinishEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HttpCode;
		}

		public unsafe virtual int HttpCode {
			[global::Android.Runtime.Register ("getHttpCode", "()I", "GetGetHttpCodeHandler")]
			get {
				try {
					// An int comes back directly, so there is no reference to release.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getHttpCode.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate GetGetStatisticDataHandler ()
		{
			if (cb_getStatisticData == null)
				cb_getStatisticData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatisticData);
			return cb_getStatisticData;
		}

		static IntPtr n_GetStatisticData (IntPtr jnienv, IntPtr native__this)
		{
			global::Anetwork.Channel.Aidl.DefaultFinishEvent __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.DefaultFinishEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same pattern as n_GetContext: the managed result is returned to Java as a fresh
			// local handle.
			return JNIEnv.ToLocalJniHandle (__this.StatisticData);
		}

		public unsafe virtual global::Anetwork.Channel.Statist.StatisticData StatisticData {
			[global::Android.Runtime.Register ("getStatisticData", "()Lanetwork/channel/statist/StatisticData;", "GetGetStatisticDataHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getStatisticData.()Lanetwork/channel/statist/StatisticData;", this, null);
					// The wrapper takes ownership of the local reference returned by
					// getStatisticData.
					return global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Statist.StatisticData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Anetwork.Channel.Aidl.DefaultFinishEvent __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.DefaultFinishEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java's describeContents call to the virtual managed method, so a managed
			// override's value is what Java receives.
			return __this.DescribeContents ();
		}

		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public unsafe virtual int DescribeContents ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Anetwork.Channel.Aidl.DefaultFinishEvent __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.DefaultFinishEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Parcel is borrowed from the caller without taking ownership; the ! below assumes
			// Java never passes null.
			global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The raw int from Java is cast to the flags enum unchecked, so unknown bit values
			// pass through unchanged.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0!, p1);
		}

		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public unsafe virtual void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The enum is sent back to Java as its underlying int value.
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Holds p0 alive until Java has finished writing through its handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Created once per type with the Java class name and managed type. Every field, method and
		/// constructor string above is resolved against this class, so those strings must match its
		/// Java signatures exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anetwork/channel/aidl/DefaultFinishEvent", typeof (DefaultFinishEvent));

	}
}
