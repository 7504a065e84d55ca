/*
 * Wraps a Java object of type anet.channel.statist.Dimension so managed code can use it through
 * the IDimension interface. The constructor checks the handle's Java type, then keeps a global
 * reference to the object's runtime class in class_ref. Each outgoing call uses that reference to
 * look up and cache its method ID before calling through JNI, and Dispose releases it. The static
 * n_ methods work in the other direction: given a Java this pointer, they find the managed
 * IDimension peer, call the matching managed method and convert the result back to a JNI value.
 * Each Get...Handler method builds and caches the delegate for one of them.
 */
using System;

namespace Anet.Channel.Statist {
	[global::Android.Runtime.Register ("anet/channel/statist/Dimension", DoNotGenerateAcw=true)]
	internal class IDimensionInvoker : global::Java.Lang.Object, global::Anet.Channel.Statist.IDimension {

		/// <summary>
		/// Global reference to the wrapped object's actual Java class, not to the Dimension type.
		/// It is set in the constructor, freed in Dispose, and used both for method lookups and as
		/// ThresholdClass.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class object for Dimension itself, which Validate tests incoming handles against.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed IDimension peer for a JNI handle. transfer decides whether that peer
		/// takes ownership of the handle.
		/// </summary>
		public static new global::Anet.Channel.Statist.IDimension GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Anet.Channel.Statist.IDimension> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. A handle to a non-Dimension object
		/// therefore throws InvalidCastException, naming its actual Java class, and no wrapper is
		/// created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "anet.channel.statist.Dimension"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Checking class_ref and then zeroing it means a second Dispose call does not delete
			// the same global reference twice.
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDimensionInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current native
			// frame. It is promoted to a global reference for the wrapper's lifetime, and the
			// local one is deleted at once.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_name;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built on the first request and then cached in the static field, so later
		/// requests get the same delegate.
		/// </summary>
		static Delegate GetNameHandler ()
		{
			if (cb_name == null)
				cb_name = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_Name);
			return cb_name;
		}

		static IntPtr n_Name (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller keeps ownership of native__this; the
			// peer is only borrowed for this call.
			global::Anet.Channel.Statist.IDimension __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.Statist.IDimension> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// NewString creates a new local reference, which becomes the Java method's return
			// value.
			return global::Android.Runtime.JNIEnv.NewString (__this.Name ());
		}
#pragma warning restore 0169

		IntPtr id_name;
		public unsafe string Name ()
		{
			// A zero id means the method has not been looked up yet. The first call resolves name
			// with signature ()Ljava/lang/String; against class_ref, and later calls reuse the
			// cached id.
			if (id_name == IntPtr.Zero)
				id_name = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "name", "()Ljava/lang/String;");
			// CallObjectMethod returns a local reference, and TransferLocalRef lets GetString
			// release it after copying the string.
			return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_name), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_annotationType;
#pragma warning disable 0169
		static Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType == null)
				cb_annotationType = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_AnnotationType);
			return cb_annotationType;
		}

		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			global::Anet.Channel.Statist.IDimension __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.Statist.IDimension> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the returned Class object.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}
#pragma warning restore 0169

		IntPtr id_annotationType;
		public unsafe global::Java.Lang.Class AnnotationType ()
		{
			if (id_annotationType == IntPtr.Zero)
				id_annotationType = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			// The Class result is wrapped with TransferLocalRef, so the managed Class object
			// adopts the local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_annotationType), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			global::Anet.Channel.Statist.IDimension __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.Statist.IDimension> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The argument is also only borrowed, with DoNotTransfer, since Java still owns
			// native_obj.
			global::Java.Lang.Object __arg0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Equals (__arg0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_equals_Ljava_lang_Object_;
		public unsafe bool Equals (global::Java.Lang.Object obj)
		{
			if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			// One JValue on the stack holds the single argument. A null obj is passed as
			// IntPtr.Zero, which Java receives as null, so equals(null) runs on the Java side.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new global::Android.Runtime.JValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			bool __ret = global::Android.Runtime.JNIEnv.CallBooleanMethod  (Handle, id_equals_Ljava_lang_Object_, __args);
			return __ret;
		}

		static Delegate cb_hashCode;
#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, int>) n_GetHashCode);
			return cb_hashCode;
		}

		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Anet.Channel.Statist.IDimension __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.Statist.IDimension> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetHashCode ();
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_hashCode;
		public unsafe int GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			// The Java hashCode result is returned unchanged as the managed hash.
			int __ret = global::Android.Runtime.JNIEnv.CallIntMethod  (Handle, id_hashCode);
			return __ret;
		}

		static Delegate cb_toString;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_ToString);
			return cb_toString;
		}

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::Anet.Channel.Statist.IDimension __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.Statist.IDimension> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169

		IntPtr id_toString;
		public unsafe string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_toString), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Names the Java Dimension type, which java_class_ref and ThresholdType read from. Unlike
		/// HorseRaceStat, this class uses the plain JniPeerMembers rather than XAPeerMembers.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("anet/channel/statist/Dimension", typeof (global::Anet.Channel.Statist.IDimensionInvoker));
	}
}
#pragma warning restore 0169
