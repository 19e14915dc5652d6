/*
 * Describes the mask that picks which tags a select applies to. It names the Databank to match in,
 * an offset and length into that bank, and the pattern to compare, given as a string in
 * SelectData.
 */
using System;
using Android.Runtime;

using Java.Interop;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations; // Databank

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters
{
	[Register ("com/uk/cynenia/rfid/asciiprotocol/parameters/ISelectMaskParameters", "", "Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectMaskParametersInvoker")]
	public interface ISelectMaskParameters : Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{

		Databank SelectBank {
			[Register ("getSelectBank", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;", "GetGetSelectBankHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectMaskParametersInvoker, AsciiProtocol")] get;
			[Register ("setSelectBank", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;)V", "GetSetSelectBank_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_Databank_Handler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectMaskParametersInvoker, AsciiProtocol")] set;
		}

		/// <summary>
		/// SelectData crosses as a java.lang.String, unlike the byte array payload in
		/// IDatabankParameters, so its text form must be whatever the implementation parses.
		/// </summary>
		string SelectData {
			[Register ("getSelectData", "()Ljava/lang/String;", "GetGetSelectDataHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectMaskParametersInvoker, AsciiProtocol")] get;
			[Register ("setSelectData", "(Ljava/lang/String;)V", "GetSetSelectData_Ljava_lang_String_Handler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectMaskParametersInvoker, AsciiProtocol")] set;
		}

		/// <summary>
		/// SelectLength and SelectOffset are Java ints; nothing here ties SelectLength to the
		/// length of SelectData, so keeping the two consistent is up to the caller.
		/// </summary>
		int SelectLength {
			[Register ("getSelectLength", "()I", "GetGetSelectLengthHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectMaskParametersInvoker, AsciiProtocol")] get;
			[Register ("setSelectLength", "(I)V", "GetSetSelectLength_IHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectMaskParametersInvoker, AsciiProtocol")] set;
		}

		int SelectOffset {
			[Register ("getSelectOffset", "()I", "GetGetSelectOffsetHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectMaskParametersInvoker, AsciiProtocol")] get;
			[Register ("setSelectOffset", "(I)V", "GetSetSelectOffset_IHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectMaskParametersInvoker, AsciiProtocol")] set;
		}

	}
}
