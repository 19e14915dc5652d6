// Stand-in for Android.Net.Uri (android.net.Uri): a URI as text, with its scheme.
using Android.Runtime;

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public sealed class Uri : Java.Lang.Object
	{
		readonly string text;

		Uri (string text) => this.text = text;

		public static Uri Parse (string uriString) => new Uri (uriString);

		public string Scheme => text.IndexOf (':') is var i && i > 0 ? text.Substring (0, i) : null;

		public override string ToString () => text;
	}
}
