// Stand-in for Android.App.Fragment / DialogFragment / FragmentManager / FragmentTransaction (android.app.*): a
// DialogFragment shown over an activity is a Dialog whose content is the view its OnCreateView makes.
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	/// <summary>
	/// Only DialogFragment.Show does anything: it builds the Dialog on the UI thread and ignores
	/// the tag, and the transaction overload returns 0, unlike Android's commit identifier.
	/// </summary>
	[Register ("android/app/Fragment", DoNotGenerateAcw = true)]
	public class Fragment : Java.Lang.Object
	{
		public Activity Activity { get; internal set; }

		public Bundle Arguments { get; set; }

		public virtual void OnCreate (Bundle savedInstanceState) { }

		public virtual View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
	}

	[Register ("android/app/DialogFragment", DoNotGenerateAcw = true)]
	public class DialogFragment : Fragment
	{
		bool cancelable = true;

		public Dialog Dialog { get; private set; }

		public bool Cancelable {
			get => cancelable;
			set {
				cancelable = value;
				Dialog?.SetCancelable (value);
			}
		}

		public void Show (FragmentManager manager, string tag) => Looper.MainLooper.Post (() => {
			Activity = manager.Activity;
			Dialog = new Dialog (Activity);
			Dialog.SetCancelable (cancelable);
			OnCreate (null);
			Dialog.ContentView = OnCreateView (LayoutInflater.From (Activity), null, null);
			Dialog.Show ();
		}, 0);

		public int Show (FragmentTransaction transaction, string tag)
		{
			Show (transaction.Manager, tag);
			return 0;
		}

		public void Dismiss () => Dialog?.Dismiss ();
	}

	[Register ("android/app/FragmentManager", DoNotGenerateAcw = true)]
	public class FragmentManager : Java.Lang.Object
	{
		internal FragmentManager (Activity activity) => Activity = activity;

		internal Activity Activity { get; }

		public FragmentTransaction BeginTransaction () => new FragmentTransaction (this);
	}

	[Register ("android/app/FragmentTransaction", DoNotGenerateAcw = true)]
	public class FragmentTransaction : Java.Lang.Object
	{
		internal FragmentTransaction (FragmentManager manager) => Manager = manager;

		internal FragmentManager Manager { get; }
	}
}
