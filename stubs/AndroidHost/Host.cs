// The host's driver: boots the app as a phone would (its [Application] class, then its MainLauncher activity), runs one
// user command at a time on it, lets the UI thread and timers settle, and returns what changed on the screen. The
// console program and the tests both use it: new Host (dataDir).Start (), then Run ("tap login_button"), Run ("show").
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Locations;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Devices;

namespace AndroidHost
{
	public sealed class Host : IDisposable
	{
		readonly string dataDir;
		readonly string fieldFile;
		readonly Assembly app;
		readonly Handler ui = new Handler (Looper.MainLooper);
		readonly List<Exception> crashes = new List<Exception> ();
		List<string> shown;
		Activity shownActivity;
		int toastsSeen;

		/// <param name="dataDir">The app's data folder (files, settings, shared storage).</param>
		/// <param name="fieldFile">A file of field commands (tag, barcode, trigger, gps), one a line, run before the start.</param>
		/// <param name="app">The app's assembly; by default the one beside the host that has a MainLauncher activity.</param>
		public Host (string dataDir, string fieldFile = null, Assembly app = null)
		{
			this.dataDir = Path.GetFullPath (dataDir);
			this.fieldFile = fieldFile;
			this.app = app;
		}

		/// <summary>The longest wait for the app to settle after a command.</summary>
		public TimeSpan SettleTimeout { get; set; } = TimeSpan.FromSeconds (20);

