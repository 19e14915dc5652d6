// Stand-in for Java.Util.TimerTask (java.util.TimerTask): the work a Timer runs.
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/TimerTask", DoNotGenerateAcw = true)]
	public abstract class TimerTask : Java.Lang.Object, Java.Lang.IRunnable
	{
		public abstract void Run ();
	}
}
