// Stand-in for Android.OS.Build (android.os.Build): the values of a plain handset, not a model with a built-in reader.
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Build", DoNotGenerateAcw = true)]
	public static class Build
	{
		public static string Manufacturer => "Generic";

		public static string Device => "handset";

		public static string Model => "Android Handset";

		public static class VERSION
		{
			public static BuildVersionCodes SdkInt => BuildVersionCodes.S;
		}
	}

	public enum BuildVersionCodes
	{
		S = 31,
	}
}
