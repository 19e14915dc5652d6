// Stand-in for Android.Widget.IAdapter / IListAdapter / ISpinnerAdapter (android.widget.Adapter and its kinds): the rows
// of a list or spinner, each made by GetView.
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/Adapter", "", "")]
	public interface IAdapter : IJavaObject
	{
		int Count { get; }

		Java.Lang.Object GetItem (int position);

		long GetItemId (int position);

		View GetView (int position, View convertView, ViewGroup parent);
	}

	[Register ("android/widget/ListAdapter", "", "")]
	public interface IListAdapter : IAdapter { }

	[Register ("android/widget/SpinnerAdapter", "", "")]
	public interface ISpinnerAdapter : IAdapter { }
}
