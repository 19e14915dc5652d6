// Stand-in for Android.Widget.Toast (android.widget.Toast): a short notice; shown ones are kept for the host to print.
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.Widget
{
	[Register ("android/widget/Toast", DoNotGenerateAcw = true)]
	public class Toast : Java.Lang.Object
	{
		/// <summary>The texts of the toasts shown so far, in order.</summary>
		public static readonly List<string> Shown = new List<string> ();

		readonly string text;

		Toast (string text) => this.text = text;

		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (text);

		public void Show ()
		{
			lock (Shown)
				Shown.Add (text);
		}
	}

	public enum ToastLength
	{
		Short = 0,
		Long = 1,
	}
}
