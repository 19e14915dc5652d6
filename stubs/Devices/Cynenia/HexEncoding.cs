// Stand-in for the Java class com.uk.cynenia.utils.HexEncoding of the Cynenia ASCII-protocol SDK: bytes to and from
// hex text.
using System;

namespace Com.UK.Cynenia.Utils
{
	public static class HexEncoding
	{
		public static string BytesToString (byte [] data) => Convert.ToHexString (data);

		public static byte [] StringToBytes (string hex) => Convert.FromHexString (hex);
	}
}
