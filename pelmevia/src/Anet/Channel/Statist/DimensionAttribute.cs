/*
 * Managed counterpart of the Java annotation anet.channel.statist.Dimension, with a Name mapped to
 * its "name" element.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Anet.Channel.Statist
{
	/// <java-name>anet/channel/statist/Dimension</java-name>
	[Annotation ("anet.channel.statist.Dimension")]
	public class DimensionAttribute : global::System.Attribute {
		[Register ("name")]
		public string Name { get; set; }

		public DimensionAttribute ()
		{
		}
	}
}
