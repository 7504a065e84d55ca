// Stand-in for the Android runtime (Mono.Android): Android.Runtime.JNIEnv, the raw JNI calls of the
// bindings, answered by the in-process Java VM stand-in; method calls are recorded (Java.Interop.JniRecord).
using System;
using Java.Interop;

namespace Android.Runtime
{
	public static class JNIEnv
	{
		// ---- references -------------------------------------------------------------------

		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			return JavaVM.NewRef (JavaVM.Get (jobject));
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
			JavaVM.DeleteRef (jobject);
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			JavaVM.DeleteRef (jobject);
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			if (value == null || value.Handle == IntPtr.Zero)
				return IntPtr.Zero;
			return JavaVM.NewRef (JavaVM.Get (value.Handle));
		}

		static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JavaVM.DeleteRef (handle);
		}

		// ---- strings ----------------------------------------------------------------------

		public static IntPtr NewString (string text)
		{
			return JavaVM.NewString (text);
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			var text = JavaVM.GetString (value);
			Release (value, transfer);
			return text;
		}

		// ---- classes ----------------------------------------------------------------------

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			return JavaVM.NewRef (JavaVM.FindClass (JavaVM.Get (jobject).ClassName));
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			return JavaVM.IsInstanceOf (JavaVM.Get (obj), (JavaClass) JavaVM.Get (clazz));
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			var instance = JavaVM.Get (jobject);
			return instance == null ? null : instance.ClassName.Replace ('/', '.');
		}

		// ---- objects and methods ----------------------------------------------------------

		/// <summary>Allocates an object of the named class and records its constructor call.</summary>
		public static unsafe IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue [] constructorParameters)
		{
			var handle = JavaVM.NewObject (jniClassName);
			fixed (JValue* args = constructorParameters)
				Record (jniClassName, "<init>", jniCtorSignature, JavaVM.Get (handle), args);
			return handle;
		}

		/// <summary>The constructor ran with StartCreateInstance; nothing is left to do.</summary>
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters)
		{
			JavaVM.Get (instance);
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return JavaVM.GetMethodID (kls, name, signature);
		}

		/// <summary>
		/// Unlike Mono.Android, no Java code runs: each Call* method only records the call with its
		/// decoded arguments and returns the signature's return type.
		/// </summary>
		static unsafe string Call (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			JavaVM.GetMethod (jmethod, out var className, out var name, out var signature);
			return Record (className, name, signature, JavaVM.Get (jobject), parms);
		}

		static unsafe string Record (string className, string name, string signature, JavaInstance target, JValue* parms)
		{
			var types = JavaVM.ParseSignature (signature, out var returnType);
			var arguments = new object [types.Count];
			for (int k = 0; k < types.Count; k++)
				arguments [k] = parms == null ? null : parms [k].Decode (types [k]);
			JavaVM.Record (className, name, signature, target, arguments);
			return returnType;
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod)
		{
			Call (jobject, jmethod, null);
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			Call (jobject, jmethod, parms);
		}

		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			Call (jobject, jmethod, parms);
			// Always false, whatever the Java method would return on a device.
			return false;
		}

		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod)
		{
			Call (jobject, jmethod, null);
			// Always 0, whereas on Android the Java method's int is returned.
			return 0;
		}

		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			Call (jobject, jmethod, parms);
			return 0;
		}

		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod)
		{
			// JavaVM makes the returned handle from the signature's return type, without running
			// any method.
			return JavaVM.NewResult (Call (jobject, jmethod, null));
		}

		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return JavaVM.NewResult (Call (jobject, jmethod, parms));
		}

		// ---- arrays -----------------------------------------------------------------------

		public static IntPtr NewArray<T> (T [] array)
		{
			return JavaVM.NewArray (array);
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			var result = JavaVM.ToManagedArray (array_ptr, element_type);
			Release (array_ptr, transfer);
			return result;
		}

		public static void CopyArray<T> (IntPtr src, T [] dest)
		{
			JavaVM.CopyFromJava (src, dest);
		}

		public static void CopyArray<T> (T [] src, IntPtr dest)
		{
			JavaVM.CopyToJava (src, dest);
		}
	}
}
