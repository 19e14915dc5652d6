// Stand-in for Android.Views.IMenu / IMenuItem (android.view.Menu / MenuItem): an activity's options menu and the action
// bar's Home item.
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/Menu", "", "")]
	public interface IMenu : IJavaObject { }

	[Register ("android/view/MenuItem", "", "")]
	public interface IMenuItem : IJavaObject
	{
		int ItemId { get; }
	}

	internal sealed class Menu : Java.Lang.Object, IMenu { }

	internal sealed class MenuItem : Java.Lang.Object, IMenuItem
	{
		public MenuItem (int itemId) => ItemId = itemId;

		public int ItemId { get; }
	}
}
