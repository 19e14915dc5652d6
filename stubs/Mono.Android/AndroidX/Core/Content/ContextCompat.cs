// Stand-in for AndroidX.Core.Content.ContextCompat (package Xamarin.AndroidX.Core): the platform's permission check.
using Android.Content;
using Android.Content.PM;

namespace AndroidX.Core.Content
{
	public static class ContextCompat
	{
		public static Permission CheckSelfPermission (Context context, string permission) => context.CheckSelfPermission (permission);
	}
}
