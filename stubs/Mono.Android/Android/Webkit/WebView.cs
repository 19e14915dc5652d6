// Stand-in for Android.Webkit.WebView (android.webkit.WebView): holds the page data it was given.
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Webkit
{
	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public class WebView : ViewGroup
	{
		public WebView (Context context) : base (context) { }

		public WebView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		/// <summary>The data last loaded.</summary>
		public string Data { get; private set; }

		public void LoadData (string data, string mimeType, string encoding) => Data = data;
	}
}
