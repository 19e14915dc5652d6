// Stand-in for Android.Widget.BaseAdapter (android.widget.BaseAdapter): the base of the app's list adapters; telling it
// that its data changed lets the views showing it refresh.
using System;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/BaseAdapter", DoNotGenerateAcw = true)]
	public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
	{
		internal event Action DataSetChanged;

		public abstract int Count { get; }

		public abstract Java.Lang.Object GetItem (int position);

		public abstract long GetItemId (int position);

		public abstract View GetView (int position, View convertView, ViewGroup parent);

		public void NotifyDataSetChanged () => DataSetChanged?.Invoke ();
	}
}
