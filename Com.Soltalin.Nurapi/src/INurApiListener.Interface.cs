using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']"
	[Register ("com/soltalin/nurapi/NurApiListener", "", "Com.Soltalin.Nurapi.INurApiListenerInvoker")]
	public partial interface INurApiListener : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='IOChangeEvent']"
		[Register ("IOChangeEvent", "(Lcom/soltalin/nurapi/NurEventIOChange;)V", "GetIOChangeEvent_Lcom_soltalin_nurapi_NurEventIOChange_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApiXamarin.Android.NurApi.Binding")]
		void IOChangeEvent (global::Com.Soltalin.Nurapi.NurEventIOChange p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='autotuneEvent']"
		[Register ("autotuneEvent", "(Lcom/soltalin/nurapi/NurEventAutotune;)V", "GetAutotuneEvent_Lcom_soltalin_nurapi_NurEventAutotune_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApiXamarin.Android.NurApi.Binding")]
		void AutotuneEvent (global::Com.Soltalin.Nurapi.NurEventAutotune p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='bootEvent']"
		[Register ("bootEvent", "(Ljava/lang/String;)V", "GetBootEvent_Ljava_lang_String_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApiXamarin.Android.NurApi.Binding")]
		void BootEvent (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='clientConnectedEvent']"
		[Register ("clientConnectedEvent", "(Lcom/soltalin/nurapi/NurEventClientInfo;)V", "GetClientConnectedEvent_Lcom_soltalin_nurapi_NurEventClientInfo_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApiXamarin.Android.NurApi.Binding")]
		void ClientConnectedEvent (global::Com.Soltalin.Nurapi.NurEventClientInfo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='clientDisconnectedEvent']"
		[Register ("clientDisconnectedEvent", "(Lcom/soltalin/nurapi/NurEventClientInfo;)V", "GetClientDisconnectedEvent_Lcom_soltalin_nurapi_NurEventClientInfo_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApiXamarin.Android.NurApi.Binding")]
		void ClientDisconnectedEvent (global::Com.Soltalin.Nurapi.NurEventClientInfo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='connectedEvent']"
		[Register ("connectedEvent", "()V", "GetConnectedEventHandler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApiXamarin.Android.NurApi.Binding")]
		void ConnectedEvent ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='debugMessageEvent']"
		[Register ("debugMessageEvent", "(Ljava/lang/String;)V", "GetDebugMessageEvent_Ljava_lang_String_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApiXamarin.Android.NurApi.Binding")]
		void DebugMessageEvent (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='deviceSearchEvent']"
		[Register ("deviceSearchEvent", "(Lcom/soltalin/nurapi/NurEventDeviceInfo;)V", "GetDeviceSearchEvent_Lcom_soltalin_nurapi_NurEventDeviceInfo_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApiXamarin.Android.NurApi.Binding")]
		void DeviceSearchEvent (global::Com.Soltalin.Nurapi.NurEventDeviceInfo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='disconnectedEvent']"
		[Register ("disconnectedEvent", "()V", "GetDisconnectedEventHandler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApiXamarin.Android.NurApi.Binding")]
		void DisconnectedEvent ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='epcEnumEvent']"
		[Register ("epcEnumEvent", "(Lcom/soltalin/nurapi/NurEventEpcEnum;)V", "GetEpcEnumEvent_Lcom_soltalin_nurapi_NurEventEpcEnum_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApiXamarin.Android.NurApi.Binding")]
		void EpcEnumEvent (global::Com.Soltalin.Nurapi.NurEventEpcEnum p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='frequencyHopEvent']"
		[Register ("frequencyHopEvent", "(Lcom/soltalin/nurapi/NurEventFrequencyHop;)V", "GetFrequencyHopEvent_Lcom_soltalin_nurapi_NurEventFrequencyHop_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApiXamarin.Android.NurApi.Binding")]
		void FrequencyHopEvent (global::Com.Soltalin.Nurapi.NurEventFrequencyHop p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='inventoryExtendedStreamEvent']"
		[Register ("inventoryExtendedStreamEvent", "(Lcom/soltalin/nurapi/NurEventInventory;)V", "GetInventoryExtendedStreamEvent_Lcom_soltalin_nurapi_NurEventInventory_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApiXamarin.Android.NurApi.Binding")]
		void InventoryExtendedStreamEvent (global::Com.Soltalin.Nurapi.NurEventInventory p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='inventoryStreamEvent']"
		[Register ("inventoryStreamEvent", "(Lcom/soltalin/nurapi/NurEventInventory;)V", "GetInventoryStreamEvent_Lcom_soltalin_nurapi_NurEventInventory_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApiXamarin.Android.NurApi.Binding")]
		void InventoryStreamEvent (global::Com.Soltalin.Nurapi.NurEventInventory p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='logEvent']"
		[Register ("logEvent", "(ILjava/lang/String;)V", "GetLogEvent_ILjava_lang_String_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApiXamarin.Android.NurApi.Binding")]
		void LogEvent (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='nxpEasAlarmEvent']"
		[Register ("nxpEasAlarmEvent", "(Lcom/soltalin/nurapi/NurEventNxpAlarm;)V", "GetNxpEasAlarmEvent_Lcom_soltalin_nurapi_NurEventNxpAlarm_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApiXamarin.Android.NurApi.Binding")]
		void NxpEasAlarmEvent (global::Com.Soltalin.Nurapi.NurEventNxpAlarm p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='programmingProgressEvent']"
		[Register ("programmingProgressEvent", "(Lcom/soltalin/nurapi/NurEventProgrammingProgress;)V", "GetProgrammingProgressEvent_Lcom_soltalin_nurapi_NurEventProgrammingProgress_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApiXamarin.Android.NurApi.Binding")]
		void ProgrammingProgressEvent (global::Com.Soltalin.Nurapi.NurEventProgrammingProgress p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='tagTrackingChangeEvent']"
		[Register ("tagTrackingChangeEvent", "(Lcom/soltalin/nurapi/NurEventTagTrackingChange;)V", "GetTagTrackingChangeEvent_Lcom_soltalin_nurapi_NurEventTagTrackingChange_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApiXamarin.Android.NurApi.Binding")]
		void TagTrackingChangeEvent (global::Com.Soltalin.Nurapi.NurEventTagTrackingChange p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='tagTrackingScanEvent']"
		[Register ("tagTrackingScanEvent", "(Lcom/soltalin/nurapi/NurEventTagTrackingData;)V", "GetTagTrackingScanEvent_Lcom_soltalin_nurapi_NurEventTagTrackingData_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApiXamarin.Android.NurApi.Binding")]
		void TagTrackingScanEvent (global::Com.Soltalin.Nurapi.NurEventTagTrackingData p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='traceTagEvent']"
		[Register ("traceTagEvent", "(Lcom/soltalin/nurapi/NurEventTraceTag;)V", "GetTraceTagEvent_Lcom_soltalin_nurapi_NurEventTraceTag_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApiXamarin.Android.NurApi.Binding")]
		void TraceTagEvent (global::Com.Soltalin.Nurapi.NurEventTraceTag p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='triggeredReadEvent']"
		[Register ("triggeredReadEvent", "(Lcom/soltalin/nurapi/NurEventTriggeredRead;)V", "GetTriggeredReadEvent_Lcom_soltalin_nurapi_NurEventTriggeredRead_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApiXamarin.Android.NurApi.Binding")]
		void TriggeredReadEvent (global::Com.Soltalin.Nurapi.NurEventTriggeredRead p0);
	}
}
