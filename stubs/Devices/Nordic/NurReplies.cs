// Stand-in for the Java reply, event and exception classes of the Nordic reader SDK (com.soltalin.nurapi
// NurRespInventory, NurRespReadData, NurEventInventory, NurEventIOChange, NurApiException): their Java fields.
using Java.Interop;

namespace Devices.Nordic
{
	public class NurRespInventory : JavaObject
	{
		public int numTagsFound, numTagsMem;
	}

	public class NurRespReadData : JavaObject
	{
		public byte [] epc;
		public string epcStr;
		public int rssi, scaledRssi;
	}

	public class NurEventInventory : JavaObject
	{
		public bool stopped;
		public int tagsAdded;
	}

	public class NurEventIOChange : JavaObject
	{
		public int source, direction;
	}

	public class NurApiException : JavaException
	{
		/// <summary>Error codes of the reader module.</summary>
		public const int NoTag = 32, MemoryOverrun = 34;

		public int error;

		public NurApiException (string message, int error) : base ("com/soltalin/nurapi/NurApiException", message) => this.error = error;
	}
}
