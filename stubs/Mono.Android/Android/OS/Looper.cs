// Stand-in for Android.OS.Looper (android.os.Looper): the app's one UI thread and its message queue. Messages run in the
// order of their due time; the thread carries a SynchronizationContext that posts to the queue, so `await` on the UI
// thread resumes there. The host reads Busy/LastRun/AsyncOperations to let the thread settle after each command.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Looper", DoNotGenerateAcw = true)]
	public sealed class Looper : Java.Lang.Object
	{
		static readonly Lazy<Looper> main = new Lazy<Looper> (() => new Looper ());

		readonly object sync = new object ();
		readonly SortedDictionary<(long when, long seq), Action> queue = new SortedDictionary<(long, long), Action> ();
		readonly Thread thread;
		long seq;
		bool running;
		int asyncOperations;

		Looper ()
		{
			thread = new Thread (Loop) { IsBackground = true, Name = "main" };
			thread.Start ();
		}

		public static Looper MainLooper => main.Value;

		public static Looper MyLooper () => main.IsValueCreated && Thread.CurrentThread == main.Value.thread ? main.Value : null;

		public Thread Thread => thread;

		/// <summary>Raised on the UI thread with an exception that a message let through (the app would crash).</summary>
		public static event Action<Exception> Crashed;

		/// <summary>When the UI thread last finished a message (System.Environment.TickCount64).</summary>
		public long LastRun { get; private set; }

		/// <summary>A message is running or one is due within <paramref name="withinMs"/>.</summary>
		public bool Busy (int withinMs)
		{
			lock (sync) {
				return running || queue.Count > 0 && queue.Keys.First ().when <= System.Environment.TickCount64 + withinMs;
			}
		}

		/// <summary>The `async void` methods started on the UI thread that are still awaiting.</summary>
		public int AsyncOperations => Volatile.Read (ref asyncOperations);

		internal void Post (Action action, long delayMs)
		{
			lock (sync) {
				queue.Add ((System.Environment.TickCount64 + Math.Max (0, delayMs), ++seq), action);
				Monitor.PulseAll (sync);
			}
		}

		/// <summary>Runs <paramref name="action"/> on the UI thread: now if called there, else queued and waited for (a
		/// TimeoutException after <paramref name="timeoutMs"/> when the UI thread does not get to it).</summary>
		public void Invoke (Action action, int timeoutMs = Timeout.Infinite)
		{
			if (Thread.CurrentThread == thread) {
				action ();
				return;
			}
			var done = new ManualResetEventSlim ();
			Exception error = null;
			Post (() => { try { action (); } catch (Exception e) { error = e; } finally { done.Set (); } }, 0);
			if (!done.Wait (timeoutMs))
				throw new TimeoutException ("The UI thread is not responding.");
			if (error != null)
				throw error;
		}

		/// <summary>Reads a value on the UI thread.</summary>
		public T InvokeGet<T> (Func<T> get, int timeoutMs = Timeout.Infinite)
		{
			T value = default;
			Invoke (() => value = get (), timeoutMs);
			return value;
		}

		void Loop ()
		{
			SynchronizationContext.SetSynchronizationContext (new UiContext (this));
			while (true) {
				Action next;
				lock (sync) {
					while (true) {
						if (queue.Count > 0) {
							var first = queue.First ();
							var wait = first.Key.when - System.Environment.TickCount64;
							if (wait <= 0) {
								queue.Remove (first.Key);
								next = first.Value;
								running = true;
								break;
							}
							Monitor.Wait (sync, (int) Math.Min (wait, int.MaxValue));
						} else
							Monitor.Wait (sync);
					}
				}
				try {
					next ();
				} catch (Exception e) {
					Android.Runtime.AndroidEnvironment.Raise (e);
					Crashed?.Invoke (e);
				} finally {
					lock (sync) {
						running = false;
						LastRun = System.Environment.TickCount64;
					}
				}
			}
		}

		sealed class UiContext : SynchronizationContext
		{
			readonly Looper looper;

			public UiContext (Looper looper) => this.looper = looper;

			public override void Post (SendOrPostCallback d, object state) => looper.Post (() => d (state), 0);

			public override void Send (SendOrPostCallback d, object state) => looper.Invoke (() => d (state));

			public override void OperationStarted () => Interlocked.Increment (ref looper.asyncOperations);

			public override void OperationCompleted () => Interlocked.Decrement (ref looper.asyncOperations);

			public override SynchronizationContext CreateCopy () => this;
		}
	}
}
