/*
 * Exposes the Java printer class android.printer.sdk.impl.PosApiImpl to managed code through JNI.
 * Each public member packs its arguments into JniArgumentValue slots and invokes the Java method
 * of the same name through the shared _members table, converting strings, byte arrays and object
 * handles on the way in and out. Each wrapped method also has a static n_ callback and a
 * Get...Handler factory, which the runtime uses when a managed subclass overrides that member so
 * that calls made from Java land in the override. The static delegate caches are shared by all
 * instances. The weak_implementor_SetPrintEventListener field belongs to each instance and ties
 * the PrintEvent event to one listener object passed to SetPrintEventListener.
 */
using System;
using System.Linq;
using System.Text;
using Android.Runtime;
using Android.Content;
using Android.Printer.Sdk.Interfaces;
using Android.Widget;
using Android.Printer.Sdk.Impl;
using Android.Printer.Sdk.Bean.Enums;
using Android.Printer.Sdk.Bean;
using Java.Interop;

namespace Android.Printer.Sdk.Impl
{
    // Metadata.xml XPath class reference: path="/api/package[@name='android.printer.sdk.impl']/class[@name='PosApiImpl']"
    [Register("android/printer/sdk/impl/PosApiImpl", DoNotGenerateAcw = true)]
    public class PosApiImpl : Java.Lang.Object, Interfaces.IPosApi
    {
        /// <summary>
        /// Shared lookup table for the Java class named in the Register attribute; it resolves and
        /// caches the method IDs for every __id string used below. It also performs the actual JNI
        /// calls, so each instance method in the class goes through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("android/printer/sdk/impl/PosApiImpl", typeof(PosApiImpl));

