/*
 * Exposes the Java class net.tsz.afinal.FinalHttp to managed code through JNI, so managed callers
 * can configure it and call its request, download and helper methods. Calls go both ways. Each
 * public or protected member turns its managed arguments into JNI values, invokes the Java method
 * under a name-and-signature id, and wraps what comes back. Each static n_ method does the
 * reverse: it turns a call from Java into a call on the managed wrapper, so a managed subclass
 * override can run. Every member shares the static _members table, which holds the Java class and
 * the cached method ids. Local references a call creates are released in finally blocks, and
 * managed object arguments are kept alive until the Java call returns.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Net.Tsz.Afinal
{
    // Metadata.xml XPath class reference: path="/api/package[@name='net.tsz.afinal']/class[@name='FinalHttp']"
    [Register("net/tsz/afinal/FinalHttp", DoNotGenerateAcw = true)]
    public class FinalHttp : Java.Lang.Object
    {
        /// <summary>
        /// Per-type table shared by every member. It resolves the Java class from its JNI name and
        /// caches each method id under the __id key passed to it, so only the first call of a
        /// method pays for the lookup. Passing typeof(FinalHttp) ties it to this managed type; the
        /// virtual-invoke helpers compare an instance's runtime type against that type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("net/tsz/afinal/FinalHttp", typeof (FinalHttp));

        /// <summary>
        /// Raw JNI handle of the Java class object, for internal code that needs the class
        /// reference directly. It is read from _members on each access rather than kept in a field
        /// of its own.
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
        /// Wraps a Java object that already exists. The transfer value says whether this wrapper
        /// takes over the incoming reference or only borrows it. The runtime uses this constructor
        /// when a Java FinalHttp reaches managed code and has no wrapper yet.
        /// </summary>
        protected FinalHttp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java FinalHttp. The base call starts with no handle and no ownership, and
        /// the body creates the Java object and attaches it.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public unsafe FinalHttp () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI signature of the Java constructor: no parameters and a void return.
            const string __id = "()V";
            // A handle is already set when the runtime builds this wrapper around a Java object
            // that exists. Creating a second Java instance at that point would detach the wrapper
            // from that object, so construction stops here.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;
            // The Java instance is created for the runtime type rather than for typeof(FinalHttp),
            // so a managed subclass gets an instance of its own matching Java class.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            // SetHandle takes ownership of the new local reference and keeps its own handle in its
            // place, so this method must not delete the local reference.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // The Java constructor runs only after the handle is attached, so a callback into
            // managed code during construction can find this wrapper.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed path of getHttpClient. It stays null until the
        /// runtime first asks the connector below for it.
        /// </summary>
        static Delegate cb_getHttpClient;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute on HttpClient. The runtime calls it when a
        /// managed subclass is registered with Java, to bind the Java native method to
        /// n_GetHttpClient. Storing the delegate in the static field means it is built once and
        /// stays reachable while Java holds a pointer to it.
        /// </summary>
        static Delegate GetGetHttpClientHandler ()
        {
            if (cb_getHttpClient == null)
                cb_getHttpClient = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHttpClient);
            return cb_getHttpClient;
        }

        /// <summary>
        /// Entry point when Java calls getHttpClient on an object whose managed class overrides
        /// HttpClient. It turns the call into a read of the managed property and hands the result
        /// back as a JNI handle.
        /// </summary>
        static IntPtr n_GetHttpClient (IntPtr jnienv, IntPtr native__this)
        {
            // native__this is borrowed from the calling Java frame. DoNotTransfer finds or creates
            // the wrapper without taking that reference over.
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The property is read through the managed instance, so an override runs. Its result
            // is turned into a new local reference that Java receives as the return value.
            return JNIEnv.ToLocalJniHandle (__this.HttpClient);
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the Java HTTP client object that FinalHttp holds, typed through the Apache
        /// IHttpClient interface. It is virtual so a subclass can supply its own; when a subclass
        /// does, Java callers reach the override through n_GetHttpClient.
        /// </summary>
        public virtual unsafe global::Org.Apache.Http.Client.IHttpClient HttpClient
        {
            [Register ("getHttpClient", "()Lorg/apache/http/client/HttpClient;", "GetGetHttpClientHandler")]
            get
            {
                // The key is the Java method name, a dot, then its JNI signature. Here that means
                // getHttpClient with no parameters, returning an
                // org.apache.http.client.HttpClient.
                const string __id = "getHttpClient.()Lorg/apache/http/client/HttpClient;";
                // If the instance is exactly FinalHttp, the Java method is dispatched virtually.
                // If it is a managed subclass calling base, the call goes to FinalHttp's own Java
                // implementation, so it does not loop back into the override.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef lets GetObject take over the returned local reference, so no
                // DeleteLocalRef is needed here.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Client.IHttpClient>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed path of getHttpContext. It is filled on first
        /// request and then reused.
        /// </summary>
        static Delegate cb_getHttpContext;
#pragma warning disable 0169
        /// <summary>
        /// Connector for HttpContext, named in its Register attribute. It builds the marshalling
        /// delegate around n_GetHttpContext once and keeps it in the static field so the function
        /// pointer given to Java stays valid.
        /// </summary>
        static Delegate GetGetHttpContextHandler ()
        {
            if (cb_getHttpContext == null)
                cb_getHttpContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHttpContext);
            return cb_getHttpContext;
        }

        /// <summary>
        /// Called from Java when a managed subclass overrides HttpContext. It finds the borrowed
        /// peer, reads the managed property and returns a fresh local reference for Java to own.
        /// </summary>
        static IntPtr n_GetHttpContext (IntPtr jnienv, IntPtr native__this)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Going through __this rather than the base getter is what lets a managed override
            // supply the context Java sees.
            return JNIEnv.ToLocalJniHandle (__this.HttpContext);
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the Apache HTTP context object held by the Java FinalHttp, typed as
        /// IHttpContext. It is marshalled like HttpClient: there is one cached id and no arguments.
        /// </summary>
        public virtual unsafe global::Org.Apache.Http.Protocol.IHttpContext HttpContext
        {
            [Register ("getHttpContext", "()Lorg/apache/http/protocol/HttpContext;", "GetGetHttpContextHandler")]
            get
            {
                const string __id = "getHttpContext.()Lorg/apache/http/protocol/HttpContext;";
                // No arguments are needed, so null is passed instead of an argument array.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The returned local reference is adopted by the wrapper that GetObject finds or
                // creates, so its lifetime passes to the runtime.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Protocol.IHttpContext>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the addHeader callback path. The name spells out the JNI parameter
        /// types, two java.lang.String values.
        /// </summary>
        static Delegate cb_addHeader_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in AddHeader's Register attribute. The delegate type _JniMarshal_PPLL_V
        /// stands for two pointer parameters (env and this), two reference arguments and a void
        /// return, matching n_AddHeader below.
        /// </summary>
        static Delegate GetAddHeader_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_addHeader_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_addHeader_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddHeader_Ljava_lang_String_Ljava_lang_String_);
            return cb_addHeader_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for addHeader. It converts both Java strings into managed strings
        /// and calls the virtual AddHeader, so a subclass override sees ordinary strings.
        /// </summary>
        static void n_AddHeader_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_header, IntPtr native_value)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString copies the Java string's characters into a managed string. The reference
            // itself stays with the Java caller, hence DoNotTransfer.
            string header = JNIEnv.GetString (native_header, JniHandleOwnership.DoNotTransfer);
            string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
            // The header goes first and the value second, the same order as in the JNI signature.
            __this.AddHeader (header, value);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards a header name and value to the Java addHeader method. Both strings are copied
        /// into new Java strings for the duration of the call.
        /// </summary>
        [Register ("addHeader", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAddHeader_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void AddHeader (string header, string value)
        {
            const string __id = "addHeader.(Ljava/lang/String;Ljava/lang/String;)V";
            // Each NewString yields a local reference that this method owns and must release once
            // Java returns.
            IntPtr native_header = JNIEnv.NewString (header);
            IntPtr native_value = JNIEnv.NewString (value);
            try {
                // The argument block lives on the stack and is valid only during this call. Its
                // slots must follow the JNI signature order: header, then value.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_header);
                __args [1] = new JniArgumentValue (native_value);
                // A void virtual call. Subclass-versus-exact dispatch is handled as described for
                // HttpClient.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // These run in finally, so a Java exception thrown through the call still frees
                // both local references; each native frame has a limited number of local reference
                // slots.
                JNIEnv.DeleteLocalRef (native_header);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Cached delegate for configCharset calls coming from Java.
        /// </summary>
        static Delegate cb_configCharset_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for ConfigCharset. _JniMarshal_PPL_V matches one reference argument and a void
        /// return.
        /// </summary>
        static Delegate GetConfigCharset_Ljava_lang_String_Handler ()
        {
            if (cb_configCharset_Ljava_lang_String_ == null)
                cb_configCharset_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ConfigCharset_Ljava_lang_String_);
            return cb_configCharset_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry from Java when configCharset is overridden in managed code. It turns the charset
        /// name into a managed string and dispatches virtually.
        /// </summary>
        static void n_ConfigCharset_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_charSet)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Produces a managed copy of the charset name. The Java string reference stays with
            // the caller.
            string charSet = JNIEnv.GetString (native_charSet, JniHandleOwnership.DoNotTransfer);
            __this.ConfigCharset (charSet);
        }
#pragma warning restore 0169

        /// <summary>
        /// Sets the charset on the Java object by name. The charset string is copied into a Java
        /// string that is released after the call.
        /// </summary>
        [Register ("configCharset", "(Ljava/lang/String;)V", "GetConfigCharset_Ljava_lang_String_Handler")]
        public virtual unsafe void ConfigCharset (string charSet)
        {
            const string __id = "configCharset.(Ljava/lang/String;)V";
            // The only local reference created here is native_charSet, and the finally block
            // releases it.
            IntPtr native_charSet = JNIEnv.NewString (charSet);
            try {
                // A one-slot argument block that holds the Java string handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_charSet);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Released even if configCharset throws on the Java side.
                JNIEnv.DeleteLocalRef (native_charSet);
            }
        }

        /// <summary>
        /// Cached delegate for configCookieStore calls arriving from Java.
        /// </summary>
        static Delegate cb_configCookieStore_Lorg_apache_http_client_CookieStore_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by ConfigCookieStore's Register attribute. The delegate shape is one
        /// reference argument and a void return.
        /// </summary>
        static Delegate GetConfigCookieStore_Lorg_apache_http_client_CookieStore_Handler ()
        {
            if (cb_configCookieStore_Lorg_apache_http_client_CookieStore_ == null)
                cb_configCookieStore_Lorg_apache_http_client_CookieStore_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ConfigCookieStore_Lorg_apache_http_client_CookieStore_);
            return cb_configCookieStore_Lorg_apache_http_client_CookieStore_;
        }

        /// <summary>
        /// Java-to-managed path: the cookie store reference is wrapped as an ICookieStore and
        /// passed to the virtual ConfigCookieStore.
        /// </summary>
        static void n_ConfigCookieStore_Lorg_apache_http_client_CookieStore_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cookieStore)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java cookie store object is borrowed, so DoNotTransfer leaves the reference with
            // the caller while a wrapper is found or created for it.
            global::Org.Apache.Http.Client.ICookieStore cookieStore = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Client.ICookieStore> (native_cookieStore, JniHandleOwnership.DoNotTransfer);
            __this.ConfigCookieStore (cookieStore);
        }
#pragma warning restore 0169

        /// <summary>
        /// Hands an Apache cookie store to the Java configCookieStore method. No new reference is
        /// made, because the wrapper's own handle is passed.
        /// </summary>
        [Register ("configCookieStore", "(Lorg/apache/http/client/CookieStore;)V", "GetConfigCookieStore_Lorg_apache_http_client_CookieStore_Handler")]
        public virtual unsafe void ConfigCookieStore (global::Org.Apache.Http.Client.ICookieStore cookieStore)
        {
            const string __id = "configCookieStore.(Lorg/apache/http/client/CookieStore;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // An interface argument is cast to Java.Lang.Object to reach its handle, and a
                // null store is sent as IntPtr.Zero, the JNI null. The handle is borrowed, so
                // nothing has to be deleted afterwards.
                __args [0] = new JniArgumentValue ((cookieStore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cookieStore).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // KeepAlive keeps the collector from finalizing the wrapper, and releasing its
                // handle, while Java may still be using the raw handle passed above.
                GC.KeepAlive (cookieStore);
            }
        }

        /// <summary>
        /// Cached delegate for configRequestExecutionRetryCount calls from Java.
        /// </summary>
        static Delegate cb_configRequestExecutionRetryCount_I;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the retry-count setter. _JniMarshal_PPI_V marks a single int argument and
        /// a void return.
        /// </summary>
        static Delegate GetConfigRequestExecutionRetryCount_IHandler ()
        {
            if (cb_configRequestExecutionRetryCount_I == null)
                cb_configRequestExecutionRetryCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_ConfigRequestExecutionRetryCount_I);
            return cb_configRequestExecutionRetryCount_I;
        }

        /// <summary>
        /// Java-to-managed path. The int arrives already as a managed int, so no conversion or
        /// reference handling is needed before the virtual call.
        /// </summary>
        static void n_ConfigRequestExecutionRetryCount_I (IntPtr jnienv, IntPtr native__this, int count)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ConfigRequestExecutionRetryCount (count);
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes a retry count to the Java configRequestExecutionRetryCount method. The value is
        /// not checked here, so negative or zero counts reach Java as given.
        /// </summary>
        [Register ("configRequestExecutionRetryCount", "(I)V", "GetConfigRequestExecutionRetryCount_IHandler")]
        public virtual unsafe void ConfigRequestExecutionRetryCount (int count)
        {
            const string __id = "configRequestExecutionRetryCount.(I)V";
            // A primitive int goes by value, so there is no local reference to release and no
            // try/finally. For example, a count of 3 reaches Java as the Java int 3.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (count);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Cached delegate for configSSLSocketFactory calls from Java.
        /// </summary>
        static Delegate cb_configSSLSocketFactory_Lorg_apache_http_conn_ssl_SSLSocketFactory_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in ConfigSSLSocketFactory's Register attribute. It builds the delegate
        /// once around the n_ method below.
        /// </summary>
        static Delegate GetConfigSSLSocketFactory_Lorg_apache_http_conn_ssl_SSLSocketFactory_Handler ()
        {
            if (cb_configSSLSocketFactory_Lorg_apache_http_conn_ssl_SSLSocketFactory_ == null)
                cb_configSSLSocketFactory_Lorg_apache_http_conn_ssl_SSLSocketFactory_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ConfigSSLSocketFactory_Lorg_apache_http_conn_ssl_SSLSocketFactory_);
            return cb_configSSLSocketFactory_Lorg_apache_http_conn_ssl_SSLSocketFactory_;
        }

        /// <summary>
        /// Java-to-managed path. The incoming factory reference is wrapped as the concrete Apache
        /// SSLSocketFactory class, not an interface, before the virtual call.
        /// </summary>
        static void n_ConfigSSLSocketFactory_Lorg_apache_http_conn_ssl_SSLSocketFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sslSocketFactory)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The reference is borrowed from the Java caller, so DoNotTransfer leaves it in place.
            global::Org.Apache.Http.Conn.Ssl.SSLSocketFactory sslSocketFactory = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Conn.Ssl.SSLSocketFactory> (native_sslSocketFactory, JniHandleOwnership.DoNotTransfer);
            __this.ConfigSSLSocketFactory (sslSocketFactory);
        }
#pragma warning restore 0169

        /// <summary>
        /// Gives the Java FinalHttp an Apache SSLSocketFactory. Only the wrapper's handle is
        /// passed, so the call creates no reference of its own.
        /// </summary>
        [Register ("configSSLSocketFactory", "(Lorg/apache/http/conn/ssl/SSLSocketFactory;)V", "GetConfigSSLSocketFactory_Lorg_apache_http_conn_ssl_SSLSocketFactory_Handler")]
        public virtual unsafe void ConfigSSLSocketFactory (global::Org.Apache.Http.Conn.Ssl.SSLSocketFactory sslSocketFactory)
        {
            const string __id = "configSSLSocketFactory.(Lorg/apache/http/conn/ssl/SSLSocketFactory;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null factory becomes a JNI null, and any other factory passes its existing
                // handle.
                __args [0] = new JniArgumentValue ((sslSocketFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sslSocketFactory).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // The factory wrapper must outlive the Java call, since only its raw handle was
                // passed.
                GC.KeepAlive (sslSocketFactory);
            }
        }

        /// <summary>
        /// Cached delegate for configTimeout calls coming from Java.
        /// </summary>
        static Delegate cb_configTimeout_I;
#pragma warning disable 0169
        /// <summary>
        /// Connector for ConfigTimeout. Like the retry-count connector, it expects an int argument
        /// and a void return.
        /// </summary>
        static Delegate GetConfigTimeout_IHandler ()
        {
            if (cb_configTimeout_I == null)
                cb_configTimeout_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_ConfigTimeout_I);
            return cb_configTimeout_I;
        }

        /// <summary>
        /// Java-to-managed path for configTimeout. The int arrives already unboxed and is forwarded
        /// unchanged to the virtual method.
        /// </summary>
        static void n_ConfigTimeout_I (IntPtr jnienv, IntPtr native__this, int timeout)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ConfigTimeout (timeout);
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes a timeout value to the Java configTimeout method. Its unit and valid range are
        /// decided on the Java side; this wrapper forwards any int unchanged.
        /// </summary>
        [Register ("configTimeout", "(I)V", "GetConfigTimeout_IHandler")]
        public virtual unsafe void ConfigTimeout (int timeout)
        {
            const string __id = "configTimeout.(I)V";
            // As with the retry count, an int argument needs no reference cleanup, so the call is
            // made directly without try/finally.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (timeout);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Cached delegate for configUserAgent calls from Java.
        /// </summary>
        static Delegate cb_configUserAgent_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in ConfigUserAgent's Register attribute. It wraps n_ConfigUserAgent for
        /// a single string argument.
        /// </summary>
        static Delegate GetConfigUserAgent_Ljava_lang_String_Handler ()
        {
            if (cb_configUserAgent_Ljava_lang_String_ == null)
                cb_configUserAgent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ConfigUserAgent_Ljava_lang_String_);
            return cb_configUserAgent_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path. It turns the user-agent Java string into a managed string and
        /// calls the virtual ConfigUserAgent.
        /// </summary>
        static void n_ConfigUserAgent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userAgent)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed copy is independent of the Java string, which stays owned by the caller.
            string userAgent = JNIEnv.GetString (native_userAgent, JniHandleOwnership.DoNotTransfer);
            __this.ConfigUserAgent (userAgent);
        }
#pragma warning restore 0169

        /// <summary>
        /// Sets the user-agent string on the Java object. The string is copied into a Java string,
        /// which is released when the call ends.
        /// </summary>
        [Register ("configUserAgent", "(Ljava/lang/String;)V", "GetConfigUserAgent_Ljava_lang_String_Handler")]
        public virtual unsafe void ConfigUserAgent (string userAgent)
        {
            const string __id = "configUserAgent.(Ljava/lang/String;)V";
            // A local reference owned by this method, released in the finally block below.
            IntPtr native_userAgent = JNIEnv.NewString (userAgent);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_userAgent);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Freed whether the Java call returns normally or throws.
                JNIEnv.DeleteLocalRef (native_userAgent);
            }
        }

        /// <summary>
        /// Cached delegate for the two-argument delete overload (a URL and a callback) when Java
        /// calls it.
        /// </summary>
        static Delegate cb_delete_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Delete(url, callBack). Overloads are told apart by the JNI signature in
        /// each delegate's field name, so each overload has its own connector.
        /// </summary>
        static Delegate GetDelete_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_Handler ()
        {
            if (cb_delete_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ == null)
                cb_delete_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Delete_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_);
            return cb_delete_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_;
        }

        /// <summary>
        /// Java-to-managed path for delete with a URL and a callback. Both arguments are wrapped
        /// without taking ownership, then passed to the virtual Delete.
        /// </summary>
        static void n_Delete_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_callBack)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            // The callback is the managed AjaxCallBack wrapper for the Java callback object, found
            // or created from the borrowed reference.
            global::Net.Tsz.Afinal.Http.AjaxCallBack callBack = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.AjaxCallBack> (native_callBack, JniHandleOwnership.DoNotTransfer);
            __this.Delete (url, callBack);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java delete method with a URL and a callback object. It returns nothing here;
        /// any result is left to the callback on the Java side.
        /// </summary>
        [Register ("delete", "(Ljava/lang/String;Lnet/tsz/afinal/http/AjaxCallBack;)V", "GetDelete_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_Handler")]
        public virtual unsafe void Delete (string url, global::Net.Tsz.Afinal.Http.AjaxCallBack callBack)
        {
            const string __id = "delete.(Ljava/lang/String;Lnet/tsz/afinal/http/AjaxCallBack;)V";
            IntPtr native_url = JNIEnv.NewString (url);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_url);
                // A null callback is passed as JNI null; this wrapper does not check for it.
                __args [1] = new JniArgumentValue ((callBack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // The URL string was created here and must be freed. The callback was only
                // borrowed, so it is kept alive instead.
                JNIEnv.DeleteLocalRef (native_url);
                GC.KeepAlive (callBack);
            }
        }

        /// <summary>
        /// Cached delegate for the delete overload that also takes an array of Apache headers.
        /// </summary>
        static Delegate cb_delete_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxCallBack_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Delete(url, headers, callBack). _JniMarshal_PPLLL_V has three reference
        /// arguments: URL, header array and callback.
        /// </summary>
        static Delegate GetDelete_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxCallBack_Handler ()
        {
            if (cb_delete_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxCallBack_ == null)
                cb_delete_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Delete_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxCallBack_);
            return cb_delete_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxCallBack_;
        }

        /// <summary>
        /// Java-to-managed path for delete with headers. The Java header array is copied into a
        /// managed IHeader array, the override runs, and the array is copied back so element
        /// changes made by the override reach the Java array.
        /// </summary>
        static void n_Delete_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_headers, IntPtr native_callBack)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            // GetArray builds a new managed array whose elements wrap the Java headers. Changes to
            // it do not reach Java until the CopyArray below.
            global::Org.Apache.Http.IHeader[] p1 = (global::Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_headers, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
            global::Net.Tsz.Afinal.Http.AjaxCallBack callBack = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.AjaxCallBack> (native_callBack, JniHandleOwnership.DoNotTransfer);
            __this.Delete (url, p1, callBack);
            // Copying back only makes sense when there was an array. A null Java array yields a
            // null managed array and is skipped.
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_headers);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java delete method with a URL, extra request headers and a callback. The
        /// headers are copied into a new Java array for the call and copied back afterwards.
        /// </summary>
        [Register ("delete", "(Ljava/lang/String;[Lorg/apache/http/Header;Lnet/tsz/afinal/http/AjaxCallBack;)V", "GetDelete_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxCallBack_Handler")]
        public virtual unsafe void Delete (string url, global::Org.Apache.Http.IHeader[] headers, global::Net.Tsz.Afinal.Http.AjaxCallBack callBack)
        {
            const string __id = "delete.(Ljava/lang/String;[Lorg/apache/http/Header;Lnet/tsz/afinal/http/AjaxCallBack;)V";
            IntPtr native_url = JNIEnv.NewString (url);
            // NewArray creates a Java array holding the headers' handles. The method owns this
            // array's local reference.
            IntPtr native_headers = JNIEnv.NewArray (headers);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_url);
                // The Java array, not the managed one, is what Java receives, so Java-side changes
                // exist only in native_headers until the copy-back below.
                __args [1] = new JniArgumentValue (native_headers);
                __args [2] = new JniArgumentValue ((callBack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                // When headers is non-null, the Java array is copied back into the caller's
                // managed array, so element replacements made by Java become visible, and then its
                // local reference is freed. The copy must come before the delete.
                if (headers != null) {
                    JNIEnv.CopyArray (native_headers, headers);
                    JNIEnv.DeleteLocalRef (native_headers);
                }
                // Keeps the header array, and through it the element wrappers whose handles went
                // into the Java array, reachable until the call has finished.
                GC.KeepAlive (headers);
                GC.KeepAlive (callBack);
            }
        }

        /// <summary>
        /// Cached delegate for deleteSync(url) calls from Java.
        /// </summary>
        static Delegate cb_deleteSync_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for DeleteSync(url). _JniMarshal_PPL_L has one reference argument and a
        /// reference result.
        /// </summary>
        static Delegate GetDeleteSync_Ljava_lang_String_Handler ()
        {
            if (cb_deleteSync_Ljava_lang_String_ == null)
                cb_deleteSync_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_DeleteSync_Ljava_lang_String_);
            return cb_deleteSync_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for deleteSync. It calls the virtual DeleteSync and turns the
        /// returned managed object into a local reference that Java receives as the result.
        /// </summary>
        static IntPtr n_DeleteSync_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            // The result is whatever the override returns, typed only as Java.Lang.Object; its
            // concrete type is left to the implementation.
            return JNIEnv.ToLocalJniHandle (__this.DeleteSync (url));
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java deleteSync method with just a URL. Unlike Delete, it takes no callback
        /// and returns the Java method's result as a plain Java.Lang.Object, which callers must
        /// cast.
        /// </summary>
        [Register ("deleteSync", "(Ljava/lang/String;)Ljava/lang/Object;", "GetDeleteSync_Ljava_lang_String_Handler")]
        public virtual unsafe global::Java.Lang.Object DeleteSync (string url)
        {
            const string __id = "deleteSync.(Ljava/lang/String;)Ljava/lang/Object;";
            IntPtr native_url = JNIEnv.NewString (url);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_url);
                // An object-returning virtual call. __rm carries a local reference to the Java
                // result, which may be null.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The wrapper takes over the local reference. The return sits inside try, so the
                // finally cleanup still runs afterwards.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
            }
        }

        /// <summary>
        /// Cached delegate for the deleteSync overload with a header array.
        /// </summary>
        static Delegate cb_deleteSync_Ljava_lang_String_arrayLorg_apache_http_Header_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for DeleteSync(url, headers). It takes two reference arguments and returns a
        /// reference.
        /// </summary>
        static Delegate GetDeleteSync_Ljava_lang_String_arrayLorg_apache_http_Header_Handler ()
        {
            if (cb_deleteSync_Ljava_lang_String_arrayLorg_apache_http_Header_ == null)
                cb_deleteSync_Ljava_lang_String_arrayLorg_apache_http_Header_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_DeleteSync_Ljava_lang_String_arrayLorg_apache_http_Header_);
            return cb_deleteSync_Ljava_lang_String_arrayLorg_apache_http_Header_;
        }

        /// <summary>
        /// Java-to-managed path for deleteSync with headers. The Java headers are copied into a
        /// managed array, the override runs, its result is turned into a JNI handle, and then the
        /// array is copied back.
        /// </summary>
        static IntPtr n_DeleteSync_Ljava_lang_String_arrayLorg_apache_http_Header_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_headers)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            global::Org.Apache.Http.IHeader[] p1 = (global::Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_headers, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
            // The result handle is taken before the copy-back, so the value Java gets comes from
            // the call itself. The copy-back only mirrors element changes into the Java array.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DeleteSync (url, p1));
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_headers);
            // A local reference that the Java caller owns once the native method returns.
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java deleteSync with a URL and extra headers and returns its result as
        /// Java.Lang.Object. The header array goes through the same copy-in/copy-back steps as in
        /// Delete.
        /// </summary>
        [Register ("deleteSync", "(Ljava/lang/String;[Lorg/apache/http/Header;)Ljava/lang/Object;", "GetDeleteSync_Ljava_lang_String_arrayLorg_apache_http_Header_Handler")]
        public virtual unsafe global::Java.Lang.Object DeleteSync (string url, global::Org.Apache.Http.IHeader[] headers)
        {
            const string __id = "deleteSync.(Ljava/lang/String;[Lorg/apache/http/Header;)Ljava/lang/Object;";
            IntPtr native_url = JNIEnv.NewString (url);
            // Owned Java array of the header handles. It is released below only when headers was
            // non-null.
            IntPtr native_headers = JNIEnv.NewArray (headers);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_url);
                __args [1] = new JniArgumentValue (native_headers);
                // The Java result becomes __rm. The finally block still runs after the return
                // statement that follows.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                // Writes Java-side element changes back into the caller's array before freeing the
                // Java copy.
                if (headers != null) {
                    JNIEnv.CopyArray (native_headers, headers);
                    JNIEnv.DeleteLocalRef (native_headers);
                }
                GC.KeepAlive (headers);
            }
        }

        /// <summary>
        /// Cached delegate for the four-argument download overload: URL, target, resume flag and
        /// callback.
        /// </summary>
        static Delegate cb_download_Ljava_lang_String_Ljava_lang_String_ZLnet_tsz_afinal_http_AjaxCallBack_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Download(url, target, isResume, callback). _JniMarshal_PPLLZL_L has two
        /// strings, a boolean (Z), a callback reference and a reference result.
        /// </summary>
        static Delegate GetDownload_Ljava_lang_String_Ljava_lang_String_ZLnet_tsz_afinal_http_AjaxCallBack_Handler ()
        {
            if (cb_download_Ljava_lang_String_Ljava_lang_String_ZLnet_tsz_afinal_http_AjaxCallBack_ == null)
                cb_download_Ljava_lang_String_Ljava_lang_String_ZLnet_tsz_afinal_http_AjaxCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZL_L) n_Download_Ljava_lang_String_Ljava_lang_String_ZLnet_tsz_afinal_http_AjaxCallBack_);
            return cb_download_Ljava_lang_String_Ljava_lang_String_ZLnet_tsz_afinal_http_AjaxCallBack_;
        }

        /// <summary>
        /// Java-to-managed path for download with a resume flag. The JNI boolean has already been
        /// turned into a managed bool by the marshalling delegate, and the strings and callback are
        /// converted here.
        /// </summary>
        static IntPtr n_Download_Ljava_lang_String_Ljava_lang_String_ZLnet_tsz_afinal_http_AjaxCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_target, bool isResume, IntPtr native__callback)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            // The target string is copied like the URL. This code treats it only as a string and
            // passes it on unchanged.
            string target = JNIEnv.GetString (native_target, JniHandleOwnership.DoNotTransfer);
            global::Net.Tsz.Afinal.Http.AjaxCallBack p2 = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.AjaxCallBack> (native__callback, JniHandleOwnership.DoNotTransfer);
            // The HttpHandler returned by the override is handed back to Java as a new local
            // reference.
            return JNIEnv.ToLocalJniHandle (__this.Download (url, target, isResume, p2));
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java download method with a URL, a target string, a resume flag and a
        /// callback, and returns the HttpHandler object the Java method produces.
        /// </summary>
        [Register ("download", "(Ljava/lang/String;Ljava/lang/String;ZLnet/tsz/afinal/http/AjaxCallBack;)Lnet/tsz/afinal/http/HttpHandler;", "GetDownload_Ljava_lang_String_Ljava_lang_String_ZLnet_tsz_afinal_http_AjaxCallBack_Handler")]
        public virtual unsafe global::Net.Tsz.Afinal.Http.HttpHandler Download (string url, string target, bool isResume, global::Net.Tsz.Afinal.Http.AjaxCallBack callback)
        {
            const string __id = "download.(Ljava/lang/String;Ljava/lang/String;ZLnet/tsz/afinal/http/AjaxCallBack;)Lnet/tsz/afinal/http/HttpHandler;";
            IntPtr native_url = JNIEnv.NewString (url);
            // Each of the two strings gets its own local reference, and both are freed in the
            // finally block.
            IntPtr native_target = JNIEnv.NewString (target);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_url);
                __args [1] = new JniArgumentValue (native_target);
                // The bool goes straight into the argument slot as a JNI boolean, so it needs no
                // reference handling.
                __args [2] = new JniArgumentValue (isResume);
                __args [3] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // GetObject wraps the result as HttpHandler and takes over the returned local
                // reference.
                return global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.HttpHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                // Both string references are freed even if the Java call throws.
                JNIEnv.DeleteLocalRef (native_target);
                GC.KeepAlive (callback);
            }
        }

        /// <summary>
        /// Cached delegate for the download overload without a resume flag.
        /// </summary>
        static Delegate cb_download_Ljava_lang_String_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Download(url, target, callback). It has three reference arguments and a
        /// reference result.
        /// </summary>
        static Delegate GetDownload_Ljava_lang_String_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_Handler ()
        {
            if (cb_download_Ljava_lang_String_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ == null)
                cb_download_Ljava_lang_String_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Download_Ljava_lang_String_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_);
            return cb_download_Ljava_lang_String_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_;
        }

        /// <summary>
        /// Java-to-managed path for the three-argument download. The URL and target are converted
        /// to managed strings and the callback is wrapped before the virtual call.
        /// </summary>
        static IntPtr n_Download_Ljava_lang_String_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_target, IntPtr native__callback)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            string target = JNIEnv.GetString (native_target, JniHandleOwnership.DoNotTransfer);
            global::Net.Tsz.Afinal.Http.AjaxCallBack p2 = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.AjaxCallBack> (native__callback, JniHandleOwnership.DoNotTransfer);
            // The handler from the override is returned to Java as a local reference.
            return JNIEnv.ToLocalJniHandle (__this.Download (url, target, p2));
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java download method with a URL, a target and a callback. It differs from the
        /// four-argument overload only in omitting the resume flag, so whatever default applies is
        /// chosen by Java.
        /// </summary>
        [Register ("download", "(Ljava/lang/String;Ljava/lang/String;Lnet/tsz/afinal/http/AjaxCallBack;)Lnet/tsz/afinal/http/HttpHandler;", "GetDownload_Ljava_lang_String_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_Handler")]
        public virtual unsafe global::Net.Tsz.Afinal.Http.HttpHandler Download (string url, string target, global::Net.Tsz.Afinal.Http.AjaxCallBack callback)
        {
            const string __id = "download.(Ljava/lang/String;Ljava/lang/String;Lnet/tsz/afinal/http/AjaxCallBack;)Lnet/tsz/afinal/http/HttpHandler;";
            IntPtr native_url = JNIEnv.NewString (url);
            IntPtr native_target = JNIEnv.NewString (target);
            try {
                // Three slots: URL, target and callback handle, in the order of the JNI signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_url);
                __args [1] = new JniArgumentValue (native_target);
                __args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The result is wrapped as HttpHandler, and the wrapper owns the returned local
                // reference.
                return global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.HttpHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                JNIEnv.DeleteLocalRef (native_target);
                GC.KeepAlive (callback);
            }
        }

        /// <summary>
        /// Cached delegate for the download overload that also takes AjaxParams and a resume flag.
        /// </summary>
        static Delegate cb_download_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Ljava_lang_String_ZLnet_tsz_afinal_http_AjaxCallBack_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Download(url, params, target, isResume, callback). _JniMarshal_PPLLLZL_L
        /// lists three references, a boolean and a reference, then a reference result.
        /// </summary>
        static Delegate GetDownload_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Ljava_lang_String_ZLnet_tsz_afinal_http_AjaxCallBack_Handler ()
        {
            if (cb_download_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Ljava_lang_String_ZLnet_tsz_afinal_http_AjaxCallBack_ == null)
                cb_download_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Ljava_lang_String_ZLnet_tsz_afinal_http_AjaxCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLZL_L) n_Download_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Ljava_lang_String_ZLnet_tsz_afinal_http_AjaxCallBack_);
            return cb_download_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Ljava_lang_String_ZLnet_tsz_afinal_http_AjaxCallBack_;
        }

        /// <summary>
        /// Java-to-managed path for download with params and a resume flag. Each reference argument
        /// is borrowed and wrapped, and the bool arrives already converted.
        /// </summary>
        static IntPtr n_Download_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Ljava_lang_String_ZLnet_tsz_afinal_http_AjaxCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native__params, IntPtr native_target, bool isResume, IntPtr native__callback)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            // The params object is wrapped from a borrowed reference, so the Java caller keeps
            // ownership.
            global::Net.Tsz.Afinal.Http.AjaxParams p1 = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.AjaxParams> (native__params, JniHandleOwnership.DoNotTransfer);
            string target = JNIEnv.GetString (native_target, JniHandleOwnership.DoNotTransfer);
            global::Net.Tsz.Afinal.Http.AjaxCallBack p3 = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.AjaxCallBack> (native__callback, JniHandleOwnership.DoNotTransfer);
            // Arguments are passed in Java's order: URL, params, target, isResume, callback.
            return JNIEnv.ToLocalJniHandle (__this.Download (url, p1, target, isResume, p3));
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java download method with a URL, an AjaxParams object, a target, a resume flag
        /// and a callback, and returns the HttpHandler it produces.
        /// </summary>
        [Register ("download", "(Ljava/lang/String;Lnet/tsz/afinal/http/AjaxParams;Ljava/lang/String;ZLnet/tsz/afinal/http/AjaxCallBack;)Lnet/tsz/afinal/http/HttpHandler;", "GetDownload_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Ljava_lang_String_ZLnet_tsz_afinal_http_AjaxCallBack_Handler")]
        public virtual unsafe global::Net.Tsz.Afinal.Http.HttpHandler Download (string url, global::Net.Tsz.Afinal.Http.AjaxParams @params, string target, bool isResume, global::Net.Tsz.Afinal.Http.AjaxCallBack callback)
        {
            const string __id = "download.(Ljava/lang/String;Lnet/tsz/afinal/http/AjaxParams;Ljava/lang/String;ZLnet/tsz/afinal/http/AjaxCallBack;)Lnet/tsz/afinal/http/HttpHandler;";
            IntPtr native_url = JNIEnv.NewString (url);
            IntPtr native_target = JNIEnv.NewString (target);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (native_url);
                // Params and callback use their existing wrapper handles, or JNI null when they
                // are null. Only the two strings get new local references.
                __args [1] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
                __args [2] = new JniArgumentValue (native_target);
                __args [3] = new JniArgumentValue (isResume);
                __args [4] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The returned local reference is adopted by the HttpHandler wrapper.
                return global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.HttpHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                JNIEnv.DeleteLocalRef (native_target);
                // Both managed wrappers whose handles were passed stay reachable until the Java
                // call has finished.
                GC.KeepAlive (@params);
                GC.KeepAlive (callback);
            }
        }

        /// <summary>
        /// Cached delegate for the download overload with params but no resume flag.
        /// </summary>
        static Delegate cb_download_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Download(url, params, target, callback). It has four reference arguments
        /// and a reference result.
        /// </summary>
        static Delegate GetDownload_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_Handler ()
        {
            if (cb_download_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ == null)
                cb_download_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_Download_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_);
            return cb_download_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_;
        }

        /// <summary>
        /// Java-to-managed path for the four-argument download with params. It wraps each argument
        /// without taking ownership and forwards them to the virtual overload.
        /// </summary>
        static IntPtr n_Download_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native__params, IntPtr native_target, IntPtr native__callback)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            global::Net.Tsz.Afinal.Http.AjaxParams p1 = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.AjaxParams> (native__params, JniHandleOwnership.DoNotTransfer);
            string target = JNIEnv.GetString (native_target, JniHandleOwnership.DoNotTransfer);
            global::Net.Tsz.Afinal.Http.AjaxCallBack p3 = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.AjaxCallBack> (native__callback, JniHandleOwnership.DoNotTransfer);
            // The handler from the override goes back to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle (__this.Download (url, p1, target, p3));
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java download method with a URL, params, a target and a callback, and returns
        /// the HttpHandler. It leaves out the resume flag of the five-argument overload.
        /// </summary>
        [Register ("download", "(Ljava/lang/String;Lnet/tsz/afinal/http/AjaxParams;Ljava/lang/String;Lnet/tsz/afinal/http/AjaxCallBack;)Lnet/tsz/afinal/http/HttpHandler;", "GetDownload_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_Handler")]
        public virtual unsafe global::Net.Tsz.Afinal.Http.HttpHandler Download (string url, global::Net.Tsz.Afinal.Http.AjaxParams @params, string target, global::Net.Tsz.Afinal.Http.AjaxCallBack callback)
        {
            const string __id = "download.(Ljava/lang/String;Lnet/tsz/afinal/http/AjaxParams;Ljava/lang/String;Lnet/tsz/afinal/http/AjaxCallBack;)Lnet/tsz/afinal/http/HttpHandler;";
            IntPtr native_url = JNIEnv.NewString (url);
            IntPtr native_target = JNIEnv.NewString (target);
            try {
                // Four slots in JNI signature order: URL, params handle, target, callback handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_url);
                __args [1] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
                __args [2] = new JniArgumentValue (native_target);
                __args [3] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The wrapper takes over the local reference for the returned handler.
                return global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.HttpHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                JNIEnv.DeleteLocalRef (native_target);
                // The params and callback wrappers are kept alive past the call because only their
                // raw handles were passed.
                GC.KeepAlive (@params);
                GC.KeepAlive (callback);
            }
        }

        /// <summary>
        /// Cached delegate for the get(url, callback) path from Java.
        /// </summary>
        static Delegate cb_get_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Get(url, callBack). It binds n_Get to a native method with two reference
        /// arguments and a void return.
        /// </summary>
        static Delegate GetGet_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_Handler ()
        {
            if (cb_get_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ == null)
                cb_get_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Get_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_);
            return cb_get_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_;
        }

        /// <summary>
        /// Java-to-managed path for get with a URL and a callback. The URL is copied to a managed
        /// string and the callback is wrapped, then the virtual Get runs.
        /// </summary>
        static void n_Get_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_callBack)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            global::Net.Tsz.Afinal.Http.AjaxCallBack callBack = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.AjaxCallBack> (native_callBack, JniHandleOwnership.DoNotTransfer);
            // A virtual call, so a subclass's Get override handles the call from Java.
            __this.Get (url, callBack);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java get method with a URL and a callback and returns nothing. Any response
        /// handling happens through the callback on the Java side.
        /// </summary>
        [Register ("get", "(Ljava/lang/String;Lnet/tsz/afinal/http/AjaxCallBack;)V", "GetGet_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_Handler")]
        public virtual unsafe void Get (string url, global::Net.Tsz.Afinal.Http.AjaxCallBack callBack)
        {
            const string __id = "get.(Ljava/lang/String;Lnet/tsz/afinal/http/AjaxCallBack;)V";
            IntPtr native_url = JNIEnv.NewString (url);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_url);
                // A null callback is sent as JNI null and is not rejected here.
                __args [1] = new JniArgumentValue ((callBack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // The URL local reference is freed and the callback wrapper is kept alive to the
                // end of the call.
                JNIEnv.DeleteLocalRef (native_url);
                GC.KeepAlive (callBack);
            }
        }

        /// <summary>
        /// Cached delegate for the get overload with AjaxParams.
        /// </summary>
        static Delegate cb_get_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Lnet_tsz_afinal_http_AjaxCallBack_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Get(url, params, callBack). It has three reference arguments and a void
        /// return.
        /// </summary>
        static Delegate GetGet_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Lnet_tsz_afinal_http_AjaxCallBack_Handler ()
        {
            if (cb_get_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Lnet_tsz_afinal_http_AjaxCallBack_ == null)
                cb_get_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Lnet_tsz_afinal_http_AjaxCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Get_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Lnet_tsz_afinal_http_AjaxCallBack_);
            return cb_get_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Lnet_tsz_afinal_http_AjaxCallBack_;
        }

        /// <summary>
        /// Java-to-managed path for get with params. All three arguments are borrowed from the Java
        /// frame and converted or wrapped before the virtual call.
        /// </summary>
        static void n_Get_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Lnet_tsz_afinal_http_AjaxCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native__params, IntPtr native_callBack)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            global::Net.Tsz.Afinal.Http.AjaxParams p1 = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.AjaxParams> (native__params, JniHandleOwnership.DoNotTransfer);
            global::Net.Tsz.Afinal.Http.AjaxCallBack callBack = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.AjaxCallBack> (native_callBack, JniHandleOwnership.DoNotTransfer);
            // The override gets the params wrapper found or created from the Java reference.
            __this.Get (url, p1, callBack);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java get method with a URL, an AjaxParams object and a callback. Only the URL
        /// needs a new Java string; the other two pass their existing handles.
        /// </summary>
        [Register ("get", "(Ljava/lang/String;Lnet/tsz/afinal/http/AjaxParams;Lnet/tsz/afinal/http/AjaxCallBack;)V", "GetGet_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Lnet_tsz_afinal_http_AjaxCallBack_Handler")]
        public virtual unsafe void Get (string url, global::Net.Tsz.Afinal.Http.AjaxParams @params, global::Net.Tsz.Afinal.Http.AjaxCallBack callBack)
        {
            const string __id = "get.(Ljava/lang/String;Lnet/tsz/afinal/http/AjaxParams;Lnet/tsz/afinal/http/AjaxCallBack;)V";
            IntPtr native_url = JNIEnv.NewString (url);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_url);
                // Params becomes JNI null when it is null, and otherwise its wrapper's handle.
                __args [1] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
                __args [2] = new JniArgumentValue ((callBack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                // The two object arguments are kept alive until Java has returned.
                GC.KeepAlive (@params);
                GC.KeepAlive (callBack);
            }
        }

        /// <summary>
        /// Cached delegate for the get overload with a header array and params.
        /// </summary>
        static Delegate cb_get_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxParams_Lnet_tsz_afinal_http_AjaxCallBack_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Get(url, headers, params, callBack). _JniMarshal_PPLLLL_V has four
        /// reference arguments and a void return.
        /// </summary>
        static Delegate GetGet_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxParams_Lnet_tsz_afinal_http_AjaxCallBack_Handler ()
        {
            if (cb_get_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxParams_Lnet_tsz_afinal_http_AjaxCallBack_ == null)
                cb_get_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxParams_Lnet_tsz_afinal_http_AjaxCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_Get_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxParams_Lnet_tsz_afinal_http_AjaxCallBack_);
            return cb_get_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxParams_Lnet_tsz_afinal_http_AjaxCallBack_;
        }

        /// <summary>
        /// Java-to-managed path for get with headers and params. The Java header array is copied
        /// into a managed array, the override runs, and the copy-back pushes element changes into
        /// the Java array.
        /// </summary>
        static void n_Get_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxParams_Lnet_tsz_afinal_http_AjaxCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_headers, IntPtr native__params, IntPtr native_callBack)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            // A new managed array of header wrappers, separate from the Java array until the
            // CopyArray below.
            global::Org.Apache.Http.IHeader[] p1 = (global::Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_headers, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
            global::Net.Tsz.Afinal.Http.AjaxParams p2 = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.AjaxParams> (native__params, JniHandleOwnership.DoNotTransfer);
            global::Net.Tsz.Afinal.Http.AjaxCallBack callBack = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.AjaxCallBack> (native_callBack, JniHandleOwnership.DoNotTransfer);
            __this.Get (url, p1, p2, callBack);
            // Skipped when the Java caller passed a null array, since GetArray then gave back a
            // null managed array.
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_headers);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java get method with a URL, extra headers, params and a callback. The headers
        /// go into a temporary Java array whose final contents are copied back into the caller's
        /// array.
        /// </summary>
        [Register ("get", "(Ljava/lang/String;[Lorg/apache/http/Header;Lnet/tsz/afinal/http/AjaxParams;Lnet/tsz/afinal/http/AjaxCallBack;)V", "GetGet_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxParams_Lnet_tsz_afinal_http_AjaxCallBack_Handler")]
        public virtual unsafe void Get (string url, global::Org.Apache.Http.IHeader[] headers, global::Net.Tsz.Afinal.Http.AjaxParams @params, global::Net.Tsz.Afinal.Http.AjaxCallBack callBack)
        {
            const string __id = "get.(Ljava/lang/String;[Lorg/apache/http/Header;Lnet/tsz/afinal/http/AjaxParams;Lnet/tsz/afinal/http/AjaxCallBack;)V";
            IntPtr native_url = JNIEnv.NewString (url);
            // The method owns this Java array. It is freed below only on the non-null path.
            IntPtr native_headers = JNIEnv.NewArray (headers);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_url);
                __args [1] = new JniArgumentValue (native_headers);
                __args [2] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
                __args [3] = new JniArgumentValue ((callBack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
                // A void virtual call. Its outcome reaches the caller only through the callback
                // and through any changes to the headers array.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                if (headers != null) {
                    // Java-side element changes are written into the managed array before the Java
                    // array is freed; reversing the order would read a deleted reference.
                    JNIEnv.CopyArray (native_headers, headers);
                    JNIEnv.DeleteLocalRef (native_headers);
                }
                // The header array and the two object arguments stay reachable until the Java call
                // and the copy-back are done.
                GC.KeepAlive (headers);
                GC.KeepAlive (@params);
                GC.KeepAlive (callBack);
            }
        }

        /// <summary>
        /// Cached delegate for getSync(url) calls from Java.
        /// </summary>
        static Delegate cb_getSync_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for GetSync(url). It has one string argument and an object result.
        /// </summary>
        static Delegate GetGetSync_Ljava_lang_String_Handler ()
        {
            if (cb_getSync_Ljava_lang_String_ == null)
                cb_getSync_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSync_Ljava_lang_String_);
            return cb_getSync_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for getSync. The virtual GetSync runs, and its managed result is
        /// handed back to Java as a local reference.
        /// </summary>
        static IntPtr n_GetSync_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            // The result type is only Java.Lang.Object, so the override decides what concrete
            // object Java receives.
            return JNIEnv.ToLocalJniHandle (__this.GetSync (url));
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java getSync method with a URL and returns its result as Java.Lang.Object. No
        /// callback is involved; the caller gets the value directly and must cast it.
        /// </summary>
        [Register ("getSync", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetSync_Ljava_lang_String_Handler")]
        public virtual unsafe global::Java.Lang.Object GetSync (string url)
        {
            const string __id = "getSync.(Ljava/lang/String;)Ljava/lang/Object;";
            IntPtr native_url = JNIEnv.NewString (url);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_url);
                // __rm holds the Java method's returned reference, which may be a JNI null.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopted by a general Java.Lang.Object wrapper. A caller needing a specific type
                // has to convert it.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
            }
        }

        /// <summary>
        /// Cached delegate for the getSync overload with AjaxParams.
        /// </summary>
        static Delegate cb_getSync_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for GetSync(url, params). It has two reference arguments and a reference
        /// result.
        /// </summary>
        static Delegate GetGetSync_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Handler ()
        {
            if (cb_getSync_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_ == null)
                cb_getSync_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetSync_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_);
            return cb_getSync_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_;
        }

        /// <summary>
        /// Java-to-managed path for getSync with params. The URL becomes a managed string, params
        /// is wrapped, and the override's result is returned as a local reference.
        /// </summary>
        static IntPtr n_GetSync_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native__params)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            global::Net.Tsz.Afinal.Http.AjaxParams p1 = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.AjaxParams> (native__params, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetSync (url, p1));
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java getSync method with a URL and an AjaxParams object, returning the Java
        /// result as Java.Lang.Object.
        /// </summary>
        [Register ("getSync", "(Ljava/lang/String;Lnet/tsz/afinal/http/AjaxParams;)Ljava/lang/Object;", "GetGetSync_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Handler")]
        public virtual unsafe global::Java.Lang.Object GetSync (string url, global::Net.Tsz.Afinal.Http.AjaxParams @params)
        {
            const string __id = "getSync.(Ljava/lang/String;Lnet/tsz/afinal/http/AjaxParams;)Ljava/lang/Object;";
            IntPtr native_url = JNIEnv.NewString (url);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_url);
                // Params passes its existing handle or JNI null. No new reference is made for it.
                __args [1] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                // Params is kept alive to the end of the call, since Java only saw its raw handle.
                GC.KeepAlive (@params);
            }
        }

        /// <summary>
        /// Cached delegate for the getSync overload with a header array and params.
        /// </summary>
        static Delegate cb_getSync_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxParams_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for GetSync(url, headers, params). It has three reference arguments and a
        /// reference result.
        /// </summary>
        static Delegate GetGetSync_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxParams_Handler ()
        {
            if (cb_getSync_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxParams_ == null)
                cb_getSync_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_GetSync_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxParams_);
            return cb_getSync_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxParams_;
        }

        /// <summary>
        /// Java-to-managed path for getSync with headers and params. It copies the header array in,
        /// calls the override, turns the result into a handle, then copies the header array back
        /// out.
        /// </summary>
        static IntPtr n_GetSync_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_headers, IntPtr native__params)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            global::Org.Apache.Http.IHeader[] p1 = (global::Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_headers, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
            global::Net.Tsz.Afinal.Http.AjaxParams p2 = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.AjaxParams> (native__params, JniHandleOwnership.DoNotTransfer);
            // The result is converted before the copy-back, so the handle Java receives does not
            // depend on that step.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSync (url, p1, p2));
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_headers);
            // Ownership of this local reference passes to the Java caller.
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java getSync method with a URL, extra headers and params, and returns the
        /// result as Java.Lang.Object. The header array is copied into a temporary Java array and
        /// back again.
        /// </summary>
        [Register ("getSync", "(Ljava/lang/String;[Lorg/apache/http/Header;Lnet/tsz/afinal/http/AjaxParams;)Ljava/lang/Object;", "GetGetSync_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxParams_Handler")]
        public virtual unsafe global::Java.Lang.Object GetSync (string url, global::Org.Apache.Http.IHeader[] headers, global::Net.Tsz.Afinal.Http.AjaxParams @params)
        {
            const string __id = "getSync.(Ljava/lang/String;[Lorg/apache/http/Header;Lnet/tsz/afinal/http/AjaxParams;)Ljava/lang/Object;";
            IntPtr native_url = JNIEnv.NewString (url);
            // A Java array owned by this method. The finally block copies its final contents back
            // and frees it when headers is non-null.
            IntPtr native_headers = JNIEnv.NewArray (headers);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_url);
                __args [1] = new JniArgumentValue (native_headers);
                __args [2] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts the returned reference. The finally block runs after this value is
                // produced.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                if (headers != null) {
                    // Any element changes Java made to the header array are mirrored into the
                    // caller's array here.
                    JNIEnv.CopyArray (native_headers, headers);
                    JNIEnv.DeleteLocalRef (native_headers);
                }
                GC.KeepAlive (headers);
                GC.KeepAlive (@params);
            }
        }

        /// <summary>
        /// Static Java method, so its Register entry names no connector: it cannot be overridden
        /// from managed code, and Java never calls back into it.
        /// </summary>
        [Register ("getUrlWithQueryString", "(Ljava/lang/String;Lnet/tsz/afinal/http/AjaxParams;)Ljava/lang/String;", "")]
        public static unsafe string GetUrlWithQueryString (string url, global::Net.Tsz.Afinal.Http.AjaxParams @params)
        {
            // The signature shows a URL string and an AjaxParams object in, and a string out.
            const string __id = "getUrlWithQueryString.(Ljava/lang/String;Lnet/tsz/afinal/http/AjaxParams;)Ljava/lang/String;";
            IntPtr native_url = JNIEnv.NewString (url);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_url);
                // A null params is passed as JNI null; the Java method decides how to handle it.
                __args [1] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
                // A static call: no instance and no virtual dispatch, so a subclass cannot change
                // the outcome.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // GetString copies the returned Java string into a managed string and, with
                // TransferLocalRef, frees that returned reference as well.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                // The URL reference is freed and params stays alive until the static call has
                // returned.
                GC.KeepAlive (@params);
            }
        }

        /// <summary>
        /// Cached delegate for post(url, callback) calls from Java.
        /// </summary>
        static Delegate cb_post_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Post(url, callBack). It has two reference arguments and a void return.
        /// </summary>
        static Delegate GetPost_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_Handler ()
        {
            if (cb_post_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ == null)
                cb_post_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Post_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_);
            return cb_post_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_;
        }

        /// <summary>
        /// Java-to-managed path for the two-argument post. It converts the URL, wraps the callback
        /// and calls the virtual Post, so a subclass can take over the call.
        /// </summary>
        static void n_Post_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_callBack)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            global::Net.Tsz.Afinal.Http.AjaxCallBack callBack = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.AjaxCallBack> (native_callBack, JniHandleOwnership.DoNotTransfer);
            __this.Post (url, callBack);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java post method with a URL and a callback and returns nothing; any response
        /// is delivered through the callback.
        /// </summary>
        [Register ("post", "(Ljava/lang/String;Lnet/tsz/afinal/http/AjaxCallBack;)V", "GetPost_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_Handler")]
        public virtual unsafe void Post (string url, global::Net.Tsz.Afinal.Http.AjaxCallBack callBack)
        {
            const string __id = "post.(Ljava/lang/String;Lnet/tsz/afinal/http/AjaxCallBack;)V";
            IntPtr native_url = JNIEnv.NewString (url);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_url);
                // A null callback reaches Java as JNI null.
                __args [1] = new JniArgumentValue ((callBack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Frees the URL string and keeps the callback wrapper alive until Java has
                // returned.
                JNIEnv.DeleteLocalRef (native_url);
                GC.KeepAlive (callBack);
            }
        }

        /// <summary>
        /// Cached delegate for the post overload with AjaxParams.
        /// </summary>
        static Delegate cb_post_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Lnet_tsz_afinal_http_AjaxCallBack_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Post(url, params, callBack). It has three reference arguments and a void
        /// return.
        /// </summary>
        static Delegate GetPost_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Lnet_tsz_afinal_http_AjaxCallBack_Handler ()
        {
            if (cb_post_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Lnet_tsz_afinal_http_AjaxCallBack_ == null)
                cb_post_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Lnet_tsz_afinal_http_AjaxCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Post_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Lnet_tsz_afinal_http_AjaxCallBack_);
            return cb_post_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Lnet_tsz_afinal_http_AjaxCallBack_;
        }

        /// <summary>
        /// Java-to-managed path for post with params. The three arguments are borrowed from Java,
        /// then converted or wrapped for the override.
        /// </summary>
        static void n_Post_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Lnet_tsz_afinal_http_AjaxCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native__params, IntPtr native_callBack)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            global::Net.Tsz.Afinal.Http.AjaxParams p1 = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.AjaxParams> (native__params, JniHandleOwnership.DoNotTransfer);
            global::Net.Tsz.Afinal.Http.AjaxCallBack callBack = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.AjaxCallBack> (native_callBack, JniHandleOwnership.DoNotTransfer);
            __this.Post (url, p1, callBack);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java post method with a URL, an AjaxParams object and a callback. Only the URL
        /// gets a new local reference.
        /// </summary>
        [Register ("post", "(Ljava/lang/String;Lnet/tsz/afinal/http/AjaxParams;Lnet/tsz/afinal/http/AjaxCallBack;)V", "GetPost_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Lnet_tsz_afinal_http_AjaxCallBack_Handler")]
        public virtual unsafe void Post (string url, global::Net.Tsz.Afinal.Http.AjaxParams @params, global::Net.Tsz.Afinal.Http.AjaxCallBack callBack)
        {
            const string __id = "post.(Ljava/lang/String;Lnet/tsz/afinal/http/AjaxParams;Lnet/tsz/afinal/http/AjaxCallBack;)V";
            IntPtr native_url = JNIEnv.NewString (url);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_url);
                // Params is passed by its existing handle, or as JNI null when it is null.
                __args [1] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
                __args [2] = new JniArgumentValue ((callBack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                // Params and callback stay reachable through the whole Java call.
                GC.KeepAlive (@params);
                GC.KeepAlive (callBack);
            }
        }

        /// <summary>
        /// Cached delegate for the post overload with headers, params, a content-type string and a
        /// callback.
        /// </summary>
        static Delegate cb_post_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxParams_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Post(url, headers, params, contentType, callBack). _JniMarshal_PPLLLLL_V
        /// has five reference arguments and a void return.
        /// </summary>
        static Delegate GetPost_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxParams_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_Handler ()
        {
            if (cb_post_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxParams_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ == null)
                cb_post_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxParams_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_Post_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxParams_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_);
            return cb_post_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxParams_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_;
        }

        /// <summary>
        /// Java-to-managed path for the five-argument post with params. It copies the Java header
        /// array into a managed array, converts both strings, wraps the objects, runs the override,
        /// then copies the headers back.
        /// </summary>
        static void n_Post_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxParams_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_headers, IntPtr native__params, IntPtr native_contentType, IntPtr native_callBack)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            global::Org.Apache.Http.IHeader[] p1 = (global::Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_headers, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
            global::Net.Tsz.Afinal.Http.AjaxParams p2 = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.AjaxParams> (native__params, JniHandleOwnership.DoNotTransfer);
            // The content type arrives as a Java string and is copied into a managed string; this
            // code attaches no meaning to its value.
            string contentType = JNIEnv.GetString (native_contentType, JniHandleOwnership.DoNotTransfer);
            global::Net.Tsz.Afinal.Http.AjaxCallBack callBack = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.AjaxCallBack> (native_callBack, JniHandleOwnership.DoNotTransfer);
            __this.Post (url, p1, p2, contentType, callBack);
            // The Java array gets the override's element changes only when it existed, since a
            // null array produced a null managed array.
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_headers);
        }
#pragma warning restore 0169

        /// <summary>
        /// The Java method is generic in T, as the JavaTypeParameters attribute records. The
        /// binding drops T, so the callback is typed as the plain AjaxCallBack. Otherwise it is
        /// marshalled like the other header-array overloads.
        /// </summary>
        [Register ("post", "(Ljava/lang/String;[Lorg/apache/http/Header;Lnet/tsz/afinal/http/AjaxParams;Ljava/lang/String;Lnet/tsz/afinal/http/AjaxCallBack;)V", "GetPost_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxParams_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_Handler")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        public virtual unsafe void Post (string url, global::Org.Apache.Http.IHeader[] headers, global::Net.Tsz.Afinal.Http.AjaxParams @params, string contentType, global::Net.Tsz.Afinal.Http.AjaxCallBack callBack)
        {
            const string __id = "post.(Ljava/lang/String;[Lorg/apache/http/Header;Lnet/tsz/afinal/http/AjaxParams;Ljava/lang/String;Lnet/tsz/afinal/http/AjaxCallBack;)V";
            IntPtr native_url = JNIEnv.NewString (url);
            // A Java array owned by this method, built from the headers' handles.
            IntPtr native_headers = JNIEnv.NewArray (headers);
            // A third owned local reference, for the content type. Together with the URL and
            // header array it is freed in the finally block.
            IntPtr native_contentType = JNIEnv.NewString (contentType);
            try {
                // Five slots in JNI signature order: URL, headers, params, content type, callback.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (native_url);
                __args [1] = new JniArgumentValue (native_headers);
                __args [2] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
                __args [3] = new JniArgumentValue (native_contentType);
                __args [4] = new JniArgumentValue ((callBack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                if (headers != null) {
                    // Java-side changes to the header array elements are copied back before its
                    // local reference is freed.
                    JNIEnv.CopyArray (native_headers, headers);
                    JNIEnv.DeleteLocalRef (native_headers);
                }
                // The content-type reference is freed on both the success and the exception path.
                JNIEnv.DeleteLocalRef (native_contentType);
                GC.KeepAlive (headers);
                GC.KeepAlive (@params);
                GC.KeepAlive (callBack);
            }
        }

        /// <summary>
        /// Cached delegate for the post overload with headers and an HttpEntity body.
        /// </summary>
        static Delegate cb_post_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Post(url, headers, entity, contentType, callBack). It has five reference
        /// arguments and a void return.
        /// </summary>
        static Delegate GetPost_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_Handler ()
        {
            if (cb_post_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ == null)
                cb_post_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_Post_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_);
            return cb_post_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_;
        }

        /// <summary>
        /// Java-to-managed path for post with headers and an entity. The entity reference is
        /// wrapped as an Apache IHttpEntity, the override runs, and the header array is copied back
        /// to Java.
        /// </summary>
        static void n_Post_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_headers, IntPtr native_entity, IntPtr native_contentType, IntPtr native_callBack)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            global::Org.Apache.Http.IHeader[] p1 = (global::Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_headers, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
            // The entity wrapper comes from a borrowed reference, so the Java caller keeps
            // ownership.
            global::Org.Apache.Http.IHttpEntity p2 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHttpEntity> (native_entity, JniHandleOwnership.DoNotTransfer);
            string contentType = JNIEnv.GetString (native_contentType, JniHandleOwnership.DoNotTransfer);
            global::Net.Tsz.Afinal.Http.AjaxCallBack callBack = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.AjaxCallBack> (native_callBack, JniHandleOwnership.DoNotTransfer);
            __this.Post (url, p1, p2, contentType, callBack);
            // Mirrors the override's header changes into the Java array, but only when one was
            // passed.
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_headers);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java post method with a URL, extra headers, an Apache entity, a content type
        /// and a callback. Its argument handling matches the params overload, with the entity in
        /// place of params.
        /// </summary>
        [Register ("post", "(Ljava/lang/String;[Lorg/apache/http/Header;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lnet/tsz/afinal/http/AjaxCallBack;)V", "GetPost_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_Handler")]
        public virtual unsafe void Post (string url, global::Org.Apache.Http.IHeader[] headers, global::Org.Apache.Http.IHttpEntity entity, string contentType, global::Net.Tsz.Afinal.Http.AjaxCallBack callBack)
        {
            const string __id = "post.(Ljava/lang/String;[Lorg/apache/http/Header;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lnet/tsz/afinal/http/AjaxCallBack;)V";
            IntPtr native_url = JNIEnv.NewString (url);
            IntPtr native_headers = JNIEnv.NewArray (headers);
            IntPtr native_contentType = JNIEnv.NewString (contentType);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (native_url);
                __args [1] = new JniArgumentValue (native_headers);
                // The entity passes its wrapper's handle, or JNI null; no local reference is
                // created for it.
                __args [2] = new JniArgumentValue ((entity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entity).Handle);
                __args [3] = new JniArgumentValue (native_contentType);
                __args [4] = new JniArgumentValue ((callBack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                if (headers != null) {
                    // Element changes Java made to the headers are copied back into the caller's
                    // array, and then the temporary array is freed.
                    JNIEnv.CopyArray (native_headers, headers);
                    JNIEnv.DeleteLocalRef (native_headers);
                }
                JNIEnv.DeleteLocalRef (native_contentType);
                GC.KeepAlive (headers);
                // The entity and callback wrappers are kept alive because only their handles went
                // to Java.
                GC.KeepAlive (entity);
                GC.KeepAlive (callBack);
            }
        }

        /// <summary>
        /// Cached delegate for the post overload with an entity but no headers.
        /// </summary>
        static Delegate cb_post_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Post(url, entity, contentType, callBack). It has four reference arguments
        /// and a void return.
        /// </summary>
        static Delegate GetPost_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_Handler ()
        {
            if (cb_post_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ == null)
                cb_post_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_Post_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_);
            return cb_post_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_;
        }

        /// <summary>
        /// Java-to-managed path for post with an entity. It converts the two strings, wraps the
        /// entity and callback, then calls the virtual Post.
        /// </summary>
        static void n_Post_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_entity, IntPtr native_contentType, IntPtr native_callBack)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            global::Org.Apache.Http.IHttpEntity p1 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHttpEntity> (native_entity, JniHandleOwnership.DoNotTransfer);
            string contentType = JNIEnv.GetString (native_contentType, JniHandleOwnership.DoNotTransfer);
            global::Net.Tsz.Afinal.Http.AjaxCallBack callBack = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.AjaxCallBack> (native_callBack, JniHandleOwnership.DoNotTransfer);
            // Arguments go in Java's order: URL, entity, content type, callback.
            __this.Post (url, p1, contentType, callBack);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java post method with a URL, an entity, a content type and a callback, without
        /// a header array, so nothing needs copying back.
        /// </summary>
        [Register ("post", "(Ljava/lang/String;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lnet/tsz/afinal/http/AjaxCallBack;)V", "GetPost_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_Handler")]
        public virtual unsafe void Post (string url, global::Org.Apache.Http.IHttpEntity entity, string contentType, global::Net.Tsz.Afinal.Http.AjaxCallBack callBack)
        {
            const string __id = "post.(Ljava/lang/String;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lnet/tsz/afinal/http/AjaxCallBack;)V";
            IntPtr native_url = JNIEnv.NewString (url);
            // Second owned local reference. It is freed in the finally block alongside the URL.
            IntPtr native_contentType = JNIEnv.NewString (contentType);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_url);
                // The entity goes by its existing handle, or JNI null when it is null.
                __args [1] = new JniArgumentValue ((entity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entity).Handle);
                __args [2] = new JniArgumentValue (native_contentType);
                __args [3] = new JniArgumentValue ((callBack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                JNIEnv.DeleteLocalRef (native_contentType);
                // The entity and callback stay alive until Java returns, since it holds only their
                // raw handles.
                GC.KeepAlive (entity);
                GC.KeepAlive (callBack);
            }
        }

        /// <summary>
        /// Cached delegate for postSync(url) calls from Java.
        /// </summary>
        static Delegate cb_postSync_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for PostSync(url). It has one reference argument and a reference result.
        /// </summary>
        static Delegate GetPostSync_Ljava_lang_String_Handler ()
        {
            if (cb_postSync_Ljava_lang_String_ == null)
                cb_postSync_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_PostSync_Ljava_lang_String_);
            return cb_postSync_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for postSync with only a URL. It calls the virtual PostSync and
        /// returns its result to Java as a local reference.
        /// </summary>
        static IntPtr n_PostSync_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PostSync (url));
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java postSync method with a URL and returns its result as Java.Lang.Object.
        /// There is no callback; the value comes back directly.
        /// </summary>
        [Register ("postSync", "(Ljava/lang/String;)Ljava/lang/Object;", "GetPostSync_Ljava_lang_String_Handler")]
        public virtual unsafe global::Java.Lang.Object PostSync (string url)
        {
            const string __id = "postSync.(Ljava/lang/String;)Ljava/lang/Object;";
            IntPtr native_url = JNIEnv.NewString (url);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_url);
                // The reference Java returned may be null, and GetObject then yields null.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The wrapper takes over the local reference, so no delete is needed for it.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
            }
        }

        /// <summary>
        /// Cached delegate for the postSync overload with AjaxParams.
        /// </summary>
        static Delegate cb_postSync_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for PostSync(url, params). It has two reference arguments and a reference
        /// result.
        /// </summary>
        static Delegate GetPostSync_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Handler ()
        {
            if (cb_postSync_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_ == null)
                cb_postSync_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_PostSync_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_);
            return cb_postSync_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_;
        }

        /// <summary>
        /// Java-to-managed path for postSync with params. It wraps params from a borrowed
        /// reference, calls the override and returns its result as a JNI handle.
        /// </summary>
        static IntPtr n_PostSync_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native__params)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            global::Net.Tsz.Afinal.Http.AjaxParams p1 = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.AjaxParams> (native__params, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PostSync (url, p1));
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java postSync method with a URL and AjaxParams and returns the result as
        /// Java.Lang.Object.
        /// </summary>
        [Register ("postSync", "(Ljava/lang/String;Lnet/tsz/afinal/http/AjaxParams;)Ljava/lang/Object;", "GetPostSync_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Handler")]
        public virtual unsafe global::Java.Lang.Object PostSync (string url, global::Net.Tsz.Afinal.Http.AjaxParams @params)
        {
            const string __id = "postSync.(Ljava/lang/String;Lnet/tsz/afinal/http/AjaxParams;)Ljava/lang/Object;";
            IntPtr native_url = JNIEnv.NewString (url);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_url);
                // Params passes its handle directly; a null params is sent as JNI null.
                __args [1] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                // Params stays alive until the Java call has returned.
                GC.KeepAlive (@params);
            }
        }

        /// <summary>
        /// Cached delegate for the postSync overload with headers, params and a content type.
        /// </summary>
        static Delegate cb_postSync_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxParams_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for PostSync(url, headers, params, contentType). It has four reference
        /// arguments and a reference result.
        /// </summary>
        static Delegate GetPostSync_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxParams_Ljava_lang_String_Handler ()
        {
            if (cb_postSync_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxParams_Ljava_lang_String_ == null)
                cb_postSync_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxParams_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_PostSync_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxParams_Ljava_lang_String_);
            return cb_postSync_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxParams_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for postSync with headers and params. It copies the headers in,
        /// calls the override, turns its result into a handle, and then copies the header array
        /// back.
        /// </summary>
        static IntPtr n_PostSync_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxParams_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_headers, IntPtr native__params, IntPtr native_contentType)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            global::Org.Apache.Http.IHeader[] p1 = (global::Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_headers, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
            global::Net.Tsz.Afinal.Http.AjaxParams p2 = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.AjaxParams> (native__params, JniHandleOwnership.DoNotTransfer);
            string contentType = JNIEnv.GetString (native_contentType, JniHandleOwnership.DoNotTransfer);
            // The return handle is made before the copy-back, so it reflects only the override's
            // result.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PostSync (url, p1, p2, contentType));
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_headers);
            // This local reference becomes the Java caller's return value.
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java postSync method with a URL, extra headers, params and a content type,
        /// returning the result as Java.Lang.Object. The headers go through a temporary Java array
        /// that is copied back afterwards.
        /// </summary>
        [Register ("postSync", "(Ljava/lang/String;[Lorg/apache/http/Header;Lnet/tsz/afinal/http/AjaxParams;Ljava/lang/String;)Ljava/lang/Object;", "GetPostSync_Ljava_lang_String_arrayLorg_apache_http_Header_Lnet_tsz_afinal_http_AjaxParams_Ljava_lang_String_Handler")]
        public virtual unsafe global::Java.Lang.Object PostSync (string url, global::Org.Apache.Http.IHeader[] headers, global::Net.Tsz.Afinal.Http.AjaxParams @params, string contentType)
        {
            const string __id = "postSync.(Ljava/lang/String;[Lorg/apache/http/Header;Lnet/tsz/afinal/http/AjaxParams;Ljava/lang/String;)Ljava/lang/Object;";
            IntPtr native_url = JNIEnv.NewString (url);
            // The method owns this Java array, which is freed below only when headers was
            // non-null.
            IntPtr native_headers = JNIEnv.NewArray (headers);
            IntPtr native_contentType = JNIEnv.NewString (contentType);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_url);
                __args [1] = new JniArgumentValue (native_headers);
                __args [2] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
                __args [3] = new JniArgumentValue (native_contentType);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps and adopts the returned reference. The cleanup in finally runs after this
                // value is produced.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                if (headers != null) {
                    // Copies Java-side element changes back into the caller's header array, then
                    // frees the temporary.
                    JNIEnv.CopyArray (native_headers, headers);
                    JNIEnv.DeleteLocalRef (native_headers);
                }
                JNIEnv.DeleteLocalRef (native_contentType);
                GC.KeepAlive (headers);
                GC.KeepAlive (@params);
            }
        }

        /// <summary>
        /// Cached delegate for the postSync overload with headers and an entity.
        /// </summary>
        static Delegate cb_postSync_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for PostSync(url, headers, entity, contentType). It has four reference
        /// arguments and a reference result.
        /// </summary>
        static Delegate GetPostSync_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Handler ()
        {
            if (cb_postSync_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_ == null)
                cb_postSync_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_PostSync_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_);
            return cb_postSync_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for postSync with headers and an entity. It copies the Java headers
        /// into a managed array, calls the override, and then writes the headers back.
        /// </summary>
        static IntPtr n_PostSync_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_headers, IntPtr native_entity, IntPtr native_contentType)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            global::Org.Apache.Http.IHeader[] p1 = (global::Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_headers, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
            global::Org.Apache.Http.IHttpEntity p2 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHttpEntity> (native_entity, JniHandleOwnership.DoNotTransfer);
            string contentType = JNIEnv.GetString (native_contentType, JniHandleOwnership.DoNotTransfer);
            // The result handle is taken before the array copy-back.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PostSync (url, p1, p2, contentType));
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_headers);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java postSync method with a URL, extra headers, an Apache entity and a content
        /// type, and returns the result as Java.Lang.Object.
        /// </summary>
        [Register ("postSync", "(Ljava/lang/String;[Lorg/apache/http/Header;Lorg/apache/http/HttpEntity;Ljava/lang/String;)Ljava/lang/Object;", "GetPostSync_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Handler")]
        public virtual unsafe global::Java.Lang.Object PostSync (string url, global::Org.Apache.Http.IHeader[] headers, global::Org.Apache.Http.IHttpEntity entity, string contentType)
        {
            const string __id = "postSync.(Ljava/lang/String;[Lorg/apache/http/Header;Lorg/apache/http/HttpEntity;Ljava/lang/String;)Ljava/lang/Object;";
            IntPtr native_url = JNIEnv.NewString (url);
            // Temporary Java array built from the header handles and owned by this method.
            IntPtr native_headers = JNIEnv.NewArray (headers);
            IntPtr native_contentType = JNIEnv.NewString (contentType);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_url);
                __args [1] = new JniArgumentValue (native_headers);
                // The entity goes by its existing handle, or as JNI null.
                __args [2] = new JniArgumentValue ((entity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entity).Handle);
                __args [3] = new JniArgumentValue (native_contentType);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                if (headers != null) {
                    // Copies header element changes from Java back to the managed array before the
                    // local reference is freed.
                    JNIEnv.CopyArray (native_headers, headers);
                    JNIEnv.DeleteLocalRef (native_headers);
                }
                JNIEnv.DeleteLocalRef (native_contentType);
                GC.KeepAlive (headers);
                // The header array and the entity stay alive until the call and the copy-back have
                // finished.
                GC.KeepAlive (entity);
            }
        }

        /// <summary>
        /// Cached delegate for the postSync overload with an entity but no headers.
        /// </summary>
        static Delegate cb_postSync_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for PostSync(url, entity, contentType). It has three reference arguments and a
        /// reference result.
        /// </summary>
        static Delegate GetPostSync_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Handler ()
        {
            if (cb_postSync_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_ == null)
                cb_postSync_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_PostSync_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_);
            return cb_postSync_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for postSync with an entity. It converts both strings, wraps the
        /// entity and returns the override's result to Java.
        /// </summary>
        static IntPtr n_PostSync_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_entity, IntPtr native_contentType)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            global::Org.Apache.Http.IHttpEntity p1 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHttpEntity> (native_entity, JniHandleOwnership.DoNotTransfer);
            string contentType = JNIEnv.GetString (native_contentType, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PostSync (url, p1, contentType));
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java postSync method with a URL, an entity and a content type, returning the
        /// result as Java.Lang.Object. There are no headers, so nothing is copied back.
        /// </summary>
        [Register ("postSync", "(Ljava/lang/String;Lorg/apache/http/HttpEntity;Ljava/lang/String;)Ljava/lang/Object;", "GetPostSync_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Handler")]
        public virtual unsafe global::Java.Lang.Object PostSync (string url, global::Org.Apache.Http.IHttpEntity entity, string contentType)
        {
            const string __id = "postSync.(Ljava/lang/String;Lorg/apache/http/HttpEntity;Ljava/lang/String;)Ljava/lang/Object;";
            IntPtr native_url = JNIEnv.NewString (url);
            IntPtr native_contentType = JNIEnv.NewString (contentType);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_url);
                __args [1] = new JniArgumentValue ((entity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entity).Handle);
                __args [2] = new JniArgumentValue (native_contentType);
                // An object-returning virtual call whose result is wrapped on the next line.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                // Both string references are freed here, even when the Java call throws.
                JNIEnv.DeleteLocalRef (native_contentType);
                GC.KeepAlive (entity);
            }
        }

        /// <summary>
        /// Cached delegate for put(url, callback) calls from Java.
        /// </summary>
        static Delegate cb_put_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Put(url, callBack). It has two reference arguments and a void return.
        /// </summary>
        static Delegate GetPut_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_Handler ()
        {
            if (cb_put_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ == null)
                cb_put_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Put_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_);
            return cb_put_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_;
        }

        /// <summary>
        /// Java-to-managed path for the two-argument put. It converts the URL, wraps the callback
        /// and calls the virtual Put.
        /// </summary>
        static void n_Put_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_callBack)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            global::Net.Tsz.Afinal.Http.AjaxCallBack callBack = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.AjaxCallBack> (native_callBack, JniHandleOwnership.DoNotTransfer);
            __this.Put (url, callBack);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java put method with a URL and a callback and returns nothing; any response
        /// goes through the callback.
        /// </summary>
        [Register ("put", "(Ljava/lang/String;Lnet/tsz/afinal/http/AjaxCallBack;)V", "GetPut_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_Handler")]
        public virtual unsafe void Put (string url, global::Net.Tsz.Afinal.Http.AjaxCallBack callBack)
        {
            const string __id = "put.(Ljava/lang/String;Lnet/tsz/afinal/http/AjaxCallBack;)V";
            IntPtr native_url = JNIEnv.NewString (url);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_url);
                // A null callback is sent as JNI null.
                __args [1] = new JniArgumentValue ((callBack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Frees the URL string; the callback wrapper only needs to stay alive until the
                // call ends.
                JNIEnv.DeleteLocalRef (native_url);
                GC.KeepAlive (callBack);
            }
        }

        /// <summary>
        /// Cached delegate for the put overload with AjaxParams.
        /// </summary>
        static Delegate cb_put_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Lnet_tsz_afinal_http_AjaxCallBack_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Put(url, params, callBack). It has three reference arguments and a void
        /// return.
        /// </summary>
        static Delegate GetPut_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Lnet_tsz_afinal_http_AjaxCallBack_Handler ()
        {
            if (cb_put_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Lnet_tsz_afinal_http_AjaxCallBack_ == null)
                cb_put_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Lnet_tsz_afinal_http_AjaxCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Put_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Lnet_tsz_afinal_http_AjaxCallBack_);
            return cb_put_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Lnet_tsz_afinal_http_AjaxCallBack_;
        }

        /// <summary>
        /// Java-to-managed path for put with params. Each argument is borrowed from Java and
        /// converted or wrapped before the virtual call.
        /// </summary>
        static void n_Put_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Lnet_tsz_afinal_http_AjaxCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native__params, IntPtr native_callBack)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            global::Net.Tsz.Afinal.Http.AjaxParams p1 = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.AjaxParams> (native__params, JniHandleOwnership.DoNotTransfer);
            global::Net.Tsz.Afinal.Http.AjaxCallBack callBack = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.AjaxCallBack> (native_callBack, JniHandleOwnership.DoNotTransfer);
            __this.Put (url, p1, callBack);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java put method with a URL, params and a callback. Only the URL needs a new
        /// Java string.
        /// </summary>
        [Register ("put", "(Ljava/lang/String;Lnet/tsz/afinal/http/AjaxParams;Lnet/tsz/afinal/http/AjaxCallBack;)V", "GetPut_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Lnet_tsz_afinal_http_AjaxCallBack_Handler")]
        public virtual unsafe void Put (string url, global::Net.Tsz.Afinal.Http.AjaxParams @params, global::Net.Tsz.Afinal.Http.AjaxCallBack callBack)
        {
            const string __id = "put.(Ljava/lang/String;Lnet/tsz/afinal/http/AjaxParams;Lnet/tsz/afinal/http/AjaxCallBack;)V";
            IntPtr native_url = JNIEnv.NewString (url);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_url);
                // Params passes its wrapper's handle, or JNI null.
                __args [1] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
                __args [2] = new JniArgumentValue ((callBack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                // Both object arguments stay reachable while Java uses their raw handles.
                GC.KeepAlive (@params);
                GC.KeepAlive (callBack);
            }
        }

        /// <summary>
        /// Cached delegate for the put overload with headers and an entity.
        /// </summary>
        static Delegate cb_put_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Put(url, headers, entity, contentType, callBack). It has five reference
        /// arguments and a void return.
        /// </summary>
        static Delegate GetPut_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_Handler ()
        {
            if (cb_put_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ == null)
                cb_put_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_Put_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_);
            return cb_put_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_;
        }

        /// <summary>
        /// Java-to-managed path for put with headers and an entity. It copies the headers into a
        /// managed array, runs the override, and copies any element changes back to the Java array.
        /// </summary>
        static void n_Put_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_headers, IntPtr native_entity, IntPtr native_contentType, IntPtr native_callBack)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            // A managed copy of the Java header array, or null when Java passed null.
            global::Org.Apache.Http.IHeader[] p1 = (global::Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_headers, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
            global::Org.Apache.Http.IHttpEntity p2 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHttpEntity> (native_entity, JniHandleOwnership.DoNotTransfer);
            string contentType = JNIEnv.GetString (native_contentType, JniHandleOwnership.DoNotTransfer);
            global::Net.Tsz.Afinal.Http.AjaxCallBack callBack = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.AjaxCallBack> (native_callBack, JniHandleOwnership.DoNotTransfer);
            __this.Put (url, p1, p2, contentType, callBack);
            // The Java array is updated only after the override has finished, and only when it
            // existed.
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_headers);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java put method with a URL, extra headers, an Apache entity, a content type
        /// and a callback. Its marshalling matches the matching post overload.
        /// </summary>
        [Register ("put", "(Ljava/lang/String;[Lorg/apache/http/Header;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lnet/tsz/afinal/http/AjaxCallBack;)V", "GetPut_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_Handler")]
        public virtual unsafe void Put (string url, global::Org.Apache.Http.IHeader[] headers, global::Org.Apache.Http.IHttpEntity entity, string contentType, global::Net.Tsz.Afinal.Http.AjaxCallBack callBack)
        {
            const string __id = "put.(Ljava/lang/String;[Lorg/apache/http/Header;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lnet/tsz/afinal/http/AjaxCallBack;)V";
            IntPtr native_url = JNIEnv.NewString (url);
            IntPtr native_headers = JNIEnv.NewArray (headers);
            // A third owned local reference, for the content type, freed in the finally block.
            IntPtr native_contentType = JNIEnv.NewString (contentType);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (native_url);
                __args [1] = new JniArgumentValue (native_headers);
                __args [2] = new JniArgumentValue ((entity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entity).Handle);
                __args [3] = new JniArgumentValue (native_contentType);
                __args [4] = new JniArgumentValue ((callBack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
                // A void virtual call; results reach the caller only through the callback and any
                // header changes.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                if (headers != null) {
                    // Copies the header elements back from Java before the temporary array is
                    // freed.
                    JNIEnv.CopyArray (native_headers, headers);
                    JNIEnv.DeleteLocalRef (native_headers);
                }
                JNIEnv.DeleteLocalRef (native_contentType);
                GC.KeepAlive (headers);
                // The entity and callback wrappers are kept alive through the call.
                GC.KeepAlive (entity);
                GC.KeepAlive (callBack);
            }
        }

        /// <summary>
        /// Cached delegate for the put overload with an entity but no headers.
        /// </summary>
        static Delegate cb_put_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Put(url, entity, contentType, callBack). It has four reference arguments
        /// and a void return.
        /// </summary>
        static Delegate GetPut_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_Handler ()
        {
            if (cb_put_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ == null)
                cb_put_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_Put_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_);
            return cb_put_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_;
        }

        /// <summary>
        /// Java-to-managed path for put with an entity. It converts the strings, wraps the entity
        /// and callback, then dispatches to the virtual Put.
        /// </summary>
        static void n_Put_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_entity, IntPtr native_contentType, IntPtr native_callBack)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            global::Org.Apache.Http.IHttpEntity p1 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHttpEntity> (native_entity, JniHandleOwnership.DoNotTransfer);
            string contentType = JNIEnv.GetString (native_contentType, JniHandleOwnership.DoNotTransfer);
            global::Net.Tsz.Afinal.Http.AjaxCallBack callBack = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.AjaxCallBack> (native_callBack, JniHandleOwnership.DoNotTransfer);
            __this.Put (url, p1, contentType, callBack);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java put method with a URL, an entity, a content type and a callback. With no
        /// header array, there is nothing to copy back.
        /// </summary>
        [Register ("put", "(Ljava/lang/String;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lnet/tsz/afinal/http/AjaxCallBack;)V", "GetPut_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_Handler")]
        public virtual unsafe void Put (string url, global::Org.Apache.Http.IHttpEntity entity, string contentType, global::Net.Tsz.Afinal.Http.AjaxCallBack callBack)
        {
            const string __id = "put.(Ljava/lang/String;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lnet/tsz/afinal/http/AjaxCallBack;)V";
            IntPtr native_url = JNIEnv.NewString (url);
            IntPtr native_contentType = JNIEnv.NewString (contentType);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_url);
                // The entity is passed by handle, or as JNI null.
                __args [1] = new JniArgumentValue ((entity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entity).Handle);
                __args [2] = new JniArgumentValue (native_contentType);
                __args [3] = new JniArgumentValue ((callBack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                JNIEnv.DeleteLocalRef (native_contentType);
                // The entity and callback stay reachable until Java returns.
                GC.KeepAlive (entity);
                GC.KeepAlive (callBack);
            }
        }

        /// <summary>
        /// Cached delegate for putSync(url) calls from Java.
        /// </summary>
        static Delegate cb_putSync_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for PutSync(url). It has one reference argument and a reference result.
        /// </summary>
        static Delegate GetPutSync_Ljava_lang_String_Handler ()
        {
            if (cb_putSync_Ljava_lang_String_ == null)
                cb_putSync_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_PutSync_Ljava_lang_String_);
            return cb_putSync_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for putSync with a URL. It calls the override and returns its
        /// result as a local reference.
        /// </summary>
        static IntPtr n_PutSync_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PutSync (url));
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java putSync method with a URL and returns its result as Java.Lang.Object,
        /// which callers must cast.
        /// </summary>
        [Register ("putSync", "(Ljava/lang/String;)Ljava/lang/Object;", "GetPutSync_Ljava_lang_String_Handler")]
        public virtual unsafe global::Java.Lang.Object PutSync (string url)
        {
            const string __id = "putSync.(Ljava/lang/String;)Ljava/lang/Object;";
            IntPtr native_url = JNIEnv.NewString (url);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_url);
                // __rm holds the Java result reference, possibly null.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The wrapper adopts the local reference, so only the URL reference is left to
                // free.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
            }
        }

        /// <summary>
        /// Cached delegate for the putSync overload with AjaxParams.
        /// </summary>
        static Delegate cb_putSync_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for PutSync(url, params). It has two reference arguments and a reference
        /// result.
        /// </summary>
        static Delegate GetPutSync_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Handler ()
        {
            if (cb_putSync_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_ == null)
                cb_putSync_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_PutSync_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_);
            return cb_putSync_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_;
        }

        /// <summary>
        /// Java-to-managed path for putSync with params. It wraps the borrowed params reference and
        /// returns the override's result to Java.
        /// </summary>
        static IntPtr n_PutSync_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native__params)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            global::Net.Tsz.Afinal.Http.AjaxParams p1 = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.AjaxParams> (native__params, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PutSync (url, p1));
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java putSync method with a URL and AjaxParams and returns the result as
        /// Java.Lang.Object.
        /// </summary>
        [Register ("putSync", "(Ljava/lang/String;Lnet/tsz/afinal/http/AjaxParams;)Ljava/lang/Object;", "GetPutSync_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxParams_Handler")]
        public virtual unsafe global::Java.Lang.Object PutSync (string url, global::Net.Tsz.Afinal.Http.AjaxParams @params)
        {
            const string __id = "putSync.(Ljava/lang/String;Lnet/tsz/afinal/http/AjaxParams;)Ljava/lang/Object;";
            IntPtr native_url = JNIEnv.NewString (url);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_url);
                // Params goes by handle, or as JNI null.
                __args [1] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                // Params stays reachable through the Java call.
                GC.KeepAlive (@params);
            }
        }

        /// <summary>
        /// Cached delegate for the putSync overload with headers and an entity.
        /// </summary>
        static Delegate cb_putSync_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for PutSync(url, headers, entity, contentType). It has four reference
        /// arguments and a reference result.
        /// </summary>
        static Delegate GetPutSync_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Handler ()
        {
            if (cb_putSync_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_ == null)
                cb_putSync_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_PutSync_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_);
            return cb_putSync_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for putSync with headers and an entity. It copies the header array
        /// in, calls the override, makes the result handle, and copies the headers back.
        /// </summary>
        static IntPtr n_PutSync_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_headers, IntPtr native_entity, IntPtr native_contentType)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            global::Org.Apache.Http.IHeader[] p1 = (global::Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_headers, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
            global::Org.Apache.Http.IHttpEntity p2 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHttpEntity> (native_entity, JniHandleOwnership.DoNotTransfer);
            string contentType = JNIEnv.GetString (native_contentType, JniHandleOwnership.DoNotTransfer);
            // The result is converted before the copy-back, so the two steps do not affect each
            // other.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PutSync (url, p1, p2, contentType));
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_headers);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java putSync method with a URL, extra headers, an entity and a content type,
        /// and returns the result as Java.Lang.Object.
        /// </summary>
        [Register ("putSync", "(Ljava/lang/String;[Lorg/apache/http/Header;Lorg/apache/http/HttpEntity;Ljava/lang/String;)Ljava/lang/Object;", "GetPutSync_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Handler")]
        public virtual unsafe global::Java.Lang.Object PutSync (string url, global::Org.Apache.Http.IHeader[] headers, global::Org.Apache.Http.IHttpEntity entity, string contentType)
        {
            const string __id = "putSync.(Ljava/lang/String;[Lorg/apache/http/Header;Lorg/apache/http/HttpEntity;Ljava/lang/String;)Ljava/lang/Object;";
            IntPtr native_url = JNIEnv.NewString (url);
            // A temporary Java array owned by this method.
            IntPtr native_headers = JNIEnv.NewArray (headers);
            IntPtr native_contentType = JNIEnv.NewString (contentType);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_url);
                __args [1] = new JniArgumentValue (native_headers);
                __args [2] = new JniArgumentValue ((entity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entity).Handle);
                __args [3] = new JniArgumentValue (native_contentType);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts the returned reference. The finally block then copies the headers back
                // and frees the temporaries.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                if (headers != null) {
                    // Java-side element changes reach the caller's header array here, before the
                    // delete.
                    JNIEnv.CopyArray (native_headers, headers);
                    JNIEnv.DeleteLocalRef (native_headers);
                }
                JNIEnv.DeleteLocalRef (native_contentType);
                GC.KeepAlive (headers);
                GC.KeepAlive (entity);
            }
        }

        /// <summary>
        /// Cached delegate for the putSync overload with an entity but no headers.
        /// </summary>
        static Delegate cb_putSync_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for PutSync(url, entity, contentType). It has three reference arguments and a
        /// reference result.
        /// </summary>
        static Delegate GetPutSync_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Handler ()
        {
            if (cb_putSync_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_ == null)
                cb_putSync_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_PutSync_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_);
            return cb_putSync_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for putSync with an entity. It converts both strings, wraps the
        /// entity and returns the override's result.
        /// </summary>
        static IntPtr n_PutSync_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_entity, IntPtr native_contentType)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            global::Org.Apache.Http.IHttpEntity p1 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHttpEntity> (native_entity, JniHandleOwnership.DoNotTransfer);
            string contentType = JNIEnv.GetString (native_contentType, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PutSync (url, p1, contentType));
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java putSync method with a URL, an entity and a content type, and returns the
        /// result as Java.Lang.Object.
        /// </summary>
        [Register ("putSync", "(Ljava/lang/String;Lorg/apache/http/HttpEntity;Ljava/lang/String;)Ljava/lang/Object;", "GetPutSync_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Handler")]
        public virtual unsafe global::Java.Lang.Object PutSync (string url, global::Org.Apache.Http.IHttpEntity entity, string contentType)
        {
            const string __id = "putSync.(Ljava/lang/String;Lorg/apache/http/HttpEntity;Ljava/lang/String;)Ljava/lang/Object;";
            IntPtr native_url = JNIEnv.NewString (url);
            IntPtr native_contentType = JNIEnv.NewString (contentType);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_url);
                __args [1] = new JniArgumentValue ((entity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entity).Handle);
                __args [2] = new JniArgumentValue (native_contentType);
                // The virtual call returns the Java result reference, which the next line wraps.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                // Both owned string references are freed whatever the outcome of the call.
                JNIEnv.DeleteLocalRef (native_contentType);
                GC.KeepAlive (entity);
            }
        }

        /// <summary>
        /// Cached delegate for sendRequest calls coming from Java into a managed override.
        /// </summary>
        static Delegate cb_sendRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for SendRequest. It binds the Java native method, with five reference
        /// arguments and a void return, to the n_ method below.
        /// </summary>
        static Delegate GetSendRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_Handler ()
        {
            if (cb_sendRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ == null)
                cb_sendRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_SendRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_);
            return cb_sendRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_;
        }

        /// <summary>
        /// Java-to-managed path for sendRequest. It wraps the client, context and request objects,
        /// converts the content type and callback, and calls the protected virtual SendRequest so a
        /// managed subclass can take over.
        /// </summary>
        static void n_SendRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client, IntPtr native_httpContext, IntPtr native_uriRequest, IntPtr native_contentType, IntPtr native_ajaxCallBack)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The client is wrapped as the concrete Apache DefaultHttpClient class, matching the
            // Java parameter type.
            global::Org.Apache.Http.Impl.Client.DefaultHttpClient p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Impl.Client.DefaultHttpClient> (native_client, JniHandleOwnership.DoNotTransfer);
            global::Org.Apache.Http.Protocol.IHttpContext p1 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Protocol.IHttpContext> (native_httpContext, JniHandleOwnership.DoNotTransfer);
            // The request is wrapped through the Apache IHttpUriRequest interface.
            global::Org.Apache.Http.Client.Methods.IHttpUriRequest p2 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Client.Methods.IHttpUriRequest> (native_uriRequest, JniHandleOwnership.DoNotTransfer);
            string contentType = JNIEnv.GetString (native_contentType, JniHandleOwnership.DoNotTransfer);
            global::Net.Tsz.Afinal.Http.AjaxCallBack p4 = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.Http.AjaxCallBack> (native_ajaxCallBack, JniHandleOwnership.DoNotTransfer);
            // A protected member can be called here because this static method is inside the
            // class.
            __this.SendRequest (p0, p1, p2, contentType, p4);
        }
#pragma warning restore 0169

        /// <summary>
        /// Protected hook matching the Java sendRequest method, which is generic in T. It is
        /// virtual so a subclass can override it; Java reaches that override through the n_ method
        /// above.
        /// </summary>
        [Register ("sendRequest", "(Lorg/apache/http/impl/client/DefaultHttpClient;Lorg/apache/http/protocol/HttpContext;Lorg/apache/http/client/methods/HttpUriRequest;Ljava/lang/String;Lnet/tsz/afinal/http/AjaxCallBack;)V", "GetSendRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lnet_tsz_afinal_http_AjaxCallBack_Handler")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        protected virtual unsafe void SendRequest (global::Org.Apache.Http.Impl.Client.DefaultHttpClient client, global::Org.Apache.Http.Protocol.IHttpContext httpContext, global::Org.Apache.Http.Client.Methods.IHttpUriRequest uriRequest, string contentType, global::Net.Tsz.Afinal.Http.AjaxCallBack ajaxCallBack)
        {
            const string __id = "sendRequest.(Lorg/apache/http/impl/client/DefaultHttpClient;Lorg/apache/http/protocol/HttpContext;Lorg/apache/http/client/methods/HttpUriRequest;Ljava/lang/String;Lnet/tsz/afinal/http/AjaxCallBack;)V";
            // The content type is the only argument turned into a new Java string; the four object
            // arguments pass their existing handles.
            IntPtr native_contentType = JNIEnv.NewString (contentType);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                // Each object argument becomes its wrapper's handle, or JNI null when it is null.
                __args [0] = new JniArgumentValue ((client == null) ? IntPtr.Zero : ((global::Java.Lang.Object) client).Handle);
                __args [1] = new JniArgumentValue ((httpContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) httpContext).Handle);
                __args [2] = new JniArgumentValue ((uriRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uriRequest).Handle);
                __args [3] = new JniArgumentValue (native_contentType);
                __args [4] = new JniArgumentValue ((ajaxCallBack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ajaxCallBack).Handle);
                // Void virtual call. A subclass calling base reaches FinalHttp's Java
                // implementation, not its own override.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Frees the content-type string, then keeps all four object wrappers alive until
                // the call has returned.
                JNIEnv.DeleteLocalRef (native_contentType);
                GC.KeepAlive (client);
                GC.KeepAlive (httpContext);
                GC.KeepAlive (uriRequest);
                GC.KeepAlive (ajaxCallBack);
            }
        }

        /// <summary>
        /// Cached delegate for sendSyncRequest calls coming from Java.
        /// </summary>
        static Delegate cb_sendSyncRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for SendSyncRequest. It has four reference arguments and a reference result.
        /// </summary>
        static Delegate GetSendSyncRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Handler ()
        {
            if (cb_sendSyncRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_ == null)
                cb_sendSyncRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_SendSyncRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_);
            return cb_sendSyncRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for sendSyncRequest. It wraps the client, context and request,
        /// converts the content type, and returns the override's result to Java as a local
        /// reference.
        /// </summary>
        static IntPtr n_SendSyncRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client, IntPtr native_httpContext, IntPtr native_uriRequest, IntPtr native_contentType)
        {
            global::Net.Tsz.Afinal.FinalHttp __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.FinalHttp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Apache.Http.Impl.Client.DefaultHttpClient p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Impl.Client.DefaultHttpClient> (native_client, JniHandleOwnership.DoNotTransfer);
            global::Org.Apache.Http.Protocol.IHttpContext p1 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Protocol.IHttpContext> (native_httpContext, JniHandleOwnership.DoNotTransfer);
            global::Org.Apache.Http.Client.Methods.IHttpUriRequest p2 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Client.Methods.IHttpUriRequest> (native_uriRequest, JniHandleOwnership.DoNotTransfer);
            string contentType = JNIEnv.GetString (native_contentType, JniHandleOwnership.DoNotTransfer);
            // The managed result is turned into a fresh local reference for the Java caller.
            return JNIEnv.ToLocalJniHandle (__this.SendSyncRequest (p0, p1, p2, contentType));
        }
#pragma warning restore 0169

        /// <summary>
        /// Protected hook matching the Java sendSyncRequest method. It takes the same client,
        /// context, request and content type as SendRequest but no callback, and returns the Java
        /// result as Java.Lang.Object.
        /// </summary>
        [Register ("sendSyncRequest", "(Lorg/apache/http/impl/client/DefaultHttpClient;Lorg/apache/http/protocol/HttpContext;Lorg/apache/http/client/methods/HttpUriRequest;Ljava/lang/String;)Ljava/lang/Object;", "GetSendSyncRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Handler")]
        protected virtual unsafe global::Java.Lang.Object SendSyncRequest (global::Org.Apache.Http.Impl.Client.DefaultHttpClient client, global::Org.Apache.Http.Protocol.IHttpContext httpContext, global::Org.Apache.Http.Client.Methods.IHttpUriRequest uriRequest, string contentType)
        {
            const string __id = "sendSyncRequest.(Lorg/apache/http/impl/client/DefaultHttpClient;Lorg/apache/http/protocol/HttpContext;Lorg/apache/http/client/methods/HttpUriRequest;Ljava/lang/String;)Ljava/lang/Object;";
            // The content-type string is the only local reference this method creates.
            IntPtr native_contentType = JNIEnv.NewString (contentType);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((client == null) ? IntPtr.Zero : ((global::Java.Lang.Object) client).Handle);
                __args [1] = new JniArgumentValue ((httpContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) httpContext).Handle);
                __args [2] = new JniArgumentValue ((uriRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uriRequest).Handle);
                __args [3] = new JniArgumentValue (native_contentType);
                // An object-returning virtual call; __rm holds the Java result reference.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The wrapper adopts the returned reference, so callers get a Java.Lang.Object to
                // cast as needed.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Frees the content-type reference, then keeps the client, context and request
                // wrappers alive until the call is complete.
                JNIEnv.DeleteLocalRef (native_contentType);
                GC.KeepAlive (client);
                GC.KeepAlive (httpContext);
                GC.KeepAlive (uriRequest);
            }
        }
    }
}
