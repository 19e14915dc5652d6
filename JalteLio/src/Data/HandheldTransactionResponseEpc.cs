/*
 * Holds one tag code from a scan response as a serial number and a hex string, both freely
 * settable; ToString returns only the serial number, which may be null.
 */
using JalteLio.Data;

namespace JalteLio.Data
{
	public class HandheldTransactionResponseEpc
	{
		private string serialNumber;
		private string hex;
		
		public HandheldTransactionResponseEpc() {}
		
		public HandheldTransactionResponseEpc(string serialNumber, string hex)
		{
			this.serialNumber = serialNumber;
			this.hex =  hex;
		}

		public string SerialNumber {
			get {return serialNumber;}
			set {serialNumber = value;}
		}
		
		public string Hex {
			get {return hex;}
			set {hex = value;}
		}
		
		public override string ToString()
		{
			return serialNumber;
		}
	}
}
