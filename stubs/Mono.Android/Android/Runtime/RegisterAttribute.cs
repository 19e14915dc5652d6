// Stand-in for Android.Runtime.RegisterAttribute: the Java name (and JNI signature, connector) of a binding type or member.
// The runtime stand-in reads it to find the C# member that a Java call on a managed object means.
using System;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.All, AllowMultiple = false, Inherited = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) => Name = name;

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}
}
