/*
 * Exposes the Java class anet/channel/util/ErrorConstant to managed code as integer constants that
 * mirror its fields, a wrapper constructor, and two static methods that forward to Java through
 * JNI. Every Java call goes through the shared _members table, which finds a method by its name
 * plus its JNI signature. Each method returns a Java string reference that is turned into a
 * managed string. The error codes are negative and sit in hundred-wide bands (-100 to -108, -200
 * to -206, -300 to -304, -400 to -407), while ScOk is the positive value 200.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Anet.Channel.Util {
	[global::Android.Runtime.Register ("anet/channel/util/ErrorConstant", DoNotGenerateAcw=true)]
	public partial class ErrorConstant : global::Java.Lang.Object {
		/// <summary>
		/// Each Register attribute names the Java field this constant mirrors; because these are C#
		/// const values, callers compile the number into their own code, so changing one here
		/// changes neither the Java field nor callers that are already built.
		/// </summary>
		[Register ("ERROR_ACCS_CUSTOM_FRAME_CB_NULL")]
		public const int ErrorAccsCustomFrameCbNull = (int) -105;
		[Register ("ERROR_AUTH_EXCEPTION")]
		public const int ErrorAuthException = (int) -302;
		[Register ("ERROR_CONNECT_EXCEPTION")]
		public const int ErrorConnectException = (int) -406;
		[Register ("ERROR_CONN_TIME_OUT")]
		public const int ErrorConnTimeOut = (int) -400;
		[Register ("ERROR_DATA_LENGTH_NOT_MATCH")]
		public const int ErrorDataLengthNotMatch = (int) -206;
		[Register ("ERROR_DATA_TOO_LARGE")]
		public const int ErrorDataTooLarge = (int) -303;
		[Register ("ERROR_EXCEPTION")]
		public const int ErrorException = (int) -101;
		[Register ("ERROR_GET_PROCESS_NULL")]
		public const int ErrorGetProcessNull = (int) -108;
		[Register ("ERROR_HOST_NOT_VERIFY_ERROR")]
		public const int ErrorHostNotVerifyError = (int) -403;
		[Register ("ERROR_IO_EXCEPTION")]
		public const int ErrorIoException = (int) -404;
		[Register ("ERROR_NO_NETWORK")]
		public const int ErrorNoNetwork = (int) -200;
		[Register ("ERROR_NO_STRATEGY")]
		public const int ErrorNoStrategy = (int) -203;
		[Register ("ERROR_OPEN_CONNECTION_NULL")]
		public const int ErrorOpenConnectionNull = (int) -407;
		[Register ("ERROR_PARAM_ILLEGAL")]
		public const int ErrorParamIllegal = (int) -102;
		[Register ("ERROR_REMOTE_CALL_FAIL")]
		public const int ErrorRemoteCallFail = (int) -103;
		[Register ("ERROR_REQUEST_CANCEL")]
		public const int ErrorRequestCancel = (int) -204;
		[Register ("ERROR_REQUEST_FAIL")]
		public const int ErrorRequestFail = (int) -201;
		[Register ("ERROR_REQUEST_FORBIDDEN_IN_BG")]
		public const int ErrorRequestForbiddenInBg = (int) -205;
		[Register ("ERROR_REQUEST_TIME_OUT")]
		public const int ErrorRequestTimeOut = (int) -202;
		[Register ("ERROR_SESSION_INVALID")]
		public const int ErrorSessionInvalid = (int) -301;
		[Register ("ERROR_SOCKET_TIME_OUT")]
		public const int ErrorSocketTimeOut = (int) -401;
		[Register ("ERROR_SSL_ERROR")]
		public const int ErrorSslError = (int) -402;
		[Register ("ERROR_TNET_EXCEPTION")]
		public const int ErrorTnetException = (int) -300;
		[Register ("ERROR_TNET_REQUEST_FAIL")]
		public const int ErrorTnetRequestFail = (int) -304;
		[Register ("ERROR_UNKNOWN")]
		public const int ErrorUnknown = (int) -100;
		[Register ("ERROR_UNKNOWN_HOST_EXCEPTION")]
		public const int ErrorUnknownHostException = (int) -405;
		/// <summary>
		/// The only positive value, 200, which is the standard HTTP success status; HttpConstant
		/// carries the same value under the same name.
		/// </summary>
		[Register ("SC_OK")]
		public const int ScOk = (int) 200;

		/// <summary>
		/// Peer table keyed by the Java class name; class_ref, the overrides below, the constructor
		/// and both static calls all resolve through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anet/channel/util/ErrorConstant", typeof (ErrorConstant));

		/// <summary>
		/// The raw JNI class handle from the same table; new hides the base member of the same
		/// name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// that reference or leaves it to the caller.
		/// </summary>
		protected ErrorConstant (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe ErrorConstant () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor has already bound a Java object, creating a second one would
			// replace it, so the method stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance yields the new Java object, SetHandle binds this wrapper to
				// it and takes over the local reference, and FinishCreateInstance then completes
				// the "()V" constructor call for this instance.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[Register ("formatMsg", "(ILjava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? FormatMsg (int p0, string? p1)
		{
			// The managed string is copied into a new Java string whose local reference must be
			// released in the finally block, even if the call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The lookup key is the method name, a dot, then its JNI signature (an int and a
				// String, returning a String); it must match the Java declaration exactly or the
				// method cannot be found.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("formatMsg.(ILjava/lang/String;)Ljava/lang/String;", __args);
				// TransferLocalRef lets GetString take and release the returned local reference
				// after reading it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Takes only an int, so no Java object is created for the argument and the finally block
		/// has nothing to release.
		/// </summary>
		[Register ("getErrMsg", "(I)Ljava/lang/String;", "")]
		public static unsafe string? GetErrMsg (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getErrMsg.(I)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
