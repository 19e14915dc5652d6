// Stand-in for Android.Content.DialogClickEventArgs and IDialogInterface (android.content.DialogInterface): the button
// of a dialog the user pressed.
using System;
using Android.Runtime;

namespace Android.Content
{
	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which) => Which = which;

		public int Which { get; }
	}

	[Register ("android/content/DialogInterface", "", "")]
	public interface IDialogInterface : IJavaObject
	{
		void Dismiss ();
	}
}
