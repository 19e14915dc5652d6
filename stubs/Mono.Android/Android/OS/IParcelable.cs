// Stand-in for Android.OS.IParcelable (android.os.Parcelable): an object an Intent may carry.
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Parcelable", "", "")]
	public interface IParcelable : IJavaObject { }
}
