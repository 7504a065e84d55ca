/*
 * Wraps a Java serial-port manager class so managed code can call it through JNI, and lets Java
 * call back into managed overrides. Managed calls go through the shared `_members` lookup table:
 * each wrapper packs its arguments into JNI values, calls the Java method by name and signature,
 * then copies byte arrays back and frees local references. Each `n_` function does the reverse for
 * calls coming from Java. It reads the managed peer and arguments from raw handles and calls the
 * virtual managed member. The `DataReceive` event sits on top of `SetOnDataReceiveListener`, using
 * a Java-visible implementor object that turns `onDataReceive` callbacks into .NET events.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Android_serialport_api {

/// <summary>
/// `DoNotGenerateAcw=true` means the Java class already exists on the Java side, so no Java
/// callable wrapper is emitted for it; the managed type only binds to it by the registered JNI
/// name.
/// </summary>
[global::Android.Runtime.Register ("android_serialport_api/SerialManager", DoNotGenerateAcw=true)]
public class SerialManager : global::Java.Lang.Object {

    /// <summary>
    /// Being a C# `const`, the value is copied into every calling assembly at compile time; callers
    /// see a change only after they are rebuilt against the new value.
    /// </summary>
    [global::Android.Runtime.Register ("BAUTRATE")]
    public const int Bautrate = 115200;

    /// <summary>
    /// Also a compile-time constant mirroring the Java static field `PATH`, so the same rebuild
    /// rule applies.
    /// </summary>
    [global::Android.Runtime.Register ("PATH")]
    public const string Path = "/dev/ttyS2";

    /// <summary>
    /// Reads and writes the Java instance field `a`, whose JNI type is `java.io.OutputStream`, by
    /// going straight to the field rather than through any Java method.
    /// </summary>
    [global::Android.Runtime.Register ("a")]
    protected global::System.IO.Stream A {
        get {
            // The key is the field name joined to its JNI type descriptor; `_members` uses this
            // pair to find and cache the field ID.
            const string __id = "a.Ljava/io/OutputStream;";
            var __v = _members.InstanceFields.GetObjectValue (__id, this);
            // `TransferLocalRef` hands the local reference returned by the field read to the
            // stream wrapper, which becomes responsible for releasing it, so no explicit
            // `DeleteLocalRef` is needed here.
            return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
        }
        set {
            const string __id = "a.Ljava/io/OutputStream;";
            // The adapter produces a new JNI local reference for the managed stream so it can be
            // stored into the Java field.
            IntPtr native_value = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (value);
            try {
                _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
            } finally {
                // The local reference is freed in `finally` so it does not pile up in the JNI
                // local reference table, even if `SetValue` throws. The Java field keeps its own
                // strong reference after the store.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
            }
        }
    }

    /// <summary>
    /// Same field-access pattern as `A`, for the Java field `b` of type `SerialPortTool`.
    /// </summary>
    [global::Android.Runtime.Register ("b")]
    protected global::Android_serialport_api.SerialPortTool B {
        get {
            const string __id = "b.Landroid_serialport_api/SerialPortTool;";
            var __v = _members.InstanceFields.GetObjectValue (__id, this);
            // `GetObject` with `TransferLocalRef` takes ownership of the local reference from the
            // field read and returns a managed peer of the requested type for that Java object.
            return global::Java.Lang.Object.GetObject<global::Android_serialport_api.SerialPortTool> (__v.Handle, JniHandleOwnership.TransferLocalRef);
        }
        set {
            const string __id = "b.Landroid_serialport_api/SerialPortTool;";
            // Creates a temporary local reference for the peer's Java object so it can be written
            // into the field. It is released right after, in the `finally`.
            IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
            try {
                _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
            }
        }
    }

    /// <summary>
    /// Same field-access pattern as `A` and `B`, for the Java field `c` of type `SerialPort`.
    /// </summary>
    [global::Android.Runtime.Register ("c")]
    protected global::Android_serialport_api.SerialPort C {
        get {
            const string __id = "c.Landroid_serialport_api/SerialPort;";
            var __v = _members.InstanceFields.GetObjectValue (__id, this);
            return global::Java.Lang.Object.GetObject<global::Android_serialport_api.SerialPort> (__v.Handle, JniHandleOwnership.TransferLocalRef);
        }
        set {
            const string __id = "c.Landroid_serialport_api/SerialPort;";
            IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
            try {
                _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
            }
        }
    }

    /// <summary>
    /// Per-class JNI metadata shared by every member of this type. It resolves the Java class once
    /// and caches field and method IDs keyed by the `__id` strings used throughout.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("android_serialport_api/SerialManager", typeof (SerialManager));

    /// <summary>
    /// Raw JNI handle of the Java class, read from the cached peer type.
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
    /// Used when an existing Java object is wrapped rather than created. `transfer` states whether
    /// this wrapper takes over the given reference.
    /// </summary>
    protected SerialManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    [global::Android.Runtime.Register (".ctor", "()V", "")]
    public unsafe SerialManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        const string __id = "()V";

        // If the handle is already set, the Java object was created first and this constructor is
        // running for it, so creating a second Java instance must be skipped.
        if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
            return;

        // Passing the runtime type rather than `SerialManager` lets a managed subclass get an
        // instance of its own Java class instead of the base Java class.
        var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
        // The handle has to be attached between start and finish so the Java constructor's
        // callbacks can already find this managed peer.
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance (__id, this, null);
    }

    /// <summary>
    /// Cached delegate for the Java-to-managed `getStatus` callback. It is static and built at most
    /// once by the getter below.
    /// </summary>
    static Delegate cb_getStatus;
#pragma warning disable 0169
    /// <summary>
    /// Named in the `Register` attribute on `Status`; the runtime calls it when registering native
    /// methods so Java calls to an overridden `getStatus` reach `n_GetStatus`.
    /// </summary>
    static Delegate GetGetStatusHandler ()
    {
        // Lazy creation keeps the same delegate instance, so it stays referenced and is not
        // collected while native code holds a pointer to it.
        if (cb_getStatus == null)
            cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatus);
        return cb_getStatus;
    }

    /// <summary>
    /// Entry point for Java calling `getStatus` on an object that has a managed peer. It forwards
    /// to the virtual `Status` property so a managed override supplies the value.
    /// </summary>
    static int n_GetStatus (IntPtr jnienv, IntPtr native__this)
    {
        // `DoNotTransfer` is used because the `this` reference belongs to the JNI call frame; the
        // managed side must not free it.
        global::Android_serialport_api.SerialManager __this = global::Java.Lang.Object.GetObject<global::Android_serialport_api.SerialManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return __this.Status;
    }
#pragma warning restore 0169

    /// <summary>
    /// Virtual so a managed subclass can override it, in which case Java callers reach the override
    /// through `n_GetStatus`.
    /// </summary>
    public virtual unsafe int Status {
        // Metadata.xml XPath method reference: path="/api/package[@name='android_serialport_api']/class[@name='SerialManager']/method[@name='getStatus' and count(parameter)=0]"
        [global::Android.Runtime.Register ("getStatus", "()I", "GetGetStatusHandler")]
        get {
            const string __id = "getStatus.()I";
            // Calls the Java `getStatus()` method, whose descriptor `()I` means no arguments and
            // an `int` result, and returns that `int` unchanged.
            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
        }
    }

    /// <summary>
    /// Cached callback delegate for `close`, built at most once, following the same registration
    /// pattern as `cb_getStatus`.
    /// </summary>
    static Delegate cb_close;
#pragma warning disable 0169
    static Delegate GetCloseHandler ()
    {
        if (cb_close == null)
            cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
        return cb_close;
    }

    /// <summary>
    /// Forwards a Java call of `close()` to the managed virtual `Close`, so a managed override
    /// runs.
    /// </summary>
    static void n_Close (IntPtr jnienv, IntPtr native__this)
    {
        global::Android_serialport_api.SerialManager __this = global::Java.Lang.Object.GetObject<global::Android_serialport_api.SerialManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        __this.Close ();
    }
#pragma warning restore 0169

    // Metadata.xml XPath method reference: path="/api/package[@name='android_serialport_api']/class[@name='SerialManager']/method[@name='close' and count(parameter)=0]"
    [global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
    public virtual unsafe void Close ()
    {
        const string __id = "close.()V";
        // Takes no arguments, so `null` is passed in place of an argument block.
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
    }

    /// <summary>
    /// Cached callback for the `escCommand(byte[])` overload. Each overload has its own delegate
    /// because the JNI signatures differ.
    /// </summary>
    static Delegate cb_escCommand_arrayB;
#pragma warning disable 0169
    static Delegate GetEscCommand_arrayBHandler ()
    {
        if (cb_escCommand_arrayB == null)
            cb_escCommand_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_EscCommand_arrayB);
        return cb_escCommand_arrayB;
    }

    /// <summary>
    /// Java-to-managed path for `escCommand(byte[])`. The Java array is copied into a new managed
    /// array, the override runs, and the bytes are copied back so changes the override makes to the
    /// buffer reach the Java caller.
    /// </summary>
    static bool n_EscCommand_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
        global::Android_serialport_api.SerialManager __this = global::Java.Lang.Object.GetObject<global::Android_serialport_api.SerialManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // `GetArray` copies the contents; it does not share memory, which is why the copy-back
        // below is needed.
        global::System.Byte[] p0 = (global::System.Byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
        bool __ret = __this.EscCommand (p0);
        // A null Java array arrives as a null managed array, and then there is nothing to copy
        // back.
        if (p0 != null)
            global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
        return __ret;
    }
#pragma warning restore 0169

    // Metadata.xml XPath method reference: path="/api/package[@name='android_serialport_api']/class[@name='SerialManager']/method[@name='escCommand' and count(parameter)=1 and parameter[1][@type='byte[]']]"
    [global::Android.Runtime.Register ("escCommand", "([B)Z", "GetEscCommand_arrayBHandler")]
    public virtual unsafe bool EscCommand (byte[] p0)
    {
        const string __id = "escCommand.([B)Z";
        // Copies the managed bytes into a fresh Java array local reference. This copy is what the
        // Java method sees, not `p0` itself.
        IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
        try {
            // A single-slot argument block allocated on the stack. It needs no cleanup and lives
            // only until this method returns.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (native_p0);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
        } finally {
            // Runs even if the Java call throws. Copying back lets writes the Java side made to
            // the array show up in the caller's `p0`. The null check skips both the copy and the
            // delete when no array was passed.
            if (p0 != null) {
                global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
            // Keeps `p0` from being collected before the copy-back has finished.
            global::System.GC.KeepAlive (p0);
        }
    }

    static Delegate cb_escCommand_arrayBI;
#pragma warning disable 0169
    static Delegate GetEscCommand_arrayBIHandler ()
    {
        if (cb_escCommand_arrayBI == null)
            cb_escCommand_arrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_EscCommand_arrayBI);
        return cb_escCommand_arrayBI;
    }

    /// <summary>
    /// Same copy-in, call, copy-back path as `n_EscCommand_arrayB`, with the extra `int` passed
    /// through unchanged.
    /// </summary>
    static bool n_EscCommand_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
    {
        global::Android_serialport_api.SerialManager __this = global::Java.Lang.Object.GetObject<global::Android_serialport_api.SerialManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        global::System.Byte[] p0 = (global::System.Byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
        bool __ret = __this.EscCommand (p0, p1);
        if (p0 != null)
            global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
        return __ret;
    }
#pragma warning restore 0169

    // Metadata.xml XPath method reference: path="/api/package[@name='android_serialport_api']/class[@name='SerialManager']/method[@name='escCommand' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
    [global::Android.Runtime.Register ("escCommand", "([BI)Z", "GetEscCommand_arrayBIHandler")]
    public virtual unsafe bool EscCommand (byte[] p0, int p1)
    {
        // Descriptor `([BI)Z`: a byte array and an `int` in, a `boolean` out. The `int` needs no
        // marshalling and goes straight into the second argument slot.
        const string __id = "escCommand.([BI)Z";
        IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (native_p0);
            __args [1] = new JniArgumentValue (p1);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
        } finally {
            // Same cleanup rule as the single-argument overload: copy back and free the local
            // reference only when an array was given.
            if (p0 != null) {
                global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
            global::System.GC.KeepAlive (p0);
        }
    }

    static Delegate cb_escCommand_Ljava_lang_String_;
#pragma warning disable 0169
    static Delegate GetEscCommand_Ljava_lang_String_Handler ()
    {
        if (cb_escCommand_Ljava_lang_String_ == null)
            cb_escCommand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_EscCommand_Ljava_lang_String_);
        return cb_escCommand_Ljava_lang_String_;
    }

    /// <summary>
    /// Java-to-managed path for `escCommand(String)`. Strings are immutable, so unlike the array
    /// overloads nothing is copied back.
    /// </summary>
    static bool n_EscCommand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
        global::Android_serialport_api.SerialManager __this = global::Java.Lang.Object.GetObject<global::Android_serialport_api.SerialManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // Converts the Java string to a new managed string; the JNI reference itself stays owned
        // by the call frame.
        string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
        bool __ret = __this.EscCommand (p0);
        return __ret;
    }
#pragma warning restore 0169

    // Metadata.xml XPath method reference: path="/api/package[@name='android_serialport_api']/class[@name='SerialManager']/method[@name='escCommand' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
    [global::Android.Runtime.Register ("escCommand", "(Ljava/lang/String;)Z", "GetEscCommand_Ljava_lang_String_Handler")]
    public virtual unsafe bool EscCommand (string p0)
    {
        const string __id = "escCommand.(Ljava/lang/String;)Z";
        // Creates a Java string local reference from `p0` for the duration of the call.
        IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (native_p0);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
        } finally {
            // Freed without a null check, unlike the array overloads.
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
        }
    }

    static Delegate cb_exit_Z;
#pragma warning disable 0169
    static Delegate GetExit_ZHandler ()
    {
        if (cb_exit_Z == null)
            cb_exit_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Exit_Z);
        return cb_exit_Z;
    }

    /// <summary>
    /// Forwards Java calls of `exit(boolean)` to the managed virtual `Exit`. The `bool` arrives
    /// already converted.
    /// </summary>
    static void n_Exit_Z (IntPtr jnienv, IntPtr native__this, bool p0)
    {
        global::Android_serialport_api.SerialManager __this = global::Java.Lang.Object.GetObject<global::Android_serialport_api.SerialManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        __this.Exit (p0);
    }
#pragma warning restore 0169

    // Metadata.xml XPath method reference: path="/api/package[@name='android_serialport_api']/class[@name='SerialManager']/method[@name='exit' and count(parameter)=1 and parameter[1][@type='boolean']]"
    [global::Android.Runtime.Register ("exit", "(Z)V", "GetExit_ZHandler")]
    public virtual unsafe void Exit (bool p0)
    {
        const string __id = "exit.(Z)V";
        // A primitive `bool` goes by value, so there is no local reference to free and no
        // `try`/`finally` is needed.
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (p0);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
    }

    static Delegate cb_open;
#pragma warning disable 0169
    static Delegate GetOpenHandler ()
    {
        if (cb_open == null)
            cb_open = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Open);
        return cb_open;
    }

    /// <summary>
    /// Forwards Java calls of `open()` to the managed virtual `Open` and returns its result to
    /// Java.
    /// </summary>
    static bool n_Open (IntPtr jnienv, IntPtr native__this)
    {
        global::Android_serialport_api.SerialManager __this = global::Java.Lang.Object.GetObject<global::Android_serialport_api.SerialManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return __this.Open ();
    }
#pragma warning restore 0169

    // Metadata.xml XPath method reference: path="/api/package[@name='android_serialport_api']/class[@name='SerialManager']/method[@name='open' and count(parameter)=0]"
    [global::Android.Runtime.Register ("open", "()Z", "GetOpenHandler")]
    public virtual unsafe bool Open ()
    {
        // `()Z`: no arguments, `boolean` result from the Java `open` method.
        const string __id = "open.()Z";
        return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
    }

    static Delegate cb_receivePos_arrayB;
#pragma warning disable 0169
    static Delegate GetReceivePos_arrayBHandler ()
    {
        if (cb_receivePos_arrayB == null)
            cb_receivePos_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReceivePos_arrayB);
        return cb_receivePos_arrayB;
    }

    /// <summary>
    /// Java-to-managed path for `receivePos(byte[])`. The managed override gets a copy of the Java
    /// buffer, and whatever it writes into it is copied back before the `int` result goes to Java.
    /// </summary>
    static int n_ReceivePos_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
        global::Android_serialport_api.SerialManager __this = global::Java.Lang.Object.GetObject<global::Android_serialport_api.SerialManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        global::System.Byte[] p0 = (global::System.Byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
        int __ret = __this.ReceivePos (p0);
        if (p0 != null)
            global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
        return __ret;
    }
#pragma warning restore 0169

    // Metadata.xml XPath method reference: path="/api/package[@name='android_serialport_api']/class[@name='SerialManager']/method[@name='receivePos' and count(parameter)=1 and parameter[1][@type='byte[]']]"
    [global::Android.Runtime.Register ("receivePos", "([B)I", "GetReceivePos_arrayBHandler")]
    public virtual unsafe int ReceivePos (byte[] p0)
    {
        const string __id = "receivePos.([B)I";
        IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (native_p0);
            // Returns the Java method's `int` result. Before it reaches the caller, the `finally`
            // block copies the Java array's contents back into `p0`, so `p0` carries any bytes the
            // Java side wrote.
            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
        } finally {
            if (p0 != null) {
                // Without this copy-back a caller passing a buffer to be filled would see its
                // original bytes unchanged.
                global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
            global::System.GC.KeepAlive (p0);
        }
    }

    static Delegate cb_receivePsam_arrayB;
#pragma warning disable 0169
    static Delegate GetReceivePsam_arrayBHandler ()
    {
        if (cb_receivePsam_arrayB == null)
            cb_receivePsam_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReceivePsam_arrayB);
        return cb_receivePsam_arrayB;
    }

    /// <summary>
    /// Same buffer-marshalling path as `n_ReceivePos_arrayB`, for `receivePsam`.
    /// </summary>
    static int n_ReceivePsam_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
        global::Android_serialport_api.SerialManager __this = global::Java.Lang.Object.GetObject<global::Android_serialport_api.SerialManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        global::System.Byte[] p0 = (global::System.Byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
        int __ret = __this.ReceivePsam (p0);
        if (p0 != null)
            global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
        return __ret;
    }
#pragma warning restore 0169

    // Metadata.xml XPath method reference: path="/api/package[@name='android_serialport_api']/class[@name='SerialManager']/method[@name='receivePsam' and count(parameter)=1 and parameter[1][@type='byte[]']]"
    [global::Android.Runtime.Register ("receivePsam", "([B)I", "GetReceivePsam_arrayBHandler")]
    public virtual unsafe int ReceivePsam (byte[] p0)
    {
        // Same pattern as `ReceivePos`: copy in, call with descriptor `([B)I`, copy the Java array
        // back into `p0` in `finally`, then free it.
        const string __id = "receivePsam.([B)I";
        IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (native_p0);
            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
        } finally {
            if (p0 != null) {
                global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
            global::System.GC.KeepAlive (p0);
        }
    }

    static Delegate cb_serial_write_arrayBI;
#pragma warning disable 0169
    static Delegate GetSerial_write_arrayBIHandler ()
    {
        if (cb_serial_write_arrayBI == null)
            cb_serial_write_arrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Serial_write_arrayBI);
        return cb_serial_write_arrayBI;
    }

    /// <summary>
    /// Java-to-managed path for `serial_write(byte[], int)`. It returns nothing, but still copies
    /// the array back in case the override modified it.
    /// </summary>
    static void n_Serial_write_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
    {
        global::Android_serialport_api.SerialManager __this = global::Java.Lang.Object.GetObject<global::Android_serialport_api.SerialManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        global::System.Byte[] p0 = (global::System.Byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
        __this.Serial_write (p0, p1);
        if (p0 != null)
            global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
    }
#pragma warning restore 0169

    // Metadata.xml XPath method reference: path="/api/package[@name='android_serialport_api']/class[@name='SerialManager']/method[@name='serial_write' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
    [global::Android.Runtime.Register ("serial_write", "([BI)V", "GetSerial_write_arrayBIHandler")]
    public virtual unsafe void Serial_write (byte[] p0, int p1)
    {
        // `([BI)V`: byte array plus `int`, no result. The same copy-back and free rules apply in
        // the `finally` block.
        const string __id = "serial_write.([BI)V";
        IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (native_p0);
            __args [1] = new JniArgumentValue (p1);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        } finally {
            if (p0 != null) {
                global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
            global::System.GC.KeepAlive (p0);
        }
    }

    /// <summary>
    /// Cached callback for `setOnDataReceiveListener`, letting a managed subclass override the
    /// setter and be reached from Java.
    /// </summary>
    static Delegate cb_setOnDataReceiveListener_Landroid_serialport_api_SerialManager_OnDataReceiveListener_;
#pragma warning disable 0169
    static Delegate GetSetOnDataReceiveListener_Landroid_serialport_api_SerialManager_OnDataReceiveListener_Handler ()
    {
        if (cb_setOnDataReceiveListener_Landroid_serialport_api_SerialManager_OnDataReceiveListener_ == null)
            cb_setOnDataReceiveListener_Landroid_serialport_api_SerialManager_OnDataReceiveListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnDataReceiveListener_Landroid_serialport_api_SerialManager_OnDataReceiveListener_);
        return cb_setOnDataReceiveListener_Landroid_serialport_api_SerialManager_OnDataReceiveListener_;
    }

    /// <summary>
    /// Turns the raw listener handle into a managed `IOnDataReceiveListener`, either an existing
    /// managed peer or an invoker wrapper, before calling the managed setter.
    /// </summary>
    static void n_SetOnDataReceiveListener_Landroid_serialport_api_SerialManager_OnDataReceiveListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
        global::Android_serialport_api.SerialManager __this = global::Java.Lang.Object.GetObject<global::Android_serialport_api.SerialManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        global::Android_serialport_api.SerialManager.IOnDataReceiveListener p0 = global::Java.Lang.Object.GetObject<global::Android_serialport_api.SerialManager.IOnDataReceiveListener> (native_p0, JniHandleOwnership.DoNotTransfer);
        __this.SetOnDataReceiveListener (p0);
    }
#pragma warning restore 0169

    // Metadata.xml XPath method reference: path="/api/package[@name='android_serialport_api']/class[@name='SerialManager']/method[@name='setOnDataReceiveListener' and count(parameter)=1 and parameter[1][@type='android_serialport_api.SerialManager.OnDataReceiveListener']]"
    [global::Android.Runtime.Register ("setOnDataReceiveListener", "(Landroid_serialport_api/SerialManager$OnDataReceiveListener;)V", "GetSetOnDataReceiveListener_Landroid_serialport_api_SerialManager_OnDataReceiveListener_Handler")]
    public virtual unsafe void SetOnDataReceiveListener (global::Android_serialport_api.SerialManager.IOnDataReceiveListener p0)
    {
        const string __id = "setOnDataReceiveListener.(Landroid_serialport_api/SerialManager$OnDataReceiveListener;)V";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null listener is passed as a null JNI reference. Otherwise the listener's existing
            // handle is used directly, so no local reference is created and none needs freeing.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        } finally {
            // Keeps the managed listener, and with it its handle, alive until the Java call has
            // returned.
            global::System.GC.KeepAlive (p0);
        }
    }

    /// <summary>
    /// Weak reference to the implementor the `DataReceive` event installs as the Java listener.
    /// Being weak, it does not keep the implementor alive from the managed side on its own.
    /// </summary>
    System.WeakReference weak_implementor_SetOnDataReceiveListener;

    /// <summary>
    /// Event form of the listener API. Handlers added here are collected on one implementor object,
    /// which is passed to `SetOnDataReceiveListener` as the Java-side listener.
    /// </summary>
    public event EventHandler<DataReceiveEventArgs> DataReceive {
        add {
            // `EventHelper` reuses the implementor held in the weak reference or, when there is
            // none, creates one with the factory and installs it via `SetOnDataReceiveListener`.
            // It then adds the handler with the last lambda.
            global::Java.Interop.EventHelper.AddEventHandler<global::Android_serialport_api.SerialManager.IOnDataReceiveListener, global::Android_serialport_api.SerialManager.IOnDataReceiveListenerImplementor> (
                    ref weak_implementor_SetOnDataReceiveListener,
                __CreateIOnDataReceiveListenerImplementor,
                SetOnDataReceiveListener,
                __h => __h.Handler += value);
        }
        remove {
            // Removes the handler. When `__IsEmpty` reports no handlers left, the middle lambda
            // clears the Java listener by passing null, so Java stops calling into an empty
            // implementor.
            global::Java.Interop.EventHelper.RemoveEventHandler<global::Android_serialport_api.SerialManager.IOnDataReceiveListener, global::Android_serialport_api.SerialManager.IOnDataReceiveListenerImplementor> (
                    ref weak_implementor_SetOnDataReceiveListener,
                global::Android_serialport_api.SerialManager.IOnDataReceiveListenerImplementor.__IsEmpty,
                __v => SetOnDataReceiveListener (null),
                __h => __h.Handler -= value);
        }
    }

    /// <summary>
    /// Factory used by the event's `add` accessor. Passing `this` makes the `SerialManager` the
    /// `sender` of every raised event.
    /// </summary>
    private IOnDataReceiveListenerImplementor __CreateIOnDataReceiveListenerImplementor ()
    {
        return new IOnDataReceiveListenerImplementor (this);
    }

    /// <summary>
    /// The registered name gives this implementor a Java class of its own, so a Java object exists
    /// that implements the listener interface and forwards to managed code.
    /// </summary>
    [global::Android.Runtime.Register ("mono/android_serialport_api/SerialManager_OnDataReceiveListenerImplementor")]
    internal sealed class IOnDataReceiveListenerImplementor : global::Java.Lang.Object, global::Android_serialport_api.SerialManager.IOnDataReceiveListener {
        /// <summary>
        /// Object reported as `sender` to every handler, fixed at construction.
        /// </summary>
        object sender;

        /// <summary>
        /// Creates the Java side of the implementor with its no-argument constructor before any
        /// managed field is set. The new local reference is handed to the base with
        /// `TransferLocalRef`.
        /// </summary>
        public IOnDataReceiveListenerImplementor (object sender) :
            base (
                    global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/android_serialport_api/SerialManager_OnDataReceiveListenerImplementor", "()V", new JValue [] {}),
                    JniHandleOwnership.TransferLocalRef
            )
        {
            // Completes the Java construction started in the base-call argument, now that the
            // managed object has its handle.
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [] {});
            this.sender = sender;
        }

        /// <summary>
        /// Multicast delegate of all subscribed handlers. Its emptiness decides whether the event's
        /// `remove` accessor detaches the Java listener.
        /// </summary>
        public EventHandler <global::Android_serialport_api.SerialManager.DataReceiveEventArgs> Handler;

        /// <summary>
        /// Called when Java invokes `onDataReceive`. `p0` and `p1` are passed into the event
        /// arguments unchanged.
        /// </summary>
        public void OnDataReceive (global::System.Byte[] p0, int p1)
        {
            // Copying the field to a local first means a handler removed on another thread between
            // the check and the call cannot cause a null delegate call.
            var __h = Handler;
            if (__h != null)
                __h (sender, new global::Android_serialport_api.SerialManager.DataReceiveEventArgs (p0, p1));
        }

        /// <summary>
        /// Passed to `EventHelper.RemoveEventHandler` as the test for when the Java listener should
        /// be cleared.
        /// </summary>
        internal static bool __IsEmpty (IOnDataReceiveListenerImplementor value)
        {
            return value.Handler == null;
        }
    }

    /// <summary>
    /// Event payload for `DataReceive`, holding exactly the two values from `onDataReceive`.
    /// </summary>
    public class DataReceiveEventArgs : global::System.EventArgs {

        /// <summary>
        /// Stores the array reference as given; handlers receive the same array instance the
        /// callback received.
        /// </summary>
        public DataReceiveEventArgs (global::System.Byte[] p0, int p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        /// <summary>
        /// Read-only after construction, exposed through `P0` and `P1`.
        /// </summary>
        private global::System.Byte[] p0;
        public global::System.Byte[] P0 {
            get { return this.p0; }
        }

        private int p1;
        public int P1 {
            get { return this.p1; }
        }
    }

    /// <summary>
    /// The third `Register` argument names the invoker type, which is used to wrap Java objects
    /// that implement this interface but have no managed peer.
    /// </summary>
    [global::Android.Runtime.Register ("android_serialport_api/SerialManager$OnDataReceiveListener", "", "Android_serialport_api.SerialManager/IOnDataReceiveListenerInvoker")]
    public interface IOnDataReceiveListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

        // Metadata.xml XPath method reference: path="/api/package[@name='android_serialport_api']/class[@name='SerialManager']/method[@name='onDataReceive' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register ("onDataReceive", "([BI)V", "GetOnDataReceive_arrayBIHandler:Android_serialport_api.SerialManager/IOnDataReceiveListenerInvoker, norneNor")]
        void OnDataReceive (byte[] p0, int p1);
    }

    /// <summary>
    /// Managed wrapper for a Java object implementing the listener interface, used when such an
    /// object is handed to managed code, as in `n_SetOnDataReceiveListener_...`.
    /// </summary>
    [global::Android.Runtime.Register ("android_serialport_api/SerialManager$OnDataReceiveListener", DoNotGenerateAcw=true)]
    internal class IOnDataReceiveListenerInvoker : global::Java.Lang.Object, IOnDataReceiveListener {

        /// <summary>
        /// Bound to the interface type; it serves the instance check in `Validate`, while method
        /// calls use the object's concrete class held in `class_ref`.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("android_serialport_api/SerialManager$OnDataReceiveListener", typeof (IOnDataReceiveListenerInvoker));

        static IntPtr java_class_ref {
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
            // Returns the instance's concrete Java class, not the interface's, since that is the
            // class method IDs are looked up on.
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's concrete class. It is created in the
        /// constructor and released in `Dispose`.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns an existing managed peer for the handle when there is one; `transfer` states
        /// whether the handle's ownership passes over.
        /// </summary>
        public static IOnDataReceiveListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IOnDataReceiveListener> (handle, transfer);
        }

        /// <summary>
        /// Runs inside the base-constructor argument, so a handle of the wrong type fails before
        /// any wrapper is built.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            // Fails with `InvalidCastException` naming the actual Java class when the object does
            // not implement the interface.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "android_serialport_api.SerialManager.OnDataReceiveListener"));
            return handle;
        }

        /// <summary>
        /// Releases the class global reference; without this it would never be freed.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            // Zeroing after the delete makes a repeated `Dispose` skip the delete instead of
            // freeing the same reference twice.
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// After `Validate` accepts the handle, the base constructor takes it according to
        /// `transfer`.
        /// </summary>
        public IOnDataReceiveListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // `GetObjectClass` returns a local reference. It is promoted to a global reference so
            // it stays valid beyond this call, then the local one is freed.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Cached callback that lets Java call `onDataReceive` on a managed class implementing
        /// `IOnDataReceiveListener`. It is named in the interface's `Register` attribute.
        /// </summary>
        static Delegate cb_onDataReceive_arrayBI;
#pragma warning disable 0169
        static Delegate GetOnDataReceive_arrayBIHandler ()
        {
            if (cb_onDataReceive_arrayBI == null)
                cb_onDataReceive_arrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnDataReceive_arrayBI);
            return cb_onDataReceive_arrayBI;
        }

        /// <summary>
        /// Copies the Java array into a managed array, calls the managed `OnDataReceive`, then
        /// copies the bytes back so Java sees any changes the handler made.
        /// </summary>
        static void n_OnDataReceive_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            global::Android_serialport_api.SerialManager.IOnDataReceiveListener __this = global::Java.Lang.Object.GetObject<global::Android_serialport_api.SerialManager.IOnDataReceiveListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.Byte[] p0 = (global::System.Byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.OnDataReceive (p0, p1);
            if (p0 != null)
                global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID cache for `onDataReceive`, filled on first use and tied to the class in
        /// `class_ref`.
        /// </summary>
        IntPtr id_onDataReceive_arrayBI;
        public unsafe void OnDataReceive (byte[] p0, int p1)
        {
            // Looked up lazily on the concrete class, so the first call pays for the lookup and
            // later calls reuse the ID.
            if (id_onDataReceive_arrayBI == IntPtr.Zero)
                id_onDataReceive_arrayBI = JNIEnv.GetMethodID (class_ref, "onDataReceive", "([BI)V");
            // A fresh Java copy of `p0` is what the Java implementation receives.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1);
            // Calls the Java object's `onDataReceive` through the raw JNI call with the cached
            // method ID, instead of going through `_members`.
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDataReceive_arrayBI, __args);
            // Copies the Java array back into `p0` and frees its local reference. When `p0` is
            // null, both steps are skipped.
            if (p0 != null) {
                global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

    }
}
}
