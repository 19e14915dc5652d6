// Stand-in for Android.Views.InputMethods (android.view.inputmethod): the soft keyboard, which the host does not show,
// and the IME action of an EditText.
using Android.Runtime;

namespace Android.Views.InputMethods
{
	[Register ("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw = true)]
	public sealed class InputMethodManager : Java.Lang.Object
	{
		public bool HideSoftInputFromWindow (Android.OS.IBinder windowToken, HideSoftInputFlags flags) => true;

		public bool ShowSoftInput (View view, ShowFlags flags) => true;

		public void ToggleSoftInput (ShowFlags showFlags, HideSoftInputFlags hideFlags) { }
	}

	public enum HideSoftInputFlags
	{
		None = 0,
	}

	public enum ShowFlags
	{
		Forced = 2,
	}

	public enum ImeAction
	{
		ImeNull = 0,
		Unspecified = 0,
		Done = 6,
	}
}
