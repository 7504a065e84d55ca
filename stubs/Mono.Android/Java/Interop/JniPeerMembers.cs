// Stand-in for the Android runtime (Mono.Android): Java.Interop.JniPeerMembers, the per-class member
// table the bindings call Java through. Every method call is recorded (JniRecord) and answered by
// the Java VM stand-in (JavaVM); fields are stored on the Java objects and classes.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Interop
{
	/// <summary>
	/// Unlike Java.Interop, nothing here reaches a Java VM: each Invoke method records the call,
	/// primitive results are constants (false, 0, '\0') rather than what Java would return, and
	/// object results are new objects that JavaVM.NewResult makes from the return descriptor.
	/// </summary>
	public class JniPeerMembers
	{
		JniType jniPeerType;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: this (jniPeerTypeName, managedPeerType, false)
		{
		}

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface)
		{
			if (jniPeerTypeName == null)
				throw new ArgumentNullException (nameof (jniPeerTypeName));
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType ?? throw new ArgumentNullException (nameof (managedPeerType));
			IsInterface = isInterface;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }

		public Type ManagedPeerType { get; }

		public bool IsInterface { get; }

		public JniType JniPeerType {
			get {
				if (jniPeerType == null)
					jniPeerType = new JniType (JniPeerTypeName);
				return jniPeerType;
			}
		}

		public JniInstanceMethods InstanceMethods { get; }

		public JniStaticMethods StaticMethods { get; }

		public JniInstanceFields InstanceFields { get; }

		public JniStaticFields StaticFields { get; }

		static JavaInstance TargetOf (IJavaPeerable self)
		{
			if (self == null)
				throw new ArgumentNullException (nameof (self));
			var handle = self.PeerReference.Handle;
			if (handle == IntPtr.Zero)
				throw new ObjectDisposedException (self.GetType ().FullName);
			return JavaVM.Get (handle);
		}

		/// <summary>Records the call and returns the signature's return descriptor.</summary>
		unsafe string Call (string encodedMember, JavaInstance target, JniArgumentValue* parameters)
		{
			JavaVM.SplitId (encodedMember, out var name, out var signature);
			return Record (JniPeerTypeName, name, signature, target, parameters);
		}

		static unsafe string Record (string className, string name, string signature, JavaInstance target, JniArgumentValue* parameters)
		{
			var types = JavaVM.ParseSignature (signature, out var returnType);
			var arguments = new object [types.Count];
			for (int k = 0; k < types.Count; k++)
				arguments [k] = parameters == null ? null : parameters [k].Decode (types [k]);
			JavaVM.Record (className, name, signature, target, arguments);
			return returnType;
		}

		public sealed class JniInstanceMethods
		{
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			/// <summary>
			/// Allocates the Java object for the runtime type (a managed subclass gets its own
			/// class name) and records the constructor call on it.
			/// </summary>
			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				var className = declaringType == null || declaringType == members.ManagedPeerType
					? members.JniPeerTypeName
					: JavaVM.ClassNameOf (declaringType);
				var handle = JavaVM.NewObject (className);
				Record (className, "<init>", constructorSignature, JavaVM.Get (handle), parameters);
				return new JniObjectReference (handle);
			}

			/// <summary>The constructor ran with StartCreateInstance; nothing is left to do.</summary>
			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
				TargetOf (self);
			}

			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				members.Call (encodedMember, TargetOf (self), parameters);
			}

			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				members.Call (encodedMember, TargetOf (self), parameters);
				return false;
			}

			public unsafe sbyte InvokeVirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				members.Call (encodedMember, TargetOf (self), parameters);
				return 0;
			}

			public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				members.Call (encodedMember, TargetOf (self), parameters);
				return 0;
			}

			public unsafe float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				members.Call (encodedMember, TargetOf (self), parameters);
				return 0;
			}

			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				var returnType = members.Call (encodedMember, TargetOf (self), parameters);
				return new JniObjectReference (JavaVM.NewResult (returnType));
			}

			public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				InvokeVirtualVoidMethod (encodedMember, self, parameters);
			}

			public unsafe bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return InvokeVirtualBooleanMethod (encodedMember, self, parameters);
			}

			public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return InvokeVirtualInt32Method (encodedMember, self, parameters);
			}

			public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return InvokeVirtualObjectMethod (encodedMember, self, parameters);
			}
		}

		public sealed class JniStaticMethods
		{
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters)
			{
				members.Call (encodedMember, null, parameters);
			}

			public unsafe bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters)
			{
				members.Call (encodedMember, null, parameters);
				return false;
			}

			public unsafe char InvokeCharMethod (string encodedMember, JniArgumentValue* parameters)
			{
				members.Call (encodedMember, null, parameters);
				return '\0';
			}

			public unsafe int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters)
			{
				members.Call (encodedMember, null, parameters);
				return 0;
			}

			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
			{
				var returnType = members.Call (encodedMember, null, parameters);
				return new JniObjectReference (JavaVM.NewResult (returnType));
			}
		}

		public sealed class JniInstanceFields
		{
			readonly JniPeerMembers members;

			internal JniInstanceFields (JniPeerMembers members)
			{
				this.members = members;
			}

			public bool GetBooleanValue (string encodedMember, IJavaPeerable self)
			{
				return (bool) JavaVM.GetField (TargetOf (self), encodedMember, false);
			}

			public int GetInt32Value (string encodedMember, IJavaPeerable self)
			{
				return (int) JavaVM.GetField (TargetOf (self), encodedMember, false);
			}

			public long GetInt64Value (string encodedMember, IJavaPeerable self)
			{
				return (long) JavaVM.GetField (TargetOf (self), encodedMember, false);
			}

			public double GetDoubleValue (string encodedMember, IJavaPeerable self)
			{
				return (double) JavaVM.GetField (TargetOf (self), encodedMember, false);
			}

			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self)
			{
				return new JniObjectReference (JavaVM.ToReference (JavaVM.GetField (TargetOf (self), encodedMember, false)));
			}

			public void SetValue (string encodedMember, IJavaPeerable self, bool value)
			{
				JavaVM.SetField (TargetOf (self), encodedMember, value);
			}

			public void SetValue (string encodedMember, IJavaPeerable self, int value)
			{
				JavaVM.SetField (TargetOf (self), encodedMember, value);
			}

			public void SetValue (string encodedMember, IJavaPeerable self, long value)
			{
				JavaVM.SetField (TargetOf (self), encodedMember, value);
			}

			public void SetValue (string encodedMember, IJavaPeerable self, double value)
			{
				JavaVM.SetField (TargetOf (self), encodedMember, value);
			}

			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value)
			{
				JavaVM.SetField (TargetOf (self), encodedMember, JavaVM.Get (value.Handle));
			}
		}

		public sealed class JniStaticFields
		{
			readonly JniPeerMembers members;

			internal JniStaticFields (JniPeerMembers members)
			{
				this.members = members;
			}

			JavaInstance Class {
				get { return members.JniPeerType.Class; }
			}

			public int GetInt32Value (string encodedMember)
			{
				return (int) JavaVM.GetField (Class, encodedMember, true);
			}

			public JniObjectReference GetObjectValue (string encodedMember)
			{
				return new JniObjectReference (JavaVM.ToReference (JavaVM.GetField (Class, encodedMember, true)));
			}

			public void SetValue (string encodedMember, int value)
			{
				JavaVM.SetField (Class, encodedMember, value);
			}

			public void SetValue (string encodedMember, JniObjectReference value)
			{
				JavaVM.SetField (Class, encodedMember, JavaVM.Get (value.Handle));
			}
		}
	}
}
