// Stand-in for Android.Widget.EditText (android.widget.EditText): a text field the user types into.
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public class EditText : TextView
	{
		public EditText (Context context) : base (context) => Focusable = FocusableInTouchMode = true;

		public EditText (Context context, IAttributeSet attrs) : base (context, attrs) =>
			Focusable = FocusableInTouchMode = (attrs as AttributeSet)?.GetBool ("focusable") ?? true;
	}
}
