// Stand-in for Android.Runtime.GeneratedEnumAttribute: marks an enum parameter that stands for a Java int (the app's
// overrides of OnActivityResult / OnRequestPermissionsResult carry it).
using System;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute { }
}
