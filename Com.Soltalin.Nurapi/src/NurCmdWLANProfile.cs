/*
 * Wraps com/soltalin/nurapi/NurCmdWLANProfile, whose three public constructors build different
 * forms of the command. The forms are an index with a delete flag; ssid, secType, secKey and
 * priority; and ssid, secKey, user, anonuser, eapmethod and priority. Each constructor picks its
 * Java constructor by signature string. String arguments become Java local references, which are
 * deleted in a finally block once the Java constructor returns. Response calls Java getResponse
 * and wraps the NurWLANProfile it returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
	[global::Android.Runtime.RegisterAttribute ("com/soltalin/nurapi/NurCmdWLANProfile", DoNotGenerateAcw=true)]
	public class NurCmdWLANProfile : global::Com.Soltalin.Nurapi.NurCmd {

		/// <summary>
		/// Shares the value 176 with NurCmdWLAN and NurCmdWLANFile.
		/// </summary>
		[global::Android.Runtime.Register ("CMD")]
		public const int Cmd = 176;

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurCmdWLANProfile", typeof (NurCmdWLANProfile));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NurCmdWLANProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Takes only primitive arguments, so nothing needs releasing afterwards. The descriptor
		/// "(IZ)V" means int, then boolean.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(IZ)V", "")]
		public unsafe NurCmdWLANProfile (int profileIndex, bool deleteProfile)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (profileIndex);
			__args [1] = new JniArgumentValue (deleteProfile);
			var __r = _members.InstanceMethods.StartCreateInstance ("(IZ)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(IZ)V", this, __args);
		}


		/// <summary>
		/// The descriptor reads as String, byte, String, byte, returning void. The two strings and
		/// the two sbytes must therefore alternate in exactly that order in __args.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;BLjava/lang/String;B)V", "")]
		public unsafe NurCmdWLANProfile (string? ssid, sbyte secType, string? secKey, sbyte priority)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Both strings are converted before the Java constructor is called. Each one becomes a
			// local reference that is only valid during this call.
			IntPtr native_ssid = JNIEnv.NewString (ssid);
			IntPtr native_secKey = JNIEnv.NewString (secKey);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_ssid);
				__args [1] = new JniArgumentValue (secType);
				__args [2] = new JniArgumentValue (native_secKey);
				__args [3] = new JniArgumentValue (priority);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;BLjava/lang/String;B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;BLjava/lang/String;B)V", this, __args);
			} finally {
				// Releases both local references whether the constructor succeeded or threw. They
				// are released in the order they were created.
				JNIEnv.DeleteLocalRef (native_ssid);
				JNIEnv.DeleteLocalRef (native_secKey);
			}
		}


		/// <summary>
		/// Four strings followed by two bytes, matching
		/// "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;BB)V".
		/// Swapping two string arguments still matches the signature, so a mix-up would not be
		/// caught by JNI.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;BB)V", "")]
		public unsafe NurCmdWLANProfile (string? ssid, string? secKey, string? user, string? anonuser, sbyte eapmethod, sbyte priority)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Four Java strings are created here. Each one becomes a local reference that the
			// finally block below deletes.
			IntPtr native_ssid = JNIEnv.NewString (ssid);
			IntPtr native_secKey = JNIEnv.NewString (secKey);
			IntPtr native_user = JNIEnv.NewString (user);
			IntPtr native_anonuser = JNIEnv.NewString (anonuser);
			try {
				var __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_ssid);
				__args [1] = new JniArgumentValue (native_secKey);
				__args [2] = new JniArgumentValue (native_user);
				__args [3] = new JniArgumentValue (native_anonuser);
				__args [4] = new JniArgumentValue (eapmethod);
				__args [5] = new JniArgumentValue (priority);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;BB)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;BB)V", this, __args);
			} finally {
				// Deletes all four local references after the Java constructor has run, including
				// when it throws.
				JNIEnv.DeleteLocalRef (native_ssid);
				JNIEnv.DeleteLocalRef (native_secKey);
				JNIEnv.DeleteLocalRef (native_user);
				JNIEnv.DeleteLocalRef (native_anonuser);
			}
		}


		/// <summary>
		/// Holds the delegate for Java-to-managed calls of getResponse. It is created on first
		/// request and reused afterwards.
		/// </summary>
		static Delegate cb_getResponse;
#pragma warning disable 0169
		static Delegate GetGetResponseHandler ()
		{
			if (cb_getResponse == null)
				cb_getResponse = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetResponse));
			return cb_getResponse;
		}

		/// <summary>
		/// Serves as the native body of getResponse for managed overrides. It resolves native__this
		/// without taking ownership and returns a new local reference to the managed Response.
		/// </summary>
		static IntPtr n_GetResponse (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurCmdWLANProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Response);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Soltalin.Nurapi.NurWLANProfile Response {
			[global::Android.Runtime.Register ("getResponse", "()Lcom/soltalin/nurapi/NurWLANProfile;", "GetGetResponseHandler")]
			get {
				// Each read calls Java getResponse. GetObject takes over the returned local
				// reference through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurWLANProfile> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getResponse.()Lcom/soltalin/nurapi/NurWLANProfile;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
