/*
 * Declares the scanner's three-callback listener interface together with two adapters for it.
 * INurDeviceScannerListenerInvoker wraps a Java object that implements the interface, so C# can
 * call its methods through JNI with method IDs cached per instance.
 * INurDeviceScannerListenerImplementor works in the opposite direction: it is a Java object whose
 * callbacks raise C# EventHandler delegates with a stored sender. DeviceFoundEventArgs carries the
 * found spec to OnDeviceFoundHandler.
 */
using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {
	public partial class NurDeviceScanner {

		/// <summary>
		/// The third Register argument names the invoker type used to wrap Java listeners that
		/// reach C# without a managed peer. Each method's Register names the handler factory that
		/// lives in that invoker.
		/// </summary>
		[global::Android.Runtime.Register ("com/soltalin/nurapi/NurDeviceScanner$NurDeviceScannerListener", "", "Com.Soltalin.Nurapi.NurDeviceScanner/INurDeviceScannerListenerInvoker")]
		public interface INurDeviceScannerListener : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner.NurDeviceScannerListener']/method[@name='onDeviceFound' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurDeviceSpec']]"
			[global::Android.Runtime.Register ("onDeviceFound", "(Lcom/soltalin/nurapi/NurDeviceSpec;)V", "GetOnDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_Handler:Com.Soltalin.Nurapi.NurDeviceScanner/INurDeviceScannerListenerInvoker, NurApiXamarin.Android.NurApiAndroid.Binding")]
			void OnDeviceFound (global::Com.Soltalin.Nurapi.NurDeviceSpec p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner.NurDeviceScannerListener']/method[@name='onScanFinished' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onScanFinished", "()V", "GetOnScanFinishedHandler:Com.Soltalin.Nurapi.NurDeviceScanner/INurDeviceScannerListenerInvoker, NurApiXamarin.Android.NurApiAndroid.Binding")]
			void OnScanFinished ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner.NurDeviceScannerListener']/method[@name='onScanStarted' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onScanStarted", "()V", "GetOnScanStartedHandler:Com.Soltalin.Nurapi.NurDeviceScanner/INurDeviceScannerListenerInvoker, NurApiXamarin.Android.NurApiAndroid.Binding")]
			void OnScanStarted ();
		}

		[global::Android.Runtime.Register ("com/soltalin/nurapi/NurDeviceScanner$NurDeviceScannerListener", DoNotGenerateAcw=true)]
		internal class INurDeviceScannerListenerInvoker : global::Java.Lang.Object, INurDeviceScannerListener {

			/// <summary>
			/// JNI table for the interface class; here it supplies only the interface class
			/// reference and the managed peer type.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurDeviceScanner$NurDeviceScannerListener", typeof (INurDeviceScannerListenerInvoker));

			/// <summary>
			/// The interface's class handle, which Validate uses to check that an incoming object
			/// really implements the listener.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete class, created separately for each
			/// instance. Every method ID below is resolved against it.
			/// </summary>
			IntPtr class_ref;

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the concrete class rather than the interface, so member lookups by the
				// base class use the actual Java class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static INurDeviceScannerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				// The null-forgiving operator is applied, so the return type carries no null check
				// even when the handle is zero.
				return global::Java.Lang.Object.GetObject<INurDeviceScannerListener> (handle, transfer)!;
			}

			/// <summary>
			/// Runs inside the base(...) argument, so a handle of the wrong class throws
			/// InvalidCastException, naming its actual Java class, before the wrapper takes
			/// ownership of it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.soltalin.nurapi.NurDeviceScanner.NurDeviceScannerListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference once and then zeroes it, so a second Dispose
				// does nothing before the base class releases the object handle.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public INurDeviceScannerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is only valid until the current
				// native frame returns. It is promoted to a global reference that lasts as long as
				// the wrapper, and the local reference is then deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_;
#pragma warning disable 0169
			static Delegate GetOnDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_Handler ()
			{
				// Built on the first request and reused afterwards, like the delegates in the
				// scanner class.
				if (cb_onDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_ == null)
					cb_onDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_);
				return cb_onDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_;
			}

			static void n_OnDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Java enters here when onDeviceFound reaches a C# implementation. Both handles
				// are borrowed, and the spec wrapper is passed on, possibly as null.
				global::Com.Soltalin.Nurapi.NurDeviceScanner.INurDeviceScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner.INurDeviceScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Soltalin.Nurapi.NurDeviceSpec? p0 = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceSpec> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnDeviceFound (p0);
			}

			IntPtr id_onDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_;
			public unsafe void OnDeviceFound (global::Com.Soltalin.Nurapi.NurDeviceSpec? p0)
			{
				// A zero ID means the method has not been resolved yet. The first call looks it up
				// by name and signature on class_ref, and later calls reuse it.
				if (id_onDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_ == IntPtr.Zero)
					id_onDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_ = JNIEnv.GetMethodID (class_ref, "onDeviceFound", "(Lcom/soltalin/nurapi/NurDeviceSpec;)V");
				JValue* __args = stackalloc JValue [1];
				// The spec's handle is placed in a one-element JValue array for the JNI call.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDeviceFound_Lcom_soltalin_nurapi_NurDeviceSpec_, __args);
			}

			static Delegate? cb_onScanFinished;
