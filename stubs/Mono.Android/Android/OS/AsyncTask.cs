// Stand-in for Android.OS.AsyncTask<TParams, TProgress, TResult> (android.os.AsyncTask): OnPreExecute on the caller's
// thread, RunInBackground on a worker thread, then OnPostExecute with its result on the UI thread.
using System.Threading.Tasks;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/AsyncTask", DoNotGenerateAcw = true)]
	public abstract class AsyncTask<TParams, TProgress, TResult> : Java.Lang.Object
	{
		protected virtual void OnPreExecute () { }

		protected abstract TResult RunInBackground (params TParams [] @params);

		protected virtual void OnPostExecute (TResult result) { }

		public AsyncTask<TParams, TProgress, TResult> Execute (params TParams [] @params)
		{
			OnPreExecute ();
			Task.Run (() => {
				var result = RunInBackground (@params);
				Looper.MainLooper.Post (() => OnPostExecute (result), 0);
			});
			return this;
		}
	}
}
