// Stand-in for Java.Util.Timer (java.util.Timer): runs a task once on a worker thread after a delay, unless cancelled first.
using System.Threading;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Timer", DoNotGenerateAcw = true)]
	public class Timer : Java.Lang.Object
	{
		static int pending;
		volatile bool cancelled;

		/// <summary>Tasks scheduled and not yet run (the host waits for them to settle).</summary>
		public static int Pending => Volatile.Read (ref pending);

		public void Schedule (TimerTask task, long delay)
		{
			Interlocked.Increment (ref pending);
			ThreadPool.QueueUserWorkItem (_ => {
				try {
					Thread.Sleep ((int) delay);
					if (!cancelled)
						task.Run ();
				} finally {
					Interlocked.Decrement (ref pending);
				}
			});
		}

		public void Cancel () => cancelled = true;
	}
}
