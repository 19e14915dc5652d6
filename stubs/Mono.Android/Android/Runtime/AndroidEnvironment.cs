// Stand-in for Android.Runtime.AndroidEnvironment: tells the app of an exception that escaped to the UI thread's loop.
using System;

namespace Android.Runtime
{
	public static class AndroidEnvironment
	{
		public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

		internal static void Raise (Exception e) => UnhandledExceptionRaiser?.Invoke (null, new RaiseThrowableEventArgs (e));
	}

	public class RaiseThrowableEventArgs : EventArgs
	{
		public RaiseThrowableEventArgs (Exception e) => Exception = e;

		public Exception Exception { get; }

		public bool Handled { get; set; }
	}
}
