/*
 * Managed binding for a Java class that gathers request parameters. Almost every member forwards
 * through JNI to the Java peer object via the shared `_members` table, and the parameters
 * themselves live on the Java side. Each constructor creates that Java object first and binds it
 * to this wrapper, so every later call has a live handle. Each overridable member is paired with a
 * cached delegate, a handler getter and a static `n_` method. Together these let Java calls such
 * as `put` or `getEntity` come back into overrides in managed subclasses.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Net.Tsz.Afinal.Http {
	/// <summary>
	/// `DoNotGenerateAcw = true` ties this type to the existing Java class named here, so no Java
	/// callable wrapper is generated for it; a managed subclass still gets its own.
	/// </summary>
	[Register ("net/tsz/afinal/http/AjaxParams", DoNotGenerateAcw = true)]
	public class AjaxParams : Java.Lang.Object {

		/// <summary>
		/// Resolves fields and methods of the Java class by name plus JNI signature, and caches
		/// those lookups per type. Every string key below must match the Java class exactly, or the
		/// lookup fails at run time rather than at compile time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/tsz/afinal/http/AjaxParams", typeof (AjaxParams));

		/// <summary>
		/// Reads the Java instance field on every access and keeps no managed copy, so changes made
		/// on the Java side show at once. `TransferLocalRef` hands the returned local reference to
		/// the wrapper, which then owns and releases it.
		/// </summary>
		[Register ("fileParams")]
		protected Java.Util.Concurrent.ConcurrentHashMap FileParams {
			get {
				var fieldRef = _members.InstanceFields.GetObjectValue ("fileParams.Ljava/util/concurrent/ConcurrentHashMap;", this);
				return Java.Lang.Object.GetObject<Java.Util.Concurrent.ConcurrentHashMap> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Makes a temporary local reference to `value` and stores it into the Java field,
			// which keeps its own reference. The `finally` then deletes the temporary reference,
			// even when `SetValue` throws.
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("fileParams.Ljava/util/concurrent/ConcurrentHashMap;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same read and write pattern as `FileParams`, applied to the other Java field.
		/// </summary>
		[Register ("urlParams")]
		protected Java.Util.Concurrent.ConcurrentHashMap UrlParams {
			get {
				var fieldRef = _members.InstanceFields.GetObjectValue ("urlParams.Ljava/util/concurrent/ConcurrentHashMap;", this);
				return Java.Lang.Object.GetObject<Java.Util.Concurrent.ConcurrentHashMap> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("urlParams.Ljava/util/concurrent/ConcurrentHashMap;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Raw JNI handle of the bound Java class, taken from the shared member table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; `transfer` says whether
		/// the wrapper takes over the given reference.
		/// </summary>
		protected AjaxParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The base call passes `IntPtr.Zero`, so no Java object exists yet. A nonzero `Handle`
		/// means the object was already created by another path, and returning early avoids making
		/// a second one. `GetType()` lets a managed subclass get its own Java type. `SetHandle`
		/// binds the wrapper before `FinishCreateInstance` runs the Java constructor, so the object
		/// is tied to this wrapper by the time construction ends.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe AjaxParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "()V";
			if (Handle != IntPtr.Zero)
				return;
			var instanceRef = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
			SetHandle (instanceRef.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, null);
		}

		/// <summary>
		/// `params` collects all arguments into one managed array, which is copied into a new Java
		/// `Object[]` and passed as the single argument. For example, `new AjaxParams(a, b, c)`
		/// passes one three-element array.
		/// </summary>
		[Register (".ctor", "([Ljava/lang/Object;)V", "")]
		public unsafe AjaxParams (params Java.Lang.Object[] keysAndValues) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "([Ljava/lang/Object;)V";
			if (Handle != IntPtr.Zero)
				return;
			IntPtr native_keysAndValues = JNIEnv.NewArray<Java.Lang.Object> (keysAndValues);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_keysAndValues);
				var instanceRef = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
				SetHandle (instanceRef.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (signature, this, args);
			} finally {
				// After the call, `CopyArray` writes the Java array's elements back into the
				// managed array, so changes Java made to them show up for the caller. A null array
				// skips both the copy and the delete.
				if (keysAndValues != null) {
					JNIEnv.CopyArray<Java.Lang.Object> (native_keysAndValues, keysAndValues);
					JNIEnv.DeleteLocalRef (native_keysAndValues);
				}
				// Keeps the managed array reachable until the JNI work that uses it is done.
				GC.KeepAlive (keysAndValues);
			}
		}

		/// <summary>
		/// Each string becomes a new Java string local reference, passed in declared order (key,
		/// then value). Both references are deleted in `finally` once the constructor has run.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe AjaxParams (string key, string value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Ljava/lang/String;Ljava/lang/String;)V";
			if (Handle != IntPtr.Zero)
				return;
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (native_key);
				args [1] = new JniArgumentValue (native_value);
				var instanceRef = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
				SetHandle (instanceRef.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (signature, this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Converts the dictionary into a `java.util.Map` local reference for the constructor. The
		/// reference is deleted afterwards, and `source` is kept alive until then.
		/// </summary>
		[Register (".ctor", "(Ljava/util/Map;)V", "")]
		public unsafe AjaxParams (IDictionary<string, string> source) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Ljava/util/Map;)V";
			if (Handle != IntPtr.Zero)
				return;
			IntPtr native_source = JavaDictionary<string, string>.ToLocalJniHandle (source);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_source);
				var instanceRef = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
				SetHandle (instanceRef.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (signature, this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_source);
				GC.KeepAlive (source);
			}
		}

		/// <summary>
		/// Cached callback delegate; its handler getter is the one named in the `Register`
		/// attribute on `Entity`.
		/// </summary>
		static Delegate? cb_getEntity;
#pragma warning disable 0169
		/// <summary>
		/// Called by the runtime when it registers native methods for a managed subclass. It
		/// creates the delegate on first request and reuses it afterwards, so Java calls to
		/// `getEntity` land in `n_GetEntity`.
		/// </summary>
		static Delegate GetGetEntityHandler ()
		{
			if (cb_getEntity == null)
				cb_getEntity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEntity);
			return cb_getEntity;
		}

		/// <summary>
		/// Java-to-managed entry. It finds the wrapper for the Java `this` without taking
		/// ownership, reads the virtual `Entity` so any override runs, and returns a new local
		/// reference for Java to receive.
		/// </summary>
		static IntPtr n_GetEntity (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Net.Tsz.Afinal.Http.AjaxParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Entity);
		}
#pragma warning restore 0169

		/// <summary>
		/// `InvokeVirtualObjectMethod` calls `getEntity` on the Java object. When the caller is a
		/// managed subclass, the member table uses non-virtual dispatch for this declared type, so
		/// a call to `base.Entity` does not loop back into the override through `n_GetEntity`.
		/// </summary>
		public virtual unsafe Org.Apache.Http.IHttpEntity Entity {
			[Register ("getEntity", "()Lorg/apache/http/HttpEntity;", "GetGetEntityHandler")]
			get {
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getEntity.()Lorg/apache/http/HttpEntity;", this, null);
				// The returned local reference is transferred to the wrapper, which owns and
				// releases it.
				return Java.Lang.Object.GetObject<Org.Apache.Http.IHttpEntity> (result.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for the `getParamString` callback, created on first request by the
		/// getter below.
		/// </summary>
		static Delegate? cb_getParamString;
#pragma warning disable 0169
		static Delegate GetGetParamStringHandler ()
		{
			if (cb_getParamString == null)
				cb_getParamString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParamString);
			return cb_getParamString;
		}

		/// <summary>
		/// Converts the managed result into a new Java string, which becomes the return value seen
		/// by Java.
		/// </summary>
		static IntPtr n_GetParamString (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Net.Tsz.Afinal.Http.AjaxParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ParamString);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java `getParamString` result and turns it into a managed string;
		/// `TransferLocalRef` releases the Java reference after conversion.
		/// </summary>
		public virtual unsafe string ParamString {
			[Register ("getParamString", "()Ljava/lang/String;", "GetGetParamStringHandler")]
			get {
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getParamString.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for the `getParamsList` callback, used only when a subclass overrides
		/// `ParamsList`.
		/// </summary>
		static Delegate? cb_getParamsList;
#pragma warning disable 0169
		static Delegate GetGetParamsListHandler ()
		{
			if (cb_getParamsList == null)
				cb_getParamsList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParamsList);
			return cb_getParamsList;
		}

		/// <summary>
		/// Turns the managed list from `ParamsList` (an override, if one exists) into a Java `List`
		/// local reference for the caller.
		/// </summary>
		static IntPtr n_GetParamsList (IntPtr jnienv, IntPtr native__this)
		{
			return JavaList<Org.Apache.Http.Message.BasicNameValuePair>.ToLocalJniHandle (Java.Lang.Object.GetObject<Net.Tsz.Afinal.Http.AjaxParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ParamsList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected, so only subclasses can read it. The returned Java `List` handle is wrapped as
		/// an `IList` of name-value pairs.
		/// </summary>
		protected virtual unsafe IList<Org.Apache.Http.Message.BasicNameValuePair> ParamsList {
			[Register ("getParamsList", "()Ljava/util/List;", "GetGetParamsListHandler")]
			get {
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getParamsList.()Ljava/util/List;", this, null);
				return JavaList<Org.Apache.Http.Message.BasicNameValuePair>.FromJniHandle (result.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for the `put(String, File)` callback.
		/// </summary>
		static Delegate? cb_put_Ljava_lang_String_Ljava_io_File_;
#pragma warning disable 0169
		static Delegate GetPut_Ljava_lang_String_Ljava_io_File_Handler ()
		{
			if (cb_put_Ljava_lang_String_Ljava_io_File_ == null)
				cb_put_Ljava_lang_String_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Put_Ljava_lang_String_Ljava_io_File_);
			return cb_put_Ljava_lang_String_Ljava_io_File_;
		}

		/// <summary>
		/// Looks up the wrapper, key and file without taking ownership of the Java references. The
		/// `!` operators pass nulls through unchanged to `Put`.
		/// </summary>
		static void n_Put_Ljava_lang_String_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_file)
		{
			Net.Tsz.Afinal.Http.AjaxParams __this = Java.Lang.Object.GetObject<Net.Tsz.Afinal.Http.AjaxParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			Java.IO.File? file = Java.Lang.Object.GetObject<Java.IO.File> (native_file, JniHandleOwnership.DoNotTransfer);
			__this.Put (key!, file!);
		}
#pragma warning restore 0169

		/// <summary>
		/// The file's existing handle is passed as-is and a null file becomes Java null, so only
		/// the key string needs a new reference.
		/// </summary>
		[Register ("put", "(Ljava/lang/String;Ljava/io/File;)V", "GetPut_Ljava_lang_String_Ljava_io_File_Handler")]
		public virtual unsafe void Put (string key, Java.IO.File file)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (native_key);
				args [1] = new JniArgumentValue (file == null ? IntPtr.Zero : ((Java.Lang.Object) file).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("put.(Ljava/lang/String;Ljava/io/File;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				// Keeps `file` alive until the call returns, so its handle stays valid while Java
				// uses it.
				GC.KeepAlive (file);
			}
		}

		/// <summary>
		/// Cached delegate for the `put(String, InputStream)` callback.
		/// </summary>
		static Delegate? cb_put_Ljava_lang_String_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetPut_Ljava_lang_String_Ljava_io_InputStream_Handler ()
		{
			if (cb_put_Ljava_lang_String_Ljava_io_InputStream_ == null)
				cb_put_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Put_Ljava_lang_String_Ljava_io_InputStream_);
			return cb_put_Ljava_lang_String_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Wraps the incoming Java `InputStream` as a managed `Stream` before dispatching to the
		/// `Put` overload that takes a `Stream`.
		/// </summary>
		static void n_Put_Ljava_lang_String_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_stream)
		{
			Net.Tsz.Afinal.Http.AjaxParams __this = Java.Lang.Object.GetObject<Net.Tsz.Afinal.Http.AjaxParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream? stream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_stream, JniHandleOwnership.DoNotTransfer);
			__this.Put (key!, stream!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the managed stream as a `java.io.InputStream` through `InputStreamAdapter`, so
		/// Java reads go back to `stream`. Both new local references are deleted in `finally`, and
		/// `stream` is kept alive until the call is done.
		/// </summary>
		[Register ("put", "(Ljava/lang/String;Ljava/io/InputStream;)V", "GetPut_Ljava_lang_String_Ljava_io_InputStream_Handler")]
		public virtual unsafe void Put (string key, global::System.IO.Stream stream)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_stream = InputStreamAdapter.ToLocalJniHandle (stream);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (native_key);
				args [1] = new JniArgumentValue (native_stream);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("put.(Ljava/lang/String;Ljava/io/InputStream;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_stream);
				GC.KeepAlive (stream);
			}
		}

		/// <summary>
		/// Cached delegate for the three-argument `put` with a file name.
		/// </summary>
		static Delegate? cb_put_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPut_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Handler ()
		{
			if (cb_put_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_ == null)
				cb_put_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Put_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_);
			return cb_put_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_;
		}

		/// <summary>
		/// Unwraps the key, stream and file name in Java argument order, then calls the matching
		/// managed overload.
		/// </summary>
		static void n_Put_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_stream, IntPtr native_fileName)
		{
			Net.Tsz.Afinal.Http.AjaxParams __this = Java.Lang.Object.GetObject<Net.Tsz.Afinal.Http.AjaxParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream? stream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_stream, JniHandleOwnership.DoNotTransfer);
			string? fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer);
			__this.Put (key!, stream!, fileName!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same as the two-argument stream overload, plus a file name. All three local references
		/// are deleted in `finally`, whatever the outcome.
		/// </summary>
		[Register ("put", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;)V", "GetPut_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Handler")]
		public virtual unsafe void Put (string key, global::System.IO.Stream stream, string fileName)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_stream = InputStreamAdapter.ToLocalJniHandle (stream);
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (native_key);
				args [1] = new JniArgumentValue (native_stream);
				args [2] = new JniArgumentValue (native_fileName);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("put.(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_stream);
				JNIEnv.DeleteLocalRef (native_fileName);
				GC.KeepAlive (stream);
			}
		}

		/// <summary>
		/// Cached delegate for the four-argument `put` with a file name and a content type.
		/// </summary>
		static Delegate? cb_put_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPut_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_put_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_put_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_Put_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_);
			return cb_put_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Unwraps all four Java arguments without taking ownership, then forwards them to the
		/// managed overload in the same order.
		/// </summary>
		static void n_Put_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_stream, IntPtr native_fileName, IntPtr native_contentType)
		{
			Net.Tsz.Afinal.Http.AjaxParams __this = Java.Lang.Object.GetObject<Net.Tsz.Afinal.Http.AjaxParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream? stream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_stream, JniHandleOwnership.DoNotTransfer);
			string? fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer);
			string? contentType = JNIEnv.GetString (native_contentType, JniHandleOwnership.DoNotTransfer);
			__this.Put (key!, stream!, fileName!, contentType!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Builds four JNI arguments in the order the signature declares: key, stream, file name,
		/// content type. Each one created here is deleted in `finally`.
		/// </summary>
		[Register ("put", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;)V", "GetPut_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Put (string key, global::System.IO.Stream stream, string fileName, string contentType)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_stream = InputStreamAdapter.ToLocalJniHandle (stream);
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			IntPtr native_contentType = JNIEnv.NewString (contentType);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [4];
				args [0] = new JniArgumentValue (native_key);
				args [1] = new JniArgumentValue (native_stream);
				args [2] = new JniArgumentValue (native_fileName);
				args [3] = new JniArgumentValue (native_contentType);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("put.(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_stream);
				JNIEnv.DeleteLocalRef (native_fileName);
				JNIEnv.DeleteLocalRef (native_contentType);
				GC.KeepAlive (stream);
			}
		}

		/// <summary>
		/// Cached delegate for the string key-value `put` callback.
		/// </summary>
		static Delegate? cb_put_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPut_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_put_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_put_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Put_Ljava_lang_String_Ljava_lang_String_);
			return cb_put_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java strings to managed strings, then calls the virtual `Put` so any
		/// subclass override runs.
		/// </summary>
		static void n_Put_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			Net.Tsz.Afinal.Http.AjaxParams __this = Java.Lang.Object.GetObject<Net.Tsz.Afinal.Http.AjaxParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Put (key!, value!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Two new Java strings are passed in the order key, then value. Both are released once the
		/// Java `put` returns or throws.
		/// </summary>
		[Register ("put", "(Ljava/lang/String;Ljava/lang/String;)V", "GetPut_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Put (string key, string value)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (native_key);
				args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("put.(Ljava/lang/String;Ljava/lang/String;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached delegate for the `remove` callback.
		/// </summary>
		static Delegate? cb_remove_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemove_Ljava_lang_String_Handler ()
		{
			if (cb_remove_Ljava_lang_String_ == null)
				cb_remove_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Remove_Ljava_lang_String_);
			return cb_remove_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java key to a managed string and calls the virtual `Remove`.
		/// </summary>
		static void n_Remove_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			Net.Tsz.Afinal.Http.AjaxParams __this = Java.Lang.Object.GetObject<Net.Tsz.Afinal.Http.AjaxParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			__this.Remove (key!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the key as a new Java string to the Java `remove`; what removal does with the
		/// stored parameters happens on the Java side.
		/// </summary>
		[Register ("remove", "(Ljava/lang/String;)V", "GetRemove_Ljava_lang_String_Handler")]
		public virtual unsafe void Remove (string key)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_key);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("remove.(Ljava/lang/String;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

	}
}
