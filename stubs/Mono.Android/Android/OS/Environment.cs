// Stand-in for Android.OS.Environment (android.os.Environment): the shared storage, a folder "external" under the data
// folder given to the host.
using System.IO;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Environment", DoNotGenerateAcw = true)]
	public static class Environment
	{
		public static string DirectoryDownloads => "Download";

		public static Java.IO.File ExternalStorageDirectory => new Java.IO.File (Path.Combine (Android.App.Application.DataFolder, "external"));

		public static Java.IO.File GetExternalStoragePublicDirectory (string type) =>
			new Java.IO.File (Path.Combine (ExternalStorageDirectory.AbsolutePath, type));
	}
}
