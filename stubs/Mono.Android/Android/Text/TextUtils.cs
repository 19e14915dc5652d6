// Stand-in for Android.Text.TextUtils (android.text.TextUtils).
namespace Android.Text
{
	public static class TextUtils { }
}
