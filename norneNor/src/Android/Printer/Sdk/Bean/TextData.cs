/*
 * Lets managed code drive a Java object through a set of calls and read back its byte array. Each
 * public method packs its arguments into JNI values, calls the Java method with the matching
 * signature through the shared peer-members table, and converts any result back. Each method also
 * has a static n_ callback and a cached delegate, both named in its Register attribute, so Java
 * can call back into a managed subclass that overrides it. Only the constructor creates the Java
 * object; every other call acts on the handle it stores.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Android.Printer.Sdk.Bean
{
    [Register("android/printer/sdk/bean/TextData", DoNotGenerateAcw = true)]
    public class TextData : Java.Lang.Object
    {
        /// <summary>
        /// The one peer-members table for this class, keyed by the Java class path. Every property
        /// and call below finds its class handle and method IDs through it, so the path must match
        /// the Java class exactly.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("android/printer/sdk/bean/TextData", typeof(TextData));

        /// <summary>
        /// Hides the base class member of the same name so that lookups use this class's JNI
        /// handle, taken from the table above.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the runtime this class's table, so member calls resolve against this Java class
        /// and not the base.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// This property and ThresholdType below expose the same class handle and managed type that
        /// the table holds.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists; transfer says whether
        /// this wrapper takes over the given reference.
        /// </summary>
        protected TextData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe TextData() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle was already set during base construction, no second Java instance is
            // made.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() makes creation follow the runtime type, which matters when a
            // managed subclass is constructed.
            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The wrapper takes over the local reference from creation. It must hold the handle
            // before FinishCreateInstance runs, because that step works on this object.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Cached callback delegate; it stays null until Java first asks for the handler.
        /// </summary>
        private static Delegate cb_getData;

        /// <summary>
        /// Builds the delegate once and reuses it on later requests.
        /// </summary>
        private static Delegate GetGetDataHandler()
        {
            if (cb_getData == null)
                cb_getData = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetData));
            return cb_getData;
        }

        /// <summary>
        /// Called from Java: finds the managed wrapper for the Java object without taking its
        /// reference, calls GetData (which may be overridden), and returns the bytes to Java as a
        /// new array.
        /// </summary>
        private static IntPtr n_GetData(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewArray(GetObject<TextData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetData());
        }

        [Register("getData", "()[B", "GetGetDataHandler")]
        public virtual unsafe byte[] GetData()
        {
            // The Java call returns a local reference. GetArray turns it into a managed byte
            // array, and TransferLocalRef lets it release that reference.
            return (byte[])JNIEnv.GetArray(_members.InstanceMethods.InvokeVirtualObjectMethod("getData.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        private static Delegate cb_addCharBold_Z;

        private static Delegate GetAddCharBold_ZHandler()
        {
            if (cb_addCharBold_Z == null)
                cb_addCharBold_Z = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPZ_V(n_AddCharBold_Z));
            return cb_addCharBold_Z;
        }

        /// <summary>
        /// Called from Java with the boolean argument, which is passed unchanged to AddCharBold.
        /// </summary>
        private static void n_AddCharBold_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            GetObject<TextData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AddCharBold(p0);
        }

        [Register("addCharBold", "(Z)V", "GetAddCharBold_ZHandler")]
        public virtual unsafe void AddCharBold(bool p0)
        {
            // One stack slot matches the single Z in "(Z)V". Slot count and order must follow the
            // signature string or the Java call receives the wrong arguments.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod("addCharBold.(Z)V", this, __args);
        }

        private static Delegate cb_addCheckMarkPrint_II;

        private static Delegate GetAddCheckMarkPrint_IIHandler()
        {
            if (cb_addCheckMarkPrint_II == null)
                cb_addCheckMarkPrint_II = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPII_V(n_AddCheckMarkPrint_II));
            return cb_addCheckMarkPrint_II;
        }

        private static void n_AddCheckMarkPrint_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            // Forwards both ints in the order Java passed them.
            GetObject<TextData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AddCheckMarkPrint(p0, p1);
        }

        [Register("addCheckMarkPrint", "(II)V", "GetAddCheckMarkPrint_IIHandler")]
        public virtual unsafe void AddCheckMarkPrint(int p0, int p1)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            _members.InstanceMethods.InvokeVirtualVoidMethod("addCheckMarkPrint.(II)V", this, __args);
        }

        private static Delegate cb_addConcentration_I;

        private static Delegate GetAddConcentration_IHandler()
        {
            if (cb_addConcentration_I == null)
                cb_addConcentration_I = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPI_V(n_AddConcentration_I));
            return cb_addConcentration_I;
        }

        private static void n_AddConcentration_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            // Forwards the int from Java to the overridable managed method.
            GetObject<TextData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AddConcentration(p0);
        }

        [Register("addConcentration", "(I)V", "GetAddConcentration_IHandler")]
        public virtual unsafe void AddConcentration(int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod("addConcentration.(I)V", this, __args);
        }

        private static Delegate cb_addEnter;

        private static Delegate GetAddEnterHandler()
        {
            if (cb_addEnter == null)
                cb_addEnter = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_V(n_AddEnter));
            return cb_addEnter;
        }

        private static void n_AddEnter(IntPtr jnienv, IntPtr native__this)
        {
            // No arguments besides the JNI environment and the object.
            GetObject<TextData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AddEnter();
        }

        [Register("addEnter", "()V", "GetAddEnterHandler")]
        public virtual unsafe void AddEnter()
        {
            // The signature takes no arguments, so no argument buffer is passed.
            _members.InstanceMethods.InvokeVirtualVoidMethod("addEnter.()V", this, null);
        }

        private static Delegate cb_addFont_Ljava_lang_String_;

        private static Delegate GetAddFont_Ljava_lang_String_Handler()
        {
            if (cb_addFont_Ljava_lang_String_ == null)
                cb_addFont_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_V(n_AddFont_Ljava_lang_String_));
            return cb_addFont_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the Java string argument to a managed string. DoNotTransfer is used because the
        /// reference belongs to the Java caller and must not be freed here.
        /// </summary>
        private static void n_AddFont_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<TextData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddFont(p0);
        }

        [Register("addFont", "(Ljava/lang/String;)V", "GetAddFont_Ljava_lang_String_Handler")]
        public virtual unsafe void AddFont(string p0)
        {
            // Makes a JNI local reference for the string. The finally block deletes it even if the
            // Java method throws, so repeated calls don't pile up local references.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod("addFont.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Cached delegate for the AddFontSize callback, built on first request.
        /// </summary>
        private static Delegate cb_addFontSize_Ljava_lang_String_;

        private static Delegate GetAddFontSize_Ljava_lang_String_Handler()
        {
            if (cb_addFontSize_Ljava_lang_String_ == null)
                cb_addFontSize_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_V(n_AddFontSize_Ljava_lang_String_));
            return cb_addFontSize_Ljava_lang_String_;
        }

        private static void n_AddFontSize_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<TextData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same string conversion as the AddFont callback; the caller keeps ownership of
            // native_p0.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddFontSize(p0);
        }

        [Register("addFontSize", "(Ljava/lang/String;)V", "GetAddFontSize_Ljava_lang_String_Handler")]
        public virtual unsafe void AddFontSize(string p0)
        {
            // Same local-reference handling as AddFont: create, pass, then delete in finally.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod("addFontSize.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Cached delegate for the AddText callback, built on first request.
        /// </summary>
        private static Delegate cb_addText_Ljava_lang_String_;

        private static Delegate GetAddText_Ljava_lang_String_Handler()
        {
            if (cb_addText_Ljava_lang_String_ == null)
                cb_addText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_V(n_AddText_Ljava_lang_String_));
            return cb_addText_Ljava_lang_String_;
        }

        private static void n_AddText_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<TextData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java string becomes a managed string before the possibly overridden AddText is
            // called.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddText(p0);
        }

        [Register("addText", "(Ljava/lang/String;)V", "GetAddText_Ljava_lang_String_Handler")]
        public virtual unsafe void AddText(string p0)
        {
            // The string crosses to Java as a local reference that this method owns and frees
            // after the call.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod("addText.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Cached delegate for the AddTextAlign callback, built on first request.
        /// </summary>
        private static Delegate cb_addTextAlign_Ljava_lang_String_;

        private static Delegate GetAddTextAlign_Ljava_lang_String_Handler()
        {
            if (cb_addTextAlign_Ljava_lang_String_ == null)
                cb_addTextAlign_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_V(n_AddTextAlign_Ljava_lang_String_));
            return cb_addTextAlign_Ljava_lang_String_;
        }

        private static void n_AddTextAlign_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<TextData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converted without taking ownership of the caller's reference.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddTextAlign(p0);
        }

        [Register("addTextAlign", "(Ljava/lang/String;)V", "GetAddTextAlign_Ljava_lang_String_Handler")]
        public virtual unsafe void AddTextAlign(string p0)
        {
            // The local reference is freed in finally whether or not the Java call succeeds.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod("addTextAlign.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // Runs after the Java method returns or throws; the Java side doesn't need
                // native_p0 once the call is over.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }
    }
}
