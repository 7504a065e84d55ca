// Stand-in for the Android runtime (Mono.Android): java.lang.annotation.Annotation.
using Android.Runtime;

namespace Java.Lang.Annotation
{
	[Register ("java/lang/annotation/Annotation", "", "Java.Lang.Annotation.IAnnotationInvoker")]
	public interface IAnnotation : IJavaObject
	{
		Java.Lang.Class AnnotationType ();
	}
}
