// Stand-in for Android.App.Application (android.app.Application): the app's process-wide object, made once before the
// first activity; its data folder (given to the host) holds the app's files and settings.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : Android.Content.Context
	{
		static Application instance;

		public Application () => instance = this;

		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
			if (javaReference == IntPtr.Zero)
				SetHandle (JavaVM.Reserve (), JniHandleOwnership.TransferLocalRef);
			instance = this;
		}

		/// <summary>The app's Application object.</summary>
		public static Android.Content.Context Context => instance;

		/// <summary>The app's data folder (files, shared_prefs, external storage); set by the host.</summary>
		public static string DataFolder { get; set; } = System.IO.Path.Combine (AppContext.BaseDirectory, "data");

		public virtual void OnCreate () { }

		public virtual void OnTerminate () { }
	}
}
