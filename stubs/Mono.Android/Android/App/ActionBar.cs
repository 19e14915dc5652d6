// Stand-in for Android.App.ActionBar (android.app.ActionBar): the title bar, with or without the Home (up) button.
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/ActionBar", DoNotGenerateAcw = true)]
	public class ActionBar : Java.Lang.Object
	{
		/// <summary>Whether the bar shows the Home (up) button.</summary>
		public bool HomeAsUp { get; private set; }

		public void SetDisplayHomeAsUpEnabled (bool showHomeAsUp) => HomeAsUp = showHomeAsUp;
	}
}
