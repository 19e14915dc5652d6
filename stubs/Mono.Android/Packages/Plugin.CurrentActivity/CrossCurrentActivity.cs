// Stand-in for Plugin.CurrentActivity.CrossCurrentActivity (package Plugin.CurrentActivity): the activity the app names
// as current, for the other plugins.
using Android.App;

namespace Plugin.CurrentActivity
{
	public class CrossCurrentActivity
	{
		public static CrossCurrentActivity Current { get; } = new CrossCurrentActivity ();

		public Activity Activity { get; set; }
	}
}
