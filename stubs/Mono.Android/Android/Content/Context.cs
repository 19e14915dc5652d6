// Stand-in for Android.Content.Context (android.content.Context): the app's access to the platform: resources, starting
// activities, system services, broadcasts, files and permissions.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content.PM;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object
	{
		public const string InputMethodService = "input_method";
		public const string LocationService = "location";

		static readonly List<(Context context, BroadcastReceiver receiver, IntentFilter filter)> receivers = new List<(Context, BroadcastReceiver, IntentFilter)> ();
		static readonly HashSet<string> granted = new HashSet<string> ();

		protected Context () { }

		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public Resources Resources => Resources.App;

		public Context ApplicationContext => Android.App.Application.Context;

		public string PackageName => ResourceTable.PackageName;

		public virtual void StartActivity (Intent intent) => Android.App.ActivityStack.Start (this, intent, -1);

		public void StartActivity (Type type) => StartActivity (new Intent (this, type));

		public Java.Lang.Object GetSystemService (string name) => name switch {
			InputMethodService => new Android.Views.InputMethods.InputMethodManager (),
			LocationService => Android.Locations.LocationManager.Instance,
			_ => null,
		};

		/// <summary>The app's private files folder (files under the data folder).</summary>
		public Java.IO.File FilesDir {
			get {
				var dir = Path.Combine (Android.App.Application.DataFolder, "files");
				Directory.CreateDirectory (dir);
				return new Java.IO.File (dir);
			}
		}

		/// <summary>The app's own folder on shared storage (Android/data/&lt;package&gt;/files[/type]).</summary>
		public Java.IO.File GetExternalFilesDir (string type)
		{
			var dir = Path.Combine (Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "Android", "data", PackageName, "files", type ?? "");
			Directory.CreateDirectory (dir);
			return new Java.IO.File (dir);
		}

		public Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter)
		{
			lock (receivers)
				receivers.Add ((this, receiver, filter));
			return null;
		}

		public void UnregisterReceiver (BroadcastReceiver receiver)
		{
			lock (receivers)
				receivers.RemoveAll (r => r.receiver == receiver);
		}

		/// <summary>Delivers an intent to each receiver registered for its action, on the UI thread.</summary>
		public void SendBroadcast (Intent intent)
		{
			lock (receivers)
				foreach (var r in receivers)
					if (r.filter.HasAction (intent.Action)) {
						var (c, rc) = (r.context, r.receiver);
						Android.OS.Looper.MainLooper.Post (() => rc.OnReceive (c, intent), 0);
					}
		}

		public TypedArray ObtainStyledAttributes (IAttributeSet set, int [] attrs) => new TypedArray (set as AttributeSet, attrs);

		/// <summary>Whether a runtime permission was granted (here: once the app has asked for it).</summary>
		public Permission CheckSelfPermission (string permission)
		{
			lock (granted)
				return granted.Contains (permission) ? Permission.Granted : Permission.Denied;
		}

		/// <summary>The user allows each permission asked for.</summary>
		internal static Permission [] Grant (string [] permissions)
		{
			lock (granted)
				granted.UnionWith (permissions);
			return Array.ConvertAll (permissions, _ => Permission.Granted);
		}
	}
}
