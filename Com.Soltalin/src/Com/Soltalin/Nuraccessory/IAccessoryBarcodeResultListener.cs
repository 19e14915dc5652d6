/*
 * Declares the managed side of a Java listener with one callback, OnBarcodeResult, which receives
 * an AccessoryBarcodeResult that may be null. The Register attribute maps it to the Java method
 * onBarcodeResult and names the invoker type used to call Java implementations.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nuraccessory {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.soltalin.nuraccessory']/interface[@name='AccessoryBarcodeResultListener']"
	[Register ("com/soltalin/nuraccessory/AccessoryBarcodeResultListener", "", "Com.Soltalin.Nuraccessory.IAccessoryBarcodeResultListenerInvoker")]
	public partial interface IAccessoryBarcodeResultListener : IJavaObject, IJavaPeerable {

		[Register ("onBarcodeResult", "(Lcom/soltalin/nuraccessory/AccessoryBarcodeResult;)V", "GetOnBarcodeResult_Lcom_soltalin_nuraccessory_AccessoryBarcodeResult_Handler:Com.Soltalin.Nuraccessory.IAccessoryBarcodeResultListenerInvoker, NurApiXamarin.Android.NurApiAndroid.Binding")]
		void OnBarcodeResult (global::Com.Soltalin.Nuraccessory.AccessoryBarcodeResult? p0);

	}
}
