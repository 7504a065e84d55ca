/*
 * Exposes the Java class com/printer/sdk/LabelPrint and its inner class LabelPrint$FontSize to
 * .NET through JNI. Each static method packs its arguments into a stack array of JniArgumentValue
 * and calls the Java method by its "name.descriptor" id through the shared _members table. It then
 * turns the returned local reference into a .NET string, dictionary or bool, and releases any
 * temporary Java strings or arrays in a finally block. The static fields LabelBuf and
 * LabelDataSize are read and written directly on the Java class, so every Java and .NET caller
 * shares them. Each label_ method returns the string its Java method returns. FontSize also
 * registers n_ callbacks so that Java can reach .NET overrides of its virtual members.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Printer.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.printer.sdk']/class[@name='LabelPrint']"
	[global::Android.Runtime.Register ("com/printer/sdk/LabelPrint", DoNotGenerateAcw=true)]
	public class LabelPrint : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.sdk']/class[@name='LabelPrint']/field[@name='LabelBuf']"
		[Register ("LabelBuf")]
		public static global::System.Collections.Generic.IList<byte> LabelBuf {
			// Reads the Java static field by the id "LabelBuf.[B", where "[B" is the JNI
			// descriptor for byte[]. The id must match the Java field's name and type exactly, or
			// the lookup fails. The returned IList is a JavaArray wrapper built with
			// TransferLocalRef, so the wrapper owns the local reference and this getter does not
			// delete it.
			get {
				var __v = _members.StaticFields.GetObjectValue ("LabelBuf.[B");
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Builds a Java byte array from the given list as a local reference and stores it in
			// the static field. The local reference is then deleted in finally. The field holds
			// its own reference to the array, so the stored array stays reachable after the local
			// one is gone.
			set {
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("LabelBuf.[B", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.sdk']/class[@name='LabelPrint']/field[@name='LabelDataSize']"
		[Register ("LabelDataSize")]
		public static int LabelDataSize {
			// The descriptor "I" means a Java int. The value lives in the Java class, so a write
			// here is seen by every other user of LabelPrint, with no locking on this side.
			get {
				return _members.StaticFields.GetInt32Value ("LabelDataSize.I");
			}
			set {
				_members.StaticFields.SetValue ("LabelDataSize.I", value);
			}
		}

		/// <summary>
		/// Handle of the JNI class object for LabelPrint, taken from the shared member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the LabelPrint member table, so base-class lookups
		/// resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base Object which Java class and .NET type this
		/// wrapper stands for. The base uses this when choosing how to dispatch calls made on
		/// subclass instances.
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
		/// Used by the runtime to wrap a Java object that already exists. transfer states whether
		/// this wrapper takes over the JNI reference it is given.
		/// </summary>
		protected LabelPrint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Single member table for LabelPrint, created once for the type and used by every field,
		/// constructor and method id lookup above and below. The class name string must be the
		/// exact JNI name of the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/printer/sdk/LabelPrint", typeof (LabelPrint));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.printer.sdk']/class[@name='LabelPrint']/constructor[@name='LabelPrint' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LabelPrint ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when a Java peer exists before this constructor body runs, so
			// no second Java object is made in that case.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object with its no-argument "()V" constructor. GetType() is passed
			// so that a .NET subclass gets an instance of its own Java type rather than plain
			// LabelPrint.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be attached before FinishCreateInstance, which runs the Java
			// constructor against this wrapper. TransferLocalRef lets the wrapper own the new
			// reference.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.printer.sdk']/class[@name='LabelPrint.FontSize']"
		[global::Android.Runtime.Register ("com/printer/sdk/LabelPrint$FontSize", DoNotGenerateAcw=true)]
		public class FontSize : global::Java.Lang.Object {

			/// <summary>
			/// Handle of the JNI class object for the inner Java class LabelPrint$FontSize.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the base Object at FontSize's own member table, not the outer class's table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Identifies the Java class used for dispatch decisions on FontSize subclasses.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The .NET type paired with ThresholdClass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java FontSize object. transfer decides ownership of the reference.
			/// </summary>
			protected FontSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The '$' in the JNI name marks FontSize as a nested Java class. Every FontSize id
			/// lookup goes through this table, kept separate from the outer LabelPrint table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/printer/sdk/LabelPrint$FontSize", typeof (FontSize));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.printer.sdk']/class[@name='LabelPrint.FontSize']/constructor[@name='LabelPrint.FontSize' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe FontSize ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java object when a peer was already attached before this body
				// ran.
				if (Handle != IntPtr.Zero)
					return;

				// Creates the Java FontSize object for the runtime .NET type, then binds and
				// finishes it in that order, the same way the outer constructor does.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Cached callback delegates, one per virtual member. Each one is built the first time
			/// its Get...Handler is asked for it and reused after that.
			/// </summary>
			static Delegate cb_getFont;
			static Delegate cb_getSize;
			static Delegate cb_getFontAndSize_Lcom_printer_sdk_PrinterConstants_LableFontSize_;
			/// <summary>
			/// The getter calls Java getFont with virtual dispatch, so the Java-side implementation
			/// for this object's actual class supplies the value. A .NET subclass that overrides
			/// Font is reached from Java through n_GetFont.
			/// </summary>
			public virtual unsafe int Font {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='LabelPrint.FontSize']/method[@name='getFont' and count(parameter)=0]"
				[Register ("getFont", "()I", "GetGetFontHandler")]
				get {
					// The id joins the Java method name and its descriptor "()I", meaning no
					// arguments and an int result.
					const string __id = "getFont.()I";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// Named as the third argument of the Register attribute on Font. The runtime asks it
			/// for the delegate Java calls when a .NET subclass overrides Font.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2050:RequiresUnreferencedCode", Justification = "false positive in generated code")]
			static Delegate GetGetFontHandler ()
			{
				// The delegate is created on first request and kept in cb_getFont, so later
				// requests return the same instance.
				if (cb_getFont == null)
					cb_getFont = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFont);
				return cb_getFont;
			}

			/// <summary>
			/// Entry point that Java calls. It finds the .NET wrapper for the Java object and reads
			/// Font, which runs a managed override if one exists. DoNotTransfer is used because the
			/// incoming reference belongs to the JNI call, not to the wrapper.
			/// </summary>
			static int n_GetFont (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Printer.Sdk.LabelPrint.FontSize __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.LabelPrint.FontSize> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.Font;
				return __ret;
			}

			/// <summary>
			/// Reads Java getSize with virtual dispatch, the same way Font reads getFont.
			/// </summary>
			public virtual unsafe int Size {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='LabelPrint.FontSize']/method[@name='getSize' and count(parameter)=0]"
				[Register ("getSize", "()I", "GetGetSizeHandler")]
				get {
					// "()I" means no arguments and an int result.
					const string __id = "getSize.()I";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// Supplies the cached callback delegate for Size overrides, created on first request.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2050:RequiresUnreferencedCode", Justification = "false positive in generated code")]
			static Delegate GetGetSizeHandler ()
			{
				if (cb_getSize == null)
					cb_getSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSize);
				return cb_getSize;
			}

			/// <summary>
			/// Java-to-.NET entry that returns the wrapper's Size value, including any managed
			/// override.
			/// </summary>
			static int n_GetSize (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Printer.Sdk.LabelPrint.FontSize __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.LabelPrint.FontSize> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.Size;
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='LabelPrint.FontSize']/method[@name='getFontAndSize' and count(parameter)=1 and parameter[1][@type='com.printer.sdk.PrinterConstants.LableFontSize']]"
			[Register ("getFontAndSize", "(Lcom/printer/sdk/PrinterConstants$LableFontSize;)V", "GetGetFontAndSize_Lcom_printer_sdk_PrinterConstants_LableFontSize_Handler")]
			public virtual unsafe void GetFontAndSize (global::Com.Printer.Sdk.PrinterConstants.LableFontSize fontSize)
			{
				// The descriptor takes one PrinterConstants$LableFontSize object and returns void,
				// so this call gives nothing back to the caller.
				const string __id = "getFontAndSize.(Lcom/printer/sdk/PrinterConstants$LableFontSize;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null fontSize is passed to Java as a null reference (IntPtr.Zero) instead
					// of throwing here.
					__args [0] = new JniArgumentValue (fontSize == null ? IntPtr.Zero : ((global::Java.Lang.Object) fontSize).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the fontSize wrapper alive until the Java call has returned, so the
					// handle passed in the arguments stays valid for the whole call.
					global::System.GC.KeepAlive (fontSize);
				}
			}

			/// <summary>
			/// Supplies the cached delegate Java uses when a .NET subclass overrides
			/// GetFontAndSize.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2050:RequiresUnreferencedCode", Justification = "false positive in generated code")]
			static Delegate GetGetFontAndSize_Lcom_printer_sdk_PrinterConstants_LableFontSize_Handler ()
			{
				if (cb_getFontAndSize_Lcom_printer_sdk_PrinterConstants_LableFontSize_ == null)
					cb_getFontAndSize_Lcom_printer_sdk_PrinterConstants_LableFontSize_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetFontAndSize_Lcom_printer_sdk_PrinterConstants_LableFontSize_);
				return cb_getFontAndSize_Lcom_printer_sdk_PrinterConstants_LableFontSize_;
			}

			/// <summary>
			/// Java-to-.NET entry that wraps both the instance and its argument without taking
			/// ownership of either reference, then calls the managed GetFontAndSize.
			/// </summary>
			static void n_GetFontAndSize_Lcom_printer_sdk_PrinterConstants_LableFontSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fontSize)
			{
				global::Com.Printer.Sdk.LabelPrint.FontSize __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.LabelPrint.FontSize> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Printer.Sdk.PrinterConstants.LableFontSize fontSize = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.PrinterConstants.LableFontSize> (native_fontSize, JniHandleOwnership.DoNotTransfer);
				__this.GetFontAndSize (fontSize);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='LabelPrint']/method[@name='bmp2str' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("bmp2str", "(Landroid/graphics/Bitmap;)Ljava/lang/String;", "")]
		public static unsafe string Bmp2str (global::Android.Graphics.Bitmap bmp)
		{
			// The descriptor takes an android.graphics.Bitmap and returns a java.lang.String.
			const string __id = "bmp2str.(Landroid/graphics/Bitmap;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bmp is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (bmp == null ? IntPtr.Zero : ((global::Java.Lang.Object) bmp).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetString turns the returned Java string into a .NET string. TransferLocalRef
				// hands over the local reference, so it is not released separately here.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps bmp reachable until the Java call has finished reading its handle.
				global::System.GC.KeepAlive (bmp);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='LabelPrint']/method[@name='buf_write' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("buf_write", "([BII)V", "")]
		public static unsafe void Buf_write (byte[] buf, int len, int timeout)
		{
			// Returns void. The Java method works on a Java copy of buf, not on the .NET array
			// itself.
			const string __id = "buf_write.([BII)V";
			// Makes a new Java byte[] holding the contents of buf.
			IntPtr native_buf = global::Android.Runtime.JNIEnv.NewArray (buf);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_buf);
				// len and timeout are passed to Java as given.
				__args [1] = new JniArgumentValue (len);
				__args [2] = new JniArgumentValue (timeout);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
					// After the call, the Java array's contents are copied back into buf, so bytes
					// that Java changed show up in the caller's array. The local reference is
					// freed only when buf is non-null, which is the only case where an array was
					// built from it.
					if (buf != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_buf, buf);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buf);
					}
				global::System.GC.KeepAlive (buf);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='LabelPrint']/method[@name='dealContent' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("dealContent", "(Ljava/lang/String;III)Ljava/util/Map;", "")]
		protected static unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string[]> DealContent (string text, int RowWidth, int FontRealSize, int areaHeight)
		{
			// Protected. Sends text as a new Java string along with three ints, and receives a
			// java.util.Map keyed by Integer with String[] values.
			const string __id = "dealContent.(Ljava/lang/String;III)Ljava/util/Map;";
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (RowWidth);
				__args [2] = new JniArgumentValue (FontRealSize);
				__args [3] = new JniArgumentValue (areaHeight);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is a JavaDictionary over the Java Map that owns the returned
				// reference. Reads and writes go through JNI rather than a .NET dictionary.
				return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string[]>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The temporary Java copy of text is released whether or not the call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='LabelPrint']/method[@name='int2String' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("int2String", "(B)Ljava/lang/String;", "")]
		public static unsafe string Int2String (sbyte num)
		{
			// The parameter is sbyte because a Java byte is signed. A .NET byte value of 200 must
			// be cast to sbyte first, which gives -56, before it can be passed here.
			const string __id = "int2String.(B)Ljava/lang/String;";
			// There is no try/finally here because no temporary Java object is created. Only the
			// returned string reference is handed to GetString.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (num);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='LabelPrint']/method[@name='isChinese' and count(parameter)=1 and parameter[1][@type='char']]"
		[Register ("isChinese", "(C)Z", "")]
		protected static unsafe bool IsChinese (char c)
		{
			// A C# char and a Java char are both single UTF-16 code units, so each call sees one
			// unit. A character outside the Basic Multilingual Plane would arrive as two separate
			// halves.
			const string __id = "isChinese.(C)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (c);
			// Returns the Java boolean result unchanged.
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='LabelPrint']/method[@name='label_print' and count(parameter)=2 and parameter[1][@type='com.printer.sdk.PrinterConstants.PRotate'] and parameter[2][@type='int']]"
		[Register ("label_print", "(Lcom/printer/sdk/PrinterConstants$PRotate;I)Ljava/lang/String;", "")]
		public static unsafe string Label_print (global::Com.Printer.Sdk.PrinterConstants.PRotate rotate, int skip)
		{
			// rotate is a PrinterConstants$PRotate object, unlike the int rotate taken by several
			// label_put_ methods and label_set_page.
			const string __id = "label_print.(Lcom/printer/sdk/PrinterConstants$PRotate;I)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null rotate is sent to Java as a null reference.
				__args [0] = new JniArgumentValue (rotate == null ? IntPtr.Zero : ((global::Java.Lang.Object) rotate).Handle);
				__args [1] = new JniArgumentValue (skip);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the rotate wrapper alive until Java has returned.
				global::System.GC.KeepAlive (rotate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='LabelPrint']/method[@name='label_put_barcode' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[Register ("label_put_barcode", "(IILjava/lang/String;Ljava/lang/String;III)Ljava/lang/String;", "")]
		public static unsafe string Label_put_barcode (int x, int y, string text, string barcodetype, int rotate, int linewidth, int height)
		{
			// Argument order follows the descriptor: x, y, text, barcodetype, rotate, linewidth,
			// height. The barcode type is passed as a string here.
			const string __id = "label_put_barcode.(IILjava/lang/String;Ljava/lang/String;III)Ljava/lang/String;";
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			// Both Java strings are created before the try block and both are deleted in finally.
			IntPtr native_barcodetype = global::Android.Runtime.JNIEnv.NewString (barcodetype);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue (native_text);
				__args [3] = new JniArgumentValue (native_barcodetype);
				__args [4] = new JniArgumentValue (rotate);
				__args [5] = new JniArgumentValue (linewidth);
				__args [6] = new JniArgumentValue (height);
				// The string result is converted with GetString, which takes over the returned
				// local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_barcodetype);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='LabelPrint']/method[@name='label_put_box' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("label_put_box", "(IIIII)Ljava/lang/String;", "")]
		public static unsafe string Label_put_box (int lineWidth, int top_left_x, int top_left_y, int bottom_right_x, int bottom_right_y)
		{
			// lineWidth comes first, then the top-left and bottom-right corners, matching the five
			// ints in the descriptor.
			const string __id = "label_put_box.(IIIII)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (lineWidth);
			__args [1] = new JniArgumentValue (top_left_x);
			__args [2] = new JniArgumentValue (top_left_y);
			__args [3] = new JniArgumentValue (bottom_right_x);
			__args [4] = new JniArgumentValue (bottom_right_y);
			// Uses only ints, so nothing needs releasing apart from the returned string, which
			// GetString takes over.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='LabelPrint']/method[@name='label_put_drawBarCode' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[Register ("label_put_drawBarCode", "(IILjava/lang/String;IIII)Ljava/lang/String;", "")]
		public static unsafe string Label_put_drawBarCode (int x, int y, string text, int barcodeType, int linewidth, int height, int rotate)
		{
			// Unlike Label_put_barcode, the barcode type here is an int and rotate comes last: x,
			// y, text, barcodeType, linewidth, height, rotate. Swapping the two methods' argument
			// orders would send values to the wrong Java parameters.
			const string __id = "label_put_drawBarCode.(IILjava/lang/String;IIII)Ljava/lang/String;";
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue (native_text);
				__args [3] = new JniArgumentValue (barcodeType);
				__args [4] = new JniArgumentValue (linewidth);
				__args [5] = new JniArgumentValue (height);
				__args [6] = new JniArgumentValue (rotate);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='LabelPrint']/method[@name='label_put_drawQrCode' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int']]"
		[Register ("label_put_drawQrCode", "(IILjava/lang/String;I)Ljava/lang/String;", "")]
		public static unsafe string Label_put_drawQrCode (int x, int y, string text, int rotate)
		{
			// Sends position, text and an int rotate. The temporary Java string for text is freed
			// in finally.
			const string __id = "label_put_drawQrCode.(IILjava/lang/String;I)Ljava/lang/String;";
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue (native_text);
				__args [3] = new JniArgumentValue (rotate);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='LabelPrint']/method[@name='label_put_lines' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='boolean']]"
		[Register ("label_put_lines", "(IIIIIZ)Ljava/lang/String;", "")]
		public static unsafe string Label_put_lines (int width, int x0, int y0, int x1, int y1, bool isSolidLine)
		{
			// isSolidLine maps to the Java boolean "Z". width comes before the two end points (x0,
			// y0) and (x1, y1).
			const string __id = "label_put_lines.(IIIIIZ)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (x0);
			__args [2] = new JniArgumentValue (y0);
			__args [3] = new JniArgumentValue (x1);
			__args [4] = new JniArgumentValue (y1);
			__args [5] = new JniArgumentValue (isSolidLine);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='LabelPrint']/method[@name='label_put_text' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='com.printer.sdk.PrinterConstants.PRotate'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int']]"
		[Register ("label_put_text", "(IILjava/lang/String;IILcom/printer/sdk/PrinterConstants$PRotate;III)Ljava/lang/String;", "")]
		public static unsafe string Label_put_text (int x, int y, string text, int fontNaID, int fontSzID, global::Com.Printer.Sdk.PrinterConstants.PRotate rotate, int bold, int underline, int reverse)
		{
			// Nine arguments in descriptor order. The font ids and the bold, underline and reverse
			// flags are all ints, while rotate is a PRotate object.
			const string __id = "label_put_text.(IILjava/lang/String;IILcom/printer/sdk/PrinterConstants$PRotate;III)Ljava/lang/String;";
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue (native_text);
				__args [3] = new JniArgumentValue (fontNaID);
				__args [4] = new JniArgumentValue (fontSzID);
				// A null rotate becomes a Java null reference.
				__args [5] = new JniArgumentValue (rotate == null ? IntPtr.Zero : ((global::Java.Lang.Object) rotate).Handle);
				__args [6] = new JniArgumentValue (bold);
				__args [7] = new JniArgumentValue (underline);
				__args [8] = new JniArgumentValue (reverse);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java copy of text and keeps rotate alive until the call is done,
				// covering both the normal and the exception path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				global::System.GC.KeepAlive (rotate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='LabelPrint']/method[@name='label_set_page' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("label_set_page", "(III)Ljava/lang/String;", "")]
		public static unsafe string Label_set_page (int width, int height, int rotate)
		{
			// width, height and rotate are all passed as ints. The Java string result is converted
			// and its local reference handed over to GetString.
			const string __id = "label_set_page.(III)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			__args [2] = new JniArgumentValue (rotate);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}

#pragma warning restore 1591
