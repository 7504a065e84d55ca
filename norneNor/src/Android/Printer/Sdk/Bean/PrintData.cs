/*
 * Exposes the Java class android/printer/sdk/bean/PrintData to managed code as a peer object that
 * stores no state of its own: three int properties (Concentration, Left, PrintType) and a byte
 * array read by GetData and written by SetData all live on the Java object. Calls run in two
 * directions. Managed callers go through the static _members table, which resolves each Java
 * method by a "name.signature" key and invokes it on the peer's handle. Java callers reach managed
 * subclass overrides through the static n_ callbacks, whose delegates are built once on demand and
 * named by the Register attributes. A Java instance must exist before any member is used, so the
 * public constructor creates one unless a handle is already attached.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Android.Printer.Sdk.Bean {
	/// <java-name>android/printer/sdk/bean/PrintData</java-name>
	[global::Android.Runtime.Register ("android/printer/sdk/bean/PrintData", DoNotGenerateAcw=true)]
	public class PrintData : global::Java.Lang.Object
	{
		/// <summary>
		/// Internal accessor for the JNI class handle held by _members; ThresholdClass below
		/// returns the same handle.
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
		protected PrintData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Single per-type table tying this managed type to the Java class name; every method key
		/// used below is resolved through it, so a wrong key string only fails when that member is
		/// first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/printer/sdk/bean/PrintData", typeof (PrintData));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0302", Justification = "Required to avoid a Xamarin.Android.Build.Tasks error")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the runtime this type's member table, which subclasses inherit unchanged.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0302", Justification = "Required to avoid a Xamarin.Android.Build.Tasks error")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Same class handle as class_ref, reported to the base Java.Lang.Object through this
			// override.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0302", Justification = "Required to avoid a Xamarin.Android.Build.Tasks error")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Always typeof(PrintData), whatever subclass the instance actually belongs to.
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='android.printer.sdk.bean']/class[@name='PrintData']/constructor[@name='PrintData' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PrintData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the runtime has already bound this object to an existing
			// Java instance, as when building the managed peer of an object Java created;
			// allocating a second Java object would leave that one unused.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
			// Passing the runtime type rather than typeof(PrintData) lets a managed subclass be
			// created as its own Java class, which is what lets Java calls reach its overrides.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef hands the new local reference to the peer, which keeps its own
			// reference and releases the local one, so no DeleteLocalRef is needed here.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object started above; it relies on the
			// handle stored by SetHandle, so the three calls must stay in this order.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for n_GetConcentration, null until the runtime first asks for the
		/// handler.
		/// </summary>
		static Delegate cb_getConcentration;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the Concentration getter; the null check makes the
		/// runtime receive the same delegate on every request.
		/// </summary>
		static Delegate GetGetConcentrationHandler ()
		{
			if (cb_getConcentration == null)
				cb_getConcentration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetConcentration);
			return cb_getConcentration;
		}

		/// <summary>
		/// Entry point used when Java calls getConcentration on an object whose managed peer
		/// overrides the property.
		/// </summary>
		static int n_GetConcentration (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the receiver reference belongs to the Java caller; GetObject
			// maps it to the managed peer.
			global::Android.Printer.Sdk.Bean.PrintData __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.PrintData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The virtual property call dispatches to the subclass override, if any.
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
		/// Receives the Java int argument unchanged as p0 and hands it to the managed setter.
		/// </summary>
		static void n_SetConcentration_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Android.Printer.Sdk.Bean.PrintData __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.PrintData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Concentration = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean']/class[@name='PrintData']/method[@name='getConcentration' and count(parameter)=0]"
		public unsafe virtual int Concentration {
			[global::Android.Runtime.Register ("getConcentration", "()I", "GetGetConcentrationHandler")]
			get {
				const string __id = "getConcentration.()I";
			try {

				// When the object is exactly a PrintData this is a virtual Java call; for a
				// managed subclass it is a non-virtual call to PrintData's own Java method, so an
				// override that reads base.Concentration does not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Lint", "InconsistentJniReplacements", Justification = "Sanctioned lint override; Method is property setter shim for extended properties.")]
			[global::Android.Runtime.Register ("setConcentration", "(I)V", "GetSetConcentration_IHandler")]
			set {
				const string __id = "setConcentration.(I)V";
				// One argument slot on the stack; an int needs no JNI reference, so nothing has to
				// be released afterwards, unlike the array in SetData.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
			try {
				// Uses the same virtual or non-virtual choice as the getter.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
			}
		}

		/// <summary>
		/// Left, and PrintType further down, repeat the Concentration layout: a cached handler
		/// delegate, a callback pair for Java callers, and a property whose accessors invoke the
		/// Java getter and setter.
		/// </summary>
		static Delegate cb_getLeft;
#pragma warning disable 0169
		static Delegate GetGetLeftHandler ()
		{
			if (cb_getLeft == null)
				cb_getLeft = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLeft);
			return cb_getLeft;
		}

		static int n_GetLeft (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Bean.PrintData __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.PrintData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Left;
		}
#pragma warning restore 0169

		static Delegate cb_setLeft_I;
#pragma warning disable 0169
		static Delegate GetSetLeft_IHandler ()
		{
			if (cb_setLeft_I == null)
				cb_setLeft_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLeft_I);
			return cb_setLeft_I;
		}

		static void n_SetLeft_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Android.Printer.Sdk.Bean.PrintData __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.PrintData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Left = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean']/class[@name='PrintData']/method[@name='getLeft' and count(parameter)=0]"
		public unsafe virtual int Left {
			// Binds the getter to Java getLeft, and to GetGetLeftHandler for calls coming from
			// Java.
			[global::Android.Runtime.Register ("getLeft", "()I", "GetGetLeftHandler")]
			get {
				const string __id = "getLeft.()I";
			try {

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Lint", "InconsistentJniReplacements", Justification = "Sanctioned lint override; Method is property setter shim for extended properties.")]
			[global::Android.Runtime.Register ("setLeft", "(I)V", "GetSetLeft_IHandler")]
			set {
				const string __id = "setLeft.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
			}
		}

		/// <summary>
		/// Handler cache for PrintType, filled lazily like the others.
		/// </summary>
		static Delegate cb_getPrintType;
#pragma warning disable 0169
		static Delegate GetGetPrintTypeHandler ()
		{
			if (cb_getPrintType == null)
				cb_getPrintType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPrintType);
			return cb_getPrintType;
		}

		static int n_GetPrintType (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Bean.PrintData __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.PrintData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PrintType;
		}
#pragma warning restore 0169

		static Delegate cb_setPrintType_I;
#pragma warning disable 0169
		static Delegate GetSetPrintType_IHandler ()
		{
			if (cb_setPrintType_I == null)
				cb_setPrintType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPrintType_I);
			return cb_setPrintType_I;
		}

		static void n_SetPrintType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Android.Printer.Sdk.Bean.PrintData __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.PrintData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PrintType = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean']/class[@name='PrintData']/method[@name='getPrintType' and count(parameter)=0]"
		public unsafe virtual int PrintType {
			[global::Android.Runtime.Register ("getPrintType", "()I", "GetGetPrintTypeHandler")]
			get {
				const string __id = "getPrintType.()I";
			try {

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Lint", "InconsistentJniReplacements", Justification = "Sanctioned lint override; Method is property setter shim for extended properties.")]
			[global::Android.Runtime.Register ("setPrintType", "(I)V", "GetSetPrintType_IHandler")]
			set {
				const string __id = "setPrintType.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
			}
		}

		static Delegate cb_getData;
#pragma warning disable 0169
		static Delegate GetGetDataHandler ()
		{
			// Uses the reference-returning marshaller (_PP_L) because a Java byte[] crosses JNI as
			// an object reference, not as a primitive.
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetData);
			return cb_getData;
		}

		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Printer.Sdk.Bean.PrintData __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.PrintData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed result into a new Java byte[] and returns its local
			// reference to the Java caller; later changes to the managed array do not reach that
			// copy.
			return JNIEnv.NewArray (__this.GetData ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean']/class[@name='PrintData']/method[@name='getData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getData", "()[B", "GetGetDataHandler")]
		public unsafe virtual byte[] GetData ()
		{
			const string __id = "getData.()[B";
			try {

				// Yields a JNI local reference to the Java array, not the bytes themselves.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the elements into a new managed byte[] and, under
				// TransferLocalRef, releases the local reference; a Java array {1, 2, 3} comes
				// back as a separate managed byte[3] with the same values, and editing it changes
				// nothing in Java until it is passed to SetData.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setData callback; the suffix in its name encodes the byte[]
		/// parameter.
		/// </summary>
		static Delegate cb_setData_arrayB;
#pragma warning disable 0169
		static Delegate GetSetData_arrayBHandler ()
		{
			if (cb_setData_arrayB == null)
				cb_setData_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetData_arrayB);
			return cb_setData_arrayB;
		}

		static void n_SetData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Printer.Sdk.Bean.PrintData __this = global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Bean.PrintData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java argument into a managed array; DoNotTransfer leaves the caller's
			// reference untouched.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetData (p0);
			// After SetData returns, writes the managed array back into the Java array so elements
			// an override changed in place are visible to the Java caller; a null argument has
			// nothing to copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.bean']/class[@name='PrintData']/method[@name='setData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("setData", "([B)V", "GetSetData_arrayBHandler")]
		public unsafe virtual void SetData (byte[] p0)
		{
			const string __id = "setData.([B)V";
			// Creates a temporary Java copy of p0 that exists only for this call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies back what the Java setData did to the elements: if it zeroed element 0 of
				// {5, 6}, p0 reads {0, 6} afterwards; being in finally, the copy and release also
				// run when the Java call throws.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					// Frees the temporary Java array's local reference so repeated calls do not
					// accumulate local references.
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the Java call and the copy-back have finished.
				GC.KeepAlive (p0);
			}
		}

	}
}
