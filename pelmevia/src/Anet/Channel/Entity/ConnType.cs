/*
 * Exposes the Java class anet/channel/entity/ConnType and its nested Java enum TypeLevel to
 * managed code through JNI. Static Java fields are read and written by "NAME.signature" ids
 * through the shared peer-members table. Instance queries and static helpers go the same way with
 * stack-allocated argument slots. A set of n_ callbacks, each with a lazily cached delegate, lets
 * Java calls reach managed overrides of the virtual members. The string constants are compile-time
 * copies that need no JNI call.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Anet.Channel.Entity {
	// Metadata.xml XPath class reference: path="/api/package[@name='anet.channel.entity']/class[@name='ConnType']"
	[global::Android.Runtime.Register ("anet/channel/entity/ConnType", DoNotGenerateAcw=true)]
	public class ConnType : global::Java.Lang.Object {
		/// <summary>
		/// Peer-members table keyed by the JNI class name; every field, static method and instance
		/// method id string in this class is resolved against it, so those ids must match the Java
		/// class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anet/channel/entity/ConnType", typeof (ConnType));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the peer type held by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.entity']/class[@name='ConnType']/field[@name='HTTP']"
		[Register ("HTTP")]
		public static global::Anet.Channel.Entity.ConnType Http {
			// Reads the static field by name plus JNI type signature; TransferLocalRef hands the
			// returned local reference to the wrapper, so no local ref is left behind on the JNI
			// frame.
			get { return global::Java.Lang.Object.GetObject<global::Anet.Channel.Entity.ConnType> (_members.StaticFields.GetObjectValue ("HTTP.Lanet/channel/entity/ConnType;").Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// The setter makes a temporary local reference for the value, stores it in the
				// Java static field, and deletes the local ref in finally so it is released even
				// if SetValue throws; the field keeps its own reference to the object.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("HTTP.Lanet/channel/entity/ConnType;", new JniObjectReference (local_value)); 
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.entity']/class[@name='ConnType']/field[@name='H2S']"
		[Register ("H2S")]
		public const string H2s = (string) "h2s";

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.entity']/class[@name='ConnType']/field[@name='HTTPS']"
		[Register ("HTTPS")]
		public static global::Anet.Channel.Entity.ConnType Https {
			// Same pattern as Http, but it reads the HTTPS static field; the signature part after
			// the dot must name the ConnType class or the field lookup fails.
			get { return global::Java.Lang.Object.GetObject<global::Anet.Channel.Entity.ConnType> (_members.StaticFields.GetObjectValue ("HTTPS.Lanet/channel/entity/ConnType;").Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// Local reference lives only for this assignment and is freed in finally, whether
				// or not the store succeeds.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("HTTPS.Lanet/channel/entity/ConnType;", new JniObjectReference (local_value)); 
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.entity']/class[@name='ConnType']/field[@name='HTTP2']"
		[Register ("HTTP2")]
		public const string Http2 = (string) "http2";

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.entity']/class[@name='ConnType']/field[@name='PK_ACS']"
		[Register ("PK_ACS")]
		public const string PkAcs = (string) "acs";

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.entity']/class[@name='ConnType']/field[@name='PK_AUTO']"
		[Register ("PK_AUTO")]
		public const string PkAuto = (string) "auto";

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.entity']/class[@name='ConnType']/field[@name='PK_CDN']"
		[Register ("PK_CDN")]
		public const string PkCdn = (string) "cdn";

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.entity']/class[@name='ConnType']/field[@name='PK_OPEN']"
		[Register ("PK_OPEN")]
		public const string PkOpen = (string) "open";

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.entity']/class[@name='ConnType']/field[@name='QUIC']"
		[Register ("QUIC")]
		public const string Quic = (string) "quic";

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.entity']/class[@name='ConnType']/field[@name='QUIC_PLAIN']"
		[Register ("QUIC_PLAIN")]
		public const string QuicPlain = (string) "quicplain";

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.entity']/class[@name='ConnType']/field[@name='RTT_0']"
		[Register ("RTT_0")]
		public const string Rtt0 = (string) "0rtt";

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.entity']/class[@name='ConnType']/field[@name='RTT_1']"
		[Register ("RTT_1")]
		public const string Rtt1 = (string) "1rtt";

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.entity']/class[@name='ConnType']/field[@name='SPDY']"
		[Register ("SPDY")]
		public const string Spdy = (string) "spdy";


		// Metadata.xml XPath class reference: path="/api/package[@name='anet.channel.entity']/class[@name='ConnType.TypeLevel']"
		[Register ("anet/channel/entity/ConnType$TypeLevel", DoNotGenerateAcw = true)]
		public sealed class TypeLevel : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.entity']/class[@name='ConnType.TypeLevel']/field[@name='HTTP']"
			[Register ("HTTP")]
			public static global::Anet.Channel.Entity.ConnType.TypeLevel Http {
				// Inside the nested class, _members resolves to TypeLevel's own table, not
				// ConnType's, so this reads the HTTP enum constant of ConnType$TypeLevel.
				get { return global::Java.Lang.Object.GetObject<global::Anet.Channel.Entity.ConnType.TypeLevel> (_members.StaticFields.GetObjectValue ("HTTP.Lanet/channel/entity/ConnType$TypeLevel;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.entity']/class[@name='ConnType.TypeLevel']/field[@name='SPDY']"
			[Register ("SPDY")]
			public static global::Anet.Channel.Entity.ConnType.TypeLevel Spdy {
				// Reads the SPDY enum constant; each call goes back to Java and wraps the result
				// again.
				get { return global::Java.Lang.Object.GetObject<global::Anet.Channel.Entity.ConnType.TypeLevel> (_members.StaticFields.GetObjectValue ("SPDY.Lanet/channel/entity/ConnType$TypeLevel;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// Class handle of the nested Java enum, from TypeLevel's own peer type.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Uses the JNI binary name with "$" for the nested class; this table shadows the outer
			/// _members for all TypeLevel members.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("anet/channel/entity/ConnType$TypeLevel", typeof (TypeLevel));

			/// <summary>
			/// Makes base Java.Lang.Object and Enum calls on a TypeLevel instance resolve against
			/// the nested class's table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class handle the binding runtime compares against when it chooses how to
			/// dispatch calls on instances.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed counterpart of ThresholdClass; both come from the same _members table.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal wrapping constructor: TypeLevel instances are only created by the runtime
			/// from existing Java handles, for example through GetObject.
			/// </summary>
			internal TypeLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel.entity']/class[@name='ConnType.TypeLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lanet/channel/entity/ConnType$TypeLevel;", "")]
			public static unsafe global::Anet.Channel.Entity.ConnType.TypeLevel ValueOf (string p0)
			{
				// Copies the managed string into a new Java string local ref; it is deleted in
				// finally after the call. The Java enum's valueOf throws for a name that matches
				// no constant.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// One argument slot on the stack, valid only until this method returns, which
					// is long enough for the synchronous JNI call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Static call with signature (String) returning TypeLevel; the result handle
					// is a local ref that GetObject takes over.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lanet/channel/entity/ConnType$TypeLevel;", __args);
					return global::Java.Lang.Object.GetObject<global::Anet.Channel.Entity.ConnType.TypeLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel.entity']/class[@name='ConnType.TypeLevel']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lanet/channel/entity/ConnType$TypeLevel;", "")]
			public static unsafe global::Anet.Channel.Entity.ConnType.TypeLevel[] Values ()
			{
				// Calls the Java enum's values() and copies the returned Java array into a managed
				// TypeLevel[]; GetArray takes ownership of the array's local ref.
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lanet/channel/entity/ConnType$TypeLevel;", null);
					return (global::Anet.Channel.Entity.ConnType.TypeLevel[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Anet.Channel.Entity.ConnType.TypeLevel));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the isH2S callback; the handler name in the Register attribute on
		/// IsH2S points the runtime at GetIsH2SHandler, which is only reached that way, hence the
		/// unused-member warning is disabled.
		/// </summary>
		static Delegate cb_isH2S;
#pragma warning disable 0169
		static Delegate GetIsH2SHandler ()
		{
			// The delegate is built on the first request and reused afterwards, so each
			// registration returns the same wrapper.
			if (cb_isH2S == null)
				cb_isH2S = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsH2S);
			return cb_isH2S;
		}

		/// <summary>
		/// Java-to-managed entry: wraps the Java "this" without taking ownership because the JNI
		/// caller still owns that reference, then reads the virtual property so a managed override
		/// runs.
		/// </summary>
		static bool n_IsH2S (IntPtr jnienv, IntPtr native__this)
		{
			global::Anet.Channel.Entity.ConnType __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.Entity.ConnType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsH2S;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for isHttpType, same lazy pattern as cb_isH2S.
		/// </summary>
		static Delegate cb_isHttpType;
#pragma warning disable 0169
		static Delegate GetIsHttpTypeHandler ()
		{
			if (cb_isHttpType == null)
				cb_isHttpType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHttpType);
			return cb_isHttpType;
		}

		/// <summary>
		/// Forwards a Java isHttpType call to the managed IsHttpType property of the wrapped
		/// instance.
		/// </summary>
		static bool n_IsHttpType (IntPtr jnienv, IntPtr native__this)
		{
			global::Anet.Channel.Entity.ConnType __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.Entity.ConnType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsHttpType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for isPublicKeyAuto.
		/// </summary>
		static Delegate cb_isPublicKeyAuto;
#pragma warning disable 0169
		static Delegate GetIsPublicKeyAutoHandler ()
		{
			if (cb_isPublicKeyAuto == null)
				cb_isPublicKeyAuto = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPublicKeyAuto);
			return cb_isPublicKeyAuto;
		}

		/// <summary>
		/// Forwards a Java isPublicKeyAuto call to the managed property.
		/// </summary>
		static bool n_IsPublicKeyAuto (IntPtr jnienv, IntPtr native__this)
		{
			global::Anet.Channel.Entity.ConnType __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.Entity.ConnType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPublicKeyAuto;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for isQuic.
		/// </summary>
		static Delegate cb_isQuic;
#pragma warning disable 0169
		static Delegate GetIsQuicHandler ()
		{
			if (cb_isQuic == null)
				cb_isQuic = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsQuic);
			return cb_isQuic;
		}

		/// <summary>
		/// Forwards a Java isQuic call to the managed IsQuic property.
		/// </summary>
		static bool n_IsQuic (IntPtr jnienv, IntPtr native__this)
		{
			global::Anet.Channel.Entity.ConnType __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.Entity.ConnType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsQuic;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for isSSL.
		/// </summary>
		static Delegate cb_isSSL;
#pragma warning disable 0169
		static Delegate GetIsSSLHandler ()
		{
			if (cb_isSSL == null)
				cb_isSSL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSSL);
			return cb_isSSL;
		}

		/// <summary>
		/// Forwards a Java isSSL call to the managed IsSSL property.
		/// </summary>
		static bool n_IsSSL (IntPtr jnienv, IntPtr native__this)
		{
			global::Anet.Channel.Entity.ConnType __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.Entity.ConnType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSSL;
		}
#pragma warning restore 0169

		static Delegate cb_getTnetConType;
#pragma warning disable 0169
		static Delegate GetGetTnetConTypeHandler ()
		{
			if (cb_getTnetConType == null)
				cb_getTnetConType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTnetConType);
			return cb_getTnetConType;
		}

		/// <summary>
		/// Forwards a Java getTnetConType call and returns the managed int result to Java
		/// unchanged.
		/// </summary>
		static int n_GetTnetConType (IntPtr jnienv, IntPtr native__this)
		{
			global::Anet.Channel.Entity.ConnType __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.Entity.ConnType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TnetConType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for getType.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Forwards a Java getType call to the managed Type property.
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Anet.Channel.Entity.ConnType __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.Entity.ConnType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Type;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for getTnetPublicKey; the extra bool in the Func type carries
		/// the Java boolean parameter.
		/// </summary>
		static Delegate cb_getTnetPublicKey_Z;
#pragma warning disable 0169
		static Delegate GetGetTnetPublicKey_ZHandler ()
		{
			if (cb_getTnetPublicKey_Z == null)
				cb_getTnetPublicKey_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, int>) n_GetTnetPublicKey_Z);
			return cb_getTnetPublicKey_Z;
		}

		/// <summary>
		/// Passes the Java boolean argument straight through to the managed GetTnetPublicKey.
		/// </summary>
		static int n_GetTnetPublicKey_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Anet.Channel.Entity.ConnType __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.Entity.ConnType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetTnetPublicKey (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for getTypeLevel; it returns IntPtr because the Java result is
		/// an object reference.
		/// </summary>
		static Delegate cb_getTypeLevel;
#pragma warning disable 0169
		static Delegate GetGetTypeLevelHandler ()
		{
			if (cb_getTypeLevel == null)
				cb_getTypeLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTypeLevel);
			return cb_getTypeLevel;
		}

		/// <summary>
		/// Forwards a Java getTypeLevel call to the managed GetTypeLevel.
		/// </summary>
		static IntPtr n_GetTypeLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Anet.Channel.Entity.ConnType __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.Entity.ConnType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed result into a new local JNI reference, which becomes the Java
			// method's return value.
			return JNIEnv.ToLocalJniHandle (__this.GetTypeLevel ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel.entity']/class[@name='ConnType']/method[@name='isH2S' and count(parameter)=0]"
		public unsafe virtual bool IsH2S {
			// Ties the getter to the Java method isH2S with signature ()Z (no arguments, boolean
			// result) and names the callback connector.
			[Register ("isH2S", "()Z", "GetIsH2SHandler")]
			get {
				const string __id = "isH2S.()Z";
				try {
					// Virtual invocation with no argument slots, so a Java subclass's override of
					// isH2S is honoured.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel.entity']/class[@name='ConnType']/method[@name='isHttpType' and count(parameter)=0]"
		public unsafe virtual bool IsHttpType {
			// Binds to Java isHttpType, ()Z, with GetIsHttpTypeHandler as connector.
			[Register ("isHttpType", "()Z", "GetIsHttpTypeHandler")]
			get {
				const string __id = "isHttpType.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel.entity']/class[@name='ConnType']/method[@name='isPublicKeyAuto' and count(parameter)=0]"
		public unsafe virtual bool IsPublicKeyAuto {
			// Binds to Java isPublicKeyAuto, ()Z.
			[Register ("isPublicKeyAuto", "()Z", "GetIsPublicKeyAutoHandler")]
			get {
				const string __id = "isPublicKeyAuto.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel.entity']/class[@name='ConnType']/method[@name='isQuic' and count(parameter)=0]"
		public unsafe virtual bool IsQuic {
			// Binds to Java isQuic, ()Z.
			[Register ("isQuic", "()Z", "GetIsQuicHandler")]
			get {
				const string __id = "isQuic.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel.entity']/class[@name='ConnType']/method[@name='isSSL' and count(parameter)=0]"
		public unsafe virtual bool IsSSL {
			// Binds to Java isSSL, ()Z.
			[Register ("isSSL", "()Z", "GetIsSSLHandler")]
			get {
				const string __id = "isSSL.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel.entity']/class[@name='ConnType']/method[@name='getTnetConType' and count(parameter)=0]"
		public unsafe virtual int TnetConType {
			// Binds to Java getTnetConType with signature ()I; the Java int is returned as is.
			[Register ("getTnetConType", "()I", "GetGetTnetConTypeHandler")]
			get {
				const string __id = "getTnetConType.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel.entity']/class[@name='ConnType']/method[@name='getType' and count(parameter)=0]"
		public unsafe virtual int Type {
			// Binds to Java getType, ()I; the managed property name Type hides nothing from
			// System.Object because GetType is a method, not a property.
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel.entity']/class[@name='ConnType']/method[@name='compare' and count(parameter)=2 and parameter[1][@type='anet.channel.entity.ConnType'] and parameter[2][@type='anet.channel.entity.ConnType']]"
		[Register ("compare", "(Lanet/channel/entity/ConnType;Lanet/channel/entity/ConnType;)I", "")]
		public static unsafe int Compare (global::Anet.Channel.Entity.ConnType p0, global::Anet.Channel.Entity.ConnType p1)
		{
			// Static Java compare of two ConnType instances; its int result is returned unchanged.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument becomes IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method ("compare.(Lanet/channel/entity/ConnType;Lanet/channel/entity/ConnType;)I", __args);
				return __rm;
			} finally {
				// Keeps both wrappers reachable until the Java call returns, so their handles,
				// passed above as raw pointers, stay valid throughout.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel.entity']/class[@name='ConnType']/method[@name='getTnetPublicKey' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getTnetPublicKey", "(Z)I", "GetGetTnetPublicKey_ZHandler")]
		public unsafe virtual int GetTnetPublicKey (bool p0)
		{
			// Id pairs the Java name with (Z)I: one boolean argument, int result.
			const string __id = "getTnetPublicKey.(Z)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The managed bool fills the single argument slot as a Java boolean.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel.entity']/class[@name='ConnType']/method[@name='getTypeLevel' and count(parameter)=0]"
		[Register ("getTypeLevel", "()Lanet/channel/entity/ConnType$TypeLevel;", "GetGetTypeLevelHandler")]
		public unsafe virtual global::Anet.Channel.Entity.ConnType.TypeLevel GetTypeLevel ()
		{
			// Id for getTypeLevel returning the nested enum type.
			const string __id = "getTypeLevel.()Lanet/channel/entity/ConnType$TypeLevel;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned enum constant, taking over its local reference.
				return global::Java.Lang.Object.GetObject<global::Anet.Channel.Entity.ConnType.TypeLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel.entity']/class[@name='ConnType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='anet.channel.strategy.ConnProtocol']]"
		[Register ("valueOf", "(Lanet/channel/strategy/ConnProtocol;)Lanet/channel/entity/ConnType;", "")]
		public static unsafe global::Anet.Channel.Entity.ConnType ValueOf (global::Anet.Channel.Strategy.ConnProtocol p0)
		{
			// Static Java factory that maps a strategy ConnProtocol to a ConnType.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null ConnProtocol is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Lanet/channel/strategy/ConnProtocol;)Lanet/channel/entity/ConnType;", __args);
				return global::Java.Lang.Object.GetObject<global::Anet.Channel.Entity.ConnType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0's wrapper alive until the call that used its raw handle has finished.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Makes base Java.Lang.Object calls on ConnType instances resolve against this class's
		/// table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the runtime uses as the dispatch threshold for ConnType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that pairs with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor used by the runtime and by subclasses; transfer says whether the
		/// new wrapper takes ownership of javaReference.
		/// </summary>
		protected ConnType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
