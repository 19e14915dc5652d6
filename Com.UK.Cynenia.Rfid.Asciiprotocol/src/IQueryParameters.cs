/*
 * Groups three query settings, QuerySelect, QuerySession and QueryTarget. Each is an enumeration
 * carried as a Java object reference and exposed as a get/set property over the matching Java
 * methods.
 */
using System;
using Android.Runtime;

using Java.Interop;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations; // QuerySelect

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters
{
	[Register ("com/uk/cynenia/rfid/asciiprotocol/parameters/IQueryParameters", "", "Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IQueryParametersInvoker")]
	public interface IQueryParameters : Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// The L...; form in the signature marks the enumeration as a Java object, so the value is
		/// a reference rather than a primitive and null is representable.
		/// </summary>
		QuerySelect QuerySelect {
			[Register ("getQuerySelect", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySelect;", "GetGetQuerySelectHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IQueryParametersInvoker, AsciiProtocol")] get;
			[Register ("setQuerySelect", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySelect;)V", "GetSetQuerySelect_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_QuerySelect_Handler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IQueryParametersInvoker, AsciiProtocol")] set;
		}

		QuerySession QuerySession {
			[Register ("getQuerySession", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession;", "GetGetQuerySessionHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IQueryParametersInvoker, AsciiProtocol")] get;
			[Register ("setQuerySession", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession;)V", "GetSetQuerySession_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_QuerySession_Handler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IQueryParametersInvoker, AsciiProtocol")] set;
		}

		/// <summary>
		/// Each property here shares its name with its own type, which C# allows; inside an
		/// implementation the name binds to the property or to the type by context.
		/// </summary>
		QueryTarget QueryTarget {
			[Register ("getQueryTarget", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QueryTarget;", "GetGetQueryTargetHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IQueryParametersInvoker, AsciiProtocol")] get;
			[Register ("setQueryTarget", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QueryTarget;)V", "GetSetQueryTarget_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_QueryTarget_Handler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IQueryParametersInvoker, AsciiProtocol")] set;
		}

	}
}
