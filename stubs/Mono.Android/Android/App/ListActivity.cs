// Stand-in for Android.App.ListActivity (android.app.ListActivity): an activity showing a list (the view with id
// @android:id/list of its layout, or a list of its own); a tap on a row calls OnListItemClick.
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	[Register ("android/app/ListActivity", DoNotGenerateAcw = true)]
	public class ListActivity : Activity
	{
		ListView list;

		public ListView ListView {
			get {
				var found = FindViewById<ListView> (Android.Resource.Id.List);
				if (found == null && list == null)
					SetContentView (new ListView (this) { Id = Android.Resource.Id.List });
				found ??= FindViewById<ListView> (Android.Resource.Id.List);
				if (found != list) {
					list = found;
					list.ItemClick += (s, e) => OnListItemClick (list, e.View, e.Position, e.Id);
				}
				return list;
			}
		}

		public IListAdapter ListAdapter {
			get => ListView.Adapter;
			set => ListView.Adapter = value;
		}

		protected virtual void OnListItemClick (ListView l, View v, int position, long id) { }
	}
}
