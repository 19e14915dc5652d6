// Stand-in for Android.App.AlertDialog (android.app.AlertDialog) and its Builder: a dialog with a title, a message and up
// to three buttons (positive, negative, neutral); pressing a button runs its handler on the UI thread and closes it.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/AlertDialog", DoNotGenerateAcw = true)]
	public class AlertDialog : Dialog
	{
		public const int ButtonPositive = -1, ButtonNegative = -2, ButtonNeutral = -3;

		readonly SortedDictionary<int, (string text, EventHandler<DialogClickEventArgs> handler)> buttons =
			new SortedDictionary<int, (string, EventHandler<DialogClickEventArgs>)> (Comparer<int>.Create ((a, b) => b.CompareTo (a)));

		protected AlertDialog (Context context) : base (context) { }

		public string Message { get; private set; }

		/// <summary>The items of a list dialog; choosing one runs the items' handler with its index.</summary>
		public string [] Items { get; private set; }

		EventHandler<DialogClickEventArgs> itemsHandler;

		/// <summary>The texts of the buttons: positive, negative, neutral.</summary>
		public string [] ButtonTexts => buttons.Values.Select (b => b.text).ToArray ();

		public void SetMessage (string message) => Message = message;

		public void SetButton (string text, EventHandler<DialogClickEventArgs> handler) => buttons [ButtonPositive] = (text, handler);

		public void SetButton2 (string text, EventHandler<DialogClickEventArgs> handler) => buttons [ButtonNegative] = (text, handler);

		public void SetButton3 (string text, EventHandler<DialogClickEventArgs> handler) => buttons [ButtonNeutral] = (text, handler);

		/// <summary>The user presses the button or chooses the item with that text (on the UI thread); false when there is
		/// none.</summary>
		public bool Press (string text)
		{
			var item = Array.FindIndex (Items ?? new string [0], i => string.Equals (i, text, StringComparison.OrdinalIgnoreCase));
			if (item >= 0) {
				itemsHandler?.Invoke (this, new DialogClickEventArgs (item));
				Dismiss ();
				return true;
			}
			var b = buttons.FirstOrDefault (x => string.Equals (x.Value.text, text, StringComparison.OrdinalIgnoreCase));
			if (b.Value.text == null)
				return false;
			b.Value.handler?.Invoke (this, new DialogClickEventArgs (b.Key));
			Dismiss ();
			return true;
		}

		public class Builder : Java.Lang.Object
		{
			readonly AlertDialog dialog;

			public Builder (Context context) => dialog = new AlertDialog (context);

			public Builder SetTitle (string title)
			{
				dialog.SetTitle (title);
				return this;
			}

			public Builder SetMessage (string message)
			{
				dialog.SetMessage (message);
				return this;
			}

			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler)
			{
				dialog.SetButton (text, handler);
				return this;
			}

			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler)
			{
				dialog.SetButton2 (text, handler);
				return this;
			}

			public Builder SetNeutralButton (string text, EventHandler<DialogClickEventArgs> handler)
			{
				dialog.SetButton3 (text, handler);
				return this;
			}

			public Builder SetItems (string [] items, EventHandler<DialogClickEventArgs> handler)
			{
				dialog.Items = items;
				dialog.itemsHandler = handler;
				return this;
			}

			public Builder SetCancelable (bool cancelable)
			{
				dialog.SetCancelable (cancelable);
				return this;
			}

			public AlertDialog Create () => dialog;

			public AlertDialog Show ()
			{
				dialog.Show ();
				return dialog;
			}
		}
	}
}
