// Stand-in for Java.Util.Date (java.util.Date): a moment as milliseconds since 1970 UTC.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public class Date : Java.Lang.Object
	{
		public Date () => Time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();

		public long Time { get; set; }
	}
}
