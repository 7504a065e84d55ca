/*
 * Wraps Java enum classes from a printer SDK package so C# code can read their constants and call
 * their methods through JNI. Every class follows one pattern. A static JniPeerMembers object bound
 * to the Java class name resolves all field and method lookups. Static properties fetch each enum
 * constant, Get calls the constant's int-returning Java method, and ValueOf and Values call Java's
 * standard enum lookups. References returned from Java are local references that are handed to
 * GetObject or GetArray with TransferLocalRef, so the managed side takes ownership and frees them.
 * The only state kept is each class's _members, so every property read or call goes back to the
 * Java side.
 */
using Java.Lang;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;
using System;
using Android.Printer.Sdk.Bean.Enums;

namespace Android.Printer.Sdk.Bean.Enums {
	// Metadata.xml XPath class reference: path="/api/package[@name='android.printer.sdk.bean.enums']/class[@name='MODE_ENLARGE']"
	[global::Android.Runtime.Register("android/printer/sdk/bean/enums/MODE_ENLARGE", DoNotGenerateAcw=true)]
	public sealed class MODE_ENLARGE : global::Java.Lang.Enum {
		/// <summary>
		/// Wrapper for the Java enum android/printer/sdk/bean/enums/MODE_ENLARGE. The class is
		/// sealed and its only constructor is internal, so instances come only from the JNI calls
		/// below. _members pairs the JNI class name with this managed type and is the single route
		/// for every field and method lookup in the class, so the class string must match the Java
		/// class name exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/printer/sdk/bean/enums/MODE_ENLARGE", typeof (MODE_ENLARGE));