        // weak_ref field for when we need to unsubscribe from the interface and allow the delegate to be garbage collected
        // from interface android.printer.sdk.interfaces.OnPrintEventListener
        WeakReference weak_implementor_SetPrintEventListener;

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the same peer-type reference that _members
        /// holds, so it stays valid for as long as _members does.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the runtime this class's member table instead of the base class's, so lookups of
        /// __id strings resolve against android/printer/sdk/impl/PosApiImpl rather than
        /// java/lang/Object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Java class the runtime compares against when it decides whether a call on this peer may
        /// use normal virtual dispatch or must call this class's Java implementation directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass: a peer whose runtime type differs from this type
        /// is treated as a managed subclass, which changes how the Invoke... calls below dispatch.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists, such as one returned from
        /// a Java call, instead of creating a new one; transfer decides whether this peer takes
        /// over the given reference or copies it.
        /// </summary>
        protected PosApiImpl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.impl']/class[@name='PosApiImpl']/method[@name='getLibVersion' and count(parameter)=0]"
        public virtual unsafe string LibVersion
        {
            // The third Register argument names the static factory below, which the runtime calls
            // only when a managed subclass overrides LibVersion and Java must be able to reach
            // that override.
            [Register("getLibVersion", "()Ljava/lang/String;", "GetGetLibVersionHandler")]
            get
            {
                // The __id string is the Java method name plus its JNI signature; _members uses it
                // as the key to look up and cache the Java method ID.
                const string __id = "getLibVersion.()Ljava/lang/String;";

                try
                {
                    // Calls Java getLibVersion() and receives a local JNI reference to the
                    // returned java.lang.String. For a managed subclass the runtime calls this
                    // class's Java method directly, so an override that calls base does not loop
                    // back into itself.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // TransferLocalRef lets GetString free the local reference once the text has
                    // been copied into a managed string, so the getter leaves no JNI local
                    // reference behind.
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='android.printer.sdk.impl']/class[@name='PosApiImpl']/constructor[@name='PosApiImpl' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe PosApiImpl(Android.Content.Context p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When the peer already has a Java handle, for example because Java constructed the
            // object and the runtime is attaching a managed peer to it, returning here avoids
            // creating a second Java instance.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // One argument slot for the single Context parameter; stackalloc keeps the slot on
                // the stack, so nothing here needs to be freed.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null context is passed to Java as a null reference rather than throwing in
                // managed code; whatever the Java constructor does with null then applies.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // GetType() is passed instead of this class's type so that, for a managed
                // subclass, the runtime creates an instance of the subclass's Java wrapper type
                // rather than a plain PosApiImpl.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
                // Binding the new Java object to this peer must come between the start and finish
                // steps, so that the peer is registered before construction completes.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction with the same signature and arguments as
                // StartCreateInstance; the two calls must stay paired with matching signatures.
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
            } finally {
              // Keeps the managed Context wrapper, and with it its Java handle, alive until the
              // JNI call has finished; without it the wrapper could be collected while only its
              // raw handle was still in use.
              GC.KeepAlive (p0);
            }
  		}

        /// <summary>
        /// Cached delegate for the Java-to-managed getLibVersion callback; it is static, so one
        /// delegate serves every instance.
        /// </summary>
        static Delegate cb_getLibVersion;
        /// <summary>
        /// Returned to the runtime when it registers native methods for a managed subclass; the
        /// Register attribute on the LibVersion getter refers to this method by name.
        /// </summary>
        static Delegate GetGetLibVersionHandler()
        {
            // Created lazily on first request and reused after that; JNINativeWrapper wraps the
            // callback with the runtime's exception handling for calls that arrive from Java.
            if (cb_getLibVersion == null)
                cb_getLibVersion = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetLibVersion);
            return cb_getLibVersion;
        }

        /// <summary>
        /// Entry point for Java calls to getLibVersion on a managed subclass instance. It looks up
        /// the managed peer behind native__this and reads its LibVersion, which may be the
        /// subclass's override.
        /// </summary>
        static IntPtr n_GetLibVersion(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the incoming reference belongs to the JNI call frame;
            // NewString turns the managed result into a new local Java string that becomes the
            // return value to Java.
            return JNIEnv.NewString(Java.Lang.Object.GetObject<PosApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).LibVersion);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.impl']/class[@name='PosApiImpl']/method[@name='addBackPaper' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("addBackPaper", "(I)V", "GetAddBackPaper_IHandler")]
        public virtual unsafe void AddBackPaper(int p0)
        {
            // Key for the Java method addBackPaper taking one int and returning void.
            const string __id = "addBackPaper.(I)V";

            try
            {
                // The int is passed by value in a single slot and no object references are
                // involved, so the finally block has nothing to release or keep alive.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                // Virtual dispatch goes to the Java object's own addBackPaper; for a managed
                // subclass the runtime calls this class's Java implementation directly.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Static cache for the addBackPaper callback delegate, filled on first request by the
        /// factory below.
        /// </summary>
        static Delegate cb_addBackPaper_I;
        /// <summary>
        /// Factory named in the Register attribute of AddBackPaper; it is only needed when a
        /// managed subclass overrides AddBackPaper.
        /// </summary>
        static Delegate GetAddBackPaper_IHandler()
        {
            if (cb_addBackPaper_I == null)
                cb_addBackPaper_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_AddBackPaper_I);
            return cb_addBackPaper_I;
        }

        /// <summary>
        /// Runs when Java calls addBackPaper on an object whose managed peer overrides it; the int
        /// arrives unchanged and is forwarded.
        /// </summary>
        static void n_AddBackPaper_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            // Resolves the managed peer for the Java this-reference without taking ownership of
            // the reference, which the JNI frame still owns.
            var __this = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Impl.PosApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AddBackPaper(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.impl']/class[@name='PosApiImpl']/method[@name='addBarCode' and count(parameter)=2 and parameter[1][@type='android.printer.sdk.bean.BarCodeBean'] and parameter[2][@type='android.printer.sdk.bean.enums.ALIGN_MODE']]"
        [Register("addBarCode", "(Landroid/printer/sdk/bean/BarCodeBean;Landroid/printer/sdk/bean/enums/ALIGN_MODE;)V", "GetAddBarCode_Landroid_printer_sdk_bean_BarCodeBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_Handler")]
        public virtual unsafe void AddBarCode(Android.Printer.Sdk.Bean.BarCodeBean p0, Android.Printer.Sdk.Bean.Enums.ALIGN_MODE p1)
        {
            // Signature of addBarCode: a BarCodeBean and an ALIGN_MODE object, returning void.
            const string __id = "addBarCode.(Landroid/printer/sdk/bean/BarCodeBean;Landroid/printer/sdk/bean/enums/ALIGN_MODE;)V";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null bean is sent to Java as a null reference; otherwise the wrapper's
                // existing Java handle is passed, so Java sees the same object and not a copy.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // ALIGN_MODE is handled as a Java object reference as well, so null is allowed
                // here and reaches Java as null.
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Both wrappers are kept alive past the call because only their raw handles were
                // placed in the argument slots.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        static Delegate cb_addBarCode_Landroid_printer_sdk_bean_BarCodeBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_;
        /// <summary>
        /// Factory named in AddBarCode's Register attribute; it lazily creates and then reuses the
        /// callback delegate.
        /// </summary>
        static Delegate GetAddBarCode_Landroid_printer_sdk_bean_BarCodeBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_Handler()
        {
            if (cb_addBarCode_Landroid_printer_sdk_bean_BarCodeBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_ == null)
                cb_addBarCode_Landroid_printer_sdk_bean_BarCodeBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_AddBarCode_Landroid_printer_sdk_bean_BarCodeBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_);
            return cb_addBarCode_Landroid_printer_sdk_bean_BarCodeBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_;
        }

        /// <summary>
        /// Java-to-managed path for addBarCode: it turns each incoming handle back into its managed
        /// wrapper before calling the possibly overridden managed method.
        /// </summary>
        static void n_AddBarCode_Landroid_printer_sdk_bean_BarCodeBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Impl.PosApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetObject returns the managed wrapper for the Java bean, reusing an existing one if
            // one is registered, and yields null for a null reference.
            var p0 = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Bean.BarCodeBean>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The alignment argument is resolved the same way as the bean; an override therefore
            // receives managed objects, not raw handles.
            var p1 = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Bean.Enums.ALIGN_MODE>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.AddBarCode(p0, p1);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.impl']/class[@name='PosApiImpl']/method[@name='addBmp' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
        [Register("addBmp", "(II[B)V", "GetAddBmp_IIarrayBHandler")]
        public virtual unsafe void AddBmp(int p0, int p1, byte[] p2)
        {
            // Signature of addBmp: two ints and a byte array, returning void.
            const string __id = "addBmp.(II[B)V";
            // Copies the managed bytes into a new Java byte array before the call; the same local
            // reference is used for both the call and the copy-back in the finally block.
            IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray(p2);

            try
            {
                // Three slots: the two ints by value and the Java array reference in the third.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(p1);
                // The third slot holds the Java array created above, not the managed array, so
                // Java works on its own copy of the bytes.
                __args[2] = new JniArgumentValue(native_p2);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Copy-back and cleanup only happen for a non-null managed array; the local
                // reference is released on this path once the bytes have been read back.
                if (p2 != null)
                {
                    // Copies the Java array's contents back into p2 after the call, so any change
                    // Java made to the bytes is visible to the caller.
                    if (p2 != null)
                        JNIEnv.CopyArray(native_p2, p2);
                    // Frees the local reference created before the call; local references count
                    // against a limited per-frame table, and repeated calls on the same thread
                    // would otherwise use it up.
                    JNIEnv.DeleteLocalRef(native_p2);
                }

                // Keeps the managed array alive until after the copy-back has finished.
                GC.KeepAlive(p2);
            }
        }

        static Delegate cb_addBmp_IIarrayB;
        static Delegate GetAddBmp_IIarrayBHandler()
        {
            // Creates the addBmp callback delegate the first time a managed subclass needs it, and
            // returns the cached one after that.
            if (cb_addBmp_IIarrayB == null)
                cb_addBmp_IIarrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIIL_V)n_AddBmp_IIarrayB);
            return cb_addBmp_IIarrayB;
        }

        /// <summary>
        /// Java-to-managed path for addBmp when a managed subclass overrides AddBmp.
        /// </summary>
        static void n_AddBmp_IIarrayB(IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Impl.PosApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java array into a fresh managed byte[]; the override works on this copy
            // and not on the Java array itself.
            byte[] p2 = (byte[])JNIEnv.GetArray(native_p2, JniHandleOwnership.DoNotTransfer, typeof(byte));
            __this.AddBmp(p0, p1, p2);
            // Writes the override's changes back into the Java array, so the Java caller sees the
            // same effect as with an in-place edit; a null array skips this step.
            if (p2 != null)
                JNIEnv.CopyArray(p2, native_p2);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.impl']/class[@name='PosApiImpl']/method[@name='addBmp2' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.graphics.Bitmap']]"
        [Register("addBmp2", "(ILandroid/graphics/Bitmap;)V", "GetAddBmp2_ILandroid_graphics_Bitmap_Handler")]
        public virtual unsafe void AddBmp2(int p0, Android.Graphics.Bitmap p1)
        {
            // Signature of addBmp2: an int and an android.graphics.Bitmap, returning void.
            const string __id = "addBmp2.(ILandroid/graphics/Bitmap;)V";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0);
                // The Bitmap is passed by its existing Java handle, so no pixel data is copied
                // here; null becomes a null Java reference.
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Only the Bitmap wrapper needs to be kept alive; the int was copied into its slot
                // by value.
                GC.KeepAlive(p1);
            }
        }

        static Delegate cb_addBmp2_ILandroid_graphics_Bitmap_;
        /// <summary>
        /// Factory named in AddBmp2's Register attribute; it builds the delegate that turns Java
        /// calls into calls on a managed override.
        /// </summary>
        static Delegate GetAddBmp2_ILandroid_graphics_Bitmap_Handler()
        {
            if (cb_addBmp2_ILandroid_graphics_Bitmap_ == null)
                cb_addBmp2_ILandroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIL_V)n_AddBmp2_ILandroid_graphics_Bitmap_);
            return cb_addBmp2_ILandroid_graphics_Bitmap_;
        }

        /// <summary>
        /// Receives the Bitmap as a raw handle from Java and wraps it before forwarding, together
        /// with the int.
        /// </summary>
        static void n_AddBmp2_ILandroid_graphics_Bitmap_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Impl.PosApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming Bitmap reference without taking ownership, because JNI releases
            // it when the call returns.
            var p1 = global::Java.Lang.Object.GetObject<Android.Graphics.Bitmap>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.AddBmp2(p0, p1);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.impl']/class[@name='PosApiImpl']/method[@name='addFeedPaper' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
        [Register("addFeedPaper", "(ZI)V", "GetAddFeedPaper_ZIHandler")]
        public virtual unsafe void AddFeedPaper(bool p0, int p1)
        {
            // Signature of addFeedPaper: a Java boolean and an int, returning void.
            const string __id = "addFeedPaper.(ZI)V";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // The bool is passed as a JNI boolean value; both arguments are values, so nothing
                // needs releasing afterwards.
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        static Delegate cb_addFeedPaper_ZI;
        /// <summary>
        /// Factory for the addFeedPaper callback, created once and reused by the runtime for every
        /// subclass registration.
        /// </summary>
        static Delegate GetAddFeedPaper_ZIHandler()
        {
            if (cb_addFeedPaper_ZI == null)
                cb_addFeedPaper_ZI = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZI_V)n_AddFeedPaper_ZI);
            return cb_addFeedPaper_ZI;
        }

        /// <summary>
        /// Java-to-managed path for addFeedPaper; the bool and int arrive already converted and are
        /// forwarded as they are.
        /// </summary>
        static void n_AddFeedPaper_ZI(IntPtr jnienv, IntPtr native__this, bool p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Impl.PosApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AddFeedPaper(p0, p1);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.impl']/class[@name='PosApiImpl']/method[@name='addHorizontal' and count(parameter)=2 and parameter[1][@type='android.printer.sdk.bean.TextData'] and parameter[2][@type='android.printer.sdk.bean.BarCodeBean']]"
        [Register("addHorizontal", "(Landroid/printer/sdk/bean/TextData;Landroid/printer/sdk/bean/BarCodeBean;)V", "GetAddHorizontal_Landroid_printer_sdk_bean_TextData_Landroid_printer_sdk_bean_BarCodeBean_Handler")]
        public virtual unsafe void AddHorizontal(Android.Printer.Sdk.Bean.TextData p0, Android.Printer.Sdk.Bean.BarCodeBean p1)
        {
            // Signature of addHorizontal: a TextData and a BarCodeBean, returning void.
            const string __id = "addHorizontal.(Landroid/printer/sdk/bean/TextData;Landroid/printer/sdk/bean/BarCodeBean;)V";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // Both arguments are Java object references; either one may be null and is then
                // passed to Java as null.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Both wrappers stay alive until Java has returned, because only their raw handles
                // were placed in the argument slots.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        static Delegate cb_addHorizontal_Landroid_printer_sdk_bean_TextData_Landroid_printer_sdk_bean_BarCodeBean_;
        /// <summary>
        /// Factory named in AddHorizontal's Register attribute, following the same lazy
        /// create-and-cache pattern as the other handlers.
        /// </summary>
        static Delegate GetAddHorizontal_Landroid_printer_sdk_bean_TextData_Landroid_printer_sdk_bean_BarCodeBean_Handler()
        {
            if (cb_addHorizontal_Landroid_printer_sdk_bean_TextData_Landroid_printer_sdk_bean_BarCodeBean_ == null)
                cb_addHorizontal_Landroid_printer_sdk_bean_TextData_Landroid_printer_sdk_bean_BarCodeBean_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_AddHorizontal_Landroid_printer_sdk_bean_TextData_Landroid_printer_sdk_bean_BarCodeBean_);
            return cb_addHorizontal_Landroid_printer_sdk_bean_TextData_Landroid_printer_sdk_bean_BarCodeBean_;
        }

        /// <summary>
        /// Java-to-managed path for addHorizontal: it wraps the text and barcode references and
        /// calls the managed override.
        /// </summary>
        static void n_AddHorizontal_Landroid_printer_sdk_bean_TextData_Landroid_printer_sdk_bean_BarCodeBean_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Impl.PosApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Bean.TextData>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Bean.BarCodeBean>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.AddHorizontal(p0, p1);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.impl']/class[@name='PosApiImpl']/method[@name='addMark' and count(parameter)=0]"
        [Register("addMark", "()V", "GetAddMarkHandler")]
        public virtual unsafe void AddMark()
        {
            // Signature of addMark: no parameters and no return value.
            const string __id = "addMark.()V";

            try
            {
                // A null argument pointer is used because the Java method takes no arguments.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        static Delegate cb_addMark;
        /// <summary>
        /// Factory for the addMark callback delegate, used when a managed subclass overrides
        /// AddMark.
        /// </summary>
        static Delegate GetAddMarkHandler()
        {
            if (cb_addMark == null)
                cb_addMark = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_AddMark);
            return cb_addMark;
        }

        /// <summary>
        /// Java-to-managed path for addMark; it only needs to resolve the managed peer before
        /// calling it.
        /// </summary>
        static void n_AddMark(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Impl.PosApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AddMark();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.impl']/class[@name='PosApiImpl']/method[@name='addQR' and count(parameter)=2 and parameter[1][@type='android.printer.sdk.bean.QRBean'] and parameter[2][@type='android.printer.sdk.bean.enums.ALIGN_MODE']]"
        [Register("addQR", "(Landroid/printer/sdk/bean/QRBean;Landroid/printer/sdk/bean/enums/ALIGN_MODE;)V", "GetAddQR_Landroid_printer_sdk_bean_QRBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_Handler")]
        public virtual unsafe void AddQR(Android.Printer.Sdk.Bean.QRBean p0, Android.Printer.Sdk.Bean.Enums.ALIGN_MODE p1)
        {
            // Signature of addQR: a QRBean and an ALIGN_MODE object, returning void.
            const string __id = "addQR.(Landroid/printer/sdk/bean/QRBean;Landroid/printer/sdk/bean/enums/ALIGN_MODE;)V";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // The QR bean is passed by handle; null reaches Java as a null reference.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps both argument wrappers alive until the JNI call has returned.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        static Delegate cb_addQR_Landroid_printer_sdk_bean_QRBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_;
        /// <summary>
        /// Factory named in AddQR's Register attribute; the delegate is created once and shared.
        /// </summary>
        static Delegate GetAddQR_Landroid_printer_sdk_bean_QRBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_Handler()
        {
            if (cb_addQR_Landroid_printer_sdk_bean_QRBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_ == null)
                cb_addQR_Landroid_printer_sdk_bean_QRBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_AddQR_Landroid_printer_sdk_bean_QRBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_);
            return cb_addQR_Landroid_printer_sdk_bean_QRBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_;
        }

        /// <summary>
        /// Java-to-managed path for addQR: it wraps both incoming references and forwards them to
        /// the override.
        /// </summary>
        static void n_AddQR_Landroid_printer_sdk_bean_QRBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Impl.PosApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Bean.QRBean>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Bean.Enums.ALIGN_MODE>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.AddQR(p0, p1);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.impl']/class[@name='PosApiImpl']/method[@name='addText' and count(parameter)=1 and parameter[1][@type='android.printer.sdk.bean.TextData']]"
        [Register("addText", "(Landroid/printer/sdk/bean/TextData;)V", "GetAddText_Landroid_printer_sdk_bean_TextData_Handler")]
        public virtual unsafe void AddText(Android.Printer.Sdk.Bean.TextData p0)
        {
            // Signature of addText: one TextData object, returning void.
            const string __id = "addText.(Landroid/printer/sdk/bean/TextData;)V";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The TextData is passed by its Java handle, or as null when p0 is null.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the TextData wrapper, and so its handle, alive until the call has
                // finished.
                GC.KeepAlive(p0);
            }
        }

        static Delegate cb_addText_Landroid_printer_sdk_bean_TextData_;
        /// <summary>
        /// Factory for the addText callback delegate, used when a managed subclass overrides
        /// AddText.
        /// </summary>
        static Delegate GetAddText_Landroid_printer_sdk_bean_TextData_Handler()
        {
            if (cb_addText_Landroid_printer_sdk_bean_TextData_ == null)
                cb_addText_Landroid_printer_sdk_bean_TextData_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_AddText_Landroid_printer_sdk_bean_TextData_);
            return cb_addText_Landroid_printer_sdk_bean_TextData_;
        }

        /// <summary>
        /// Java-to-managed path for addText; the incoming TextData reference is wrapped without
        /// taking ownership.
        /// </summary>
        static void n_AddText_Landroid_printer_sdk_bean_TextData_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Impl.PosApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Bean.TextData>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddText(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.impl']/class[@name='PosApiImpl']/method[@name='closeDev' and count(parameter)=0]"
        [Register("closeDev", "()V", "GetCloseDevHandler")]
        public virtual unsafe void CloseDev()
        {
            // Signature of closeDev: no parameters and no return value.
            const string __id = "closeDev.()V";

            try
            {
                // Forwards straight to Java closeDev(); any Java exception it raises surfaces
                // through the runtime rather than being handled here.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Static cache for the closeDev callback delegate.
        /// </summary>
        static Delegate cb_closeDev;
        static Delegate GetCloseDevHandler()
        {
            if (cb_closeDev == null)
                cb_closeDev = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_CloseDev);
            return cb_closeDev;
        }

        /// <summary>
        /// Java-to-managed path for closeDev on a managed subclass instance.
        /// </summary>
        static void n_CloseDev(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Impl.PosApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CloseDev();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.impl']/class[@name='PosApiImpl']/method[@name='getBaudrate' and count(parameter)=0]"
        [Register("getBaudrate", "()V", "GetGetBaudrateHandler")]
        public virtual unsafe void GetBaudrate()
        {
            // Despite the get prefix, the Java signature ()V returns nothing, so this wrapper
            // produces no value.
            const string __id = "getBaudrate.()V";

            try
            {
                // Invoked as a void method to match the registered signature; using a
                // value-returning call here would not match the Java method.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Static cache for the getBaudrate callback delegate.
        /// </summary>
        static Delegate cb_getBaudrate;
        static Delegate GetGetBaudrateHandler()
        {
            if (cb_getBaudrate == null)
                cb_getBaudrate = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_GetBaudrate);
            return cb_getBaudrate;
        }

        /// <summary>
        /// Java-to-managed path for getBaudrate; the managed override can only act and cannot
        /// return a value.
        /// </summary>
        static void n_GetBaudrate(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Impl.PosApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.GetBaudrate();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.impl']/class[@name='PosApiImpl']/method[@name='get_language_type' and count(parameter)=0]"
        [Register("get_language_type", "()Ljava/lang/String;", "GetGet_language_typeHandler")]
        public virtual unsafe string Get_language_type()
        {
            // Signature of get_language_type: no parameters, returning a java.lang.String.
            const string __id = "get_language_type.()Ljava/lang/String;";

            try
            {
                // Receives the Java string as a local reference owned by this method.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Converts the string and frees the local reference in one step through
                // TransferLocalRef.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Static cache for the get_language_type callback delegate.
        /// </summary>
        static Delegate cb_get_language_type;
        static Delegate GetGet_language_typeHandler()
        {
            if (cb_get_language_type == null)
                cb_get_language_type = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_Get_language_type);
            return cb_get_language_type;
        }

        /// <summary>
        /// Java-to-managed path for get_language_type: it runs the managed override and returns its
        /// string to Java.
        /// </summary>
        static IntPtr n_Get_language_type(IntPtr jnienv, IntPtr native__this)
        {
            // The managed result is turned into a new local Java string that JNI passes back to
            // the Java caller as the return value.
            return JNIEnv.NewString(Java.Lang.Object.GetObject<PosApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Get_language_type());
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.impl']/class[@name='PosApiImpl']/method[@name='openDev' and count(parameter)=0]"
        [Register("openDev", "()V", "GetOpenDevHandler")]
        public virtual unsafe void OpenDev()
        {
            // Signature of openDev: no parameters and no return value.
            const string __id = "openDev.()V";

            try
            {
                // Calls Java openDev() on this instance; the Java object must already exist, which
                // one of the constructors ensures.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Static cache for the openDev callback delegate.
        /// </summary>
        static Delegate cb_openDev;
        static Delegate GetOpenDevHandler()
        {
            if (cb_openDev == null)
                cb_openDev = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_OpenDev);
            return cb_openDev;
        }

        /// <summary>
        /// Java-to-managed path for openDev on a managed subclass instance.
        /// </summary>
        static void n_OpenDev(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<PosApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OpenDev();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.impl']/class[@name='PosApiImpl']/method[@name='printFeatureList' and count(parameter)=0]"
        [Register("printFeatureList", "()V", "GetPrintFeatureListHandler")]
        public virtual unsafe void PrintFeatureList()
        {
            // Signature of printFeatureList: no parameters and no return value.
            const string __id = "printFeatureList.()V";

            try
            {
                // Forwards to Java with no arguments, so no argument slots are allocated.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Factory for the printFeatureList callback delegate, created on first use.
        /// </summary>
        static Delegate cb_printFeatureList;
        static Delegate GetPrintFeatureListHandler()
        {
            if (cb_printFeatureList == null)
                cb_printFeatureList = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_PrintFeatureList);
            return cb_printFeatureList;
        }

        /// <summary>
        /// Java-to-managed path for printFeatureList.
        /// </summary>
        static void n_PrintFeatureList(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Impl.PosApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.PrintFeatureList();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.impl']/class[@name='PosApiImpl']/method[@name='printHeadTemperature' and count(parameter)=0]"
        [Register("printHeadTemperature", "()V", "GetPrintHeadTemperatureHandler")]
        public virtual unsafe void PrintHeadTemperature()
        {
            // Signature of printHeadTemperature: no parameters and no return value, so nothing is
            // returned to managed code.
            const string __id = "printHeadTemperature.()V";

            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Factory for the printHeadTemperature callback delegate, cached after the first call.
        /// </summary>
        static Delegate cb_printHeadTemperature;
        static Delegate GetPrintHeadTemperatureHandler()
        {
            if (cb_printHeadTemperature == null)
                cb_printHeadTemperature = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_PrintHeadTemperature);
            return cb_printHeadTemperature;
        }

        /// <summary>
        /// Java-to-managed path for printHeadTemperature.
        /// </summary>
        static void n_PrintHeadTemperature(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Impl.PosApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.PrintHeadTemperature();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.impl']/class[@name='PosApiImpl']/method[@name='printSelfChecking' and count(parameter)=0]"
        [Register("printSelfChecking", "()V", "GetPrintSelfCheckingHandler")]
        public virtual unsafe void PrintSelfChecking()
        {
            // Signature of printSelfChecking: no parameters and no return value.
            const string __id = "printSelfChecking.()V";

            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Factory for the printSelfChecking callback delegate.
        /// </summary>
        static Delegate cb_printSelfChecking;
        static Delegate GetPrintSelfCheckingHandler()
        {
            if (cb_printSelfChecking == null)
                cb_printSelfChecking = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_PrintSelfChecking);
            return cb_printSelfChecking;
        }

        /// <summary>
        /// Java-to-managed path for printSelfChecking.
        /// </summary>
        static void n_PrintSelfChecking(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Impl.PosApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.PrintSelfChecking();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.impl']/class[@name='PosApiImpl']/method[@name='printStart' and count(parameter)=0]"
        [Register("printStart", "()V", "GetPrintStartHandler")]
        public virtual unsafe void PrintStart()
        {
            // Signature of printStart: no parameters and no return value.
            const string __id = "printStart.()V";

            try
            {
                // Calls Java printStart() once; this wrapper keeps no state of its own between the
                // add... calls and this one.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Factory for the printStart callback delegate.
        /// </summary>
        static Delegate cb_printStart;
        static Delegate GetPrintStartHandler()
        {
            if (cb_printStart == null)
                cb_printStart = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_PrintStart);
            return cb_printStart;
        }

        /// <summary>
        /// Java-to-managed path for printStart on a managed subclass instance.
        /// </summary>
        static void n_PrintStart(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Impl.PosApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.PrintStart();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.impl']/class[@name='PosApiImpl']/method[@name='resetPsam' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
        [Register("resetPsam", "(I[B)I", "GetResetPsam_IarrayBHandler")]
        public virtual unsafe int ResetPsam(int p0, byte[] p1)
        {
            // Signature of resetPsam: an int and a byte array, returning an int.
            const string __id = "resetPsam.(I[B)I";
            // Copies p1 into a new Java byte array, so Java receives a copy and not the managed
            // array.
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray(p1);

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(native_p1);
                // The int result is returned from inside the try, but the finally block still runs
                // first, so the byte copy-back is done before the caller sees the result.
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
            }
            finally
            {
                // Copy-back and release only happen for a non-null array, as in AddBmp.
                if (p1 != null)
                {
                    if (p1 != null)
                        JNIEnv.CopyArray(native_p1, p1);
                    // Frees the local array reference after its contents have been copied back
                    // into p1.
                    JNIEnv.DeleteLocalRef(native_p1);
                }

                // Keeps p1 alive until the copy-back into it has completed.
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Static cache for the resetPsam callback delegate.
        /// </summary>
        static Delegate cb_resetPsam_IarrayB;
        static Delegate GetResetPsam_IarrayBHandler()
        {
            if (cb_resetPsam_IarrayB == null)
                cb_resetPsam_IarrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIL_I)n_ResetPsam_IarrayB);
            return cb_resetPsam_IarrayB;
        }

        /// <summary>
        /// Java-to-managed path for resetPsam: it copies the Java bytes in, calls the override,
        /// copies any changes back, and returns its int.
        /// </summary>
        static int n_ResetPsam_IarrayB(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Impl.PosApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The override gets a managed copy of the Java array; writes to it have no effect on
            // Java until the copy-back below.
            byte[] p1 = (byte[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(byte));
            // The result is kept in a local so that the array copy-back can run before returning
            // to Java.
            int __ret = __this.ResetPsam(p0, p1);
            // A null array skips the copy-back; otherwise Java sees whatever the override wrote
            // into the bytes.
            if (p1 != null)
                JNIEnv.CopyArray(p1, native_p1);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.impl']/class[@name='PosApiImpl']/method[@name='resume' and count(parameter)=0]"
        [Register("resume", "()V", "GetResumeHandler")]
        public virtual unsafe void Resume()
        {
            // Signature of resume: no parameters and no return value.
            const string __id = "resume.()V";

            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Static cache for the resume callback delegate.
        /// </summary>
        static Delegate cb_resume;
        static Delegate GetResumeHandler()
        {
            if (cb_resume == null)
                cb_resume = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_Resume);
            return cb_resume;
        }

        /// <summary>
        /// Java-to-managed path for resume on a managed subclass instance.
        /// </summary>
        static void n_Resume(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Impl.PosApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Resume();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.impl']/class[@name='PosApiImpl']/method[@name='sendApdu' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='byte[]']]"
        [Register("sendApdu", "(ILjava/lang/String;[B)I", "GetSendApdu_ILjava_lang_String_arrayBHandler")]
        public virtual unsafe int SendApdu(int p0, string p1, byte[] p2)
        {
            // Signature of sendApdu: an int, a java.lang.String and a byte array, returning an
            // int.
            const string __id = "sendApdu.(ILjava/lang/String;[B)I";
            // Creates a local Java string from p1 that exists only for the length of this call.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            // Copies the managed bytes into a new Java array before the call, as in the other
            // byte[] wrappers.
            IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray(p2);

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(native_p1);
                __args[2] = new JniArgumentValue(native_p2);
                // The int result leaves through the try, but the finally block runs first, so the
                // string is freed and the bytes are copied back before the caller gets the result.
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
            }
            finally
            {
                // The string reference is released unconditionally, unlike the array reference,
                // which is only released when p2 is not null.
                JNIEnv.DeleteLocalRef(native_p1);
                // For a non-null p2, the Java array's contents are copied back into p2 and the
                // local reference is freed.
                if (p2 != null)
                {
                    if (p2 != null)
                        JNIEnv.CopyArray(native_p2, p2);
                    JNIEnv.DeleteLocalRef(native_p2);
                }

                // Keeps p2 alive until the copy-back into it has finished.
                GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// Static cache for the sendApdu callback delegate.
        /// </summary>
        static Delegate cb_sendApdu_ILjava_lang_String_arrayB;
        static Delegate GetSendApdu_ILjava_lang_String_arrayBHandler()
        {
            if (cb_sendApdu_ILjava_lang_String_arrayB == null)
                cb_sendApdu_ILjava_lang_String_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PPILL_I)n_SendApdu_ILjava_lang_String_arrayB);
            return cb_sendApdu_ILjava_lang_String_arrayB;
        }

        /// <summary>
        /// Java-to-managed path for sendApdu: it converts the string and the array, calls the
        /// override, copies any byte changes back, and returns its int.
        /// </summary>
        static int n_SendApdu_ILjava_lang_String_arrayB(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Impl.PosApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a managed string without freeing the incoming reference,
            // which belongs to the JNI frame.
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            // The override works on a managed copy of the bytes; the copy-back below makes its
            // edits visible to Java.
            byte[] p2 = (byte[])JNIEnv.GetArray(native_p2, JniHandleOwnership.DoNotTransfer, typeof(byte));
            int __ret = __this.SendApdu(p0, p1, p2);
            // The copy-back is skipped for a null array, and the stored result is returned only
            // after it has run.
            if (p2 != null)
                JNIEnv.CopyArray(p2, native_p2);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.impl']/class[@name='PosApiImpl']/method[@name='setAutoEnableMark' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("setAutoEnableMark", "(Z)V", "GetSetAutoEnableMark_ZHandler")]
        public virtual unsafe void SetAutoEnableMark(bool p0)
        {
            // Signature of setAutoEnableMark: one Java boolean, returning void.
            const string __id = "setAutoEnableMark.(Z)V";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The flag is passed by value in the single argument slot.
                __args[0] = new JniArgumentValue(p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Static cache for the setAutoEnableMark callback delegate.
        /// </summary>
        static Delegate cb_setAutoEnableMark_Z;
        static Delegate GetSetAutoEnableMark_ZHandler()
        {
            if (cb_setAutoEnableMark_Z == null)
                cb_setAutoEnableMark_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetAutoEnableMark_Z);
            return cb_setAutoEnableMark_Z;
        }

        /// <summary>
        /// Java-to-managed path for setAutoEnableMark.
        /// </summary>
        static void n_SetAutoEnableMark_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Impl.PosApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetAutoEnableMark(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.impl']/class[@name='PosApiImpl']/method[@name='setBaudrate' and count(parameter)=0]"
        [Register("setBaudrate", "()V", "GetSetBaudrateHandler")]
        public virtual unsafe void SetBaudrate()
        {
            // Signature of setBaudrate: it takes no parameters, so no rate value can be passed
            // through this wrapper.
            const string __id = "setBaudrate.()V";

            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Static cache for the setBaudrate callback delegate.
        /// </summary>
        static Delegate cb_setBaudrate;
        static Delegate GetSetBaudrateHandler()
        {
            if (cb_setBaudrate == null)
                cb_setBaudrate = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_SetBaudrate);
            return cb_setBaudrate;
        }

        /// <summary>
        /// Java-to-managed path for setBaudrate on a managed subclass instance.
        /// </summary>
        static void n_SetBaudrate(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Impl.PosApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetBaudrate();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.impl']/class[@name='PosApiImpl']/method[@name='setEncode' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("setEncode", "(I)V", "GetSetEncode_IHandler")]
        public virtual unsafe void SetEncode(int p0)
        {
            // Signature of setEncode: one int, returning void.
            const string __id = "setEncode.(I)V";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The int is passed to Java unchanged; no range check is done on the managed side.
                __args[0] = new JniArgumentValue(p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Static cache for the setEncode callback delegate.
        /// </summary>
        static Delegate cb_setEncode_I;
        static Delegate GetSetEncode_IHandler()
        {
            if (cb_setEncode_I == null)
                cb_setEncode_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetEncode_I);
            return cb_setEncode_I;
        }

        /// <summary>
        /// Java-to-managed path for setEncode.
        /// </summary>
        static void n_SetEncode_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Impl.PosApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetEncode(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.impl']/class[@name='PosApiImpl']/method[@name='setExitUNICODE' and count(parameter)=0]"
        [Register("setExitUNICODE", "()V", "GetSetExitUNICODEHandler")]
        public virtual unsafe void SetExitUNICODE()
        {
            // Signature of setExitUNICODE: no parameters and no return value.
            const string __id = "setExitUNICODE.()V";

            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Static cache for the setExitUNICODE callback delegate.
        /// </summary>
        static Delegate cb_setExitUNICODE;
        static Delegate GetSetExitUNICODEHandler()
        {
            if (cb_setExitUNICODE == null)
                cb_setExitUNICODE = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_SetExitUNICODE);
            return cb_setExitUNICODE;
        }

        /// <summary>
        /// Java-to-managed path for setExitUNICODE.
        /// </summary>
        static void n_SetExitUNICODE(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Impl.PosApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetExitUNICODE();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.impl']/class[@name='PosApiImpl']/method[@name='setLanguage' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("setLanguage", "(I)V", "GetSetLanguage_IHandler")]
        public virtual unsafe void SetLanguage(int p0)
        {
            // Signature of setLanguage: one int, returning void; the value is passed to Java as it
            // is.
            const string __id = "setLanguage.(I)V";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Static cache for the setLanguage callback delegate.
        /// </summary>
        static Delegate cb_setLanguage_I;
        static Delegate GetSetLanguage_IHandler()
        {
            if (cb_setLanguage_I == null)
                cb_setLanguage_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetLanguage_I);
            return cb_setLanguage_I;
        }

        /// <summary>
        /// Java-to-managed path for setLanguage.
        /// </summary>
        static void n_SetLanguage_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Impl.PosApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetLanguage(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.impl']/class[@name='PosApiImpl']/method[@name='setMarkDistance' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("setMarkDistance", "(I)V", "GetSetMarkDistance_IHandler")]
        public virtual unsafe void SetMarkDistance(int p0)
        {
            // Signature of setMarkDistance: one int, returning void.
            const string __id = "setMarkDistance.(I)V";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The distance is passed by value; Java receives exactly the int given here.
                __args[0] = new JniArgumentValue(p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Static cache for the setMarkDistance callback delegate.
        /// </summary>
        static Delegate cb_setMarkDistance_I;
        static Delegate GetSetMarkDistance_IHandler()
        {
            if (cb_setMarkDistance_I == null)
                cb_setMarkDistance_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetMarkDistance_I);
            return cb_setMarkDistance_I;
        }

        /// <summary>
        /// Java-to-managed path for setMarkDistance.
        /// </summary>
        static void n_SetMarkDistance_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Impl.PosApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetMarkDistance(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.impl']/class[@name='PosApiImpl']/method[@name='setPos' and count(parameter)=0]"
        [Register("setPos", "()V", "GetSetPosHandler")]
        public virtual unsafe void SetPos()
        {
            // Signature of setPos: no parameters and no return value.
            const string __id = "setPos.()V";

            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Static cache for the setPos callback delegate.
        /// </summary>
        static Delegate cb_setPos;
        static Delegate GetSetPosHandler()
        {
            if (cb_setPos == null)
                cb_setPos = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_SetPos);
            return cb_setPos;
        }

        /// <summary>
        /// Java-to-managed path for setPos on a managed subclass instance.
        /// </summary>
        static void n_SetPos(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Impl.PosApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetPos();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.impl']/class[@name='PosApiImpl']/method[@name='setPrintEventListener' and count(parameter)=1 and parameter[1][@type='android.printer.sdk.interfaces.OnPrintEventListener']]"
        [Register("setPrintEventListener", "(Landroid/printer/sdk/interfaces/OnPrintEventListener;)V", "GetSetPrintEventListener_Landroid_printer_sdk_interfaces_OnPrintEventListener_Handler")]
        public virtual unsafe void SetPrintEventListener(Android.Printer.Sdk.Interfaces.IOnPrintEventListener p0)
        {
            // Signature of setPrintEventListener: one OnPrintEventListener reference, returning
            // void. The PrintEvent event below also calls this method.
            const string __id = "setPrintEventListener.(Landroid/printer/sdk/interfaces/OnPrintEventListener;)V";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The listener must derive from Java.Lang.Object, otherwise this cast throws
                // InvalidCastException. Null is passed to Java as a null reference, which is how
                // the event's remove path detaches the listener.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the listener wrapper alive until Java has received its handle.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Static cache for the setPrintEventListener callback delegate.
        /// </summary>
        static Delegate cb_setPrintEventListener_Landroid_printer_sdk_interfaces_OnPrintEventListener_;
        static Delegate GetSetPrintEventListener_Landroid_printer_sdk_interfaces_OnPrintEventListener_Handler()
        {
            if (cb_setPrintEventListener_Landroid_printer_sdk_interfaces_OnPrintEventListener_ == null)
                cb_setPrintEventListener_Landroid_printer_sdk_interfaces_OnPrintEventListener_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetPrintEventListener_Landroid_printer_sdk_interfaces_OnPrintEventListener_);
            return cb_setPrintEventListener_Landroid_printer_sdk_interfaces_OnPrintEventListener_;
        }

        /// <summary>
        /// Java-to-managed path for setPrintEventListener when a managed subclass overrides it.
        /// </summary>
        static void n_SetPrintEventListener_Landroid_printer_sdk_interfaces_OnPrintEventListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Impl.PosApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Resolves the incoming Java listener to its managed interface form, so the override
            // can call it like any managed implementation.
            var p0 = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Interfaces.IOnPrintEventListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The weak_implementor_SetPrintEventListener field only tracks implementors created by
            // the PrintEvent event, not listeners passed in here or through direct calls.
            __this.SetPrintEventListener(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.impl']/class[@name='PosApiImpl']/method[@name='setPrintSpeed' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("setPrintSpeed", "(I)V", "GetSetPrintSpeed_IHandler")]
        public virtual unsafe void SetPrintSpeed(int p0)
        {
            // Signature of setPrintSpeed: one int, returning void; the value is passed to Java
            // without any check.
            const string __id = "setPrintSpeed.(I)V";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Static cache for the setPrintSpeed callback delegate.
        /// </summary>
        static Delegate cb_setPrintSpeed_I;
        static Delegate GetSetPrintSpeed_IHandler()
        {
            if (cb_setPrintSpeed_I == null)
                cb_setPrintSpeed_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetPrintSpeed_I);
            return cb_setPrintSpeed_I;
        }

        /// <summary>
        /// Java-to-managed path for setPrintSpeed.
        /// </summary>
        static void n_SetPrintSpeed_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Impl.PosApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetPrintSpeed(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.impl']/class[@name='PosApiImpl']/method[@name='stop' and count(parameter)=0]"
        [Register("stop", "()V", "GetStopHandler")]
        public virtual unsafe void Stop()
        {
            // Signature of stop: no parameters and no return value.
            const string __id = "stop.()V";

            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Static cache for the stop callback delegate.
        /// </summary>
        static Delegate cb_stop;
        static Delegate GetStopHandler()
        {
            if (cb_stop == null)
                cb_stop = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_Stop);
            return cb_stop;
        }

        /// <summary>
        /// Java-to-managed path for stop on a managed subclass instance.
        /// </summary>
        static void n_Stop(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Impl.PosApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Stop();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk.impl']/class[@name='PosApiImpl']/method[@name='test' and count(parameter)=0]"
        [Register("test", "()V", "GetTestHandler")]
        public virtual unsafe void Test()
        {
            // Signature of test: no parameters and no return value.
            const string __id = "test.()V";

            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Static cache for the test callback delegate.
        /// </summary>
        static Delegate cb_test;
        static Delegate GetTestHandler()
        {
            if (cb_test == null)
                cb_test = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_Test);
            return cb_test;
        }

        /// <summary>
        /// Java-to-managed path for test.
        /// </summary>
        static void n_Test(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Android.Printer.Sdk.Impl.PosApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Test();
        }

        // event declaration: PrintEvent
        // event type: global::System.EventHandler<global::Android.Printer.Sdk.Interfaces.PrintEventEventArgs>
        // creating listener type: global::Android.Printer.Sdk.Interfaces.IOnPrintEventListenerImplementor
        // from interface android.printer.sdk.interfaces.OnPrintEventListener
        public event global::System.EventHandler<global::Android.Printer.Sdk.Interfaces.PrintEventEventArgs> PrintEvent {
            // The first subscriber causes an implementor to be created and passed to
            // SetPrintEventListener. Later subscribers reuse the implementor as long as the weak
            // reference still holds it, so Java keeps a single listener object.
            add {
                // AddEventHandler checks the weak reference for a live implementor. If there is
                // none, it creates one with the factory method, registers it with Java through
                // SetPrintEventListener, and then adds the handler to it.
                global::Java.Interop.EventHelper.AddEventHandler<global::Android.Printer.Sdk.Interfaces.IOnPrintEventListener, global::Android.Printer.Sdk.Interfaces.IOnPrintEventListenerImplementor>(
                        ref this.weak_implementor_SetPrintEventListener,
                        __CreateIOnPrintEventListenerImplementor,
                        SetPrintEventListener,
                        __h => __h.Handler += value);
            }
            // Removing the last handler leaves the implementor empty, and the listener is then
            // cleared on the Java side.
            remove {
                // After the handler is removed, the __IsEmpty test decides whether to call
                // SetPrintEventListener(null). As long as handlers remain, the Java listener stays
                // registered.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Android.Printer.Sdk.Interfaces.IOnPrintEventListener, global::Android.Printer.Sdk.Interfaces.IOnPrintEventListenerImplementor>(
                        ref this.weak_implementor_SetPrintEventListener,
                        global::Android.Printer.Sdk.Interfaces.IOnPrintEventListenerImplementor.__IsEmpty,
                        __v => SetPrintEventListener (null),
                        __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Factory passed to AddEventHandler; it is called only when no live implementor is held.
        /// </summary>
        global::Android.Printer.Sdk.Interfaces.IOnPrintEventListenerImplementor __CreateIOnPrintEventListenerImplementor ()
        {
            // The implementor is given this instance as the sender it reports to PrintEvent
            // handlers.
            return new global::Android.Printer.Sdk.Interfaces.IOnPrintEventListenerImplementor (this);
        }
    }
}
