// Stand-in for Android.OS.IBinder (android.os.IBinder): here only a window's token.
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/IBinder", "", "")]
	public interface IBinder : IJavaObject { }
}