#pragma warning disable 0169
			static Delegate GetOnScanFinishedHandler ()
			{
				// The OnScanFinished callback delegate is created on the first request.
				if (cb_onScanFinished == null)
					cb_onScanFinished = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnScanFinished);
				return cb_onScanFinished;
			}

			static void n_OnScanFinished (IntPtr jnienv, IntPtr native__this)
			{
				// Looks up the managed implementation and forwards the no-argument callback to it.
				global::Com.Soltalin.Nurapi.NurDeviceScanner.INurDeviceScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner.INurDeviceScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnScanFinished ();
			}

			IntPtr id_onScanFinished;
			public unsafe void OnScanFinished ()
			{
				// Resolved lazily and cached per instance, the same way onDeviceFound is.
				if (id_onScanFinished == IntPtr.Zero)
					id_onScanFinished = JNIEnv.GetMethodID (class_ref, "onScanFinished", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onScanFinished);
			}

			static Delegate? cb_onScanStarted;
#pragma warning disable 0169
			static Delegate GetOnScanStartedHandler ()
			{
				if (cb_onScanStarted == null)
					cb_onScanStarted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnScanStarted);
				return cb_onScanStarted;
			}

			static void n_OnScanStarted (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Soltalin.Nurapi.NurDeviceScanner.INurDeviceScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurDeviceScanner.INurDeviceScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnScanStarted ();
			}

			IntPtr id_onScanStarted;
			public unsafe void OnScanStarted ()
			{
				// Cached after the first lookup; CallVoidMethod passes no arguments.
				if (id_onScanStarted == IntPtr.Zero)
					id_onScanStarted = JNIEnv.GetMethodID (class_ref, "onScanStarted", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onScanStarted);
			}

		}

		/// <summary>
		/// p0 is set only in the constructor and exposed through a getter only, so the event data
		/// cannot change after it is raised.
		/// </summary>
		public class DeviceFoundEventArgs : global::System.EventArgs {

			public DeviceFoundEventArgs (global::Com.Soltalin.Nurapi.NurDeviceSpec? p0)
			{
				this.p0 = p0;
			}

			global::Com.Soltalin.Nurapi.NurDeviceSpec? p0;
			public global::Com.Soltalin.Nurapi.NurDeviceSpec? P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// The Register names a Java class whose instances forward the three listener callbacks to
		/// this object.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/soltalin/nurapi/NurDeviceScanner_NurDeviceScannerListenerImplementor")]
		internal sealed class INurDeviceScannerListenerImplementor : global::Java.Lang.Object, INurDeviceScannerListener {
			/// <summary>
			/// Passed unchanged as the sender argument to every handler this implementor raises.
			/// </summary>
			object sender;

			public INurDeviceScannerListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/soltalin/nurapi/NurDeviceScanner_NurDeviceScannerListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// FinishCreateInstance runs the Java no-argument constructor on the handle created
				// in the base call; the sender is stored afterwards.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// These are public delegate fields rather than events, so callers combine or replace
			/// them directly, and each is null while no handler is set.
			/// </summary>
			public global::System.EventHandler<global::Com.Soltalin.Nurapi.NurDeviceScanner.DeviceFoundEventArgs>? OnDeviceFoundHandler;
			public global::System.EventHandler? OnScanFinishedHandler;
			public global::System.EventHandler? OnScanStartedHandler;

#pragma warning disable 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner.NurDeviceScannerListener']/method[@name='onDeviceFound' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurDeviceSpec']]"
			public void OnDeviceFound (global::Com.Soltalin.Nurapi.NurDeviceSpec? p0)
			{
				// The handler is copied to a local before the null check, so clearing the field
				// between the check and the call cannot cause a NullReferenceException.
				var __h = OnDeviceFoundHandler;
				if (__h != null)
					__h (sender, new global::Com.Soltalin.Nurapi.NurDeviceScanner.DeviceFoundEventArgs (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner.NurDeviceScannerListener']/method[@name='onScanFinished' and count(parameter)=0]"
			public void OnScanFinished ()
			{
				// A new EventArgs is created for each call, because the callback has no data of
				// its own to pass.
				var __h = OnScanFinishedHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurDeviceScanner.NurDeviceScannerListener']/method[@name='onScanStarted' and count(parameter)=0]"
			public void OnScanStarted ()
			{
				var __h = OnScanStartedHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			/// <summary>
			/// True only when none of the three handlers is set; for example, if only
			/// OnScanStartedHandler is assigned, the result is false.
			/// </summary>
			internal static bool __IsEmpty (INurDeviceScannerListenerImplementor value)
			{
				return value.OnDeviceFoundHandler == null && value.OnScanFinishedHandler == null && value.OnScanStartedHandler == null;
			}
		}
	}
}
