/*
 * Exposes the Java class net/tsz/afinal/FinalActivity, an Activity subclass, to C# through JNI.
 * All members share the cached peer-member table in _members, which resolves Java methods by
 * "name.signature" strings. The parameterless constructor creates the matching Java object unless
 * a handle is already attached. The two static InitInjectedView overloads pass their arguments to
 * the Java static methods of the same name, sending a null handle for any null argument.
 */
using System;
using Android.Runtime;
using Android.App;
using Java.Interop;
using Android.Views;

namespace Net.Tsz.Afinal {
    /// <summary>
    /// DoNotGenerateAcw=true means no Android callable wrapper is produced for this type, so the
    /// Java class must already exist in the app.
    /// </summary>
    [global::Android.Runtime.Register ("net/tsz/afinal/FinalActivity", DoNotGenerateAcw=true)]
    public class FinalActivity : global::Android.App.Activity {
        // Metadata.xml XPath class reference: path="/api/package[@name='net.tsz.afinal']/class[@name='FinalActivity']"
        static readonly JniPeerMembers _members = new XAPeerMembers ("net/tsz/afinal/FinalActivity", typeof (FinalActivity));

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (FinalActivity); }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='net.tsz.afinal']/class[@name='FinalActivity']/constructor[@name='FinalActivity' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe FinalActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When Android instantiates the activity from Java, the handle is already set and a
            // second Java object must not be created.
            if (Handle != IntPtr.Zero)
                return;

            // The Java object is created in two steps around SetHandle, so the managed peer is
            // registered with its handle before FinishCreateInstance completes.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer states whether this wrapper takes ownership
        /// of that reference.
        /// </summary>
        protected FinalActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        internal static IntPtr class_ref {
            get {
                // The Java class handle comes from the shared _members table and is not looked up
                // again here.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='net.tsz.afinal']/class[@name='FinalActivity']/method[@name='initInjectedView' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
        [Register ("initInjectedView", "(Landroid/app/Activity;)V", "")]
        public static unsafe void InitInjectedView (global::Android.App.Activity sourceActivity)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null activity becomes IntPtr.Zero, so the Java method receives null.
                __args [0] = new JniArgumentValue ((sourceActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceActivity).Handle);
                _members.StaticMethods.InvokeVoidMethod ("initInjectedView.(Landroid/app/Activity;)V", __args);
            } finally {
                // Keeps the managed wrapper, and so its handle, from being collected before the
                // JNI call returns.
                GC.KeepAlive (sourceActivity);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='net.tsz.afinal']/class[@name='FinalActivity']/method[@name='initInjectedView' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='android.view.View']]"
        [Register ("initInjectedView", "(Ljava/lang/Object;Landroid/view/View;)V", "")]
        public static unsafe void InitInjectedView (global::Java.Lang.Object injectedSource, global::Android.Views.View sourceView)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // The two-argument form takes any Java object plus a view instead of an activity;
                // null arguments become null handles.
                __args [0] = new JniArgumentValue ((injectedSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) injectedSource).Handle);
                __args [1] = new JniArgumentValue ((sourceView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceView).Handle);
                _members.StaticMethods.InvokeVoidMethod ("initInjectedView.(Ljava/lang/Object;Landroid/view/View;)V", __args);
            } finally {
                GC.KeepAlive (injectedSource);
                GC.KeepAlive (sourceView);
            }
        }

    }
}
