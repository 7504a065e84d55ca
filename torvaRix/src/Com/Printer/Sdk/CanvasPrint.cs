/*
 * Exposes a Java canvas-print object to managed code through JNI. Each public member packs its
 * arguments into JNI values and calls the Java field or method named in its Register attribute
 * through the shared _members table, which finds IDs by "name.signature" strings. Each static n_
 * method is the reverse path: Java calls it for a managed subclass that overrides a member, and it
 * rebuilds the managed peer and arguments and calls the virtual member; the matching Get...Handler
 * builds and caches that entry delegate on first use. References created here are deleted in
 * finally blocks, references Java returns are taken over with TransferLocalRef, and references
 * Java passes in are borrowed with DoNotTransfer. The managed class declares no instance fields,
 * so all canvas state read or written here lives in the Java object.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Printer.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.printer.sdk']/class[@name='CanvasPrint']"
	[global::Android.Runtime.Register ("com/printer/sdk/CanvasPrint", DoNotGenerateAcw=true)]
	public class CanvasPrint : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.sdk']/class[@name='CanvasPrint']/field[@name='mPaint']"
		[Register ("mPaint")]
		public global::Android.Graphics.Paint MPaint {
			// Each read asks Java for the current field value, so assignments made on the Java
			// side show up at once. The result is a wrapper for that Java Paint, not a snapshot of
			// it.
			get {
				// The lookup key is the field name, a dot, then its JNI type descriptor; "L...;"
				// marks a reference to the class android.graphics.Paint, and the key must match
				// the Java field exactly or the lookup fails.
				const string __id = "mPaint.Landroid/graphics/Paint;";

				// GetObjectValue hands back a new local JNI reference, which this getter now owns
				// and must release.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef makes GetObject take over the local reference and release it,
				// so nothing leaks here; a null Java field has a zero handle and comes back as
				// null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same "name.descriptor" key as the getter, so both accessors resolve to the same
				// Java field ID.
				const string __id = "mPaint.Landroid/graphics/Paint;";

				// A null value gives IntPtr.Zero, which stores Java null in the field; any other
				// value gives a fresh local reference that must be freed below.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The local reference is deleted in finally so it is released even when
					// SetValue throws; the Java field keeps its own reference to the Paint, so
					// deleting this one does not clear the field.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Keyed by the JNI class name, this table resolves and caches the field and method IDs
		/// that every member looks up by its __id string; all instances share it, and the class
		/// name must match the Java class or every call fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/printer/sdk/CanvasPrint", typeof (CanvasPrint));

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members each time rather than stored
		/// separately.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The handle belongs to _members' peer type, so callers must not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's member table, so calls made through a subclass instance
		/// still find the IDs declared here.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the one shared static table, not a per-instance copy.
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, tells the runtime which Java class and managed type these bindings
		/// are declared on; the invoke helpers use this to choose between virtual and non-virtual
		/// dispatch, so a managed override that calls the base member reaches the Java
		/// implementation instead of looping back into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Same class handle as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type registered with _members, compared with the runtime type of the instance
		/// when a call is dispatched.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Returns the type given to the XAPeerMembers constructor, which is CanvasPrint.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java instance that already exists; transfer says whether the new wrapper takes
		/// over javaReference or only borrows it, and no Java constructor runs on this path.
		/// </summary>
		protected CanvasPrint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.printer.sdk']/class[@name='CanvasPrint']/constructor[@name='CanvasPrint' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CanvasPrint () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the no-argument Java constructor: no parameters, void result.
			const string __id = "()V";

			// A non-zero handle means the runtime has already attached this object to a Java
			// instance, for example when Java created it first, so building a second Java object
			// would orphan it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object using the runtime type of this, so a
			// managed subclass gets its own Java peer class rather than plain CanvasPrint.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle must be set before FinishCreateInstance runs, because the Java
			// constructor may call back into overridden managed members, which need this wrapper
			// already bound to the Java object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the allocated object; until this returns, the Java
			// object is allocated but not constructed.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cache for the delegate Java calls into when getCanvasImage is overridden in managed
		/// code; stays null until the handler method first runs.
		/// </summary>
		static Delegate cb_getCanvasImage;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the getter's Register attribute when
		/// it registers native methods for an overriding subclass; the null check builds the
		/// delegate once and reuses it.
		/// </summary>
		static Delegate GetGetCanvasImageHandler ()
		{
			if (cb_getCanvasImage == null)
				cb_getCanvasImage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCanvasImage);
			return cb_getCanvasImage;
		}

		/// <summary>
		/// Entry point for Java's getCanvasImage on a managed override; jnienv and native__this are
		/// supplied by JNI and are borrowed, not owned.
		/// </summary>
		static IntPtr n_GetCanvasImage (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this-reference belongs to the calling Java frame;
			// GetObject returns the managed peer bound to that instance, so the override on the
			// subclass runs.
			global::Com.Printer.Sdk.CanvasPrint __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CanvasPrint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the Bitmap, which Java receives as the method
			// result; a null bitmap becomes a zero handle, seen by Java as null.
			return JNIEnv.ToLocalJniHandle (__this.CanvasImage);
		}
#pragma warning restore 0169

		/// <summary>
		/// Every read calls the Java getter, so the bitmap may differ between reads; the wrapper
		/// returned is not cached.
		/// </summary>
		public unsafe virtual global::Android.Graphics.Bitmap CanvasImage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CanvasPrint']/method[@name='getCanvasImage' and count(parameter)=0]"
			[Register ("getCanvasImage", "()Landroid/graphics/Bitmap;", "GetGetCanvasImageHandler")]
			get {
				const string __id = "getCanvasImage.()Landroid/graphics/Bitmap;";
				// The method key pairs the Java name with its descriptor
				// "()Landroid/graphics/Bitmap;": no arguments, Bitmap result; null is passed
				// because there are no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The invoke returns a local reference that GetObject takes over with
				// TransferLocalRef and releases; a null result from Java gives null here.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached entry delegate for an overriding getCurrentPointY, built on first use by the
		/// handler below.
		/// </summary>
		static Delegate cb_getCurrentPointY;
#pragma warning disable 0169
		static Delegate GetGetCurrentPointYHandler ()
		{
			if (cb_getCurrentPointY == null)
				cb_getCurrentPointY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetCurrentPointY);
			return cb_getCurrentPointY;
		}

		/// <summary>
		/// Plain float result, so no reference handling is needed on the way back to Java.
		/// </summary>
		static float n_GetCurrentPointY (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Sdk.CanvasPrint __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CanvasPrint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentPointY;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read from Java on each access; this class keeps no copy of the value.
		/// </summary>
		public unsafe virtual float CurrentPointY {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CanvasPrint']/method[@name='getCurrentPointY' and count(parameter)=0]"
			[Register ("getCurrentPointY", "()F", "GetGetCurrentPointYHandler")]
			get {
				const string __id = "getCurrentPointY.()F";
				// "F" in the descriptor is a Java float, which maps to the Single invoke helper; a
				// mismatch between helper and descriptor would call the wrong JNI function.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Cached entry delegate for an overriding getLength.
		/// </summary>
		static Delegate cb_getLength;
#pragma warning disable 0169
		static Delegate GetGetLengthHandler ()
		{
			if (cb_getLength == null)
				cb_getLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength);
			return cb_getLength;
		}

		/// <summary>
		/// Returns the int straight to Java after dispatching to the virtual Length getter on the
		/// managed peer.
		/// </summary>
		static int n_GetLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Sdk.CanvasPrint __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CanvasPrint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Length;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each access makes one JNI call; callers reading it in a loop pay that cost every time.
		/// </summary>
		public unsafe virtual int Length {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CanvasPrint']/method[@name='getLength' and count(parameter)=0]"
			[Register ("getLength", "()I", "GetGetLengthHandler")]
			get {
				const string __id = "getLength.()I";
				// "()I" is a no-argument method returning a Java int, fetched with the Int32
				// helper.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Cached entry delegate for an overriding getWidth.
		/// </summary>
		static Delegate cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidth);
			return cb_getWidth;
		}

		/// <summary>
		/// Same shape as n_GetLength: resolve the peer, read the virtual property, return the int.
		/// </summary>
		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Sdk.CanvasPrint __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CanvasPrint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}
#pragma warning restore 0169

		public unsafe virtual int Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CanvasPrint']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				const string __id = "getWidth.()I";
				// Same descriptor form as Length, "()I", resolved to a separate method ID by its
				// own name.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Cached entry delegate for an overriding drawEllips; the suffix records the four float
		/// parameters.
		/// </summary>
		static Delegate cb_drawEllips_FFFF;
#pragma warning disable 0169
		static Delegate GetDrawEllips_FFFFHandler ()
		{
			if (cb_drawEllips_FFFF == null)
				cb_drawEllips_FFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float>) n_DrawEllips_FFFF);
			return cb_drawEllips_FFFF;
		}

		/// <summary>
		/// Java passes the four floats by value, so they reach the managed override unchanged.
		/// </summary>
		static void n_DrawEllips_FFFF (IntPtr jnienv, IntPtr native__this, float left, float top, float right, float bottom)
		{
			global::Com.Printer.Sdk.CanvasPrint __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CanvasPrint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DrawEllips (left, top, right, bottom);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CanvasPrint']/method[@name='drawEllips' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("drawEllips", "(FFFF)V", "GetDrawEllips_FFFFHandler")]
		public unsafe virtual void DrawEllips (float left, float top, float right, float bottom)
		{
			const string __id = "drawEllips.(FFFF)V";
			// Stack space for exactly four JNI arguments; it is freed when the method returns, so
			// nothing needs cleanup.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// The order must follow the "(FFFF)V" descriptor; swapping two entries would send
			// those values to the wrong Java parameters without any error.
			__args [0] = new JniArgumentValue (left);
			__args [1] = new JniArgumentValue (top);
			__args [2] = new JniArgumentValue (right);
			__args [3] = new JniArgumentValue (bottom);
			// Virtual invoke, so a Java subclass override of drawEllips also runs.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached entry delegate for the one-argument drawImage overload; the suffix keeps it apart
		/// from the other two drawImage overloads.
		/// </summary>
		static Delegate cb_drawImage_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetDrawImage_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_drawImage_Landroid_graphics_Bitmap_ == null)
				cb_drawImage_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DrawImage_Landroid_graphics_Bitmap_);
			return cb_drawImage_Landroid_graphics_Bitmap_;
		}

		static void n_DrawImage_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_image)
		{
			global::Com.Printer.Sdk.CanvasPrint __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CanvasPrint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bitmap reference is borrowed from the Java caller, so DoNotTransfer; a null
			// reference gives a null image.
			global::Android.Graphics.Bitmap image = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_image, JniHandleOwnership.DoNotTransfer);
			__this.DrawImage (image);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CanvasPrint']/method[@name='drawImage' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("drawImage", "(Landroid/graphics/Bitmap;)V", "GetDrawImage_Landroid_graphics_Bitmap_Handler")]
		public unsafe virtual void DrawImage (global::Android.Graphics.Bitmap image)
		{
			// The three drawImage overloads share one Java name, and only the descriptor in this
			// key picks the one with a single Bitmap parameter.
			const string __id = "drawImage.(Landroid/graphics/Bitmap;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null image is sent as a zero handle, which Java sees as null; otherwise the
				// wrapper's existing handle is used and no new reference is made.
				__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed Bitmap reachable until the JNI call returns, so a collection
				// cannot finalize it and release the handle copied into the arguments while Java
				// is still using it.
				GC.KeepAlive (image);
			}
		}

		/// <summary>
		/// Cached entry delegate for drawImage(int, Bitmap).
		/// </summary>
		static Delegate cb_drawImage_ILandroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetDrawImage_ILandroid_graphics_Bitmap_Handler ()
		{
			if (cb_drawImage_ILandroid_graphics_Bitmap_ == null)
				cb_drawImage_ILandroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_DrawImage_ILandroid_graphics_Bitmap_);
			return cb_drawImage_ILandroid_graphics_Bitmap_;
		}

		static void n_DrawImage_ILandroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, int left, IntPtr native_image)
		{
			global::Com.Printer.Sdk.CanvasPrint __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CanvasPrint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap image = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_image, JniHandleOwnership.DoNotTransfer);
			// Resolves to the two-argument DrawImage overload by C# overload rules, matching the
			// int-and-Bitmap Java signature.
			__this.DrawImage (left, image);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CanvasPrint']/method[@name='drawImage' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.graphics.Bitmap']]"
		[Register ("drawImage", "(ILandroid/graphics/Bitmap;)V", "GetDrawImage_ILandroid_graphics_Bitmap_Handler")]
		public unsafe virtual void DrawImage (int left, global::Android.Graphics.Bitmap image)
		{
			// Descriptor "(ILandroid/graphics/Bitmap;)V": int first, then Bitmap.
			const string __id = "drawImage.(ILandroid/graphics/Bitmap;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (left);
				// Same null handling as the one-argument overload: null becomes a zero handle.
				__args [1] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Covers the whole call, including when InvokeVirtualVoidMethod throws.
				GC.KeepAlive (image);
			}
		}

		/// <summary>
		/// Cached entry delegate for drawImage(int, float, Bitmap).
		/// </summary>
		static Delegate cb_drawImage_IFLandroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetDrawImage_IFLandroid_graphics_Bitmap_Handler ()
		{
			if (cb_drawImage_IFLandroid_graphics_Bitmap_ == null)
				cb_drawImage_IFLandroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float, IntPtr>) n_DrawImage_IFLandroid_graphics_Bitmap_);
			return cb_drawImage_IFLandroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Note the mixed types: left arrives as int and top as float, matching
		/// "(IFLandroid/graphics/Bitmap;)V".
		/// </summary>
		static void n_DrawImage_IFLandroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, int left, float top, IntPtr native_image)
		{
			global::Com.Printer.Sdk.CanvasPrint __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CanvasPrint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap image = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_image, JniHandleOwnership.DoNotTransfer);
			__this.DrawImage (left, top, image);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CanvasPrint']/method[@name='drawImage' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='android.graphics.Bitmap']]"
		[Register ("drawImage", "(IFLandroid/graphics/Bitmap;)V", "GetDrawImage_IFLandroid_graphics_Bitmap_Handler")]
		public unsafe virtual void DrawImage (int left, float top, global::Android.Graphics.Bitmap image)
		{
			// For example DrawImage(10, 2.5f, null) fills the arguments below as 10, 2.5f and a
			// zero handle, and Java receives a null Bitmap.
			const string __id = "drawImage.(IFLandroid/graphics/Bitmap;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (left);
				// top stays a float through JniArgumentValue; passing it as an int would not match
				// the "F" in the descriptor.
				__args [1] = new JniArgumentValue (top);
				__args [2] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (image);
			}
		}

		/// <summary>
		/// Cached entry delegate for an overriding drawLine.
		/// </summary>
		static Delegate cb_drawLine_FFFF;
#pragma warning disable 0169
		static Delegate GetDrawLine_FFFFHandler ()
		{
			if (cb_drawLine_FFFF == null)
				cb_drawLine_FFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float>) n_DrawLine_FFFF);
			return cb_drawLine_FFFF;
		}

		/// <summary>
		/// The start point comes first and the stop point second, the same order as the descriptor.
		/// </summary>
		static void n_DrawLine_FFFF (IntPtr jnienv, IntPtr native__this, float startX, float startY, float stopX, float stopY)
		{
			global::Com.Printer.Sdk.CanvasPrint __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CanvasPrint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DrawLine (startX, startY, stopX, stopY);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CanvasPrint']/method[@name='drawLine' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("drawLine", "(FFFF)V", "GetDrawLine_FFFFHandler")]
		public unsafe virtual void DrawLine (float startX, float startY, float stopX, float stopY)
		{
			// Four floats and a void result; the values go to Java with no conversion or range
			// check here.
			const string __id = "drawLine.(FFFF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (startX);
			__args [1] = new JniArgumentValue (startY);
			__args [2] = new JniArgumentValue (stopX);
			__args [3] = new JniArgumentValue (stopY);
			// Nothing is returned, so any Java exception surfaces as a managed exception from this
			// call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached entry delegate for an overriding drawRectangle.
		/// </summary>
		static Delegate cb_drawRectangle_FFFF;
#pragma warning disable 0169
		static Delegate GetDrawRectangle_FFFFHandler ()
		{
			if (cb_drawRectangle_FFFF == null)
				cb_drawRectangle_FFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float>) n_DrawRectangle_FFFF);
			return cb_drawRectangle_FFFF;
		}

		/// <summary>
		/// Parameter order is left, top, right, bottom, the same as DrawEllips.
		/// </summary>
		static void n_DrawRectangle_FFFF (IntPtr jnienv, IntPtr native__this, float left, float top, float right, float bottom)
		{
			global::Com.Printer.Sdk.CanvasPrint __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CanvasPrint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DrawRectangle (left, top, right, bottom);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CanvasPrint']/method[@name='drawRectangle' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("drawRectangle", "(FFFF)V", "GetDrawRectangle_FFFFHandler")]
		public unsafe virtual void DrawRectangle (float left, float top, float right, float bottom)
		{
			// Same descriptor shape as drawEllips and drawLine; the method name alone tells the
			// three keys apart.
			const string __id = "drawRectangle.(FFFF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (left);
			__args [1] = new JniArgumentValue (top);
			__args [2] = new JniArgumentValue (right);
			__args [3] = new JniArgumentValue (bottom);
			// As with the other void calls, the values go to Java unchecked; nothing here stops
			// right being less than left.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached entry delegate for drawText(int, int, String), the first of three drawText
		/// overloads.
		/// </summary>
		static Delegate cb_drawText_IILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDrawText_IILjava_lang_String_Handler ()
		{
			if (cb_drawText_IILjava_lang_String_ == null)
				cb_drawText_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_DrawText_IILjava_lang_String_);
			return cb_drawText_IILjava_lang_String_;
		}

		static void n_DrawText_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x, int y, IntPtr native__string)
		{
			global::Com.Printer.Sdk.CanvasPrint __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CanvasPrint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking over the reference,
			// which Java still owns; a null reference gives a null string.
			string @string = JNIEnv.GetString (native__string, JniHandleOwnership.DoNotTransfer);
			__this.DrawText (x, y, @string);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CanvasPrint']/method[@name='drawText' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("drawText", "(IILjava/lang/String;)V", "GetDrawText_IILjava_lang_String_Handler")]
		public unsafe virtual void DrawText (int x, int y, string @string)
		{
			// The descriptor "(IILjava/lang/String;)V" is what picks the two-coordinate overload
			// of drawText.
			const string __id = "drawText.(IILjava/lang/String;)V";
			// Creates a new local Java string holding a copy of the text; a null string gives a
			// zero handle, passed to Java as null.
			IntPtr native_string = JNIEnv.NewString (@string);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue (native_string);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The local string reference is deleted whether or not the call throws; Java keeps
				// its own reference if it stores the text.
				JNIEnv.DeleteLocalRef (native_string);
			}
		}

		/// <summary>
		/// Cached entry delegate for drawText(int, String).
		/// </summary>
		static Delegate cb_drawText_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDrawText_ILjava_lang_String_Handler ()
		{
			if (cb_drawText_ILjava_lang_String_ == null)
				cb_drawText_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_DrawText_ILjava_lang_String_);
			return cb_drawText_ILjava_lang_String_;
		}

		/// <summary>
		/// Only one coordinate is passed to this overload; what Java does for the missing one is
		/// not visible here.
		/// </summary>
		static void n_DrawText_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x, IntPtr native__string)
		{
			global::Com.Printer.Sdk.CanvasPrint __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CanvasPrint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string @string = JNIEnv.GetString (native__string, JniHandleOwnership.DoNotTransfer);
			__this.DrawText (x, @string);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CanvasPrint']/method[@name='drawText' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("drawText", "(ILjava/lang/String;)V", "GetDrawText_ILjava_lang_String_Handler")]
		public unsafe virtual void DrawText (int x, string @string)
		{
			// Descriptor "(ILjava/lang/String;)V": one int, then the text.
			const string __id = "drawText.(ILjava/lang/String;)V";
			// As in the three-argument overload, the local string must be freed in finally below.
			IntPtr native_string = JNIEnv.NewString (@string);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (native_string);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_string);
			}
		}

		/// <summary>
		/// Cached entry delegate for drawText(String).
		/// </summary>
		static Delegate cb_drawText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDrawText_Ljava_lang_String_Handler ()
		{
			if (cb_drawText_Ljava_lang_String_ == null)
				cb_drawText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DrawText_Ljava_lang_String_);
			return cb_drawText_Ljava_lang_String_;
		}

		/// <summary>
		/// The single-argument callback; it dispatches to DrawText(string) on the managed peer.
		/// </summary>
		static void n_DrawText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native__string)
		{
			global::Com.Printer.Sdk.CanvasPrint __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CanvasPrint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string @string = JNIEnv.GetString (native__string, JniHandleOwnership.DoNotTransfer);
			__this.DrawText (@string);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CanvasPrint']/method[@name='drawText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("drawText", "(Ljava/lang/String;)V", "GetDrawText_Ljava_lang_String_Handler")]
		public unsafe virtual void DrawText (string @string)
		{
			// Text only; no position is given to the Java method here.
			const string __id = "drawText.(Ljava/lang/String;)V";
			IntPtr native_string = JNIEnv.NewString (@string);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_string);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the local string after the call, including when the call throws.
				JNIEnv.DeleteLocalRef (native_string);
			}
		}

		/// <summary>
		/// Cached entry delegate for an overriding init that takes a printer type.
		/// </summary>
		static Delegate cb_init_Lcom_printer_sdk_PrinterConstants_PrinterType_;
#pragma warning disable 0169
		static Delegate GetInit_Lcom_printer_sdk_PrinterConstants_PrinterType_Handler ()
		{
			if (cb_init_Lcom_printer_sdk_PrinterConstants_PrinterType_ == null)
				cb_init_Lcom_printer_sdk_PrinterConstants_PrinterType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Lcom_printer_sdk_PrinterConstants_PrinterType_);
			return cb_init_Lcom_printer_sdk_PrinterConstants_PrinterType_;
		}

		static void n_Init_Lcom_printer_sdk_PrinterConstants_PrinterType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerType)
		{
			global::Com.Printer.Sdk.CanvasPrint __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CanvasPrint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The printer type reference is borrowed from Java, so DoNotTransfer; null becomes a
			// null wrapper.
			global::Com.Printer.Sdk.PrinterConstants.PrinterType printerType = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.PrinterConstants.PrinterType> (native_printerType, JniHandleOwnership.DoNotTransfer);
			__this.Init (printerType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CanvasPrint']/method[@name='init' and count(parameter)=1 and parameter[1][@type='com.printer.sdk.PrinterConstants.PrinterType']]"
		[Register ("init", "(Lcom/printer/sdk/PrinterConstants$PrinterType;)V", "GetInit_Lcom_printer_sdk_PrinterConstants_PrinterType_Handler")]
		public unsafe virtual void Init (global::Com.Printer.Sdk.PrinterConstants.PrinterType printerType)
		{
			// In the JNI name, "$" separates PrinterType from the PrinterConstants class that
			// encloses it.
			const string __id = "init.(Lcom/printer/sdk/PrinterConstants$PrinterType;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null printerType goes to Java as null; nothing is checked on the managed side.
				__args [0] = new JniArgumentValue ((printerType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) printerType).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the printerType wrapper alive until Java has finished using its handle.
				GC.KeepAlive (printerType);
			}
		}

		/// <summary>
		/// Cached entry delegate for an overriding initCanvas.
		/// </summary>
		static Delegate cb_initCanvas_I;
#pragma warning disable 0169
		static Delegate GetInitCanvas_IHandler ()
		{
			if (cb_initCanvas_I == null)
				cb_initCanvas_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_InitCanvas_I);
			return cb_initCanvas_I;
		}

		/// <summary>
		/// Forwards the int w to the virtual InitCanvas on the peer.
		/// </summary>
		static void n_InitCanvas_I (IntPtr jnienv, IntPtr native__this, int w)
		{
			global::Com.Printer.Sdk.CanvasPrint __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CanvasPrint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitCanvas (w);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CanvasPrint']/method[@name='initCanvas' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("initCanvas", "(I)V", "GetInitCanvas_IHandler")]
		public unsafe virtual void InitCanvas (int w)
		{
			// "(I)V": one int argument, no result.
			const string __id = "initCanvas.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (w);
			// w is passed as given, with no range check, so zero or negative values reach Java
			// unchanged.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached entry delegate for an overriding initPaint; the Action has only the two JNI
		/// parameters because the method takes no arguments.
		/// </summary>
		static Delegate cb_initPaint;
#pragma warning disable 0169
		static Delegate GetInitPaintHandler ()
		{
			if (cb_initPaint == null)
				cb_initPaint = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InitPaint);
			return cb_initPaint;
		}

		static void n_InitPaint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Sdk.CanvasPrint __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CanvasPrint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// No arguments to convert, so the callback only resolves the peer and calls the
			// method.
			__this.InitPaint ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CanvasPrint']/method[@name='initPaint' and count(parameter)=0]"
		[Register ("initPaint", "()V", "GetInitPaintHandler")]
		public unsafe virtual void InitPaint ()
		{
			const string __id = "initPaint.()V";
			// No arguments, so null is passed in place of an argument array and no stack space is
			// reserved.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached entry delegate for an overriding setFakeBoldText; "Z" in the suffix is the JNI
		/// code for boolean.
		/// </summary>
		static Delegate cb_setFakeBoldText_Z;
#pragma warning disable 0169
		static Delegate GetSetFakeBoldText_ZHandler ()
		{
			if (cb_setFakeBoldText_Z == null)
				cb_setFakeBoldText_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFakeBoldText_Z);
			return cb_setFakeBoldText_Z;
		}

		/// <summary>
		/// JNI booleans arrive already converted to a managed bool.
		/// </summary>
		static void n_SetFakeBoldText_Z (IntPtr jnienv, IntPtr native__this, bool fakeBold)
		{
			global::Com.Printer.Sdk.CanvasPrint __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CanvasPrint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFakeBoldText (fakeBold);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CanvasPrint']/method[@name='setFakeBoldText' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setFakeBoldText", "(Z)V", "GetSetFakeBoldText_ZHandler")]
		public unsafe virtual void SetFakeBoldText (bool fakeBold)
		{
			// The boolean is wrapped as a JNI boolean to match "(Z)V".
			const string __id = "setFakeBoldText.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (fakeBold);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached entry delegate for an overriding setFontProperty.
		/// </summary>
		static Delegate cb_setFontProperty_Lcom_printer_sdk_FontProperty_;
#pragma warning disable 0169
		static Delegate GetSetFontProperty_Lcom_printer_sdk_FontProperty_Handler ()
		{
			if (cb_setFontProperty_Lcom_printer_sdk_FontProperty_ == null)
				cb_setFontProperty_Lcom_printer_sdk_FontProperty_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFontProperty_Lcom_printer_sdk_FontProperty_);
			return cb_setFontProperty_Lcom_printer_sdk_FontProperty_;
		}

		static void n_SetFontProperty_Lcom_printer_sdk_FontProperty_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fp)
		{
			global::Com.Printer.Sdk.CanvasPrint __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CanvasPrint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The FontProperty reference is borrowed from the Java caller; a null one gives a null
			// wrapper.
			global::Com.Printer.Sdk.FontProperty fp = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.FontProperty> (native_fp, JniHandleOwnership.DoNotTransfer);
			__this.SetFontProperty (fp);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CanvasPrint']/method[@name='setFontProperty' and count(parameter)=1 and parameter[1][@type='com.printer.sdk.FontProperty']]"
		[Register ("setFontProperty", "(Lcom/printer/sdk/FontProperty;)V", "GetSetFontProperty_Lcom_printer_sdk_FontProperty_Handler")]
		public unsafe virtual void SetFontProperty (global::Com.Printer.Sdk.FontProperty fp)
		{
			// Descriptor names the Java class com.printer.sdk.FontProperty as the only parameter.
			const string __id = "setFontProperty.(Lcom/printer/sdk/FontProperty;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// null is sent as a zero handle; otherwise the existing handle is passed without
				// making a new reference.
				__args [0] = new JniArgumentValue ((fp == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fp).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the FontProperty wrapper until the call returns, for the same reason as in
				// DrawImage.
				GC.KeepAlive (fp);
			}
		}

		/// <summary>
		/// Cached entry delegate for an overriding setItalic.
		/// </summary>
		static Delegate cb_setItalic_Z;
#pragma warning disable 0169
		static Delegate GetSetItalic_ZHandler ()
		{
			if (cb_setItalic_Z == null)
				cb_setItalic_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetItalic_Z);
			return cb_setItalic_Z;
		}

		static void n_SetItalic_Z (IntPtr jnienv, IntPtr native__this, bool italic)
		{
			global::Com.Printer.Sdk.CanvasPrint __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CanvasPrint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetItalic (italic);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CanvasPrint']/method[@name='setItalic' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setItalic", "(Z)V", "GetSetItalic_ZHandler")]
		public unsafe virtual void SetItalic (bool italic)
		{
			// "(Z)V": one boolean, no result.
			const string __id = "setItalic.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (italic);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached entry delegate for an overriding setLineWidth.
		/// </summary>
		static Delegate cb_setLineWidth_F;
#pragma warning disable 0169
		static Delegate GetSetLineWidth_FHandler ()
		{
			if (cb_setLineWidth_F == null)
				cb_setLineWidth_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetLineWidth_F);
			return cb_setLineWidth_F;
		}

		static void n_SetLineWidth_F (IntPtr jnienv, IntPtr native__this, float w)
		{
			global::Com.Printer.Sdk.CanvasPrint __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CanvasPrint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLineWidth (w);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CanvasPrint']/method[@name='setLineWidth' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setLineWidth", "(F)V", "GetSetLineWidth_FHandler")]
		public unsafe virtual void SetLineWidth (float w)
		{
			// w is a float here, unlike the int w of initCanvas; the descriptor letter "F" must
			// agree with the JniArgumentValue type.
			const string __id = "setLineWidth.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (w);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached entry delegate for an overriding setStrikeThruText.
		/// </summary>
		static Delegate cb_setStrikeThruText_Z;
#pragma warning disable 0169
		static Delegate GetSetStrikeThruText_ZHandler ()
		{
			if (cb_setStrikeThruText_Z == null)
				cb_setStrikeThruText_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetStrikeThruText_Z);
			return cb_setStrikeThruText_Z;
		}

		static void n_SetStrikeThruText_Z (IntPtr jnienv, IntPtr native__this, bool strike)
		{
			global::Com.Printer.Sdk.CanvasPrint __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CanvasPrint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetStrikeThruText (strike);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CanvasPrint']/method[@name='setStrikeThruText' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setStrikeThruText", "(Z)V", "GetSetStrikeThruText_ZHandler")]
		public unsafe virtual void SetStrikeThruText (bool strike)
		{
			// Boolean flag forwarded to Java; the same shape as setItalic and setUnderlineText.
			const string __id = "setStrikeThruText.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (strike);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached entry delegate for an overriding setTextAlignRight.
		/// </summary>
		static Delegate cb_setTextAlignRight_Z;
#pragma warning disable 0169
		static Delegate GetSetTextAlignRight_ZHandler ()
		{
			if (cb_setTextAlignRight_Z == null)
				cb_setTextAlignRight_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTextAlignRight_Z);
			return cb_setTextAlignRight_Z;
		}

		static void n_SetTextAlignRight_Z (IntPtr jnienv, IntPtr native__this, bool alignRight)
		{
			global::Com.Printer.Sdk.CanvasPrint __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CanvasPrint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTextAlignRight (alignRight);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CanvasPrint']/method[@name='setTextAlignRight' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setTextAlignRight", "(Z)V", "GetSetTextAlignRight_ZHandler")]
		public unsafe virtual void SetTextAlignRight (bool alignRight)
		{
			// "(Z)V"; only true or false can be passed, so this member has no other alignment
			// choice.
			const string __id = "setTextAlignRight.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (alignRight);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached entry delegate for an overriding setTextExceedNewLine.
		/// </summary>
		static Delegate cb_setTextExceedNewLine_Z;
#pragma warning disable 0169
		static Delegate GetSetTextExceedNewLine_ZHandler ()
		{
			if (cb_setTextExceedNewLine_Z == null)
				cb_setTextExceedNewLine_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTextExceedNewLine_Z);
			return cb_setTextExceedNewLine_Z;
		}

		static void n_SetTextExceedNewLine_Z (IntPtr jnienv, IntPtr native__this, bool newLine)
		{
			global::Com.Printer.Sdk.CanvasPrint __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CanvasPrint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTextExceedNewLine (newLine);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CanvasPrint']/method[@name='setTextExceedNewLine' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setTextExceedNewLine", "(Z)V", "GetSetTextExceedNewLine_ZHandler")]
		public unsafe virtual void SetTextExceedNewLine (bool newLine)
		{
			// Boolean flag; its effect on later drawText calls is decided entirely in Java.
			const string __id = "setTextExceedNewLine.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (newLine);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached entry delegate for an overriding setTextSize; "I" is the JNI code for int.
		/// </summary>
		static Delegate cb_setTextSize_I;
#pragma warning disable 0169
		static Delegate GetSetTextSize_IHandler ()
		{
			if (cb_setTextSize_I == null)
				cb_setTextSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTextSize_I);
			return cb_setTextSize_I;
		}

		static void n_SetTextSize_I (IntPtr jnienv, IntPtr native__this, int size)
		{
			global::Com.Printer.Sdk.CanvasPrint __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CanvasPrint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTextSize (size);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CanvasPrint']/method[@name='setTextSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTextSize", "(I)V", "GetSetTextSize_IHandler")]
		public unsafe virtual void SetTextSize (int size)
		{
			// size is an int, so a fractional text size cannot be passed through this member.
			const string __id = "setTextSize.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (size);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached entry delegate for an overriding setUnderlineText.
		/// </summary>
		static Delegate cb_setUnderlineText_Z;
#pragma warning disable 0169
		static Delegate GetSetUnderlineText_ZHandler ()
		{
			if (cb_setUnderlineText_Z == null)
				cb_setUnderlineText_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUnderlineText_Z);
			return cb_setUnderlineText_Z;
		}

		static void n_SetUnderlineText_Z (IntPtr jnienv, IntPtr native__this, bool underline)
		{
			global::Com.Printer.Sdk.CanvasPrint __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CanvasPrint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUnderlineText (underline);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CanvasPrint']/method[@name='setUnderlineText' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setUnderlineText", "(Z)V", "GetSetUnderlineText_ZHandler")]
		public unsafe virtual void SetUnderlineText (bool underline)
		{
			// Boolean flag forwarded to the Java method; nothing is kept on the managed side.
			const string __id = "setUnderlineText.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (underline);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached entry delegate for an overriding setUseSplit.
		/// </summary>
		static Delegate cb_setUseSplit_Z;
#pragma warning disable 0169
		static Delegate GetSetUseSplit_ZHandler ()
		{
			if (cb_setUseSplit_Z == null)
				cb_setUseSplit_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUseSplit_Z);
			return cb_setUseSplit_Z;
		}

		static void n_SetUseSplit_Z (IntPtr jnienv, IntPtr native__this, bool useSplit)
		{
			global::Com.Printer.Sdk.CanvasPrint __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CanvasPrint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUseSplit (useSplit);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CanvasPrint']/method[@name='setUseSplit' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setUseSplit", "(Z)V", "GetSetUseSplit_ZHandler")]
		public unsafe virtual void SetUseSplit (bool useSplit)
		{
			// One boolean, no result; compare SetUseSplitAndString below, which also passes a
			// string.
			const string __id = "setUseSplit.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (useSplit);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached entry delegate for an overriding setUseSplitAndString; the suffix lists a boolean
		/// and then a String.
		/// </summary>
		static Delegate cb_setUseSplitAndString_ZLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUseSplitAndString_ZLjava_lang_String_Handler ()
		{
			if (cb_setUseSplitAndString_ZLjava_lang_String_ == null)
				cb_setUseSplitAndString_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_SetUseSplitAndString_ZLjava_lang_String_);
			return cb_setUseSplitAndString_ZLjava_lang_String_;
		}

		static void n_SetUseSplitAndString_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool useSplit, IntPtr native_splitStr)
		{
			global::Com.Printer.Sdk.CanvasPrint __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CanvasPrint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the borrowed Java string; a null reference gives a null splitStr.
			string splitStr = JNIEnv.GetString (native_splitStr, JniHandleOwnership.DoNotTransfer);
			__this.SetUseSplitAndString (useSplit, splitStr);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CanvasPrint']/method[@name='setUseSplitAndString' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String']]"
		[Register ("setUseSplitAndString", "(ZLjava/lang/String;)V", "GetSetUseSplitAndString_ZLjava_lang_String_Handler")]
		public unsafe virtual void SetUseSplitAndString (bool useSplit, string splitStr)
		{
			// Descriptor "(ZLjava/lang/String;)V": the boolean comes before the string.
			const string __id = "setUseSplitAndString.(ZLjava/lang/String;)V";
			// A new local reference for splitStr, or a zero handle when splitStr is null; it is
			// deleted in the finally block.
			IntPtr native_splitStr = JNIEnv.NewString (splitStr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (useSplit);
				__args [1] = new JniArgumentValue (native_splitStr);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the local string whether the Java call returns normally or throws.
				JNIEnv.DeleteLocalRef (native_splitStr);
			}
		}
	}
}
