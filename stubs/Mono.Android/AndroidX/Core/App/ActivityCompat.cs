// Stand-in for AndroidX.Core.App.ActivityCompat (package Xamarin.AndroidX.Core): the platform's permission request.
using Android.App;

namespace AndroidX.Core.App
{
	public static class ActivityCompat
	{
		public static void RequestPermissions (Activity activity, string [] permissions, int requestCode) =>
			activity.RequestPermissions (permissions, requestCode);
	}
}
