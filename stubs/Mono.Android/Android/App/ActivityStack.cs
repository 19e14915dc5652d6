// Stand-in for the platform's activity manager: the stack of the app's activities. Starting an activity makes it by its
// type and runs OnCreate/OnStart/OnResume, pausing and stopping the one below (which is finished if it is NoHistory);
// finishing one runs OnPause/OnStop/OnDestroy and resumes the one below, which first gets the result in
// OnActivityResult if it asked for one. All of it runs on the UI thread, queued like the platform does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.OS;

namespace Android.App
{
	public static class ActivityStack
	{
		static readonly List<Activity> stack = new List<Activity> ();

		/// <summary>The activity the user sees, or null.</summary>
		public static Activity Top => Looper.MainLooper.InvokeGet (() => stack.LastOrDefault ());

		/// <summary>The activities, bottom first.</summary>
		public static Activity [] Activities => Looper.MainLooper.InvokeGet (() => stack.ToArray ());

		internal static void Start (Context from, Intent intent, int requestCode)
		{
			var type = Resolve (intent);
			Looper.MainLooper.Post (() => Launch (type, from as Activity, intent, requestCode), 0);
		}

		internal static void Finish (Activity a)
		{
			a.IsFinishing = true;
			Looper.MainLooper.Post (() => Remove (a), 0);
		}

		/// <summary>The activity class an intent names: its component, else the app's activity whose [IntentFilter] takes the
		/// intent's action and data scheme.</summary>
		static Type Resolve (Intent intent)
		{
			if (intent.Component != null)
				return intent.Component;
			var app = Application.Context?.GetType ().Assembly;
			return app?.GetTypes ().FirstOrDefault (t => typeof (Activity).IsAssignableFrom (t) && t.GetCustomAttributes<IntentFilterAttribute> ()
				.Any (f => f.Actions.Contains (intent.Action) && (f.DataScheme == null || f.DataScheme == intent.Data?.Scheme)))
				?? throw new ActivityNotFoundException ($"No activity found to handle {intent.Action} {intent.Data}");
		}

		static void Launch (Type type, Activity caller, Intent intent, int requestCode)
		{
			var below = stack.LastOrDefault ();
			if (below?.state == Activity.State.Resumed)
				below.PerformPause ();
			var a = (Activity) Activator.CreateInstance (type);
			a.Intent = intent;
			a.caller = caller;
			a.requestCode = requestCode;
			stack.Add (a);
			a.PerformCreate ();
			if (!a.IsFinishing) {
				a.PerformStart ();
				a.PerformResume ();
				a.Window.FocusFirst ();
			}
			if (below != null && below.state == Activity.State.Paused) {
				below.PerformStop ();
				if (below.GetType ().GetCustomAttribute<ActivityAttribute> ()?.NoHistory == true)
					Finish (below);
			}
		}

		static void Remove (Activity a)
		{
			if (!stack.Contains (a))
				return;
			var wasTop = stack.Last () == a;
			if (a.state == Activity.State.Resumed)
				a.PerformPause ();
			stack.Remove (a);
			if (a.requestCode >= 0 && stack.Contains (a.caller))
				a.caller.DeliverResult (a.requestCode, a.ResultCode, a.ResultData);
			var top = stack.LastOrDefault ();
			if (wasTop && top != null && top.state != Activity.State.Resumed) {
				if (top.state == Activity.State.Stopped)
					top.PerformStart ();
				top.PerformResume ();
			}
			if (a.state == Activity.State.Started || a.state == Activity.State.Paused)
				a.PerformStop ();
			a.PerformDestroy ();
			foreach (var d in Dialog.Over (a))
				d.Dismiss ();
		}

		/// <summary>The user presses Back: an open dialog is cancelled if it may be, else the top activity's OnBackPressed.</summary>
		public static void Back () => Looper.MainLooper.Post (() => {
			var d = Dialog.FrontOf (stack.LastOrDefault ());
			if (d != null) {
				if (d.Cancelable)
					d.Dismiss ();
				return;
			}
			stack.LastOrDefault ()?.OnBackPressed ();
		}, 0);

		/// <summary>The user presses the action bar's Home (up) button; false when the top activity shows none.</summary>
		public static bool Home ()
		{
			var top = Top;
			if (top == null || !top.ActionBar.HomeAsUp)
				return false;
			Looper.MainLooper.Post (() => top.OnOptionsItemSelected (new Android.Views.MenuItem (Android.Resource.Id.Home)), 0);
			return true;
		}
	}

	public class ActivityNotFoundException : Exception
	{
		public ActivityNotFoundException (string message) : base (message) { }
	}
}
