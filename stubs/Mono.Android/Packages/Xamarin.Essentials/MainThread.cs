// Stand-in for Xamarin.Essentials.MainThread (package Xamarin.Essentials, whose own throws off a device): the app's UI
// thread is the host's Looper.MainLooper.
using System;
using Android.OS;

namespace Xamarin.Essentials
{
	public static class MainThread
	{
		public static bool IsMainThread => Looper.MyLooper () != null;

		public static void BeginInvokeOnMainThread (Action action)
		{
			if (IsMainThread)
				action ();
			else
				Looper.MainLooper.Post (action, 0);
		}
	}
}
