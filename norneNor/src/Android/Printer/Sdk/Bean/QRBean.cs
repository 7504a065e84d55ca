/*
 * Wraps the Java class android/printer/sdk/bean/QRBean, which also implements
 * java.io.Serializable, as a managed peer with four int properties (Concentration, Level, Pix,
 * Unit) and one string property, Text. Every property is a pass-through: its getter and setter
 * call the Java accessor through the per-type _members table, and no value is kept on the managed
 * side. For the opposite direction each accessor has a static n_ callback and a lazily built
 * delegate that Java uses to reach a managed subclass override. Text is the only property that
 * creates JNI references, so it is the only one with cleanup steps.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;

namespace Android.Printer.Sdk.Bean {
	/// <java-name>android/printer/sdk/bean/QRBean</java-name>
	[global::Android.Runtime.Register ("android/printer/sdk/bean/QRBean", DoNotGenerateAcw=true)]
	public class QRBean : global::Java.Lang.Object, global::Java.IO.ISerializable
	{
		/// <summary>
		/// Internal copy of the Java class handle that ThresholdClass also returns; both come from
		/// _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// <para>A _protected_ constructor used by the runtime. You never create a handle to an instance of a type this way.</para>
		/// <para>For more information see the section titled "Returning Object References to Managed Code" in the Android embedding documentation.</para>
		/// <para tool="javadoc-to-mdoc">A constructor used when creating managed representations of JNI objects; called by the runtime.</para>
		/// </summary>
		protected QRBean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds QRBean to its Java class name once per type; each "name.signature" key below is
		/// looked up through this table when its member is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/printer/sdk/bean/QRBean", typeof (QRBean));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0302", Justification = "Required to avoid a Xamarin.Android.Build.Tasks error")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returned to the runtime so it can resolve members for any instance, including
			// instances of managed subclasses.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0302", Justification = "Required to avoid a Xamarin.Android.Build.Tasks error")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0302", Justification = "Required to avoid a Xamarin.Android.Build.Tasks error")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Always typeof(QRBean), not the instance's runtime type.
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='android.printer.sdk.bean']/class[@name='QRBean']/constructor[@name='QRBean' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe QRBean () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java allocation when the runtime has already attached this object to a Java
			// instance, for example while building the peer of an object Java created itself.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
			// The runtime type is passed so that, for a managed subclass, the Java object is
			// created as that subclass's own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Adopts the new local reference as this peer's handle; the peer, not this
			// constructor, releases the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Invokes the no-argument Java constructor; it must follow SetHandle, because it acts
			// on the handle stored there.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the handler delegate once built; it stays null while no Java method has been bound
		/// to it.
		/// </summary>
		static Delegate cb_getConcentration;
#pragma warning disable 0169
		/// <summary>
		/// Returned to the runtime, which finds this method by the name in the third argument of
		/// the matching Register attribute.
		/// </summary>
		static Delegate GetGetConcentrationHandler ()
		{
			if (cb_getConcentration == null)
				cb_getConcentration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetConcentration);
			return cb_getConcentration;
		}

		/// <summary>
		/// Java-to-managed getter callback: maps the Java receiver to its managed peer and returns
		/// the property, which may come from a subclass override.
		/// </summary>
		static int n_GetConcentration (IntPtr jnienv, IntPtr native__this)
		{
			// The receiver reference belongs to the JNI call, hence DoNotTransfer.
			global::Android.Printer.Sdk.Bean.QRBean __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.QRBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Concentration;
		}
#pragma warning restore 0169

		static Delegate cb_setConcentration_I;
#pragma warning disable 0169
		static Delegate GetSetConcentration_IHandler ()
		{
			if (cb_setConcentration_I == null)
				cb_setConcentration_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetConcentration_I);
			return cb_setConcentration_I;
		}

		/// <summary>
		/// Passes the Java int straight to the managed setter with no conversion.
		/// </summary>
		static void n_SetConcentration_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Android.Printer.Sdk.Bean.QRBean __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.QRBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Concentration = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean']/class[@name='QRBean']/method[@name='getConcentration' and count(parameter)=0]"
		public unsafe virtual int Concentration {
			[global::Android.Runtime.Register ("getConcentration", "()I", "GetGetConcentrationHandler")]
			get {
				const string __id = "getConcentration.()I";
			try {

				// For an object whose runtime type is QRBean this is a virtual Java call; for a
				// managed subclass it is a non-virtual call to QRBean's Java method, so an
				// override that reads base.Concentration does not recurse into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Lint", "InconsistentJniReplacements", Justification = "Sanctioned lint override; Method is property setter shim for extended properties.")]
			[global::Android.Runtime.Register ("setConcentration", "(I)V", "GetSetConcentration_IHandler")]
			set {
				const string __id = "setConcentration.(I)V";
				// One stack slot holds the int argument for the duration of the call; no reference
				// is created, so nothing is freed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
			}
		}

		/// <summary>
		/// Level, Pix and Unit below each follow the Concentration layout: cached delegate, handler
		/// accessor, callback pair and the property itself.
		/// </summary>
		static Delegate cb_getLevel;
#pragma warning disable 0169
		static Delegate GetGetLevelHandler ()
		{
			if (cb_getLevel == null)
				cb_getLevel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLevel);
			return cb_getLevel;
		}

		static int n_GetLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Bean.QRBean __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.QRBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Level;
		}
#pragma warning restore 0169

		static Delegate cb_setLevel_I;
#pragma warning disable 0169
		static Delegate GetSetLevel_IHandler ()
		{
			if (cb_setLevel_I == null)
				cb_setLevel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLevel_I);
			return cb_setLevel_I;
		}

		static void n_SetLevel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Android.Printer.Sdk.Bean.QRBean __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.QRBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Level = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean']/class[@name='QRBean']/method[@name='getLevel' and count(parameter)=0]"
		public unsafe virtual int Level {
			// getLevel and setLevel are bound to the getter and setter separately, each with its
			// own handler name.
			[global::Android.Runtime.Register ("getLevel", "()I", "GetGetLevelHandler")]
			get {
				const string __id = "getLevel.()I";
			try {

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Lint", "InconsistentJniReplacements", Justification = "Sanctioned lint override; Method is property setter shim for extended properties.")]
			[global::Android.Runtime.Register ("setLevel", "(I)V", "GetSetLevel_IHandler")]
			set {
				const string __id = "setLevel.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
			}
		}

		/// <summary>
		/// Handler cache for Pix, built lazily like the others.
		/// </summary>
		static Delegate cb_getPix;
#pragma warning disable 0169
		static Delegate GetGetPixHandler ()
		{
			if (cb_getPix == null)
				cb_getPix = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPix);
			return cb_getPix;
		}

		static int n_GetPix (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Bean.QRBean __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.QRBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Pix;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter handler cache for Pix; the _I suffix marks its single int parameter.
		/// </summary>
		static Delegate cb_setPix_I;
#pragma warning disable 0169
		static Delegate GetSetPix_IHandler ()
		{
			if (cb_setPix_I == null)
				cb_setPix_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPix_I);
			return cb_setPix_I;
		}

		static void n_SetPix_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Android.Printer.Sdk.Bean.QRBean __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.QRBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pix = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean']/class[@name='QRBean']/method[@name='getPix' and count(parameter)=0]"
		public unsafe virtual int Pix {
			// Binds the Pix getter to Java getPix, and to GetGetPixHandler for calls that start in
			// Java.
			[global::Android.Runtime.Register ("getPix", "()I", "GetGetPixHandler")]
			get {
				const string __id = "getPix.()I";
			try {

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Lint", "InconsistentJniReplacements", Justification = "Sanctioned lint override; Method is property setter shim for extended properties.")]
			[global::Android.Runtime.Register ("setPix", "(I)V", "GetSetPix_IHandler")]
			set {
				const string __id = "setPix.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
			}
		}

		/// <summary>
		/// Text uses the reference-returning marshaller _PP_L, since a Java String crosses JNI as
		/// an object handle, not a primitive.
		/// </summary>
		static Delegate cb_getText;
#pragma warning disable 0169
		static Delegate GetGetTextHandler ()
		{
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetText);
			return cb_getText;
		}

		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Bean.QRBean __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.QRBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a Java string from the managed value and hands its local reference
			// to the Java caller.
			return JNIEnv.NewString (__this.Text);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setText callback; its name encodes the Java parameter type,
		/// java.lang.String.
		/// </summary>
		static Delegate cb_setText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetText_Ljava_lang_String_Handler ()
		{
			if (cb_setText_Ljava_lang_String_ == null)
				cb_setText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetText_Ljava_lang_String_);
			return cb_setText_Ljava_lang_String_;
		}

		static void n_SetText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Printer.Sdk.Bean.QRBean __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.QRBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java argument into a managed string without taking ownership of the
			// caller's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Text = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean']/class[@name='QRBean']/method[@name='getText' and count(parameter)=0]"
		public unsafe virtual string Text {
			// The signature ()Ljava/lang/String; declares no parameters and a String result, which
			// is why the object-returning invoke helper is used below.
			[global::Android.Runtime.Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
			get {
				const string __id = "getText.()Ljava/lang/String;";
			try {

				// Returns a local reference to the Java string, not its characters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the characters into a managed string and releases the local
				// reference because of TransferLocalRef; a Java string "AB" comes back as a new
				// managed "AB" that shares nothing with the Java object.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Lint", "InconsistentJniReplacements", Justification = "Sanctioned lint override; Method is property setter shim for extended properties.")]
			[global::Android.Runtime.Register ("setText", "(Ljava/lang/String;)V", "GetSetText_Ljava_lang_String_Handler")]
			set {
				const string __id = "setText.(Ljava/lang/String;)V";
				// Creates a Java string for the argument; it is needed only for this one call.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
			// The Java string's reference is passed as the single argument; the setter's dispatch
			// follows the same virtual or non-virtual rule as the getters.
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java setter throws, so each set releases the local reference it
				// created; without it, repeated sets within one native frame would accumulate
				// local references.
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		/// <summary>
		/// Unit is the last int property and is wired exactly like Level and Pix.
		/// </summary>
		static Delegate cb_getUnit;
#pragma warning disable 0169
		static Delegate GetGetUnitHandler ()
		{
			if (cb_getUnit == null)
				cb_getUnit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetUnit);
			return cb_getUnit;
		}

		static int n_GetUnit (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Bean.QRBean __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.QRBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Unit;
		}
#pragma warning restore 0169

		static Delegate cb_setUnit_I;
#pragma warning disable 0169
		static Delegate GetSetUnit_IHandler ()
		{
			if (cb_setUnit_I == null)
				cb_setUnit_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetUnit_I);
			return cb_setUnit_I;
		}

		static void n_SetUnit_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Android.Printer.Sdk.Bean.QRBean __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.QRBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Unit = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean']/class[@name='QRBean']/method[@name='getUnit' and count(parameter)=0]"
		public unsafe virtual int Unit {
			// Binds Unit's getter to Java getUnit, and to GetGetUnitHandler for calls from Java.
			[global::Android.Runtime.Register ("getUnit", "()I", "GetGetUnitHandler")]
			get {
				const string __id = "getUnit.()I";
			try {

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Lint", "InconsistentJniReplacements", Justification = "Sanctioned lint override; Method is property setter shim for extended properties.")]
			[global::Android.Runtime.Register ("setUnit", "(I)V", "GetSetUnit_IHandler")]
			set {
				const string __id = "setUnit.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
			try {
				// setUnit takes the int and returns nothing, so no result needs converting.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
			}
		}

	}
}
