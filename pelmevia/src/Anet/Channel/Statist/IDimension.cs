/*
 * Maps the Java annotation anet/channel/statist/Dimension; its single member Name returns the
 * annotation's name element as a string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Anet.Channel.Statist {

	[global::Android.Runtime.Register ("anet/channel/statist/Dimension", "", "Anet.Channel.Statist.IDimensionInvoker")]
	public partial interface IDimension : global::Java.Lang.Annotation.IAnnotation {

		[Register ("name", "()Ljava/lang/String;", "GetNameHandler:Anet.Channel.Statist.IDimensionInvoker, pelmevia")]
		string Name ();
	}
}