		/// <summary>Starts the app; returns its first screen.</summary>
		public string Start ()
		{
			Directory.CreateDirectory (dataDir);
			Application.DataFolder = dataDir;
			Directory.CreateDirectory (Path.Combine (dataDir, "Documents"));
			System.Environment.SetEnvironmentVariable ("HOME", dataDir);
			ZXing.Mobile.MobileBarcodeScanner.NextBarcode = RadioField.NextBarcode;
			Looper.Crashed += OnCrash;
			var output = new StringBuilder ();
			if (fieldFile != null)
				foreach (var line in File.ReadAllLines (fieldFile).Where (l => l.Trim ().Length > 0 && !l.TrimStart ().StartsWith ("#")))
					output.Append (Field (Words (line)) ?? throw new ArgumentException ($"{fieldFile}: not a field command: {line}"));
			var types = Types (app ?? FindApp ());
			var main = types.FirstOrDefault (t => t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true);
			var appType = types.FirstOrDefault (t => t.GetCustomAttribute<ApplicationAttribute> () != null && typeof (Application).IsAssignableFrom (t));
			Looper.MainLooper.Invoke (() => {
				var application = appType == null ? new Application ()
					: (Application) (appType.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null)
						?.Invoke (new object [] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer }) ?? Activator.CreateInstance (appType));
				application.OnCreate ();
				application.StartActivity (new Intent (application, main));
			});
			Settle ();
			return (output + Changes (true)).TrimEnd ('\n');
		}

		static Assembly FindApp ()
		{
			foreach (var file in Directory.GetFiles (AppContext.BaseDirectory, "*.dll")) {
				Assembly a;
				try {
					a = Assembly.Load (AssemblyName.GetAssemblyName (file));
				} catch (Exception) {
					continue;
				}
				if (Types (a).Any (t => t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true))
					return a;
			}
			throw new InvalidOperationException ("No app assembly with a MainLauncher activity beside the host.");
		}

		static Type [] Types (Assembly a)
		{
			try {
				return a.GetTypes ();
			} catch (ReflectionTypeLoadException e) {
				return e.Types.Where (t => t != null).ToArray ();
			}
		}

		/// <summary>Runs on the UI thread and waits (10 s at most, as a user would before calling the app unresponsive).</summary>
		static T OnUi<T> (Func<T> get) => Looper.MainLooper.InvokeGet (get, 10000);

		static void OnUi (Action action) => Looper.MainLooper.Invoke (action, 10000);

		void OnCrash (Exception e)
		{
			lock (crashes)
				crashes.Add (e);
		}

		/// <summary>Runs one command line; returns its answer and what changed on the screen.</summary>
		public string Run (string line)
		{
			var w = Words (line);
			if (w.Count == 0)
				return "";
			string answer;
			try {
				answer = Command (w);
			} catch (Exception e) when (e is FormatException || e is ArgumentException || e is InvalidOperationException || e is TimeoutException) {
				answer = "? " + e.Message;
			}
			if (answer != null && answer.StartsWith ("?"))
				return answer;
			Settle ();
			return ((answer ?? "") + Changes (w [0] == "show")).TrimEnd ('\n');
		}

		/// <summary>The words of a line; "double quotes" keep spaces in one word.</summary>
		static List<string> Words (string line) =>
			Regex.Matches (line, "\"([^\"]*)\"|(\\S+)").Select (m => m.Groups [1].Success ? m.Groups [1].Value : m.Groups [2].Value).ToList ();

		string Command (List<string> w)
		{
			string Arg (int i) => i < w.Count ? w [i] : throw new ArgumentException ($"{w [0]}: missing argument");
			switch (w [0]) {
			case "show":
				return null;
			case "tap":
				return OnView (Arg (1), v => {
					if (v.FocusableInTouchMode)
						v.RequestFocus ();
					v.PerformClick ();
				});
			case "type":
				return OnView<TextView> (Arg (1), v => {
					v.RequestFocus ();
					if (v.Text.Length > 0)
						v.Text = "";
					foreach (var c in string.Join (" ", w.Skip (2)))
						v.Text += c;
				});
			case "enter":
				return OnView (Arg (1), v => {
					v.RequestFocus ();
					if (!v.DispatchKeyEvent (new KeyEvent (KeyEventActions.Down, Keycode.Enter))
						&& !v.DispatchKeyEvent (new KeyEvent (KeyEventActions.Up, Keycode.Enter))
						&& v is TextView t)
						t.OnEditorAction (t.ImeOptions);
				});
			case "check":
				var on = Arg (2) == "on" ? true : Arg (2) == "off" ? false : throw new ArgumentException ("check ID on|off");
				return OnView<CompoundButton> (Arg (1), v => {
					if (v.Checked != on)
						v.PerformClick ();
				});
			case "pick":
				var pick = int.Parse (Arg (2));
				return OnView<Spinner> (Arg (1), v => v.SetSelection (pick), v => pick >= 0 && pick < v.Count ? null : $"? {Arg (1)} has rows 0..{v.Count - 1}");
			case "row":
				var row = int.Parse (Arg (2));
				return OnView<AdapterView> (Arg (1), v => v.PerformItemClick (v.GetRow (row), row, row), v => row >= 0 && row < v.Count ? null : $"? {Arg (1)} has rows 0..{v.Count - 1}");
			case "dialog":
				var text = string.Join (" ", w.Skip (1));
				var dialog = OnUi (() => Dialog.FrontOf (ActivityStack.Top)) as AlertDialog;
				if (dialog == null || !dialog.ButtonTexts.Concat (dialog.Items ?? new string [0]).Contains (text, StringComparer.OrdinalIgnoreCase))
					return $"? no dialog with a button or item {text}";
				ui.Post (() => dialog.Press (text));
				return null;
			case "pref":
				var screen = OnUi (() => ActivityStack.Top) as PreferenceActivity ?? throw new InvalidOperationException ("not on a settings screen");
				var pref = OnUi (() => screen.FindPreference (Arg (1))) ?? throw new ArgumentException ($"no preference {Arg (1)}");
				OnUi (() => pref.Enter (string.Join (" ", w.Skip (2))));
				return null;
			case "back":
				if (ZXing.Mobile.MobileBarcodeScanner.IsScanning)
					ZXing.Mobile.MobileBarcodeScanner.CancelScan ();
				else
					ActivityStack.Back ();
				return null;
			case "home":
				return ActivityStack.Home () ? null : "? no Home button on this screen";
			case "wait":
				System.Threading.Thread.Sleep (int.Parse (Arg (1)));
				return null;
			case "link":
				var uri = Android.Net.Uri.Parse (Arg (1));
				OnUi (() => Application.Context.StartActivity (new Intent (Intent.ActionView, uri)));
				return null;
			default:
				return Field (w) ?? $"? unknown command {w [0]}";
			}
		}

		/// <summary>The field commands (tag, barcode, trigger, gps): their answer, or null for another command.</summary>
		static string Field (List<string> w)
		{
			string Arg (int i) => i < w.Count ? w [i] : throw new ArgumentException ($"{w [0]}: missing argument");
			switch (w [0]) {
			case "tag":
				lock (RadioField.Sync) {
					switch (Arg (1)) {
					case "add":
						var epc = Arg (2);
						var opts = w.Skip (3).Select (o => o.Split ('=', 2)).ToDictionary (o => o [0], o => o.Length > 1 ? o [1] : "");
						RadioField.Tags.RemoveAll (t => string.Equals (t.Epc, epc, StringComparison.OrdinalIgnoreCase));
						RadioField.Tags.Add (new FieldTag (epc, opts.TryGetValue ("rssi", out var r) ? int.Parse (r) : -50,
							opts.GetValueOrDefault ("tid"), opts.GetValueOrDefault ("user")));
						break;
					case "remove":
						RadioField.Tags.RemoveAll (t => string.Equals (t.Epc, Arg (2), StringComparison.OrdinalIgnoreCase));
						break;
					case "clear":
						RadioField.Tags.Clear ();
						break;
					default:
						throw new ArgumentException ("tag add|remove|clear");
					}
					return $"field: {RadioField.Tags.Count} tags in range\n";
				}
			case "barcode":
				lock (RadioField.Sync)
					RadioField.Barcodes.Enqueue (string.Join (" ", w.Skip (1)));
				return "";
			case "trigger":
				RadioField.Trigger = Arg (1) == "down" ? true : Arg (1) == "up" ? false : throw new ArgumentException ("trigger down|up");
				return "";
			case "gps":
				LocationManager.Position = (double.Parse (Arg (1), CultureInfo.InvariantCulture), double.Parse (Arg (2), CultureInfo.InvariantCulture));
				return "";
			}
			return null;
		}

		/// <summary>Finds the view with that Resource.Id name (in the open dialog first, then the activity) and, if the user
		/// can reach it (visible, enabled, not behind a dialog), runs the action on the UI thread as the user's input.</summary>
		string OnView<T> (string name, Action<T> action, Func<T, string> check = null) where T : View
		{
			var id = ResourceTable.IdOf ("Id", name) ?? ResourceTable.IdOf ("Id", name, true) ?? throw new ArgumentException ($"no id {name}");
			if (ZXing.Mobile.MobileBarcodeScanner.IsScanning)
				return "? the camera screen is in front (barcode TEXT, or back)";
			var error = OnUi (() => {
				var dialog = Dialog.FrontOf (ActivityStack.Top);
				var v = dialog?.ContentView?.FindViewById (id) ?? ActivityStack.Top?.Window.ContentView?.FindViewById (id);
				if (v == null)
					return $"? no view {name} on the screen";
				if (dialog != null && dialog.ContentView?.FindViewById (id) != v)
					return "? a dialog is in front of the screen";
				if (v is not T t)
					return $"? {name} is a {v.GetType ().Name}";
				for (var p = v; p != null; p = p.Parent)
					if (p.Visibility != ViewStates.Visible)
						return $"? {name} is not visible";
				if (!v.Enabled)
					return $"? {name} is disabled";
				var e = check?.Invoke (t);
				if (e == null)
					ui.Post (() => action (t));
				return e;
			});
			return error;
		}

		string OnView (string name, Action<View> action) => OnView<View> (name, action);

		/// <summary>Waits until the UI thread has no work due, no `async void` method is awaiting (unless a dialog or the
		/// camera waits for the user), no Java timer is pending and no progress dialog shows; or, for work that repeats (a
		/// continuous scan) or goes on in the app's own threads, until the screen has not changed for 2 s (5 s while a
		/// progress dialog shows) with nothing awaiting; at most SettleTimeout.</summary>
		void Settle ()
		{
			var looper = Looper.MainLooper;
			var clock = System.Diagnostics.Stopwatch.StartNew ();
			List<string> last = null;
			long stableSince = 0, lastLook = -1000;
			while (clock.Elapsed < SettleTimeout) {
				System.Threading.Thread.Sleep (25);
				var waitingForUser = ZXing.Mobile.MobileBarcodeScanner.IsScanning || Dialog.Open.Any (d => d is not ProgressDialog);
				var awaiting = looper.AsyncOperations > 0 && !waitingForUser || Java.Util.Timer.Pending > 0;
				var progress = !waitingForUser && Dialog.Open.Any (d => d is ProgressDialog);
				if (!awaiting && !progress && !looper.Busy (3000) && System.Environment.TickCount64 - looper.LastRun >= 200)
					return;
				if (clock.ElapsedMilliseconds - lastLook < 250)
					continue;
				lastLook = clock.ElapsedMilliseconds;
				List<string> lines;
				try {
					lines = OnUi (Screen.Lines);
				} catch (TimeoutException) {
					continue;
				}
				if (last == null || !lines.SequenceEqual (last)) {
					last = lines;
					stableSince = clock.ElapsedMilliseconds;
				} else if (!awaiting && clock.ElapsedMilliseconds - stableSince >= (progress ? 5000 : 2000))
					return;
			}
		}

		/// <summary>Crashes, then the screen (all of it when asked or when the activity changed, else the lines that changed,
		/// and those that went: dialogs closed, views or rows removed), then new toasts.</summary>
		string Changes (bool all)
		{
			var sb = new StringBuilder ();
			lock (crashes) {
				foreach (var e in crashes)
					sb.AppendLine ("crash: " + string.Join ("\n  ", e.ToString ().Split ('\n').Take (6).Select (l => l.TrimEnd ())));
				crashes.Clear ();
			}
			Activity top;
			List<string> lines;
			try {
				(top, lines) = OnUi (() => (ActivityStack.Top, Screen.Lines ()));
			} catch (TimeoutException) {
				return sb + "(the app is not responding: its UI thread is busy)";
			}
			if (all || top != shownActivity || shown == null)
				foreach (var l in lines)
					sb.AppendLine (l);
			else {
				static string Key (string l) => Regex.Match (l, @"^\s*(\|\s*)?\S+").Value;
				var now = lines.Select (Key).ToHashSet ();
				foreach (var l in shown.Except (lines))
					if (!now.Contains (Key (l)) && !l.TrimStart ().StartsWith ("|"))
						sb.AppendLine ((l.StartsWith ("dialog:") || l.StartsWith ("progress:") ? "(closed) " : "(removed) ") + l.Trim ());
				foreach (var l in lines.Except (shown))
					sb.AppendLine (l);
			}
			shown = lines;
			shownActivity = top;
			lock (Toast.Shown) {
				foreach (var t in Toast.Shown.Skip (toastsSeen))
					sb.AppendLine ("toast: " + t);
				toastsSeen = Toast.Shown.Count;
			}
			return sb.ToString ().TrimEnd ('\n');
		}

		/// <summary>Closes the app's activities and dialogs (the process-wide platform stays for a next host).</summary>
		public void Dispose ()
		{
			OnUi (() => {
				foreach (var d in Dialog.Open)
					d.Dismiss ();
				foreach (var a in ActivityStack.Activities.Reverse ())
					a.Finish ();
			});
			Settle ();
			Looper.Crashed -= OnCrash;
		}
	}
}
