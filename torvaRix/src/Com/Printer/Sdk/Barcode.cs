/*
 * Wraps a Java barcode object so that managed code can create it, set its content and parameters,
 * and read back its bytes through JNI. Outgoing calls use the shared _members table, which finds
 * each Java method by name plus signature and invokes it on the Java peer held in Handle. Java
 * calls into overridden virtual methods come back through the static n_ methods. Their delegates
 * are built on first use by the Get...Handler methods named in each Register attribute. Managed
 * strings become Java local references before each call and are deleted in finally blocks, so no
 * call leaves a string reference behind.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Printer.Sdk
{
    [Android.Runtime.Register("com/printer/sdk/Barcode", DoNotGenerateAcw = true)]
    public class Barcode : Java.Lang.Object
    {
        /// <summary>
        /// Per-type cache of the Java class and its method IDs. Every property and call below reads
        /// it, so the class name string must match the Java class exactly or every lookup fails.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/printer/sdk/Barcode", typeof(Barcode));

        /// <summary>
        /// Callback delegates, one for each overridable Java method. Each stays null until its
        /// handler getter first runs, and the same delegate is then returned on every later
        /// request.
        /// </summary>
        private static System.Delegate cb_getBarcodeData;
        private static System.Delegate cb_setBarcodeContent_Ljava_lang_String_;
        private static System.Delegate cb_setBarcodeContent_Ljava_lang_String_Ljava_lang_String_;
        private static System.Delegate cb_setBarcodeParam_BBB;

        /// <summary>
        /// Raw JNI handle of the Java class. It is the same value that ThresholdClass returns.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report this wrapper's Java class and managed type to
        /// the Java.Lang.Object base.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists. transfer says whether this wrapper takes over
        /// the given reference or leaves it with the caller.
        /// </summary>
        protected Barcode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Android.Runtime.RegisterAttribute(".ctor", "(B)V", "")]
        public unsafe Barcode(sbyte barcodeType) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java peer is already bound to this wrapper, so building a
            // second Java object is skipped.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(barcodeType);
            // Creation is split into two steps. StartCreateInstance receives GetType(), so a
            // managed subclass is created against its own type. SetHandle binds the new local
            // reference before FinishCreateInstance runs the Java constructor with the same args.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("(B)V", GetType(), args);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(B)V", this, args);
        }

        [Android.Runtime.RegisterAttribute(".ctor", "(BIII)V", "")]
        public unsafe Barcode(sbyte barcodeType, int param1, int param2, int param3) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            // The four stack slots follow the order of the "(BIII)V" signature, with the barcode
            // type first and the three ints after it.
            JniArgumentValue* args = stackalloc JniArgumentValue[4];
            args[0] = new JniArgumentValue(barcodeType);
            args[1] = new JniArgumentValue(param1);
            args[2] = new JniArgumentValue(param2);
            args[3] = new JniArgumentValue(param3);
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("(BIII)V", GetType(), args);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(BIII)V", this, args);
        }

        [Android.Runtime.RegisterAttribute(".ctor", "(BIIILjava/lang/String;)V", "")]
        public unsafe Barcode(sbyte barcodeType, int param1, int param2, int param3, string content) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            // content is turned into a Java string local reference before the try, and the finally
            // block deletes it even when construction throws.
            IntPtr native_content = JNIEnv.NewString(content);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[5];
                args[0] = new JniArgumentValue(barcodeType);
                args[1] = new JniArgumentValue(param1);
                args[2] = new JniArgumentValue(param2);
                args[3] = new JniArgumentValue(param3);
                args[4] = new JniArgumentValue(native_content);
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("(BIIILjava/lang/String;)V", GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(BIIILjava/lang/String;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_content);
            }
        }

        /// <summary>
        /// The name of this getter is the third argument of the Register attribute on
        /// GetBarcodeData. Renaming one without the other breaks the lookup of the Java callback.
        /// </summary>
        private static System.Delegate GetGetBarcodeDataHandler()
        {
            if (cb_getBarcodeData == null)
            {
                cb_getBarcodeData = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetBarcodeData));
            }
            return cb_getBarcodeData;
        }

        /// <summary>
        /// Java enters here when a managed subclass overrides GetBarcodeData. The wrapper is looked
        /// up without taking ownership of native__this, and the managed byte[] result is copied
        /// into a new Java array.
        /// </summary>
        private static IntPtr n_GetBarcodeData(IntPtr jnienv, IntPtr native__this)
        {
            Barcode __this = Java.Lang.Object.GetObject<Barcode>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(__this.GetBarcodeData());
        }

        [Android.Runtime.RegisterAttribute("getBarcodeData", "()[B", "GetGetBarcodeDataHandler")]
        public virtual unsafe byte[] GetBarcodeData()
        {
            // The call is virtual, so an override on the Java side runs. TransferLocalRef makes
            // GetArray release the returned reference after copying it. For example, a 3-byte Java
            // array becomes a new 3-element managed array.
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getBarcodeData.()[B", this, null);
            return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        [Android.Runtime.RegisterAttribute("isNum", "(B)Z", "")]
        public static unsafe bool IsNum(sbyte temp)
        {
            // Static call, so no instance is needed. sbyte matches Java's signed byte, so a byte
            // value of 0x80 is passed as -128.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(temp);
            return _members.StaticMethods.InvokeBooleanMethod("isNum.(B)Z", args);
        }

        private static System.Delegate GetSetBarcodeContent_Ljava_lang_String_Handler()
        {
            if (cb_setBarcodeContent_Ljava_lang_String_ == null)
            {
                cb_setBarcodeContent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetBarcodeContent_Ljava_lang_String_));
            }
            return cb_setBarcodeContent_Ljava_lang_String_;
        }

        /// <summary>
        /// The Java string is read with DoNotTransfer, so the caller's reference stays valid. The
        /// call then goes to SetBarcodeContent, which may be a managed override.
        /// </summary>
        private static void n_SetBarcodeContent_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            Barcode __this = Java.Lang.Object.GetObject<Barcode>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string content = JNIEnv.GetString(native_content, JniHandleOwnership.DoNotTransfer);
            __this.SetBarcodeContent(content);
        }

        [Android.Runtime.RegisterAttribute("setBarcodeContent", "(Ljava/lang/String;)V", "GetSetBarcodeContent_Ljava_lang_String_Handler")]
        public virtual unsafe void SetBarcodeContent(string content)
        {
            // The local string reference lives only for this call, and the finally block deletes
            // it whether or not the Java method throws.
            IntPtr native_content = JNIEnv.NewString(content);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_content);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setBarcodeContent.(Ljava/lang/String;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_content);
            }
        }

        private static System.Delegate GetSetBarcodeContent_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_setBarcodeContent_Ljava_lang_String_Ljava_lang_String_ == null)
            {
                cb_setBarcodeContent_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_SetBarcodeContent_Ljava_lang_String_Ljava_lang_String_));
            }
            return cb_setBarcodeContent_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Both Java strings are read without taking ownership and passed on to the managed
        /// two-argument overload.
        /// </summary>
        private static void n_SetBarcodeContent_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_content, IntPtr native_charsetName)
        {
            Barcode __this = Java.Lang.Object.GetObject<Barcode>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string content = JNIEnv.GetString(native_content, JniHandleOwnership.DoNotTransfer);
            string charsetName = JNIEnv.GetString(native_charsetName, JniHandleOwnership.DoNotTransfer);
            __this.SetBarcodeContent(content, charsetName);
        }

        [Android.Runtime.RegisterAttribute("setBarcodeContent", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetBarcodeContent_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void SetBarcodeContent(string content, string charsetName)
        {
            IntPtr native_content = JNIEnv.NewString(content);
            // The order of the strings in args must follow the Java signature: content first, then
            // charsetName.
            IntPtr native_charsetName = JNIEnv.NewString(charsetName);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(native_content);
                args[1] = new JniArgumentValue(native_charsetName);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setBarcodeContent.(Ljava/lang/String;Ljava/lang/String;)V", this, args);
            }
            finally
            {
                // Both local references are freed after the Java call returns or throws.
                JNIEnv.DeleteLocalRef(native_content);
                JNIEnv.DeleteLocalRef(native_charsetName);
            }
        }

        private static System.Delegate GetSetBarcodeParam_BBBHandler()
        {
            if (cb_setBarcodeParam_BBB == null)
            {
                cb_setBarcodeParam_BBB = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPBBB_V(n_SetBarcodeParam_BBB));
            }
            return cb_setBarcodeParam_BBB;
        }

        /// <summary>
        /// The three Java bytes arrive as sbyte values and are passed unchanged to SetBarcodeParam,
        /// which a subclass may override.
        /// </summary>
        private static void n_SetBarcodeParam_BBB(IntPtr jnienv, IntPtr native__this, sbyte param1, sbyte param2, sbyte param3)
        {
            Barcode __this = Java.Lang.Object.GetObject<Barcode>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetBarcodeParam(param1, param2, param3);
        }

        [Android.Runtime.RegisterAttribute("setBarcodeParam", "(BBB)V", "GetSetBarcodeParam_BBBHandler")]
        public virtual unsafe void SetBarcodeParam(sbyte param1, sbyte param2, sbyte param3)
        {
            // The three slots follow the order of the "(BBB)V" signature, and swapping them would
            // reach Java with the parameters in the wrong order.
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(param1);
            args[1] = new JniArgumentValue(param2);
            args[2] = new JniArgumentValue(param3);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setBarcodeParam.(BBB)V", this, args);
        }
    }
}
