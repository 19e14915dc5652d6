// Stand-in for Android.Views.IWindowManager and Display (android.view.WindowManager / Display): the screen of a plain
// 1080x1920 handset.
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	[Register ("android/view/WindowManager", "", "")]
	public interface IWindowManager : IJavaObject
	{
		Display DefaultDisplay { get; }
	}

	internal sealed class WindowManager : Java.Lang.Object, IWindowManager
	{
		public Display DefaultDisplay { get; } = new Display ();
	}

	[Register ("android/view/Display", DoNotGenerateAcw = true)]
	public class Display : Java.Lang.Object
	{
		public void GetMetrics (DisplayMetrics outMetrics)
		{
			// A fixed size on every call; Android fills in the real display's metrics.
			outMetrics.WidthPixels = 1080;
			outMetrics.HeightPixels = 1920;
		}
	}

	public class WindowManagerBadTokenException : System.Exception { }
}
