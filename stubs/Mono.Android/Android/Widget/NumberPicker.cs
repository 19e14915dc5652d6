// Stand-in for Android.Widget.NumberPicker (android.widget.NumberPicker): a value between MinValue and MaxValue.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
	[Register ("android/widget/NumberPicker", DoNotGenerateAcw = true)]
	public class NumberPicker : LinearLayout
	{
		int value;

		public NumberPicker (Context context) : base (context) { }

		public NumberPicker (Context context, IAttributeSet attrs) : base (context, attrs) { }

		/// <summary>
		/// Setting a bound leaves Value as it is; Android moves it inside.
		/// </summary>
		public int MinValue { get; set; }

		public int MaxValue { get; set; }

		public int Value {
			get => value;
			set => this.value = Math.Clamp (value, MinValue, Math.Max (MinValue, MaxValue));
		}
	}
}
