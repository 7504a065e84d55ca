/*
 * Mirrors the Java class anet/channel/util/HttpConstant as C# const values: HTTP header names, URL
 * scheme pieces, status codes and a redirect limit, each tagged with the Java field it corresponds
 * to. It also has the usual JNI peer members and two constructors. Unlike the other two wrappers
 * it has no methods that call into Java, so constructing an instance is the only JNI work this
 * file does. Being const, every value is compiled into the callers, so editing one here does not
 * change the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Anet.Channel.Util {
	[global::Android.Runtime.Register ("anet/channel/util/HttpConstant", DoNotGenerateAcw=true)]
	public partial class HttpConstant : global::Java.Lang.Object {
		/// <summary>
		/// Standard header names keep their usual mixed-case spelling, while the x- and f- prefixed
		/// names further down are all lowercase.
		/// </summary>
		[Register ("ACCEPT_ENCODING")]
		public const string AcceptEncoding = (string) "Accept-Encoding";
		[Register ("AUTHORIZATION")]
		public const string Authorization = (string) "Authorization";
		[Register ("CACHE_CONTROL")]
		public const string CacheControl = (string) "Cache-Control";
		[Register ("CONTENT_ENCODING")]
		public const string ContentEncoding = (string) "Content-Encoding";
		[Register ("CONTENT_LENGTH")]
		public const string ContentLength = (string) "Content-Length";
		[Register ("CONTENT_TYPE")]
		public const string ContentType = (string) "Content-Type";
		[Register ("COOKIE")]
		public const string Cookie = (string) "Cookie";
		[Register ("F_REFER")]
		public const string FRefer = (string) "f-refer";
		[Register ("GZIP")]
		public const string Gzip = (string) "gzip";
		[Register ("HOST")]
		public const string Host = (string) "Host";
		[Register ("HTTP")]
		public const string Http = (string) "http";
		[Register ("HTTPS")]
		public const string Https = (string) "https";
		[Register ("LOCATION")]
		public const string Location = (string) "Location";
		[Register ("MAX_REDIRECT_TIMES")]
		public const int MaxRedirectTimes = (int) 10;
		[Register ("SCHEME_SPLIT")]
		public const string SchemeSplit = (string) "://";
		/// <summary>
		/// Standard HTTP status codes: 304 Not Modified, 200 OK, 206 Partial Content and 416 Range
		/// Not Satisfiable.
		/// </summary>
		[Register ("SC_NOT_MODIFIED")]
		public const int ScNotModified = (int) 304;
		[Register ("SC_OK")]
		public const int ScOk = (int) 200;
		[Register ("SC_PARTIAL_CONTENT")]
		public const int ScPartialContent = (int) 206;
		[Register ("SC_REQUESTED_RANGE_NOT_SATISFIABLE")]
		public const int ScRequestedRangeNotSatisfiable = (int) 416;
		[Register ("SERVER_RT")]
		public const string ServerRt = (string) "s-rt";
		[Register ("SET_COOKIE")]
		public const string SetCookie = (string) "Set-Cookie";
		[Register ("SET_COOKIE2")]
		public const string SetCookie2 = (string) "Set-Cookie2";
		/// <summary>
		/// The leading colon matches the HTTP/2 pseudo-header that carries the response status.
		/// </summary>
		[Register ("STATUS")]
		public const string Status = (string) ":status";
		/// <summary>
		/// A plain text value, not a status code; compare it as a string.
		/// </summary>
		[Register ("SUCCESS")]
		public const string Success = (string) "SUCCESS";
		[Register ("X_HOST_CNAME")]
		public const string XHostCname = (string) "x-host-cname";
		[Register ("X_ONLINE_HOST")]
		public const string XOnlineHost = (string) "x-online-host";
		[Register ("X_PROTOCOL")]
		public const string XProtocol = (string) "x-protocol";
		[Register ("X_PV")]
		public const string XPv = (string) "x-pv";
		[Register ("X_SWITCH_UNIT")]
		public const string XSwitchUnit = (string) "x-switch-unit";

		/// <summary>
		/// Peer table for this class; class_ref, the overrides and the constructor all go through
		/// it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anet/channel/util/HttpConstant", typeof (HttpConstant));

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

		protected HttpConstant (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Returns early if a Java object is already bound; otherwise it creates and binds one
		/// through the same start, set-handle, finish order used by the other wrappers.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe HttpConstant () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
