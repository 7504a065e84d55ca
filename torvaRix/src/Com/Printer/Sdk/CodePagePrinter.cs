/*
 * Exposes a Java printing class to managed code. Each PrintTextIn… method sends one string across
 * JNI to the Java method of the matching name and returns that method's int result unchanged. The
 * constructor creates the Java object around a PrinterInstance handle. After that, every call
 * resolves its Java method through the static _members table, keyed by name plus JNI signature.
 * Each method also has a static n_ callback and a lazily cached delegate, named by the third
 * argument of its Register attribute. Through these, a Java-side call on an object whose managed
 * type overrides the method is routed into the managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Printer.Sdk {
    /// <summary>
    /// Binds this type to the Java class com/printer/sdk/CodePagePrinter. DoNotGenerateAcw means no
    /// Android callable wrapper is produced for this exact type, because the Java class already
    /// exists and is only wrapped here.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("com/printer/sdk/CodePagePrinter", DoNotGenerateAcw=true)]
    public class CodePagePrinter : global::Java.Lang.Object {
        /// <summary>
        /// Returns the JNI class reference held by _members, so it always refers to the same Java
        /// class object as JniPeerMembers and ThresholdClass below.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The base Java.Lang.Object reads this to reach the member tables that every invoke in
        /// this class goes through. Returning the static _members means all instances share one
        /// method-ID cache.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

        /// <summary>
        /// Reports the declaring Java class handle, the same value class_ref gives. The runtime
        /// compares it with the instance's real class when choosing how to dispatch.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered with _members, which is CodePagePrinter and not any
		/// managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer decides whether
		/// this wrapper takes over the given reference or leaves it to the caller.
		/// </summary>
		protected CodePagePrinter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by all instances and built once per type. It pairs the Java class name with the
		/// managed type, and its InstanceMethods caches each method ID after the first lookup by
		/// key.
		/// </summary>
		static readonly JniPeerMembers	_members	= new XAPeerMembers ("com/printer/sdk/CodePagePrinter", typeof (CodePagePrinter));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/constructor[@name='CodePagePrinter' and count(parameter)=1 and parameter[1][@type='com.printer.sdk.PrinterInstance']]"
        [Register (".ctor", "(Lcom/printer/sdk/PrinterInstance;)V", "")]
        public unsafe CodePagePrinter (global::Com.Printer.Sdk.PrinterInstance mprinter) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when the runtime is activating this managed object for a
            // Java object created on the Java side. In that case no second Java object may be
            // created, so the constructor stops here.
            if (Handle != IntPtr.Zero)
                return;

            // Object creation happens in two steps. StartCreateInstance allocates the Java object
            // for GetType(), which may be a managed subclass, and FinishCreateInstance runs the
            // Java constructor with the same arguments.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null mprinter is passed to Java as IntPtr.Zero, the JNI null reference.
                // Otherwise the handle of the existing Java PrinterInstance peer is passed as-is.
                __args [0] = new JniArgumentValue (mprinter == null ? IntPtr.Zero : ((global::Java.Lang.Object) mprinter).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/printer/sdk/PrinterInstance;)V", GetType (), __args);
                // TransferLocalRef hands ownership of the new local reference to this wrapper. The
                // handle must be set before FinishCreateInstance, which receives this.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/printer/sdk/PrinterInstance;)V", this, __args);
            } finally {
                // Keeps the managed mprinter wrapper reachable until the Java constructor has
                // finished, so its handle cannot be released by a collection in the middle of the
                // call.
                global::System.GC.KeepAlive (mprinter);
            }
        }

        /// <summary>
        /// Holds the delegate for the Java-to-managed path of printTextInCP437. It stays null until
        /// the runtime first asks for the handler named in the Register attribute of
        /// PrintTextInCP437.
        /// </summary>
        static Delegate cb_printTextInCP437_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// The runtime finds this method by the name given as the third Register argument, not by
        /// any direct call in this class. After the first call it returns the same delegate every
        /// time.
        /// </summary>
        static Delegate GetPrintTextInCP437_Ljava_lang_String_Handler ()
        {
            // JNINativeWrapper.CreateDelegate wraps n_PrintTextInCP437_Ljava_lang_String_ so that
            // a managed exception is handed back across the JNI boundary rather than unwinding
            // through native frames.
            if (cb_printTextInCP437_Ljava_lang_String_ == null)
                cb_printTextInCP437_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInCP437_Ljava_lang_String_);
            return cb_printTextInCP437_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls printTextInCP437 on an object whose managed type overrides
        /// PrintTextInCP437. native__this is the Java object and native_content is the Java string
        /// argument.
        /// </summary>
        static int n_PrintTextInCP437_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            // DoNotTransfer is used here and on the next line because both references belong to
            // the JNI caller. The wrapper must look them up without deleting them.
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            // A virtual call, so the managed override runs, and the int it returns goes back to
            // Java as the result of printTextInCP437.
            int __ret = __this.PrintTextInCP437 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInCP437' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInCP437", "(Ljava/lang/String;)I", "GetPrintTextInCP437_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInCP437 (string content)
        {
            // Creates a Java string from content as a JNI local reference. The finally below
            // releases it whether the call returns normally or throws.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                // One slot, because the signature "(Ljava/lang/String;)I" declares exactly one
                // parameter, a java.lang.String, and an int return. It lives on the stack, so
                // nothing is allocated on the managed heap.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // The key joins the Java name and signature with a dot. Example:
                // PrintTextInCP437("ABC") makes one Java string, passes its reference in slot 0,
                // and returns whatever int the Java method gives.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInCP437.(Ljava/lang/String;)I", this, __args);
            } finally {
                // JNI limits how many local references a frame may hold. Releasing each one here
                // keeps long loops of print calls from exhausting that table.
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Cached delegate for the callback path of printTextInCP720. It is filled on the first
        /// request through the handler below and reused afterwards.
        /// </summary>
        static Delegate cb_printTextInCP720_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute of PrintTextInCP720, which is how the runtime locates it
        /// when a managed subclass overrides that method.
        /// </summary>
        static Delegate GetPrintTextInCP720_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInCP720_Ljava_lang_String_ == null)
                cb_printTextInCP720_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInCP720_Ljava_lang_String_);
            return cb_printTextInCP720_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry for printTextInCP720. It resolves the managed peer of
        /// native__this, converts native_content to a string, and calls the virtual method.
        /// </summary>
        static int n_PrintTextInCP720_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            // Dispatching through the virtual member means an override in a subclass decides the
            // value returned to Java.
            int __ret = __this.PrintTextInCP720 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInCP720' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInCP720", "(Ljava/lang/String;)I", "GetPrintTextInCP720_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInCP720 (string content)
        {
            // The Java string for content exists only as a local reference for the length of this
            // call and is deleted in the finally.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // Lookup key "printTextInCP720.(Ljava/lang/String;)I". If it disagrees with the
                // Java class's real name or signature, the method ID cannot be resolved and the
                // call fails.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInCP720.(Ljava/lang/String;)I", this, __args);
            } finally {
                // Runs even when the Java method throws, so the local reference never outlives the
                // call.
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Stores the wrapped callback delegate for printTextInCP737. It is null until first
        /// requested.
        /// </summary>
        static Delegate cb_printTextInCP737_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Returns the cached delegate, creating it on the first call. The Register attribute of
        /// PrintTextInCP737 names this method as its connector.
        /// </summary>
        static Delegate GetPrintTextInCP737_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInCP737_Ljava_lang_String_ == null)
                cb_printTextInCP737_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInCP737_Ljava_lang_String_);
            return cb_printTextInCP737_Ljava_lang_String_;
        }

        /// <summary>
        /// Reached from Java only. It looks up the managed CodePagePrinter for native__this without
        /// taking ownership of either reference, then forwards the converted string.
        /// </summary>
        static int n_PrintTextInCP737_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            // The override in the managed subclass, if any, runs here. Its int result is returned
            // to the Java caller unchanged.
            int __ret = __this.PrintTextInCP737 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInCP737' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInCP737", "(Ljava/lang/String;)I", "GetPrintTextInCP737_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInCP737 (string content)
        {
            // Allocates a Java string for content. It is tied to this call by the try/finally that
            // follows.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // Calls printTextInCP737 with the one argument in slot 0 and returns the Java int
                // without changing it.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInCP737.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Lazily set delegate for the callback side of printTextInCP775. It is shared by all
        /// instances because the field is static.
        /// </summary>
        static Delegate cb_printTextInCP775_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of PrintTextInCP775. The first call builds the
        /// wrapped delegate and later calls return that same object.
        /// </summary>
        static Delegate GetPrintTextInCP775_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInCP775_Ljava_lang_String_ == null)
                cb_printTextInCP775_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInCP775_Ljava_lang_String_);
            return cb_printTextInCP775_Ljava_lang_String_;
        }

        /// <summary>
        /// Entered when Java calls printTextInCP775 on a Java object backed by a managed subclass.
        /// It converts the JNI arguments before making the managed call.
        /// </summary>
        static int n_PrintTextInCP775_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            // Virtual dispatch, so a subclass override supplies the int that Java receives.
            int __ret = __this.PrintTextInCP775 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInCP775' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInCP775", "(Ljava/lang/String;)I", "GetPrintTextInCP775_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInCP775 (string content)
        {
            // content becomes a Java string held as a local reference. If this line throws, the
            // try below is never entered and there is nothing to release.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // Signature "(Ljava/lang/String;)I" must match the one in the Register attribute
                // above, or the cached method ID will point at a different overload or none.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInCP775.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Holds the callback delegate for printTextInCP850 once the runtime has asked for it.
        /// </summary>
        static Delegate cb_printTextInCP850_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Found through the third Register argument of PrintTextInCP850. It builds the wrapped
        /// delegate on first use only.
        /// </summary>
        static Delegate GetPrintTextInCP850_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInCP850_Ljava_lang_String_ == null)
                cb_printTextInCP850_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInCP850_Ljava_lang_String_);
            return cb_printTextInCP850_Ljava_lang_String_;
        }

        /// <summary>
        /// Callback from Java for printTextInCP850. The string argument is converted to managed
        /// form before the virtual call.
        /// </summary>
        static int n_PrintTextInCP850_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrintTextInCP850 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInCP850' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInCP850", "(Ljava/lang/String;)I", "GetPrintTextInCP850_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInCP850 (string content)
        {
            // Java string for content, released in the finally whatever the outcome of the call.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // One-argument invocation of printTextInCP850. The int comes straight from Java
                // and is not interpreted here.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInCP850.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Cached wrapped delegate behind the Register connector of PrintTextInCP852. It is created
        /// once per process.
        /// </summary>
        static Delegate cb_printTextInCP852_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Looked up by name by the runtime, never called directly in this class. The null test
        /// keeps the delegate from being rebuilt.
        /// </summary>
        static Delegate GetPrintTextInCP852_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInCP852_Ljava_lang_String_ == null)
                cb_printTextInCP852_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInCP852_Ljava_lang_String_);
            return cb_printTextInCP852_Ljava_lang_String_;
        }

        /// <summary>
        /// Java calls land here for printTextInCP852 on subclassed instances. native__this
        /// identifies which managed peer receives the call.
        /// </summary>
        static int n_PrintTextInCP852_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            // Forwards to the virtual method so a managed override decides the result.
            int __ret = __this.PrintTextInCP852 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInCP852' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInCP852", "(Ljava/lang/String;)I", "GetPrintTextInCP852_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInCP852 (string content)
        {
            // Builds the Java string argument for printTextInCP852 as a local reference that the
            // finally below deletes.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // Dispatches by the key "printTextInCP852.(Ljava/lang/String;)I". _members
                // resolves the method ID the first time this key is seen and reuses it afterwards.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInCP852.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Delegate cache for the Java-to-managed route of printTextInCP855.
        /// </summary>
        static Delegate cb_printTextInCP855_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for PrintTextInCP855. It wraps n_PrintTextInCP855_Ljava_lang_String_ once and
        /// returns the same delegate on later calls.
        /// </summary>
        static Delegate GetPrintTextInCP855_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInCP855_Ljava_lang_String_ == null)
                cb_printTextInCP855_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInCP855_Ljava_lang_String_);
            return cb_printTextInCP855_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry from Java for printTextInCP855. Neither JNI reference is owned here, so neither is
        /// released.
        /// </summary>
        static int n_PrintTextInCP855_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            // Managed override point. The returned int is passed back to Java unchanged.
            int __ret = __this.PrintTextInCP855 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInCP855' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInCP855", "(Ljava/lang/String;)I", "GetPrintTextInCP855_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInCP855 (string content)
        {
            // Local reference to a Java string made from content. It is paired with DeleteLocalRef
            // in the finally.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // Invokes printTextInCP855 on the Java object behind this and hands back its int
                // result.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInCP855.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Static delegate cache for printTextInCP857, shared by every instance.
        /// </summary>
        static Delegate cb_printTextInCP857_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Returns the wrapped delegate for n_PrintTextInCP857_Ljava_lang_String_, creating it only
        /// when the field is still null.
        /// </summary>
        static Delegate GetPrintTextInCP857_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInCP857_Ljava_lang_String_ == null)
                cb_printTextInCP857_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInCP857_Ljava_lang_String_);
            return cb_printTextInCP857_Ljava_lang_String_;
        }

        /// <summary>
        /// Callback used when Java dispatches printTextInCP857 to a managed subclass. It converts
        /// native_content before calling the virtual method.
        /// </summary>
        static int n_PrintTextInCP857_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrintTextInCP857 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInCP857' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInCP857", "(Ljava/lang/String;)I", "GetPrintTextInCP857_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInCP857 (string content)
        {
            // content is turned into a Java string for the duration of this call only.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // One argument in slot 0, matching the single String parameter in the signature.
                // The int result goes to the caller.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInCP857.(Ljava/lang/String;)I", this, __args);
            } finally {
                // Frees the local reference even if InvokeVirtualInt32Method throws a Java
                // exception wrapped for managed code.
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Holds the delegate for the callback side of printTextInCP858.
        /// </summary>
        static Delegate cb_printTextInCP858_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of PrintTextInCP858. It does the one-time
        /// wrapping of the n_ callback.
        /// </summary>
        static Delegate GetPrintTextInCP858_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInCP858_Ljava_lang_String_ == null)
                cb_printTextInCP858_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInCP858_Ljava_lang_String_);
            return cb_printTextInCP858_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-side calls to printTextInCP858 on a managed subclass reach the override through
        /// this method.
        /// </summary>
        static int n_PrintTextInCP858_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            // Virtual call, so the subclass result, not this binding's, returns to Java.
            int __ret = __this.PrintTextInCP858 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInCP858' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInCP858", "(Ljava/lang/String;)I", "GetPrintTextInCP858_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInCP858 (string content)
        {
            // Creates the Java string for printTextInCP858. The try that follows guarantees its
            // release.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // Key "printTextInCP858.(Ljava/lang/String;)I" selects the method; the returned
                // int is passed through unchanged.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInCP858.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Cache for the wrapped delegate of printTextInCP860. It is set on the first handler
        /// request.
        /// </summary>
        static Delegate cb_printTextInCP860_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Resolved by name through the Register attribute of PrintTextInCP860. Repeated requests
        /// return the same delegate.
        /// </summary>
        static Delegate GetPrintTextInCP860_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInCP860_Ljava_lang_String_ == null)
                cb_printTextInCP860_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInCP860_Ljava_lang_String_);
            return cb_printTextInCP860_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs for Java calls to printTextInCP860 on subclassed objects. It gets the managed peer,
        /// converts the string, and dispatches.
        /// </summary>
        static int n_PrintTextInCP860_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrintTextInCP860 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInCP860' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInCP860", "(Ljava/lang/String;)I", "GetPrintTextInCP860_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInCP860 (string content)
        {
            // Local reference for the content string, deleted in the finally after the Java call.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // Calls the Java printTextInCP860 and returns its int as received.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInCP860.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Delegate field behind the connector of PrintTextInCP862.
        /// </summary>
        static Delegate cb_printTextInCP862_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Wraps n_PrintTextInCP862_Ljava_lang_String_ the first time the runtime asks and caches
        /// the result for later calls.
        /// </summary>
        static Delegate GetPrintTextInCP862_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInCP862_Ljava_lang_String_ == null)
                cb_printTextInCP862_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInCP862_Ljava_lang_String_);
            return cb_printTextInCP862_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed bridge for printTextInCP862. Both incoming references stay owned by the
        /// JNI caller.
        /// </summary>
        static int n_PrintTextInCP862_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual PrintTextInCP862 so that an override in a managed subclass
            // produces the int returned to Java.
            int __ret = __this.PrintTextInCP862 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInCP862' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInCP862", "(Ljava/lang/String;)I", "GetPrintTextInCP862_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInCP862 (string content)
        {
            // Makes the Java string argument for printTextInCP862 as a JNI local reference.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // Single-argument call keyed by name and signature. The method ID is cached in
                // _members after the first use.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInCP862.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Lazily filled delegate for the callback of printTextInCP863.
        /// </summary>
        static Delegate cb_printTextInCP863_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for PrintTextInCP863. It builds the exception-wrapping delegate only when the
        /// cache is empty.
        /// </summary>
        static Delegate GetPrintTextInCP863_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInCP863_Ljava_lang_String_ == null)
                cb_printTextInCP863_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInCP863_Ljava_lang_String_);
            return cb_printTextInCP863_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point Java uses for printTextInCP863 on managed subclasses.
        /// </summary>
        static int n_PrintTextInCP863_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrintTextInCP863 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInCP863' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInCP863", "(Ljava/lang/String;)I", "GetPrintTextInCP863_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInCP863 (string content)
        {
            // Java string created from content. The finally below owns its cleanup.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // Invokes printTextInCP863 with the reference in slot 0 and returns the Java int.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInCP863.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Holds the wrapped callback for printTextInCP864 after its first creation.
        /// </summary>
        static Delegate cb_printTextInCP864_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Named as the connector in the Register attribute of PrintTextInCP864, which is how the
        /// runtime reaches it.
        /// </summary>
        static Delegate GetPrintTextInCP864_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInCP864_Ljava_lang_String_ == null)
                cb_printTextInCP864_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInCP864_Ljava_lang_String_);
            return cb_printTextInCP864_Ljava_lang_String_;
        }

        /// <summary>
        /// Handles Java calls to printTextInCP864 routed to a managed subclass. It converts the
        /// arguments and forwards them.
        /// </summary>
        static int n_PrintTextInCP864_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrintTextInCP864 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInCP864' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInCP864", "(Ljava/lang/String;)I", "GetPrintTextInCP864_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInCP864 (string content)
        {
            // Local reference for the string passed to printTextInCP864.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // Looks up printTextInCP864 by its combined key and returns the int from Java
                // untouched.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInCP864.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Static cache for the callback delegate of printTextInCP865.
        /// </summary>
        static Delegate cb_printTextInCP865_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the wrapper around n_PrintTextInCP865_Ljava_lang_String_ once, then keeps
        /// returning it.
        /// </summary>
        static Delegate GetPrintTextInCP865_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInCP865_Ljava_lang_String_ == null)
                cb_printTextInCP865_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInCP865_Ljava_lang_String_);
            return cb_printTextInCP865_Ljava_lang_String_;
        }

        /// <summary>
        /// Java calls to printTextInCP865 on subclassed peers come through here.
        /// </summary>
        static int n_PrintTextInCP865_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            // The managed override, if present, supplies the result sent back to Java.
            int __ret = __this.PrintTextInCP865 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInCP865' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInCP865", "(Ljava/lang/String;)I", "GetPrintTextInCP865_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInCP865 (string content)
        {
            // Java string for content, valid until the DeleteLocalRef in the finally.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // One-argument call to printTextInCP865. Its int result is returned as-is.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInCP865.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Delegate cache for the callback route of printTextInCP874.
        /// </summary>
        static Delegate cb_printTextInCP874_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector referenced by the Register attribute of PrintTextInCP874. The delegate is
        /// created only when the field is null.
        /// </summary>
        static Delegate GetPrintTextInCP874_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInCP874_Ljava_lang_String_ == null)
                cb_printTextInCP874_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInCP874_Ljava_lang_String_);
            return cb_printTextInCP874_Ljava_lang_String_;
        }

        /// <summary>
        /// Bridges a Java call to printTextInCP874 into the virtual managed method.
        /// </summary>
        static int n_PrintTextInCP874_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrintTextInCP874 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInCP874' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInCP874", "(Ljava/lang/String;)I", "GetPrintTextInCP874_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInCP874 (string content)
        {
            // Creates the local Java string argument for printTextInCP874.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // Calls printTextInCP874 with the string in slot 0 and returns its int without
                // interpretation.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInCP874.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Holds the wrapped delegate for the callback of printTextInCP932.
        /// </summary>
        static Delegate cb_printTextInCP932_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for PrintTextInCP932, called by the runtime by name. It builds the delegate on
        /// first use.
        /// </summary>
        static Delegate GetPrintTextInCP932_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInCP932_Ljava_lang_String_ == null)
                cb_printTextInCP932_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInCP932_Ljava_lang_String_);
            return cb_printTextInCP932_Ljava_lang_String_;
        }

        /// <summary>
        /// Entered from Java for printTextInCP932 when the object's managed type overrides the
        /// method.
        /// </summary>
        static int n_PrintTextInCP932_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            // Virtual dispatch to the override, whose int becomes the Java return value.
            int __ret = __this.PrintTextInCP932 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInCP932' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInCP932", "(Ljava/lang/String;)I", "GetPrintTextInCP932_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInCP932 (string content)
        {
            // Java string built from content for this call only.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // Key "printTextInCP932.(Ljava/lang/String;)I". It must stay equal to the Register
                // signature for the lookup to succeed.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInCP932.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Callback delegate cache for printTextInISO_8859_1.
        /// </summary>
        static Delegate cb_printTextInISO_8859_1_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of PrintTextInISO_8859_1. It creates the
        /// wrapped delegate once.
        /// </summary>
        static Delegate GetPrintTextInISO_8859_1_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInISO_8859_1_Ljava_lang_String_ == null)
                cb_printTextInISO_8859_1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInISO_8859_1_Ljava_lang_String_);
            return cb_printTextInISO_8859_1_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry for printTextInISO_8859_1. It converts native_content and calls
        /// the virtual method.
        /// </summary>
        static int n_PrintTextInISO_8859_1_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrintTextInISO_8859_1 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInISO_8859_1' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInISO_8859_1", "(Ljava/lang/String;)I", "GetPrintTextInISO_8859_1_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInISO_8859_1 (string content)
        {
            // Local Java string reference for the content passed to printTextInISO_8859_1.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // Invokes printTextInISO_8859_1 and passes back the int exactly as Java returns
                // it.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInISO_8859_1.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Delegate field for the callback of printTextInISO_8859_15. It is filled lazily.
        /// </summary>
        static Delegate cb_printTextInISO_8859_15_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for PrintTextInISO_8859_15. It wraps the n_ method on the first request only.
        /// </summary>
        static Delegate GetPrintTextInISO_8859_15_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInISO_8859_15_Ljava_lang_String_ == null)
                cb_printTextInISO_8859_15_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInISO_8859_15_Ljava_lang_String_);
            return cb_printTextInISO_8859_15_Ljava_lang_String_;
        }

        /// <summary>
        /// Handles Java calls to printTextInISO_8859_15 that must reach a managed override.
        /// </summary>
        static int n_PrintTextInISO_8859_15_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrintTextInISO_8859_15 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInISO_8859_15' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInISO_8859_15", "(Ljava/lang/String;)I", "GetPrintTextInISO_8859_15_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInISO_8859_15 (string content)
        {
            // Creates the Java string argument and releases it in the finally below.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // Calls printTextInISO_8859_15 with one argument and returns its int.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInISO_8859_15.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Cached delegate for the callback route of printTextInISO_8859_2.
        /// </summary>
        static Delegate cb_printTextInISO_8859_2_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector referenced by the Register attribute of PrintTextInISO_8859_2. It builds the
        /// delegate only once.
        /// </summary>
        static Delegate GetPrintTextInISO_8859_2_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInISO_8859_2_Ljava_lang_String_ == null)
                cb_printTextInISO_8859_2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInISO_8859_2_Ljava_lang_String_);
            return cb_printTextInISO_8859_2_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry from Java for printTextInISO_8859_2. Neither incoming reference is owned here.
        /// </summary>
        static int n_PrintTextInISO_8859_2_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrintTextInISO_8859_2 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInISO_8859_2' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInISO_8859_2", "(Ljava/lang/String;)I", "GetPrintTextInISO_8859_2_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInISO_8859_2 (string content)
        {
            // Local reference holding the Java version of content for printTextInISO_8859_2.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // Resolves printTextInISO_8859_2 by key through _members and returns the Java int.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInISO_8859_2.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Static cache for the printTextInISO_8859_3 callback delegate.
        /// </summary>
        static Delegate cb_printTextInISO_8859_3_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for PrintTextInISO_8859_3. It creates the wrapper the first time the field is
        /// null.
        /// </summary>
        static Delegate GetPrintTextInISO_8859_3_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInISO_8859_3_Ljava_lang_String_ == null)
                cb_printTextInISO_8859_3_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInISO_8859_3_Ljava_lang_String_);
            return cb_printTextInISO_8859_3_Ljava_lang_String_;
        }

        /// <summary>
        /// Bridges Java calls of printTextInISO_8859_3 into the virtual managed method.
        /// </summary>
        static int n_PrintTextInISO_8859_3_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrintTextInISO_8859_3 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInISO_8859_3' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInISO_8859_3", "(Ljava/lang/String;)I", "GetPrintTextInISO_8859_3_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInISO_8859_3 (string content)
        {
            // Java string for content. It is freed in the finally whether or not the call throws.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // Calls printTextInISO_8859_3 and returns the int unchanged.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInISO_8859_3.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Holds the delegate for the callback side of printTextInISO_8859_4.
        /// </summary>
        static Delegate cb_printTextInISO_8859_4_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by the Register attribute of PrintTextInISO_8859_4. It wraps the n_
        /// callback on first use.
        /// </summary>
        static Delegate GetPrintTextInISO_8859_4_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInISO_8859_4_Ljava_lang_String_ == null)
                cb_printTextInISO_8859_4_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInISO_8859_4_Ljava_lang_String_);
            return cb_printTextInISO_8859_4_Ljava_lang_String_;
        }

        /// <summary>
        /// Used when Java calls printTextInISO_8859_4 on an object with a managed override.
        /// </summary>
        static int n_PrintTextInISO_8859_4_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrintTextInISO_8859_4 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInISO_8859_4' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInISO_8859_4", "(Ljava/lang/String;)I", "GetPrintTextInISO_8859_4_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInISO_8859_4 (string content)
        {
            // Creates the local Java string passed to printTextInISO_8859_4.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // One-argument call keyed by name and signature. Its int result is returned as
                // received.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInISO_8859_4.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Delegate cache for the callback of printTextInISO_8859_5.
        /// </summary>
        static Delegate cb_printTextInISO_8859_5_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for PrintTextInISO_8859_5. It builds the wrapped delegate lazily and reuses it
        /// afterwards.
        /// </summary>
        static Delegate GetPrintTextInISO_8859_5_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInISO_8859_5_Ljava_lang_String_ == null)
                cb_printTextInISO_8859_5_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInISO_8859_5_Ljava_lang_String_);
            return cb_printTextInISO_8859_5_Ljava_lang_String_;
        }

        /// <summary>
        /// Java entry for printTextInISO_8859_5. It converts the arguments and calls the virtual
        /// method.
        /// </summary>
        static int n_PrintTextInISO_8859_5_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrintTextInISO_8859_5 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInISO_8859_5' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInISO_8859_5", "(Ljava/lang/String;)I", "GetPrintTextInISO_8859_5_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInISO_8859_5 (string content)
        {
            // Local Java string reference for this call, released in the finally.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // Invokes printTextInISO_8859_5 and returns the Java int.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInISO_8859_5.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Cached callback delegate for printTextInISO_8859_6.
        /// </summary>
        static Delegate cb_printTextInISO_8859_6_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector referenced by the Register attribute of PrintTextInISO_8859_6. It creates the
        /// delegate once.
        /// </summary>
        static Delegate GetPrintTextInISO_8859_6_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInISO_8859_6_Ljava_lang_String_ == null)
                cb_printTextInISO_8859_6_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInISO_8859_6_Ljava_lang_String_);
            return cb_printTextInISO_8859_6_Ljava_lang_String_;
        }

        /// <summary>
        /// Routes Java calls of printTextInISO_8859_6 to the managed override.
        /// </summary>
        static int n_PrintTextInISO_8859_6_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrintTextInISO_8859_6 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInISO_8859_6' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInISO_8859_6", "(Ljava/lang/String;)I", "GetPrintTextInISO_8859_6_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInISO_8859_6 (string content)
        {
            // Java string created from content for printTextInISO_8859_6.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // Calls printTextInISO_8859_6 with slot 0 and returns its int unchanged.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInISO_8859_6.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Delegate field for the printTextInISO_8859_7 callback.
        /// </summary>
        static Delegate cb_printTextInISO_8859_7_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for PrintTextInISO_8859_7. It wraps n_PrintTextInISO_8859_7_Ljava_lang_String_
        /// once.
        /// </summary>
        static Delegate GetPrintTextInISO_8859_7_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInISO_8859_7_Ljava_lang_String_ == null)
                cb_printTextInISO_8859_7_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInISO_8859_7_Ljava_lang_String_);
            return cb_printTextInISO_8859_7_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry for Java calls to printTextInISO_8859_7 on subclassed peers.
        /// </summary>
        static int n_PrintTextInISO_8859_7_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrintTextInISO_8859_7 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInISO_8859_7' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInISO_8859_7", "(Ljava/lang/String;)I", "GetPrintTextInISO_8859_7_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInISO_8859_7 (string content)
        {
            // Local reference to the Java string passed to printTextInISO_8859_7.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // Invokes printTextInISO_8859_7 by its combined key and returns the int.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInISO_8859_7.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Lazy delegate cache for the callback of printTextInISO_8859_8.
        /// </summary>
        static Delegate cb_printTextInISO_8859_8_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of PrintTextInISO_8859_8. It builds the
        /// wrapper only while the field is null.
        /// </summary>
        static Delegate GetPrintTextInISO_8859_8_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInISO_8859_8_Ljava_lang_String_ == null)
                cb_printTextInISO_8859_8_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInISO_8859_8_Ljava_lang_String_);
            return cb_printTextInISO_8859_8_Ljava_lang_String_;
        }

        /// <summary>
        /// Bridges a Java call to printTextInISO_8859_8 into the managed virtual method.
        /// </summary>
        static int n_PrintTextInISO_8859_8_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrintTextInISO_8859_8 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInISO_8859_8' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInISO_8859_8", "(Ljava/lang/String;)I", "GetPrintTextInISO_8859_8_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInISO_8859_8 (string content)
        {
            // Java string for content. Its local reference is deleted in the finally.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // Calls printTextInISO_8859_8 with one argument and passes its int through.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInISO_8859_8.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Holds the callback delegate for printTextInISO_8859_9.
        /// </summary>
        static Delegate cb_printTextInISO_8859_9_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for PrintTextInISO_8859_9. It creates the wrapped delegate on first request.
        /// </summary>
        static Delegate GetPrintTextInISO_8859_9_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInISO_8859_9_Ljava_lang_String_ == null)
                cb_printTextInISO_8859_9_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInISO_8859_9_Ljava_lang_String_);
            return cb_printTextInISO_8859_9_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry for printTextInISO_8859_9.
        /// </summary>
        static int n_PrintTextInISO_8859_9_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrintTextInISO_8859_9 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInISO_8859_9' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInISO_8859_9", "(Ljava/lang/String;)I", "GetPrintTextInISO_8859_9_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInISO_8859_9 (string content)
        {
            // Creates the Java string argument for printTextInISO_8859_9.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // Invokes printTextInISO_8859_9 and returns the int from Java unchanged.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInISO_8859_9.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Cached delegate for the callback route of printTextInMIK.
        /// </summary>
        static Delegate cb_printTextInMIK_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector referenced by the Register attribute of PrintTextInMIK. It wraps the n_ method
        /// once.
        /// </summary>
        static Delegate GetPrintTextInMIK_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInMIK_Ljava_lang_String_ == null)
                cb_printTextInMIK_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInMIK_Ljava_lang_String_);
            return cb_printTextInMIK_Ljava_lang_String_;
        }

        /// <summary>
        /// Handles Java calls to printTextInMIK that must reach a managed override.
        /// </summary>
        static int n_PrintTextInMIK_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrintTextInMIK (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInMIK' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInMIK", "(Ljava/lang/String;)I", "GetPrintTextInMIK_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInMIK (string content)
        {
            // Local Java string built from content for printTextInMIK.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // Calls printTextInMIK with the string in slot 0 and returns its int.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInMIK.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Delegate cache for the callback of printTextInWCP1250.
        /// </summary>
        static Delegate cb_printTextInWCP1250_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for PrintTextInWCP1250. It creates the delegate only when the field is still
        /// null.
        /// </summary>
        static Delegate GetPrintTextInWCP1250_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInWCP1250_Ljava_lang_String_ == null)
                cb_printTextInWCP1250_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInWCP1250_Ljava_lang_String_);
            return cb_printTextInWCP1250_Ljava_lang_String_;
        }

        /// <summary>
        /// Java entry for printTextInWCP1250. It converts the string and calls the virtual method.
        /// </summary>
        static int n_PrintTextInWCP1250_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrintTextInWCP1250 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInWCP1250' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInWCP1250", "(Ljava/lang/String;)I", "GetPrintTextInWCP1250_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInWCP1250 (string content)
        {
            // Java string for content, released by the finally after the call.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // Invokes printTextInWCP1250 by key and returns its int as received.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInWCP1250.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Holds the callback delegate for printTextInWCP1251.
        /// </summary>
        static Delegate cb_printTextInWCP1251_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of PrintTextInWCP1251. It builds the wrapper
        /// once.
        /// </summary>
        static Delegate GetPrintTextInWCP1251_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInWCP1251_Ljava_lang_String_ == null)
                cb_printTextInWCP1251_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInWCP1251_Ljava_lang_String_);
            return cb_printTextInWCP1251_Ljava_lang_String_;
        }

        /// <summary>
        /// Routes Java calls of printTextInWCP1251 to a managed override.
        /// </summary>
        static int n_PrintTextInWCP1251_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrintTextInWCP1251 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInWCP1251' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInWCP1251", "(Ljava/lang/String;)I", "GetPrintTextInWCP1251_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInWCP1251 (string content)
        {
            // Local reference to the Java string for printTextInWCP1251.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // One-argument call to printTextInWCP1251. Its int is returned unchanged.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInWCP1251.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Cached callback delegate for printTextInWCP1252.
        /// </summary>
        static Delegate cb_printTextInWCP1252_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for PrintTextInWCP1252. It wraps n_PrintTextInWCP1252_Ljava_lang_String_ on
        /// first use.
        /// </summary>
        static Delegate GetPrintTextInWCP1252_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInWCP1252_Ljava_lang_String_ == null)
                cb_printTextInWCP1252_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInWCP1252_Ljava_lang_String_);
            return cb_printTextInWCP1252_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry for Java calls to printTextInWCP1252 on subclassed objects.
        /// </summary>
        static int n_PrintTextInWCP1252_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrintTextInWCP1252 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInWCP1252' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInWCP1252", "(Ljava/lang/String;)I", "GetPrintTextInWCP1252_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInWCP1252 (string content)
        {
            // Creates the Java string argument for printTextInWCP1252.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // Calls printTextInWCP1252 and returns the int from Java.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInWCP1252.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Delegate field for the callback of printTextInWCP1253.
        /// </summary>
        static Delegate cb_printTextInWCP1253_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector referenced by the Register attribute of PrintTextInWCP1253. It creates the
        /// delegate once.
        /// </summary>
        static Delegate GetPrintTextInWCP1253_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInWCP1253_Ljava_lang_String_ == null)
                cb_printTextInWCP1253_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInWCP1253_Ljava_lang_String_);
            return cb_printTextInWCP1253_Ljava_lang_String_;
        }

        /// <summary>
        /// Bridges Java calls of printTextInWCP1253 into the managed virtual method.
        /// </summary>
        static int n_PrintTextInWCP1253_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrintTextInWCP1253 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInWCP1253' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInWCP1253", "(Ljava/lang/String;)I", "GetPrintTextInWCP1253_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInWCP1253 (string content)
        {
            // Java string from content, released in the finally.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // Invokes printTextInWCP1253 with one argument and returns its int.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInWCP1253.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Lazy cache for the printTextInWCP1254 callback delegate.
        /// </summary>
        static Delegate cb_printTextInWCP1254_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for PrintTextInWCP1254. It builds the wrapper while the field is null and
        /// reuses it afterwards.
        /// </summary>
        static Delegate GetPrintTextInWCP1254_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInWCP1254_Ljava_lang_String_ == null)
                cb_printTextInWCP1254_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInWCP1254_Ljava_lang_String_);
            return cb_printTextInWCP1254_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry for printTextInWCP1254.
        /// </summary>
        static int n_PrintTextInWCP1254_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrintTextInWCP1254 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInWCP1254' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInWCP1254", "(Ljava/lang/String;)I", "GetPrintTextInWCP1254_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInWCP1254 (string content)
        {
            // Local Java string reference for printTextInWCP1254.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // Calls printTextInWCP1254 by its combined key and passes the int back.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInWCP1254.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Holds the callback delegate for printTextInWCP1255.
        /// </summary>
        static Delegate cb_printTextInWCP1255_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of PrintTextInWCP1255. It wraps the n_ method
        /// once.
        /// </summary>
        static Delegate GetPrintTextInWCP1255_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInWCP1255_Ljava_lang_String_ == null)
                cb_printTextInWCP1255_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInWCP1255_Ljava_lang_String_);
            return cb_printTextInWCP1255_Ljava_lang_String_;
        }

        /// <summary>
        /// Routes Java calls of printTextInWCP1255 to the managed override.
        /// </summary>
        static int n_PrintTextInWCP1255_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrintTextInWCP1255 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInWCP1255' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInWCP1255", "(Ljava/lang/String;)I", "GetPrintTextInWCP1255_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInWCP1255 (string content)
        {
            // Creates the Java string passed to printTextInWCP1255.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // Invokes printTextInWCP1255 and returns the Java int unchanged.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInWCP1255.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Cached delegate for the callback of printTextInWCP1256.
        /// </summary>
        static Delegate cb_printTextInWCP1256_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for PrintTextInWCP1256. It creates the wrapper the first time it is asked.
        /// </summary>
        static Delegate GetPrintTextInWCP1256_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInWCP1256_Ljava_lang_String_ == null)
                cb_printTextInWCP1256_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInWCP1256_Ljava_lang_String_);
            return cb_printTextInWCP1256_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry for Java calls to printTextInWCP1256 on subclassed peers.
        /// </summary>
        static int n_PrintTextInWCP1256_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrintTextInWCP1256 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInWCP1256' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInWCP1256", "(Ljava/lang/String;)I", "GetPrintTextInWCP1256_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInWCP1256 (string content)
        {
            // Java string for content. The finally below deletes its local reference.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // Calls printTextInWCP1256 with slot 0 and returns its int.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInWCP1256.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Delegate cache for the printTextInWCP1257 callback.
        /// </summary>
        static Delegate cb_printTextInWCP1257_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector referenced by the Register attribute of PrintTextInWCP1257. It builds the
        /// delegate once.
        /// </summary>
        static Delegate GetPrintTextInWCP1257_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInWCP1257_Ljava_lang_String_ == null)
                cb_printTextInWCP1257_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInWCP1257_Ljava_lang_String_);
            return cb_printTextInWCP1257_Ljava_lang_String_;
        }

        /// <summary>
        /// Bridges Java calls of printTextInWCP1257 into the managed virtual method.
        /// </summary>
        static int n_PrintTextInWCP1257_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrintTextInWCP1257 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInWCP1257' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInWCP1257", "(Ljava/lang/String;)I", "GetPrintTextInWCP1257_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInWCP1257 (string content)
        {
            // Local Java string reference for printTextInWCP1257.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // Invokes printTextInWCP1257 by key and returns the int as received.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInWCP1257.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Holds the callback delegate for printTextInWCP1258.
        /// </summary>
        static Delegate cb_printTextInWCP1258_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for PrintTextInWCP1258. It wraps n_PrintTextInWCP1258_Ljava_lang_String_ only
        /// while the field is null.
        /// </summary>
        static Delegate GetPrintTextInWCP1258_Ljava_lang_String_Handler ()
        {
            if (cb_printTextInWCP1258_Ljava_lang_String_ == null)
                cb_printTextInWCP1258_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextInWCP1258_Ljava_lang_String_);
            return cb_printTextInWCP1258_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry for printTextInWCP1258.
        /// </summary>
        static int n_PrintTextInWCP1258_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrintTextInWCP1258 (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextInWCP1258' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextInWCP1258", "(Ljava/lang/String;)I", "GetPrintTextInWCP1258_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextInWCP1258 (string content)
        {
            // Creates the Java string argument for printTextInWCP1258.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // Calls printTextInWCP1258 with one argument and passes its int through.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextInWCP1258.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Cached delegate for the callback of printTextinRussian, whose Java name uses a lowercase
        /// "in" unlike the other methods.
        /// </summary>
        static Delegate cb_printTextinRussian_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of PrintTextinRussian. The name must match
        /// that attribute's spelling exactly, including the lowercase "in", or the runtime will not
        /// find it.
        /// </summary>
        static Delegate GetPrintTextinRussian_Ljava_lang_String_Handler ()
        {
            if (cb_printTextinRussian_Ljava_lang_String_ == null)
                cb_printTextinRussian_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PrintTextinRussian_Ljava_lang_String_);
            return cb_printTextinRussian_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry for Java calls to printTextinRussian on objects whose managed type overrides
        /// PrintTextinRussian.
        /// </summary>
        static int n_PrintTextinRussian_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            global::Com.Printer.Sdk.CodePagePrinter __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.CodePagePrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            // Virtual dispatch, so the override's int result is what Java receives.
            int __ret = __this.PrintTextinRussian (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='CodePagePrinter']/method[@name='printTextinRussian' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("printTextinRussian", "(Ljava/lang/String;)I", "GetPrintTextinRussian_Ljava_lang_String_Handler")]
        public virtual unsafe int PrintTextinRussian (string content)
        {
            // Local Java string for content. It is released in the finally after the Java call.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // The key spells the Java name printTextinRussian with a lowercase "in". Changing
                // the case here would make the method lookup fail, because JNI names are
                // case-sensitive.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("printTextinRussian.(Ljava/lang/String;)I", this, __args);
            } finally {
                // Deletes the local reference on every exit path, like every other method in this
                // class.
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

    }
}
