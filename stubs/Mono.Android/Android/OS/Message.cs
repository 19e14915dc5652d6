// Stand-in for Android.OS.Message (android.os.Message): what and object sent to a Handler.
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Message", DoNotGenerateAcw = true)]
	public sealed class Message : Java.Lang.Object
	{
		public int What { get; set; }

		public Java.Lang.Object Obj { get; set; }

		public Handler Target { get; set; }

		public void SendToTarget () => Target.SendMessage (this);
	}
}
