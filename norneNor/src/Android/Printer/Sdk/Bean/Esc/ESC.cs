/*
 * Gives managed code access to the Java class android/printer/sdk/bean/esc/ESC through JNI. Each
 * public method packs its arguments into JniArgumentValue slots and looks up the Java method in
 * the shared _members table by a "name.signature" key. It then invokes that method on this
 * object's Java handle and returns the Java result: an int for every method except
 * Esc_buffer_clear, which returns nothing, and GetEscBuffer, which returns a byte array copy.
 * Calls also run the other way: each method has a cached delegate and a static n_ handler, so when
 * a managed subclass overrides a method, Java can call the handler, which finds the managed peer
 * and dispatches to the override. Strings, enum objects and byte arrays become temporary local
 * references or copies for the length of a call, and finally blocks release them.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Printer.Sdk.Bean.Esc {
	/// <summary>
	/// Binds this managed type to the JNI class name used by _members. DoNotGenerateAcw=true means
	/// no Java callable wrapper is produced for ESC itself, because the Java class already exists
	/// in the Java library.
	/// </summary>
	[global::Android.Runtime.Register ("android/printer/sdk/bean/esc/ESC", DoNotGenerateAcw=true)]
	public class ESC : global::Java.Lang.Object {

		/// <summary>
		/// Raw jclass handle for the Java ESC class, read from the shared _members table. The
		/// reference belongs to _members, so callers must use it without deleting it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime reads this to resolve method and constructor IDs for ESC. Returning the
		/// single static _members object means every ESC instance, and every managed subclass
		/// calling base members, shares one lookup cache.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this marks ESC as the boundary between the Java class and
		/// any managed subclasses. The base Java.Lang.Object machinery uses it to choose between
		/// virtual and non-virtual Java calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. When an instance's runtime type differs from this
		/// type, base calls are made non-virtually on ESC's Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java ESC object that already exists, for example one that GetObject meets in a
		/// handler, instead of creating a new one. transfer states whether the wrapper takes over
		/// javaReference or leaves it with the caller.
		/// </summary>
		protected ESC (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static lookup table for the Java class; its name must match the Register attribute on
		/// the class. Each method and constructor ID is resolved on the first use of its
		/// "name.signature" key and then cached, so the first call of each method costs more than
		/// later calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/printer/sdk/bean/esc/ESC", typeof (ESC));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/constructor[@name='ESC' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe ESC (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java itself creates an instance of a managed subclass, the managed peer is
			// attached to that Java object before this body runs. Returning here keeps that handle
			// instead of building a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// One slot per Java parameter. It is allocated on the stack, so it costs no garbage
			// collection, and it disappears when the constructor returns; the pointer must not be
			// kept.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Passing GetType() instead of typeof(ESC) lets a managed subclass get its own Java
			// subclass instance rather than a plain ESC, which its overrides need in order to be
			// called from Java.
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			// Takes ownership of the reference returned above and stores it as this object's
			// Handle. It must come before FinishCreateInstance so the managed peer is registered
			// if the Java constructor calls back into overridden methods.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Depending on the runtime, StartCreateInstance either fully constructs the Java
			// object or only allocates it. In the second case this runs the "(I)V" constructor
			// with the same argument slot, so calling both keeps construction correct either way.
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		/// <summary>
		/// Caches the marshalling delegate for esc_auto_enable_mark. A static field keeps it
		/// reachable; if it were collected, the native function pointer registered with Java would
		/// point at freed code.
		/// </summary>
		static Delegate cb_esc_auto_enable_mark_Z;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the third Register argument on Esc_auto_enable_mark. The runtime
		/// calls it when it registers native methods for a Java subclass backed by a managed
		/// subclass, so it matters only when the method is overridden.
		/// </summary>
		static Delegate GetEsc_auto_enable_mark_ZHandler ()
		{
			// Builds the delegate on first registration and reuses it afterwards.
			// JNINativeWrapper.CreateDelegate wraps the handler so a managed exception is passed
			// to Java instead of unwinding across the JNI boundary.
			if (cb_esc_auto_enable_mark_Z == null)
				cb_esc_auto_enable_mark_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_Esc_auto_enable_mark_Z);
			return cb_esc_auto_enable_mark_Z;
		}

		/// <summary>
		/// Java enters here with the JNI environment, its own object reference and the raw boolean.
		/// The delegate type cast above must match this parameter list and the int return exactly.
		/// </summary>
		static int n_Esc_auto_enable_mark_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// DoNotTransfer because the reference belongs to the current JNI frame and must not be
			// deleted here. GetObject returns the managed peer of that Java object, which is the
			// subclass instance, so the next call reaches the override.
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A virtual managed call, so a subclass override runs. If that override calls
			// base.Esc_auto_enable_mark, the base goes back to Java through
			// InvokeVirtualInt32Method, which calls ESC's Java implementation non-virtually
			// instead of looping back here.
			return __this.Esc_auto_enable_mark (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_auto_enable_mark' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("esc_auto_enable_mark", "(Z)I", "GetEsc_auto_enable_mark_ZHandler")]
		public virtual unsafe int Esc_auto_enable_mark (bool p0)
		{
			// Lookup key made of the Java method name and JNI signature. It must equal the name
			// and signature in the Register attribute above; a mismatch would resolve no method or
			// the wrong one.
			const string __id = "esc_auto_enable_mark.(Z)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The C# bool becomes a JNI jboolean: true is passed as 1 and false as 0.
			__args [0] = new JniArgumentValue (p0);
			// Resolves the method ID once and caches it. If this object's type is exactly ESC, the
			// call is virtual; for a managed subclass, it is a non-virtual call on ESC's class so
			// an override calling base does not recurse. A Java exception thrown by the method
			// comes back as a managed exception.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for esc_barCode_enable, the first method here that takes no arguments.
		/// </summary>
		static Delegate cb_esc_barCode_enable;
#pragma warning disable 0169
		static Delegate GetEsc_barCode_enableHandler ()
		{
			if (cb_esc_barCode_enable == null)
				cb_esc_barCode_enable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Esc_barCode_enable);
			return cb_esc_barCode_enable;
		}

		/// <summary>
		/// Handler with no argument beyond the environment and the object; the int returned by the
		/// managed method goes straight back to Java.
		/// </summary>
		static int n_Esc_barCode_enable (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_barCode_enable ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_barCode_enable' and count(parameter)=0]"
		[Register ("esc_barCode_enable", "()I", "GetEsc_barCode_enableHandler")]
		public virtual unsafe int Esc_barCode_enable ()
		{
			// Key for a method with no arguments; the "()I" part must match the Register attribute
			// exactly.
			const string __id = "esc_barCode_enable.()I";

			// With no parameters, a null argument pointer is passed instead of stackalloc'ing an
			// empty array.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for esc_barcode_1D_print, whose handler receives two object references: a
		/// Java string and an enum object.
		/// </summary>
		static Delegate cb_esc_barcode_1D_print_Ljava_lang_String_Landroid_printer_sdk_bean_enums_BARCODE_1D_TYPE_;
#pragma warning disable 0169
		static Delegate GetEsc_barcode_1D_print_Ljava_lang_String_Landroid_printer_sdk_bean_enums_BARCODE_1D_TYPE_Handler ()
		{
			if (cb_esc_barcode_1D_print_Ljava_lang_String_Landroid_printer_sdk_bean_enums_BARCODE_1D_TYPE_ == null)
				cb_esc_barcode_1D_print_Ljava_lang_String_Landroid_printer_sdk_bean_enums_BARCODE_1D_TYPE_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_Esc_barcode_1D_print_Ljava_lang_String_Landroid_printer_sdk_bean_enums_BARCODE_1D_TYPE_);
			return cb_esc_barcode_1D_print_Ljava_lang_String_Landroid_printer_sdk_bean_enums_BARCODE_1D_TYPE_;
		}

		/// <summary>
		/// Both object arguments arrive as raw JNI references owned by the Java caller; they are
		/// converted, never freed here.
		/// </summary>
		static int n_Esc_barcode_1D_print_Ljava_lang_String_Landroid_printer_sdk_bean_enums_BARCODE_1D_TYPE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string's characters into a new managed string.
			// DoNotTransfer leaves the local reference for the JNI frame to release.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Java enum constants are objects, so they map to a managed wrapper of type
			// BARCODE_1D_TYPE looked up through GetObject rather than to a C# enum value.
			global::Android.Printer.Sdk.Bean.Enums.BARCODE_1D_TYPE p1 = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Enums.BARCODE_1D_TYPE> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_barcode_1D_print (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_barcode_1D_print' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.printer.sdk.bean.enums.BARCODE_1D_TYPE']]"
		[Register ("esc_barcode_1D_print", "(Ljava/lang/String;Landroid/printer/sdk/bean/enums/BARCODE_1D_TYPE;)I", "GetEsc_barcode_1D_print_Ljava_lang_String_Landroid_printer_sdk_bean_enums_BARCODE_1D_TYPE_Handler")]
		public virtual unsafe int Esc_barcode_1D_print (string p0, global::Android.Printer.Sdk.Bean.Enums.BARCODE_1D_TYPE p1)
		{
			// Key combining the method name and the full signature with both object types; it must
			// match the Register attribute character for character.
			const string __id = "esc_barcode_1D_print.(Ljava/lang/String;Landroid/printer/sdk/bean/enums/BARCODE_1D_TYPE;)I";

			// Creates a new Java string holding a copy of p0 and returns a local reference to it.
			// That reference belongs to this method and is released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try starts after NewString so that finally only deletes a reference that was
			// actually created.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null p1 becomes a null Java reference. Otherwise the cast to Java.Lang.Object
				// reads the wrapper's existing handle, which is borrowed, not a new reference.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Runs even if the Java call throws. JNI local reference slots are limited, so
				// leaking one per call in a long print loop could exhaust the table.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the enum wrapper reachable until Java has returned. Only its raw handle
				// sits in the argument slots, so without this the collector could finalize the
				// wrapper and release that handle mid-call.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for esc_barcode_2D_print, the method here with the most parameters: three
		/// ints, an enum object and a string.
		/// </summary>
		static Delegate cb_esc_barcode_2D_print_IIILandroid_printer_sdk_bean_enums_ALIGN_MODE_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetEsc_barcode_2D_print_IIILandroid_printer_sdk_bean_enums_ALIGN_MODE_Ljava_lang_String_Handler ()
		{
			if (cb_esc_barcode_2D_print_IIILandroid_printer_sdk_bean_enums_ALIGN_MODE_Ljava_lang_String_ == null)
				cb_esc_barcode_2D_print_IIILandroid_printer_sdk_bean_enums_ALIGN_MODE_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILL_I) n_Esc_barcode_2D_print_IIILandroid_printer_sdk_bean_enums_ALIGN_MODE_Ljava_lang_String_);
			return cb_esc_barcode_2D_print_IIILandroid_printer_sdk_bean_enums_ALIGN_MODE_Ljava_lang_String_;
		}

		/// <summary>
		/// The ints arrive already as C# int values; only the two object references need converting
		/// before the managed call.
		/// </summary>
		static int n_Esc_barcode_2D_print_IIILandroid_printer_sdk_bean_enums_ALIGN_MODE_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java enum object to the managed ALIGN_MODE wrapper. DoNotTransfer, because the
			// reference belongs to the Java caller.
			global::Android.Printer.Sdk.Bean.Enums.ALIGN_MODE p3 = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Enums.ALIGN_MODE> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Copies the string argument into managed memory before dispatch.
			string p4 = global::Android.Runtime.JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			// Arguments are forwarded in their Java order; reordering them here would silently
			// mismatch the override's parameters.
			return __this.Esc_barcode_2D_print (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_barcode_2D_print' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='android.printer.sdk.bean.enums.ALIGN_MODE'] and parameter[5][@type='java.lang.String']]"
		[Register ("esc_barcode_2D_print", "(IIILandroid/printer/sdk/bean/enums/ALIGN_MODE;Ljava/lang/String;)I", "GetEsc_barcode_2D_print_IIILandroid_printer_sdk_bean_enums_ALIGN_MODE_Ljava_lang_String_Handler")]
		public virtual unsafe int Esc_barcode_2D_print (int p0, int p1, int p2, global::Android.Printer.Sdk.Bean.Enums.ALIGN_MODE p3, string p4)
		{
			// Key whose signature lists three ints, then ALIGN_MODE, then String, in the order of
			// the argument slots below.
			const string __id = "esc_barcode_2D_print.(IIILandroid/printer/sdk/bean/enums/ALIGN_MODE;Ljava/lang/String;)I";

			// Only the string needs a new local reference; the enum already has a handle held by
			// its wrapper.
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// Five slots filled in Java parameter order. JNI matches arguments by position, so
				// slot i must hold the value for the i-th signature entry.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// Same null handling as the other enum arguments: null gives a null Java
				// reference, otherwise the wrapper's borrowed handle.
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue (native_p4);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Frees the string reference created above, on every exit path including a Java
				// exception.
				JNIEnv.DeleteLocalRef (native_p4);
				// The enum wrapper is kept alive rather than freed, because its handle was
				// borrowed, not created by this method.
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Delegate cache for esc_barcode_char_font; it follows the same single-boolean pattern as
		/// esc_auto_enable_mark.
		/// </summary>
		static Delegate cb_esc_barcode_char_font_Z;
#pragma warning disable 0169
		static Delegate GetEsc_barcode_char_font_ZHandler ()
		{
			if (cb_esc_barcode_char_font_Z == null)
				cb_esc_barcode_char_font_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_Esc_barcode_char_font_Z);
			return cb_esc_barcode_char_font_Z;
		}

		/// <summary>
		/// Boolean handler: the JNI jboolean arrives as a C# bool and is passed on unchanged.
		/// </summary>
		static int n_Esc_barcode_char_font_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_barcode_char_font (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_barcode_char_font' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("esc_barcode_char_font", "(Z)I", "GetEsc_barcode_char_font_ZHandler")]
		public virtual unsafe int Esc_barcode_char_font (bool p0)
		{
			const string __id = "esc_barcode_char_font.(Z)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The returned int is passed to the caller without interpretation; its meaning is
			// defined by the Java method.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for esc_barcode_height, which takes one Java int.
		/// </summary>
		static Delegate cb_esc_barcode_height_I;
#pragma warning disable 0169
		static Delegate GetEsc_barcode_height_IHandler ()
		{
			if (cb_esc_barcode_height_I == null)
				cb_esc_barcode_height_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Esc_barcode_height_I);
			return cb_esc_barcode_height_I;
		}

		/// <summary>
		/// Java int and C# int are both signed 32-bit, so the value needs no conversion in either
		/// direction.
		/// </summary>
		static int n_Esc_barcode_height_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_barcode_height (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_barcode_height' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("esc_barcode_height", "(I)I", "GetEsc_barcode_height_IHandler")]
		public virtual unsafe int Esc_barcode_height (int p0)
		{
			const string __id = "esc_barcode_height.(I)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Any C# int fits in a Java int; no range check happens here, so any limits on the
			// value are applied, if at all, by the Java method.
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for esc_barcode_width, same shape as esc_barcode_height.
		/// </summary>
		static Delegate cb_esc_barcode_width_I;
#pragma warning disable 0169
		static Delegate GetEsc_barcode_width_IHandler ()
		{
			if (cb_esc_barcode_width_I == null)
				cb_esc_barcode_width_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Esc_barcode_width_I);
			return cb_esc_barcode_width_I;
		}

		static int n_Esc_barcode_width_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_barcode_width (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_barcode_width' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("esc_barcode_width", "(I)I", "GetEsc_barcode_width_IHandler")]
		public virtual unsafe int Esc_barcode_width (int p0)
		{
			const string __id = "esc_barcode_width.(I)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Same dispatch as the other int methods: virtual for a plain ESC, non-virtual on
			// ESC's class when called from a managed subclass.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for esc_buffer_clear, the only method here with a void Java return.
		/// </summary>
		static Delegate cb_esc_buffer_clear;
#pragma warning disable 0169
		static Delegate GetEsc_buffer_clearHandler ()
		{
			if (cb_esc_buffer_clear == null)
				cb_esc_buffer_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Esc_buffer_clear);
			return cb_esc_buffer_clear;
		}

		/// <summary>
		/// Returns nothing to Java, so the delegate type used above must be a void variant; an
		/// int-returning delegate would not match the registered signature.
		/// </summary>
		static void n_Esc_buffer_clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Esc_buffer_clear ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_buffer_clear' and count(parameter)=0]"
		[Register ("esc_buffer_clear", "()V", "GetEsc_buffer_clearHandler")]
		public virtual unsafe void Esc_buffer_clear ()
		{
			const string __id = "esc_buffer_clear.()V";

			// Void call: there is no status value, so a failure on the Java side can reach the
			// caller only as an exception.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for esc_char_bold, another single-boolean method.
		/// </summary>
		static Delegate cb_esc_char_bold_Z;
#pragma warning disable 0169
		static Delegate GetEsc_char_bold_ZHandler ()
		{
			if (cb_esc_char_bold_Z == null)
				cb_esc_char_bold_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_Esc_char_bold_Z);
			return cb_esc_char_bold_Z;
		}

		static int n_Esc_char_bold_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed Esc_char_bold, or to a subclass override when one exists.
			return __this.Esc_char_bold (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_char_bold' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("esc_char_bold", "(Z)I", "GetEsc_char_bold_ZHandler")]
		public virtual unsafe int Esc_char_bold (bool p0)
		{
			const string __id = "esc_char_bold.(Z)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for esc_char_enlarge, whose only argument is a MODE_ENLARGE enum object.
		/// </summary>
		static Delegate cb_esc_char_enlarge_Landroid_printer_sdk_bean_enums_MODE_ENLARGE_;
#pragma warning disable 0169
		static Delegate GetEsc_char_enlarge_Landroid_printer_sdk_bean_enums_MODE_ENLARGE_Handler ()
		{
			if (cb_esc_char_enlarge_Landroid_printer_sdk_bean_enums_MODE_ENLARGE_ == null)
				cb_esc_char_enlarge_Landroid_printer_sdk_bean_enums_MODE_ENLARGE_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Esc_char_enlarge_Landroid_printer_sdk_bean_enums_MODE_ENLARGE_);
			return cb_esc_char_enlarge_Landroid_printer_sdk_bean_enums_MODE_ENLARGE_;
		}

		static int n_Esc_char_enlarge_Landroid_printer_sdk_bean_enums_MODE_ENLARGE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Looks up or creates the managed MODE_ENLARGE wrapper for the Java enum constant
			// passed in.
			global::Android.Printer.Sdk.Bean.Enums.MODE_ENLARGE p0 = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Enums.MODE_ENLARGE> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_char_enlarge (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_char_enlarge' and count(parameter)=1 and parameter[1][@type='android.printer.sdk.bean.enums.MODE_ENLARGE']]"
		[Register ("esc_char_enlarge", "(Landroid/printer/sdk/bean/enums/MODE_ENLARGE;)I", "GetEsc_char_enlarge_Landroid_printer_sdk_bean_enums_MODE_ENLARGE_Handler")]
		public virtual unsafe int Esc_char_enlarge (global::Android.Printer.Sdk.Bean.Enums.MODE_ENLARGE p0)
		{
			const string __id = "esc_char_enlarge.(Landroid/printer/sdk/bean/enums/MODE_ENLARGE;)I";

			// No local reference is created in this method, so the finally block only keeps the
			// enum wrapper alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a null Java reference; otherwise the wrapper's borrowed handle is
				// passed.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Prevents collection of p0 while Java still uses the raw handle taken from it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for esc_char_font, which takes a FONT_ID enum object.
		/// </summary>
		static Delegate cb_esc_char_font_Landroid_printer_sdk_bean_enums_FONT_ID_;
#pragma warning disable 0169
		static Delegate GetEsc_char_font_Landroid_printer_sdk_bean_enums_FONT_ID_Handler ()
		{
			if (cb_esc_char_font_Landroid_printer_sdk_bean_enums_FONT_ID_ == null)
				cb_esc_char_font_Landroid_printer_sdk_bean_enums_FONT_ID_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Esc_char_font_Landroid_printer_sdk_bean_enums_FONT_ID_);
			return cb_esc_char_font_Landroid_printer_sdk_bean_enums_FONT_ID_;
		}

		static int n_Esc_char_font_Landroid_printer_sdk_bean_enums_FONT_ID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java FONT_ID constant to its managed wrapper before calling the managed
			// method.
			global::Android.Printer.Sdk.Bean.Enums.FONT_ID p0 = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Enums.FONT_ID> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_char_font (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_char_font' and count(parameter)=1 and parameter[1][@type='android.printer.sdk.bean.enums.FONT_ID']]"
		[Register ("esc_char_font", "(Landroid/printer/sdk/bean/enums/FONT_ID;)I", "GetEsc_char_font_Landroid_printer_sdk_bean_enums_FONT_ID_Handler")]
		public virtual unsafe int Esc_char_font (global::Android.Printer.Sdk.Bean.Enums.FONT_ID p0)
		{
			const string __id = "esc_char_font.(Landroid/printer/sdk/bean/enums/FONT_ID;)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Same keep-alive rule as the other enum-argument methods.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for esc_check_mark_print, which takes one int.
		/// </summary>
		static Delegate cb_esc_check_mark_print_I;
#pragma warning disable 0169
		static Delegate GetEsc_check_mark_print_IHandler ()
		{
			if (cb_esc_check_mark_print_I == null)
				cb_esc_check_mark_print_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Esc_check_mark_print_I);
			return cb_esc_check_mark_print_I;
		}

		static int n_Esc_check_mark_print_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the int unchanged to the managed method.
			return __this.Esc_check_mark_print (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_check_mark_print' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("esc_check_mark_print", "(I)I", "GetEsc_check_mark_print_IHandler")]
		public virtual unsafe int Esc_check_mark_print (int p0)
		{
			const string __id = "esc_check_mark_print.(I)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for esc_enable_mark. It is a separate Java method from
		/// esc_auto_enable_mark, with its own key and cache.
		/// </summary>
		static Delegate cb_esc_enable_mark_Z;
#pragma warning disable 0169
		static Delegate GetEsc_enable_mark_ZHandler ()
		{
			if (cb_esc_enable_mark_Z == null)
				cb_esc_enable_mark_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_Esc_enable_mark_Z);
			return cb_esc_enable_mark_Z;
		}

		static int n_Esc_enable_mark_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to Esc_enable_mark, not Esc_auto_enable_mark, even though both take a
			// single boolean.
			return __this.Esc_enable_mark (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_enable_mark' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("esc_enable_mark", "(Z)I", "GetEsc_enable_mark_ZHandler")]
		public virtual unsafe int Esc_enable_mark (bool p0)
		{
			const string __id = "esc_enable_mark.(Z)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for esc_encode_set, whose argument is a Java byte.
		/// </summary>
		static Delegate cb_esc_encode_set_B;
#pragma warning disable 0169
		static Delegate GetEsc_encode_set_BHandler ()
		{
			if (cb_esc_encode_set_B == null)
				cb_esc_encode_set_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_I) n_Esc_encode_set_B);
			return cb_esc_encode_set_B;
		}

		/// <summary>
		/// A Java byte is signed, so it arrives as sbyte, with a range of -128 to 127.
		/// </summary>
		static int n_Esc_encode_set_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_encode_set (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_encode_set' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("esc_encode_set", "(B)I", "GetEsc_encode_set_BHandler")]
		public virtual unsafe int Esc_encode_set (sbyte p0)
		{
			const string __id = "esc_encode_set.(B)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Values above 127 must be passed in their signed form. For example,
			// unchecked((sbyte)200) is -56, and Java receives -56, which has the same bit pattern
			// 0xC8.
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for esc_enter_print, a method with no arguments.
		/// </summary>
		static Delegate cb_esc_enter_print;
#pragma warning disable 0169
		static Delegate GetEsc_enter_printHandler ()
		{
			if (cb_esc_enter_print == null)
				cb_esc_enter_print = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Esc_enter_print);
			return cb_esc_enter_print;
		}

		static int n_Esc_enter_print (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// No arguments to convert; only the peer lookup happens before the managed call.
			return __this.Esc_enter_print ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_enter_print' and count(parameter)=0]"
		[Register ("esc_enter_print", "()I", "GetEsc_enter_printHandler")]
		public virtual unsafe int Esc_enter_print ()
		{
			const string __id = "esc_enter_print.()I";

			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for esc_exit_unicode, a method with no arguments.
		/// </summary>
		static Delegate cb_esc_exit_unicode;
#pragma warning disable 0169
		static Delegate GetEsc_exit_unicodeHandler ()
		{
			if (cb_esc_exit_unicode == null)
				cb_esc_exit_unicode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Esc_exit_unicode);
			return cb_esc_exit_unicode;
		}

		static int n_Esc_exit_unicode (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_exit_unicode ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_exit_unicode' and count(parameter)=0]"
		[Register ("esc_exit_unicode", "()I", "GetEsc_exit_unicodeHandler")]
		public virtual unsafe int Esc_exit_unicode ()
		{
			const string __id = "esc_exit_unicode.()I";

			// Null argument pointer, because the signature "()I" has no parameters.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for esc_feature_list, a method with no arguments that returns an int.
		/// </summary>
		static Delegate cb_esc_feature_list;
#pragma warning disable 0169
		static Delegate GetEsc_feature_listHandler ()
		{
			if (cb_esc_feature_list == null)
				cb_esc_feature_list = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Esc_feature_list);
			return cb_esc_feature_list;
		}

		static int n_Esc_feature_list (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_feature_list ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_feature_list' and count(parameter)=0]"
		[Register ("esc_feature_list", "()I", "GetEsc_feature_listHandler")]
		public virtual unsafe int Esc_feature_list ()
		{
			const string __id = "esc_feature_list.()I";

			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for esc_feed_paper, which takes a boolean followed by an int.
		/// </summary>
		static Delegate cb_esc_feed_paper_ZI;
#pragma warning disable 0169
		static Delegate GetEsc_feed_paper_ZIHandler ()
		{
			if (cb_esc_feed_paper_ZI == null)
				cb_esc_feed_paper_ZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZI_I) n_Esc_feed_paper_ZI);
			return cb_esc_feed_paper_ZI;
		}

		static int n_Esc_feed_paper_ZI (IntPtr jnienv, IntPtr native__this, bool p0, int p1)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both values are forwarded in Java order: the boolean first, then the int.
			return __this.Esc_feed_paper (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_feed_paper' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
		[Register ("esc_feed_paper", "(ZI)I", "GetEsc_feed_paper_ZIHandler")]
		public virtual unsafe int Esc_feed_paper (bool p0, int p1)
		{
			const string __id = "esc_feed_paper.(ZI)I";

			// Two slots; slot 0 must hold the jboolean and slot 1 the jint, as in "(ZI)I".
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for esc_get_baudrate; any value it produces comes back only as the int
		/// return.
		/// </summary>
		static Delegate cb_esc_get_baudrate;
#pragma warning disable 0169
		static Delegate GetEsc_get_baudrateHandler ()
		{
			if (cb_esc_get_baudrate == null)
				cb_esc_get_baudrate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Esc_get_baudrate);
			return cb_esc_get_baudrate;
		}

		static int n_Esc_get_baudrate (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_get_baudrate ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_get_baudrate' and count(parameter)=0]"
		[Register ("esc_get_baudrate", "()I", "GetEsc_get_baudrateHandler")]
		public virtual unsafe int Esc_get_baudrate ()
		{
			const string __id = "esc_get_baudrate.()I";

			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for esc_get_language_type, a method with no arguments that returns an
		/// int.
		/// </summary>
		static Delegate cb_esc_get_language_type;
#pragma warning disable 0169
		static Delegate GetEsc_get_language_typeHandler ()
		{
			if (cb_esc_get_language_type == null)
				cb_esc_get_language_type = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Esc_get_language_type);
			return cb_esc_get_language_type;
		}

		static int n_Esc_get_language_type (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_get_language_type ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_get_language_type' and count(parameter)=0]"
		[Register ("esc_get_language_type", "()I", "GetEsc_get_language_typeHandler")]
		public virtual unsafe int Esc_get_language_type ()
		{
			const string __id = "esc_get_language_type.()I";

			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for esc_init_print, a method with no arguments.
		/// </summary>
		static Delegate cb_esc_init_print;
#pragma warning disable 0169
		static Delegate GetEsc_init_printHandler ()
		{
			if (cb_esc_init_print == null)
				cb_esc_init_print = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Esc_init_print);
			return cb_esc_init_print;
		}

		static int n_Esc_init_print (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_init_print ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_init_print' and count(parameter)=0]"
		[Register ("esc_init_print", "()I", "GetEsc_init_printHandler")]
		public virtual unsafe int Esc_init_print ()
		{
			const string __id = "esc_init_print.()I";

			// Like every int method here, this returns the Java result directly; nothing in this
			// class checks or stores it.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for esc_language_switck, named exactly as the Java method, which takes
		/// one byte.
		/// </summary>
		static Delegate cb_esc_language_switck_B;
#pragma warning disable 0169
		static Delegate GetEsc_language_switck_BHandler ()
		{
			if (cb_esc_language_switck_B == null)
				cb_esc_language_switck_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_I) n_Esc_language_switck_B);
			return cb_esc_language_switck_B;
		}

		static int n_Esc_language_switck_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_language_switck (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_language_switck' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("esc_language_switck", "(B)I", "GetEsc_language_switck_BHandler")]
		public virtual unsafe int Esc_language_switck (sbyte p0)
		{
			const string __id = "esc_language_switck.(B)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The sbyte argument follows the same signed-byte rule as Esc_encode_set.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for esc_length_get, a method with no arguments.
		/// </summary>
		static Delegate cb_esc_length_get;
#pragma warning disable 0169
		static Delegate GetEsc_length_getHandler ()
		{
			if (cb_esc_length_get == null)
				cb_esc_length_get = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Esc_length_get);
			return cb_esc_length_get;
		}

		static int n_Esc_length_get (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_length_get ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_length_get' and count(parameter)=0]"
		[Register ("esc_length_get", "()I", "GetEsc_length_getHandler")]
		public virtual unsafe int Esc_length_get ()
		{
			const string __id = "esc_length_get.()I";

			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for esc_lib_version, which returns an int rather than a string.
		/// </summary>
		static Delegate cb_esc_lib_version;
#pragma warning disable 0169
		static Delegate GetEsc_lib_versionHandler ()
		{
			if (cb_esc_lib_version == null)
				cb_esc_lib_version = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Esc_lib_version);
			return cb_esc_lib_version;
		}

		static int n_Esc_lib_version (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_lib_version ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_lib_version' and count(parameter)=0]"
		[Register ("esc_lib_version", "()I", "GetEsc_lib_versionHandler")]
		public virtual unsafe int Esc_lib_version ()
		{
			const string __id = "esc_lib_version.()I";

			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for esc_main_mark, a method with no arguments.
		/// </summary>
		static Delegate cb_esc_main_mark;
#pragma warning disable 0169
		static Delegate GetEsc_main_markHandler ()
		{
			if (cb_esc_main_mark == null)
				cb_esc_main_mark = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Esc_main_mark);
			return cb_esc_main_mark;
		}

		static int n_Esc_main_mark (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_main_mark ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_main_mark' and count(parameter)=0]"
		[Register ("esc_main_mark", "()I", "GetEsc_main_markHandler")]
		public virtual unsafe int Esc_main_mark ()
		{
			const string __id = "esc_main_mark.()I";

			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for esc_no_paper_print_status, which takes one byte.
		/// </summary>
		static Delegate cb_esc_no_paper_print_status_B;
#pragma warning disable 0169
		static Delegate GetEsc_no_paper_print_status_BHandler ()
		{
			if (cb_esc_no_paper_print_status_B == null)
				cb_esc_no_paper_print_status_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_I) n_Esc_no_paper_print_status_B);
			return cb_esc_no_paper_print_status_B;
		}

		static int n_Esc_no_paper_print_status_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_no_paper_print_status (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_no_paper_print_status' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("esc_no_paper_print_status", "(B)I", "GetEsc_no_paper_print_status_BHandler")]
		public virtual unsafe int Esc_no_paper_print_status (sbyte p0)
		{
			const string __id = "esc_no_paper_print_status.(B)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The byte is passed by value, so nothing is copied back to the caller.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for esc_open_one_vote_one_control, named as the Java method and taking
		/// one int.
		/// </summary>
		static Delegate cb_esc_open_one_vote_one_control_I;
#pragma warning disable 0169
		static Delegate GetEsc_open_one_vote_one_control_IHandler ()
		{
			if (cb_esc_open_one_vote_one_control_I == null)
				cb_esc_open_one_vote_one_control_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Esc_open_one_vote_one_control_I);
			return cb_esc_open_one_vote_one_control_I;
		}

		static int n_Esc_open_one_vote_one_control_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_open_one_vote_one_control (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_open_one_vote_one_control' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("esc_open_one_vote_one_control", "(I)I", "GetEsc_open_one_vote_one_control_IHandler")]
		public virtual unsafe int Esc_open_one_vote_one_control (int p0)
		{
			const string __id = "esc_open_one_vote_one_control.(I)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for esc_print_align, which takes the same ALIGN_MODE type as
		/// esc_barcode_2D_print.
		/// </summary>
		static Delegate cb_esc_print_align_Landroid_printer_sdk_bean_enums_ALIGN_MODE_;
#pragma warning disable 0169
		static Delegate GetEsc_print_align_Landroid_printer_sdk_bean_enums_ALIGN_MODE_Handler ()
		{
			if (cb_esc_print_align_Landroid_printer_sdk_bean_enums_ALIGN_MODE_ == null)
				cb_esc_print_align_Landroid_printer_sdk_bean_enums_ALIGN_MODE_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Esc_print_align_Landroid_printer_sdk_bean_enums_ALIGN_MODE_);
			return cb_esc_print_align_Landroid_printer_sdk_bean_enums_ALIGN_MODE_;
		}

		static int n_Esc_print_align_Landroid_printer_sdk_bean_enums_ALIGN_MODE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The same ALIGN_MODE conversion as in the esc_barcode_2D_print handler.
			global::Android.Printer.Sdk.Bean.Enums.ALIGN_MODE p0 = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Enums.ALIGN_MODE> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_print_align (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_print_align' and count(parameter)=1 and parameter[1][@type='android.printer.sdk.bean.enums.ALIGN_MODE']]"
		[Register ("esc_print_align", "(Landroid/printer/sdk/bean/enums/ALIGN_MODE;)I", "GetEsc_print_align_Landroid_printer_sdk_bean_enums_ALIGN_MODE_Handler")]
		public virtual unsafe int Esc_print_align (global::Android.Printer.Sdk.Bean.Enums.ALIGN_MODE p0)
		{
			const string __id = "esc_print_align.(Landroid/printer/sdk/bean/enums/ALIGN_MODE;)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Keeps the ALIGN_MODE wrapper alive until the Java call has returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for esc_print_char_space, which takes one byte.
		/// </summary>
		static Delegate cb_esc_print_char_space_B;
#pragma warning disable 0169
		static Delegate GetEsc_print_char_space_BHandler ()
		{
			if (cb_esc_print_char_space_B == null)
				cb_esc_print_char_space_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_I) n_Esc_print_char_space_B);
			return cb_esc_print_char_space_B;
		}

		static int n_Esc_print_char_space_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_print_char_space (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_print_char_space' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("esc_print_char_space", "(B)I", "GetEsc_print_char_space_BHandler")]
		public virtual unsafe int Esc_print_char_space (sbyte p0)
		{
			const string __id = "esc_print_char_space.(B)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for esc_print_head_temperature, which has no input and returns its value
		/// as an int.
		/// </summary>
		static Delegate cb_esc_print_head_temperature;
#pragma warning disable 0169
		static Delegate GetEsc_print_head_temperatureHandler ()
		{
			if (cb_esc_print_head_temperature == null)
				cb_esc_print_head_temperature = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Esc_print_head_temperature);
			return cb_esc_print_head_temperature;
		}

		static int n_Esc_print_head_temperature (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_print_head_temperature ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_print_head_temperature' and count(parameter)=0]"
		[Register ("esc_print_head_temperature", "()I", "GetEsc_print_head_temperatureHandler")]
		public virtual unsafe int Esc_print_head_temperature ()
		{
			const string __id = "esc_print_head_temperature.()I";

			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for esc_print_languageList, whose Java name is mixed-case and must be
		/// kept exactly in the key and Register attribute.
		/// </summary>
		static Delegate cb_esc_print_languageList;
#pragma warning disable 0169
		static Delegate GetEsc_print_languageListHandler ()
		{
			if (cb_esc_print_languageList == null)
				cb_esc_print_languageList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Esc_print_languageList);
			return cb_esc_print_languageList;
		}

		static int n_Esc_print_languageList (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_print_languageList ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_print_languageList' and count(parameter)=0]"
		[Register ("esc_print_languageList", "()I", "GetEsc_print_languageListHandler")]
		public virtual unsafe int Esc_print_languageList ()
		{
			const string __id = "esc_print_languageList.()I";

			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for esc_print_left_margin, the only method here that takes a Java short.
		/// </summary>
		static Delegate cb_esc_print_left_margin_S;
#pragma warning disable 0169
		static Delegate GetEsc_print_left_margin_SHandler ()
		{
			if (cb_esc_print_left_margin_S == null)
				cb_esc_print_left_margin_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPS_I) n_Esc_print_left_margin_S);
			return cb_esc_print_left_margin_S;
		}

		/// <summary>
		/// Java short and C# short are both signed 16-bit, with a range of -32768 to 32767.
		/// </summary>
		static int n_Esc_print_left_margin_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_print_left_margin (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_print_left_margin' and count(parameter)=1 and parameter[1][@type='short']]"
		[Register ("esc_print_left_margin", "(S)I", "GetEsc_print_left_margin_SHandler")]
		public virtual unsafe int Esc_print_left_margin (short p0)
		{
			const string __id = "esc_print_left_margin.(S)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A value such as 300 fits unchanged, but an int above 32767 needs an explicit cast at
			// the call site, so the caller decides how it wraps.
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for esc_print_line_space, which takes a boolean and a byte.
		/// </summary>
		static Delegate cb_esc_print_line_space_ZB;
#pragma warning disable 0169
		static Delegate GetEsc_print_line_space_ZBHandler ()
		{
			if (cb_esc_print_line_space_ZB == null)
				cb_esc_print_line_space_ZB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZB_I) n_Esc_print_line_space_ZB);
			return cb_esc_print_line_space_ZB;
		}

		static int n_Esc_print_line_space_ZB (IntPtr jnienv, IntPtr native__this, bool p0, sbyte p1)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_print_line_space (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_print_line_space' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='byte']]"
		[Register ("esc_print_line_space", "(ZB)I", "GetEsc_print_line_space_ZBHandler")]
		public virtual unsafe int Esc_print_line_space (bool p0, sbyte p1)
		{
			const string __id = "esc_print_line_space.(ZB)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// The second slot holds a signed Java byte, so a value of 128 to 255 must be passed in
			// its negative sbyte form.
			__args [1] = new JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for esc_print_repeat, a method with no arguments.
		/// </summary>
		static Delegate cb_esc_print_repeat;
#pragma warning disable 0169
		static Delegate GetEsc_print_repeatHandler ()
		{
			if (cb_esc_print_repeat == null)
				cb_esc_print_repeat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Esc_print_repeat);
			return cb_esc_print_repeat;
		}

		static int n_Esc_print_repeat (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_print_repeat ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_print_repeat' and count(parameter)=0]"
		[Register ("esc_print_repeat", "()I", "GetEsc_print_repeatHandler")]
		public virtual unsafe int Esc_print_repeat ()
		{
			const string __id = "esc_print_repeat.()I";

			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for esc_print_selfchecking, a method with no arguments.
		/// </summary>
		static Delegate cb_esc_print_selfchecking;
#pragma warning disable 0169
		static Delegate GetEsc_print_selfcheckingHandler ()
		{
			if (cb_esc_print_selfchecking == null)
				cb_esc_print_selfchecking = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Esc_print_selfchecking);
			return cb_esc_print_selfchecking;
		}

		static int n_Esc_print_selfchecking (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_print_selfchecking ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_print_selfchecking' and count(parameter)=0]"
		[Register ("esc_print_selfchecking", "()I", "GetEsc_print_selfcheckingHandler")]
		public virtual unsafe int Esc_print_selfchecking ()
		{
			const string __id = "esc_print_selfchecking.()I";

			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for esc_print_state, which returns its value as an int.
		/// </summary>
		static Delegate cb_esc_print_state;
#pragma warning disable 0169
		static Delegate GetEsc_print_stateHandler ()
		{
			if (cb_esc_print_state == null)
				cb_esc_print_state = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Esc_print_state);
			return cb_esc_print_state;
		}

		static int n_Esc_print_state (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_print_state ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_print_state' and count(parameter)=0]"
		[Register ("esc_print_state", "()I", "GetEsc_print_stateHandler")]
		public virtual unsafe int Esc_print_state ()
		{
			const string __id = "esc_print_state.()I";

			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for esc_psam_info, which takes one int.
		/// </summary>
		static Delegate cb_esc_psam_info_I;
#pragma warning disable 0169
		static Delegate GetEsc_psam_info_IHandler ()
		{
			if (cb_esc_psam_info_I == null)
				cb_esc_psam_info_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Esc_psam_info_I);
			return cb_esc_psam_info_I;
		}

		static int n_Esc_psam_info_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_psam_info (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_psam_info' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("esc_psam_info", "(I)I", "GetEsc_psam_info_IHandler")]
		public virtual unsafe int Esc_psam_info (int p0)
		{
			const string __id = "esc_psam_info.(I)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for esc_psam_send, whose middle argument is a byte array that can be read
		/// and written on both sides of the boundary.
		/// </summary>
		static Delegate cb_esc_psam_send_IarrayBI;
#pragma warning disable 0169
		static Delegate GetEsc_psam_send_IarrayBIHandler ()
		{
			if (cb_esc_psam_send_IarrayBI == null)
				cb_esc_psam_send_IarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_I) n_Esc_psam_send_IarrayBI);
			return cb_esc_psam_send_IarrayBI;
		}

		static int n_Esc_psam_send_IarrayBI (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array's contents into a new managed byte[], so the override
			// works on a copy, not on Java's memory.
			byte[] p1 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Esc_psam_send (p0, p1, p2);
			// Copies the override's changes back into the Java array so the Java caller sees them,
			// as it would with a Java method. This is skipped when Java passed a null array.
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_psam_send' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("esc_psam_send", "(I[BI)I", "GetEsc_psam_send_IarrayBIHandler")]
		public virtual unsafe int Esc_psam_send (int p0, byte[] p1, int p2)
		{
			const string __id = "esc_psam_send.(I[BI)I";

			// NewArray copies p1 into a new Java byte array and returns a local reference owned by
			// this method.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				// The array reference takes the middle slot, matching "[B" in the signature
				// "(I[BI)I".
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Runs even if the Java call throws. With no array there is nothing to copy or
				// free.
				if (p1 != null) {
					// Copies Java's writes back into the caller's array. For example, if the
					// caller passes {1,2,3,4} and Java sets element 0 to 9, p1[0] is 9 after the
					// call.
					JNIEnv.CopyArray (native_p1, p1);
					// Frees the Java array only after the copy back, because the copy reads from
					// it.
					JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for esc_select_sensor_stop_print, a method with no arguments.
		/// </summary>
		static Delegate cb_esc_select_sensor_stop_print;
#pragma warning disable 0169
		static Delegate GetEsc_select_sensor_stop_printHandler ()
		{
			if (cb_esc_select_sensor_stop_print == null)
				cb_esc_select_sensor_stop_print = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Esc_select_sensor_stop_print);
			return cb_esc_select_sensor_stop_print;
		}

		static int n_Esc_select_sensor_stop_print (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_select_sensor_stop_print ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_select_sensor_stop_print' and count(parameter)=0]"
		[Register ("esc_select_sensor_stop_print", "()I", "GetEsc_select_sensor_stop_printHandler")]
		public virtual unsafe int Esc_select_sensor_stop_print ()
		{
			const string __id = "esc_select_sensor_stop_print.()I";

			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for esc_set_black, which takes two ints.
		/// </summary>
		static Delegate cb_esc_set_black_II;
#pragma warning disable 0169
		static Delegate GetEsc_set_black_IIHandler ()
		{
			if (cb_esc_set_black_II == null)
				cb_esc_set_black_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_Esc_set_black_II);
			return cb_esc_set_black_II;
		}

		static int n_Esc_set_black_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_set_black (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_set_black' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("esc_set_black", "(II)I", "GetEsc_set_black_IIHandler")]
		public virtual unsafe int Esc_set_black (int p0, int p1)
		{
			const string __id = "esc_set_black.(II)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Slot order must follow "(II)I": p0 first, then p1; swapping them changes the meaning
			// with no error.
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for esc_set_concentration, which takes one int.
		/// </summary>
		static Delegate cb_esc_set_concentration_I;
#pragma warning disable 0169
		static Delegate GetEsc_set_concentration_IHandler ()
		{
			if (cb_esc_set_concentration_I == null)
				cb_esc_set_concentration_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Esc_set_concentration_I);
			return cb_esc_set_concentration_I;
		}

		static int n_Esc_set_concentration_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_set_concentration (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_set_concentration' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("esc_set_concentration", "(I)I", "GetEsc_set_concentration_IHandler")]
		public virtual unsafe int Esc_set_concentration (int p0)
		{
			const string __id = "esc_set_concentration.(I)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for esc_set_sn, whose only argument is a byte array, handled like the
		/// array in esc_psam_send.
		/// </summary>
		static Delegate cb_esc_set_sn_arrayB;
#pragma warning disable 0169
		static Delegate GetEsc_set_sn_arrayBHandler ()
		{
			if (cb_esc_set_sn_arrayB == null)
				cb_esc_set_sn_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Esc_set_sn_arrayB);
			return cb_esc_set_sn_arrayB;
		}

		static int n_Esc_set_sn_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copy of the Java array for the override; writes to it reach Java only through the
			// CopyArray below.
			byte[] p0 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Esc_set_sn (p0);
			// Copies changes back into the Java caller's array; skipped when Java passed null.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_set_sn' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("esc_set_sn", "([B)I", "GetEsc_set_sn_arrayBHandler")]
		public virtual unsafe int Esc_set_sn (byte[] p0)
		{
			const string __id = "esc_set_sn.([B)I";

			// The managed array is copied into a fresh Java array for the length of the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Array copy-back and release happen only when an array was passed in; a null
				// array takes neither step.
				if (p0 != null) {
					// The caller's byte[] ends up holding whatever Java left in the array, so the
					// caller must not assume it is unchanged.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for esc_set_sn_end, a method with no arguments and separate from
		/// esc_set_sn.
		/// </summary>
		static Delegate cb_esc_set_sn_end;
#pragma warning disable 0169
		static Delegate GetEsc_set_sn_endHandler ()
		{
			if (cb_esc_set_sn_end == null)
				cb_esc_set_sn_end = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Esc_set_sn_end);
			return cb_esc_set_sn_end;
		}

		static int n_Esc_set_sn_end (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_set_sn_end ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_set_sn_end' and count(parameter)=0]"
		[Register ("esc_set_sn_end", "()I", "GetEsc_set_sn_endHandler")]
		public virtual unsafe int Esc_set_sn_end ()
		{
			const string __id = "esc_set_sn_end.()I";

			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for esc_set_speed, which takes one byte.
		/// </summary>
		static Delegate cb_esc_set_speed_B;
#pragma warning disable 0169
		static Delegate GetEsc_set_speed_BHandler ()
		{
			if (cb_esc_set_speed_B == null)
				cb_esc_set_speed_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_I) n_Esc_set_speed_B);
			return cb_esc_set_speed_B;
		}

		static int n_Esc_set_speed_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_set_speed (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_set_speed' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("esc_set_speed", "(B)I", "GetEsc_set_speed_BHandler")]
		public virtual unsafe int Esc_set_speed (sbyte p0)
		{
			const string __id = "esc_set_speed.(B)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for esc_test, a method with no arguments.
		/// </summary>
		static Delegate cb_esc_test;
#pragma warning disable 0169
		static Delegate GetEsc_testHandler ()
		{
			if (cb_esc_test == null)
				cb_esc_test = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Esc_test);
			return cb_esc_test;
		}

		static int n_Esc_test (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_test ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_test' and count(parameter)=0]"
		[Register ("esc_test", "()I", "GetEsc_testHandler")]
		public virtual unsafe int Esc_test ()
		{
			const string __id = "esc_test.()I";

			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for esc_text_print, whose only argument is a Java string.
		/// </summary>
		static Delegate cb_esc_text_print_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetEsc_text_print_Ljava_lang_String_Handler ()
		{
			if (cb_esc_text_print_Ljava_lang_String_ == null)
				cb_esc_text_print_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Esc_text_print_Ljava_lang_String_);
			return cb_esc_text_print_Ljava_lang_String_;
		}

		static int n_Esc_text_print_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java text into a managed string before the managed method runs.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_text_print (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_text_print' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("esc_text_print", "(Ljava/lang/String;)I", "GetEsc_text_print_Ljava_lang_String_Handler")]
		public virtual unsafe int Esc_text_print (string p0)
		{
			const string __id = "esc_text_print.(Ljava/lang/String;)I";

			// The string's characters are copied into Java here, so the managed string needs no
			// keep-alive during the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Releases the local string reference, whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for esc_update_baudrate, a method with no arguments.
		/// </summary>
		static Delegate cb_esc_update_baudrate;
#pragma warning disable 0169
		static Delegate GetEsc_update_baudrateHandler ()
		{
			if (cb_esc_update_baudrate == null)
				cb_esc_update_baudrate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Esc_update_baudrate);
			return cb_esc_update_baudrate;
		}

		static int n_Esc_update_baudrate (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Esc_update_baudrate ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='esc_update_baudrate' and count(parameter)=0]"
		[Register ("esc_update_baudrate", "()I", "GetEsc_update_baudrateHandler")]
		public virtual unsafe int Esc_update_baudrate ()
		{
			const string __id = "esc_update_baudrate.()I";

			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for getEscBuffer, the only method here that returns an object, a byte
		/// array, to Java.
		/// </summary>
		static Delegate cb_getEscBuffer;
#pragma warning disable 0169
		static Delegate GetGetEscBufferHandler ()
		{
			if (cb_getEscBuffer == null)
				cb_getEscBuffer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEscBuffer);
			return cb_getEscBuffer;
		}

		/// <summary>
		/// Returns a JNI reference instead of a value, so the delegate type above must be an
		/// object-returning variant.
		/// </summary>
		static IntPtr n_GetEscBuffer (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Bean.Esc.ESC __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.Esc.ESC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed result into a new Java array and returns its local reference to
			// Java, which then owns it. Later changes to the managed array are not seen by Java.
			return JNIEnv.NewArray (__this.GetEscBuffer ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean.esc']/class[@name='ESC']/method[@name='getEscBuffer' and count(parameter)=0]"
		[Register ("getEscBuffer", "()[B", "GetGetEscBufferHandler")]
		public virtual unsafe byte[] GetEscBuffer ()
		{
			const string __id = "getEscBuffer.()[B";

			// The Java call returns a local reference. GetArray with TransferLocalRef copies its
			// elements into a new byte[] and deletes that reference, so each call returns a fresh
			// copy, and editing it does not change the buffer on the Java side.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

	}
}
