/*
 * Exposes the static methods of the Java class net/tsz/afinal/db/sqlite/SqlBuilder to C# through
 * JNI, so managed code can ask the Java side for delete, insert, select, update and create-table
 * SQL for an entity object or a Java Class. Each method follows the same path: it packs its
 * arguments into a stack-allocated JNI argument array, calls the Java static method through the
 * shared _members table by name plus JNI signature, and turns the returned local reference into a
 * managed string, SqlInfo or IList. Apart from the static _members table, no state is shared, and
 * the methods can be called in any order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Tsz.Afinal.DB.Sqlite {
	/// <summary>
	///* SQL help class
	/// </summary>
	/// <remarks>
	///* SQL help class
	/// </remarks>
	[global::Android.Runtime.Register ("net/tsz/afinal/db/sqlite/SqlBuilder", DoNotGenerateAcw=true)]
	public class SqlBuilder : global::Java.Lang.Object {

		/// <summary>
		/// Hands out the JNI class handle for SqlBuilder, resolved through _members, for code in
		/// this assembly that needs the raw class reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected SqlBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Creates a new Java SqlBuilder through its no-argument constructor, whose JNI signature
		/// is "()V".
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SqlBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a non-zero Handle here means a Java
			// object is already bound to this wrapper, and creating a second one would orphan it.
			if (Handle != IntPtr.Zero)
				return;
				
			const string __id = "()V";
			// StartCreateInstance makes the Java object and SetHandle then binds that local
			// reference to this wrapper, which takes it over; FinishCreateInstance comes last
			// because it works on the object that is by then bound to this.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='net.tsz.afinal.db.sqlite']/class[@name='SqlBuilder']/method[@name='buildDeleteSql' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("buildDeleteSql", "(Ljava/lang/Class;Ljava/lang/Object;)Lnet/tsz/afinal/db/sqlite/SqlInfo;", "")]
		public static unsafe global::Net.Tsz.Afinal.DB.Sqlite.SqlInfo BuildDeleteSql (global::Java.Lang.Class clazz, global::Java.Lang.Object? idValue)
		{
			// The two slots must be filled in the order of the Java parameters, the Class first
			// and the id value second, to match the signature used below.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument is passed as IntPtr.Zero, which the Java method receives
				// as null; this holds for every object argument in this class.
				__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [1] = new JniArgumentValue ((idValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) idValue).Handle);
				// The lookup key is the Java method name, a dot and the exact JNI signature, and
				// it picks this overload; if either part is changed so that it no longer matches
				// the Java method, the call fails at run time.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("buildDeleteSql.(Ljava/lang/Class;Ljava/lang/Object;)Lnet/tsz/afinal/db/sqlite/SqlInfo;", __args);
				// TransferLocalRef lets the wrapper take over the returned local reference, so it
				// is not deleted here; the trailing ! only silences the nullable warning and does
				// not stop a null result.
				return global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.DB.Sqlite.SqlInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the managed wrappers reachable until the Java call has returned, because
				// only their raw handles were placed in the argument array.
				global::System.GC.KeepAlive (clazz);
				global::System.GC.KeepAlive (idValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.tsz.afinal.db.sqlite']/class[@name='SqlBuilder']/method[@name='buildDeleteSql' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("buildDeleteSql", "(Ljava/lang/Class;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string BuildDeleteSql (global::Java.Lang.Class clazz, string? strWhere)
		{
			// Copies the managed where-clause into a new Java string local reference before the
			// try block, so the finally block can always delete it.
			IntPtr native_strWhere = JNIEnv.NewString (strWhere);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				// The Java string handle goes in as it is, with no null check here.
				__args [1] = new JniArgumentValue (native_strWhere);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("buildDeleteSql.(Ljava/lang/Class;Ljava/lang/String;)Ljava/lang/String;", __args);
				// GetString reads the returned Java string into a managed string and, because of
				// TransferLocalRef, releases that local reference as well.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes the Java string made for strWhere, because local references are limited
				// and are otherwise held until the native frame ends.
				JNIEnv.DeleteLocalRef (native_strWhere);
				global::System.GC.KeepAlive (clazz);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.tsz.afinal.db.sqlite']/class[@name='SqlBuilder']/method[@name='buildDeleteSql' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("buildDeleteSql", "(Ljava/lang/Object;)Lnet/tsz/afinal/db/sqlite/SqlInfo;", "")]
		public static unsafe global::Net.Tsz.Afinal.DB.Sqlite.SqlInfo BuildDeleteSql (global::Java.Lang.Object? entity)
		{
			// This overload builds the delete SQL from the entity object alone and returns it as a
			// SqlInfo rather than as a string.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((entity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entity).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("buildDeleteSql.(Ljava/lang/Object;)Lnet/tsz/afinal/db/sqlite/SqlInfo;", __args);
				return global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.DB.Sqlite.SqlInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (entity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.tsz.afinal.db.sqlite']/class[@name='SqlBuilder']/method[@name='buildInsertSql' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("buildInsertSql", "(Ljava/lang/Object;)Lnet/tsz/afinal/db/sqlite/SqlInfo;", "")]
		public static unsafe global::Net.Tsz.Afinal.DB.Sqlite.SqlInfo BuildInsertSql (global::Java.Lang.Object? entity)
		{
			// Asks the Java side for the insert SQL of the entity and returns it wrapped as a
			// SqlInfo.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((entity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entity).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("buildInsertSql.(Ljava/lang/Object;)Lnet/tsz/afinal/db/sqlite/SqlInfo;", __args);
				return global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.DB.Sqlite.SqlInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (entity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.tsz.afinal.db.sqlite']/class[@name='SqlBuilder']/method[@name='getCreatTableSQL' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[global::Android.Runtime.Register ("getCreatTableSQL", "(Ljava/lang/Class;)Ljava/lang/String;", "")]
		public static unsafe string GetCreatTableSQL (global::Java.Lang.Class clazz)
		{
			// Passes only the Class and returns the table-creation SQL as a managed string; the
			// method name is kept exactly as the Java side spells it.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getCreatTableSQL.(Ljava/lang/Class;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (clazz);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.tsz.afinal.db.sqlite']/class[@name='SqlBuilder']/method[@name='getSaveKeyValueListByEntity' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("getSaveKeyValueListByEntity", "(Ljava/lang/Object;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Net.Tsz.Afinal.DB.Table.KeyValue> GetSaveKeyValueListByEntity (global::Java.Lang.Object? entity)
		{
			// Returns the key-value list the Java side builds from the entity for saving.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((entity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entity).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getSaveKeyValueListByEntity.(Ljava/lang/Object;)Ljava/util/List;", __args);
				// FromJniHandle wraps the returned java.util.List handle as an IList of KeyValue
				// and takes over the local reference.
				return global::Android.Runtime.JavaList<global::Net.Tsz.Afinal.DB.Table.KeyValue>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (entity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.tsz.afinal.db.sqlite']/class[@name='SqlBuilder']/method[@name='getSelectSQL' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[global::Android.Runtime.Register ("getSelectSQL", "(Ljava/lang/Class;)Ljava/lang/String;", "")]
		public static unsafe string GetSelectSQL (global::Java.Lang.Class clazz)
		{
			// The one-argument overload sends only the Class to getSelectSQL and reads the
			// returned SQL as a managed string.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getSelectSQL.(Ljava/lang/Class;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (clazz);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.tsz.afinal.db.sqlite']/class[@name='SqlBuilder']/method[@name='getSelectSQL' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("getSelectSQL", "(Ljava/lang/Class;Ljava/lang/Object;)Ljava/lang/String;", "")]
		public static unsafe string GetSelectSQL (global::Java.Lang.Class clazz, global::Java.Lang.Object? idValue)
		{
			// This overload also passes the id value; as with every object argument here, a null
			// idValue reaches Java as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [1] = new JniArgumentValue ((idValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) idValue).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getSelectSQL.(Ljava/lang/Class;Ljava/lang/Object;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (clazz);
				global::System.GC.KeepAlive (idValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.tsz.afinal.db.sqlite']/class[@name='SqlBuilder']/method[@name='getSelectSQLByWhere' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getSelectSQLByWhere", "(Ljava/lang/Class;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetSelectSQLByWhere (global::Java.Lang.Class clazz, string? strWhere)
		{
			// Same pattern as the string overload of BuildDeleteSql: the where-clause is copied
			// into a Java string that the finally block deletes.
			IntPtr native_strWhere = JNIEnv.NewString (strWhere);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [1] = new JniArgumentValue (native_strWhere);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getSelectSQLByWhere.(Ljava/lang/Class;Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_strWhere);
				global::System.GC.KeepAlive (clazz);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.tsz.afinal.db.sqlite']/class[@name='SqlBuilder']/method[@name='getSelectSqlAsSqlInfo' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("getSelectSqlAsSqlInfo", "(Ljava/lang/Class;Ljava/lang/Object;)Lnet/tsz/afinal/db/sqlite/SqlInfo;", "")]
		public static unsafe global::Net.Tsz.Afinal.DB.Sqlite.SqlInfo GetSelectSqlAsSqlInfo (global::Java.Lang.Class clazz, global::Java.Lang.Object? idValue)
		{
			// Returns the select SQL for the Class and id value as a SqlInfo instead of a plain
			// string.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [1] = new JniArgumentValue ((idValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) idValue).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getSelectSqlAsSqlInfo.(Ljava/lang/Class;Ljava/lang/Object;)Lnet/tsz/afinal/db/sqlite/SqlInfo;", __args);
				return global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.DB.Sqlite.SqlInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (clazz);
				global::System.GC.KeepAlive (idValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.tsz.afinal.db.sqlite']/class[@name='SqlBuilder']/method[@name='getUpdateSqlAsSqlInfo' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("getUpdateSqlAsSqlInfo", "(Ljava/lang/Object;)Lnet/tsz/afinal/db/sqlite/SqlInfo;", "")]
		public static unsafe global::Net.Tsz.Afinal.DB.Sqlite.SqlInfo GetUpdateSqlAsSqlInfo (global::Java.Lang.Object? entity)
		{
			// Builds update SQL from the entity alone and returns it as a SqlInfo.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((entity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entity).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getUpdateSqlAsSqlInfo.(Ljava/lang/Object;)Lnet/tsz/afinal/db/sqlite/SqlInfo;", __args);
				return global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.DB.Sqlite.SqlInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (entity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.tsz.afinal.db.sqlite']/class[@name='SqlBuilder']/method[@name='getUpdateSqlAsSqlInfo' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getUpdateSqlAsSqlInfo", "(Ljava/lang/Object;Ljava/lang/String;)Lnet/tsz/afinal/db/sqlite/SqlInfo;", "")]
		public static unsafe global::Net.Tsz.Afinal.DB.Sqlite.SqlInfo GetUpdateSqlAsSqlInfo (global::Java.Lang.Object? entity, string? strWhere)
		{
			// Here the where-clause is the second argument, after the entity, in line with the
			// signature below.
			IntPtr native_strWhere = JNIEnv.NewString (strWhere);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((entity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entity).Handle);
				__args [1] = new JniArgumentValue (native_strWhere);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getUpdateSqlAsSqlInfo.(Ljava/lang/Object;Ljava/lang/String;)Lnet/tsz/afinal/db/sqlite/SqlInfo;", __args);
				return global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.DB.Sqlite.SqlInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_strWhere);
				global::System.GC.KeepAlive (entity);
			}
		}

		/// <summary>
		/// One static member table for the whole class; it binds this type to the JNI name
		/// net/tsz/afinal/db/sqlite/SqlBuilder and resolves the method keys used above, so that
		/// name must match the Java class path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/tsz/afinal/db/sqlite/SqlBuilder", typeof (SqlBuilder));

		/// <summary>
		/// Hidden from the debugger and the editor, because it is plumbing used by the
		/// Java.Lang.Object base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this class's table, so calls made through the base class are resolved
			// against SqlBuilder and not against java.lang.Object.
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
			// The managed counterpart of ThresholdClass: the type that _members was created for.
			get { return _members.ManagedPeerType; }
		}
	}
}
