using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiAutoConnectTransport']"
	[Register ("com/soltalin/nurapi/NurApiAutoConnectTransport", "", "Com.Soltalin.Nurapi.INurApiAutoConnectTransportInvoker")]
	public interface INurApiAutoConnectTransport : IJavaObject {
	}
}
