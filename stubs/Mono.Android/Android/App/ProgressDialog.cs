// Stand-in for Android.App.ProgressDialog (android.app.ProgressDialog): a busy dialog with a message, not cancelable.
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/ProgressDialog", DoNotGenerateAcw = true)]
	public class ProgressDialog : AlertDialog
	{
		public ProgressDialog (Context context) : base (context) { }

		public static ProgressDialog Show (Context context, string title, string message, bool indeterminate)
		{
			var d = new ProgressDialog (context);
			d.SetTitle (title);
			d.SetMessage (message);
			d.SetCancelable (false);
			d.Show ();
			return d;
		}
	}
}
