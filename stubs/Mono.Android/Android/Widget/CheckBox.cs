// Stand-in for Android.Widget.CheckBox / CompoundButton (android.widget.CheckBox): a tap toggles Checked, then fires Click.
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
	[Register ("android/widget/CompoundButton", DoNotGenerateAcw = true)]
	public abstract class CompoundButton : Button
	{
		protected CompoundButton (Context context) : base (context) { }

		protected CompoundButton (Context context, IAttributeSet attrs) : base (context, attrs) =>
			Checked = (attrs as AttributeSet)?.GetBool ("checked") ?? false;

		public bool Checked { get; set; }

		public override bool PerformClick ()
		{
			Checked = !Checked;
			base.PerformClick ();
			// This always returns true; Android returns whether a click listener handled the
			// click.
			return true;
		}
	}

	[Register ("android/widget/CheckBox", DoNotGenerateAcw = true)]
	public class CheckBox : CompoundButton
	{
		public CheckBox (Context context) : base (context) { }

		public CheckBox (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}
}
