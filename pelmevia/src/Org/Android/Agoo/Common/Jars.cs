/*
 * Exposes the fields of a Java message object to managed code as properties, plus one Java method,
 * getMsgInfo. Every accessor looks up its member in the shared static _members table by an id made
 * of the Java name and its JNI type signature. String fields cross the boundary as Java string
 * references that must be converted or released, while boolean fields pass as plain values. A
 * static callback handler lets Java calls to getMsgInfo reach a managed override of MsgInfo, and
 * the constructor creates the backing Java instance only when no handle has been supplied.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Android.Agoo.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']"
	[global::Android.Runtime.Register("org/android/agoo/common/MsgDO", DoNotGenerateAcw=true)]
	public class MsgDO : global::Java.Lang.Object {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/field[@name='agooFlag']"
		[global::Android.Runtime.Register ("agooFlag")]
		public bool AgooFlag {
			get {
				// The id joins the field name and its JNI signature; Z is the JNI code for
				// boolean, so the lookup fails if the Java field has a different type.
				const string __id = "agooFlag.Z";
			
				
				// A boolean field is read straight as a value, so no local reference is created
				// and nothing needs releasing.
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			} set {
				// The setter must use the same id as the getter, or it would write a different
				// field or fail the lookup.
				const string __id = "agooFlag.Z";
			
				try {
					
				// The empty finally block does no cleanup, because a boolean value holds no JNI
				// reference.
				_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Caches the delegate that Java calls for getMsgInfo, so the marshaling wrapper is built
		/// once and reused on later registrations.
		/// </summary>
		static Delegate cb_getMsgInfo;
		#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on MsgInfo names this method, and the runtime calls it when it
		/// binds the Java method getMsgInfo to a managed override.
		/// </summary>
		static Delegate GetGetMsgInfoHandler ()
		{
			// The check and the assignment are not locked, so two threads may each build a
			// delegate; either result is equivalent and the last one stored is kept.
			if (cb_getMsgInfo == null)
				cb_getMsgInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMsgInfo);
			return cb_getMsgInfo;
		}
		
		/// <summary>
		/// Entry point for Java calls: it receives the JNI environment and the Java this pointer,
		/// and must return a new Java string handle.
		/// </summary>
		static IntPtr n_GetMsgInfo (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the caller, because the handle
			// belongs to the calling JNI frame.
			global::Org.Android.Agoo.Common.MsgDO __this = global::Java.Lang.Object.GetObject<global::Org.Android.Agoo.Common.MsgDO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed property, so a subclass override runs, then turns the managed
			// string into a Java string handle for the caller.
			return JNIEnv.NewString (__this.MsgInfo);
		}
		#pragma warning restore 0169
		
		/// <summary>
		/// Virtual so subclasses can override it; the n_GetMsgInfo callback then sends Java-side
		/// calls to that override.
		/// </summary>
		public virtual unsafe string MsgInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/method[@name='getMsgInfo' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMsgInfo", "()Ljava/lang/String;", "GetGetMsgInfoHandler")]
			get {
				// The id is the Java method name followed by its signature: no parameters and a
				// java.lang.String return.
				const string __id = "getMsgInfo.()Ljava/lang/String;";
			
				try {
					// A virtual invoke, so a Java subclass that overrides getMsgInfo has its
					// version run.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to GetString, which
					// converts it to a managed string and frees it, so this getter holds no
					// reference afterward.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/field[@name='body']"
		[global::Android.Runtime.Register ("body")]
		public string Body {
			get {
				// Ljava/lang/String; is the JNI signature for a String field, and it must match
				// the declared field type for the lookup to succeed.
				const string __id = "body.Ljava/lang/String;";
			
				
				// GetObjectValue returns a new local reference to the field's current string.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The local reference is converted to a managed string and released in a single
				// call, so reading the field many times does not build up references.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "body.Ljava/lang/String;";
			
				// Builds a Java string from the managed value; the handle is a local reference
				// that this setter owns.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					
				// SetValue stores the string in the Java field, and the field holds its own
				// reference, so the local handle can be freed afterward.
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Freed in finally so the local reference is released even if the field write
					// throws; without it, repeated sets could fill the JNI local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/field[@name='dataId']"
		[global::Android.Runtime.Register ("dataId")]
		public string DataId {
			get {
				const string __id = "dataId.Ljava/lang/String;";
			
				
				// Uses the same read path as Body: fetch a local reference, then convert and
				// release it.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "dataId.Ljava/lang/String;";
			
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					
				// Uses the same write path as Body; the finally block below releases the temporary
				// string.
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/field[@name='errorCode']"
		[global::Android.Runtime.Register ("errorCode")]
		public string ErrorCode {
			get {
				const string __id = "errorCode.Ljava/lang/String;";
			
				
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "errorCode.Ljava/lang/String;";
			
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/field[@name='extData']"
		[global::Android.Runtime.Register ("extData")]
		public string ExtData {
			get {
				const string __id = "extData.Ljava/lang/String;";
			
				
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "extData.Ljava/lang/String;";
			
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/field[@name='fromAppkey']"
		[global::Android.Runtime.Register ("fromAppkey")]
		public string FromAppkey {
			get {
				const string __id = "fromAppkey.Ljava/lang/String;";
			
				
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "fromAppkey.Ljava/lang/String;";
			
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/field[@name='fromPkg']"
		[global::Android.Runtime.Register ("fromPkg")]
		public string FromPkg {
			get {
				const string __id = "fromPkg.Ljava/lang/String;";
			
				
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "fromPkg.Ljava/lang/String;";
			
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/field[@name='isFromCache']"
		[global::Android.Runtime.Register ("isFromCache")]
		public bool IsFromCache {
			get {
				const string __id = "isFromCache.Z";
			
				
				// Read as a value like agooFlag, so nothing is released.
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			} set {
				const string __id = "isFromCache.Z";
			
				try {
					
				// The value is written as a JNI boolean, with no temporary reference to free.
				_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/field[@name='isStartProc']"
		[global::Android.Runtime.Register ("isStartProc")]
		public bool IsStartProc {
			get {
				const string __id = "isStartProc.Z";
			
				
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			} set {
				const string __id = "isStartProc.Z";
			
				try {
					
				_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/field[@name='messageSource']"
		[global::Android.Runtime.Register ("messageSource")]
		public string MessageSource {
			get {
				const string __id = "messageSource.Ljava/lang/String;";
			
				
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "messageSource.Ljava/lang/String;";
			
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/field[@name='msgIds']"
		[global::Android.Runtime.Register ("msgIds")]
		public string MsgIds {
			get {
				const string __id = "msgIds.Ljava/lang/String;";
			
				
				// msgIds holds a single Java String; this getter does not split it into separate
				// ids.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "msgIds.Ljava/lang/String;";
			
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/field[@name='msgStatus']"
		[global::Android.Runtime.Register ("msgStatus")]
		public string MsgStatus {
			get {
				const string __id = "msgStatus.Ljava/lang/String;";
			
				
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "msgStatus.Ljava/lang/String;";
			
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					
				// The Java side gets a copy of the text, so later changes on either side are not
				// shared.
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/field[@name='notifyEnable']"
		[global::Android.Runtime.Register ("notifyEnable")]
		public string NotifyEnable {
			get {
				const string __id = "notifyEnable.Ljava/lang/String;";
			
				
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "notifyEnable.Ljava/lang/String;";
			
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/field[@name='pack']"
		[global::Android.Runtime.Register ("pack")]
		public string Pack {
			get {
				const string __id = "pack.Ljava/lang/String;";
			
				
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The same read path as the other String fields: one local reference is created
				// and freed within the call.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "pack.Ljava/lang/String;";
			
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/field[@name='removePacks']"
		[global::Android.Runtime.Register ("removePacks")]
		public string RemovePacks {
			get {
				const string __id = "removePacks.Ljava/lang/String;";
			
				
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "removePacks.Ljava/lang/String;";
			
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					
				// If the write throws, the finally block still releases native_value before the
				// exception leaves the setter.
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/field[@name='reportStr']"
		[global::Android.Runtime.Register ("reportStr")]
		public string ReportStr {
			get {
				const string __id = "reportStr.Ljava/lang/String;";
			
				
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "reportStr.Ljava/lang/String;";
			
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/field[@name='type']"
		[global::Android.Runtime.Register ("type")]
		public string Type {
			get {
				const string __id = "type.Ljava/lang/String;";
			
				
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The Java field is named type, and the managed property keeps that name as Type.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "type.Ljava/lang/String;";
			
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					
				// Writes through the same shared _members table as every other field, so all
				// accessors depend on that table having been set up first.
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// The new modifier hides the base class's class_ref, so code using MsgDO gets this Java
		/// class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// Gives the handle of the Java class that _members resolved, not a reference owned
				// by the caller.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One table per managed type holds the Java class name and caches field and method ids; it
		/// is static readonly, so it is built before any accessor or constructor uses it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/android/agoo/common/MsgDO", typeof (MsgDO));

		/// <summary>
		/// The base class uses this to reach members of this Java class rather than those of its
		/// own base type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Marks this Java class as the threshold: calls made for this type or a managed subclass
		/// are resolved against it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass, so code can tell when a managed subclass is
		/// in play.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle; the transfer argument says whether this wrapper
		/// takes over, copies or only borrows the reference.
		/// </summary>
		protected MsgDO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/constructor[@name='MsgDO' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MsgDO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set when the runtime creates this managed peer for an
			// existing Java object, so a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The runtime type is passed so a managed subclass leads to a matching Java
				// subclass instance rather than a plain MsgDO.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The local reference from creation is handed to this object, which keeps its own
				// reference and frees the local one.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor only after the handle is set, so the Java
				// object is tied to this wrapper before its initialization code runs.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
