// Stand-in for Android.Media.ToneGenerator (android.media.ToneGenerator): beeps, which the host does not sound.
using Android.Runtime;

namespace Android.Media
{
	[Register ("android/media/ToneGenerator", DoNotGenerateAcw = true)]
	public class ToneGenerator : Java.Lang.Object
	{
		public ToneGenerator (Stream streamType, int volume) { }

		public bool StartTone (Tone toneType, int durationMs) => true;
	}

	public enum Tone
	{
		CdmaAlertCallGuard = 93,
	}

	public enum Stream
	{
		NotificationDefault = -1,
	}
}
