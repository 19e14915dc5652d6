/*
 * Describes where a command reads or writes tag memory: a Databank, an integer offset and length,
 * and a byte payload. The payload is exposed as GetData and SetData methods rather than as a
 * property, matching the Java getData and setData pair with signatures ()[B and ([B)V.
 */
using System;
using Android.Runtime;

using Java.Interop;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations; // Databank

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters
{
	[Register ("com/uk/cynenia/rfid/asciiprotocol/parameters/IDatabankParameters", "", "Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IDatabankParametersInvoker")]
	public interface IDatabankParameters : Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{

		Databank Bank {
			[Register ("getBank", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;", "GetGetBankHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IDatabankParametersInvoker, AsciiProtocol")] get;
			[Register ("setBank", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;)V", "GetSetBank_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_Databank_Handler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IDatabankParametersInvoker, AsciiProtocol")] set;
		}

		/// <summary>
		/// Length and Offset cross as Java int (signature I), so on both sides their values are
		/// limited to the 32-bit signed range.
		/// </summary>
		int Length {
			[Register ("getLength", "()I", "GetGetLengthHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IDatabankParametersInvoker, AsciiProtocol")] get;
			[Register ("setLength", "(I)V", "GetSetLength_IHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IDatabankParametersInvoker, AsciiProtocol")] set;
		}

		int Offset {
			[Register ("getOffset", "()I", "GetGetOffsetHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IDatabankParametersInvoker, AsciiProtocol")] get;
			[Register ("setOffset", "(I)V", "GetSetOffset_IHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IDatabankParametersInvoker, AsciiProtocol")] set;
		}

		[Register ("getData", "()[B", "GetGetDataHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IDatabankParametersInvoker, AsciiProtocol")]
		byte[] GetData ();

		/// <summary>
		/// The ([B)V signature means one byte array in and no result.
		/// </summary>
		[Register ("setData", "([B)V", "GetSetData_arrayBHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IDatabankParametersInvoker, AsciiProtocol")]
		void SetData (byte[] p0);

	}
}
