/*
 * Exposes the Java class net/tsz/afinal/db/sqlite/CursorUtils to C#. Each static method packs its
 * managed arguments into JNI argument values on the stack. It then calls the Java static method by
 * name and signature through the shared _members table and wraps the returned Java reference as a
 * managed object. All the logic runs in the Java methods. This code only marshals references and
 * keeps the managed wrappers alive while the call is under way.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Net.Tsz.Afinal.DB.Sqlite
{
    /// <summary>
    /// Binds to the existing Java class named here instead of producing a new Java wrapper class
    /// for it.
    /// </summary>
    [Register("net/tsz/afinal/db/sqlite/CursorUtils", DoNotGenerateAcw = true)]
    public class CursorUtils : Java.Lang.Object
    {
        /// <summary>
        /// Handle of the Java class behind this type, taken from _members; ThresholdClass returns
        /// the same value.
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
        /// Wraps a Java object that already exists; transfer says whether this wrapper takes over
        /// the given reference and must release it, or only borrows it.
        /// </summary>
        protected CursorUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe CursorUtils() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means the Java object already exists, for example when Java built
            // it and is activating this wrapper, so a second Java instance must not be created.
            if (Handle != IntPtr.Zero)
                return;
            const string __id = "()V";
            // Creates the Java object through the no-argument constructor signature and adopts its
            // local reference with TransferLocalRef so the wrapper owns it; StartCreateInstance,
            // SetHandle and FinishCreateInstance must run in this order.
            var __o = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), null);
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }
        /// <summary>
        /// Peer table that ties the JNI class name to this type; every call below looks its method
        /// up by a "name.signature" string, so each string must match the Java declaration exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("net/tsz/afinal/db/sqlite/CursorUtils", typeof(CursorUtils));
        /// <summary>
        /// Calls the static Java dbModel2Entity; Java generics are erased, so the result comes back
        /// as Java.Lang.Object and the caller must convert it to the entity type, for example with
        /// JavaCast.
        /// </summary>
        [global::Android.Runtime.Register("dbModel2Entity", "(Lnet/tsz/afinal/db/sqlite/DbModel;Ljava/lang/Class;)Ljava/lang/Object;", "")]
        [global::Java.Interop.JavaTypeParameters(new global::System.String[] { "T" })]
        public unsafe static global::Java.Lang.Object DbModel2Entity(global::Net.Tsz.Afinal.DB.Sqlite.DbModel dbModel, global::Java.Lang.Class clazz)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null managed argument becomes IntPtr.Zero, which Java receives as null;
                // nothing is checked here.
                __args[0] = new JniArgumentValue(dbModel == null ? IntPtr.Zero : ((global::Java.Lang.Object)dbModel).Handle);
                __args[1] = new JniArgumentValue(clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object)clazz).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("dbModel2Entity.(Lnet/tsz/afinal/db/sqlite/DbModel;Ljava/lang/Class;)Ljava/lang/Object;", __args);
                // TransferLocalRef hands the returned local reference to the new wrapper, which
                // becomes responsible for releasing it.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps both wrappers reachable until the Java call returns; otherwise the GC
                // could collect them and release the handles already placed in __args.
                GC.KeepAlive(dbModel);
                GC.KeepAlive(clazz);
            }
        }
        [global::Android.Runtime.Register("getDbModel", "(Landroid/database/Cursor;)Lnet/tsz/afinal/db/sqlite/DbModel;", "")]
        public unsafe static global::Net.Tsz.Afinal.DB.Sqlite.DbModel GetDbModel(global::Android.Database.ICursor cursor)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(cursor == null ? IntPtr.Zero : ((global::Java.Lang.Object)cursor).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("getDbModel.(Landroid/database/Cursor;)Lnet/tsz/afinal/db/sqlite/DbModel;", __args);
                return global::Java.Lang.Object.GetObject<global::Net.Tsz.Afinal.DB.Sqlite.DbModel>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(cursor);
            }
        }
        /// <summary>
        /// Same marshalling as DbModel2Entity with three references; the FinalDb handle is passed
        /// straight through, and all three wrappers are kept alive in the finally block.
        /// </summary>
        [global::Android.Runtime.Register("getEntity", "(Landroid/database/Cursor;Ljava/lang/Class;Lnet/tsz/afinal/FinalDb;)Ljava/lang/Object;", "")]
        [global::Java.Interop.JavaTypeParameters(new global::System.String[] { "T" })]
        public unsafe static global::Java.Lang.Object GetEntity(global::Android.Database.ICursor cursor, global::Java.Lang.Class clazz, global::Net.Tsz.Afinal.FinalDb db)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(cursor == null ? IntPtr.Zero : ((global::Java.Lang.Object)cursor).Handle);
                __args[1] = new JniArgumentValue(clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object)clazz).Handle);
                __args[2] = new JniArgumentValue(db == null ? IntPtr.Zero : ((global::Java.Lang.Object)db).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("getEntity.(Landroid/database/Cursor;Ljava/lang/Class;Lnet/tsz/afinal/FinalDb;)Ljava/lang/Object;", __args);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(cursor);
                GC.KeepAlive(clazz);
                GC.KeepAlive(db);
            }
        }
    }
}
