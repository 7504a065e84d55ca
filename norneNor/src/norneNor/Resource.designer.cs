#pragma warning disable 1591

namespace norneNor {
	[System.CodeDom.Compiler.GeneratedCodeAttribute ("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	[System.Runtime.CompilerServices.CompilerGeneratedAttribute ()]
	public partial class Resource {

	}
}
#pragma warning restore 1591
