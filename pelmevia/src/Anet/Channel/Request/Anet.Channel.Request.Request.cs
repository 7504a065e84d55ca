/*
 * Wraps a Java request object, together with its nested Method and Builder classes, for managed
 * code. Each Request property or method calls the matching Java getter or method, found by name
 * and JNI descriptor through the static _members table. It then converts the result (strings, a
 * Map, a byte array or wrapped objects) into .NET types. Static n_ callbacks, each with a lazily
 * cached delegate, carry calls from Java back into the virtual managed members so managed
 * subclasses can override them. Requests come from existing Java handles, from Builder.Build, or
 * as a builder started from an existing request through NewBuilder.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
using System.IO;

namespace Anet.Channel.Request
{
    [Register ("anet/channel/request/Request", DoNotGenerateAcw = true)]
    public partial class Request : Java.Lang.Object
    {
        /// <summary>
        /// Binds Request to its Java class by JNI name. Every method, field and class lookup below
        /// resolves through this table using the name.descriptor strings.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("anet/channel/request/Request", typeof (Request));

        [Register ("anet/channel/request/Request$Method", DoNotGenerateAcw = true)]
        public sealed partial class Method : Java.Lang.Object
        {
            /// <summary>
            /// Each Register name is the Java field the constant mirrors. Being const strings, the
            /// values are compiled into calling code, so reading them makes no JNI call.
            /// </summary>
            [Register ("DELETE")]
            public const string Delete = ("DELETE");

            [Register ("GET")]
            public const string Get = ("GET");

            [Register ("HEAD")]
            public const string Head = ("HEAD");

            [Register ("OPTION")]
            public const string Option = ("OPTIONS");

            [Register ("POST")]
            public const string Post = ("POST");

            [Register ("PUT")]
            public const string Put = ("PUT");

            /// <summary>
            /// Lookup table for the nested Java class Request$Method. It is kept separate from
            /// Request's own table.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers ("anet/channel/request/Request$Method", typeof (Method));

            /// <summary>
            /// Returns the raw JNI handle of the Java class. The handle belongs to _members, so
            /// callers must not delete it.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Lets calls made through the base class resolve methods against Method's own table.
            /// </summary>
            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
            /// stands for. The base class compares them with the actual type to tell this exact
            /// wrapper apart from a managed subclass.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java object. The transfer value decides whether the wrapper takes
            /// over the given reference.
            /// </summary>
            internal Method (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a new Java instance. If a handle is already set, for example when Java
            /// created the object and the managed peer is being attached, the constructor returns
            /// early so no second Java object is made.
            /// </summary>
            [Register (".ctor", "()V", "")]
            public unsafe Method () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    // GetType() rather than typeof(Method) lets a managed subclass get an instance
                    // of its own Java class. SetHandle then takes over the local reference, and
                    // FinishCreateInstance completes construction with the no-argument ()V
                    // constructor.
                    JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                    SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
                } finally {
                }
            }
        }

        [Register ("anet/channel/request/Request$Builder", DoNotGenerateAcw = true)]
        public partial class Builder : Java.Lang.Object
        {
            /// <summary>
            /// Lookup table for Request$Builder, shared with all the builder setter methods. Their
            /// name.descriptor strings are resolved against this class.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers ("anet/channel/request/Request$Builder", typeof (Builder));

            /// <summary>
            /// Class handle for Request$Builder. It is owned by _members.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Directs base-class calls to the Builder's table.
            /// </summary>
            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// These give the base class Builder's Java class and managed type to compare against
            /// when a subclass is involved.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java builder, such as the one each chained setter or NewBuilder
            /// returns.
            /// </summary>
            protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a Java builder with its no-argument constructor. If a handle already exists,
            /// it attaches to that instead of creating another object.
            /// </summary>
            [Register (".ctor", "()V", "")]
            public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    // Passing GetType() lets a managed subclass of Builder be created as its own
                    // Java class. SetHandle must run before FinishCreateInstance so the
                    // constructor call has a target.
                    JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                    SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
                } finally {
                }
            }
        }

        /// <summary>
        /// Reads and writes the Java instance field a directly, not through a getter. The field
        /// descriptor a.Lanet/channel/statist/RequestStatistic; must match the Java field's name
        /// and type.
        /// </summary>
        [Register("a")]
        public Anet.Channel.Statist.RequestStatistic A
        {
            get
            {
                // The field read yields a local reference, which GetObject takes over with
                // TransferLocalRef.
                return GetObject<Anet.Channel.Statist.RequestStatistic>(_members.InstanceFields.GetObjectValue("a.Lanet/channel/statist/RequestStatistic;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Makes a local handle for value and passes it as a Local reference for the field
                // store. It is deleted in finally, and the Java field keeps its own reference to
                // the object after the store.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("a.Lanet/channel/statist/RequestStatistic;", this, new JniObjectReference(native_value, JniObjectReferenceType.Local));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Raw JNI class handle for Request. It is owned by _members.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Makes base-class calls resolve against Request's table.
        /// </summary>
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// These give the base class Request's Java class and managed type to compare with the
        /// actual type of the instance.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java request. Requests are not created directly here; they come from
        /// Java handles or from Builder.Build.
        /// </summary>
        protected Request (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Mirrors the Java DEFAULT_CHARSET field. As a const it needs no JNI call to read.
        /// </summary>
        [Register ("DEFAULT_CHARSET")]
        public const string DefaultCharset = ("UTF-8");

        /// <summary>
        /// Read-only property that calls Java getBizId and converts the returned string. GetString
        /// takes over the local reference.
        /// </summary>
        public virtual unsafe string BizId {
            [Register ("getBizId", "()Ljava/lang/String;", "GetGetBizIdHandler")]
            get {
                const string __id = "getBizId.()Ljava/lang/String;";
                try {
                    JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for getBizId.
        /// </summary>
        static Delegate cb_getBizId;
#pragma warning disable 0169
        /// <summary>
        /// Builds the getBizId delegate on first lookup.
        /// </summary>
        static Delegate GetGetBizIdHandler ()
        {
            if (cb_getBizId == null)
                cb_getBizId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBizId);
            return cb_getBizId;
        }

        /// <summary>
        /// Reads the managed property, which may be overridden, and returns a new Java string that
        /// Java then owns.
        /// </summary>
        static IntPtr n_GetBizId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<Anet.Channel.Request.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.BizId);
        }
#pragma warning restore 0169

        /// <summary>
        /// The int comes back from Java by value, so there is no reference to release.
        /// </summary>
        public virtual unsafe int ConnectTimeout {
            [Register ("getConnectTimeout", "()I", "GetGetConnectTimeoutHandler")]
            get {
                const string __id = "getConnectTimeout.()I";
                try {
                    int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for getConnectTimeout.
        /// </summary>
        static Delegate cb_getConnectTimeout;
#pragma warning disable 0169
        static Delegate GetGetConnectTimeoutHandler ()
        {
            if (cb_getConnectTimeout == null)
                cb_getConnectTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetConnectTimeout);
            return cb_getConnectTimeout;
        }

        /// <summary>
        /// Returns the managed ConnectTimeout value to Java unchanged.
        /// </summary>
        static int n_GetConnectTimeout (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<Anet.Channel.Request.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ConnectTimeout;
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java getContentEncoding and converts the string, taking over the local reference.
        /// </summary>
        public virtual unsafe string ContentEncoding {
            [Register ("getContentEncoding", "()Ljava/lang/String;", "GetGetContentEncodingHandler")]
            get {
                const string __id = "getContentEncoding.()Ljava/lang/String;";
                try {
                    JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for getContentEncoding.
        /// </summary>
        static Delegate cb_getContentEncoding;
#pragma warning disable 0169
        /// <summary>
        /// Creates the getContentEncoding delegate once.
        /// </summary>
        static Delegate GetGetContentEncodingHandler ()
        {
            if (cb_getContentEncoding == null)
                cb_getContentEncoding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContentEncoding);
            return cb_getContentEncoding;
        }

        /// <summary>
        /// Returns the managed value to Java as a new string.
        /// </summary>
        static IntPtr n_GetContentEncoding (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<Anet.Channel.Request.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.ContentEncoding);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java getHeaders and wraps the returned Map as IDictionary&lt;string, string&gt;,
        /// taking over its local reference.
        /// </summary>
        public virtual unsafe IDictionary<string, string> Headers {
            [Register ("getHeaders", "()Ljava/util/Map;", "GetGetHeadersHandler")]
            get {
                const string __id = "getHeaders.()Ljava/util/Map;";
                try {
                    JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return JavaDictionary<string, string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for getHeaders.
        /// </summary>
        static Delegate cb_getHeaders;
#pragma warning disable 0169
        /// <summary>
        /// Builds the getHeaders delegate on first lookup.
        /// </summary>
        static Delegate GetGetHeadersHandler ()
        {
            if (cb_getHeaders == null)
                cb_getHeaders = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHeaders);
            return cb_getHeaders;
        }

        /// <summary>
        /// Converts the managed dictionary into a local Java Map handle for the Java caller.
        /// </summary>
        static IntPtr n_GetHeaders (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<Anet.Channel.Request.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaDictionary<string, string>.ToLocalJniHandle (__this.Headers);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java getHost and converts the returned string.
        /// </summary>
        public virtual unsafe string Host {
            [Register ("getHost", "()Ljava/lang/String;", "GetGetHostHandler")]
            get {
                const string __id = "getHost.()Ljava/lang/String;";
                try {
                    JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for getHost.
        /// </summary>
        static Delegate cb_getHost;
#pragma warning disable 0169
        /// <summary>
        /// Creates the getHost delegate once.
        /// </summary>
        static Delegate GetGetHostHandler ()
        {
            if (cb_getHost == null)
                cb_getHost = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHost);
            return cb_getHost;
        }

        /// <summary>
        /// Returns the managed Host to Java as a new string.
        /// </summary>
        static IntPtr n_GetHost (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<Anet.Channel.Request.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Host);
        }
#pragma warning restore 0169

        /// <summary>
        /// Wraps the returned Java verifier as IHostnameVerifier.
        /// </summary>
        public virtual unsafe Javax.Net.Ssl.IHostnameVerifier HostnameVerifier {
            [Register ("getHostnameVerifier", "()Ljavax/net/ssl/HostnameVerifier;", "GetGetHostnameVerifierHandler")]
            get {
                const string __id = "getHostnameVerifier.()Ljavax/net/ssl/HostnameVerifier;";
                try {
                    JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return GetObject<Javax.Net.Ssl.IHostnameVerifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for getHostnameVerifier.
        /// </summary>
        static Delegate cb_getHostnameVerifier;
#pragma warning disable 0169
        /// <summary>
        /// Builds the getHostnameVerifier delegate on first use.
        /// </summary>
        static Delegate GetGetHostnameVerifierHandler ()
        {
            if (cb_getHostnameVerifier == null)
                cb_getHostnameVerifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHostnameVerifier);
            return cb_getHostnameVerifier;
        }

        /// <summary>
        /// Hands Java a local handle to the managed verifier.
        /// </summary>
        static IntPtr n_GetHostnameVerifier (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<Anet.Channel.Request.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.HostnameVerifier);
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the request address as a wrapped HttpUrl. Url gives the same request as
        /// java.net.URL, and UrlString gives it as text.
        /// </summary>
        public virtual unsafe Anet.Channel.Util.HttpUrl HttpUrl {
            [Register ("getHttpUrl", "()Lanet/channel/util/HttpUrl;", "GetGetHttpUrlHandler")]
            get {
                const string __id = "getHttpUrl.()Lanet/channel/util/HttpUrl;";
                try {
                    JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return GetObject<Anet.Channel.Util.HttpUrl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for getHttpUrl.
        /// </summary>
        static Delegate cb_getHttpUrl;
#pragma warning disable 0169
        /// <summary>
        /// Creates the getHttpUrl delegate once.
        /// </summary>
        static Delegate GetGetHttpUrlHandler ()
        {
            if (cb_getHttpUrl == null)
                cb_getHttpUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHttpUrl);
            return cb_getHttpUrl;
        }

        /// <summary>
        /// Converts the managed HttpUrl back into a local JNI handle.
        /// </summary>
        static IntPtr n_GetHttpUrl (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<Anet.Channel.Request.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.HttpUrl);
        }
#pragma warning restore 0169

        /// <summary>
        /// The descriptor ()Z means a Java boolean result, which comes back by value.
        /// </summary>
        public virtual unsafe bool IsRedirectEnable {
            [Register ("isRedirectEnable", "()Z", "GetIsRedirectEnableHandler")]
            get {
                const string __id = "isRedirectEnable.()Z";
                try {
                    bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for isRedirectEnable.
        /// </summary>
        static Delegate cb_isRedirectEnable;
#pragma warning disable 0169
        /// <summary>
        /// The Func shape returns bool, matching ()Z.
        /// </summary>
        static Delegate GetIsRedirectEnableHandler ()
        {
            if (cb_isRedirectEnable == null)
                cb_isRedirectEnable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRedirectEnable);
            return cb_isRedirectEnable;
        }

        /// <summary>
        /// Returns the managed flag to Java unchanged.
        /// </summary>
        static bool n_IsRedirectEnable (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<Anet.Channel.Request.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsRedirectEnable;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns Java getReadTimeout's int by value.
        /// </summary>
        public virtual unsafe int ReadTimeout {
            [Register ("getReadTimeout", "()I", "GetGetReadTimeoutHandler")]
            get {
                const string __id = "getReadTimeout.()I";
                try {
                    int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for getReadTimeout.
        /// </summary>
        static Delegate cb_getReadTimeout;
#pragma warning disable 0169
        /// <summary>
        /// Builds the getReadTimeout delegate once.
        /// </summary>
        static Delegate GetGetReadTimeoutHandler ()
        {
            if (cb_getReadTimeout == null)
                cb_getReadTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetReadTimeout);
            return cb_getReadTimeout;
        }

        /// <summary>
        /// Returns the managed ReadTimeout to Java.
        /// </summary>
        static int n_GetReadTimeout (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<Anet.Channel.Request.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ReadTimeout;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns Java getRedirectTimes's int by value.
        /// </summary>
        public virtual unsafe int RedirectTimes {
            [Register ("getRedirectTimes", "()I", "GetGetRedirectTimesHandler")]
            get {
                const string __id = "getRedirectTimes.()I";
                try {
                    int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for getRedirectTimes.
        /// </summary>
        static Delegate cb_getRedirectTimes;
#pragma warning disable 0169
        /// <summary>
        /// Creates the getRedirectTimes delegate on first lookup.
        /// </summary>
        static Delegate GetGetRedirectTimesHandler ()
        {
            if (cb_getRedirectTimes == null)
                cb_getRedirectTimes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRedirectTimes);
            return cb_getRedirectTimes;
        }

        /// <summary>
        /// Returns the managed RedirectTimes to Java.
        /// </summary>
        static int n_GetRedirectTimes (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<Anet.Channel.Request.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RedirectTimes;
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java getSeq and converts the string, taking over the local reference.
        /// </summary>
        public virtual unsafe string Seq {
            [Register ("getSeq", "()Ljava/lang/String;", "GetGetSeqHandler")]
            get {
                const string __id = "getSeq.()Ljava/lang/String;";
                try {
                    JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for getSeq.
        /// </summary>
        static Delegate cb_getSeq;
#pragma warning disable 0169
        /// <summary>
        /// Builds the getSeq delegate once.
        /// </summary>
        static Delegate GetGetSeqHandler ()
        {
            if (cb_getSeq == null)
                cb_getSeq = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSeq);
            return cb_getSeq;
        }

        /// <summary>
        /// Returns the managed Seq to Java as a new string.
        /// </summary>
        static IntPtr n_GetSeq (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<Anet.Channel.Request.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Seq);
        }
#pragma warning restore 0169

        /// <summary>
        /// Wraps the returned Java socket factory as SSLSocketFactory.
        /// </summary>
        public virtual unsafe Javax.Net.Ssl.SSLSocketFactory SslSocketFactory {
            [Register ("getSslSocketFactory", "()Ljavax/net/ssl/SSLSocketFactory;", "GetGetSslSocketFactoryHandler")]
            get {
                const string __id = "getSslSocketFactory.()Ljavax/net/ssl/SSLSocketFactory;";
                try {
                    JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return GetObject<Javax.Net.Ssl.SSLSocketFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for getSslSocketFactory.
        /// </summary>
        static Delegate cb_getSslSocketFactory;
#pragma warning disable 0169
        /// <summary>
        /// Creates the getSslSocketFactory delegate on first use.
        /// </summary>
        static Delegate GetGetSslSocketFactoryHandler ()
        {
            if (cb_getSslSocketFactory == null)
                cb_getSslSocketFactory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSslSocketFactory);
            return cb_getSslSocketFactory;
        }

        /// <summary>
        /// Converts the managed factory into a local handle for Java.
        /// </summary>
        static IntPtr n_GetSslSocketFactory (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<Anet.Channel.Request.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.SslSocketFactory);
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the address as a java.net.URL wrapper. It is a separate Java call from HttpUrl
        /// and UrlString.
        /// </summary>
        public virtual unsafe Java.Net.URL Url {
            [Register ("getUrl", "()Ljava/net/URL;", "GetGetUrlHandler")]
            get {
                const string __id = "getUrl.()Ljava/net/URL;";
                try {
                    JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return GetObject<Java.Net.URL> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for getUrl.
        /// </summary>
        static Delegate cb_getUrl;
#pragma warning disable 0169
        /// <summary>
        /// Builds the getUrl delegate once.
        /// </summary>
        static Delegate GetGetUrlHandler ()
        {
            if (cb_getUrl == null)
                cb_getUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUrl);
            return cb_getUrl;
        }

        /// <summary>
        /// Hands Java a local handle to the managed URL.
        /// </summary>
        static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<Anet.Channel.Request.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Url);
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the address as plain text through Java getUrlString.
        /// </summary>
        public virtual unsafe string UrlString {
            [Register ("getUrlString", "()Ljava/lang/String;", "GetGetUrlStringHandler")]
            get {
                const string __id = "getUrlString.()Ljava/lang/String;";
                try {
                    JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for getUrlString.
        /// </summary>
        static Delegate cb_getUrlString;
#pragma warning disable 0169
        /// <summary>
        /// Creates the getUrlString delegate on first lookup.
        /// </summary>
        static Delegate GetGetUrlStringHandler ()
        {
            if (cb_getUrlString == null)
                cb_getUrlString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUrlString);
            return cb_getUrlString;
        }

        /// <summary>
        /// Returns the managed UrlString to Java as a new string.
        /// </summary>
        static IntPtr n_GetUrlString (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<Anet.Channel.Request.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.UrlString);
        }
#pragma warning restore 0169

        /// <summary>
        /// Reports whether the Java request has a body. The boolean result comes back by value.
        /// </summary>
        [Register ("containsBody", "()Z", "GetContainsBodyHandler")]
        public virtual unsafe bool ContainsBody ()
        {
            const string __id = "containsBody.()Z";
            try {
                bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Delegate cache for containsBody.
        /// </summary>
        static Delegate cb_containsBody;
#pragma warning disable 0169
        /// <summary>
        /// Builds the containsBody delegate once.
        /// </summary>
        static Delegate GetContainsBodyHandler ()
        {
            if (cb_containsBody == null)
                cb_containsBody = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ContainsBody);
            return cb_containsBody;
        }

        /// <summary>
        /// Forwards to the virtual ContainsBody, so a managed override decides the answer.
        /// </summary>
        static bool n_ContainsBody (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<Anet.Channel.Request.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ContainsBody ();
        }
#pragma warning restore 0169

        /// <summary>
        /// The descriptor ()[B means a Java byte array. GetArray with typeof(byte) builds a managed
        /// byte[] from it and takes over the local reference, which is why the cast to byte[]
        /// holds.
        /// </summary>
        [Register ("getBodyBytes", "()[B", "GetGetBodyBytesHandler")]
        public virtual unsafe byte[] GetBodyBytes ()
        {
            const string __id = "getBodyBytes.()[B";
            try {
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
            }
        }

        /// <summary>
        /// Delegate cache for getBodyBytes.
        /// </summary>
        static Delegate cb_getBodyBytes;
#pragma warning disable 0169
        /// <summary>
        /// Creates the getBodyBytes delegate on first use.
        /// </summary>
        static Delegate GetGetBodyBytesHandler ()
        {
            if (cb_getBodyBytes == null)
                cb_getBodyBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBodyBytes);
            return cb_getBodyBytes;
        }

        /// <summary>
        /// Turns the managed byte[] into a new Java byte array for the caller.
        /// </summary>
        static IntPtr n_GetBodyBytes (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<Anet.Channel.Request.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.GetBodyBytes ());
        }
#pragma warning restore 0169

        /// <summary>
        /// This stays a method rather than a property because a member named Method would collide
        /// with the nested Method class in C#.
        /// </summary>
        [Register ("getMethod", "()Ljava/lang/String;", "GetGetMethodHandler")]
        public virtual unsafe string GetMethod ()
        {
            const string __id = "getMethod.()Ljava/lang/String;";
            try {
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Delegate cache for getMethod.
        /// </summary>
        static Delegate cb_getMethod;
#pragma warning disable 0169
        /// <summary>
        /// Builds the getMethod delegate once.
        /// </summary>
        static Delegate GetGetMethodHandler ()
        {
            if (cb_getMethod == null)
                cb_getMethod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMethod);
            return cb_getMethod;
        }

        /// <summary>
        /// Returns the managed method name to Java as a new string.
        /// </summary>
        static IntPtr n_GetMethod (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<Anet.Channel.Request.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.GetMethod ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Asks Java for a Builder started from this request and wraps it, so further setter calls
        /// can produce another Request.
        /// </summary>
        [Register ("newBuilder", "()Lanet/channel/request/Request$Builder;", "GetNewBuilderHandler")]
        public virtual unsafe Anet.Channel.Request.Request.Builder NewBuilder ()
        {
            const string __id = "newBuilder.()Lanet/channel/request/Request$Builder;";
            try {
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return GetObject<Anet.Channel.Request.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Delegate cache for newBuilder.
        /// </summary>
        static Delegate cb_newBuilder;
#pragma warning disable 0169
        /// <summary>
        /// Creates the newBuilder delegate on first lookup.
        /// </summary>
        static Delegate GetNewBuilderHandler ()
        {
            if (cb_newBuilder == null)
                cb_newBuilder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewBuilder);
            return cb_newBuilder;
        }

        /// <summary>
        /// Converts the managed builder into a local handle for Java.
        /// </summary>
        static IntPtr n_NewBuilder (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<Anet.Channel.Request.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.NewBuilder ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Gives Java an OutputStream whose writes go to the .NET stream p0, and returns Java's int
        /// result unchanged. In finally the adapter's local reference is deleted and p0 is kept
        /// alive, so p0 must stay usable until the call returns.
        /// </summary>
        [Register ("postBody", "(Ljava/io/OutputStream;)I", "GetPostBody_Ljava_io_OutputStream_Handler")]
        public virtual unsafe int PostBody (Stream p0)
        {
            IntPtr native_p0 = OutputStreamAdapter.ToLocalJniHandle (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("postBody.(Ljava/io/OutputStream;)I", this, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Delegate cache for postBody.
        /// </summary>
        static Delegate cb_postBody_Ljava_io_OutputStream_;
#pragma warning disable 0169
        /// <summary>
        /// The Func&lt;IntPtr, IntPtr, IntPtr, int&gt; shape takes the stream handle and returns
        /// the Java int.
        /// </summary>
        static Delegate GetPostBody_Ljava_io_OutputStream_Handler ()
        {
            if (cb_postBody_Ljava_io_OutputStream_ == null)
                cb_postBody_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_PostBody_Ljava_io_OutputStream_);
            return cb_postBody_Ljava_io_OutputStream_;
        }

        /// <summary>
        /// Wraps the Java OutputStream as a .NET Stream, borrowing the caller's reference, then
        /// calls the virtual PostBody.
        /// </summary>
        static int n_PostBody_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<Anet.Channel.Request.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            var __ret = __this.PostBody (p0);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Mixes a reference argument with a value argument. Slot 0 holds the string's local
        /// reference and slot 1 holds the int by value, so only the string is deleted in finally.
        /// </summary>
        [Register ("setDnsOptimize", "(Ljava/lang/String;I)V", "GetSetDnsOptimize_Ljava_lang_String_IHandler")]
        public virtual unsafe void SetDnsOptimize (string p0, int p1)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setDnsOptimize.(Ljava/lang/String;I)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Delegate cache for setDnsOptimize.
        /// </summary>
        static Delegate cb_setDnsOptimize_Ljava_lang_String_I;
#pragma warning disable 0169
        /// <summary>
        /// Uses an Action rather than a Func because the Java method returns void (V).
        /// </summary>
        static Delegate GetSetDnsOptimize_Ljava_lang_String_IHandler ()
        {
            if (cb_setDnsOptimize_Ljava_lang_String_I == null)
                cb_setDnsOptimize_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetDnsOptimize_Ljava_lang_String_I);
            return cb_setDnsOptimize_Ljava_lang_String_I;
        }

        /// <summary>
        /// Converts the Java string, passes the int through, and calls the virtual SetDnsOptimize.
        /// Nothing is returned to Java.
        /// </summary>
        static void n_SetDnsOptimize_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            var __this = GetObject<Anet.Channel.Request.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetDnsOptimize (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes one boolean by value to the void Java method setUrlScheme, so there is no
        /// reference to release.
        /// </summary>
        [Register ("setUrlScheme", "(Z)V", "GetSetUrlScheme_ZHandler")]
        public virtual unsafe void SetUrlScheme (bool p0)
        {
            const string __id = "setUrlScheme.(Z)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

        /// <summary>
        /// Delegate cache for setUrlScheme.
        /// </summary>
        static Delegate cb_setUrlScheme_Z;
#pragma warning disable 0169
        /// <summary>
        /// Builds an Action delegate for setUrlScheme, since the Java method returns void.
        /// </summary>
        static Delegate GetSetUrlScheme_ZHandler ()
        {
            if (cb_setUrlScheme_Z == null)
                cb_setUrlScheme_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUrlScheme_Z);
            return cb_setUrlScheme_Z;
        }

        /// <summary>
        /// Forwards the Java boolean to the virtual SetUrlScheme.
        /// </summary>
        static void n_SetUrlScheme_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = GetObject<Anet.Channel.Request.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetUrlScheme (p0);
        }
#pragma warning restore 0169

    }
}
