/*
 * Wraps the Java class pdfdroid/PdfDocument as a C# type implementing ICodecDocument, with calls
 * running in both directions. Managed calls to PageCount, GetPage and Recycle are sent to Java as
 * virtual calls, so a Java override runs. When Java calls getPageCount, getPage or recycle on an
 * object with a managed subclass, the handler names in the Register attributes supply delegates.
 * Those n_ methods look up the managed peer for the Java reference and call its virtual member.
 * Each delegate is created on first request and kept in a static field.
 */
using System;
using Android.Runtime;
using Com.Printer.Sdk.Pdfutils;
using Java.Interop;

namespace Pdfdroid {

    [global::Android.Runtime.Register ("pdfdroid/PdfDocument", DoNotGenerateAcw=true)]
    public class PdfDocument : global::Java.Lang.Object, global::Com.Printer.Sdk.Pdfutils.ICodecDocument {
        // Metadata.xml XPath class reference: path="/api/package[@name='pdfdroid']/class[@name='PdfDocument']"
        static readonly JniPeerMembers _members = new XAPeerMembers ("pdfdroid/PdfDocument", typeof (PdfDocument));

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (PdfDocument); }
        }

        protected PdfDocument (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached callback delegates, null until the matching Get…Handler method first runs, then
        /// reused for all later registrations.
        /// </summary>
        static Delegate cb_getPageCount;
        static Delegate cb_getPage_I;
        static Delegate cb_recycle;
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Named as the connector in the Register attribute on PageCount, so it supplies the
        /// callback used when Java calls getPageCount.
        /// </summary>
        private static Delegate GetGetPageCountHandler ()
        {
            if (cb_getPageCount == null)
                cb_getPageCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPageCount);
            return cb_getPageCount;
        }

        static int n_GetPageCount (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the JNI reference belongs to the Java caller; the wrapper
            // found or created must not release it.
            global::Pdfdroid.PdfDocument __this = global::Java.Lang.Object.GetObject<global::Pdfdroid.PdfDocument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.PageCount;
        }

        private static Delegate GetGetPage_IHandler ()
        {
            if (cb_getPage_I == null)
                cb_getPage_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetPage_I);
            return cb_getPage_I;
        }

        static IntPtr n_GetPage_I (IntPtr jnienv, IntPtr native__this, int pageNumber)
        {
            global::Pdfdroid.PdfDocument __this = global::Java.Lang.Object.GetObject<global::Pdfdroid.PdfDocument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The returned page is turned into a new local JNI reference, which is what the Java
            // caller receives.
            return JNIEnv.ToLocalJniHandle (__this.GetPage (pageNumber));
        }

        private static Delegate GetRecycleHandler ()
        {
            if (cb_recycle == null)
                cb_recycle = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Recycle);
            return cb_recycle;
        }

        static void n_Recycle (IntPtr jnienv, IntPtr native__this)
        {
            global::Pdfdroid.PdfDocument __this = global::Java.Lang.Object.GetObject<global::Pdfdroid.PdfDocument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Dispatches virtually, so a managed override of Recycle runs when Java calls recycle.
            __this.Recycle ();
        }

        public virtual unsafe int PageCount {
            // Metadata.xml XPath method reference: path="/api/package[@name='pdfdroid']/class[@name='PdfDocument']/method[@name='getPageCount' and count(parameter)=0]"
            [Register ("getPageCount", "()I", "GetGetPageCountHandler")]
            get {
                // The key is the Java method name plus its JNI signature and must match the Java
                // declaration exactly.
                const string __id = "getPageCount.()I";

                try {
                    // A virtual call, so a Java subclass override of getPageCount is the one that
                    // runs.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='pdfdroid']/class[@name='PdfDocument']/method[@name='getPage' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("getPage", "(I)Lcom/printer/sdk/pdfutils/CodecPage;", "GetGetPage_IHandler")]
        public virtual unsafe global::Com.Printer.Sdk.Pdfutils.ICodecPage GetPage (int pageNumber)
        {
            const string __id = "getPage.(I)Lcom/printer/sdk/pdfutils/CodecPage;";

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // pageNumber is passed as a Java int without any range check on this side.
                __args [0] = new JniArgumentValue (pageNumber);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // TransferLocalRef hands the local reference from the call to the returned
                // wrapper, which then owns and releases it.
                return global::Java.Lang.Object.GetObject<global::Com.Printer.Sdk.Pdfutils.ICodecPage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='pdfdroid']/class[@name='PdfDocument']/method[@name='recycle' and count(parameter)=0]"
        [Register ("recycle", "()V", "GetRecycleHandler")]
        public virtual unsafe void Recycle ()
        {
            const string __id = "recycle.()V";

            try {
                // Takes no arguments and returns nothing; any effect on the document is up to the
                // Java implementation.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

    }
}
