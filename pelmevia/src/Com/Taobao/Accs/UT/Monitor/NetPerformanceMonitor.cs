/*
 * Exposes a Java monitor object to managed code through JNI. Each field-backed property reads or
 * writes one field of the underlying Java instance, looked up by name and JNI type signature. Each
 * method forwards to the Java method registered under the same name. All lookups go through the
 * shared static _members table, which is tied to the Java class named in the Register attribute.
 * For every virtual method, a cached static delegate and an n_ entry point let Java call back into
 * a managed override, so a managed subclass can intercept calls made from the Java side. Java
 * strings cross the boundary as local references that are created and deleted around each call;
 * ints, longs and booleans are passed by value.
 */
using Android.Runtime;
using Com.Taobao.Accs.Utl;
using Java.Interop;
using System;

namespace Com.Taobao.Accs.UT.Monitor
{
    /// <summary>
    /// DoNotGenerateAcw tells the build not to emit a Java wrapper for this type itself, because
    /// the Java class it names already exists; subclasses defined in managed code still get their
    /// own wrappers.
    /// </summary>
    [Register("com/taobao/accs/ut/monitor/NetPerformanceMonitor", DoNotGenerateAcw = true)]
    public class NetPerformanceMonitor : BaseMonitor
    {
        /// <summary>
        /// Raw JNI class handle of the bound Java class, taken from the same _members table that
        /// every accessor below uses; `new` hides the base class's handle so code in this type
        /// resolves to this class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Central lookup table for this type: it resolves field IDs and method IDs by the
        /// "name.signature" strings used below, and the IDs are reused on later calls. Every
        /// property and method in the type depends on it, so it must name the exact Java class
        /// path.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/taobao/accs/ut/monitor/NetPerformanceMonitor", typeof(NetPerformanceMonitor));

        /// <summary>
        /// The Register value is the Java field name; the accessor string appends ".I", the JNI
        /// code for a 32-bit int, and the pair must match the Java field's declared type or the
        /// lookup fails at run time.
        /// </summary>
        [Register("accs_sdk_version")]
        public int AccsSdkVersion
        {
            get
            {
                // Reads the field live from the Java object on every access; no copy is held on
                // the managed side, so a value changed in Java is seen here immediately.
                var accs_sdk_version = _members.InstanceFields.GetInt32Value("accs_sdk_version.I", this);
                return accs_sdk_version;
            }
            set
            {
                try
                {
                    // Writes straight into the Java object's field; there is no managed-side
                    // validation, so any int, including zero or negative values, is stored as
                    // given.
                    _members.InstanceFields.SetValue("accs_sdk_version.I", this, value);
                }
                finally
                {
                }
            }
        }

