// Stand-in for Android.App.Activity (android.app.Activity): a screen. The activity manager (ActivityStack) makes it and
// runs its lifecycle; its window holds the content view built from the app's layout.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	/// <summary>
	/// ActivityStack drives this screen through the Perform methods, each running the matching On
	/// method and recording the state the stack checks next.
	/// </summary>
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Context
	{
		internal enum State { Initial, Created, Started, Resumed, Paused, Stopped, Destroyed }

		internal State state;
		internal Activity caller;
		internal int requestCode = -1;
		internal readonly List<Action> pendingResults = new List<Action> ();
		string title;

		public Activity () { }

		protected Activity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public Intent Intent { get; set; }

		public Application Application => (Application) Application.Context;

		public Window Window { get; } = new Window ();

		public IWindowManager WindowManager { get; } = new Android.Views.WindowManager ();

		public ActionBar ActionBar { get; } = new ActionBar ();

		/// <summary>
		/// Unlike Android, which keeps one FragmentManager per activity, each read makes a new one.
		/// </summary>
		public FragmentManager FragmentManager => new FragmentManager (this);

		public LayoutInflater LayoutInflater => LayoutInflater.From (this);

		public bool IsFinishing { get; internal set; }

		/// <summary>The result set for the caller.</summary>
		internal Result ResultCode { get; private set; } = Result.Canceled;

		internal Intent ResultData { get; private set; }

		public string Title {
			get => title ??= Android.Content.Res.ResourceTable.ResolveString (GetType ().GetCustomAttribute<ActivityAttribute> ()?.Label);
			set => title = value;
		}

		public void SetTitle (int titleId) => Title = Resources.GetText (titleId);

		public void SetContentView (int layoutResID) => SetContentView (LayoutInflater.Inflate (layoutResID, null));

		public void SetContentView (View view) => Window.ContentView = view;

		public View FindViewById (int id) => Window.ContentView?.FindViewById (id);

		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);

		/// <summary>
		/// Always true and ignored here, unlike Android, where a feature changes the window and can
		/// be refused.
		/// </summary>
		public bool RequestWindowFeature (WindowFeatures featureId) => true;

		public void SetProgressBarIndeterminateVisibility (bool visible) { }

		public void RunOnUiThread (Action action)
		{
			if (Looper.MyLooper () != null)
				action ();
			else
				Looper.MainLooper.Post (action, 0);
		}

		public void StartActivityForResult (Intent intent, int requestCode) => ActivityStack.Start (this, intent, requestCode);

		public void StartActivityForResult (Type activityType, int requestCode) => StartActivityForResult (new Intent (this, activityType), requestCode);

		public void SetResult (Result resultCode) => SetResult (resultCode, null);

		public void SetResult (Result resultCode, Intent data)
		{
			ResultCode = resultCode;
			ResultData = data;
		}

		public virtual void Finish () => ActivityStack.Finish (this);

		/// <summary>Finishes this activity and those below it.</summary>
		public void FinishAffinity ()
		{
			foreach (var a in ActivityStack.Activities.TakeWhile (a => a != this).Append (this))
				a.Finish ();
		}

		/// <summary>The activity's Java class (for its SimpleName).</summary>
		public Java.Lang.Class Class => new Java.Lang.Class (GetType ());

		/// <summary>Asks the user for permissions; the user allows them and OnRequestPermissionsResult follows.</summary>
		public void RequestPermissions (string [] permissions, int requestCode) =>
			Looper.MainLooper.Post (() => OnRequestPermissionsResult (requestCode, permissions, Grant (permissions)), 0);

		protected virtual void OnCreate (Bundle savedInstanceState) { }

		protected virtual void OnStart () { }

		protected virtual void OnResume () { }

		protected virtual void OnPause () { }

		protected virtual void OnStop () { }

		protected virtual void OnDestroy () { }

		protected virtual void OnActivityResult (int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }

		public virtual void OnRequestPermissionsResult (int requestCode, string [] permissions, [GeneratedEnum] Permission [] grantResults) { }

		public virtual void OnBackPressed () => Finish ();

		public virtual bool OnCreateOptionsMenu (IMenu menu) => true;

		public virtual bool OnPrepareOptionsMenu (IMenu menu) => true;

		public virtual bool OnOptionsItemSelected (IMenuItem item) => false;

		internal void PerformCreate ()
		{
			state = State.Created;
			// Always null here, so state-restoring code never runs; Android passes the saved state
			// when it recreates an activity.
			OnCreate (null);
		}

		internal void PerformStart ()
		{
			OnStart ();
			state = State.Started;
		}

		internal void PerformResume ()
		{
			foreach (var r in pendingResults)
				r ();
			pendingResults.Clear ();
			OnResume ();
			// Unlike Android, which builds the options menu once until it is invalidated, every
			// resume builds a new menu.
			var menu = new Menu ();
			if (OnCreateOptionsMenu (menu))
				OnPrepareOptionsMenu (menu);
			state = State.Resumed;
		}

		internal void PerformPause ()
		{
			OnPause ();
			state = State.Paused;
		}

		internal void PerformStop ()
		{
			OnStop ();
			state = State.Stopped;
		}

		internal void PerformDestroy ()
		{
			OnDestroy ();
			state = State.Destroyed;
		}

		/// <summary>Queues the result of an activity this one started, delivered before it resumes.</summary>
		internal void DeliverResult (int code, Result result, Intent data) => pendingResults.Add (() => OnActivityResult (code, result, data));
	}
}
