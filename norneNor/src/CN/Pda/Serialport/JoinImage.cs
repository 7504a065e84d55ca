/*
 * Exposes the Java class cn/pda/serialport/JoinImage to C# by forwarding each member across JNI to
 * the Java method or field named by its name-and-signature string. Every call resolves through the
 * one static _members table, which is keyed by that Java class name and looks up method and field
 * IDs from those strings. Bitmap arguments travel as the wrapper's existing handle. An int[] or
 * byte[] argument is copied into a fresh Java array, passed in, copied back into the caller's
 * array and then released. Returned strings, arrays and bitmaps become new managed values that
 * take over the JNI local reference. SayHello is the only instance method and the only member a
 * managed subclass can override; calls to it from Java come back in through a cached native
 * callback.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Pda.Serialport {
// Metadata.xml XPath class reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']"
[global::Android.Runtime.Register ("cn/pda/serialport/JoinImage", DoNotGenerateAcw=true)]
public class JoinImage : global::Java.Lang.Object {

	// Metadata.xml XPath field reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/field[@name='PATH']"
	[Register ("PATH")]
	public static string Path {
		// Each read fetches the static Java field PATH again rather than caching it, so a value
		// changed on the Java side shows up on the next read.
		get {
			// TransferLocalRef lets GetString release the local reference to the Java string once
			// it has copied the characters; a null Java field yields a null C# string.
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("PATH.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Returns the raw handle of the Java class object held by _members, for code in this assembly
	/// that needs the class reference itself rather than a member call.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the runtime the shared _members table, so lookups made through any JoinImage peer
	/// resolve against the Java class cn/pda/serialport/JoinImage, including SayHello's instance
	/// call.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Together with ThresholdType, this lets the runtime tell an object that is exactly a
	/// JoinImage from one whose managed type is a subclass, and that choice decides between virtual
	/// and non-virtual dispatch in SayHello.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Reports typeof(JoinImage) as recorded in _members, the managed half of the same check.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java object that already exists instead of creating one. The runtime uses it when it
	/// meets a JoinImage reference that has no managed peer yet, as n_SayHello can. The transfer
	/// argument says whether the wrapper takes over, copies or only borrows the reference.
	/// </summary>
	protected JoinImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Initialized when the type is first used, before any member above runs, so every property and
	/// method can rely on it. The string must match the Java class's JNI name exactly, or each
	/// lookup fails at run time rather than at build time.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("cn/pda/serialport/JoinImage", typeof (JoinImage));


	// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/constructor[@name='JoinImage' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe JoinImage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle that is already set means the Java object exists and this managed peer is being
		// attached to it, so nothing more is created.
		if (Handle != IntPtr.Zero)
			return;

		// Passing GetType() rather than typeof(JoinImage) lets a managed subclass get an instance
		// of its own Java counterpart class. The "()V" signature picks the no-argument Java
		// constructor.
		var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		// The new local reference is handed to the peer, which keeps its own reference to the
		// object and lets the local one go.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		// Runs the Java constructor only after the handle is set, so any call back into managed
		// code during construction finds this peer already bound to its Java object.
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='hasSDCard' and count(parameter)=0]"
	public unsafe static bool HasSDCard {
		// Register sits on the getter because the Java member is the method hasSDCard()Z rather
		// than a field, so each read of the property makes a fresh Java call.
		[Register ("hasSDCard", "()Z", "")]
		get {
			// Null is passed as the argument block because the signature takes no parameters; the
			// Java boolean comes back as a C# bool.
			return _members.StaticMethods.InvokeBooleanMethod ("hasSDCard.()Z", null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='getSplitNum' and count(parameter)=0]"
	public unsafe static int SplitNum {
		[Register ("getSplitNum", "()I", "")]
		get {
			return _members.StaticMethods.InvokeInt32Method ("getSplitNum.()I", null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='getTime' and count(parameter)=0]"
	public unsafe static string Time {
		// Each read calls getTime and builds a new C# string from the Java string it returns.
		[Register ("getTime", "()Ljava/lang/String;", "")]
		get {
			// Ownership of the returned local reference passes to GetString, which releases it; a
			// null Java result becomes null.
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getTime.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='analyseImg' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
	[Register ("analyseImg", "(Landroid/graphics/Bitmap;)C", "")]
	public unsafe static char AnalyseImg (global::Android.Graphics.Bitmap p0)
	{
		// The try exists so that the KeepAlive in finally runs on every path, including when the
		// Java method throws.
		try {
			// stackalloc holds the single JNI argument slot on the stack, and it is reclaimed when
			// the method returns, so nothing has to be freed by hand.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Bitmap is sent as a zero handle, which Java receives as null. Otherwise the
			// wrapper's current handle is passed without creating a new reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The Java char result is a single UTF-16 code unit, which maps directly onto a C#
			// char.
			return _members.StaticMethods.InvokeCharMethod ("analyseImg.(Landroid/graphics/Bitmap;)C", __args);
		} finally {
			// Keeps the Bitmap wrapper reachable until the Java call has returned, so the garbage
			// collector cannot finalize it and release its handle while Java is still using that
			// handle.
			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='analyseImg' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
	[Register ("analyseImg", "([III)C", "")]
	public unsafe static char AnalyseImg (int[] p0, int p1, int p2)
	{
		// NewArray copies the managed ints into a new Java int[] and returns its local reference,
		// or a zero handle when p0 is null.
		var __a0 = global::Android.Runtime.JNIEnv.NewArray (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// The slot order must follow the signature "([III)C": the array in slot 0, then p1 and
			// p2 as Java ints.
			__args [0] = new JniArgumentValue (__a0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			// Dispatches statically on the Java class, so no JoinImage instance is needed.
			return _members.StaticMethods.InvokeCharMethod ("analyseImg.([III)C", __args);
		} finally {
			// The null check mirrors NewArray's zero handle for a null p0, when there is nothing
			// to copy back or delete.
			if (p0 != null) {
				// Copying back makes writes made by Java visible in the caller's array. For
				// example, if p0 is {1, 2, 3} and Java stores 9 at index 0, p0 reads {9, 2, 3}
				// after the call.
				global::Android.Runtime.JNIEnv.CopyArray (__a0, p0);
				// Frees the local reference from NewArray; without it, repeated calls within one
				// native frame could fill the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
			}

			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='binarization' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int']]"
	[Register ("binarization", "(Landroid/graphics/Bitmap;I)Landroid/graphics/Bitmap;", "")]
	public unsafe static global::Android.Graphics.Bitmap Binarization (global::Android.Graphics.Bitmap p0, int p1)
	{
		// Follows the same pattern as the Bitmap form of AnalyseImg, with p1 passed unchanged in
		// slot 1.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			// InvokeObjectMethod returns a local reference to whatever Java object the method
			// produced, which may be null.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("binarization.(Landroid/graphics/Bitmap;I)Landroid/graphics/Bitmap;", __args);
			// GetObject takes over that local reference. It returns null for a null result and may
			// hand back an existing wrapper if that Java bitmap already has one.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='binarization' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
	[Register ("binarization", "([III)[I", "")]
	public unsafe static int[] Binarization (int[] p0, int p1, int p2)
	{
		// Copies p0 into a new Java array in the same way as AnalyseImg, but here the Java method
		// also returns an int[].
		var __a0 = global::Android.Runtime.JNIEnv.NewArray (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (__a0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("binarization.([III)[I", __args);
			// GetArray builds a new managed int[] from the returned Java array and releases its
			// local reference. The result is therefore never the same object as p0, even if Java
			// returns the very array it was given.
			return (int[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		} finally {
			if (p0 != null) {
				// The copy-back runs in finally, after the return value has been built, so the
				// caller sees Java's writes both in p0 and in whatever Java returned.
				global::Android.Runtime.JNIEnv.CopyArray (__a0, p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
			}

			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='binarization2' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
	[Register ("binarization2", "([III)[I", "")]
	public unsafe static int[] Binarization2 (int[] p0, int p1, int p2)
	{
		// Marshals arguments exactly like the int[] Binarization overload and differs only in the
		// Java method named in the lookup string; a mistyped string fails only when the call is
		// made.
		var __a0 = global::Android.Runtime.JNIEnv.NewArray (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (__a0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("binarization2.([III)[I", __args);
			// A null Java result gives a null managed array rather than an empty one.
			return (int[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		} finally {
			if (p0 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (__a0, p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
			}

			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='binaryCid' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
	[Register ("binaryCid", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "")]
	public unsafe static global::Android.Graphics.Bitmap BinaryCid (global::Android.Graphics.Bitmap p0)
	{
		// Takes a Bitmap and returns a Bitmap, with the same null handling and keep-alive as the
		// other Bitmap overloads.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("binaryCid.(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", __args);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='binaryCid' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
	[Register ("binaryCid", "([III)[I", "")]
	public unsafe static int[] BinaryCid (int[] p0, int p1, int p2)
	{
		// As with each int[] overload here, p0 comes back updated with any writes Java made to its
		// copy.
		var __a0 = global::Android.Runtime.JNIEnv.NewArray (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (__a0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("binaryCid.([III)[I", __args);
			return (int[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		} finally {
			if (p0 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (__a0, p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
			}

			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='createBitmap' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
	[Register ("createBitmap", "([III)Landroid/graphics/Bitmap;", "")]
	public unsafe static global::Android.Graphics.Bitmap CreateBitmap (int[] p0, int p1, int p2)
	{
		// Array in, Bitmap out; the input array is still copied back afterwards even though the
		// result is a bitmap.
		var __a0 = global::Android.Runtime.JNIEnv.NewArray (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (__a0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("createBitmap.([III)Landroid/graphics/Bitmap;", __args);
			// The returned Bitmap is a wrapper over a Java object and does not share storage with
			// p0.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			if (p0 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (__a0, p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
			}

			// KeepAlive here only holds the managed array until the copy-back above has finished.
			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='dilation' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
	[Register ("dilation", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "")]
	public unsafe static global::Android.Graphics.Bitmap Dilation (global::Android.Graphics.Bitmap p0)
	{
		// Bitmap in, Bitmap out; passes a null Bitmap through to Java as null.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("dilation.(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", __args);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='dilation' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
	[Register ("dilation", "([III)[I", "")]
	public unsafe static int[] Dilation (int[] p0, int p1, int p2)
	{
		// Each overload is chosen by its JNI signature string, "([III)[I" here, so overloads that
		// share a Java name do not collide.
		var __a0 = global::Android.Runtime.JNIEnv.NewArray (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (__a0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("dilation.([III)[I", __args);
			return (int[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		} finally {
			if (p0 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (__a0, p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
			}

			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='erosion' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
	[Register ("erosion", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "")]
	public unsafe static global::Android.Graphics.Bitmap Erosion (global::Android.Graphics.Bitmap p0)
	{
		// The one-argument Erosion is told apart from the two-argument one only by its signature
		// string.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("erosion.(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", __args);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='erosion' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int']]"
	[Register ("erosion", "(Landroid/graphics/Bitmap;I)Landroid/graphics/Bitmap;", "")]
	public unsafe static global::Android.Graphics.Bitmap Erosion (global::Android.Graphics.Bitmap p0, int p1)
	{
		// Adds p1 in slot 1 after the Bitmap handle, matching "(Landroid/graphics/Bitmap;I)".
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("erosion.(Landroid/graphics/Bitmap;I)Landroid/graphics/Bitmap;", __args);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='erosion' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
	[Register ("erosion", "([III)[I", "")]
	public unsafe static int[] Erosion (int[] p0, int p1, int p2)
	{
		// Uses the same copy-in, copy-back and release sequence as the other int[] overloads.
		var __a0 = global::Android.Runtime.JNIEnv.NewArray (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (__a0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("erosion.([III)[I", __args);
			return (int[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		} finally {
			if (p0 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (__a0, p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
			}

			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='filling' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
	[Register ("filling", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "")]
	public unsafe static global::Android.Graphics.Bitmap Filling (global::Android.Graphics.Bitmap p0)
	{
		// Bitmap in, Bitmap out; the try exists only for the KeepAlive in finally.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("filling.(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", __args);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='filling' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
	[Register ("filling", "([III)[I", "")]
	public unsafe static int[] Filling (int[] p0, int p1, int p2)
	{
		// The returned int[] and the updated p0 are separate managed arrays.
		var __a0 = global::Android.Runtime.JNIEnv.NewArray (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (__a0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("filling.([III)[I", __args);
			return (int[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		} finally {
			if (p0 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (__a0, p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
			}

			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='getColors' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
	[Register ("getColors", "(Landroid/graphics/Bitmap;II)[I", "")]
	public unsafe static int[] GetColors (global::Android.Graphics.Bitmap p0, int p1, int p2)
	{
		// No array goes in here, so only the Bitmap has to be kept alive; the returned Java int[]
		// becomes a new managed array.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getColors.(Landroid/graphics/Bitmap;II)[I", __args);
			return (int[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		} finally {
			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='getSplitBmp' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getSplitBmp", "(I)Landroid/graphics/Bitmap;", "")]
	public unsafe static global::Android.Graphics.Bitmap GetSplitBmp (int p0)
	{
		// Only an int crosses here, so there is no try/finally: no managed argument has to stay
		// alive and no local reference made here needs freeing.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		var __rm = _members.StaticMethods.InvokeObjectMethod ("getSplitBmp.(I)Landroid/graphics/Bitmap;", __args);
		// A null Java result comes back as null, and GetObject releases the returned local
		// reference.
		return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='getSplitBmps' and count(parameter)=0]"
	[Register ("getSplitBmps", "()[Landroid/graphics/Bitmap;", "")]
	public unsafe static global::Android.Graphics.Bitmap[] GetSplitBmps ()
	{
		// Null is the argument block because the Java method takes no parameters.
		var __rm = _members.StaticMethods.InvokeObjectMethod ("getSplitBmps.()[Landroid/graphics/Bitmap;", null);
		// With Bitmap as the element type, GetArray wraps each element as a Bitmap in a new
		// managed array; a null Java array yields null.
		return (global::Android.Graphics.Bitmap[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Android.Graphics.Bitmap));
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='getSplitImg' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getSplitImg", "(I)[I", "")]
	public unsafe static int[] GetSplitImg (int p0)
	{
		// The int index goes straight into slot 0; the returned Java int[] is copied into a new
		// managed array.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		var __rm = _members.StaticMethods.InvokeObjectMethod ("getSplitImg.(I)[I", __args);
		return (int[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='getSplitImgH' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getSplitImgH", "(I)I", "")]
	public unsafe static int GetSplitImgH (int p0)
	{
		// Returns the Java int as is, with no marshaling beyond the single argument.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		return _members.StaticMethods.InvokeInt32Method ("getSplitImgH.(I)I", __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='getSplitImgW' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getSplitImgW", "(I)I", "")]
	public unsafe static int GetSplitImgW (int p0)
	{
		// Uses the same shape as GetSplitImgH, differing only in the Java method named.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		return _members.StaticMethods.InvokeInt32Method ("getSplitImgW.(I)I", __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='imgToGray' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
	[Register ("imgToGray", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "")]
	public unsafe static global::Android.Graphics.Bitmap ImgToGray (global::Android.Graphics.Bitmap p0)
	{
		// Bitmap in, Bitmap out, with a null Bitmap passed through to Java as null.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("imgToGray.(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", __args);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='imgToGray' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
	[Register ("imgToGray", "([III)[I", "")]
	public unsafe static int[] ImgToGray (int[] p0, int p1, int p2)
	{
		// p0 is updated in place from Java's copy after the call, and a separate converted array
		// is returned.
		var __a0 = global::Android.Runtime.JNIEnv.NewArray (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (__a0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("imgToGray.([III)[I", __args);
			return (int[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		} finally {
			if (p0 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (__a0, p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
			}

			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='locateCid' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
	[Register ("locateCid", "([III)[I", "")]
	public unsafe static int[] LocateCid (int[] p0, int p1, int p2)
	{
		// Same marshaling as the other int[] overloads; both the returned array and the updated p0
		// reach the caller.
		var __a0 = global::Android.Runtime.JNIEnv.NewArray (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (__a0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("locateCid.([III)[I", __args);
			return (int[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		} finally {
			if (p0 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (__a0, p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
			}

			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='parseBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='byte[]']]"
	[Register ("parseBitmap", "(Landroid/graphics/Bitmap;[B)I", "")]
	public unsafe static int ParseBitmap (global::Android.Graphics.Bitmap p0, byte[] p1)
	{
		// The byte[] is marshaled like the int[] arguments, but it is the second parameter, so its
		// Java copy sits in slot 1.
		var __a1 = global::Android.Runtime.JNIEnv.NewArray (p1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (__a1);
			// Returns the Java int result directly; the copy-back in finally still runs before
			// control reaches the caller.
			return _members.StaticMethods.InvokeInt32Method ("parseBitmap.(Landroid/graphics/Bitmap;[B)I", __args);
		} finally {
			if (p1 != null) {
				// Brings any bytes Java wrote into its copy back into p1, so the caller's buffer
				// reflects the Java side after the call.
				global::Android.Runtime.JNIEnv.CopyArray (__a1, p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__a1);
			}

			// Both arguments are kept alive: p0 so its handle is not released mid-call, and p1
			// until its copy-back has finished.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='saveBitmap' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.graphics.Bitmap']]"
	[Register ("saveBitmap", "(Ljava/lang/String;Landroid/graphics/Bitmap;)V", "")]
	public unsafe static void SaveBitmap (string p0, global::Android.Graphics.Bitmap p1)
	{
		// NewString copies p0 into a new Java string and returns a local reference to it, which
		// must be released below.
		var __a0 = global::Android.Runtime.JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (__a0);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The Java method returns nothing, so the only results the caller can see are effects
			// on the Java side.
			_members.StaticMethods.InvokeVoidMethod ("saveBitmap.(Ljava/lang/String;Landroid/graphics/Bitmap;)V", __args);
		} finally {
			// The string's local reference is deleted unconditionally; only the Bitmap wrapper
			// still needs KeepAlive, because p0's characters were already copied.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
			GC.KeepAlive (p1);
		}
	}

	/// <summary>
	/// Holds the callback delegate once it has been created, so each later request returns the same
	/// delegate.
	/// </summary>
	static Delegate cb_sayHello_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSayHello_Ljava_lang_String_Handler ()
	{
		// JNINativeWrapper.CreateDelegate wraps n_SayHello for calls arriving from Java, and the
		// result is cached in the field above.
		if (cb_sayHello_Ljava_lang_String_ == null)
			cb_sayHello_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SayHello_Ljava_lang_String_);
		return cb_sayHello_Ljava_lang_String_;
	}

	/// <summary>
	/// Entry point Java calls when sayHello runs on a Java object whose managed peer overrides
	/// SayHello.
	/// </summary>
	static void n_SayHello_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		// DoNotTransfer is used because JNI owns the references passed into a native method and
		// frees them when it returns; this call finds or creates the managed peer for
		// native__this.
		var __this = global::Java.Lang.Object.GetObject<global::CN.Pda.Serialport.JoinImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Copies the Java string argument into a C# string without taking ownership of its
		// reference.
		var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		// A virtual call, so it reaches the subclass override.
		__this.SayHello (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='sayHello' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("sayHello", "(Ljava/lang/String;)V", "GetSayHello_Ljava_lang_String_Handler")]
	public virtual unsafe void SayHello (string p0)
	{
		// The string's local reference is created before the try, so the finally can always
		// release it.
		var __a0 = global::Android.Runtime.JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (__a0);
			// When this object is exactly a JoinImage, the call uses virtual dispatch. For a
			// managed subclass it makes a non-virtual call to JoinImage's own Java sayHello, so an
			// override that calls base.SayHello reaches the Java code instead of looping back
			// through n_SayHello.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("sayHello.(Ljava/lang/String;)V", this, __args);
		} finally {
			// Releases the Java string even when the Java method throws.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='split' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
	[Register ("split", "(Landroid/graphics/Bitmap;)V", "")]
	public unsafe static void Split (global::Android.Graphics.Bitmap p0)
	{
		// Void Java call; the Bitmap is passed as its handle and kept alive until the call
		// returns.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.StaticMethods.InvokeVoidMethod ("split.(Landroid/graphics/Bitmap;)V", __args);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='split' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
	[Register ("split", "([III)V", "")]
	public unsafe static void Split (int[] p0, int p1, int p2)
	{
		// Returns nothing, so the only result visible on the managed side is the copy-back into
		// p0.
		var __a0 = global::Android.Runtime.JNIEnv.NewArray (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (__a0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			_members.StaticMethods.InvokeVoidMethod ("split.([III)V", __args);
		} finally {
			if (p0 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (__a0, p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
			}

			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='stretch' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
	[Register ("stretch", "(Landroid/graphics/Bitmap;II)Landroid/graphics/Bitmap;", "")]
	public unsafe static global::Android.Graphics.Bitmap Stretch (global::Android.Graphics.Bitmap p0, int p1, int p2)
	{
		// Sends the Bitmap handle followed by p1 and p2, matching "(Landroid/graphics/Bitmap;II)".
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("stretch.(Landroid/graphics/Bitmap;II)Landroid/graphics/Bitmap;", __args);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='stretch' and count(parameter)=5 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
	[Register ("stretch", "([IIIII)[I", "")]
	public unsafe static int[] Stretch (int[] p0, int p1, int p2, int p3, int p4)
	{
		// The only overload here with five arguments; the array goes first, followed by four ints.
		var __a0 = global::Android.Runtime.JNIEnv.NewArray (p0);
		try {
			// Five slots, filled in the order of "([IIIII)[I": slot 0 is the array and slots 1 to
			// 4 hold p1 to p4.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (__a0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("stretch.([IIIII)[I", __args);
			return (int[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		} finally {
			if (p0 != null) {
				// Copies Java's writes back into p0 before releasing the local array, as in every
				// int[] overload.
				global::Android.Runtime.JNIEnv.CopyArray (__a0, p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
			}

			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='thinning' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int']]"
	[Register ("thinning", "(Landroid/graphics/Bitmap;I)Landroid/graphics/Bitmap;", "")]
	public unsafe static global::Android.Graphics.Bitmap Thinning (global::Android.Graphics.Bitmap p0, int p1)
	{
		// Bitmap plus one int in, Bitmap out, with the same ownership handling as Erosion's
		// two-argument form.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("thinning.(Landroid/graphics/Bitmap;I)Landroid/graphics/Bitmap;", __args);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='thinning' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
	[Register ("thinning", "([III)[I", "")]
	public unsafe static int[] Thinning (int[] p0, int p1, int p2)
	{
		// p1 and p2 go to Java unchanged; any checks on them happen only on the Java side.
		var __a0 = global::Android.Runtime.JNIEnv.NewArray (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (__a0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("thinning.([III)[I", __args);
			return (int[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		} finally {
			if (p0 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (__a0, p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
			}

			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.pda.serialport']/class[@name='JoinImage']/method[@name='thinning2' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
	[Register ("thinning2", "([III)[I", "")]
	public unsafe static int[] Thinning2 (int[] p0, int p1, int p2)
	{
		// Marshals like the int[] Thinning overload and differs only in the Java method named in
		// the lookup string.
		var __a0 = global::Android.Runtime.JNIEnv.NewArray (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (__a0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("thinning2.([III)[I", __args);
			return (int[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		} finally {
			if (p0 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (__a0, p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
			}

			// KeepAlive in finally holds p0 until the copy-back above it has finished.
			GC.KeepAlive (p0);
		}
	}

}
}
