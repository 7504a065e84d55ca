/*
 * Lets the runtime wrap a Java com/ut/mini/plugin/UTPluginMsgDispatchDelegate object as a managed
 * peer. It adds only a handle constructor and its own member table, so inherited calls and type
 * checks resolve against that Java class.
 */
using System;
using Android.Runtime;

namespace Com.UT.Mini.Plugin {
	[global::Android.Runtime.RegisterAttribute ("com/ut/mini/plugin/UTPluginMsgDispatchDelegate", DoNotGenerateAcw=true)]
	internal class UTPluginMsgDispatchDelegateInvoker : UTPluginMsgDispatchDelegate {

		public UTPluginMsgDispatchDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members =  new global::Java.Interop.JniPeerMembers ("com/ut/mini/plugin/UTPluginMsgDispatchDelegate", typeof (UTPluginMsgDispatchDelegateInvoker));
	}
}
