using System;
using Xamarin.Forms;

namespace lanreren.Droid
{
	/// <summary>
	/// What is reported to the server about an exception no code caught: when, what, and the app
	/// version and device it happened on. It is sent serialised to JSON.
	/// </summary>
	public class ExceptionLog
	{
		public DateTime DateTime { get; set; }

		/// <summary>
		/// The exception's message.
		/// </summary>
		public string ExpInfo { get; set; }

		public Exception Exception { get; set; }

		public long VersionCode { get; set; }

		public string VersionName { get; set; }

		public string Idiom { get; set; }

		public FlowDirection FlowDirection { get; set; }

		public string RuntimePlatform { get; set; }

		/// <summary>
		/// Platform name and OS version, e.g. "Android11".
		/// </summary>
		public string Platform_Version { get; set; }

		public string Manufacturer { get; set; }

		public string Model { get; set; }
	}
}
