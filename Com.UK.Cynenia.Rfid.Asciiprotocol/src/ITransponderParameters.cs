/*
 * Chooses what a reply reports about each transponder; here whether it carries the transponder's
 * RSSI, a TriState read and written through a Java getter and setter pair.
 */
using System;
using Android.Runtime;

using Java.Interop;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations; // TriState

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters
{
	[Register ("com/uk/cynenia/rfid/asciiprotocol/parameters/ITransponderParameters", "", "Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ITransponderParametersInvoker")]
	public interface ITransponderParameters : Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{

		TriState IncludeTransponderRssi {
			[Register ("getIncludeTransponderRssi", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "GetGetIncludeTransponderRssiHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ITransponderParametersInvoker, AsciiProtocol")] get;
			[Register ("setIncludeTransponderRssi", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "GetSetIncludeTransponderRssi_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_Handler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ITransponderParametersInvoker, AsciiProtocol")] set;
		}

	}
}
