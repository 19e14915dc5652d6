using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiTransport']"
	[Register ("com/soltalin/nurapi/NurApiTransport", "", "Com.Soltalin.Nurapi.INurApiTransportInvoker")]
	public interface INurApiTransport : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiTransport']/method[@name='isConnected' and count(parameter)=0]"
		[Register ("isConnected", "()Z", "GetIsConnectedHandler:Com.Soltalin.Nurapi.INurApiTransportInvoker, NurApiXamarin.Android.NurApi.Binding")]
		bool IsConnected { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiTransport']/method[@name='connect' and count(parameter)=0]"
		[Register ("connect", "()V", "GetConnectHandler:Com.Soltalin.Nurapi.INurApiTransportInvoker, NurApiXamarin.Android.NurApi.Binding")]
		void Connect ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiTransport']/method[@name='disableAck' and count(parameter)=0]"
		[Register ("disableAck", "()Z", "GetDisableAckHandler:Com.Soltalin.Nurapi.INurApiTransportInvoker, NurApiXamarin.Android.NurApi.Binding")]
		bool DisableAck ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiTransport']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "GetDisconnectHandler:Com.Soltalin.Nurapi.INurApiTransportInvoker, NurApiXamarin.Android.NurApi.Binding")]
		void Disconnect ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiTransport']/method[@name='readData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("readData", "([B)I", "GetReadData_arrayBHandler:Com.Soltalin.Nurapi.INurApiTransportInvoker, NurApiXamarin.Android.NurApi.Binding")]
		[return: global::System.Runtime.InteropServices.GeneratedEnumAttribute]
		int ReadData (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiTransport']/method[@name='writeData' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("writeData", "([BI)I", "GetWriteData_arrayBIHandler:Com.Soltalin.Nurapi.INurApiTransportInvoker, NurApiXamarin.Android.NurApi.Binding")]
		[return: global::System.Runtime.InteropServices.GeneratedEnumAttribute]
		int WriteData (byte[] p0, int p1);

	}
}
