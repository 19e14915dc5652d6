// Stand-in for GeneratedEnumAttribute: marks an int that a binding generator could have turned into an enum.
namespace System.Runtime.InteropServices
{
	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute { }
}
