// Stand-in for Android.Widget.TextView (android.widget.TextView): a label or text field holding its text; changing the
// text fires TextChanged, the keyboard's action key fires EditorAction.
using System;
using Android.Content;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : View
	{
		string text = "";

		public TextView (Context context) : base (context) { }

		public TextView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			if (attrs is AttributeSet a) {
				text = a.Get ("text") ?? "";
				Hint = a.Get ("hint");
				ImeOptions = a.Get ("imeOptions") == "actionDone" ? ImeAction.Done : ImeAction.Unspecified;
			}
		}

		public string Text {
			get => text;
			set {
				var old = text;
				text = value ?? "";
				TextChanged?.Invoke (this, new TextChangedEventArgs (text, 0, old.Length, text.Length));
			}
		}

		public string Hint { get; set; }

		public ImeAction ImeOptions { get; set; }

		public event EventHandler<TextChangedEventArgs> TextChanged;

		public event EventHandler<EditorActionEventArgs> EditorAction;

		/// <summary>The keyboard's action key: fires EditorAction with the view's IME action; true when handled.</summary>
		public bool OnEditorAction (ImeAction actionId)
		{
			if (EditorAction == null)
				return false;
			var args = new EditorActionEventArgs (true, actionId, null);
			EditorAction (this, args);
			return args.Handled;
		}

		public class EditorActionEventArgs : EventArgs
		{
			public EditorActionEventArgs (bool handled, ImeAction actionId, KeyEvent e)
			{
				Handled = handled;
				ActionId = actionId;
				Event = e;
			}

			public bool Handled { get; set; }

			public ImeAction ActionId { get; }

			public KeyEvent Event { get; }
		}
	}
}
