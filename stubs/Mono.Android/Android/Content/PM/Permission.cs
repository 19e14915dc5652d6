// Stand-in for Android.Content.PM.Permission (android.content.pm.PackageManager PERMISSION_*).
namespace Android.Content.PM
{
	public enum Permission
	{
		Granted = 0,
		Denied = -1,
	}
}
