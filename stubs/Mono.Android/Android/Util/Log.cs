// Stand-in for Android.Util.Log (android.util.Log): the system log, here standard error.
namespace Android.Util
{
	public static class Log
	{
		public static int Debug (string tag, string msg)
		{
			System.Console.Error.WriteLine ($"D/{tag}: {msg}");
			return 0;
		}
	}
}
