// Stand-in for Android.Runtime.JNINativeWrapper: wraps a native-callback delegate (here Java calls managed code directly,
// so the delegate is returned as it is).
using System;

namespace Android.Runtime
{
	public static class JNINativeWrapper
	{
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}
}
