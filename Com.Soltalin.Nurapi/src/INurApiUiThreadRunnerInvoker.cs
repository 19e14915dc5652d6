/*
 * Wraps a Java object implementing NurApiUiThreadRunner so managed code can hand it a Runnable. It
 * also provides the static callback through which Java can reach a managed implementation. Handle
 * validation, the global class reference and Dispose follow the same rules as in
 * INurApiTransportInvoker, with the method ID looked up lazily and cached per instance.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiUiThreadRunner']"
	[Register ("com/soltalin/nurapi/NurApiUiThreadRunner", DoNotGenerateAcw=true)]
	internal class INurApiUiThreadRunnerInvoker : global::Java.Lang.Object, INurApiUiThreadRunner {

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurApiUiThreadRunner", typeof (INurApiUiThreadRunnerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static INurApiUiThreadRunner GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<INurApiUiThreadRunner> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.soltalin.nurapi.NurApiUiThreadRunner"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INurApiUiThreadRunnerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// class_ref is held as a global reference so ThresholdClass and the method lookup can
			// use it after the constructor's JNI frame ends; Dispose deletes it.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_runOnUiThread_Ljava_lang_Runnable_;
#pragma warning disable 0169
		static Delegate GetRunOnUiThread_Ljava_lang_Runnable_Handler ()
		{
			if (cb_runOnUiThread_Ljava_lang_Runnable_ == null)
				cb_runOnUiThread_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RunOnUiThread_Ljava_lang_Runnable_);
			return cb_runOnUiThread_Ljava_lang_Runnable_;
		}

		static void n_RunOnUiThread_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Soltalin.Nurapi.INurApiUiThreadRunner __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.INurApiUiThreadRunner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both the receiver and the Runnable are wrapped without taking ownership, since those
			// references belong to the calling JNI frame.
			global::Java.Lang.IRunnable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RunOnUiThread (p0);
		}
#pragma warning restore 0169

		IntPtr id_runOnUiThread_Ljava_lang_Runnable_;
		public unsafe void RunOnUiThread (global::Java.Lang.IRunnable p0)
		{
			// The method ID is resolved against the object's runtime class on the first call and
			// reused afterwards.
			if (id_runOnUiThread_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_runOnUiThread_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "runOnUiThread", "(Ljava/lang/Runnable;)V");
			JValue* __args = stackalloc JValue [1];
			// A null Runnable is sent as a null reference. Otherwise p0 is cast to
			// Java.Lang.Object to read its Handle, so a runnable not deriving from that class
			// throws InvalidCastException here.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_runOnUiThread_Ljava_lang_Runnable_, __args);
		}

	}
}
