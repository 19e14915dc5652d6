// Stand-in for Android.Widget.Spinner (android.widget.Spinner): a drop-down holding one selected row of its adapter.
// As on a phone, a change of selection (the first row when the adapter is set, a choice, SetSelection) is reported once
// through ItemSelected from the UI thread's queue.
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
	[Register ("android/widget/Spinner", DoNotGenerateAcw = true)]
	public class Spinner : AdapterView
	{
		ISpinnerAdapter adapter;
		int reported = -1;

		public Spinner (Context context, IAttributeSet attrs) : base (context, attrs) =>
			Focusable = (attrs as AttributeSet)?.GetBool ("focusable") ?? true;

		public ISpinnerAdapter Adapter {
			get => adapter;
			set {
				if (adapter is BaseAdapter old)
					old.DataSetChanged -= Clamp;
				adapter = value;
				if (adapter is BaseAdapter b)
					b.DataSetChanged += Clamp;
				SelectedItemPosition = -1;
				Clamp ();
			}
		}

		public override IAdapter RawAdapter => adapter;

		public int SelectedItemPosition { get; private set; } = -1;

		public void SetSelection (int position)
		{
			if (adapter == null || position < 0 || position >= adapter.Count)
				return;
			SelectedItemPosition = position;
			Report ();
		}

		void Clamp ()
		{
			var count = adapter?.Count ?? 0;
			if (count == 0)
				SelectedItemPosition = -1;
			else if (SelectedItemPosition < 0 || SelectedItemPosition >= count)
				SelectedItemPosition = 0;
			Report ();
		}

		void Report () => Android.OS.Looper.MainLooper.Post (() => {
			if (SelectedItemPosition != reported && SelectedItemPosition >= 0) {
				reported = SelectedItemPosition;
				OnItemSelected (reported);
			}
		}, 0);
	}
}
