using Java.Interop;

namespace Org.Android.Spdy {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.android.spdy']/class[@name='TnetStatusCode']"
	[global::Android.Runtime.Register ("org/android/spdy/TnetStatusCode", DoNotGenerateAcw=true)]
	public sealed class TnetStatusCode : global::Java.Lang.Object {
		/// <summary>
		/// Every member lookup below is resolved against this Java class name, so it must match the
		/// Java package and class exactly or each call fails when first used.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/android/spdy/TnetStatusCode", typeof (TnetStatusCode));

		/// <summary>
		/// JNI handle of the Java class itself, shared by every instance; it is not the handle of
		/// any one object.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Routes instance and static calls through this class's own member table instead of the
		/// base class's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Paired with ThresholdClass, this reports this binding's managed type and Java class to
		/// the Java.Lang.Object base.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// over the given reference. Being internal, only the binding layer can use it.
		/// </summary>
		internal TnetStatusCode (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// public static final int EASY_DEFAULT_ERROR = -3800;
		[global::Android.Runtime.Register ("EASY_DEFAULT_ERROR")]
		public const int EasyDefaultError = -3800;

		// public static final int EASY_EAGAIN = -3848;
		[global::Android.Runtime.Register ("EASY_EAGAIN")]
		public const int EasyEagain = -3848;

		// public static final int EASY_OK = 0;
		[global::Android.Runtime.Register ("EASY_OK")]
		public const int EasyOk = 0;

		// public static final int EASY_REASON_CANCEL = -2005;
		[global::Android.Runtime.Register ("EASY_REASON_CANCEL")]
		public const int EasyReasonCancel = -2005;

		// public static final int EASY_REASON_CONN_ERROR = -2500;
		[global::Android.Runtime.Register ("EASY_REASON_CONN_ERROR")]
		public const int EasyReasonConnError = -2500;

		// public static final int EASY_REASON_CONN_NOT_EXISTS = -2001;
		[global::Android.Runtime.Register ("EASY_REASON_CONN_NOT_EXISTS")]
		public const int EasyReasonConnNotExists = -2001;

		// public static final int EASY_REASON_CONN_TIMEOUT = -2003;
		[global::Android.Runtime.Register ("EASY_REASON_CONN_TIMEOUT")]
		public const int EasyReasonConnTimeout = -2003;

		// public static final int EASY_REASON_DISCONNECT = -2002;
		[global::Android.Runtime.Register ("EASY_REASON_DISCONNECT")]
		public const int EasyReasonDisconnect = -2002;

		// public static final int EASY_REASON_HANDSHAKE_ERROR = -3000;
		[global::Android.Runtime.Register ("EASY_REASON_HANDSHAKE_ERROR")]
		public const int EasyReasonHandshakeError = -3000;

		// public static final int EASY_REASON_INVALID_DATA = -2037;
		[global::Android.Runtime.Register ("EASY_REASON_INVALID_DATA")]
		public const int EasyReasonInvalidData = -2037;

		// public static final int EASY_REASON_IO_STOPED = -2030;
		[global::Android.Runtime.Register ("EASY_REASON_IO_STOPED")]
		public const int EasyReasonIoStoped = -2030;

		// public static final int EASY_REASON_NO_MEM = -2031;
		[global::Android.Runtime.Register ("EASY_REASON_NO_MEM")]
		public const int EasyReasonNoMem = -2031;

		// public static final int EASY_REASON_READ_ERROR = -2100;
		[global::Android.Runtime.Register ("EASY_REASON_READ_ERROR")]
		public const int EasyReasonReadError = -2100;

		// public static final int EASY_REASON_SERVER_CLOSE = -2032;
		[global::Android.Runtime.Register ("EASY_REASON_SERVER_CLOSE")]
		public const int EasyReasonServerClose = -2032;

		// public static final int EASY_REASON_SESSION_TIMEOUT = -2004;
		[global::Android.Runtime.Register ("EASY_REASON_SESSION_TIMEOUT")]
		public const int EasyReasonSessionTimeout = -2004;

		// public static final int EASY_REASON_SLIGHTSSL_ERROR = -3500;
		[global::Android.Runtime.Register ("EASY_REASON_SLIGHTSSL_ERROR")]
		public const int EasyReasonSlightsslError = -3500;

		// public static final int EASY_REASON_SPDYINIT_ERROR = -2036;
		[global::Android.Runtime.Register ("EASY_REASON_SPDYINIT_ERROR")]
		public const int EasyReasonSpdyinitError = -2036;

		// public static final int EASY_REASON_WRITE_ERROR = -2300;
		[global::Android.Runtime.Register ("EASY_REASON_WRITE_ERROR")]
		public const int EasyReasonWriteError = -2300;

		// public static final int EASY_REQ_STAGE_NOT_SEND = -1;
		[global::Android.Runtime.Register ("EASY_REQ_STAGE_NOT_SEND")]
		public const int EasyReqStageNotSend = -1;

		// public static final int EASY_REQ_STAGE_SEND_FAIL = -2;
		[global::Android.Runtime.Register ("EASY_REQ_STAGE_SEND_FAIL")]
		public const int EasyReqStageSendFail = -2;

		// public static final int EASY_REQ_STATE_OK = 0;
		[global::Android.Runtime.Register ("EASY_REQ_STATE_OK")]
		public const int EasyReqStateOk = 0;

		// public static final int EASY_REQ_STATE_PROCESS_RSP_FAIL = -3;
		[global::Android.Runtime.Register ("EASY_REQ_STATE_PROCESS_RSP_FAIL")]
		public const int EasyReqStateProcessRspFail = -3;

		// public static final int EASY_SPDY_CANCEL = -2014;
		[global::Android.Runtime.Register ("EASY_SPDY_CANCEL")]
		public const int EasySpdyCancel = -2014;

		// public static final int EASY_SPDY_FLOW_CONTROL_ERROR = -2016;
		[global::Android.Runtime.Register ("EASY_SPDY_FLOW_CONTROL_ERROR")]
		public const int EasySpdyFlowControlError = -2016;

		// public static final int EASY_SPDY_FRAME_TOO_LARGE = -2020;
		[global::Android.Runtime.Register ("EASY_SPDY_FRAME_TOO_LARGE")]
		public const int EasySpdyFrameTooLarge = -2020;

		// public static final int EASY_SPDY_INTERNAL_ERROR = -2015;
		[global::Android.Runtime.Register ("EASY_SPDY_INTERNAL_ERROR")]
		public const int EasySpdyInternalError = -2015;

		// public static final int EASY_SPDY_INVALID_CREDENTIALS = -2019;
		[global::Android.Runtime.Register ("EASY_SPDY_INVALID_CREDENTIALS")]
		public const int EasySpdyInvalidCredentials = -2019;

		// public static final int EASY_SPDY_INVALID_STREAM = -2011;
		[global::Android.Runtime.Register ("EASY_SPDY_INVALID_STREAM")]
		public const int EasySpdyInvalidStream = -2011;

		// public static final int EASY_SPDY_PROTOCOL_ERROR = -2010;
		[global::Android.Runtime.Register ("EASY_SPDY_PROTOCOL_ERROR")]
		public const int EasySpdyProtocolError = -2010;

		// public static final int EASY_SPDY_REFUSED_STREAM = -2012;
		[global::Android.Runtime.Register ("EASY_SPDY_REFUSED_STREAM")]
		public const int EasySpdyRefusedStream = -2012;

		// public static final int EASY_SPDY_SESSION_INTERNAL_ERROR = -2022;
		[global::Android.Runtime.Register ("EASY_SPDY_SESSION_INTERNAL_ERROR")]
		public const int EasySpdySessionInternalError = -2022;

		// public static final int EASY_SPDY_SESSION_PROTOCOL_ERROR = -2021;
		[global::Android.Runtime.Register ("EASY_SPDY_SESSION_PROTOCOL_ERROR")]
		public const int EasySpdySessionProtocolError = -2021;

		// public static final int EASY_SPDY_STREAM_ALREADY_CLOSED = -2018;
		[global::Android.Runtime.Register ("EASY_SPDY_STREAM_ALREADY_CLOSED")]
		public const int EasySpdyStreamAlreadyClosed = -2018;

		// public static final int EASY_SPDY_STREAM_IN_USE = -2017;
		[global::Android.Runtime.Register ("EASY_SPDY_STREAM_IN_USE")]
		public const int EasySpdyStreamInUse = -2017;

		// public static final int EASY_SPDY_UNSUPPORTED_VERSION = -2013;
		[global::Android.Runtime.Register ("EASY_SPDY_UNSUPPORTED_VERSION")]
		public const int EasySpdyUnsupportedVersion = -2013;

		// public static final int TNET_JNI_ERR_ASYNC_CLOSE = -1104;
		[global::Android.Runtime.Register ("TNET_JNI_ERR_ASYNC_CLOSE")]
		public const int TnetJniErrAsyncClose = -1104;

		// public static final int TNET_JNI_ERR_BASE = -1101;
		[global::Android.Runtime.Register ("TNET_JNI_ERR_BASE")]
		public const int TnetJniErrBase = -1101;

		// public static final int TNET_JNI_ERR_INVLID_PARAM = -1102;
		[global::Android.Runtime.Register ("TNET_JNI_ERR_INVLID_PARAM")]
		public const int TnetJniErrInvlidParam = -1102;

		// public static final int TNET_JNI_ERR_LOAD_SO_FAIL = -1108;
		[global::Android.Runtime.Register ("TNET_JNI_ERR_LOAD_SO_FAIL")]
		public const int TnetJniErrLoadSoFail = -1108;

		// public static final int TNET_JNI_ERR_NOT_SUPPORT_API = -1107;
		[global::Android.Runtime.Register ("TNET_JNI_ERR_NOT_SUPPORT_API")]
		public const int TnetJniErrNotSupportApi = -1107;

		// public static final int TNET_JNI_ERR_NO_MEM = -1101;
		[global::Android.Runtime.Register ("TNET_JNI_ERR_NO_MEM")]
		public const int TnetJniErrNoMem = -1101;

		// public static final int TNET_JNI_ERR_STATUS_ERR = -1103;
		[global::Android.Runtime.Register ("TNET_JNI_ERR_STATUS_ERR")]
		public const int TnetJniErrStatusErr = -1103;

		// public static final int TNET_SESSION_EXCEED_MAXED = -1105;
		[global::Android.Runtime.Register ("TNET_SESSION_EXCEED_MAXED")]
		public const int TnetSessionExceedMaxed = -1105;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.android.spdy']/class[@name='TnetStatusCode']/constructor[@name='TnetStatusCode' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TnetStatusCode () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the peer was activated for an existing Java object, so
			// no second Java instance may be created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// The "()V" signature must match the Java no-argument constructor. GetType() is
				// passed so that a managed subclass gets a Java object of its own type.
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be bound to this wrapper before FinishCreateInstance runs,
				// because that step invokes the constructor on the object now attached here.
				// TransferLocalRef gives the wrapper ownership of the local reference.
				SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.android.spdy']/class[@name='TnetStatusCode']/method[@name='getErrno' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getErrno", "(I)I", "")]
		public unsafe static int GetErrno (int p0)
		{
			// Only one part of the raw code is returned, and that split is done by the Java
			// method. This wrapper passes p0 unchanged and does no checking against the constants
			// above.
			try {
				// The argument buffer lives on the stack and is valid only for this call. Its
				// length of 1 must equal the parameter count in "(I)I".
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The key is the Java name plus its JNI signature. If either no longer matches the
				// Java static method, the lookup fails at call time.
				int __ret = _members.StaticMethods.InvokeInt32Method ("getErrno.(I)I", __args);
				return __ret;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.android.spdy']/class[@name='TnetStatusCode']/method[@name='getReqStage' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getReqStage", "(I)I", "")]
		public unsafe static int GetReqStage (int p0)
		{
			// Returns the request-stage part of a raw code exactly as computed by the Java method.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				int __ret = _members.StaticMethods.InvokeInt32Method ("getReqStage.(I)I", __args);
				return __ret;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.android.spdy']/class[@name='TnetStatusCode']/method[@name='getStatusCode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getStatusCode", "(I)I", "")]
		public unsafe static int GetStatusCode (int p0)
		{
			// Returns the status part of a raw code exactly as computed by the Java method. Zero,
			// negative or any other input is passed through without a managed check.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				int __ret = _members.StaticMethods.InvokeInt32Method ("getStatusCode.(I)I", __args);
				return __ret;
			} finally {
			}
		}

	}
}
