/*
 * Turns Java unknown-event callbacks into a .NET event. The implementor is itself a Java object.
 * When Java calls HandleUnknownEvent, it wraps the argument, which may be null, in
 * NurApiUnknownEventEventArgs and raises Handler with the sender captured at construction.
 * __IsEmpty returns true once no handler is attached.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiUnknownEventListener']"
	[Register ("com/soltalin/nurapi/NurApiUnknownEventListener", "", "Com.Soltalin.Nurapi.INurApiUnknownEventListenerInvoker")]
	public partial interface INurApiUnknownEventListener : IJavaObject, IJavaPeerable {

		[Register ("handleUnknownEvent", "(Lcom/soltalin/nurapi/NurEventUnknown;)V", "GetHandleUnknownEvent_Lcom_soltalin_nurapi_NurEventUnknown_Handler:Com.Soltalin.Nurapi.INurApiUnknownEventListenerInvoker, NurApiXamarin.Android.NurApi.Binding")]
		void HandleUnknownEvent (global::Com.Soltalin.Nurapi.NurEventUnknown? p0);

	}

	[Register ("mono/com/soltalin/nurapi/NurApiUnknownEventListenerImplementor")]
	internal sealed class INurApiUnknownEventListenerImplementor : global::Java.Lang.Object, INurApiUnknownEventListener {
		object sender;

		public System.EventHandler<NurApiUnknownEventEventArgs>? Handler;

		public INurApiUnknownEventListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/soltalin/nurapi/NurApiUnknownEventListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Finishes the two-step creation begun in the base initializer by running the Java
			// no-argument constructor on Handle.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public void HandleUnknownEvent (global::Com.Soltalin.Nurapi.NurEventUnknown? p0)
		{
			// Reads Handler once into a local, so an unsubscribe on another thread between the
			// null check and the call cannot lead to invoking null.
			var __h = Handler;
			if (__h != null)
				__h (sender, new NurApiUnknownEventEventArgs (p0));
		}

		internal static bool __IsEmpty (INurApiUnknownEventListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
