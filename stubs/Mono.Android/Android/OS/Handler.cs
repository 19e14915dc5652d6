// Stand-in for Android.OS.Handler (android.os.Handler): delivers messages and actions to the UI thread's queue.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public class Handler : Java.Lang.Object
	{
		readonly Looper looper;

		/// <summary>
		/// Uses the main looper from any thread; Android uses the calling thread's looper.
		/// </summary>
		public Handler () : this (Looper.MainLooper) { }

		public Handler (Looper looper) => this.looper = looper;

		public virtual void HandleMessage (Message msg) { }

		public Message ObtainMessage (int what, Java.Lang.Object obj) => new Message { What = what, Obj = obj, Target = this };

		public bool SendMessage (Message msg)
		{
			msg.Target = this;
			looper.Post (() => HandleMessage (msg), 0);
			return true;
		}

		public bool Post (Action action)
		{
			looper.Post (action, 0);
			return true;
		}
	}
}
