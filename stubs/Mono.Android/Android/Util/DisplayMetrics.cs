// Stand-in for Android.Util.DisplayMetrics (android.util.DisplayMetrics): the size of a plain handset's screen.
using Android.Runtime;

namespace Android.Util
{
	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public class DisplayMetrics : Java.Lang.Object
	{
		public int WidthPixels { get; set; }

		public int HeightPixels { get; set; }
	}
}
