/*
 * Pairs a SelectAction with a SelectTarget, the two enumeration settings of a select step. Each is
 * exposed to managed code as a property over Java's get and set methods.
 */
using System;
using Android.Runtime;

using Java.Interop;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations; // SelectAction

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters
{
	[Register ("com/uk/cynenia/rfid/asciiprotocol/parameters/ISelectControlParameters", "", "Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectControlParametersInvoker")]
	public interface ISelectControlParameters : Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// Setting the property calls setSelectAction on the Java object with the enumeration's
		/// Java reference; reading it calls getSelectAction and wraps the returned reference.
		/// </summary>
		SelectAction SelectAction {
			[Register ("getSelectAction", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;", "GetGetSelectActionHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectControlParametersInvoker, AsciiProtocol")] get;
			[Register ("setSelectAction", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;)V", "GetSetSelectAction_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_SelectAction_Handler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectControlParametersInvoker, AsciiProtocol")] set;
		}

		SelectTarget SelectTarget {
			[Register ("getSelectTarget", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;", "GetGetSelectTargetHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectControlParametersInvoker, AsciiProtocol")] get;
			[Register ("setSelectTarget", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;)V", "GetSetSelectTarget_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_SelectTarget_Handler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectControlParametersInvoker, AsciiProtocol")] set;
		}

	}
}
