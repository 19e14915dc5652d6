// Stand-in for Android.Views.Window (android.view.Window): an activity's window, holding its content view and the view
// that has the focus.
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/Window", DoNotGenerateAcw = true)]
	public class Window : Java.Lang.Object, Android.OS.IBinder
	{
		public WindowManagerFlags Flags { get; private set; }

		public View ContentView { get; internal set; }

		public View Focused { get; private set; }

		public void AddFlags (WindowManagerFlags flags) => Flags |= flags;

		/// <summary>Gives the focus to the first view that takes it in touch mode, as a window shown without focus does.</summary>
		internal void FocusFirst ()
		{
			View First (View v)
			{
				if (v.Visibility != ViewStates.Visible)
					return null;
				if (v.FocusableInTouchMode && v.Enabled)
					return v;
				if (v is ViewGroup g)
					for (int i = 0; i < g.ChildCount; i++)
						if (First (g.GetChildAt (i)) is View f)
							return f;
				return null;
			}
			if (Focused == null && ContentView != null)
				SetFocus (First (ContentView));
		}

		internal void SetFocus (View view)
		{
			if (view == Focused)
				return;
			var old = Focused;
			Focused = view;
			old?.OnFocusChanged (false);
			view?.OnFocusChanged (true);
		}
	}

	[System.Flags]
	public enum WindowManagerFlags
	{
		KeepScreenOn = 0x80,
	}

	public enum WindowFeatures
	{
		IndeterminateProgress = 5,
	}
}
