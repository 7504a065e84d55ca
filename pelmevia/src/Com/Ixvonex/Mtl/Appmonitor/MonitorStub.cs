/*
 * Declares an abstract managed Binder for the nested Java class IMonitor$Stub. Each abstract
 * method carries the Java name and JNI signature it binds to, so a concrete subclass must
 * implement every one of them. Most methods fall into families prefixed alarm, counter,
 * offlinecounter and stat, each having checkSampled, setSampling and setStatisticsInterval
 * members; the rest cover registration, transactions and setup. MeasureSet, DimensionSet,
 * DimensionValueSet, MeasureValueSet and Transaction are passed as Java peers, and Java Map
 * arguments appear as IDictionary. Unlike ParcelableNetworkListenerStub, this class implements no
 * managed interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ixvonex.Mtl.Appmonitor {

	[global::Android.Runtime.Register ("com/ixvonex/mtl/appmonitor/IMonitor$Stub", DoNotGenerateAcw=true)]
	public abstract partial class MonitorStub : global::Android.OS.Binder {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ixvonex/mtl/appmonitor/IMonitor$Stub", typeof (MonitorStub));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Because the class is abstract, this runs only while a concrete subclass wraps an
		/// existing Java IMonitor$Stub object.
		/// </summary>
		protected MonitorStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// "(Ljava/lang/String;Ljava/lang/String;)Z" takes two Java strings and returns a boolean;
		/// counter_checkSampled, offlinecounter_checkSampled and stat_checkSampled share this exact
		/// signature.
		/// </summary>
		[Register ("alarm_checkSampled", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public abstract bool Alarm_checkSampled (string p0, string p1);

		/// <summary>
		/// Java Map parameters surface as the non-generic IDictionary, so the compiler constrains
		/// neither key nor value types on the managed side.
		/// </summary>
		[Register ("alarm_commitFail1", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "")]
		public abstract void Alarm_commitFail1 (string p0, string p1, string p2, string p3, global::System.Collections.IDictionary p4);

		/// <summary>
		/// alarm_commitFail2 differs from alarm_commitFail1 only by a fifth String before the Map;
		/// the numeric suffix gives each Java method its own name, and the managed names follow it.
		/// </summary>
		[Register ("alarm_commitFail2", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "")]
		public abstract void Alarm_commitFail2 (string p0, string p1, string p2, string p3, string p4, global::System.Collections.IDictionary p5);

		/// <summary>
		/// The same pattern holds for the success pair: alarm_commitSuccess1 takes two Strings and
		/// a Map, and alarm_commitSuccess2 takes three Strings and a Map.
		/// </summary>
		[Register ("alarm_commitSuccess1", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "")]
		public abstract void Alarm_commitSuccess1 (string p0, string p1, global::System.Collections.IDictionary p2);

		[Register ("alarm_commitSuccess2", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "")]
		public abstract void Alarm_commitSuccess2 (string p0, string p1, string p2, global::System.Collections.IDictionary p3);

		/// <summary>
		/// "(I)V" takes one 32-bit Java int and returns nothing; every setSampling and
		/// setStatisticsInterval method here has this signature, except setStatisticsInterval2,
		/// which takes two ints.
		/// </summary>
		[Register ("alarm_setSampling", "(I)V", "")]
		public abstract void Alarm_setSampling (int p0);

		[Register ("alarm_setStatisticsInterval", "(I)V", "")]
		public abstract void Alarm_setStatisticsInterval (int p0);

		[Register ("counter_checkSampled", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public abstract bool Counter_checkSampled (string p0, string p1);

		/// <summary>
		/// Read "(Ljava/lang/String;Ljava/lang/String;DLjava/util/Map;)V" in order as String,
		/// String, double (the D), Map; counter_commit2 inserts a third String before the double.
		/// </summary>
		[Register ("counter_commit1", "(Ljava/lang/String;Ljava/lang/String;DLjava/util/Map;)V", "")]
		public abstract void Counter_commit1 (string p0, string p1, double p2, global::System.Collections.IDictionary p3);

		[Register ("counter_commit2", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;DLjava/util/Map;)V", "")]
		public abstract void Counter_commit2 (string p0, string p1, string p2, double p3, global::System.Collections.IDictionary p4);

		[Register ("counter_setSampling", "(I)V", "")]
		public abstract void Counter_setSampling (int p0);

		[Register ("counter_setStatisticsInterval", "(I)V", "")]
		public abstract void Counter_setStatisticsInterval (int p0);

		/// <summary>
		/// destroy, init, triggerUpload and turnOffRealTimeDebug all have the signature "()V",
		/// taking no arguments and returning nothing.
		/// </summary>
		[Register ("destroy", "()V", "")]
		public abstract void Destroy ();

		/// <summary>
		/// "(Z)V" takes a single Java boolean, which maps to bool.
		/// </summary>
		[Register ("enableLog", "(Z)V", "")]
		public abstract void EnableLog (bool p0);

		[Register ("init", "()V", "")]
		public abstract void Init ();

		[Register ("offlinecounter_checkSampled", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public abstract bool Offlinecounter_checkSampled (string p0, string p1);

		/// <summary>
		/// offlinecounter_commit is the only commit method here without a trailing Map; its
		/// signature ends at the double.
		/// </summary>
		[Register ("offlinecounter_commit", "(Ljava/lang/String;Ljava/lang/String;D)V", "")]
		public abstract void Offlinecounter_commit (string p0, string p1, double p2);

		[Register ("offlinecounter_setSampling", "(I)V", "")]
		public abstract void Offlinecounter_setSampling (int p0);

		[Register ("offlinecounter_setStatisticsInterval", "(I)V", "")]
		public abstract void Offlinecounter_setStatisticsInterval (int p0);

		/// <summary>
		/// The register methods build on each other: register2 adds a trailing boolean to
		/// register1, register3 adds a DimensionSet after the MeasureSet, and register4 adds a
		/// trailing boolean to register3.
		/// </summary>
		[Register ("register1", "(Ljava/lang/String;Ljava/lang/String;Lcom/ixvonex/mtl/appmonitor/model/MeasureSet;)V", "")]
		public abstract void Register1 (string p0, string p1, global::Com.Ixvonex.Mtl.Appmonitor.Model.MeasureSet p2);

		[Register ("register2", "(Ljava/lang/String;Ljava/lang/String;Lcom/ixvonex/mtl/appmonitor/model/MeasureSet;Z)V", "")]
		public abstract void Register2 (string p0, string p1, global::Com.Ixvonex.Mtl.Appmonitor.Model.MeasureSet p2, bool p3);

		[Register ("register3", "(Ljava/lang/String;Ljava/lang/String;Lcom/ixvonex/mtl/appmonitor/model/MeasureSet;Lcom/ixvonex/mtl/appmonitor/model/DimensionSet;)V", "")]
		public abstract void Register3 (string p0, string p1, global::Com.Ixvonex.Mtl.Appmonitor.Model.MeasureSet p2, global::Com.Ixvonex.Mtl.Appmonitor.Model.DimensionSet p3);

		[Register ("register4", "(Ljava/lang/String;Ljava/lang/String;Lcom/ixvonex/mtl/appmonitor/model/MeasureSet;Lcom/ixvonex/mtl/appmonitor/model/DimensionSet;Z)V", "")]
		public abstract void Register4 (string p0, string p1, global::Com.Ixvonex.Mtl.Appmonitor.Model.MeasureSet p2, global::Com.Ixvonex.Mtl.Appmonitor.Model.DimensionSet p3, bool p4);

		[Register ("setChannel", "(Ljava/lang/String;)V", "")]
		public abstract void SetChannel (string p0);

		/// <summary>
		/// The leading Z is a Java boolean and is followed by three Strings, so the bool argument
		/// comes first.
		/// </summary>
		[Register ("setRequestAuthInfo", "(ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public abstract void SetRequestAuthInfo (bool p0, string p1, string p2, string p3);

		[Register ("setSampling", "(I)V", "")]
		public abstract void SetSampling (int p0);

		[Register ("setStatisticsInterval1", "(I)V", "")]
		public abstract void SetStatisticsInterval1 (int p0);

		[Register ("setStatisticsInterval2", "(II)V", "")]
		public abstract void SetStatisticsInterval2 (int p0, int p1);

		/// <summary>
		/// stat_begin and stat_end share the signature of three Strings returning void.
		/// </summary>
		[Register ("stat_begin", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public abstract void Stat_begin (string p0, string p1, string p2);

		[Register ("stat_checkSampled", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public abstract bool Stat_checkSampled (string p0, string p1);

		[Register ("stat_commit1", "(Ljava/lang/String;Ljava/lang/String;DLjava/util/Map;)V", "")]
		public abstract void Stat_commit1 (string p0, string p1, double p2, global::System.Collections.IDictionary p3);

		/// <summary>
		/// stat_commit2 places a DimensionValueSet before the double; stat_commit3 keeps that
		/// DimensionValueSet but replaces the double with a MeasureValueSet.
		/// </summary>
		[Register ("stat_commit2", "(Ljava/lang/String;Ljava/lang/String;Lcom/ixvonex/mtl/appmonitor/model/DimensionValueSet;DLjava/util/Map;)V", "")]
		public abstract void Stat_commit2 (string p0, string p1, global::Com.Ixvonex.Mtl.Appmonitor.Model.DimensionValueSet p2, double p3, global::System.Collections.IDictionary p4);

		[Register ("stat_commit3", "(Ljava/lang/String;Ljava/lang/String;Lcom/ixvonex/mtl/appmonitor/model/DimensionValueSet;Lcom/ixvonex/mtl/appmonitor/model/MeasureValueSet;Ljava/util/Map;)V", "")]
		public abstract void Stat_commit3 (string p0, string p1, global::Com.Ixvonex.Mtl.Appmonitor.Model.DimensionValueSet p2, global::Com.Ixvonex.Mtl.Appmonitor.Model.MeasureValueSet p3, global::System.Collections.IDictionary p4);

		[Register ("stat_end", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public abstract void Stat_end (string p0, string p1, string p2);

		[Register ("stat_setSampling", "(I)V", "")]
		public abstract void Stat_setSampling (int p0);

		[Register ("stat_setStatisticsInterval", "(I)V", "")]
		public abstract void Stat_setStatisticsInterval (int p0);

		/// <summary>
		/// transaction_begin and transaction_end both take a Transaction peer followed by one
		/// String.
		/// </summary>
		[Register ("transaction_begin", "(Lcom/ixvonex/mtl/appmonitor/Transaction;Ljava/lang/String;)V", "")]
		public abstract void Transaction_begin (global::Com.Ixvonex.Mtl.Appmonitor.Transaction p0, string p1);

		[Register ("transaction_end", "(Lcom/ixvonex/mtl/appmonitor/Transaction;Ljava/lang/String;)V", "")]
		public abstract void Transaction_end (global::Com.Ixvonex.Mtl.Appmonitor.Transaction p0, string p1);

		[Register ("triggerUpload", "()V", "")]
		public abstract void TriggerUpload ();

		[Register ("turnOffRealTimeDebug", "()V", "")]
		public abstract void TurnOffRealTimeDebug ();

		/// <summary>
		/// Unlike turnOffRealTimeDebug, this takes a Map argument.
		/// </summary>
		[Register ("turnOnRealTimeDebug", "(Ljava/util/Map;)V", "")]
		public abstract void TurnOnRealTimeDebug (global::System.Collections.IDictionary p0);

		/// <summary>
		/// "DDD" is three consecutive Java doubles following the three Strings, so p3, p4 and p5
		/// are all double.
		/// </summary>
		[Register ("updateMeasure", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;DDD)V", "")]
		public abstract void UpdateMeasure (string p0, string p1, string p2, double p3, double p4, double p5);
	}
}
