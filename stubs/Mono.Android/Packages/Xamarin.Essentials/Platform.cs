// Stand-in for Xamarin.Essentials.Platform (package Xamarin.Essentials): its start-up call, which here has nothing to set up.
using Android.App;
using Android.OS;

namespace Xamarin.Essentials
{
	public static class Platform
	{
		public static void Init (Activity activity, Bundle bundle) { }
	}
}
