// Stand-in for Android.Content.PM.ConfigChanges and ScreenOrientation (manifest attributes of an activity).
using System;

namespace Android.Content.PM
{
	[Flags]
	public enum ConfigChanges
	{
		Keyboard = 0x10,
		KeyboardHidden = 0x20,
		Orientation = 0x80,
		ScreenSize = 0x400,
	}

	public enum ScreenOrientation
	{
		Portrait = 1,
	}
}
