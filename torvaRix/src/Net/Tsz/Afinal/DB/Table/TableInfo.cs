/*
 * Gives C# access to the Java class net/tsz/afinal/db/table/TableInfo in both directions. Managed
 * calls on the properties and the static Get overloads go through the shared _members table to the
 * Java methods and fields. Along the way, strings, maps and Id objects are converted to and from
 * JNI references. Calls from Java come back through the static n_ callbacks, which the Register
 * attributes connect to the lazily built cb_ delegates. Those callbacks find the managed instance
 * and run the C# property, so Java sees a managed subclass's override. The three map properties
 * read and write Java fields directly instead of calling methods.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections;
namespace Net.Tsz.Afinal.DB.Table
{
    [Register("net/tsz/afinal/db/table/TableInfo", DoNotGenerateAcw = true)]
    public class TableInfo : Java.Lang.Object
    {
        /// <summary>
        /// Cached marshalling delegates, one per Java getter or setter; each stays null until its
        /// Get...Handler is first asked for it and is reused after that.
        /// </summary>
        static Delegate cb_isCheckDatabese;
        static Delegate cb_setCheckDatabese_Z;
        static Delegate cb_getClassName;
        static Delegate cb_setClassName_Ljava_lang_String_;
        static Delegate cb_getId;
        static Delegate cb_setId_Lnet_tsz_afinal_db_table_Id_;
        static Delegate cb_getTableName;
        static Delegate cb_setTableName_Ljava_lang_String_;
        /// <summary>
        /// Reads the Java HashMap field directly, with no getter call; the local reference from
        /// GetObjectValue goes to the JavaDictionary wrapper with TransferLocalRef, so a new
        /// wrapper comes back on each read.
        /// </summary>
        [Register("manyToOneMap")]
        public System.Collections.IDictionary ManyToOneMap
        {
            get
            {
                return JavaDictionary.FromJniHandle(_members.InstanceFields.GetObjectValue("manyToOneMap.Ljava/util/HashMap;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Converts the managed dictionary to a local JNI reference and stores it in the
                // field, then deletes that local reference in finally; the field holds its own
                // reference, so the map stays reachable from Java.
                var __dest = JavaDictionary.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("manyToOneMap.Ljava/util/HashMap;", this, new JniObjectReference(__dest));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(__dest);
                }
            }
        }
        /// <summary>
        /// Same direct field access as ManyToOneMap, on the oneToManyMap field.
        /// </summary>
        [Register("oneToManyMap")]
        public System.Collections.IDictionary OneToManyMap
        {
            get
            {
                return JavaDictionary.FromJniHandle(_members.InstanceFields.GetObjectValue("oneToManyMap.Ljava/util/HashMap;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                var __dest = JavaDictionary.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("oneToManyMap.Ljava/util/HashMap;", this, new JniObjectReference(__dest));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(__dest);
                }
            }
        }
        /// <summary>
        /// Same direct field access as ManyToOneMap, on the propertyMap field.
        /// </summary>
        [Register("propertyMap")]
        public System.Collections.IDictionary PropertyMap
        {
            get
            {
                return JavaDictionary.FromJniHandle(_members.InstanceFields.GetObjectValue("propertyMap.Ljava/util/HashMap;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                var __dest = JavaDictionary.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("propertyMap.Ljava/util/HashMap;", this, new JniObjectReference(__dest));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(__dest);
                }
            }
        }
        /// <summary>
        /// Handle of the Java class behind this type, read from _members like ThresholdClass below.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }
        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper owns the given
        /// reference or only borrows it.
        /// </summary>
        protected TableInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        /// <summary>
        /// Connector named in the Register attribute on the CheckDatabese getter; it builds the
        /// delegate on first request and caches it in cb_isCheckDatabese.
        /// </summary>
        static Delegate GetIsCheckDatabeseHandler()
        {
            if (cb_isCheckDatabese == null)
                cb_isCheckDatabese = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsCheckDatabese);
            return cb_isCheckDatabese;
        }
        /// <summary>
        /// Runs when Java calls isCheckDatabese on an object backed by a managed instance;
        /// DoNotTransfer is used because the this reference belongs to the JNI call, and the
        /// managed property, possibly overridden, supplies the result.
        /// </summary>
        static bool n_IsCheckDatabese(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<TableInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CheckDatabese;
        }
        static Delegate GetSetCheckDatabese_ZHandler()
        {
            if (cb_setCheckDatabese_Z == null)
                cb_setCheckDatabese_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetCheckDatabese_Z);
            return cb_setCheckDatabese_Z;
        }
        /// <summary>
        /// Setter counterpart: Java's boolean argument arrives as a bool and is assigned through
        /// the managed property so that an override runs.
        /// </summary>
        static void n_SetCheckDatabese_Z(IntPtr jnienv, IntPtr native__this, bool checkDatabese)
        {
            Java.Lang.Object.GetObject<TableInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CheckDatabese = checkDatabese;
        }
        public virtual unsafe bool CheckDatabese
        {
            [global::Android.Runtime.Register("isCheckDatabese", "()Z", "GetIsCheckDatabeseHandler")]
            get
            {
                const string __id = "isCheckDatabese.()Z";
                try
                {
                    // The virtual-invoke helper calls virtually when the instance's runtime type
                    // matches the bound type, otherwise non-virtually on this class, so an
                    // overriding subclass that calls base does not loop back into its own
                    // override.
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
            [global::Android.Runtime.Register("setCheckDatabese", "(Z)V", "GetSetCheckDatabese_ZHandler")]
            set
            {
                const string __id = "setCheckDatabese.(Z)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                }
            }
        }
        static Delegate GetGetClassNameHandler()
        {
            if (cb_getClassName == null)
                cb_getClassName = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetClassName);
            return cb_getClassName;
        }
        static IntPtr n_GetClassName(IntPtr jnienv, IntPtr native__this)
        {
            // NewString makes a new local reference that Java receives as the return value.
            return JNIEnv.NewString(Java.Lang.Object.GetObject<TableInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ClassName);
        }
        static Delegate GetSetClassName_Ljava_lang_String_Handler()
        {
            if (cb_setClassName_Ljava_lang_String_ == null)
                cb_setClassName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetClassName_Ljava_lang_String_);
            return cb_setClassName_Ljava_lang_String_;
        }
        static void n_SetClassName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_className)
        {
            var __this = Java.Lang.Object.GetObject<TableInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer: the string reference belongs to the Java caller, so it is read here
            // but not deleted.
            var className = JNIEnv.GetString(native_className, JniHandleOwnership.DoNotTransfer);
            __this.ClassName = className;
        }
        public virtual unsafe global::System.String ClassName
        {
            [global::Android.Runtime.Register("getClassName", "()Ljava/lang/String;", "GetGetClassNameHandler")]
            get
            {
                const string __id = "getClassName.()Ljava/lang/String;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // TransferLocalRef lets GetString release the returned local reference once it
                    // has read the text.
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            [global::Android.Runtime.Register("setClassName", "(Ljava/lang/String;)V", "GetSetClassName_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setClassName.(Ljava/lang/String;)V";
                // The Java string is created before the try so that finally can delete its local
                // reference after setClassName returns, even if the call throws.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        static Delegate GetGetIdHandler()
        {
            if (cb_getId == null)
                cb_getId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetId);
            return cb_getId;
        }
        static IntPtr n_GetId(IntPtr jnienv, IntPtr native__this)
        {
            // ToLocalJniHandle gives Java a new local reference to the Id's Java object as the
            // return value.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<TableInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Id);
        }
        static Delegate GetSetId_Lnet_tsz_afinal_db_table_Id_Handler()
        {
            if (cb_setId_Lnet_tsz_afinal_db_table_Id_ == null)
                cb_setId_Lnet_tsz_afinal_db_table_Id_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetId_Lnet_tsz_afinal_db_table_Id_);
            return cb_setId_Lnet_tsz_afinal_db_table_Id_;
        }
        static void n_SetId_Lnet_tsz_afinal_db_table_Id_(IntPtr jnienv, IntPtr native__this, IntPtr native_id)
        {
            var __this = Java.Lang.Object.GetObject<TableInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming Id reference without taking ownership, since that reference
            // belongs to the JNI caller.
            var id = Java.Lang.Object.GetObject<Net.Tsz.Afinal.DB.Table.Id>(native_id, JniHandleOwnership.DoNotTransfer);
            __this.Id = id;
        }
        public virtual unsafe global::Net.Tsz.Afinal.DB.Table.Id Id
        {
            [global::Android.Runtime.Register("getId", "()Lnet/tsz/afinal/db/table/Id;", "GetGetIdHandler")]
            get
            {
                const string __id = "getId.()Lnet/tsz/afinal/db/table/Id;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return Java.Lang.Object.GetObject<Net.Tsz.Afinal.DB.Table.Id>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            [global::Android.Runtime.Register("setId", "(Lnet/tsz/afinal/db/table/Id;)V", "GetSetId_Lnet_tsz_afinal_db_table_Id_Handler")]
            set
            {
                const string __id = "setId.(Lnet/tsz/afinal/db/table/Id;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null Id reaches Java as a null reference; KeepAlive in finally keeps the
                    // wrapper, and so its handle, alive through the call.
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }
        static Delegate GetGetTableNameHandler()
        {
            if (cb_getTableName == null)
                cb_getTableName = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetTableName);
            return cb_getTableName;
        }
        static IntPtr n_GetTableName(IntPtr jnienv, IntPtr native__this)
        {
            // Same return conversion as n_GetClassName, for the table name.
            return JNIEnv.NewString(Java.Lang.Object.GetObject<TableInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TableName);
        }
        static Delegate GetSetTableName_Ljava_lang_String_Handler()
        {
            if (cb_setTableName_Ljava_lang_String_ == null)
                cb_setTableName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetTableName_Ljava_lang_String_);
            return cb_setTableName_Ljava_lang_String_;
        }
        static void n_SetTableName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_tableName)
        {
            var __this = Java.Lang.Object.GetObject<TableInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Borrowed string reference, read without deleting, as in the class-name setter
            // callback.
            var tableName = JNIEnv.GetString(native_tableName, JniHandleOwnership.DoNotTransfer);
            __this.TableName = tableName;
        }
        public virtual unsafe global::System.String TableName
        {
            [global::Android.Runtime.Register("getTableName", "()Ljava/lang/String;", "GetGetTableNameHandler")]
            get
            {
                const string __id = "getTableName.()Ljava/lang/String;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            [global::Android.Runtime.Register("setTableName", "(Ljava/lang/String;)V", "GetSetTableName_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setTableName.(Ljava/lang/String;)V";
                // Same temporary-string pattern as the ClassName setter: created before the try,
                // deleted in finally.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        /// <summary>
        /// Peer table for this class; its "name.signature" strings for methods and fields must
        /// match the Java declarations exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("net/tsz/afinal/db/table/TableInfo", typeof(TableInfo));
        /// <summary>
        /// Static Java lookup keyed by a Class object; the returned local reference becomes owned
        /// by the managed TableInfo wrapper, and clazz is kept alive until the call returns.
        /// </summary>
        [global::Android.Runtime.Register("get", "(Ljava/lang/Class;)Lnet/tsz/afinal/db/table/TableInfo;", "")]
        public unsafe static Net.Tsz.Afinal.DB.Table.TableInfo Get(global::Java.Lang.Class clazz)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object)clazz).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("get.(Ljava/lang/Class;)Lnet/tsz/afinal/db/table/TableInfo;", __args);
                return Java.Lang.Object.GetObject<Net.Tsz.Afinal.DB.Table.TableInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(clazz);
            }
        }
        /// <summary>
        /// Overload keyed by a class-name string; the temporary Java string is freed in finally
        /// whether or not the call succeeds.
        /// </summary>
        [global::Android.Runtime.Register("get", "(Ljava/lang/String;)Lnet/tsz/afinal/db/table/TableInfo;", "")]
        public unsafe static Net.Tsz.Afinal.DB.Table.TableInfo Get(string className)
        {
            IntPtr native_className = JNIEnv.NewString(className);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_className);
                var __rm = _members.StaticMethods.InvokeObjectMethod("get.(Ljava/lang/String;)Lnet/tsz/afinal/db/table/TableInfo;", __args);
                return Java.Lang.Object.GetObject<Net.Tsz.Afinal.DB.Table.TableInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_className);
            }
        }
    }
}