		/// <summary>
		/// Register ties this property to the Java static field HEIGHT_DOUBLE. The getter reads the
		/// field on every access rather than caching the wrapper.
		/// </summary>
		[Register ("HEIGHT_DOUBLE")]
		public static MODE_ENLARGE HeightDouble {
			get {
				// The id is the Java field name, a dot, then the field's JNI type descriptor. The
				// field's type is the enum class itself, so the descriptor is L, the
				// slash-separated class name, then a semicolon.
				const string __id = "HEIGHT_DOUBLE.Landroid/printer/sdk/bean/enums/MODE_ENLARGE;";
				// GetObjectValue returns a local JNI reference to the constant object, which
				// nothing here stores, so it has to be handed on before the getter returns.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef lets GetObject take ownership of the local reference and delete
				// it once the managed peer is found or created, so repeated reads do not pile up
				// local references.
				return global::Java.Lang.Object.GetObject<MODE_ENLARGE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Bound to the Java static field HEIGHT_WIDTH_DOUBLE, read the same way as HeightDouble.
		/// </summary>
		[Register ("HEIGHT_WIDTH_DOUBLE")]
		public static MODE_ENLARGE HeightWidthDouble {
			get {
				// A typo in either the field name or the descriptor makes the JNI field lookup
				// fail with NoSuchFieldError instead of returning a constant.
				const string __id = "HEIGHT_WIDTH_DOUBLE.Landroid/printer/sdk/bean/enums/MODE_ENLARGE;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<MODE_ENLARGE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Bound to the Java static field NORMAL. This is the constant ValueOf("NORMAL") also
		/// returns, since both reach the same Java object.
		/// </summary>
		[Register ("NORMAL")]
		public static MODE_ENLARGE Normal {
			get {
				const string __id = "NORMAL.Landroid/printer/sdk/bean/enums/MODE_ENLARGE;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<MODE_ENLARGE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Bound to the Java static field WIDTH_DOUBLE, following the same read-and-wrap steps as
		/// the other constants.
		/// </summary>
		[Register ("WIDTH_DOUBLE")]
		public static MODE_ENLARGE WidthDouble {
			get {
				const string __id = "WIDTH_DOUBLE.Landroid/printer/sdk/bean/enums/MODE_ENLARGE;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<MODE_ENLARGE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gives internal code the raw JNI class handle held by _members. The handle belongs to
		/// _members, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// JniPeerMembers is how the Java.Lang.Object base finds this class's member table. The
		/// attributes only hide it from debugger views and editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
		/// binds. The Java.Lang.Object base compares them with an instance's runtime type when
		/// choosing how to dispatch calls.
		/// </summary>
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
		/// Called by the runtime when it wraps an existing Java MODE_ENLARGE reference. The
		/// transfer value says whether the wrapper takes over that reference. Being internal, it
		/// keeps outside code from wrapping arbitrary handles as this enum.
		/// </summary>
		internal MODE_ENLARGE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds the Java instance method Get with signature ()I, which takes no arguments and
		/// returns an int whose meaning is set by the Java enum.
		/// </summary>
		[Register ("Get", "()I", "")]
		public unsafe int Get ()
		{
			const string __id = "Get.()I";
			// InvokeAbstractInt32Method calls Get virtually on this instance's Java object, so a
			// constant-specific override on the Java side, if any, is the one that runs. The null
			// stands for an empty argument list.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// p0 must be an exact, case-sensitive constant name, as Java's Enum.valueOf requires. For
		/// example, "NORMAL" gives the same Java object the Normal property reads. An unknown name
		/// makes Java throw IllegalArgumentException, which reaches the caller as a managed
		/// exception.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Landroid/printer/sdk/bean/enums/MODE_ENLARGE;", "")]
		public static unsafe MODE_ENLARGE ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Landroid/printer/sdk/bean/enums/MODE_ENLARGE;";
			// NewString makes a Java string as a local reference that this method owns, which is
			// why the finally block below deletes it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single argument slot on the stack. The pointer is valid only during this call,
				// which is all InvokeObjectMethod needs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Static call through _members. The result is a local reference that goes straight
				// to GetObject.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<MODE_ENLARGE> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether valueOf returns or throws, so a bad name does not leak the Java
				// string's local reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Calls Java's values(), which returns a fresh array of every constant in Java declaration
		/// order. That order need not match the order of the properties in this class.
		/// </summary>
		[Register ("values", "()[Landroid/printer/sdk/bean/enums/MODE_ENLARGE;", "")]
		public static unsafe MODE_ENLARGE[] Values ()
		{
			const string __id = "values.()[Landroid/printer/sdk/bean/enums/MODE_ENLARGE;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed MODE_ENLARGE array by wrapping each Java element, and
			// TransferLocalRef lets it release the Java array's local reference afterwards.
			return (MODE_ENLARGE[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (MODE_ENLARGE));
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='android.printer.sdk.bean.enums']/class[@name='ALIGN_MODE']"
	[global::Android.Runtime.Register("android/printer/sdk/bean/enums/ALIGN_MODE", DoNotGenerateAcw=true)]
	public sealed class ALIGN_MODE : global::Java.Lang.Enum {
		/// <summary>
		/// Wrapper for the Java enum ALIGN_MODE, built on the same pattern as MODE_ENLARGE. It has
		/// its own _members, and its class string must name ALIGN_MODE for the field and method ids
		/// below to resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/printer/sdk/bean/enums/ALIGN_MODE", typeof (ALIGN_MODE));

		/// <summary>
		/// Bound to the Java static field ALIGN_CENTER. Each read fetches the field again and wraps
		/// the returned local reference.
		/// </summary>
		[Register ("ALIGN_CENTER")]
		public static ALIGN_MODE AlignCenter {
			get {
				// The descriptor after the dot names ALIGN_MODE, not MODE_ENLARGE. A descriptor
				// copied from another class would not match this field's type.
				const string __id = "ALIGN_CENTER.Landroid/printer/sdk/bean/enums/ALIGN_MODE;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<ALIGN_MODE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Bound to ALIGN_LEFT. The getter takes the same fetch-then-wrap path as AlignCenter.
		/// </summary>
		[Register ("ALIGN_LEFT")]
		public static ALIGN_MODE AlignLeft {
			get {
				const string __id = "ALIGN_LEFT.Landroid/printer/sdk/bean/enums/ALIGN_MODE;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<ALIGN_MODE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Bound to ALIGN_RIGHT. GetObject frees the local reference after finding or creating the
		/// managed peer.
		/// </summary>
		[Register ("ALIGN_RIGHT")]
		public static ALIGN_MODE AlignRight {
			get {
				const string __id = "ALIGN_RIGHT.Landroid/printer/sdk/bean/enums/ALIGN_MODE;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<ALIGN_MODE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI class handle for ALIGN_MODE, owned by _members and not to be deleted by callers.
		/// </summary>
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java ALIGN_MODE reference. The transfer argument
		/// decides who owns that reference.
		/// </summary>
		internal ALIGN_MODE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("Get", "()I", "")]
		public unsafe int Get ()
		{
			const string __id = "Get.()I";
			// Virtual call on this constant's Java object with no arguments. The int comes back
			// directly, with no reference to free.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		[Register ("valueOf", "(Ljava/lang/String;)Landroid/printer/sdk/bean/enums/ALIGN_MODE;", "")]
		public static unsafe ALIGN_MODE ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Landroid/printer/sdk/bean/enums/ALIGN_MODE;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<ALIGN_MODE> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java string created for p0 on every exit path, including when valueOf
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Landroid/printer/sdk/bean/enums/ALIGN_MODE;", "")]
		public static unsafe ALIGN_MODE[] Values ()
		{
			const string __id = "values.()[Landroid/printer/sdk/bean/enums/ALIGN_MODE;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Wraps every element of the Java array in an ALIGN_MODE peer and releases the array's
			// local reference.
			return (ALIGN_MODE[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (ALIGN_MODE));
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='android.printer.sdk.bean.enums']/class[@name='BARCODE_1D_TYPE']"
	[global::Android.Runtime.Register("android/printer/sdk/bean/enums/BARCODE_1D_TYPE", DoNotGenerateAcw=true)]
	public sealed class BARCODE_1D_TYPE : global::Java.Lang.Enum {
		/// <summary>
		/// Wrapper for the Java enum BARCODE_1D_TYPE. It uses the same member layout as the classes
		/// above and is reached only through its own _members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/printer/sdk/bean/enums/BARCODE_1D_TYPE", typeof (BARCODE_1D_TYPE));

		/// <summary>
		/// Bound to the Java static field CODE128. The Register name is the Java field name, and
		/// the managed property name can differ without affecting the lookup.
		/// </summary>
		[Register ("CODE128")]
		public static BARCODE_1D_TYPE Code128 {
			get {
				// The field name comes before the dot and must match the Java side character for
				// character. The part after the dot is the BARCODE_1D_TYPE descriptor.
				const string __id = "CODE128.Landroid/printer/sdk/bean/enums/BARCODE_1D_TYPE;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BARCODE_1D_TYPE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Bound to CODE39. Like every constant getter here, it makes a fresh JNI field read on
		/// each access.
		/// </summary>
		[Register ("CODE39")]
		public static BARCODE_1D_TYPE Code39 {
			get {
				const string __id = "CODE39.Landroid/printer/sdk/bean/enums/BARCODE_1D_TYPE;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BARCODE_1D_TYPE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Bound to CODE93, fetched and wrapped like CODE128.
		/// </summary>
		[Register ("CODE93")]
		public static BARCODE_1D_TYPE Code93 {
			get {
				const string __id = "CODE93.Landroid/printer/sdk/bean/enums/BARCODE_1D_TYPE;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BARCODE_1D_TYPE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Bound to EAN13. The Java field name is in upper case while the property uses Pascal
		/// case, and only the Java name takes part in the lookup.
		/// </summary>
		[Register ("EAN13")]
		public static BARCODE_1D_TYPE Ean13 {
			get {
				const string __id = "EAN13.Landroid/printer/sdk/bean/enums/BARCODE_1D_TYPE;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BARCODE_1D_TYPE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Bound to EAN8, read through the same static-field path.
		/// </summary>
		[Register ("EAN8")]
		public static BARCODE_1D_TYPE Ean8 {
			get {
				const string __id = "EAN8.Landroid/printer/sdk/bean/enums/BARCODE_1D_TYPE;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BARCODE_1D_TYPE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Bound to ITF25. The returned local reference is owned by GetObject after the call.
		/// </summary>
		[Register ("ITF25")]
		public static BARCODE_1D_TYPE Itf25 {
			get {
				const string __id = "ITF25.Landroid/printer/sdk/bean/enums/BARCODE_1D_TYPE;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BARCODE_1D_TYPE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Bound to UPCA, read the same way as the other barcode constants.
		/// </summary>
		[Register ("UPCA")]
		public static BARCODE_1D_TYPE Upca {
			get {
				const string __id = "UPCA.Landroid/printer/sdk/bean/enums/BARCODE_1D_TYPE;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BARCODE_1D_TYPE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Bound to UPCE, the last constant property of this class. Values returns every constant
		/// the Java enum declares.
		/// </summary>
		[Register ("UPCE")]
		public static BARCODE_1D_TYPE Upce {
			get {
				const string __id = "UPCE.Landroid/printer/sdk/bean/enums/BARCODE_1D_TYPE;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BARCODE_1D_TYPE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle for BARCODE_1D_TYPE, held by _members and shared by every caller.
		/// </summary>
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime entry point for wrapping an existing Java BARCODE_1D_TYPE reference, according
		/// to the given ownership transfer.
		/// </summary>
		internal BARCODE_1D_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("Get", "()I", "")]
		public unsafe int Get ()
		{
			const string __id = "Get.()I";
			// Calls Get virtually, so the Java implementation chosen is the one for this
			// particular constant.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Converts a name such as "EAN13" into its constant through Java's valueOf. A null or
		/// unknown name makes the Java call throw instead of returning null.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Landroid/printer/sdk/bean/enums/BARCODE_1D_TYPE;", "")]
		public static unsafe BARCODE_1D_TYPE ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Landroid/printer/sdk/bean/enums/BARCODE_1D_TYPE;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<BARCODE_1D_TYPE> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the temporary Java string on every exit path, whether valueOf succeeds
				// or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Landroid/printer/sdk/bean/enums/BARCODE_1D_TYPE;", "")]
		public static unsafe BARCODE_1D_TYPE[] Values ()
		{
			const string __id = "values.()[Landroid/printer/sdk/bean/enums/BARCODE_1D_TYPE;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Each Java element becomes a BARCODE_1D_TYPE peer, in the order the Java array holds
			// them.
			return (BARCODE_1D_TYPE[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (BARCODE_1D_TYPE));
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='android.printer.sdk.bean.enums']/class[@name='BITMAP_MODE']"
	[global::Android.Runtime.Register("android/printer/sdk/bean/enums/BITMAP_MODE", DoNotGenerateAcw=true)]
	public sealed class BITMAP_MODE : global::Java.Lang.Enum {
		/// <summary>
		/// Wrapper for the Java enum BITMAP_MODE, following the same JNI pattern. Each constant is
		/// read by its Java field name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/printer/sdk/bean/enums/BITMAP_MODE", typeof (BITMAP_MODE));

		/// <summary>
		/// Bound to the Java static field exactly as named in the Register attribute. The property
		/// name follows that spelling.
		/// </summary>
		[Register ("DOBULE_WIDHT_8_HEIGHT")]
		public static BITMAP_MODE DobuleWidht8Height {
			get {
				// The field id repeats the Java field name character for character. Changing the
				// managed property name would not affect this lookup, but changing this string
				// would.
				const string __id = "DOBULE_WIDHT_8_HEIGHT.Landroid/printer/sdk/bean/enums/BITMAP_MODE;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BITMAP_MODE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Bound to DOBULE_WIDTH_24_HEIGHT, with the managed name following the Java spelling as it
		/// stands.
		/// </summary>
		[Register ("DOBULE_WIDTH_24_HEIGHT")]
		public static BITMAP_MODE DobuleWidth24Height {
			get {
				const string __id = "DOBULE_WIDTH_24_HEIGHT.Landroid/printer/sdk/bean/enums/BITMAP_MODE;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BITMAP_MODE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Bound to SINGLE_WIDTH_24_HEIGHT, read and wrapped like the other constants.
		/// </summary>
		[Register ("SINGLE_WIDTH_24_HEIGHT")]
		public static BITMAP_MODE SingleWidth24Height {
			get {
				const string __id = "SINGLE_WIDTH_24_HEIGHT.Landroid/printer/sdk/bean/enums/BITMAP_MODE;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BITMAP_MODE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Bound to SINGLE_WIDTH_8_HEIGHT. Each access fetches the Java field again.
		/// </summary>
		[Register ("SINGLE_WIDTH_8_HEIGHT")]
		public static BITMAP_MODE SingleWidth8Height {
			get {
				const string __id = "SINGLE_WIDTH_8_HEIGHT.Landroid/printer/sdk/bean/enums/BITMAP_MODE;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BITMAP_MODE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle for BITMAP_MODE, owned by _members.
		/// </summary>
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap a Java BITMAP_MODE reference it already holds, following the
		/// ownership given by transfer.
		/// </summary>
		internal BITMAP_MODE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("Get", "()I", "")]
		public unsafe int Get ()
		{
			const string __id = "Get.()I";
			// No arguments are passed, and the int from the Java method is returned unchanged.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		[Register ("valueOf", "(Ljava/lang/String;)Landroid/printer/sdk/bean/enums/BITMAP_MODE;", "")]
		public static unsafe BITMAP_MODE ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Landroid/printer/sdk/bean/enums/BITMAP_MODE;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<BITMAP_MODE> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the local reference for p0 whether or not the lookup succeeds.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Landroid/printer/sdk/bean/enums/BITMAP_MODE;", "")]
		public static unsafe BITMAP_MODE[] Values ()
		{
			const string __id = "values.()[Landroid/printer/sdk/bean/enums/BITMAP_MODE;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Builds the managed array from the Java one, wrapping each constant, and frees the
			// Java array reference.
			return (BITMAP_MODE[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (BITMAP_MODE));
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='android.printer.sdk.bean.enums']/class[@name='ROTATE_ANGLE']"
	[global::Android.Runtime.Register("android/printer/sdk/bean/enums/ROTATE_ANGLE", DoNotGenerateAcw=true)]
	public sealed class ROTATE_ANGLE : global::Java.Lang.Enum {
		/// <summary>
		/// Wrapper for the Java enum ROTATE_ANGLE, with the same structure as the other enum
		/// wrappers. It exposes two constant properties, while Values returns every constant the
		/// Java enum declares.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/printer/sdk/bean/enums/ROTATE_ANGLE", typeof (ROTATE_ANGLE));

		/// <summary>
		/// Bound to the Java static field ROTATE_0, read fresh on each access.
		/// </summary>
		[Register ("ROTATE_0")]
		public static ROTATE_ANGLE Rotate0 {
			get {
				// Field name ROTATE_0 plus the ROTATE_ANGLE type descriptor. Both parts must match
				// the Java declaration.
				const string __id = "ROTATE_0.Landroid/printer/sdk/bean/enums/ROTATE_ANGLE;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<ROTATE_ANGLE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Bound to ROTATE_90, the second of the two constant properties here.
		/// </summary>
		[Register ("ROTATE_90")]
		public static ROTATE_ANGLE Rotate90 {
			get {
				const string __id = "ROTATE_90.Landroid/printer/sdk/bean/enums/ROTATE_ANGLE;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<ROTATE_ANGLE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle for ROTATE_ANGLE, owned by _members.
		/// </summary>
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal constructor through which the runtime wraps a Java ROTATE_ANGLE reference with
		/// the given ownership.
		/// </summary>
		internal ROTATE_ANGLE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("Get", "()I", "")]
		public unsafe int Get ()
		{
			const string __id = "Get.()I";
			// Virtual Java call that returns the constant's int. The meaning of that int is
			// decided on the Java side.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		[Register ("valueOf", "(Ljava/lang/String;)Landroid/printer/sdk/bean/enums/ROTATE_ANGLE;", "")]
		public static unsafe ROTATE_ANGLE ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Landroid/printer/sdk/bean/enums/ROTATE_ANGLE;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<ROTATE_ANGLE> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after both success and failure, so the Java string made from p0 is always
				// deleted.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Landroid/printer/sdk/bean/enums/ROTATE_ANGLE;", "")]
		public static unsafe ROTATE_ANGLE[] Values ()
		{
			const string __id = "values.()[Landroid/printer/sdk/bean/enums/ROTATE_ANGLE;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Wraps the values() result as a managed ROTATE_ANGLE array and frees the local
			// reference to the Java array.
			return (ROTATE_ANGLE[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (ROTATE_ANGLE));
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='android.printer.sdk.bean.enums']/class[@name='FONT_ID']"
	[global::Android.Runtime.Register("android/printer/sdk/bean/enums/FONT_ID", DoNotGenerateAcw=true)]
	public sealed class FONT_ID : global::Java.Lang.Enum {
		/// <summary>
		/// Wrapper for the Java enum FONT_ID, the last class in the file, using the same member
		/// table pattern as the others.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/printer/sdk/bean/enums/FONT_ID", typeof (FONT_ID));

		/// <summary>
		/// Bound to FONT_ASCII_12x24. The lower-case x is part of the Java field name, and the
		/// lookup is case-sensitive.
		/// </summary>
		[Register ("FONT_ASCII_12x24")]
		public static FONT_ID FONTASCII12x24 {
			get {
				// Field name and FONT_ID descriptor joined by a dot. GetObjectValue resolves the
				// field through _members by this string.
				const string __id = "FONT_ASCII_12x24.Landroid/printer/sdk/bean/enums/FONT_ID;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<FONT_ID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Bound to FONT_ASCII_9x17, read and wrapped like FONT_ASCII_12x24.
		/// </summary>
		[Register ("FONT_ASCII_9x17")]
		public static FONT_ID FONTASCII9x17 {
			get {
				const string __id = "FONT_ASCII_9x17.Landroid/printer/sdk/bean/enums/FONT_ID;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<FONT_ID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle for FONT_ID, held by _members and not to be deleted by callers.
		/// </summary>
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java FONT_ID reference under the given ownership
		/// rule.
		/// </summary>
		internal FONT_ID (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("Get", "()I", "")]
		public unsafe int Get ()
		{
			const string __id = "Get.()I";
			// Calls Get on this constant's Java object by virtual dispatch and returns the int as
			// is.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		[Register ("valueOf", "(Ljava/lang/String;)Landroid/printer/sdk/bean/enums/FONT_ID;", "")]
		public static unsafe FONT_ID ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Landroid/printer/sdk/bean/enums/FONT_ID;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<FONT_ID> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Always deletes the local Java string for p0, even when valueOf throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Landroid/printer/sdk/bean/enums/FONT_ID;", "")]
		public static unsafe FONT_ID[] Values ()
		{
			const string __id = "values.()[Landroid/printer/sdk/bean/enums/FONT_ID;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the Java array from values() into FONT_ID peers and releases the Java
			// array's local reference.
			return (FONT_ID[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (FONT_ID));
		}
	}
}
