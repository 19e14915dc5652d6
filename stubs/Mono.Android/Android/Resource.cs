// Stand-in for Android.Resource (android.R): the platform's own resource ids that the app names.
namespace Android
{
	public sealed class Resource
	{
		public sealed class Id
		{
			public const int Home = 16908332;
			public const int List = 16908298;
		}

		public sealed class Layout
		{
			public const int SimpleSpinnerDropDownItem = 17367049;
		}

		public sealed class Attribute
		{
			public const int DefaultValue = 16843245;
		}
	}
}
