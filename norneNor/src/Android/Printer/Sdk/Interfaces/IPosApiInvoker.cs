/*
 * Wraps a Java object that implements android.printer.sdk.interfaces.IPosApi so managed code can
 * use it through the managed IPosApi interface, and supplies the static callbacks through which
 * Java can reach a managed IPosApi implementation. For calls out to Java, each public member looks
 * up its Java method ID once, on the wrapped object's concrete class held in class_ref, then
 * invokes it over JNI with its arguments converted to JValue slots. For calls in from Java, each
 * n_ method turns the raw JNI pointers into managed objects, calls the same member on the managed
 * peer, and hands back any result. Byte arrays are copied across in both directions, so changes
 * made on the far side reach the caller's array. The constructor sets up class_ref, every outbound
 * call depends on it, and Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Android.Printer.Sdk.Interfaces {
	/// <summary>
	/// Maps this class to the Java interface name; DoNotGenerateAcw stops a Java callable wrapper
	/// from being emitted for it, because it only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("android/printer/sdk/interfaces/IPosApi", DoNotGenerateAcw=true)]
	internal class IPosApiInvoker : Java.Lang.Object, global::Android.Printer.Sdk.Interfaces.IPosApi {
		/// <summary>
		/// Peer member table keyed on the Java interface name; shared by every instance and used
		/// both for the interface class handle and for JniPeerMembers.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("android/printer/sdk/interfaces/IPosApi", typeof (IPosApiInvoker));

		/// <summary>
		/// Handle of the interface class itself, not of any implementing class; in this class it is
		/// read only by Validate for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, created in the
		/// constructor and released in Dispose. Every GetMethodID call below resolves against it,
		/// so no method may be called after Dispose has cleared it to IntPtr.Zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hands the base class the shared peer member table built for the interface.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's concrete class, not the interface class, as the class the
		/// base type uses for its JNI work on this instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type registered in _members, the type paired with the class
		/// given by ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed IPosApi for a JNI handle; transfer says whether the caller's
		/// reference is taken over or left alone, as with any Java.Lang.Object.GetObject call.
		/// </summary>
		public static global::Android.Printer.Sdk.Interfaces.IPosApi GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Interfaces.IPosApi> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base initializer, so a handle whose object does not
		/// implement the Java interface throws InvalidCastException before the base class stores or
		/// takes ownership of it. The message names the object's actual Java class and the expected
		/// interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "android.printer.sdk.interfaces.IPosApi"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base class disposes the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// Skips the delete when the reference is already zero, so a second Dispose call does
			// not free the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field is what makes repeated Dispose calls harmless and stops later
			// calls from using a freed class reference.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate(handle) runs before the base constructor, so the handle is checked before the
		/// base class takes it over; the body then needs the now-stored Handle to find the object's
		/// class.
		/// </summary>
		public IPosApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is only valid during the current JNI
			// call frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoted to a global reference so class_ref stays valid for as long as this wrapper
			// lives.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists; freeing it keeps
			// the JNI local reference table from filling up.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate shared by all instances; built at most once by the handler below and then
		/// reused.
		/// </summary>
		static Delegate cb_getLibVersion;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_GetLibVersion in a delegate that the runtime can register as a native
		/// method implementation; the wrapper catches exceptions thrown by managed code so they do
		/// not cross back into Java unhandled. The Func shape is (JNIEnv pointer, Java this,
		/// returned jstring).
		/// </summary>
		static Delegate GetGetLibVersionHandler ()
		{
			if (cb_getLibVersion == null)
				cb_getLibVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLibVersion);
			return cb_getLibVersion;
		}

		/// <summary>
		/// Entry point when Java calls getLibVersion on an object whose implementation is managed.
		/// DoNotTransfer leaves the incoming reference owned by the JNI caller.
		/// </summary>
		static IntPtr n_GetLibVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Interfaces.IPosApi __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Interfaces.IPosApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string becomes a new Java string, and that reference is what Java
			// receives as the return value.
			return JNIEnv.NewString (__this.LibVersion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID, zero until the first call. It is per instance because it is resolved
		/// on this object's concrete class, which can differ between instances.
		/// </summary>
		IntPtr id_getLibVersion;
		public unsafe string LibVersion {
			get {
				if (id_getLibVersion == IntPtr.Zero)
					id_getLibVersion = JNIEnv.GetMethodID (class_ref, "getLibVersion", "()Ljava/lang/String;");
				// CallObjectMethod yields a local reference to the Java string; TransferLocalRef
				// has GetString take that reference over and release it after building the managed
				// string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getLibVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy delegate caching as for getLibVersion, here for the (int) void method; the
		/// Action shape (JNIEnv, this, int) has no return slot.
		/// </summary>
		static Delegate cb_addBackPaper_I;
#pragma warning disable 0169
		static Delegate GetAddBackPaper_IHandler ()
		{
			if (cb_addBackPaper_I == null)
				cb_addBackPaper_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AddBackPaper_I);
			return cb_addBackPaper_I;
		}

		/// <summary>
		/// Primitive ints arrive as plain values, so only the Java this needs converting before
		/// calling the managed AddBackPaper.
		/// </summary>
		static void n_AddBackPaper_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Android.Printer.Sdk.Interfaces.IPosApi __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Interfaces.IPosApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddBackPaper (p0);
		}
#pragma warning restore 0169

		IntPtr id_addBackPaper_I;
		/// <summary>
		/// Descriptor "(I)V" means one int parameter and a void return; it must match the Java
		/// declaration exactly or GetMethodID fails.
		/// </summary>
		public unsafe void AddBackPaper (int p0)
		{
			if (id_addBackPaper_I == IntPtr.Zero)
				id_addBackPaper_I = JNIEnv.GetMethodID (class_ref, "addBackPaper", "(I)V");
			// Arguments live in a stack buffer that lasts only for this method, which is enough
			// because CallVoidMethod is synchronous and reads them before returning.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addBackPaper_I, __args);
		}

		static Delegate cb_addBarCode_Landroid_printer_sdk_bean_BarCodeBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_;
#pragma warning disable 0169
		static Delegate GetAddBarCode_Landroid_printer_sdk_bean_BarCodeBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_Handler ()
		{
			if (cb_addBarCode_Landroid_printer_sdk_bean_BarCodeBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_ == null)
				cb_addBarCode_Landroid_printer_sdk_bean_BarCodeBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddBarCode_Landroid_printer_sdk_bean_BarCodeBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_);
			return cb_addBarCode_Landroid_printer_sdk_bean_BarCodeBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_;
		}

		/// <summary>
		/// Both object arguments arrive as raw references and are wrapped with DoNotTransfer, so
		/// the JNI caller keeps ownership of them.
		/// </summary>
		static void n_AddBarCode_Landroid_printer_sdk_bean_BarCodeBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Android.Printer.Sdk.Interfaces.IPosApi __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Interfaces.IPosApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Printer.Sdk.Bean.BarCodeBean p0 = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.BarCodeBean> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ALIGN_MODE is a Java object, not a C# enum, so it goes through GetObject like any
			// other reference.
			global::Android.Printer.Sdk.Bean.Enums.ALIGN_MODE p1 = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Enums.ALIGN_MODE> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddBarCode (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_addBarCode_Landroid_printer_sdk_bean_BarCodeBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_;
		/// <summary>
		/// Descriptor has two object parameters, a BarCodeBean and an ALIGN_MODE, and a void
		/// return.
		/// </summary>
		public unsafe void AddBarCode (global::Android.Printer.Sdk.Bean.BarCodeBean p0, global::Android.Printer.Sdk.Bean.Enums.ALIGN_MODE p1)
		{
			if (id_addBarCode_Landroid_printer_sdk_bean_BarCodeBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_ == IntPtr.Zero)
				id_addBarCode_Landroid_printer_sdk_bean_BarCodeBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_ = JNIEnv.GetMethodID (class_ref, "addBarCode", "(Landroid/printer/sdk/bean/BarCodeBean;Landroid/printer/sdk/bean/enums/ALIGN_MODE;)V");
			JValue* __args = stackalloc JValue [2];
			// A null managed argument becomes a null Java reference (IntPtr.Zero); otherwise the
			// wrapped object's existing handle is passed, with no copy made.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addBarCode_Landroid_printer_sdk_bean_BarCodeBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_, __args);
		}

		static Delegate cb_addBmp_IIarrayB;
#pragma warning disable 0169
		static Delegate GetAddBmp_IIarrayBHandler ()
		{
			if (cb_addBmp_IIarrayB == null)
				cb_addBmp_IIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_AddBmp_IIarrayB);
			return cb_addBmp_IIarrayB;
		}

		/// <summary>
		/// Callback for the (int, int, byte[]) method; the byte array is handled as an in/out
		/// buffer.
		/// </summary>
		static void n_AddBmp_IIarrayB (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Android.Printer.Sdk.Interfaces.IPosApi __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Interfaces.IPosApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into a new managed byte array, so the managed method works on
			// a copy, not on the Java memory.
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.AddBmp (p0, p1, p2);
			// Writes the managed array back into the Java array after the call, so changes made by
			// the managed method reach the Java caller. For a 4-byte array whose first element the
			// managed code sets to 7, Java sees 7 there afterwards.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		IntPtr id_addBmp_IIarrayB;
		/// <summary>
		/// Descriptor "(II[B)V": two ints, a byte array, void return.
		/// </summary>
		public unsafe void AddBmp (int p0, int p1, byte[] p2)
		{
			if (id_addBmp_IIarrayB == IntPtr.Zero)
				id_addBmp_IIarrayB = JNIEnv.GetMethodID (class_ref, "addBmp", "(II[B)V");
			// Creates a Java array holding a copy of p2's contents, since Java cannot read the
			// managed array directly.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addBmp_IIarrayB, __args);
			// The copy-back and release happen only for a non-null array; for null, nothing is
			// copied back or released.
			if (p2 != null) {
				// Copies whatever the Java side wrote into the Java array back into p2, so the
				// caller sees it. If Java changes byte 0 of a 3-byte buffer, p2[0] holds the new
				// value on return.
				JNIEnv.CopyArray (native_p2, p2);
				// Frees the Java array's local reference once its contents are back in p2.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate cb_addBmp2_ILandroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetAddBmp2_ILandroid_graphics_Bitmap_Handler ()
		{
			if (cb_addBmp2_ILandroid_graphics_Bitmap_ == null)
				cb_addBmp2_ILandroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_AddBmp2_ILandroid_graphics_Bitmap_);
			return cb_addBmp2_ILandroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Callback for (int, Bitmap); the Bitmap reference is wrapped without taking ownership.
		/// </summary>
		static void n_AddBmp2_ILandroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Android.Printer.Sdk.Interfaces.IPosApi __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Interfaces.IPosApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddBmp2 (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_addBmp2_ILandroid_graphics_Bitmap_;
		/// <summary>
		/// Descriptor "(ILandroid/graphics/Bitmap;)V": an int and an android.graphics.Bitmap, void
		/// return.
		/// </summary>
		public unsafe void AddBmp2 (int p0, global::Android.Graphics.Bitmap p1)
		{
			if (id_addBmp2_ILandroid_graphics_Bitmap_ == IntPtr.Zero)
				id_addBmp2_ILandroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "addBmp2", "(ILandroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// A null bitmap reaches Java as null; otherwise the Bitmap's existing Java handle is
			// passed.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addBmp2_ILandroid_graphics_Bitmap_, __args);
		}

		static Delegate cb_addFeedPaper_ZI;
#pragma warning disable 0169
		static Delegate GetAddFeedPaper_ZIHandler ()
		{
			if (cb_addFeedPaper_ZI == null)
				cb_addFeedPaper_ZI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int>) n_AddFeedPaper_ZI);
			return cb_addFeedPaper_ZI;
		}

		/// <summary>
		/// Z in the JNI signature is a Java boolean; it arrives here already converted to a C#
		/// bool.
		/// </summary>
		static void n_AddFeedPaper_ZI (IntPtr jnienv, IntPtr native__this, bool p0, int p1)
		{
			global::Android.Printer.Sdk.Interfaces.IPosApi __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Interfaces.IPosApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddFeedPaper (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_addFeedPaper_ZI;
		/// <summary>
		/// Descriptor "(ZI)V": a boolean then an int, void return; the order of the two JValue
		/// slots must follow it.
		/// </summary>
		public unsafe void AddFeedPaper (bool p0, int p1)
		{
			if (id_addFeedPaper_ZI == IntPtr.Zero)
				id_addFeedPaper_ZI = JNIEnv.GetMethodID (class_ref, "addFeedPaper", "(ZI)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addFeedPaper_ZI, __args);
		}

		static Delegate cb_addHorizontal_Landroid_printer_sdk_bean_TextData_Landroid_printer_sdk_bean_BarCodeBean_;
#pragma warning disable 0169
		static Delegate GetAddHorizontal_Landroid_printer_sdk_bean_TextData_Landroid_printer_sdk_bean_BarCodeBean_Handler ()
		{
			if (cb_addHorizontal_Landroid_printer_sdk_bean_TextData_Landroid_printer_sdk_bean_BarCodeBean_ == null)
				cb_addHorizontal_Landroid_printer_sdk_bean_TextData_Landroid_printer_sdk_bean_BarCodeBean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddHorizontal_Landroid_printer_sdk_bean_TextData_Landroid_printer_sdk_bean_BarCodeBean_);
			return cb_addHorizontal_Landroid_printer_sdk_bean_TextData_Landroid_printer_sdk_bean_BarCodeBean_;
		}

		/// <summary>
		/// Callback for (TextData, BarCodeBean); both references stay owned by the JNI caller.
		/// </summary>
		static void n_AddHorizontal_Landroid_printer_sdk_bean_TextData_Landroid_printer_sdk_bean_BarCodeBean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Android.Printer.Sdk.Interfaces.IPosApi __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Interfaces.IPosApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Printer.Sdk.Bean.TextData p0 = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.TextData> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Printer.Sdk.Bean.BarCodeBean p1 = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.BarCodeBean> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddHorizontal (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_addHorizontal_Landroid_printer_sdk_bean_TextData_Landroid_printer_sdk_bean_BarCodeBean_;
		/// <summary>
		/// Descriptor lists TextData then BarCodeBean, so slot 0 holds p0 and slot 1 holds p1.
		/// </summary>
		public unsafe void AddHorizontal (global::Android.Printer.Sdk.Bean.TextData p0, global::Android.Printer.Sdk.Bean.BarCodeBean p1)
		{
			if (id_addHorizontal_Landroid_printer_sdk_bean_TextData_Landroid_printer_sdk_bean_BarCodeBean_ == IntPtr.Zero)
				id_addHorizontal_Landroid_printer_sdk_bean_TextData_Landroid_printer_sdk_bean_BarCodeBean_ = JNIEnv.GetMethodID (class_ref, "addHorizontal", "(Landroid/printer/sdk/bean/TextData;Landroid/printer/sdk/bean/BarCodeBean;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addHorizontal_Landroid_printer_sdk_bean_TextData_Landroid_printer_sdk_bean_BarCodeBean_, __args);
		}

		static Delegate cb_addMark;
#pragma warning disable 0169
		static Delegate GetAddMarkHandler ()
		{
			if (cb_addMark == null)
				cb_addMark = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddMark);
			return cb_addMark;
		}

		/// <summary>
		/// Callback for a method with no parameters; only the Java this is converted.
		/// </summary>
		static void n_AddMark (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Interfaces.IPosApi __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Interfaces.IPosApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddMark ();
		}
#pragma warning restore 0169

		IntPtr id_addMark;
		/// <summary>
		/// No arguments, so CallVoidMethod is called without a JValue buffer.
		/// </summary>
		public unsafe void AddMark ()
		{
			if (id_addMark == IntPtr.Zero)
				id_addMark = JNIEnv.GetMethodID (class_ref, "addMark", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addMark);
		}

		static Delegate cb_addQR_Landroid_printer_sdk_bean_QRBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_;
#pragma warning disable 0169
		static Delegate GetAddQR_Landroid_printer_sdk_bean_QRBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_Handler ()
		{
			if (cb_addQR_Landroid_printer_sdk_bean_QRBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_ == null)
				cb_addQR_Landroid_printer_sdk_bean_QRBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddQR_Landroid_printer_sdk_bean_QRBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_);
			return cb_addQR_Landroid_printer_sdk_bean_QRBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_;
		}

		/// <summary>
		/// Callback for (QRBean, ALIGN_MODE), following the same shape as the bar code callback.
		/// </summary>
		static void n_AddQR_Landroid_printer_sdk_bean_QRBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Android.Printer.Sdk.Interfaces.IPosApi __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Interfaces.IPosApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Printer.Sdk.Bean.QRBean p0 = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.QRBean> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Printer.Sdk.Bean.Enums.ALIGN_MODE p1 = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Enums.ALIGN_MODE> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddQR (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_addQR_Landroid_printer_sdk_bean_QRBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_;
		/// <summary>
		/// Descriptor has a QRBean and an ALIGN_MODE object and a void return; a null for either is
		/// passed on as a Java null.
		/// </summary>
		public unsafe void AddQR (global::Android.Printer.Sdk.Bean.QRBean p0, global::Android.Printer.Sdk.Bean.Enums.ALIGN_MODE p1)
		{
			if (id_addQR_Landroid_printer_sdk_bean_QRBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_ == IntPtr.Zero)
				id_addQR_Landroid_printer_sdk_bean_QRBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_ = JNIEnv.GetMethodID (class_ref, "addQR", "(Landroid/printer/sdk/bean/QRBean;Landroid/printer/sdk/bean/enums/ALIGN_MODE;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addQR_Landroid_printer_sdk_bean_QRBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_, __args);
		}

		static Delegate cb_addText_Landroid_printer_sdk_bean_TextData_;
#pragma warning disable 0169
		static Delegate GetAddText_Landroid_printer_sdk_bean_TextData_Handler ()
		{
			if (cb_addText_Landroid_printer_sdk_bean_TextData_ == null)
				cb_addText_Landroid_printer_sdk_bean_TextData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddText_Landroid_printer_sdk_bean_TextData_);
			return cb_addText_Landroid_printer_sdk_bean_TextData_;
		}

		/// <summary>
		/// Callback for the single TextData parameter.
		/// </summary>
		static void n_AddText_Landroid_printer_sdk_bean_TextData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Printer.Sdk.Interfaces.IPosApi __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Interfaces.IPosApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Printer.Sdk.Bean.TextData p0 = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.TextData> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddText (p0);
		}
#pragma warning restore 0169

		IntPtr id_addText_Landroid_printer_sdk_bean_TextData_;
		/// <summary>
		/// Descriptor "(Landroid/printer/sdk/bean/TextData;)V": one TextData object, void return.
		/// </summary>
		public unsafe void AddText (global::Android.Printer.Sdk.Bean.TextData p0)
		{
			if (id_addText_Landroid_printer_sdk_bean_TextData_ == IntPtr.Zero)
				id_addText_Landroid_printer_sdk_bean_TextData_ = JNIEnv.GetMethodID (class_ref, "addText", "(Landroid/printer/sdk/bean/TextData;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addText_Landroid_printer_sdk_bean_TextData_, __args);
		}

		static Delegate cb_closeDev;
#pragma warning disable 0169
		static Delegate GetCloseDevHandler ()
		{
			if (cb_closeDev == null)
				cb_closeDev = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseDev);
			return cb_closeDev;
		}

		/// <summary>
		/// Callback for the no-argument closeDev.
		/// </summary>
		static void n_CloseDev (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Interfaces.IPosApi __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Interfaces.IPosApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloseDev ();
		}
#pragma warning restore 0169

		IntPtr id_closeDev;
		/// <summary>
		/// Calls the Java closeDev with no arguments. The wrapper's own class reference is not
		/// touched; that is only released by Dispose.
		/// </summary>
		public unsafe void CloseDev ()
		{
			if (id_closeDev == IntPtr.Zero)
				id_closeDev = JNIEnv.GetMethodID (class_ref, "closeDev", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_closeDev);
		}

		static Delegate cb_getBaudrate;
#pragma warning disable 0169
		static Delegate GetGetBaudrateHandler ()
		{
			if (cb_getBaudrate == null)
				cb_getBaudrate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetBaudrate);
			return cb_getBaudrate;
		}

		/// <summary>
		/// Callback for getBaudrate; its Java descriptor has a void return, so nothing is passed
		/// back to Java.
		/// </summary>
		static void n_GetBaudrate (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Interfaces.IPosApi __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Interfaces.IPosApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetBaudrate ();
		}
#pragma warning restore 0169

		IntPtr id_getBaudrate;
		/// <summary>
		/// Descriptor "()V": no parameters and no return value, so this method returns nothing to
		/// the caller.
		/// </summary>
		public unsafe void GetBaudrate ()
		{
			if (id_getBaudrate == IntPtr.Zero)
				id_getBaudrate = JNIEnv.GetMethodID (class_ref, "getBaudrate", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getBaudrate);
		}

		static Delegate cb_openDev;
#pragma warning disable 0169
		static Delegate GetOpenDevHandler ()
		{
			if (cb_openDev == null)
				cb_openDev = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OpenDev);
			return cb_openDev;
		}

		/// <summary>
		/// Callback for the no-argument openDev.
		/// </summary>
		static void n_OpenDev (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Interfaces.IPosApi __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Interfaces.IPosApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OpenDev ();
		}
#pragma warning restore 0169

		IntPtr id_openDev;
		/// <summary>
		/// Calls the Java openDev; the method ID is resolved on first use like every other member.
		/// </summary>
		public unsafe void OpenDev ()
		{
			if (id_openDev == IntPtr.Zero)
				id_openDev = JNIEnv.GetMethodID (class_ref, "openDev", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_openDev);
		}

		static Delegate cb_printFeatureList;
#pragma warning disable 0169
		static Delegate GetPrintFeatureListHandler ()
		{
			if (cb_printFeatureList == null)
				cb_printFeatureList = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrintFeatureList);
			return cb_printFeatureList;
		}

		/// <summary>
		/// Callback for printFeatureList, with no parameters.
		/// </summary>
		static void n_PrintFeatureList (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Interfaces.IPosApi __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Interfaces.IPosApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PrintFeatureList ();
		}
#pragma warning restore 0169

		IntPtr id_printFeatureList;
		/// <summary>
		/// No-argument void call on the wrapped object.
		/// </summary>
		public unsafe void PrintFeatureList ()
		{
			if (id_printFeatureList == IntPtr.Zero)
				id_printFeatureList = JNIEnv.GetMethodID (class_ref, "printFeatureList", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_printFeatureList);
		}

		static Delegate cb_printHeadTemperature;
#pragma warning disable 0169
		static Delegate GetPrintHeadTemperatureHandler ()
		{
			if (cb_printHeadTemperature == null)
				cb_printHeadTemperature = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrintHeadTemperature);
			return cb_printHeadTemperature;
		}

		/// <summary>
		/// Callback for printHeadTemperature, with no parameters.
		/// </summary>
		static void n_PrintHeadTemperature (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Interfaces.IPosApi __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Interfaces.IPosApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PrintHeadTemperature ();
		}
#pragma warning restore 0169

		IntPtr id_printHeadTemperature;
		/// <summary>
		/// Descriptor "()V", so this method returns nothing to the caller.
		/// </summary>
		public unsafe void PrintHeadTemperature ()
		{
			if (id_printHeadTemperature == IntPtr.Zero)
				id_printHeadTemperature = JNIEnv.GetMethodID (class_ref, "printHeadTemperature", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_printHeadTemperature);
		}

		static Delegate cb_printSelfChecking;
#pragma warning disable 0169
		static Delegate GetPrintSelfCheckingHandler ()
		{
			if (cb_printSelfChecking == null)
				cb_printSelfChecking = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrintSelfChecking);
			return cb_printSelfChecking;
		}

		/// <summary>
		/// Callback for printSelfChecking, with no parameters.
		/// </summary>
		static void n_PrintSelfChecking (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Interfaces.IPosApi __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Interfaces.IPosApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PrintSelfChecking ();
		}
#pragma warning restore 0169

		IntPtr id_printSelfChecking;
		/// <summary>
		/// No-argument void call, resolved on the concrete class like the others.
		/// </summary>
		public unsafe void PrintSelfChecking ()
		{
			if (id_printSelfChecking == IntPtr.Zero)
				id_printSelfChecking = JNIEnv.GetMethodID (class_ref, "printSelfChecking", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_printSelfChecking);
		}

		static Delegate cb_printStart;
#pragma warning disable 0169
		static Delegate GetPrintStartHandler ()
		{
			if (cb_printStart == null)
				cb_printStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrintStart);
			return cb_printStart;
		}

		/// <summary>
		/// Callback for printStart, with no parameters.
		/// </summary>
		static void n_PrintStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Interfaces.IPosApi __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Interfaces.IPosApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PrintStart ();
		}
#pragma warning restore 0169

		IntPtr id_printStart;
		/// <summary>
		/// No-argument void call on the wrapped object.
		/// </summary>
		public unsafe void PrintStart ()
		{
			if (id_printStart == IntPtr.Zero)
				id_printStart = JNIEnv.GetMethodID (class_ref, "printStart", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_printStart);
		}

		static Delegate cb_resetPsam_IarrayB;
#pragma warning disable 0169
		/// <summary>
		/// The Func shape (JNIEnv, this, int, byte array reference, int result) matches the
		/// "(I[B)I" method, the first here whose callback returns an int.
		/// </summary>
		static Delegate GetResetPsam_IarrayBHandler ()
		{
			if (cb_resetPsam_IarrayB == null)
				cb_resetPsam_IarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int>) n_ResetPsam_IarrayB);
			return cb_resetPsam_IarrayB;
		}

		static int n_ResetPsam_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Android.Printer.Sdk.Interfaces.IPosApi __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Interfaces.IPosApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed method gets a copy of the Java array; the copy is written back after the
			// call.
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result is held while the array is copied back, then returned to Java as the int
			// result.
			int __ret = __this.ResetPsam (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_resetPsam_IarrayB;
		/// <summary>
		/// Descriptor "(I[B)I": an int and a byte array in, an int out. The byte array is treated
		/// as in/out, just as in AddBmp.
		/// </summary>
		public unsafe int ResetPsam (int p0, byte[] p1)
		{
			if (id_resetPsam_IarrayB == IntPtr.Zero)
				id_resetPsam_IarrayB = JNIEnv.GetMethodID (class_ref, "resetPsam", "(I[B)I");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// CallIntMethod returns the Java int directly; no reference has to be released for it.
			int __ret = JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_resetPsam_IarrayB, __args);
			// Copy-back and release are skipped when p1 is null, and the result is returned either
			// way.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		static Delegate cb_resume;
#pragma warning disable 0169
		static Delegate GetResumeHandler ()
		{
			if (cb_resume == null)
				cb_resume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Resume);
			return cb_resume;
		}

		/// <summary>
		/// Callback for resume, with no parameters.
		/// </summary>
		static void n_Resume (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Interfaces.IPosApi __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Interfaces.IPosApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Resume ();
		}
#pragma warning restore 0169

		IntPtr id_resume;
		/// <summary>
		/// No-argument void call on the wrapped object.
		/// </summary>
		public unsafe void Resume ()
		{
			if (id_resume == IntPtr.Zero)
				id_resume = JNIEnv.GetMethodID (class_ref, "resume", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_resume);
		}

		static Delegate cb_sendApdu_ILjava_lang_String_arrayB;
#pragma warning disable 0169
		static Delegate GetSendApdu_ILjava_lang_String_arrayBHandler ()
		{
			if (cb_sendApdu_ILjava_lang_String_arrayB == null)
				cb_sendApdu_ILjava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int>) n_SendApdu_ILjava_lang_String_arrayB);
			return cb_sendApdu_ILjava_lang_String_arrayB;
		}

		/// <summary>
		/// Callback for (int, String, byte[]) returning int. The string is copied into a managed
		/// string and the array into a managed array.
		/// </summary>
		static int n_SendApdu_ILjava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Android.Printer.Sdk.Interfaces.IPosApi __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Interfaces.IPosApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.SendApdu (p0, p1, p2);
			// Only the array is copied back to Java; a change to the string cannot reach Java,
			// since the managed string is a separate copy.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_sendApdu_ILjava_lang_String_arrayB;
		/// <summary>
		/// Descriptor "(ILjava/lang/String;[B)I": an int, a java.lang.String and a byte array in,
		/// an int out.
		/// </summary>
		public unsafe int SendApdu (int p0, string p1, byte[] p2)
		{
			if (id_sendApdu_ILjava_lang_String_arrayB == IntPtr.Zero)
				id_sendApdu_ILjava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "sendApdu", "(ILjava/lang/String;[B)I");
			// Converts p1 into a new Java string, a local reference that has to be freed after the
			// call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			int __ret = JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_sendApdu_ILjava_lang_String_arrayB, __args);
			// The string's local reference is released whatever p2 is; the array is only copied
			// back and released when p2 is not null.
			JNIEnv.DeleteLocalRef (native_p1);
			if (p2 != null) {
				// Copies the Java array's contents back into p2, so data written by the Java
				// method reaches the caller's buffer.
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			return __ret;
		}

		static Delegate cb_setAutoEnableMark_Z;
#pragma warning disable 0169
		static Delegate GetSetAutoEnableMark_ZHandler ()
		{
			if (cb_setAutoEnableMark_Z == null)
				cb_setAutoEnableMark_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAutoEnableMark_Z);
			return cb_setAutoEnableMark_Z;
		}

		/// <summary>
		/// Callback for the single boolean parameter.
		/// </summary>
		static void n_SetAutoEnableMark_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Android.Printer.Sdk.Interfaces.IPosApi __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Interfaces.IPosApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAutoEnableMark (p0);
		}
#pragma warning restore 0169

		IntPtr id_setAutoEnableMark_Z;
		/// <summary>
		/// Descriptor "(Z)V": one boolean, void return.
		/// </summary>
		public unsafe void SetAutoEnableMark (bool p0)
		{
			if (id_setAutoEnableMark_Z == IntPtr.Zero)
				id_setAutoEnableMark_Z = JNIEnv.GetMethodID (class_ref, "setAutoEnableMark", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setAutoEnableMark_Z, __args);
		}

		static Delegate cb_setBaudrate;
#pragma warning disable 0169
		static Delegate GetSetBaudrateHandler ()
		{
			if (cb_setBaudrate == null)
				cb_setBaudrate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetBaudrate);
			return cb_setBaudrate;
		}

		/// <summary>
		/// Callback for setBaudrate, with no parameters.
		/// </summary>
		static void n_SetBaudrate (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Interfaces.IPosApi __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Interfaces.IPosApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBaudrate ();
		}
#pragma warning restore 0169

		IntPtr id_setBaudrate;
		/// <summary>
		/// Descriptor "()V": no argument is passed, so no value is handed to the Java method.
		/// </summary>
		public unsafe void SetBaudrate ()
		{
			if (id_setBaudrate == IntPtr.Zero)
				id_setBaudrate = JNIEnv.GetMethodID (class_ref, "setBaudrate", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setBaudrate);
		}

		static Delegate cb_setEncode_I;
#pragma warning disable 0169
		static Delegate GetSetEncode_IHandler ()
		{
			if (cb_setEncode_I == null)
				cb_setEncode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetEncode_I);
			return cb_setEncode_I;
		}

		/// <summary>
		/// Callback for the single int parameter of setEncode.
		/// </summary>
		static void n_SetEncode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Android.Printer.Sdk.Interfaces.IPosApi __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Interfaces.IPosApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEncode (p0);
		}
#pragma warning restore 0169

		IntPtr id_setEncode_I;
		/// <summary>
		/// Descriptor "(I)V"; the int is passed through unchanged.
		/// </summary>
		public unsafe void SetEncode (int p0)
		{
			if (id_setEncode_I == IntPtr.Zero)
				id_setEncode_I = JNIEnv.GetMethodID (class_ref, "setEncode", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setEncode_I, __args);
		}

		static Delegate cb_setExitUNICODE;
#pragma warning disable 0169
		static Delegate GetSetExitUNICODEHandler ()
		{
			if (cb_setExitUNICODE == null)
				cb_setExitUNICODE = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetExitUNICODE);
			return cb_setExitUNICODE;
		}

		/// <summary>
		/// Callback for setExitUNICODE, with no parameters.
		/// </summary>
		static void n_SetExitUNICODE (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Interfaces.IPosApi __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Interfaces.IPosApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetExitUNICODE ();
		}
#pragma warning restore 0169

		IntPtr id_setExitUNICODE;
		/// <summary>
		/// No-argument void call on the wrapped object.
		/// </summary>
		public unsafe void SetExitUNICODE ()
		{
			if (id_setExitUNICODE == IntPtr.Zero)
				id_setExitUNICODE = JNIEnv.GetMethodID (class_ref, "setExitUNICODE", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setExitUNICODE);
		}

		static Delegate cb_setLanguage_I;
#pragma warning disable 0169
		static Delegate GetSetLanguage_IHandler ()
		{
			if (cb_setLanguage_I == null)
				cb_setLanguage_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLanguage_I);
			return cb_setLanguage_I;
		}

		/// <summary>
		/// Callback for the single int parameter of setLanguage.
		/// </summary>
		static void n_SetLanguage_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Android.Printer.Sdk.Interfaces.IPosApi __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Interfaces.IPosApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLanguage (p0);
		}
#pragma warning restore 0169

		IntPtr id_setLanguage_I;
		/// <summary>
		/// Descriptor "(I)V"; the int is passed through unchanged.
		/// </summary>
		public unsafe void SetLanguage (int p0)
		{
			if (id_setLanguage_I == IntPtr.Zero)
				id_setLanguage_I = JNIEnv.GetMethodID (class_ref, "setLanguage", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setLanguage_I, __args);
		}

		static Delegate cb_setMarkDistance_I;
#pragma warning disable 0169
		static Delegate GetSetMarkDistance_IHandler ()
		{
			if (cb_setMarkDistance_I == null)
				cb_setMarkDistance_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMarkDistance_I);
			return cb_setMarkDistance_I;
		}

		/// <summary>
		/// Callback for the single int parameter of setMarkDistance.
		/// </summary>
		static void n_SetMarkDistance_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Android.Printer.Sdk.Interfaces.IPosApi __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Interfaces.IPosApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMarkDistance (p0);
		}
#pragma warning restore 0169

		IntPtr id_setMarkDistance_I;
		/// <summary>
		/// Descriptor "(I)V"; the int is passed through unchanged.
		/// </summary>
		public unsafe void SetMarkDistance (int p0)
		{
			if (id_setMarkDistance_I == IntPtr.Zero)
				id_setMarkDistance_I = JNIEnv.GetMethodID (class_ref, "setMarkDistance", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setMarkDistance_I, __args);
		}

		static Delegate cb_setPos;
#pragma warning disable 0169
		static Delegate GetSetPosHandler ()
		{
			if (cb_setPos == null)
				cb_setPos = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetPos);
			return cb_setPos;
		}

		/// <summary>
		/// Callback for setPos, with no parameters.
		/// </summary>
		static void n_SetPos (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Interfaces.IPosApi __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Interfaces.IPosApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPos ();
		}
#pragma warning restore 0169

		IntPtr id_setPos;
		/// <summary>
		/// No-argument void call on the wrapped object.
		/// </summary>
		public unsafe void SetPos ()
		{
			if (id_setPos == IntPtr.Zero)
				id_setPos = JNIEnv.GetMethodID (class_ref, "setPos", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setPos);
		}

		static Delegate cb_setPrintEventListener_Landroid_printer_sdk_interfaces_OnPrintEventListener_;
#pragma warning disable 0169
		static Delegate GetSetPrintEventListener_Landroid_printer_sdk_interfaces_OnPrintEventListener_Handler ()
		{
			if (cb_setPrintEventListener_Landroid_printer_sdk_interfaces_OnPrintEventListener_ == null)
				cb_setPrintEventListener_Landroid_printer_sdk_interfaces_OnPrintEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPrintEventListener_Landroid_printer_sdk_interfaces_OnPrintEventListener_);
			return cb_setPrintEventListener_Landroid_printer_sdk_interfaces_OnPrintEventListener_;
		}

		/// <summary>
		/// Callback for setPrintEventListener; the incoming listener reference is wrapped as an
		/// IOnPrintEventListener without taking ownership.
		/// </summary>
		static void n_SetPrintEventListener_Landroid_printer_sdk_interfaces_OnPrintEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Printer.Sdk.Interfaces.IPosApi __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Interfaces.IPosApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Printer.Sdk.Interfaces.IOnPrintEventListener p0 = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Interfaces.IOnPrintEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPrintEventListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setPrintEventListener_Landroid_printer_sdk_interfaces_OnPrintEventListener_;
		/// <summary>
		/// Descriptor takes one OnPrintEventListener, void return; only the listener's handle
		/// crosses over, not a copy of the object.
		/// </summary>
		public unsafe void SetPrintEventListener (global::Android.Printer.Sdk.Interfaces.IOnPrintEventListener p0)
		{
			if (id_setPrintEventListener_Landroid_printer_sdk_interfaces_OnPrintEventListener_ == IntPtr.Zero)
				id_setPrintEventListener_Landroid_printer_sdk_interfaces_OnPrintEventListener_ = JNIEnv.GetMethodID (class_ref, "setPrintEventListener", "(Landroid/printer/sdk/interfaces/OnPrintEventListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener is passed on to Java as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setPrintEventListener_Landroid_printer_sdk_interfaces_OnPrintEventListener_, __args);
		}

		static Delegate cb_setPrintSpeed_I;
#pragma warning disable 0169
		static Delegate GetSetPrintSpeed_IHandler ()
		{
			if (cb_setPrintSpeed_I == null)
				cb_setPrintSpeed_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPrintSpeed_I);
			return cb_setPrintSpeed_I;
		}

		/// <summary>
		/// Callback for the single int parameter of setPrintSpeed.
		/// </summary>
		static void n_SetPrintSpeed_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Android.Printer.Sdk.Interfaces.IPosApi __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Interfaces.IPosApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPrintSpeed (p0);
		}
#pragma warning restore 0169

		IntPtr id_setPrintSpeed_I;
		/// <summary>
		/// Descriptor "(I)V"; the int is passed through unchanged.
		/// </summary>
		public unsafe void SetPrintSpeed (int p0)
		{
			if (id_setPrintSpeed_I == IntPtr.Zero)
				id_setPrintSpeed_I = JNIEnv.GetMethodID (class_ref, "setPrintSpeed", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setPrintSpeed_I, __args);
		}

		static Delegate cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		/// <summary>
		/// Callback for stop, with no parameters.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Interfaces.IPosApi __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Interfaces.IPosApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		IntPtr id_stop;
		/// <summary>
		/// No-argument void call on the wrapped object.
		/// </summary>
		public unsafe void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_stop);
		}

		static Delegate cb_test;
#pragma warning disable 0169
		static Delegate GetTestHandler ()
		{
			if (cb_test == null)
				cb_test = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Test);
			return cb_test;
		}

		/// <summary>
		/// Callback for test, with no parameters.
		/// </summary>
		static void n_Test (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Interfaces.IPosApi __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Interfaces.IPosApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Test ();
		}
#pragma warning restore 0169

		IntPtr id_test;
		/// <summary>
		/// No-argument void call; like every outbound member it relies on class_ref still being
		/// set.
		/// </summary>
		public unsafe void Test ()
		{
			if (id_test == IntPtr.Zero)
				id_test = JNIEnv.GetMethodID (class_ref, "test", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_test);
		}

	}
}
