// What the user sees, as text lines: the top activity (class, title, each view with an id and its state, list rows,
// preferences), the open dialogs, and the toasts. Read on the UI thread.
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Android.App;
using Android.Content.Res;
using Android.Preferences;
using Android.Views;
using Android.Webkit;
using Android.Widget;

namespace AndroidHost
{
	/// <summary>
	/// Renders the top activity of ActivityStack as text lines: a header with its class, title and
	/// home-as-up flag, then each view that has a Resource.Id name, walked depth-first with hidden
	/// state passed down from hidden ancestors, then preferences, the dialogs over the activity and
	/// barcode scanning. Children of adapter views and number pickers are summarised, not walked.
	/// Row flattens a row's texts and check boxes, skipping gone views.
	/// </summary>
	static class Screen
	{
		/// <summary>The lines of the screen; the first names the activity.</summary>
		public static List<string> Lines ()
		{
			var lines = new List<string> ();
			var top = ActivityStack.Activities.LastOrDefault ();
			if (top == null) {
				lines.Add ("(no activity: the app has closed)");
				return lines;
			}
			lines.Add ($"== {top.GetType ().Name} \"{top.Title}\"{(top.ActionBar.HomeAsUp ? " [home]" : "")} ==");
			if (top.Window.ContentView != null)
				Views (top.Window.ContentView, false, "  ", lines);
			if (top is PreferenceActivity p)
				foreach (var pref in p.Preferences)
					lines.Add ($"  pref {pref.Key} = {Quote (pref.Value)}  ({pref.Title}){(pref.Summary != null ? " — " + pref.Summary : "")}");
			foreach (var d in Android.App.Dialog.Over (top))
				Describe (d, lines);
			if (ZXing.Mobile.MobileBarcodeScanner.IsScanning)
				lines.Add ("camera: scanning for a barcode");
			return lines;
		}

		static void Describe (Dialog d, List<string> lines)
		{
			var parts = new List<string> { d is ProgressDialog ? "progress:" : "dialog:" };
			if (!string.IsNullOrEmpty (d.Title))
				parts.Add (Quote (d.Title));
			if (d is AlertDialog a) {
				if (a.Message != null)
					parts.Add (Quote (a.Message));
				if (a.Items != null)
					parts.Add ("items: " + string.Join (" | ", a.Items));
				parts.AddRange (a.ButtonTexts.Select (b => $"[{b}]"));
			}
			var text = string.Join (" ", parts);
			lines.Add (text);
			if (d.ContentView != null)
				Views (d.ContentView, false, "  | ", lines);
		}

		static void Views (View v, bool hidden, string indent, List<string> lines)
		{
			hidden |= v.Visibility != ViewStates.Visible;
			var name = Name (v.Id);
			if (name != null)
				lines.Add (indent + name + "  " + Describe (v, hidden));
			if (v is AdapterView list && v is not Spinner && name != null)
				for (int i = 0; i < list.Count; i++)
					lines.Add ($"{indent}    {i}: {Row (list.GetRow (i))}");
			if (v is ViewGroup g && v is not AdapterView && v is not NumberPicker)
				for (int i = 0; i < g.ChildCount; i++)
					Views (g.GetChildAt (i), hidden, indent, lines);
		}

		/// <summary>The Resource.Id name of an id (the platform's in lower case, e.g. list), or null.</summary>
		public static string Name (int id) =>
			id == -1 ? null : ResourceTable.NameOf ("Id", id) is string n ? (typeof (Android.Resource.Id).GetField (n) != null ? n.ToLowerInvariant () : n) : null;

		static string Describe (View v, bool hidden)
		{
			var s = v.GetType ().Name;
			switch (v) {
			case CompoundButton c:
				s += $" [{(c.Checked ? "x" : " ")}] {Quote (c.Text)}";
				break;
			case EditText e:
				s += " " + Quote (e.Text) + (e.Text.Length == 0 && e.Hint != null ? $" hint {Quote (e.Hint)}" : "");
				break;
			case TextView t:
				s += " " + Quote (t.Text);
				break;
			case Spinner sp:
				s += sp.SelectedItemPosition < 0 ? " (none)" : $" #{sp.SelectedItemPosition} {Quote (Row (sp.GetRow (sp.SelectedItemPosition)))}";
				if (sp.Count > 0)
					s += " of " + string.Join (" | ", Enumerable.Range (0, sp.Count).Select (i => Row (sp.GetRow (i))));
				break;
			case AdapterView l:
				s += $" {l.Count} rows";
				break;
			case ProgressBar p:
				s += $" {p.Progress}/{p.Max}";
				break;
			case ImageView i:
				s += " " + (ResourceTable.NameOf ("Drawable", i.ImageResource) ?? "(none)");
				break;
			case WebView w:
				s += " " + Quote (Regex.Replace (w.Data ?? "", "<[^>]*>", " ").Trim ());
				break;
			case NumberPicker n:
				s += $" {n.Value} ({n.MinValue}..{n.MaxValue})";
				break;
			}
			if (!v.Enabled)
				s += " (disabled)";
			if (hidden)
				s += v.Visibility == ViewStates.Visible ? " (hidden)" : v.Visibility == ViewStates.Gone ? " (gone)" : " (invisible)";
			if (v.IsFocused)
				s += " (focused)";
			return s;
		}

		/// <summary>A row as the texts of its text views and boxes, joined by " | ".</summary>
		public static string Row (View row)
		{
			var parts = new List<string> ();
			void Walk (View v)
			{
				if (v.Visibility == ViewStates.Gone)
					return;
				if (v is CompoundButton c)
					parts.Add ($"[{(c.Checked ? "x" : " ")}] {c.Text}");
				else if (v is TextView t)
					parts.Add (t.Text);
				else if (v is ViewGroup g)
					for (int i = 0; i < g.ChildCount; i++)
						Walk (g.GetChildAt (i));
			}
			Walk (row);
			return string.Join (" | ", parts).Replace ("\n", "\\n");
		}

		static string Quote (string s) => s == null ? "(null)" : "\"" + s.Replace ("\r", "").Replace ("\n", "\\n") + "\"";
	}
}
