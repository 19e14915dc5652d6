// Stand-in for Android.Runtime.JniHandleOwnership: what a peer does with the JNI reference it is given (here handles are
// never freed, so all three mean the same).
namespace Android.Runtime
{
	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }
}
