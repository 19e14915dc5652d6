/*
 * Bridges the Java NurDiagReportListener to a managed event. The implementor registers as a Java
 * object, and each DiagReport call from Java becomes a Handler invocation with the stored sender
 * and a NurDiagReportEventArgs around the report. With no handler attached the call does nothing,
 * and __IsEmpty returns true in exactly that state.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurDiagReportListener']"
	[Register ("com/soltalin/nurapi/NurDiagReportListener", "", "Com.Soltalin.Nurapi.INurDiagReportListenerInvoker")]
	public partial interface INurDiagReportListener : IJavaObject, IJavaPeerable {

		[Register ("diagReport", "(Lcom/soltalin/nurapi/NurRespDiagGetReport;)V", "GetDiagReport_Lcom_soltalin_nurapi_NurRespDiagGetReport_Handler:Com.Soltalin.Nurapi.INurDiagReportListenerInvoker, NurApiXamarin.Android.NurApi.Binding")]
		void DiagReport (global::Com.Soltalin.Nurapi.NurRespDiagGetReport? p0);

	}

	[Register ("mono/com/soltalin/nurapi/NurDiagReportListenerImplementor")]
	internal sealed class INurDiagReportListenerImplementor : global::Java.Lang.Object, INurDiagReportListener {
		object sender;

		public System.EventHandler<NurDiagReportEventArgs>? Handler;

		public INurDiagReportListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/soltalin/nurapi/NurDiagReportListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Runs the Java constructor on the object that StartCreateInstance allocated in the
			// base initializer.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public void DiagReport (global::Com.Soltalin.Nurapi.NurRespDiagGetReport? p0)
		{
			// Takes a snapshot of Handler, so the delegate tested for null is the same one that
			// gets invoked.
			var __h = Handler;
			if (__h != null)
				__h (sender, new NurDiagReportEventArgs (p0));
		}

		internal static bool __IsEmpty (INurDiagReportListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
