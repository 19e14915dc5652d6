/*
 * Holds a QAlgorithm enumeration value and an integer QValue, both read and written through Java
 * getter and setter pairs.
 */
using System;
using Android.Runtime;

using Java.Interop;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations; // QAlgorithm

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters
{
	[Register ("com/uk/cynenia/rfid/asciiprotocol/parameters/IQAlgorithmParameters", "", "Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IQAlgorithmParametersInvoker")]
	public interface IQAlgorithmParameters : Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{

		QAlgorithm QAlgorithm {
			[Register ("getQAlgorithm", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QAlgorithm;", "GetGetQAlgorithmHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IQAlgorithmParametersInvoker, AsciiProtocol")] get;
			[Register ("setQAlgorithm", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QAlgorithm;)V", "GetSetQAlgorithm_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_QAlgorithm_Handler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IQAlgorithmParametersInvoker, AsciiProtocol")] set;
		}

		/// <summary>
		/// QValue is a plain Java int, and this declaration enforces no range, so any limit lies
		/// with the implementing class.
		/// </summary>
		int QValue {
			[Register ("getQValue", "()I", "GetGetQValueHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IQAlgorithmParametersInvoker, AsciiProtocol")] get;
			[Register ("setQValue", "(I)V", "GetSetQValue_IHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IQAlgorithmParametersInvoker, AsciiProtocol")] set;
		}

	}
}
