/*
 * Exposes a Java request builder to managed code. Each builder call turns its .NET arguments into
 * JNI values and invokes the Java method of the same name on the wrapped object, using the
 * Builder's shared _members table. It then wraps the Java builder that comes back, so calls can be
 * chained until Build yields a Request. Every method also has a static n_ callback and a lazily
 * cached delegate, which route calls made from Java to the virtual managed member so a managed
 * subclass can override it. Local references made for arguments are deleted in finally blocks, and
 * managed argument objects are kept alive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Anet.Channel.Request
{
    public partial class Request
    {
        public partial class Builder : Java.Lang.Object
        {
            /// <summary>
            /// Calls Java addHeader with two strings and wraps the builder it returns. The id
            /// string is the Java method name, a dot, then the JNI descriptor. Here the descriptor
            /// means two java.lang.String parameters and a Request$Builder result. It must match
            /// the Java method exactly, or the method lookup fails at run time.
            /// </summary>
            [Register ("addHeader", "(Ljava/lang/String;Ljava/lang/String;)Lanet/channel/request/Request$Builder;", "GetAddHeader_Ljava_lang_String_Ljava_lang_String_Handler")]
            public virtual unsafe Anet.Channel.Request.Request.Builder AddHeader (string p0, string p1)
            {
                // Each string becomes a new JNI local reference before the try block. Both are
                // deleted in finally, so they are released even if the Java method throws.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                IntPtr native_p1 = JNIEnv.NewString (p1);
                try {
                    // The argument block lives on the stack for this call only. Slot order must
                    // follow the descriptor: slot 0 is p0 and slot 1 is p1. Swapping them would
                    // send the values to the wrong Java parameters without any error.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (native_p0);
                    __args [1] = new JniArgumentValue (native_p1);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addHeader.(Ljava/lang/String;Ljava/lang/String;)Lanet/channel/request/Request$Builder;", this, __args);
                    // TransferLocalRef hands the returned local reference to the wrapper, which
                    // releases it, so the result needs no DeleteLocalRef of its own.
                    return GetObject<Anet.Channel.Request.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                    JNIEnv.DeleteLocalRef (native_p1);
                }
            }

            /// <summary>
            /// Holds the delegate for the Java-to-managed path of addHeader. It stays null until
            /// the runtime first asks for the handler named in the Register attribute.
            /// </summary>
            static Delegate cb_addHeader_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// Looked up by the name given as the third Register argument when addHeader must reach
            /// managed code. The first call builds the delegate and later calls return the cached
            /// one.
            /// </summary>
            static Delegate GetAddHeader_Ljava_lang_String_Ljava_lang_String_Handler ()
            {
                if (cb_addHeader_Ljava_lang_String_Ljava_lang_String_ == null)
                    cb_addHeader_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddHeader_Ljava_lang_String_Ljava_lang_String_);
                return cb_addHeader_Ljava_lang_String_Ljava_lang_String_;
            }

            /// <summary>
            /// This is the entry point Java calls. It finds the managed peer for the Java this and
            /// reads both Java strings without taking ownership of references the caller still
            /// owns. It then calls the virtual AddHeader, which may be a managed override, and
            /// returns a new local handle to the resulting builder for Java to own.
            /// </summary>
            static IntPtr n_AddHeader_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                var __this = GetObject<Anet.Channel.Request.Request.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
                var __ret = JNIEnv.ToLocalJniHandle (__this.AddHeader (p0, p1));
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Follows the same marshaling as AddHeader but targets Java addParam. The two strings
            /// go in slot order p0 then p1, and both local references are freed in finally.
            /// </summary>
            [Register ("addParam", "(Ljava/lang/String;Ljava/lang/String;)Lanet/channel/request/Request$Builder;", "GetAddParam_Ljava_lang_String_Ljava_lang_String_Handler")]
            public virtual unsafe Anet.Channel.Request.Request.Builder AddParam (string p0, string p1)
            {
                IntPtr native_p0 = JNIEnv.NewString (p0);
                IntPtr native_p1 = JNIEnv.NewString (p1);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (native_p0);
                    __args [1] = new JniArgumentValue (native_p1);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addParam.(Ljava/lang/String;Ljava/lang/String;)Lanet/channel/request/Request$Builder;", this, __args);
                    return GetObject<Anet.Channel.Request.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                    JNIEnv.DeleteLocalRef (native_p1);
                }
            }

            /// <summary>
            /// Delegate cache for addParam, filled on first request.
            /// </summary>
            static Delegate cb_addParam_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// Builds the addParam delegate once. The Func shape lists the JNI environment, the
            /// Java this, two string handles and the returned builder handle.
            /// </summary>
            static Delegate GetAddParam_Ljava_lang_String_Ljava_lang_String_Handler ()
            {
                if (cb_addParam_Ljava_lang_String_Ljava_lang_String_ == null)
                    cb_addParam_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddParam_Ljava_lang_String_Ljava_lang_String_);
                return cb_addParam_Ljava_lang_String_Ljava_lang_String_;
            }

            /// <summary>
            /// Converts both incoming Java strings and the Java this, calls the virtual AddParam,
            /// and hands Java a new local reference to its result.
            /// </summary>
            static IntPtr n_AddParam_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                var __this = GetObject<Anet.Channel.Request.Request.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
                var __ret = JNIEnv.ToLocalJniHandle (__this.AddParam (p0, p1));
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Has no parameters, so null is passed instead of an argument block. The descriptor
            /// ()Lanet/channel/request/Request; reads as no arguments and a Request result, which
            /// GetObject wraps as a managed Request.
            /// </summary>
            [Register ("build", "()Lanet/channel/request/Request;", "GetBuildHandler")]
            public virtual unsafe Anet.Channel.Request.Request Build ()
            {
                const string __id = "build.()Lanet/channel/request/Request;";
                try {
                    // The returned reference is local. GetObject below takes it over with
                    // TransferLocalRef.
                    JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return GetObject<Anet.Channel.Request.Request> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Delegate cache for build.
            /// </summary>
            static Delegate cb_build;
#pragma warning disable 0169
            /// <summary>
            /// Func&lt;IntPtr, IntPtr, IntPtr&gt; carries only the JNI environment and the Java
            /// this, plus the returned handle, because build takes no arguments.
            /// </summary>
            static Delegate GetBuildHandler ()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
                return cb_build;
            }

            /// <summary>
            /// Resolves the managed builder for the Java caller, runs the virtual Build, and
            /// converts the managed Request back to a local JNI handle.
            /// </summary>
            static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
            {
                var __this = GetObject<Anet.Channel.Request.Request.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Build ());
            }
#pragma warning restore 0169

            /// <summary>
            /// Sends one string to Java setBizId. Its local reference is made before the try block
            /// and deleted in finally.
            /// </summary>
            [Register ("setBizId", "(Ljava/lang/String;)Lanet/channel/request/Request$Builder;", "GetSetBizId_Ljava_lang_String_Handler")]
            public virtual unsafe Anet.Channel.Request.Request.Builder SetBizId (string p0)
            {
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    // One slot is enough, since the descriptor (Ljava/lang/String;) lists a single
                    // parameter.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setBizId.(Ljava/lang/String;)Lanet/channel/request/Request$Builder;", this, __args);
                    return GetObject<Anet.Channel.Request.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Delegate cache for setBizId.
            /// </summary>
            static Delegate cb_setBizId_Ljava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// Builds the setBizId delegate on first use. The three IntPtr inputs are the
            /// environment, the Java this and the string handle.
            /// </summary>
            static Delegate GetSetBizId_Ljava_lang_String_Handler ()
            {
                if (cb_setBizId_Ljava_lang_String_ == null)
                    cb_setBizId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBizId_Ljava_lang_String_);
                return cb_setBizId_Ljava_lang_String_;
            }

            /// <summary>
            /// Reads the Java string without taking its reference, calls the virtual SetBizId, and
            /// returns the builder as a new local handle.
            /// </summary>
            static IntPtr n_SetBizId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = GetObject<Anet.Channel.Request.Request.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                var __ret = JNIEnv.ToLocalJniHandle (__this.SetBizId (p0));
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Needs no string conversion: the body object's own Java handle is passed, or
            /// IntPtr.Zero (a Java null) when p0 is null. Because of the cast to Java.Lang.Object,
            /// an IBodyEntry implementation that is not a Java.Lang.Object throws
            /// InvalidCastException before any Java call is made.
            /// </summary>
            [Register ("setBody", "(Lanet/channel/request/BodyEntry;)Lanet/channel/request/Request$Builder;", "GetSetBody_Lanet_channel_request_BodyEntry_Handler")]
            public virtual unsafe Anet.Channel.Request.Request.Builder SetBody (Anet.Channel.Request.IBodyEntry p0)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setBody.(Lanet/channel/request/BodyEntry;)Lanet/channel/request/Request$Builder;", this, __args);
                    return GetObject<Anet.Channel.Request.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // KeepAlive keeps p0 reachable until the Java call has returned. Otherwise the
                    // collector could finalize the wrapper and release its handle while Java is
                    // still using it.
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Delegate cache for setBody.
            /// </summary>
            static Delegate cb_setBody_Lanet_channel_request_BodyEntry_;
#pragma warning disable 0169
            /// <summary>
            /// Builds the setBody delegate once and reuses it on later lookups.
            /// </summary>
            static Delegate GetSetBody_Lanet_channel_request_BodyEntry_Handler ()
            {
                if (cb_setBody_Lanet_channel_request_BodyEntry_ == null)
                    cb_setBody_Lanet_channel_request_BodyEntry_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBody_Lanet_channel_request_BodyEntry_);
                return cb_setBody_Lanet_channel_request_BodyEntry_;
            }

            /// <summary>
            /// Wraps the incoming Java object as IBodyEntry with DoNotTransfer, borrowing the
            /// caller's reference, then calls the virtual SetBody.
            /// </summary>
            static IntPtr n_SetBody_Lanet_channel_request_BodyEntry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = GetObject<Anet.Channel.Request.Request.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = GetObject<Anet.Channel.Request.IBodyEntry> (native_p0, JniHandleOwnership.DoNotTransfer);
                var __ret = JNIEnv.ToLocalJniHandle (__this.SetBody (p0));
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Passes the charset name as a Java string. The local reference is released in finally
            /// whatever the Java method does.
            /// </summary>
            [Register ("setCharset", "(Ljava/lang/String;)Lanet/channel/request/Request$Builder;", "GetSetCharset_Ljava_lang_String_Handler")]
            public virtual unsafe Anet.Channel.Request.Request.Builder SetCharset (string p0)
            {
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setCharset.(Ljava/lang/String;)Lanet/channel/request/Request$Builder;", this, __args);
                    return GetObject<Anet.Channel.Request.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Delegate cache for setCharset.
            /// </summary>
            static Delegate cb_setCharset_Ljava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// Creates the setCharset delegate on first lookup only.
            /// </summary>
            static Delegate GetSetCharset_Ljava_lang_String_Handler ()
            {
                if (cb_setCharset_Ljava_lang_String_ == null)
                    cb_setCharset_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCharset_Ljava_lang_String_);
                return cb_setCharset_Ljava_lang_String_;
            }

            /// <summary>
            /// Converts the Java string argument, calls the virtual SetCharset, and returns the
            /// resulting builder to Java as a local handle.
            /// </summary>
            static IntPtr n_SetCharset_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = GetObject<Anet.Channel.Request.Request.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                var __ret = JNIEnv.ToLocalJniHandle (__this.SetCharset (p0));
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// The descriptor (I) marks one int. An int crosses JNI by value, so no local reference
            /// is created and the finally block has nothing to release. No range check is made
            /// here: zero, negative and large values all go straight to Java.
            /// </summary>
            [Register ("setConnectTimeout", "(I)Lanet/channel/request/Request$Builder;", "GetSetConnectTimeout_IHandler")]
            public virtual unsafe Anet.Channel.Request.Request.Builder SetConnectTimeout (int p0)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setConnectTimeout.(I)Lanet/channel/request/Request$Builder;", this, __args);
                    return GetObject<Anet.Channel.Request.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Delegate cache for setConnectTimeout.
            /// </summary>
            static Delegate cb_setConnectTimeout_I;
#pragma warning disable 0169
            /// <summary>
            /// The Func&lt;IntPtr, IntPtr, int, IntPtr&gt; shape keeps the timeout as a plain int,
            /// matching the (I) descriptor.
            /// </summary>
            static Delegate GetSetConnectTimeout_IHandler ()
            {
                if (cb_setConnectTimeout_I == null)
                    cb_setConnectTimeout_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetConnectTimeout_I);
                return cb_setConnectTimeout_I;
            }

            /// <summary>
            /// Receives the int directly from Java, so only the Java this needs converting before
            /// the virtual SetConnectTimeout runs.
            /// </summary>
            static IntPtr n_SetConnectTimeout_I (IntPtr jnienv, IntPtr native__this, int p0)
            {
                var __this = GetObject<Anet.Channel.Request.Request.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.SetConnectTimeout (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Turns the dictionary into a local handle to a Java Map before the call. That handle
            /// is deleted in finally, and p0 is kept alive until Java has returned.
            /// </summary>
            [Register ("setHeaders", "(Ljava/util/Map;)Lanet/channel/request/Request$Builder;", "GetSetHeaders_Ljava_util_Map_Handler")]
            public virtual unsafe Anet.Channel.Request.Request.Builder SetHeaders (IDictionary<string, string> p0)
            {
                IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setHeaders.(Ljava/util/Map;)Lanet/channel/request/Request$Builder;", this, __args);
                    return GetObject<Anet.Channel.Request.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Delegate cache for setHeaders.
            /// </summary>
            static Delegate cb_setHeaders_Ljava_util_Map_;
#pragma warning disable 0169
            /// <summary>
            /// Builds the setHeaders delegate on first lookup.
            /// </summary>
            static Delegate GetSetHeaders_Ljava_util_Map_Handler ()
            {
                if (cb_setHeaders_Ljava_util_Map_ == null)
                    cb_setHeaders_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetHeaders_Ljava_util_Map_);
                return cb_setHeaders_Ljava_util_Map_;
            }

            /// <summary>
            /// Wraps the incoming Java Map as IDictionary&lt;string, string&gt; without taking over
            /// the caller's reference, then calls the virtual SetHeaders.
            /// </summary>
            static IntPtr n_SetHeaders_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = GetObject<Anet.Channel.Request.Request.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
                var __ret = JNIEnv.ToLocalJniHandle (__this.SetHeaders (p0));
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Passes the verifier's Java handle, or IntPtr.Zero for null. As with SetBody, the
            /// cast needs the verifier to be a Java.Lang.Object, and KeepAlive holds it until the
            /// call ends.
            /// </summary>
            [Register ("setHostnameVerifier", "(Ljavax/net/ssl/HostnameVerifier;)Lanet/channel/request/Request$Builder;", "GetSetHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_Handler")]
            public virtual unsafe Anet.Channel.Request.Request.Builder SetHostnameVerifier (Javax.Net.Ssl.IHostnameVerifier p0)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setHostnameVerifier.(Ljavax/net/ssl/HostnameVerifier;)Lanet/channel/request/Request$Builder;", this, __args);
                    return GetObject<Anet.Channel.Request.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Delegate cache for setHostnameVerifier.
            /// </summary>
            static Delegate cb_setHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_;
#pragma warning disable 0169
            /// <summary>
            /// Creates the setHostnameVerifier delegate once.
            /// </summary>
            static Delegate GetSetHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_Handler ()
            {
                if (cb_setHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_ == null)
                    cb_setHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_);
                return cb_setHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_;
            }

            /// <summary>
            /// Wraps the Java verifier as IHostnameVerifier, borrowing the reference, and calls the
            /// virtual SetHostnameVerifier.
            /// </summary>
            static IntPtr n_SetHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = GetObject<Anet.Channel.Request.Request.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = GetObject<Javax.Net.Ssl.IHostnameVerifier> (native_p0, JniHandleOwnership.DoNotTransfer);
                var __ret = JNIEnv.ToLocalJniHandle (__this.SetHostnameVerifier (p0));
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Sends the method name as a Java string. The Request.Method constants hold the names
            /// callers can pass, such as GET or POST.
            /// </summary>
            [Register ("setMethod", "(Ljava/lang/String;)Lanet/channel/request/Request$Builder;", "GetSetMethod_Ljava_lang_String_Handler")]
            public virtual unsafe Anet.Channel.Request.Request.Builder SetMethod (string p0)
            {
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setMethod.(Ljava/lang/String;)Lanet/channel/request/Request$Builder;", this, __args);
                    return GetObject<Anet.Channel.Request.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Delegate cache for setMethod.
            /// </summary>
            static Delegate cb_setMethod_Ljava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// Builds the setMethod delegate on first request.
            /// </summary>
            static Delegate GetSetMethod_Ljava_lang_String_Handler ()
            {
                if (cb_setMethod_Ljava_lang_String_ == null)
                    cb_setMethod_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMethod_Ljava_lang_String_);
                return cb_setMethod_Ljava_lang_String_;
            }

            /// <summary>
            /// Converts the Java string, calls the virtual SetMethod, and returns the builder as a
            /// fresh local handle.
            /// </summary>
            static IntPtr n_SetMethod_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = GetObject<Anet.Channel.Request.Request.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                var __ret = JNIEnv.ToLocalJniHandle (__this.SetMethod (p0));
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Uses the same Map marshaling as SetHeaders. The dictionary becomes a local Java Map
            /// handle, which is deleted in finally while p0 is kept alive for the call.
            /// </summary>
            [Register ("setParams", "(Ljava/util/Map;)Lanet/channel/request/Request$Builder;", "GetSetParams_Ljava_util_Map_Handler")]
            public virtual unsafe Anet.Channel.Request.Request.Builder SetParams (IDictionary<string, string> p0)
            {
                IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setParams.(Ljava/util/Map;)Lanet/channel/request/Request$Builder;", this, __args);
                    return GetObject<Anet.Channel.Request.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Delegate cache for setParams.
            /// </summary>
            static Delegate cb_setParams_Ljava_util_Map_;
#pragma warning disable 0169
            /// <summary>
            /// Creates the setParams delegate once.
            /// </summary>
            static Delegate GetSetParams_Ljava_util_Map_Handler ()
            {
                if (cb_setParams_Ljava_util_Map_ == null)
                    cb_setParams_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetParams_Ljava_util_Map_);
                return cb_setParams_Ljava_util_Map_;
            }

            /// <summary>
            /// Wraps the Java Map argument as a dictionary with DoNotTransfer and calls the virtual
            /// SetParams.
            /// </summary>
            static IntPtr n_SetParams_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = GetObject<Anet.Channel.Request.Request.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
                var __ret = JNIEnv.ToLocalJniHandle (__this.SetParams (p0));
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Sends the int straight to Java setReadTimeout. With no reference created there is
            /// nothing to clean up, and any int value passes through unchecked.
            /// </summary>
            [Register ("setReadTimeout", "(I)Lanet/channel/request/Request$Builder;", "GetSetReadTimeout_IHandler")]
            public virtual unsafe Anet.Channel.Request.Request.Builder SetReadTimeout (int p0)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setReadTimeout.(I)Lanet/channel/request/Request$Builder;", this, __args);
                    return GetObject<Anet.Channel.Request.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Delegate cache for setReadTimeout.
            /// </summary>
            static Delegate cb_setReadTimeout_I;
#pragma warning disable 0169
            /// <summary>
            /// Builds the setReadTimeout delegate with an int parameter, matching (I).
            /// </summary>
            static Delegate GetSetReadTimeout_IHandler ()
            {
                if (cb_setReadTimeout_I == null)
                    cb_setReadTimeout_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetReadTimeout_I);
                return cb_setReadTimeout_I;
            }

            /// <summary>
            /// Passes the int from Java through unchanged to the virtual SetReadTimeout.
            /// </summary>
            static IntPtr n_SetReadTimeout_I (IntPtr jnienv, IntPtr native__this, int p0)
            {
                var __this = GetObject<Anet.Channel.Request.Request.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.SetReadTimeout (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// The descriptor (Z) marks one Java boolean, which JniArgumentValue carries by value.
            /// </summary>
            [Register ("setRedirectEnable", "(Z)Lanet/channel/request/Request$Builder;", "GetSetRedirectEnable_ZHandler")]
            public virtual unsafe Anet.Channel.Request.Request.Builder SetRedirectEnable (bool p0)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setRedirectEnable.(Z)Lanet/channel/request/Request$Builder;", this, __args);
                    return GetObject<Anet.Channel.Request.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Delegate cache for setRedirectEnable.
            /// </summary>
            static Delegate cb_setRedirectEnable_Z;
#pragma warning disable 0169
            /// <summary>
            /// The Func shape has a bool in the argument position, matching (Z).
            /// </summary>
            static Delegate GetSetRedirectEnable_ZHandler ()
            {
                if (cb_setRedirectEnable_Z == null)
                    cb_setRedirectEnable_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetRedirectEnable_Z);
                return cb_setRedirectEnable_Z;
            }

            /// <summary>
            /// Forwards the Java boolean to the virtual SetRedirectEnable and returns its builder
            /// as a local handle.
            /// </summary>
            static IntPtr n_SetRedirectEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
            {
                var __this = GetObject<Anet.Channel.Request.Request.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.SetRedirectEnable (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Passes the int count by value to Java setRedirectTimes. No reference is made, so
            /// there is nothing to release.
            /// </summary>
            [Register ("setRedirectTimes", "(I)Lanet/channel/request/Request$Builder;", "GetSetRedirectTimes_IHandler")]
            public virtual unsafe Anet.Channel.Request.Request.Builder SetRedirectTimes (int p0)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setRedirectTimes.(I)Lanet/channel/request/Request$Builder;", this, __args);
                    return GetObject<Anet.Channel.Request.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Delegate cache for setRedirectTimes.
            /// </summary>
            static Delegate cb_setRedirectTimes_I;
#pragma warning disable 0169
            /// <summary>
            /// Creates the setRedirectTimes delegate once.
            /// </summary>
            static Delegate GetSetRedirectTimes_IHandler ()
            {
                if (cb_setRedirectTimes_I == null)
                    cb_setRedirectTimes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetRedirectTimes_I);
                return cb_setRedirectTimes_I;
            }

            /// <summary>
            /// Forwards the int to the virtual SetRedirectTimes.
            /// </summary>
            static IntPtr n_SetRedirectTimes_I (IntPtr jnienv, IntPtr native__this, int p0)
            {
                var __this = GetObject<Anet.Channel.Request.Request.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.SetRedirectTimes (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Passes the statistic object's Java handle, or IntPtr.Zero for null, and keeps p0
            /// alive until the Java call returns.
            /// </summary>
            [Register ("setRequestStatistic", "(Lanet/channel/statist/RequestStatistic;)Lanet/channel/request/Request$Builder;", "GetSetRequestStatistic_Lanet_channel_statist_RequestStatistic_Handler")]
            public virtual unsafe Anet.Channel.Request.Request.Builder SetRequestStatistic (Anet.Channel.Statist.RequestStatistic p0)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setRequestStatistic.(Lanet/channel/statist/RequestStatistic;)Lanet/channel/request/Request$Builder;", this, __args);
                    return GetObject<Anet.Channel.Request.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Delegate cache for setRequestStatistic.
            /// </summary>
            static Delegate cb_setRequestStatistic_Lanet_channel_statist_RequestStatistic_;
#pragma warning disable 0169
            /// <summary>
            /// Builds the setRequestStatistic delegate on first lookup.
            /// </summary>
            static Delegate GetSetRequestStatistic_Lanet_channel_statist_RequestStatistic_Handler ()
            {
                if (cb_setRequestStatistic_Lanet_channel_statist_RequestStatistic_ == null)
                    cb_setRequestStatistic_Lanet_channel_statist_RequestStatistic_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetRequestStatistic_Lanet_channel_statist_RequestStatistic_);
                return cb_setRequestStatistic_Lanet_channel_statist_RequestStatistic_;
            }

            /// <summary>
            /// Wraps the Java argument as RequestStatistic, borrowing the reference, then calls the
            /// virtual SetRequestStatistic.
            /// </summary>
            static IntPtr n_SetRequestStatistic_Lanet_channel_statist_RequestStatistic_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = GetObject<Anet.Channel.Request.Request.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = GetObject<Anet.Channel.Statist.RequestStatistic> (native_p0, JniHandleOwnership.DoNotTransfer);
                var __ret = JNIEnv.ToLocalJniHandle (__this.SetRequestStatistic (p0));
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Sends one string to Java setSeq. Its local reference is deleted in finally.
            /// </summary>
            [Register ("setSeq", "(Ljava/lang/String;)Lanet/channel/request/Request$Builder;", "GetSetSeq_Ljava_lang_String_Handler")]
            public virtual unsafe Anet.Channel.Request.Request.Builder SetSeq (string p0)
            {
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setSeq.(Ljava/lang/String;)Lanet/channel/request/Request$Builder;", this, __args);
                    return GetObject<Anet.Channel.Request.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Delegate cache for setSeq.
            /// </summary>
            static Delegate cb_setSeq_Ljava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// Creates the setSeq delegate on first use.
            /// </summary>
            static Delegate GetSetSeq_Ljava_lang_String_Handler ()
            {
                if (cb_setSeq_Ljava_lang_String_ == null)
                    cb_setSeq_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSeq_Ljava_lang_String_);
                return cb_setSeq_Ljava_lang_String_;
            }

            /// <summary>
            /// Converts the Java string and calls the virtual SetSeq.
            /// </summary>
            static IntPtr n_SetSeq_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = GetObject<Anet.Channel.Request.Request.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                var __ret = JNIEnv.ToLocalJniHandle (__this.SetSeq (p0));
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Passes the socket factory's Java handle, or IntPtr.Zero for null, and keeps p0 alive
            /// across the call.
            /// </summary>
            [Register ("setSslSocketFactory", "(Ljavax/net/ssl/SSLSocketFactory;)Lanet/channel/request/Request$Builder;", "GetSetSslSocketFactory_Ljavax_net_ssl_SSLSocketFactory_Handler")]
            public virtual unsafe Anet.Channel.Request.Request.Builder SetSslSocketFactory (Javax.Net.Ssl.SSLSocketFactory p0)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setSslSocketFactory.(Ljavax/net/ssl/SSLSocketFactory;)Lanet/channel/request/Request$Builder;", this, __args);
                    return GetObject<Anet.Channel.Request.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Delegate cache for setSslSocketFactory.
            /// </summary>
            static Delegate cb_setSslSocketFactory_Ljavax_net_ssl_SSLSocketFactory_;
#pragma warning disable 0169
            /// <summary>
            /// Builds the setSslSocketFactory delegate once.
            /// </summary>
            static Delegate GetSetSslSocketFactory_Ljavax_net_ssl_SSLSocketFactory_Handler ()
            {
                if (cb_setSslSocketFactory_Ljavax_net_ssl_SSLSocketFactory_ == null)
                    cb_setSslSocketFactory_Ljavax_net_ssl_SSLSocketFactory_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSslSocketFactory_Ljavax_net_ssl_SSLSocketFactory_);
                return cb_setSslSocketFactory_Ljavax_net_ssl_SSLSocketFactory_;
            }

            /// <summary>
            /// Wraps the Java SSLSocketFactory argument without taking ownership and calls the
            /// virtual SetSslSocketFactory.
            /// </summary>
            static IntPtr n_SetSslSocketFactory_Ljavax_net_ssl_SSLSocketFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = GetObject<Anet.Channel.Request.Request.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = GetObject<Javax.Net.Ssl.SSLSocketFactory> (native_p0, JniHandleOwnership.DoNotTransfer);
                var __ret = JNIEnv.ToLocalJniHandle (__this.SetSslSocketFactory (p0));
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// This overload takes a parsed HttpUrl and uses its Handle without a cast. Both SetUrl
            /// overloads take reference types, so a bare null argument does not compile until it is
            /// cast to HttpUrl or string.
            /// </summary>
            [Register ("setUrl", "(Lanet/channel/util/HttpUrl;)Lanet/channel/request/Request$Builder;", "GetSetUrl_Lanet_channel_util_HttpUrl_Handler")]
            public virtual unsafe Anet.Channel.Request.Request.Builder SetUrl (Anet.Channel.Util.HttpUrl p0)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setUrl.(Lanet/channel/util/HttpUrl;)Lanet/channel/request/Request$Builder;", this, __args);
                    return GetObject<Anet.Channel.Request.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Delegate cache for the HttpUrl overload of setUrl. It is kept apart from the string
            /// overload because the two have different descriptors.
            /// </summary>
            static Delegate cb_setUrl_Lanet_channel_util_HttpUrl_;
#pragma warning disable 0169
            /// <summary>
            /// Builds the delegate for the HttpUrl form of setUrl.
            /// </summary>
            static Delegate GetSetUrl_Lanet_channel_util_HttpUrl_Handler ()
            {
                if (cb_setUrl_Lanet_channel_util_HttpUrl_ == null)
                    cb_setUrl_Lanet_channel_util_HttpUrl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUrl_Lanet_channel_util_HttpUrl_);
                return cb_setUrl_Lanet_channel_util_HttpUrl_;
            }

            /// <summary>
            /// Wraps the Java HttpUrl argument and calls the HttpUrl overload of SetUrl.
            /// </summary>
            static IntPtr n_SetUrl_Lanet_channel_util_HttpUrl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = GetObject<Anet.Channel.Request.Request.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = GetObject<Anet.Channel.Util.HttpUrl> (native_p0, JniHandleOwnership.DoNotTransfer);
                var __ret = JNIEnv.ToLocalJniHandle (__this.SetUrl (p0));
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// This overload takes the URL as text. Java picks the matching setUrl by the
            /// (Ljava/lang/String;) descriptor, not by the name alone.
            /// </summary>
            [Register ("setUrl", "(Ljava/lang/String;)Lanet/channel/request/Request$Builder;", "GetSetUrl_Ljava_lang_String_Handler")]
            public virtual unsafe Anet.Channel.Request.Request.Builder SetUrl (string p0)
            {
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setUrl.(Ljava/lang/String;)Lanet/channel/request/Request$Builder;", this, __args);
                    return GetObject<Anet.Channel.Request.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Delegate cache for the string overload of setUrl.
            /// </summary>
            static Delegate cb_setUrl_Ljava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// Builds the delegate for the string form of setUrl.
            /// </summary>
            static Delegate GetSetUrl_Ljava_lang_String_Handler ()
            {
                if (cb_setUrl_Ljava_lang_String_ == null)
                    cb_setUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUrl_Ljava_lang_String_);
                return cb_setUrl_Ljava_lang_String_;
            }

            /// <summary>
            /// Converts the Java string and calls the string overload of SetUrl, then returns the
            /// builder as a local handle.
            /// </summary>
            static IntPtr n_SetUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = GetObject<Anet.Channel.Request.Request.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                var __ret = JNIEnv.ToLocalJniHandle (__this.SetUrl (p0));
                return __ret;
            }
#pragma warning restore 0169
        }
    }
}
