// Stand-in for the Android runtime (Mono.Android): GeneratedEnumAttribute and AnnotationAttribute of Android.Runtime.
using System;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute
	{
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = true)]
	public sealed class AnnotationAttribute : Attribute
	{
		public AnnotationAttribute (string javaQualifiedName)
		{
			JavaQualifiedName = javaQualifiedName;
		}

		public string JavaQualifiedName { get; }
	}
}