        [Register("accs_type")]
        public int AccsType
        {
            get
            {
                var accs_type = _members.InstanceFields.GetInt32Value("accs_type.I", this);
                return accs_type;
            }
            set
            {
                try
                {
                    _members.InstanceFields.SetValue("accs_type.I", this, value);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// String fields use the signature "Ljava/lang/String;" and need reference handling that
        /// the int and long fields below do not need.
        /// </summary>
        [Register("data_id")]
        public string DataId
        {
            get
            {
                // GetObjectValue returns a new local reference to the Java string;
                // TransferLocalRef hands that reference to GetString, which converts it to a
                // managed string and releases it, so repeated reads do not accumulate local
                // references.
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("data_id.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Creates a Java string copy of the managed value as a local reference that this
                // setter owns until the finally block.
                var native_value = JNIEnv.NewString(value);
                try
                {
                    // After this store, the Java object's field keeps the string reachable on the
                    // Java side, so the local reference is no longer needed to keep it alive.
                    _members.InstanceFields.SetValue("data_id.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    // Runs even if SetValue throws, so the local reference created above is freed
                    // on both the success and the failure path; skipping it would leak a slot in
                    // the thread's limited local reference table.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        [Register("device_id")]
        public string DeviceId
        {
            get
            {
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("device_id.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                var native_value = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("device_id.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Same int pattern as AccsSdkVersion: a direct read or write of the Java "error_code"
        /// field with signature I.
        /// </summary>
        [Register("error_code")]
        public int ErrorCode
        {
            get
            {
                var error_code = _members.InstanceFields.GetInt32Value("error_code.I", this);
                return error_code;
            }
            set
            {
                try
                {
                    _members.InstanceFields.SetValue("error_code.I", this, value);
                }
                finally
                {
                }
            }
        }

        [Register("fail_reasons")]
        public string FailReasons
        {
            get
            {
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("fail_reasons.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                var native_value = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("fail_reasons.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        [Register("host")]
        public string Host
        {
            get
            {
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("host.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                var native_value = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("host.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Long fields use the JNI signature J (64-bit) and go through GetInt64Value and the long
        /// SetValue overload; using the int accessors here would fail the field lookup because the
        /// signature would not match.
        /// </summary>
        [Register("in_queue_time")]
        public long InQueueTime
        {
            get
            {
                var in_queue_time = _members.InstanceFields.GetInt64Value("in_queue_time.J", this);
                return in_queue_time;
            }
            set
            {
                try
                {
                    _members.InstanceFields.SetValue("in_queue_time.J", this, value);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Unlike the other fields, the Java field name here is in camel case ("msgType"); the
        /// accessor string must copy that spelling exactly, since JNI field lookup is
        /// case-sensitive.
        /// </summary>
        [Register("msgType")]
        public int MsgType
        {
            get
            {
                var msgType = _members.InstanceFields.GetInt32Value("msgType.I", this);
                return msgType;
            }
            set
            {
                try
                {
                    _members.InstanceFields.SetValue("msgType.I", this, value);
                }
                finally
                {
                }
            }
        }

        [Register("receive_accs_to_call_time")]
        public long ReceiveAccsToCallTime
        {
            get
            {
                var receive_accs_to_call_time = _members.InstanceFields.GetInt64Value("receive_accs_to_call_time.J", this);
                return receive_accs_to_call_time;
            }
            set
            {
                try
                {
                    _members.InstanceFields.SetValue("receive_accs_to_call_time.J", this, value);
                }
                finally
                {
                }
            }
        }

        [Register("receive_agoo_to_call_time")]
        public long ReceiveAgooToCallTime
        {
            get
            {
                var receive_agoo_to_call_time = _members.InstanceFields.GetInt64Value("receive_agoo_to_call_time.J", this);
                return receive_agoo_to_call_time;
            }
            set
            {
                try
                {
                    _members.InstanceFields.SetValue("receive_agoo_to_call_time.J", this, value);
                }
                finally
                {
                }
            }
        }

        [Register("receive_to_call_back_time")]
        public long ReceiveToCallBackTime
        {
            get
            {
                var receive_to_call_back_time = _members.InstanceFields.GetInt64Value("receive_to_call_back_time.J", this);
                return receive_to_call_back_time;
            }
            set
            {
                try
                {
                    _members.InstanceFields.SetValue("receive_to_call_back_time.J", this, value);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Ret is exposed here as a string field, while SetRet further down takes a bool; the two
        /// are separate Java members with different signatures, and the Java side decides how they
        /// relate.
        /// </summary>
        [Register("ret")]
        public string Ret
        {
            get
            {
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("ret.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                var native_value = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("ret.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        [Register("retry_times")]
        public int RetryTimes
        {
            get
            {
                var retry_times = _members.InstanceFields.GetInt32Value("retry_times.I", this);
                return retry_times;
            }
            set
            {
                try
                {
                    _members.InstanceFields.SetValue("retry_times.I", this, value);
                }
                finally
                {
                }
            }
        }

        [Register("send_to_receive_time")]
        public long SendToReceiveTime
        {
            get
            {
                var send_to_receive_time = _members.InstanceFields.GetInt64Value("send_to_receive_time.J", this);
                return send_to_receive_time;
            }
            set
            {
                try
                {
                    _members.InstanceFields.SetValue("send_to_receive_time.J", this, value);
                }
                finally
                {
                }
            }
        }

        [Register("service_id")]
        public string ServiceId
        {
            get
            {
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("service_id.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                var native_value = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("service_id.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        [Register("start_to_enter_queue_time")]
        public long StartToEnterQueueTime
        {
            get
            {
                var start_to_enter_queue_time = _members.InstanceFields.GetInt64Value("start_to_enter_queue_time.J", this);
                return start_to_enter_queue_time;
            }
            set
            {
                try
                {
                    _members.InstanceFields.SetValue("start_to_enter_queue_time.J", this, value);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Another 64-bit field; reads and writes go straight to the Java object, like the other
        /// J-typed properties.
        /// </summary>
        [Register("take_date")]
        public long TakeDate
        {
            get
            {
                var take_date = _members.InstanceFields.GetInt64Value("take_date.J", this);
                return take_date;
            }
            set
            {
                try
                {
                    _members.InstanceFields.SetValue("take_date.J", this, value);
                }
                finally
                {
                }
            }
        }

        [Register("talk_to_send_time")]
        public long TalkToSendTime
        {
            get
            {
                var talk_to_send_time = _members.InstanceFields.GetInt64Value("talk_to_send_time.J", this);
                return talk_to_send_time;
            }
            set
            {
                try
                {
                    _members.InstanceFields.SetValue("talk_to_send_time.J", this, value);
                }
                finally
                {
                }
            }
        }

        [Register("to_tnet_date")]
        public long ToTnetDate
        {
            get
            {
                var to_tnet_date = _members.InstanceFields.GetInt64Value("to_tnet_date.J", this);
                return to_tnet_date;
            }
            set
            {
                try
                {
                    _members.InstanceFields.SetValue("to_tnet_date.J", this, value);
                }
                finally
                {
                }
            }
        }

        [Register("total_time")]
        public long TotalTime
        {
            get
            {
                var total_time = _members.InstanceFields.GetInt64Value("total_time.J", this);
                return total_time;
            }
            set
            {
                try
                {
                    _members.InstanceFields.SetValue("total_time.J", this, value);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Hands the runtime this type's own lookup table, so base-class machinery resolves fields
        /// and methods against this Java class rather than the base class.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// The threshold class and type mark the boundary between this binding and managed
        /// subclasses; the runtime compares them with the instance's actual type when deciding how
        /// to dispatch.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// ManagedPeerType is the managed type _members was created for, NetPerformanceMonitor
        /// itself, which is the reference point for the threshold check.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java instance that already exists; transfer says whether
        /// the wrapper takes ownership of the incoming reference or only borrows it.
        /// </summary>
        protected NetPerformanceMonitor(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Binds the Java no-argument constructor, signature "()V". The base call with IntPtr.Zero
        /// defers creation so the Java object can be built below for the correct runtime type.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe NetPerformanceMonitor() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle here means the Java object already exists and the runtime is
            // building this managed peer for it; returning avoids creating a second, unrelated
            // Java object.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Passing GetType() rather than this class means a managed subclass gets an
                // instance of its own Java wrapper class, so its overrides are reachable from
                // Java.
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                // Takes ownership of the new local reference and ties this managed object to the
                // Java instance. This must happen before the Java constructor runs, so callbacks
                // made during construction can find this peer.
                SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
                // Only now is the Java "()V" constructor invoked on the allocated object; if this
                // ordering is changed, the handle is not yet associated when the constructor
                // executes.
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Caches the delegate that Java uses to reach n_OnEnterQueueData, so the same delegate is
        /// returned on every registration and stays reachable by the garbage collector once
        /// created.
        /// </summary>
        static Delegate cb_onEnterQueueData;
#pragma warning disable 0169
        static Delegate GetOnEnterQueueDataHandler()
        {
            if (cb_onEnterQueueData == null)
                cb_onEnterQueueData = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnEnterQueueData);
            return cb_onEnterQueueData;
        }

        /// <summary>
        /// Entry point Java invokes for an overriding subclass: jnienv is the calling thread's JNI
        /// environment and native__this is the Java receiver.
        /// </summary>
        static void n_OnEnterQueueData(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the receiver reference belongs to the calling Java
            // frame; this method only looks up the existing managed peer for it and must not
            // release the reference.
            NetPerformanceMonitor __this = Java.Lang.Object.GetObject<Com.Taobao.Accs.UT.Monitor.NetPerformanceMonitor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Virtual dispatch sends the call to the managed override; if that override calls
            // base, the call goes back to Java through InvokeVirtualVoidMethod below.
            __this.OnEnterQueueData();
        }
#pragma warning restore 0169

        /// <summary>
        /// Calling this from managed code runs the Java implementation of onEnterQueueData; the
        /// attribute links the Java name, its "()V" signature, and the handler getter used for
        /// overrides.
        /// </summary>
        [Register("onEnterQueueData", "()V", "GetOnEnterQueueDataHandler")]
        public virtual unsafe void OnEnterQueueData()
        {
            try
            {
                // For an instance whose type is exactly this class, the call is a normal virtual
                // Java call. For a managed subclass, the members table uses a non-virtual call to
                // this class's Java method, so a base call from an override reaches Java's body
                // instead of looping back into the override.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onEnterQueueData.()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same callback plumbing as OnEnterQueueData: a cached delegate, a handler getter found by
        /// name, and an n_ entry point that dispatches to the managed override.
        /// </summary>
        static Delegate cb_onRecAck;
#pragma warning disable 0169
        static Delegate GetOnRecAckHandler()
        {
            if (cb_onRecAck == null)
                cb_onRecAck = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnRecAck);
            return cb_onRecAck;
        }

        static void n_OnRecAck(IntPtr jnienv, IntPtr native__this)
        {
            NetPerformanceMonitor __this = Java.Lang.Object.GetObject<Com.Taobao.Accs.UT.Monitor.NetPerformanceMonitor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnRecAck();
        }
#pragma warning restore 0169

        [Register("onRecAck", "()V", "GetOnRecAckHandler")]
        public virtual unsafe void OnRecAck()
        {
            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod("onRecAck.()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Callback cache for onReceiveData; it follows the same no-argument "()V" pattern as the
        /// methods above.
        /// </summary>
        static Delegate cb_onReceiveData;
#pragma warning disable 0169
        static Delegate GetOnReceiveDataHandler()
        {
            if (cb_onReceiveData == null)
                cb_onReceiveData = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnReceiveData);
            return cb_onReceiveData;
        }

        static void n_OnReceiveData(IntPtr jnienv, IntPtr native__this)
        {
            NetPerformanceMonitor __this = Java.Lang.Object.GetObject<Com.Taobao.Accs.UT.Monitor.NetPerformanceMonitor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnReceiveData();
        }
#pragma warning restore 0169

        [Register("onReceiveData", "()V", "GetOnReceiveDataHandler")]
        public virtual unsafe void OnReceiveData()
        {
            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod("onReceiveData.()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Callback cache for onSend. Note that onSend and onSendData are distinct Java methods,
        /// each with its own delegate and entry point.
        /// </summary>
        static Delegate cb_onSend;
#pragma warning disable 0169
        static Delegate GetOnSendHandler()
        {
            if (cb_onSend == null)
                cb_onSend = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnSend);
            return cb_onSend;
        }

        static void n_OnSend(IntPtr jnienv, IntPtr native__this)
        {
            NetPerformanceMonitor __this = Java.Lang.Object.GetObject<Com.Taobao.Accs.UT.Monitor.NetPerformanceMonitor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnSend();
        }
#pragma warning restore 0169

        [Register("onSend", "()V", "GetOnSendHandler")]
        public virtual unsafe void OnSend()
        {
            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod("onSend.()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Callback cache for onSendData. Each method needs its own static field, because the
        /// delegate type is tied to one n_ entry point.
        /// </summary>
        static Delegate cb_onSendData;
#pragma warning disable 0169
        static Delegate GetOnSendDataHandler()
        {
            if (cb_onSendData == null)
                cb_onSendData = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnSendData);
            return cb_onSendData;
        }

        static void n_OnSendData(IntPtr jnienv, IntPtr native__this)
        {
            NetPerformanceMonitor __this = Java.Lang.Object.GetObject<Com.Taobao.Accs.UT.Monitor.NetPerformanceMonitor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnSendData();
        }
#pragma warning restore 0169

        [Register("onSendData", "()V", "GetOnSendDataHandler")]
        public virtual unsafe void OnSendData()
        {
            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod("onSendData.()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Callback cache for onTakeFromQueue, which uses the same no-argument forwarding as the
        /// other queue and timing hooks.
        /// </summary>
        static Delegate cb_onTakeFromQueue;
#pragma warning disable 0169
        static Delegate GetOnTakeFromQueueHandler()
        {
            if (cb_onTakeFromQueue == null)
                cb_onTakeFromQueue = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnTakeFromQueue);
            return cb_onTakeFromQueue;
        }

        static void n_OnTakeFromQueue(IntPtr jnienv, IntPtr native__this)
        {
            NetPerformanceMonitor __this = Java.Lang.Object.GetObject<Com.Taobao.Accs.UT.Monitor.NetPerformanceMonitor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnTakeFromQueue();
        }
#pragma warning restore 0169

        [Register("onTakeFromQueue", "()V", "GetOnTakeFromQueueHandler")]
        public virtual unsafe void OnTakeFromQueue()
        {
            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod("onTakeFromQueue.()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Callback cache for onToAccsTime, another no-argument Java method forwarded in both
        /// directions.
        /// </summary>
        static Delegate cb_onToAccsTime;
#pragma warning disable 0169
        static Delegate GetOnToAccsTimeHandler()
        {
            if (cb_onToAccsTime == null)
                cb_onToAccsTime = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnToAccsTime);
            return cb_onToAccsTime;
        }

        static void n_OnToAccsTime(IntPtr jnienv, IntPtr native__this)
        {
            NetPerformanceMonitor __this = Java.Lang.Object.GetObject<Com.Taobao.Accs.UT.Monitor.NetPerformanceMonitor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnToAccsTime();
        }
#pragma warning restore 0169

        [Register("onToAccsTime", "()V", "GetOnToAccsTimeHandler")]
        public virtual unsafe void OnToAccsTime()
        {
            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod("onToAccsTime.()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Callback cache for onToAgooTime, which follows the same structure as onToAccsTime with
        /// its own entry point.
        /// </summary>
        static Delegate cb_onToAgooTime;
#pragma warning disable 0169
        static Delegate GetOnToAgooTimeHandler()
        {
            if (cb_onToAgooTime == null)
                cb_onToAgooTime = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnToAgooTime);
            return cb_onToAgooTime;
        }

        static void n_OnToAgooTime(IntPtr jnienv, IntPtr native__this)
        {
            NetPerformanceMonitor __this = Java.Lang.Object.GetObject<Com.Taobao.Accs.UT.Monitor.NetPerformanceMonitor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnToAgooTime();
        }
#pragma warning restore 0169

        [Register("onToAgooTime", "()V", "GetOnToAgooTimeHandler")]
        public virtual unsafe void OnToAgooTime()
        {
            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod("onToAgooTime.()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Callback cache for onToBizDate, the last of the no-argument methods; the methods after
        /// it take one argument.
        /// </summary>
        static Delegate cb_onToBizDate;
#pragma warning disable 0169
        static Delegate GetOnToBizDateHandler()
        {
            if (cb_onToBizDate == null)
                cb_onToBizDate = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnToBizDate);
            return cb_onToBizDate;
        }

        static void n_OnToBizDate(IntPtr jnienv, IntPtr native__this)
        {
            NetPerformanceMonitor __this = Java.Lang.Object.GetObject<Com.Taobao.Accs.UT.Monitor.NetPerformanceMonitor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnToBizDate();
        }
#pragma warning restore 0169

        [Register("onToBizDate", "()V", "GetOnToBizDateHandler")]
        public virtual unsafe void OnToBizDate()
        {
            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod("onToBizDate.()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The _I suffix encodes the JNI parameter type int, which keeps this cache distinct from
        /// caches of same-named methods with other signatures.
        /// </summary>
        static Delegate cb_setConnType_I;
#pragma warning disable 0169
        static Delegate GetSetConnType_IHandler()
        {
            if (cb_setConnType_I == null)
                cb_setConnType_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetConnType_I);
            return cb_setConnType_I;
        }

        /// <summary>
        /// The int argument arrives by value from Java, so unlike string parameters it needs no
        /// reference conversion before reaching the managed override.
        /// </summary>
        static void n_SetConnType_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            NetPerformanceMonitor __this = Java.Lang.Object.GetObject<Com.Taobao.Accs.UT.Monitor.NetPerformanceMonitor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetConnType(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// The one int argument is packed into a JNI argument array; the Java method receives
        /// exactly the value passed, with no range check here.
        /// </summary>
        [Register("setConnType", "(I)V", "GetSetConnType_IHandler")]
        public virtual unsafe void SetConnType(int p0)
        {
            try
            {
                // stackalloc puts the single argument slot on the stack for the duration of the
                // call, avoiding a heap allocation; the array length must match the parameter
                // count in "(I)V".
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setConnType.(I)V", this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// String-taking method: the handler and entry point must convert between Java string
        /// references and managed strings in both directions.
        /// </summary>
        static Delegate cb_setDataId_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetDataId_Ljava_lang_String_Handler()
        {
            if (cb_setDataId_Ljava_lang_String_ == null)
                cb_setDataId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetDataId_Ljava_lang_String_);
            return cb_setDataId_Ljava_lang_String_;
        }

        /// <summary>
        /// native_p0 is a reference owned by the Java caller for the length of this call.
        /// </summary>
        static void n_SetDataId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            NetPerformanceMonitor __this = Java.Lang.Object.GetObject<Com.Taobao.Accs.UT.Monitor.NetPerformanceMonitor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer copies the Java string into a managed string without freeing the
            // caller's reference, which Java still owns.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetDataId(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Outgoing call: the managed string is turned into a Java string, passed as the only
        /// argument, and then released.
        /// </summary>
        [Register("setDataId", "(Ljava/lang/String;)V", "GetSetDataId_Ljava_lang_String_Handler")]
        public virtual unsafe void SetDataId(string p0)
        {
            // Creates a local reference that stays valid for the Java call; the finally block
            // deletes it whether or not the call throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setDataId.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // Freeing the local reference right after the call keeps repeated calls from
                // filling the thread's local reference table; the Java method keeps its own
                // reference if it stored the string.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        static Delegate cb_setDeviceId_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetDeviceId_Ljava_lang_String_Handler()
        {
            if (cb_setDeviceId_Ljava_lang_String_ == null)
                cb_setDeviceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetDeviceId_Ljava_lang_String_);
            return cb_setDeviceId_Ljava_lang_String_;
        }

        static void n_SetDeviceId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            NetPerformanceMonitor __this = Java.Lang.Object.GetObject<Com.Taobao.Accs.UT.Monitor.NetPerformanceMonitor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetDeviceId(p0);
        }
#pragma warning restore 0169

        [Register("setDeviceId", "(Ljava/lang/String;)V", "GetSetDeviceId_Ljava_lang_String_Handler")]
        public virtual unsafe void SetDeviceId(string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setDeviceId.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// setFailReason is overloaded in Java. This cache and handler serve the "(I)V" int
        /// version, and the string version below has separate ones, because dispatch is chosen by
        /// full JNI signature.
        /// </summary>
        static Delegate cb_setFailReason_I;
#pragma warning disable 0169
        static Delegate GetSetFailReason_IHandler()
        {
            if (cb_setFailReason_I == null)
                cb_setFailReason_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetFailReason_I);
            return cb_setFailReason_I;
        }

        static void n_SetFailReason_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            NetPerformanceMonitor __this = Java.Lang.Object.GetObject<Com.Taobao.Accs.UT.Monitor.NetPerformanceMonitor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetFailReason(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Resolved by the key "setFailReason.(I)V". The C# overload chosen at compile time picks
        /// which Java overload runs.
        /// </summary>
        [Register("setFailReason", "(I)V", "GetSetFailReason_IHandler")]
        public virtual unsafe void SetFailReason(int p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setFailReason.(I)V", this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cache for the "(Ljava/lang/String;)V" overload of setFailReason. Its distinct field name
        /// keeps it from sharing a delegate with the int overload.
        /// </summary>
        static Delegate cb_setFailReason_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetFailReason_Ljava_lang_String_Handler()
        {
            if (cb_setFailReason_Ljava_lang_String_ == null)
                cb_setFailReason_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetFailReason_Ljava_lang_String_);
            return cb_setFailReason_Ljava_lang_String_;
        }

        static void n_SetFailReason_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            NetPerformanceMonitor __this = Java.Lang.Object.GetObject<Com.Taobao.Accs.UT.Monitor.NetPerformanceMonitor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetFailReason(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Same name as the int overload but a different signature key, so the members table
        /// resolves a separate Java method ID.
        /// </summary>
        [Register("setFailReason", "(Ljava/lang/String;)V", "GetSetFailReason_Ljava_lang_String_Handler")]
        public virtual unsafe void SetFailReason(string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setFailReason.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        static Delegate cb_setHost_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetHost_Ljava_lang_String_Handler()
        {
            if (cb_setHost_Ljava_lang_String_ == null)
                cb_setHost_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetHost_Ljava_lang_String_);
            return cb_setHost_Ljava_lang_String_;
        }

        static void n_SetHost_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            NetPerformanceMonitor __this = Java.Lang.Object.GetObject<Com.Taobao.Accs.UT.Monitor.NetPerformanceMonitor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetHost(p0);
        }
#pragma warning restore 0169

        [Register("setHost", "(Ljava/lang/String;)V", "GetSetHost_Ljava_lang_String_Handler")]
        public virtual unsafe void SetHost(string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setHost.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        static Delegate cb_setMsgType_I;
#pragma warning disable 0169
        static Delegate GetSetMsgType_IHandler()
        {
            if (cb_setMsgType_I == null)
                cb_setMsgType_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetMsgType_I);
            return cb_setMsgType_I;
        }

        static void n_SetMsgType_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            NetPerformanceMonitor __this = Java.Lang.Object.GetObject<Com.Taobao.Accs.UT.Monitor.NetPerformanceMonitor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetMsgType(p0);
        }
#pragma warning restore 0169

        [Register("setMsgType", "(I)V", "GetSetMsgType_IHandler")]
        public virtual unsafe void SetMsgType(int p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setMsgType.(I)V", this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The _Z suffix is the JNI code for boolean, matching the "(Z)V" signature of the Java
        /// setRet.
        /// </summary>
        static Delegate cb_setRet_Z;
#pragma warning disable 0169
        static Delegate GetSetRet_ZHandler()
        {
            if (cb_setRet_Z == null)
                cb_setRet_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SetRet_Z);
            return cb_setRet_Z;
        }

        static void n_SetRet_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            NetPerformanceMonitor __this = Java.Lang.Object.GetObject<Com.Taobao.Accs.UT.Monitor.NetPerformanceMonitor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetRet(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes a bool to Java's setRet; this is a method call, separate from the string Ret
        /// property, which writes the field directly.
        /// </summary>
        [Register("setRet", "(Z)V", "GetSetRet_ZHandler")]
        public virtual unsafe void SetRet(bool p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The bool is wrapped as a JNI boolean argument, so the Java method receives true
                // or false as passed.
                __args[0] = new JniArgumentValue(p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setRet.(Z)V", this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Callback plumbing for setServiceId, following the same string-parameter pattern as
        /// setDataId, setDeviceId and setHost.
        /// </summary>
        static Delegate cb_setServiceId_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetServiceId_Ljava_lang_String_Handler()
        {
            if (cb_setServiceId_Ljava_lang_String_ == null)
                cb_setServiceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetServiceId_Ljava_lang_String_);
            return cb_setServiceId_Ljava_lang_String_;
        }

        static void n_SetServiceId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            NetPerformanceMonitor __this = Java.Lang.Object.GetObject<Com.Taobao.Accs.UT.Monitor.NetPerformanceMonitor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetServiceId(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Converts the managed service ID to a Java string, passes it as the single argument, and
        /// releases the local reference afterwards.
        /// </summary>
        [Register("setServiceId", "(Ljava/lang/String;)V", "GetSetServiceId_Ljava_lang_String_Handler")]
        public virtual unsafe void SetServiceId(string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setServiceId.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // As with the other string setters, deletion happens in finally so an exception
                // from the Java call does not leave the local reference behind.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }
    }
}
