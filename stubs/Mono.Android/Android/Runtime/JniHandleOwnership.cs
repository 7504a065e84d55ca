// Stand-in for the Android runtime (Mono.Android): Android.Runtime.JniHandleOwnership, who releases a JNI reference.
namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}
}
