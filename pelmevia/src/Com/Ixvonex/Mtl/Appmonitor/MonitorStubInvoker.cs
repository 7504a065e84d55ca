/*
 * Lets managed code call methods on a Java object of the abstract stub type named in the Register
 * attribute below. Each override puts its arguments into JNI argument slots, calls the Java method
 * through the shared static _members table using a name.signature key, and then releases any
 * temporary Java references it made. Strings and dictionaries become new local Java references
 * before the try block and are deleted in finally. Model objects go by their existing handle and
 * are kept reachable with GC.KeepAlive, while ints, doubles and bools go by value and need no
 * cleanup. Nothing at this layer enforces an order of calls: each one is forwarded straight to
 * Java on the calling thread.
 */
using System;

namespace Com.Ixvonex.Mtl.Appmonitor {

	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper class is produced for this type, so it
	/// can only wrap Java instances that already exist. The Java type name given here must match
	/// the one passed to the _members table at the bottom of the class. Otherwise the method keys
	/// would be looked up on a different class.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixvonex/mtl/appmonitor/IMonitor$Stub", DoNotGenerateAcw=true)]
	internal class MonitorStubInvoker : global::Com.Ixvonex.Mtl.Appmonitor.MonitorStub {

		/// <summary>
		/// Wraps an existing Java reference. The transfer value tells the base class whether to
		/// take over the handle, copy it, or leave it alone. The handle must point to an instance
		/// of the registered Java type, because every override below invokes methods through it.
		/// </summary>
		public MonitorStubInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Returns the single static table rather than building one per instance, so every wrapper
		/// instance shares the same cached class and method lookups.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the managed type recorded in _members, which is this invoker class, so the base
		/// class works with the same type the static table was built for.
		/// </summary>
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// In the JNI signature (Ljava/lang/String;Ljava/lang/String;)Z, each L…; is one object
		/// parameter and the trailing Z is a Java boolean return. That gives two argument slots and
		/// a result read with InvokeAbstractBooleanMethod. The other checkSampled overrides use
		/// this same layout. The third attribute argument names the connector used to hook
		/// Java-to-managed calls for this method.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("alarm_checkSampled", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetAlarm_checkSampled_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe bool Alarm_checkSampled (string p0, string p1)
		{
			// Both strings are turned into new local Java String references before the try block,
			// and those references are deleted in finally whether the Java call returns or throws.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				// stackalloc puts the argument array on the stack, so it is freed when the method
				// returns and needs no cleanup. Its length must equal the parameter count in the
				// JNI signature. Slots are filled left to right in signature order: a String
				// passed where Java expects an int is not caught here and fails inside the JNI
				// call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// The key is the Java method name, a dot, then its exact JNI signature, and it
				// must match the Register attribute character for character or the method lookup
				// fails. The call is virtual because the Java method is abstract, so the concrete
				// Java class of this object supplies the body. A Java exception comes back as a
				// managed exception after finally has run.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("alarm_checkSampled.(Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				// Local references made from managed code are not freed by a returning native
				// frame. Deleting them here keeps the per-thread JNI local reference table from
				// filling up when these methods are called many times on a long-lived thread.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// The signature reads as four Strings then a java.util.Map, returning void (V), so five
		/// slots are used with the Map in slot 4. The Map is passed as a handle made from the
		/// managed IDictionary, not as the dictionary itself.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("alarm_commitFail1", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "GetAlarm_commitFail1_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler")]
		public override unsafe void Alarm_commitFail1 (string p0, string p1, string p2, string p3, global::System.Collections.IDictionary p4)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			var native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			var native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			// ToLocalJniHandle yields a local Java Map reference for the dictionary, which is why
			// it is released with DeleteLocalRef in the same finally block as the strings.
			var native_p4 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p4);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_p4);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("alarm_commitFail1.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				// KeepAlive keeps the managed dictionary reachable until after the Java call and
				// the reference cleanup. A collection in the middle of the call therefore cannot
				// finalize a peer whose handle Java is still using.
				global::System.GC.KeepAlive (p4);
			}
		}

		/// <summary>
		/// This has the same layout as Alarm_commitFail1 with one more String. Five Strings and the
		/// Map give six slots, Map in slot 5. Only the dictionary needs KeepAlive, since the
		/// strings were already turned into separate Java String references.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("alarm_commitFail2", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "GetAlarm_commitFail2_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler")]
		public override unsafe void Alarm_commitFail2 (string p0, string p1, string p2, string p3, string p4, global::System.Collections.IDictionary p5)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			var native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			var native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			var native_p4 = global::Android.Runtime.JNIEnv.NewString (p4);
			var native_p5 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p5);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_p4);
				__args [5] = new global::Java.Interop.JniArgumentValue (native_p5);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("alarm_commitFail2.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p5);
				global::System.GC.KeepAlive (p5);
			}
		}

		/// <summary>
		/// Two Strings and a Map fill three slots, and all three converted handles are deleted
		/// afterwards. Changing the parameter list here means changing the array size, the slot
		/// assignments, the method key, the attribute and the cleanup together, or the call and the
		/// Java signature drift apart.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("alarm_commitSuccess1", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "GetAlarm_commitSuccess1_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler")]
		public override unsafe void Alarm_commitSuccess1 (string p0, string p1, global::System.Collections.IDictionary p2)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			var native_p2 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("alarm_commitSuccess1.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Three Strings and a Map fill slots 0 to 3. The cleanup rule matches the other commit
		/// methods: every converted handle is released first, and then the managed dictionary is
		/// kept alive past that point.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("alarm_commitSuccess2", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "GetAlarm_commitSuccess2_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler")]
		public override unsafe void Alarm_commitSuccess2 (string p0, string p1, string p2, global::System.Collections.IDictionary p3)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			var native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			var native_p3 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p3);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("alarm_commitSuccess2.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				global::System.GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// (I)V takes one Java int. The managed int is copied by value into slot 0, so no Java
		/// reference exists and the finally block has nothing to release. No range check is made
		/// here; any int reaches Java unchanged.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("alarm_setSampling", "(I)V", "GetAlarm_setSampling_IHandler")]
		public override unsafe void Alarm_setSampling (int p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("alarm_setSampling.(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// This has the same one-int shape as Alarm_setSampling and differs only in the method key.
		/// Zero or negative values are passed through as-is, and any handling of them is up to the
		/// Java implementation.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("alarm_setStatisticsInterval", "(I)V", "GetAlarm_setStatisticsInterval_IHandler")]
		public override unsafe void Alarm_setStatisticsInterval (int p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("alarm_setStatisticsInterval.(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Marshals exactly like Alarm_checkSampled and differs only in the method key. The boolean
		/// from Java is returned unchanged, and the two String references are released before the
		/// caller sees it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("counter_checkSampled", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetCounter_checkSampled_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe bool Counter_checkSampled (string p0, string p1)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("counter_checkSampled.(Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// For (String, String, D, Map)V, the double goes by value into slot 2 and the Map handle
		/// goes into slot 3. Local names follow parameter indexes, so there is native_p3 but no
		/// native_p2: p2 is a double and needs no conversion.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("counter_commit1", "(Ljava/lang/String;Ljava/lang/String;DLjava/util/Map;)V", "GetCounter_commit1_Ljava_lang_String_Ljava_lang_String_DLjava_util_Map_Handler")]
		public override unsafe void Counter_commit1 (string p0, string p1, double p2, global::System.Collections.IDictionary p3)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			var native_p3 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p3);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("counter_commit1.(Ljava/lang/String;Ljava/lang/String;DLjava/util/Map;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				global::System.GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Three Strings, a double and a Map fill five slots, with the double in slot 3. Only the
		/// four reference-typed arguments are released in finally, and the dictionary is kept alive
		/// last.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("counter_commit2", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;DLjava/util/Map;)V", "GetCounter_commit2_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_DLjava_util_Map_Handler")]
		public override unsafe void Counter_commit2 (string p0, string p1, string p2, double p3, global::System.Collections.IDictionary p4)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			var native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			var native_p4 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p4);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_p4);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("counter_commit2.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;DLjava/util/Map;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				global::System.GC.KeepAlive (p4);
			}
		}

		/// <summary>
		/// This is one int by value in slot 0, like the alarm and offline counter sampling setters.
		/// Only the method key tells them apart, so a wrong key would silently change a different
		/// setting on the Java side.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("counter_setSampling", "(I)V", "GetCounter_setSampling_IHandler")]
		public override unsafe void Counter_setSampling (int p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("counter_setSampling.(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// This is a one-int setter with the same layout as the other statistics-interval setters.
		/// The value is not validated here, and no Java reference is created or released.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("counter_setStatisticsInterval", "(I)V", "GetCounter_setStatisticsInterval_IHandler")]
		public override unsafe void Counter_setStatisticsInterval (int p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("counter_setStatisticsInterval.(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// With no parameters, null is passed instead of an argument array, so nothing is allocated
		/// or released. This call does not dispose the managed wrapper, which keeps its handle
		/// after Destroy returns.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("destroy", "()V", "GetDestroyHandler")]
		public override unsafe void Destroy ()
		{
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod ("destroy.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// (Z)V takes a Java boolean, and the managed bool is copied by value into slot 0. As with
		/// the int setters, nothing needs releasing afterwards.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("enableLog", "(Z)V", "GetEnableLog_ZHandler")]
		public override unsafe void EnableLog (bool p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("enableLog.(Z)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Like Destroy, this is a no-argument call with a null argument pointer. Any required
		/// order between Init and the other calls is not checked in this class; each call reaches
		/// Java directly.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("init", "()V", "GetInitHandler")]
		public override unsafe void Init ()
		{
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod ("init.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Uses the same two-String, boolean-result layout as the other checkSampled overrides,
		/// under the offline counter method key.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("offlinecounter_checkSampled", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetOfflinecounter_checkSampled_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe bool Offlinecounter_checkSampled (string p0, string p1)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("offlinecounter_checkSampled.(Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Two Strings and a double, with no Map, so slot 2 holds the double by value. Only the two
		/// String references are deleted, and no KeepAlive is needed because no managed object's
		/// handle is passed.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("offlinecounter_commit", "(Ljava/lang/String;Ljava/lang/String;D)V", "GetOfflinecounter_commit_Ljava_lang_String_Ljava_lang_String_DHandler")]
		public override unsafe void Offlinecounter_commit (string p0, string p1, double p2)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("offlinecounter_commit.(Ljava/lang/String;Ljava/lang/String;D)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// One int goes by value into slot 0, under the offline counter sampling key; there is no
		/// cleanup.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("offlinecounter_setSampling", "(I)V", "GetOfflinecounter_setSampling_IHandler")]
		public override unsafe void Offlinecounter_setSampling (int p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("offlinecounter_setSampling.(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// One int goes by value into slot 0, under the offline counter statistics-interval key;
		/// there is no cleanup.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("offlinecounter_setStatisticsInterval", "(I)V", "GetOfflinecounter_setStatisticsInterval_IHandler")]
		public override unsafe void Offlinecounter_setStatisticsInterval (int p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("offlinecounter_setStatisticsInterval.(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// A MeasureSet is a Java-backed peer, so its existing Handle is passed directly instead of
		/// making a new reference. A null MeasureSet becomes IntPtr.Zero, which Java receives as
		/// null.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("register1", "(Ljava/lang/String;Ljava/lang/String;Lcom/ixvonex/mtl/appmonitor/model/MeasureSet;)V", "GetRegister1_Ljava_lang_String_Ljava_lang_String_Lcom_ixvonex_mtl_appmonitor_model_MeasureSet_Handler")]
		public override unsafe void Register1 (string p0, string p1, global::Com.Ixvonex.Mtl.Appmonitor.Model.MeasureSet p2)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// The cast to Java.Lang.Object gives access to the peer's Handle. That handle
				// belongs to the peer, not to this call, so it must not be deleted in finally;
				// only the two strings are.
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("register1.(Ljava/lang/String;Ljava/lang/String;Lcom/ixvonex/mtl/appmonitor/model/MeasureSet;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the MeasureSet peer reachable until the Java call has returned, so its
				// handle cannot be released by finalization while Java is using it.
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// This is Register1 plus a trailing Java boolean (Z) in slot 3. The bool goes by value,
		/// and the peer is again kept alive while the strings are deleted.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("register2", "(Ljava/lang/String;Ljava/lang/String;Lcom/ixvonex/mtl/appmonitor/model/MeasureSet;Z)V", "GetRegister2_Ljava_lang_String_Ljava_lang_String_Lcom_ixvonex_mtl_appmonitor_model_MeasureSet_ZHandler")]
		public override unsafe void Register2 (string p0, string p1, global::Com.Ixvonex.Mtl.Appmonitor.Model.MeasureSet p2, bool p3)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("register2.(Ljava/lang/String;Ljava/lang/String;Lcom/ixvonex/mtl/appmonitor/model/MeasureSet;Z)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Two peers, a MeasureSet and a DimensionSet, go by handle in slots 2 and 3, and either
		/// may be null and become IntPtr.Zero. Both are kept alive, and only the two Strings are
		/// deleted.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("register3", "(Ljava/lang/String;Ljava/lang/String;Lcom/ixvonex/mtl/appmonitor/model/MeasureSet;Lcom/ixvonex/mtl/appmonitor/model/DimensionSet;)V", "GetRegister3_Ljava_lang_String_Ljava_lang_String_Lcom_ixvonex_mtl_appmonitor_model_MeasureSet_Lcom_ixvonex_mtl_appmonitor_model_DimensionSet_Handler")]
		public override unsafe void Register3 (string p0, string p1, global::Com.Ixvonex.Mtl.Appmonitor.Model.MeasureSet p2, global::Com.Ixvonex.Mtl.Appmonitor.Model.DimensionSet p3)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("register3.(Ljava/lang/String;Ljava/lang/String;Lcom/ixvonex/mtl/appmonitor/model/MeasureSet;Lcom/ixvonex/mtl/appmonitor/model/DimensionSet;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// This is Register3 with a trailing boolean in slot 4, making five slots in all. Cleanup
		/// matches Register3, since the bool creates no reference.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("register4", "(Ljava/lang/String;Ljava/lang/String;Lcom/ixvonex/mtl/appmonitor/model/MeasureSet;Lcom/ixvonex/mtl/appmonitor/model/DimensionSet;Z)V", "GetRegister4_Ljava_lang_String_Ljava_lang_String_Lcom_ixvonex_mtl_appmonitor_model_MeasureSet_Lcom_ixvonex_mtl_appmonitor_model_DimensionSet_ZHandler")]
		public override unsafe void Register4 (string p0, string p1, global::Com.Ixvonex.Mtl.Appmonitor.Model.MeasureSet p2, global::Com.Ixvonex.Mtl.Appmonitor.Model.DimensionSet p3, bool p4)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue (p4);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("register4.(Ljava/lang/String;Ljava/lang/String;Lcom/ixvonex/mtl/appmonitor/model/MeasureSet;Lcom/ixvonex/mtl/appmonitor/model/DimensionSet;Z)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// A single String goes in slot 0, and its one local reference is released whether or not
		/// Java throws.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setChannel", "(Ljava/lang/String;)V", "GetSetChannel_Ljava_lang_String_Handler")]
		public override unsafe void SetChannel (string p0)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setChannel.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The boolean comes first, so slot 0 holds it by value and the three Strings take slots 1
		/// to 3. That is why there is no native_p0 and why only three references are deleted.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setRequestAuthInfo", "(ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetSetRequestAuthInfo_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe void SetRequestAuthInfo (bool p0, string p1, string p2, string p3)
		{
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			var native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			var native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setRequestAuthInfo.(ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// One int goes by value into slot 0 under the general sampling key, separate from the
		/// per-category sampling setters above.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setSampling", "(I)V", "GetSetSampling_IHandler")]
		public override unsafe void SetSampling (int p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setSampling.(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// One int goes by value under the key ending in 1; the two-int form below is a separate
		/// Java method with its own signature.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setStatisticsInterval1", "(I)V", "GetSetStatisticsInterval1_IHandler")]
		public override unsafe void SetStatisticsInterval1 (int p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setStatisticsInterval1.(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// (II)V takes two ints in slots 0 and 1 in declared order. Swapping them would swap what
		/// Java receives without any error, because both slots have the same type.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setStatisticsInterval2", "(II)V", "GetSetStatisticsInterval2_IIHandler")]
		public override unsafe void SetStatisticsInterval2 (int p0, int p1)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setStatisticsInterval2.(II)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Three Strings in slots 0 to 2 with no return value. The layout is the same as Stat_end,
		/// but each method has its own key, so changing one signature does not change the other.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("stat_begin", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetStat_begin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe void Stat_begin (string p0, string p1, string p2)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			var native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("stat_begin.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Same two-String, boolean-result layout as the other checkSampled overrides, under the
		/// stat key.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("stat_checkSampled", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetStat_checkSampled_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe bool Stat_checkSampled (string p0, string p1)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("stat_checkSampled.(Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Same layout as Counter_commit1: Strings in slots 0 and 1, the double by value in slot 2,
		/// and the Map handle in slot 3. The dictionary is kept alive after its handle is deleted.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("stat_commit1", "(Ljava/lang/String;Ljava/lang/String;DLjava/util/Map;)V", "GetStat_commit1_Ljava_lang_String_Ljava_lang_String_DLjava_util_Map_Handler")]
		public override unsafe void Stat_commit1 (string p0, string p1, double p2, global::System.Collections.IDictionary p3)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			var native_p3 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p3);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("stat_commit1.(Ljava/lang/String;Ljava/lang/String;DLjava/util/Map;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				global::System.GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Mixes all three kinds of argument. Strings and the Map are converted and deleted, the
		/// DimensionValueSet peer goes by its handle in slot 2 and is kept alive, and the double
		/// goes by value in slot 3.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("stat_commit2", "(Ljava/lang/String;Ljava/lang/String;Lcom/ixvonex/mtl/appmonitor/model/DimensionValueSet;DLjava/util/Map;)V", "GetStat_commit2_Ljava_lang_String_Ljava_lang_String_Lcom_ixvonex_mtl_appmonitor_model_DimensionValueSet_DLjava_util_Map_Handler")]
		public override unsafe void Stat_commit2 (string p0, string p1, global::Com.Ixvonex.Mtl.Appmonitor.Model.DimensionValueSet p2, double p3, global::System.Collections.IDictionary p4)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			var native_p4 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p4);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_p4);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("stat_commit2.(Ljava/lang/String;Ljava/lang/String;Lcom/ixvonex/mtl/appmonitor/model/DimensionValueSet;DLjava/util/Map;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p4);
			}
		}

		/// <summary>
		/// Two peers, a DimensionValueSet and a MeasureValueSet, go by handle in slots 2 and 3, and
		/// the Map goes in slot 4. Three objects are kept alive in finally, the two peers and the
		/// dictionary, while the two Strings and the Map handle are deleted.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("stat_commit3", "(Ljava/lang/String;Ljava/lang/String;Lcom/ixvonex/mtl/appmonitor/model/DimensionValueSet;Lcom/ixvonex/mtl/appmonitor/model/MeasureValueSet;Ljava/util/Map;)V", "GetStat_commit3_Ljava_lang_String_Ljava_lang_String_Lcom_ixvonex_mtl_appmonitor_model_DimensionValueSet_Lcom_ixvonex_mtl_appmonitor_model_MeasureValueSet_Ljava_util_Map_Handler")]
		public override unsafe void Stat_commit3 (string p0, string p1, global::Com.Ixvonex.Mtl.Appmonitor.Model.DimensionValueSet p2, global::Com.Ixvonex.Mtl.Appmonitor.Model.MeasureValueSet p3, global::System.Collections.IDictionary p4)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			var native_p4 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p4);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_p4);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("stat_commit3.(Ljava/lang/String;Ljava/lang/String;Lcom/ixvonex/mtl/appmonitor/model/DimensionValueSet;Lcom/ixvonex/mtl/appmonitor/model/MeasureValueSet;Ljava/util/Map;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
			}
		}

		/// <summary>
		/// Three Strings in slots 0 to 2, released in finally. This is the same marshaling as
		/// Stat_begin under a different key.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("stat_end", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetStat_end_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe void Stat_end (string p0, string p1, string p2)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			var native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("stat_end.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// One int goes by value into slot 0 under the stat sampling key; there is no cleanup.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("stat_setSampling", "(I)V", "GetStat_setSampling_IHandler")]
		public override unsafe void Stat_setSampling (int p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("stat_setSampling.(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// One int goes by value into slot 0 under the stat statistics-interval key; there is no
		/// cleanup.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("stat_setStatisticsInterval", "(I)V", "GetStat_setStatisticsInterval_IHandler")]
		public override unsafe void Stat_setStatisticsInterval (int p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("stat_setStatisticsInterval.(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// The Transaction peer comes first, by handle in slot 0, with IntPtr.Zero for null, and
		/// the String sits in slot 1. Only the String is deleted; the Transaction is kept alive
		/// because its handle belongs to the peer.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("transaction_begin", "(Lcom/ixvonex/mtl/appmonitor/Transaction;Ljava/lang/String;)V", "GetTransaction_begin_Lcom_ixvonex_mtl_appmonitor_Transaction_Ljava_lang_String_Handler")]
		public override unsafe void Transaction_begin (global::Com.Ixvonex.Mtl.Appmonitor.Transaction p0, string p1)
		{
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("transaction_begin.(Lcom/ixvonex/mtl/appmonitor/Transaction;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Uses the same layout and cleanup as Transaction_begin, differing only in the method key.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("transaction_end", "(Lcom/ixvonex/mtl/appmonitor/Transaction;Ljava/lang/String;)V", "GetTransaction_end_Lcom_ixvonex_mtl_appmonitor_Transaction_Ljava_lang_String_Handler")]
		public override unsafe void Transaction_end (global::Com.Ixvonex.Mtl.Appmonitor.Transaction p0, string p1)
		{
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("transaction_end.(Lcom/ixvonex/mtl/appmonitor/Transaction;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// A no-argument call with a null argument pointer. Nothing is allocated, and the finally
		/// block has nothing to release.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("triggerUpload", "()V", "GetTriggerUploadHandler")]
		public override unsafe void TriggerUpload ()
		{
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod ("triggerUpload.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// A no-argument call like TriggerUpload, with the same null argument pointer and no
		/// cleanup.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("turnOffRealTimeDebug", "()V", "GetTurnOffRealTimeDebugHandler")]
		public override unsafe void TurnOffRealTimeDebug ()
		{
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod ("turnOffRealTimeDebug.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// The only argument is a dictionary. It is turned into a local Map reference for slot 0,
		/// that reference is deleted afterwards, and the managed dictionary is kept alive until the
		/// delete has run.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("turnOnRealTimeDebug", "(Ljava/util/Map;)V", "GetTurnOnRealTimeDebug_Ljava_util_Map_Handler")]
		public override unsafe void TurnOnRealTimeDebug (global::System.Collections.IDictionary p0)
		{
			var native_p0 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("turnOnRealTimeDebug.(Ljava/util/Map;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The signature ends in DDD)V, meaning three Strings then three doubles and no return
		/// value. That makes six slots, with the doubles in slots 3 to 5 in declared order; only
		/// the three String references need releasing.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateMeasure", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;DDD)V", "GetUpdateMeasure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_DDDHandler")]
		public override unsafe void UpdateMeasure (string p0, string p1, string p2, double p3, double p4, double p5)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			var native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				__args [4] = new global::Java.Interop.JniArgumentValue (p4);
				__args [5] = new global::Java.Interop.JniArgumentValue (p5);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("updateMeasure.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;DDD)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Built once per type and shared by every instance. It pairs the Java class name with this
		/// managed type and serves the instance-method lookups made by each name.signature key
		/// above, so each key must exist on that Java class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/ixvonex/mtl/appmonitor/IMonitor$Stub", typeof (MonitorStubInvoker));
	}
}
