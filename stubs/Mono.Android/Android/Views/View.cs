// Stand-in for Android.Views.View (android.view.View): a view of a screen with its id, visibility, enabled state and
// focus; a user's tap or key fires its Click / KeyPress events, focus moves fire FocusChange.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		public View (Context context) => Context = context;

		public View (Context context, IAttributeSet attrs) : this (context)
		{
			Attributes = attrs;
			if (attrs is AttributeSet a) {
				Id = a.GetId () ?? -1;
				Visibility = a.Get ("visibility") switch { "gone" => ViewStates.Gone, "invisible" => ViewStates.Invisible, _ => ViewStates.Visible };
				Enabled = a.GetBool ("enabled") ?? true;
				Focusable = a.GetBool ("focusable") ?? false;
				FocusableInTouchMode = a.GetBool ("focusableInTouchMode") ?? false;
			}
		}

		public Context Context { get; }

		/// <summary>The layout attributes the view was inflated from (null for a view made in code).</summary>
		internal IAttributeSet Attributes { get; }

		public int Id { get; set; } = -1;

		public ViewStates Visibility { get; set; }

		public virtual bool Enabled { get; set; } = true;

		public bool Focusable { get; set; }

		public bool FocusableInTouchMode { get; set; }

		public ViewGroup Parent { get; internal set; }

		public Android.OS.IBinder WindowToken => Window;

		/// <summary>The window (activity) the view is shown in, found through the context.</summary>
		internal Window Window => (Context as Android.App.Activity)?.Window;

		public bool IsFocused => Window?.Focused == this;

		public event EventHandler Click;

		public event EventHandler<KeyEventArgs> KeyPress;

		public event EventHandler<FocusChangeEventArgs> FocusChange;

		public virtual bool PerformClick ()
		{
			if (Click == null)
				return false;
			Click (this, EventArgs.Empty);
			return true;
		}

		/// <summary>Dispatches a key to the view's KeyPress handlers; true when one handled it.</summary>
		public virtual bool DispatchKeyEvent (KeyEvent e)
		{
			if (KeyPress == null)
				return false;
			var args = new KeyEventArgs (true, e.KeyCode, e);
			KeyPress (this, args);
			return args.Handled;
		}

		public bool RequestFocus ()
		{
			if (Visibility != ViewStates.Visible || !Enabled || !(Focusable || FocusableInTouchMode) || Window == null)
				return false;
			Window.SetFocus (this);
			return true;
		}

		public bool RequestFocusFromTouch () => RequestFocus ();

		public void ClearFocus ()
		{
			if (IsFocused)
				Window.SetFocus (null);
		}

		internal void OnFocusChanged (bool hasFocus) => FocusChange?.Invoke (this, new FocusChangeEventArgs (true, hasFocus));

		public bool Post (Action action)
		{
			Android.OS.Looper.MainLooper.Post (action, 0);
			return true;
		}

		public void Invalidate () { }

		public void PostInvalidate () { }

		public void RefreshDrawableState () { }

		public virtual View FindViewById (int id) => id == Id ? this : null;

		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);

		public static View Inflate (Context context, int resource, ViewGroup root) => LayoutInflater.From (context).Inflate (resource, root);

		public class KeyEventArgs : EventArgs
		{
			public KeyEventArgs (bool handled, Keycode keyCode, KeyEvent e)
			{
				Handled = handled;
				KeyCode = keyCode;
				Event = e;
			}

			public bool Handled { get; set; }

			public Keycode KeyCode { get; }

			public KeyEvent Event { get; }
		}

		public class FocusChangeEventArgs : EventArgs
		{
			public FocusChangeEventArgs (bool handled, bool hasFocus)
			{
				Handled = handled;
				HasFocus = hasFocus;
			}

			public bool Handled { get; set; }

			public bool HasFocus { get; }
		}
	}
}
