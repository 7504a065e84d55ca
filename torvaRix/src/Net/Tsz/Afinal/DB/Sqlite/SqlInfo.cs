/*
 * Wraps the Java class net/tsz/afinal/db/sqlite/SqlInfo, which carries an SQL string together with
 * a LinkedList of bind arguments, and lets managed subclasses override its members. Calls go out
 * from C# through _members by name and JNI signature, as in SqlBuilder. Calls from Java into a
 * managed subclass come in through the static n_ methods: each Register attribute names a
 * Get...Handler method, and that method wraps its n_ callback in a delegate, builds it once and
 * caches it in a static field. Each callback finds the managed wrapper for the Java this, converts
 * its arguments, calls the virtual member and hands the result back as a JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Tsz.Afinal.DB.Sqlite {
	/// <summary>
	///* Final database SQL execution information
	/// </summary>
	/// <remarks>
	///* Final database SQL execution information
	/// </remarks>
	[global::Android.Runtime.Register ("net/tsz/afinal/db/sqlite/SqlInfo", DoNotGenerateAcw=true)]
	public class SqlInfo : global::Java.Lang.Object {

		/// <summary>
		/// Hands out the JNI class handle for SqlInfo, resolved through _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used when the runtime wraps a Java SqlInfo that already exists; transfer says whether
		/// this wrapper takes over the reference.
		/// </summary>
		protected SqlInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Creates a new Java SqlInfo through its no-argument constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SqlInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this wrapper, so a second
			// one must not be created.
			if (Handle != IntPtr.Zero)
				return;
				
			const string __id = "()V";
			// The handle has to be bound with SetHandle before FinishCreateInstance, which
			// completes construction on the object bound to this.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cache for the getBindArgs callback delegate; it stays null until the runtime first asks
		/// for the handler.
		/// </summary>
		static Delegate? cb_getBindArgs;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the BindArgs getter; it builds the delegate for
		/// n_GetBindArgs on the first call and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetBindArgsHandler ()
		{
			if (cb_getBindArgs == null)
				cb_getBindArgs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBindArgs);
			return cb_getBindArgs;
		}

		/// <summary>
		/// Entry point for Java calls to getBindArgs on a managed subclass; it finds the existing
		/// wrapper with DoNotTransfer, because the reference to this still belongs to the JNI
		/// caller.
		/// </summary>
		static IntPtr n_GetBindArgs (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Tsz.Afinal.DB.Sqlite.SqlInfo __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.DB.Sqlite.SqlInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the managed BindArgs value for the Java caller; a
			// null list is returned as IntPtr.Zero.
			return JNIEnv.ToLocalJniHandle (__this.BindArgs);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setBindArgs callback delegate, built the first time it is needed.
		/// </summary>
		static Delegate? cb_setBindArgs_Ljava_util_LinkedList_;
#pragma warning disable 0169
		static Delegate GetSetBindArgs_Ljava_util_LinkedList_Handler ()
		{
			if (cb_setBindArgs_Ljava_util_LinkedList_ == null)
				cb_setBindArgs_Ljava_util_LinkedList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBindArgs_Ljava_util_LinkedList_);
			return cb_setBindArgs_Ljava_util_LinkedList_;
		}

		/// <summary>
		/// Entry point for Java calls to setBindArgs on a managed subclass; it forwards the list to
		/// the virtual BindArgs setter.
		/// </summary>
		static void n_SetBindArgs_Ljava_util_LinkedList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bindArgs)
		{
			global::Net.Tsz.Afinal.DB.Sqlite.SqlInfo __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.DB.Sqlite.SqlInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer again, because the list reference is only borrowed for this call.
			global::Java.Util.LinkedList bindArgs = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedList> (native_bindArgs, JniHandleOwnership.DoNotTransfer)!;
			__this.BindArgs = bindArgs;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.tsz.afinal.db.sqlite']/class[@name='SqlInfo']/method[@name='getBindArgs' and count(parameter)=0]"
		public unsafe virtual global::Java.Util.LinkedList? BindArgs {
			// The getter calls the Java getBindArgs through InvokeVirtualObjectMethod and can
			// return null, which is why the property is nullable.
			[global::Android.Runtime.Register ("getBindArgs", "()Ljava/util/LinkedList;", "GetGetBindArgsHandler")]
			get {
				const string __id = "getBindArgs.()Ljava/util/LinkedList;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes over the returned local reference; a null Java list comes back as
					// null.
					return global::Java.Lang.Object.GetObject<global::Java.Util.LinkedList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setBindArgs", "(Ljava/util/LinkedList;)V", "GetSetBindArgs_Ljava_util_LinkedList_Handler")]
			set {
				const string __id = "setBindArgs.(Ljava/util/LinkedList;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value reaches Java as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the list wrapper reachable until the Java setter has returned, because
					// only its raw handle was passed.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cache for the getSql callback delegate.
		/// </summary>
		static Delegate? cb_getSql;
#pragma warning disable 0169
		static Delegate GetGetSqlHandler ()
		{
			if (cb_getSql == null)
				cb_getSql = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSql);
			return cb_getSql;
		}

		/// <summary>
		/// Entry point for Java calls to getSql on a managed subclass.
		/// </summary>
		static IntPtr n_GetSql (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Tsz.Afinal.DB.Sqlite.SqlInfo __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.DB.Sqlite.SqlInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed Sql value into a new Java string local reference, which the Java
			// caller receives.
			return JNIEnv.NewString (__this.Sql);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setSql callback delegate.
		/// </summary>
		static Delegate? cb_setSql_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSql_Ljava_lang_String_Handler ()
		{
			if (cb_setSql_Ljava_lang_String_ == null)
				cb_setSql_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSql_Ljava_lang_String_);
			return cb_setSql_Ljava_lang_String_;
		}

		static void n_SetSql_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sql)
		{
			global::Net.Tsz.Afinal.DB.Sqlite.SqlInfo __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.DB.Sqlite.SqlInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the borrowed Java string without releasing it, because the caller still owns
			// that reference.
			string sql = JNIEnv.GetString (native_sql, JniHandleOwnership.DoNotTransfer)!;
			__this.Sql = sql;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.tsz.afinal.db.sqlite']/class[@name='SqlInfo']/method[@name='getSql' and count(parameter)=0]"
		public unsafe virtual string? Sql {
			[global::Android.Runtime.Register ("getSql", "()Ljava/lang/String;", "GetGetSqlHandler")]
			get {
				const string __id = "getSql.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Returns null when the Java getSql returns null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setSql", "(Ljava/lang/String;)V", "GetSetSql_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSql.(Ljava/lang/String;)V";
				// Copies the value into a Java string local reference, which the finally block
				// deletes once setSql has returned.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the local reference, because Java now holds whatever it kept from
					// the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the addValue callback delegate.
		/// </summary>
		static Delegate? cb_addValue_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetAddValue_Ljava_lang_Object_Handler ()
		{
			if (cb_addValue_Ljava_lang_Object_ == null)
				cb_addValue_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddValue_Ljava_lang_Object_);
			return cb_addValue_Ljava_lang_Object_;
		}

		/// <summary>
		/// Entry point for Java calls to addValue on a managed subclass; both references are only
		/// borrowed.
		/// </summary>
		static void n_AddValue_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			global::Net.Tsz.Afinal.DB.Sqlite.SqlInfo __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.DB.Sqlite.SqlInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer)!;
			__this.AddValue (obj);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.tsz.afinal.db.sqlite']/class[@name='SqlInfo']/method[@name='addValue' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("addValue", "(Ljava/lang/Object;)V", "GetAddValue_Ljava_lang_Object_Handler")]
		public unsafe virtual void AddValue (global::Java.Lang.Object? obj)
		{
			const string __id = "addValue.(Ljava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps obj reachable until the Java call has finished.
				global::System.GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Cache for the getBindArgsAsArray callback delegate.
		/// </summary>
		static Delegate? cb_getBindArgsAsArray;
#pragma warning disable 0169
		static Delegate GetGetBindArgsAsArrayHandler ()
		{
			if (cb_getBindArgsAsArray == null)
				cb_getBindArgsAsArray = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBindArgsAsArray);
			return cb_getBindArgsAsArray;
		}

		static IntPtr n_GetBindArgsAsArray (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Tsz.Afinal.DB.Sqlite.SqlInfo __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.DB.Sqlite.SqlInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed result into a new Java Object[] and returns its handle to the
			// Java caller.
			return JNIEnv.NewArray (__this.GetBindArgsAsArray ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.tsz.afinal.db.sqlite']/class[@name='SqlInfo']/method[@name='getBindArgsAsArray' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getBindArgsAsArray", "()[Ljava/lang/Object;", "GetGetBindArgsAsArrayHandler")]
		public unsafe virtual global::Java.Lang.Object[] GetBindArgsAsArray ()
		{
			const string __id = "getBindArgsAsArray.()[Ljava/lang/Object;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray returns a plain Array, so the cast is needed; the element type passed
				// in sets how each element is converted, and TransferLocalRef releases the Java
				// array reference.
				return (global::Java.Lang.Object[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
			} finally {
			}
		}

		/// <summary>
		/// Cache for the getBindArgsAsStringArray callback delegate.
		/// </summary>
		static Delegate? cb_getBindArgsAsStringArray;
#pragma warning disable 0169
		static Delegate GetGetBindArgsAsStringArrayHandler ()
		{
			if (cb_getBindArgsAsStringArray == null)
				cb_getBindArgsAsStringArray = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBindArgsAsStringArray);
			return cb_getBindArgsAsStringArray;
		}

		static IntPtr n_GetBindArgsAsStringArray (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Tsz.Afinal.DB.Sqlite.SqlInfo __this = global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.DB.Sqlite.SqlInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a new Java String[] from the managed result for the Java caller.
			return JNIEnv.NewArray (__this.GetBindArgsAsStringArray ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.tsz.afinal.db.sqlite']/class[@name='SqlInfo']/method[@name='getBindArgsAsStringArray' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getBindArgsAsStringArray", "()[Ljava/lang/String;", "GetGetBindArgsAsStringArrayHandler")]
		public unsafe virtual string[] GetBindArgsAsStringArray ()
		{
			const string __id = "getBindArgsAsStringArray.()[Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Passing typeof(string) makes GetArray read each element as a managed string, so
				// that the cast to string[] holds.
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		/// <summary>
		/// One static member table for SqlInfo; the JNI name must match the Java class path, or
		/// every call through it fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/tsz/afinal/db/sqlite/SqlInfo", typeof (SqlInfo));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this class's table, so calls made through the base class are resolved
			// against SqlInfo.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The JNI class the base Java.Lang.Object uses as its threshold class for this
			// wrapper.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type that _members was created for, the counterpart of ThresholdClass.
			get { return _members.ManagedPeerType; }
		}
	}
}
