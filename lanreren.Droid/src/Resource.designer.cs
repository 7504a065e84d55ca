namespace lanreren.Droid
{
	/// <summary>
	/// The ids of the app's resources (src/Resources), as the Android build generates them.
	/// </summary>
	public partial class Resource
	{
		public partial class Id
		{
			// layout/Toolbar.xml: @+id/toolbar
			public const int toolbar = 2131231151;
		}
	}
}
