/*
 * Wraps a Java class of the same name so .NET code can use it through JNI, with every member
 * forwarding to the Java object through the shared `_members` cache. The static fields `bar_add`
 * and `r` are read and written directly on the Java class, so nothing is cached on the managed
 * side. Each instance method has a companion trio: a cached delegate field, a `Get…Handler` that
 * builds it once, and an `n_…` entry point. Together they let Java call back into a managed
 * subclass that overrides the method. Byte arrays cross the boundary by copy in both directions
 * around each call. An instance needs a Java handle, from either constructor, before any instance
 * method is called.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Example.Bratavex.Mylibrary.Ymode {
	/// <summary>
	/// Ties this type to the Java class at that JNI path; `DoNotGenerateAcw` stops the build from
	/// emitting a Java wrapper class for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/example/bratavex/mylibrary/ymode/Modem", DoNotGenerateAcw=true)]
	public class Modem : global::Java.Lang.Object {

		/// <summary>
		/// Maps the Java static int field `bar_add`; the id joins the field name and its JNI type
		/// descriptor `I`, and both must match the Java declaration or the lookup fails when the
		/// property is first used.
		/// </summary>
		[Register ("bar_add")]
		public static int BarAdd {
			set {
				const string __id = "bar_add.I";
				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
			get {
				const string __id = "bar_add.I";
				try {
					// Reads the live Java value on every get, so a write made on the Java side is
					// seen at once.
					var __rm = _members.StaticFields.GetInt32Value (__id);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Maps the Java static field `r` of type `Runnable`; the id carries the full JNI
		/// descriptor `Ljava/lang/Runnable;`.
		/// </summary>
		[Register ("r")]
		public static global::Java.Lang.IRunnable R {
			get {
				const string __id = "r.Ljava/lang/Runnable;";
				try {
					var __rm = _members.StaticFields.GetObjectValue (__id);
					// `TransferLocalRef` hands the local reference returned by the field read to
					// the wrapper, which then owns and releases it, so no reference is leaked per
					// get.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "r.Ljava/lang/Runnable;";
				// Makes a temporary local JNI reference for the value so it can be stored in the
				// Java field.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
				} finally {
					// Frees the temporary reference even if the store throws; the Java field holds
					// its own reference, so deleting this one does not clear the field.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Raw JNI class handle, exposed inside the assembly for other wrappers that need this Java
		/// class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Tells the `Java.Lang.Object` base which per-class member cache to use for this type.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2119:Seal methods that satisfy private interfaces", Justification = "Thats the way Xamarin.Android works.")]
		protected override IntPtr ThresholdClass {
			// Comes from the same `_members` as `JniPeerMembers`, so the class handle and the
			// member cache always refer to the same Java class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2119:Seal methods that satisfy private interfaces", Justification = "Thats the way Xamarin.Android works.")]
		protected override global::System.Type ThresholdType {
			// The managed type registered in `_members`, which here is always `Modem`.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; `transfer` says whether
		/// the wrapper takes over and later frees the given reference.
		/// </summary>
		protected Modem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Each `Register` name ties the constant to the Java constant of that name. Because these
		/// are C# `const`, their values are copied into calling code at compile time: editing one
		/// here changes neither the Java class nor code already built against it.
		/// </summary>
		[Register ("SOH")]
		protected const sbyte Soh = 0x01;
		[Register ("STX")]
		protected const sbyte Stx = 0x02;
		[Register ("EOT")]
		protected const sbyte Eot = 0x04;
		[Register ("ACK")]
		protected const sbyte Ack = 0x06;
		/// <summary>
		/// `Maxerrors` and the timeouts are `int`, while the one-byte values are `sbyte` to match
		/// Java's signed `byte`. A byte value above `0x7F` would not fit in `sbyte` without going
		/// negative.
		/// </summary>
		[Register ("MAXERRORS")]
		protected const int Maxerrors = 10;
		[Register ("NAK")]
		protected const sbyte Nak = 0x15;
		[Register ("CAN")]
		protected const sbyte Can = 0x18;
		[Register ("ST_C")]
		protected const sbyte StC = 0x43;
		
		[Register ("WAIT_FOR_RECEIVER_TIMEOUT")]
		protected const int WaitForReceiverTimeout = 60000;
		[Register ("SEND_BLOCK_TIMEOUT")]
		protected const int SendBlockTimeout = 1000;
		[Register ("REQUEST_TIMEOUT")]
		protected const int RequestTimeout = 3000;
		[Register ("BLOCK_TIMEOUT")]
		protected const int BlockTimeout = 1000;
		[Register ("CPMEOF")]
		protected const sbyte Cpmeof = 0x1A;

		/// <summary>
		/// Creates a new Java `Modem` around two .NET streams; it is protected, so only subclasses
		/// can build one this way.
		/// </summary>
		[Register (".ctor", "(Ljava/io/InputStream;Ljava/io/OutputStream;)V", "")]
		protected unsafe Modem (global::System.IO.Stream inputStream, global::System.IO.Stream outputStream)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero `Handle` means a Java object is already attached to this instance. The
			// constructor stops there so that a second Java object is not created.
			if (Handle != IntPtr.Zero)
				return;

			// The adapters wrap each .NET stream as a Java `InputStream` or `OutputStream` and
			// return local references to them.
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			IntPtr native_outputStream = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (outputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_inputStream);
				__args [1] = new JniArgumentValue (native_outputStream);
				// `GetType()` is passed so that a managed subclass gets its own matching Java
				// class rather than the base one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;Ljava/io/OutputStream;)V", GetType (), __args);
				// The handle is registered before `FinishCreateInstance` runs the Java
				// constructor. Any callback made during construction can then find this managed
				// object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;Ljava/io/OutputStream;)V", this, __args);
			} finally {
				// Only the local references are freed here; if the Java object kept the streams,
				// it holds its own references to them.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_outputStream);
			// Keeps the .NET streams from being collected while their JNI handles were in use
			// during the call.
			GC.KeepAlive (inputStream);
			GC.KeepAlive (outputStream);
			}
		}

		/// <summary>
		/// Cached callback delegate, built on first request and reused afterwards.
		/// </summary>
		static Delegate cb_interruptTransmission;
#pragma warning disable 0169
		/// <summary>
		/// Named in the third argument of the `Register` attribute on `InterruptTransmission`; this
		/// is how Java's call is routed to `n_InterruptTransmission`.
		/// </summary>
		static Delegate GetInterruptTransmissionHandler ()
		{
			if (cb_interruptTransmission == null)
				cb_interruptTransmission = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InterruptTransmission);
			return cb_interruptTransmission;
		}

		static void n_InterruptTransmission (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` is used because the reference belongs to the Java caller. The lookup
			// returns this object's existing managed peer, or a new wrapper if none is registered.
			global::Com.Example.Bratavex.Mylibrary.Ymode.Modem __this = global::Java.Lang.Object.GetObject<global::Com.Example.Bratavex.Mylibrary.Ymode.Modem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so a managed subclass override runs here when Java invokes the
			// method.
			__this.InterruptTransmission ();
		}
#pragma warning restore 0169

		[Register ("interruptTransmission", "()V", "GetInterruptTransmissionHandler")]
		protected virtual unsafe void InterruptTransmission ()
		{
			const string __id = "interruptTransmission.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_processDataBlocks_Lcom_example_bratavex_mylibrary_ymode_CRC_IILjava_io_DataOutputStream_;
#pragma warning disable 0169
		static Delegate GetProcessDataBlocks_Lcom_example_bratavex_mylibrary_ymode_CRC_IILjava_io_DataOutputStream_Handler ()
		{
			if (cb_processDataBlocks_Lcom_example_bratavex_mylibrary_ymode_CRC_IILjava_io_DataOutputStream_ == null)
				cb_processDataBlocks_Lcom_example_bratavex_mylibrary_ymode_CRC_IILjava_io_DataOutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIL_V) n_ProcessDataBlocks_Lcom_example_bratavex_mylibrary_ymode_CRC_IILjava_io_DataOutputStream_);
			return cb_processDataBlocks_Lcom_example_bratavex_mylibrary_ymode_CRC_IILjava_io_DataOutputStream_;
		}

		/// <summary>
		/// Java passes raw handles for `crc` and `dataOutput`; the two ints arrive as plain values.
		/// </summary>
		static void n_ProcessDataBlocks_Lcom_example_bratavex_mylibrary_ymode_CRC_IILjava_io_DataOutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_crc, int blockNumber, int blockInitialCharacter, IntPtr native_dataOutput)
		{
			global::Com.Example.Bratavex.Mylibrary.Ymode.Modem __this = global::Java.Lang.Object.GetObject<global::Com.Example.Bratavex.Mylibrary.Ymode.Modem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped with `DoNotTransfer` because the references stay owned by the Java caller.
			global::Com.Example.Bratavex.Mylibrary.Ymode.ICRC crc = global::Java.Lang.Object.GetObject<global::Com.Example.Bratavex.Mylibrary.Ymode.ICRC> (native_crc, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.DataOutputStream dataOutput = global::Java.Lang.Object.GetObject<global::Java.IO.DataOutputStream> (native_dataOutput, JniHandleOwnership.DoNotTransfer);
			__this.ProcessDataBlocks (crc, blockNumber, blockInitialCharacter, dataOutput);
		}
#pragma warning restore 0169

		[Register ("processDataBlocks", "(Lcom/example/bratavex/mylibrary/ymode/CRC;IILjava/io/DataOutputStream;)V", "GetProcessDataBlocks_Lcom_example_bratavex_mylibrary_ymode_CRC_IILjava_io_DataOutputStream_Handler")]
		protected virtual unsafe void ProcessDataBlocks (global::Com.Example.Bratavex.Mylibrary.Ymode.ICRC crc, int blockNumber, int blockInitialCharacter, global::Java.IO.DataOutputStream dataOutput)
		{
			const string __id = "processDataBlocks.(Lcom/example/bratavex/mylibrary/ymode/CRC;IILjava/io/DataOutputStream;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((crc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) crc).Handle);
				__args [1] = new JniArgumentValue (blockNumber);
				__args [2] = new JniArgumentValue (blockInitialCharacter);
				__args [3] = new JniArgumentValue ((dataOutput == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataOutput).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			// Keeps both wrappers alive until the Java call has returned, since their handles were
			// used only as raw pointers.
			GC.KeepAlive (crc);
			GC.KeepAlive (dataOutput);
			}
		}

		static Delegate cb_readBlock_IZLcom_example_bratavex_mylibrary_ymode_CRC_;
#pragma warning disable 0169
		static Delegate GetReadBlock_IZLcom_example_bratavex_mylibrary_ymode_CRC_Handler ()
		{
			if (cb_readBlock_IZLcom_example_bratavex_mylibrary_ymode_CRC_ == null)
				cb_readBlock_IZLcom_example_bratavex_mylibrary_ymode_CRC_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZL_L) n_ReadBlock_IZLcom_example_bratavex_mylibrary_ymode_CRC_);
			return cb_readBlock_IZLcom_example_bratavex_mylibrary_ymode_CRC_;
		}

		/// <summary>
		/// Returns a JNI handle, so the managed result is copied into a new Java `byte[]`.
		/// </summary>
		static IntPtr n_ReadBlock_IZLcom_example_bratavex_mylibrary_ymode_CRC_ (IntPtr jnienv, IntPtr native__this, int blockNumber, bool shortBlock, IntPtr native_crc)
		{
			global::Com.Example.Bratavex.Mylibrary.Ymode.Modem __this = global::Java.Lang.Object.GetObject<global::Com.Example.Bratavex.Mylibrary.Ymode.Modem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Example.Bratavex.Mylibrary.Ymode.ICRC crc = global::Java.Lang.Object.GetObject<global::Com.Example.Bratavex.Mylibrary.Ymode.ICRC> (native_crc, JniHandleOwnership.DoNotTransfer);
			// The array is copied, not shared: later changes to the managed array are not seen by
			// the Java caller.
			return JNIEnv.NewArray (__this.ReadBlock (blockNumber, shortBlock, crc));
		}
#pragma warning restore 0169

		[Register ("readBlock", "(IZLcom/example/bratavex/mylibrary/ymode/CRC;)[B", "GetReadBlock_IZLcom_example_bratavex_mylibrary_ymode_CRC_Handler")]
		protected virtual unsafe byte[] ReadBlock (int blockNumber, bool shortBlock, global::Com.Example.Bratavex.Mylibrary.Ymode.ICRC crc)
		{
			const string __id = "readBlock.(IZLcom/example/bratavex/mylibrary/ymode/CRC;)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (blockNumber);
				__args [1] = new JniArgumentValue (shortBlock);
				__args [2] = new JniArgumentValue ((crc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) crc).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// `GetArray` copies the Java array into a managed `byte[]`, and `TransferLocalRef`
				// frees the returned local reference.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			GC.KeepAlive (crc);
			}
		}

		static Delegate cb_readNextBlockStart_Z;
#pragma warning disable 0169
		static Delegate GetReadNextBlockStart_ZHandler ()
		{
			if (cb_readNextBlockStart_Z == null)
				cb_readNextBlockStart_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_ReadNextBlockStart_Z);
			return cb_readNextBlockStart_Z;
		}

		static int n_ReadNextBlockStart_Z (IntPtr jnienv, IntPtr native__this, bool lastBlockResult)
		{
			global::Com.Example.Bratavex.Mylibrary.Ymode.Modem __this = global::Java.Lang.Object.GetObject<global::Com.Example.Bratavex.Mylibrary.Ymode.Modem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReadNextBlockStart (lastBlockResult);
		}
#pragma warning restore 0169

		[Register ("readNextBlockStart", "(Z)I", "GetReadNextBlockStart_ZHandler")]
		protected virtual unsafe int ReadNextBlockStart (bool lastBlockResult)
		{
			const string __id = "readNextBlockStart.(Z)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (lastBlockResult);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate cb_requestTransmissionStart_Z;
#pragma warning disable 0169
		static Delegate GetRequestTransmissionStart_ZHandler ()
		{
			if (cb_requestTransmissionStart_Z == null)
				cb_requestTransmissionStart_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_RequestTransmissionStart_Z);
			return cb_requestTransmissionStart_Z;
		}

		static int n_RequestTransmissionStart_Z (IntPtr jnienv, IntPtr native__this, bool useCRC16)
		{
			global::Com.Example.Bratavex.Mylibrary.Ymode.Modem __this = global::Java.Lang.Object.GetObject<global::Com.Example.Bratavex.Mylibrary.Ymode.Modem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RequestTransmissionStart (useCRC16);
		}
#pragma warning restore 0169

		[Register ("requestTransmissionStart", "(Z)I", "GetRequestTransmissionStart_ZHandler")]
		protected virtual unsafe int RequestTransmissionStart (bool useCRC16)
		{
			const string __id = "requestTransmissionStart.(Z)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (useCRC16);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate cb_sendBlock_IarrayBILcom_example_bratavex_mylibrary_ymode_CRC_;
#pragma warning disable 0169
		static Delegate GetSendBlock_IarrayBILcom_example_bratavex_mylibrary_ymode_CRC_Handler ()
		{
			if (cb_sendBlock_IarrayBILcom_example_bratavex_mylibrary_ymode_CRC_ == null)
				cb_sendBlock_IarrayBILcom_example_bratavex_mylibrary_ymode_CRC_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIL_V) n_SendBlock_IarrayBILcom_example_bratavex_mylibrary_ymode_CRC_);
			return cb_sendBlock_IarrayBILcom_example_bratavex_mylibrary_ymode_CRC_;
		}

		/// <summary>
		/// Copies the Java array into a managed array, calls the override, then copies the managed
		/// contents back. For example, if an override sets `block[0] = 5`, the Java caller's array
		/// holds 5 afterwards.
		/// </summary>
		static void n_SendBlock_IarrayBILcom_example_bratavex_mylibrary_ymode_CRC_ (IntPtr jnienv, IntPtr native__this, int blockNumber, IntPtr native_block, int dataLength, IntPtr native_crc)
		{
			global::Com.Example.Bratavex.Mylibrary.Ymode.Modem __this = global::Java.Lang.Object.GetObject<global::Com.Example.Bratavex.Mylibrary.Ymode.Modem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] block = (byte[]) JNIEnv.GetArray (native_block, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Example.Bratavex.Mylibrary.Ymode.ICRC crc = global::Java.Lang.Object.GetObject<global::Com.Example.Bratavex.Mylibrary.Ymode.ICRC> (native_crc, JniHandleOwnership.DoNotTransfer);
			__this.SendBlock (blockNumber, block, dataLength, crc);
			if (block != null)
				JNIEnv.CopyArray (block, native_block);
		}
#pragma warning restore 0169

		[Register ("sendBlock", "(I[BILcom/example/bratavex/mylibrary/ymode/CRC;)V", "GetSendBlock_IarrayBILcom_example_bratavex_mylibrary_ymode_CRC_Handler")]
		public virtual unsafe void SendBlock (int blockNumber, byte[] block, int dataLength, global::Com.Example.Bratavex.Mylibrary.Ymode.ICRC crc)
		{
			const string __id = "sendBlock.(I[BILcom/example/bratavex/mylibrary/ymode/CRC;)V";
			// Builds a fresh Java copy of `block` for the call.
			IntPtr native_block = JNIEnv.NewArray (block);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (blockNumber);
				__args [1] = new JniArgumentValue (native_block);
				__args [2] = new JniArgumentValue (dataLength);
				__args [3] = new JniArgumentValue ((crc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) crc).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// After the call, anything Java wrote into its copy is copied back into the
				// caller's `block`, and the temporary Java array is then freed. When `block` is
				// null, neither step happens.
				if (block != null) {
					JNIEnv.CopyArray (native_block, block);
					JNIEnv.DeleteLocalRef (native_block);
				}
			GC.KeepAlive (block);
			GC.KeepAlive (crc);
			}
		}

		static Delegate cb_sendByte_B;
#pragma warning disable 0169
		static Delegate GetSendByte_BHandler ()
		{
			if (cb_sendByte_B == null)
				cb_sendByte_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_V) n_SendByte_B);
			return cb_sendByte_B;
		}

		/// <summary>
		/// A Java `byte` arrives as `sbyte`, so values from `0x80` upward are seen as negative.
		/// </summary>
		static void n_SendByte_B (IntPtr jnienv, IntPtr native__this, sbyte b)
		{
			global::Com.Example.Bratavex.Mylibrary.Ymode.Modem __this = global::Java.Lang.Object.GetObject<global::Com.Example.Bratavex.Mylibrary.Ymode.Modem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendByte (b);
		}
#pragma warning restore 0169

		[Register ("sendByte", "(B)V", "GetSendByte_BHandler")]
		protected virtual unsafe void SendByte (sbyte b)
		{
			const string __id = "sendByte.(B)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (b);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_sendDataBlocks_Ljava_io_DataInputStream_ILcom_example_bratavex_mylibrary_ymode_CRC_arrayB;
#pragma warning disable 0169
		static Delegate GetSendDataBlocks_Ljava_io_DataInputStream_ILcom_example_bratavex_mylibrary_ymode_CRC_arrayBHandler ()
		{
			if (cb_sendDataBlocks_Ljava_io_DataInputStream_ILcom_example_bratavex_mylibrary_ymode_CRC_arrayB == null)
				cb_sendDataBlocks_Ljava_io_DataInputStream_ILcom_example_bratavex_mylibrary_ymode_CRC_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_V) n_SendDataBlocks_Ljava_io_DataInputStream_ILcom_example_bratavex_mylibrary_ymode_CRC_arrayB);
			return cb_sendDataBlocks_Ljava_io_DataInputStream_ILcom_example_bratavex_mylibrary_ymode_CRC_arrayB;
		}

		/// <summary>
		/// Uses the same copy-in, call, copy-back pattern as the `SendBlock` callback, so an
		/// override's changes to `block` reach the Java caller.
		/// </summary>
		static void n_SendDataBlocks_Ljava_io_DataInputStream_ILcom_example_bratavex_mylibrary_ymode_CRC_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_dataStream, int blockNumber, IntPtr native_crc, IntPtr native_block)
		{
			global::Com.Example.Bratavex.Mylibrary.Ymode.Modem __this = global::Java.Lang.Object.GetObject<global::Com.Example.Bratavex.Mylibrary.Ymode.Modem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.DataInputStream dataStream = global::Java.Lang.Object.GetObject<global::Java.IO.DataInputStream> (native_dataStream, JniHandleOwnership.DoNotTransfer);
			global::Com.Example.Bratavex.Mylibrary.Ymode.ICRC crc = global::Java.Lang.Object.GetObject<global::Com.Example.Bratavex.Mylibrary.Ymode.ICRC> (native_crc, JniHandleOwnership.DoNotTransfer);
			byte[] block = (byte[]) JNIEnv.GetArray (native_block, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SendDataBlocks (dataStream, blockNumber, crc, block);
			if (block != null)
				JNIEnv.CopyArray (block, native_block);
		}
#pragma warning restore 0169

		[Register ("sendDataBlocks", "(Ljava/io/DataInputStream;ILcom/example/bratavex/mylibrary/ymode/CRC;[B)V", "GetSendDataBlocks_Ljava_io_DataInputStream_ILcom_example_bratavex_mylibrary_ymode_CRC_arrayBHandler")]
		protected virtual unsafe void SendDataBlocks (global::Java.IO.DataInputStream dataStream, int blockNumber, global::Com.Example.Bratavex.Mylibrary.Ymode.ICRC crc, byte[] block)
		{
			const string __id = "sendDataBlocks.(Ljava/io/DataInputStream;ILcom/example/bratavex/mylibrary/ymode/CRC;[B)V";
			IntPtr native_block = JNIEnv.NewArray (block);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((dataStream == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataStream).Handle);
				__args [1] = new JniArgumentValue (blockNumber);
				__args [2] = new JniArgumentValue ((crc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) crc).Handle);
				__args [3] = new JniArgumentValue (native_block);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (block != null) {
					// Copies Java's changes to the array back into `block` before freeing the
					// temporary array, as `SendBlock` does.
					JNIEnv.CopyArray (native_block, block);
					JNIEnv.DeleteLocalRef (native_block);
				}
			GC.KeepAlive (dataStream);
			GC.KeepAlive (crc);
			GC.KeepAlive (block);
			}
		}

		static Delegate cb_sendEOT;
#pragma warning disable 0169
		static Delegate GetSendEOTHandler ()
		{
			if (cb_sendEOT == null)
				cb_sendEOT = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SendEOT);
			return cb_sendEOT;
		}

		static void n_SendEOT (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Example.Bratavex.Mylibrary.Ymode.Modem __this = global::Java.Lang.Object.GetObject<global::Com.Example.Bratavex.Mylibrary.Ymode.Modem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendEOT ();
		}
#pragma warning restore 0169

		[Register ("sendEOT", "()V", "GetSendEOTHandler")]
		protected virtual unsafe void SendEOT ()
		{
			const string __id = "sendEOT.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_sendFileName_IILcom_example_bratavex_mylibrary_ymode_CRC_;
#pragma warning disable 0169
		static Delegate GetSendFileName_IILcom_example_bratavex_mylibrary_ymode_CRC_Handler ()
		{
			if (cb_sendFileName_IILcom_example_bratavex_mylibrary_ymode_CRC_ == null)
				cb_sendFileName_IILcom_example_bratavex_mylibrary_ymode_CRC_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_SendFileName_IILcom_example_bratavex_mylibrary_ymode_CRC_);
			return cb_sendFileName_IILcom_example_bratavex_mylibrary_ymode_CRC_;
		}

		/// <summary>
		/// `crc` is wrapped with `DoNotTransfer`; the two ints are passed to the managed method
		/// unchanged.
		/// </summary>
		static void n_SendFileName_IILcom_example_bratavex_mylibrary_ymode_CRC_ (IntPtr jnienv, IntPtr native__this, int blockNumber, int dataLength, IntPtr native_crc)
		{
			global::Com.Example.Bratavex.Mylibrary.Ymode.Modem __this = global::Java.Lang.Object.GetObject<global::Com.Example.Bratavex.Mylibrary.Ymode.Modem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Example.Bratavex.Mylibrary.Ymode.ICRC crc = global::Java.Lang.Object.GetObject<global::Com.Example.Bratavex.Mylibrary.Ymode.ICRC> (native_crc, JniHandleOwnership.DoNotTransfer);
			__this.SendFileName (blockNumber, dataLength, crc);
		}
#pragma warning restore 0169

		[Register ("sendFileName", "(IILcom/example/bratavex/mylibrary/ymode/CRC;)V", "GetSendFileName_IILcom_example_bratavex_mylibrary_ymode_CRC_Handler")]
		public virtual unsafe void SendFileName (int blockNumber, int dataLength, global::Com.Example.Bratavex.Mylibrary.Ymode.ICRC crc)
		{
			const string __id = "sendFileName.(IILcom/example/bratavex/mylibrary/ymode/CRC;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (blockNumber);
				__args [1] = new JniArgumentValue (dataLength);
				__args [2] = new JniArgumentValue ((crc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) crc).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			GC.KeepAlive (crc);
			}
		}

		/// <summary>
		/// One cache per class, shared by every member above, holding the field and method IDs
		/// looked up by the `name.signature` ids. An id that does not match the Java declaration
		/// fails only when that member is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/example/bratavex/mylibrary/ymode/Modem", typeof (Modem));
	}
}
