// Stand-in for Android.Widget.ProgressBar (android.widget.ProgressBar): a bar holding progress out of max.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/ProgressBar", DoNotGenerateAcw = true)]
	public class ProgressBar : View
	{
		int progress;

		public ProgressBar (Context context) : base (context) { }

		public ProgressBar (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			var a = attrs as AttributeSet;
			Max = a?.GetInt ("max") ?? 100;
			Progress = a?.GetInt ("progress") ?? 0;
		}

		/// <summary>
		/// Lowering Max leaves Progress above it; Android cuts Progress down.
		/// </summary>
		public int Max { get; set; } = 100;

		public int Progress {
			get => progress;
			set => progress = Math.Clamp (value, 0, Max);
		}
	}
}
