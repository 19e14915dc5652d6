/*
 * Controls two response options of a command, one about including a date and time and one about
 * using an alert. Each is held as a TriState and read or written through a Java getter and setter
 * pair.
 */
using System;
using Android.Runtime;

using Java.Interop;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations; // TriState

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters
{
	[Register ("com/uk/cynenia/rfid/asciiprotocol/parameters/IResponseParameters", "", "Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IResponseParametersInvoker")]
	public interface IResponseParameters : Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// TriState is a Java object type here (signature Lcom/.../TriState;), so these values are
		/// references rather than bools, and Java code sees getIncludeDateTime and
		/// setIncludeDateTime.
		/// </summary>
		TriState IncludeDateTime {
			[Register ("getIncludeDateTime", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "GetGetIncludeDateTimeHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IResponseParametersInvoker, AsciiProtocol")] get;
			[Register ("setIncludeDateTime", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "GetSetIncludeDateTime_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_Handler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IResponseParametersInvoker, AsciiProtocol")] set;
		}

		TriState UseAlert {
			[Register ("getUseAlert", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "GetGetUseAlertHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IResponseParametersInvoker, AsciiProtocol")] get;
			[Register ("setUseAlert", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "GetSetUseAlert_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_Handler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IResponseParametersInvoker, AsciiProtocol")] set;
		}

	}
}
