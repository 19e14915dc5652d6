/*
 * Declares, as a managed view of a Java interface, a command's three TriState settings for reading
 * back parameters, resetting them or taking no action, each paired with a boolean Implements query
 * of the same stem. Calls on a Java object go through the Invoker type named in the Register
 * attributes, which maps each member to its Java method and JNI signature. A managed class that
 * implements the interface is reached from Java through the handler methods named there.
 */
using System;
using Android.Runtime;

using Java.Interop;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations; // TriState

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters
{
	/// <summary>
	/// The empty second argument is the signature slot, which a type does not use; the third names
	/// the Invoker class that wraps a Java object cast to this interface.
	/// </summary>
	[Register ("com/uk/cynenia/rfid/asciiprotocol/parameters/ICommandParameters", "", "Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ICommandParametersInvoker")]
	public interface ICommandParameters : Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// The JNI signature ()Z means no arguments and a Java boolean result, so each Implements
		/// call returns a plain bool.
		/// </summary>
		[Register ("implementsReadParameters", "()Z", "GetImplementsReadParametersHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ICommandParametersInvoker, AsciiProtocol")]
		bool ImplementsReadParameters ();

		[Register ("implementsResetParameters", "()Z", "GetImplementsResetParametersHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ICommandParametersInvoker, AsciiProtocol")]
		bool ImplementsResetParameters ();

		[Register ("implementsTakeNoAction", "()Z", "GetImplementsTakeNoActionHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ICommandParametersInvoker, AsciiProtocol")]
		bool ImplementsTakeNoAction ();

		/// <summary>
		/// Getter and setter are registered separately, so Java sees getReadParameters and
		/// setReadParameters rather than one property.
		/// </summary>
		TriState ReadParameters {
			[Register ("getReadParameters", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "GetGetReadParametersHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ICommandParametersInvoker, AsciiProtocol")] get;
			[Register ("setReadParameters", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "GetSetReadParameters_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_Handler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ICommandParametersInvoker, AsciiProtocol")] set;
		}

		TriState ResetParameters {
			[Register ("getResetParameters", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "GetGetResetParametersHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ICommandParametersInvoker, AsciiProtocol")] get;
			[Register ("setResetParameters", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "GetSetResetParameters_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_Handler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ICommandParametersInvoker, AsciiProtocol")] set;
		}

		TriState TakeNoAction {
			[Register ("getTakeNoAction", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "GetGetTakeNoActionHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ICommandParametersInvoker, AsciiProtocol")] get;
			[Register ("setTakeNoAction", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "GetSetTakeNoAction_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_Handler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ICommandParametersInvoker, AsciiProtocol")] set;
		}

	}
}
