// Stand-in for Android.App.Dialog (android.app.Dialog): a window over an activity with a title and content; the open
// ones are kept in order for the host to print, Back cancels the front one if it is cancelable, and the activity's
// end removes its dialogs (the platform removes the windows an ended activity leaked).
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	[Register ("android/app/Dialog", DoNotGenerateAcw = true)]
	public class Dialog : Java.Lang.Object, IDialogInterface
	{
		static readonly List<Dialog> open = new List<Dialog> ();

		public Dialog (Context context) => Context = context;

		public Context Context { get; }

		public string Title { get; private set; }

		public bool Cancelable { get; private set; } = true;

		/// <summary>The content view of a dialog that shows one (a DialogFragment's view).</summary>
		public View ContentView { get; internal set; }

		/// <summary>The dialogs showing, oldest first.</summary>
		public static Dialog [] Open {
			get {
				lock (open)
					return open.ToArray ();
			}
		}

		/// <summary>The dialogs showing over an activity, oldest first.</summary>
		public static Dialog [] Over (Activity activity) => Open.Where (d => d.Context == activity).ToArray ();

		/// <summary>The dialog in front of an activity, or null.</summary>
		public static Dialog FrontOf (Activity activity) => Over (activity).LastOrDefault ();

		public bool IsShowing {
			get {
				lock (open)
					return open.Contains (this);
			}
		}

		public void SetTitle (string title) => Title = title;

		public void SetTitle (int titleId) => Title = Context.Resources.GetText (titleId);

		public void SetCancelable (bool flag) => Cancelable = flag;

		/// <summary>Shows the dialog; as on the platform, only over an activity (not on the application context).</summary>
		public void Show ()
		{
			if (Context is not Activity)
				throw new WindowManagerBadTokenException ();
			lock (open)
				if (!open.Contains (this))
					open.Add (this);
		}

		public void Dismiss ()
		{
			lock (open)
				open.Remove (this);
		}
	}
}
