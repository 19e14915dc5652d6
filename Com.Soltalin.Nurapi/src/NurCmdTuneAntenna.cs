/*
 * Wraps the Java class com/soltalin/nurapi/NurCmdTuneAntenna so that managed code can create it
 * and read its result through JNI. Each public constructor picks a Java constructor by its
 * signature string, creates the Java object and binds this instance to it. GetResponse calls Java
 * getResponse and builds a managed array from the Java array it returns. The static handler pair
 * lets Java reach a managed override of GetResponse. All lookups go through the one shared
 * _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
	[global::Android.Runtime.RegisterAttribute ("com/soltalin/nurapi/NurCmdTuneAntenna", DoNotGenerateAcw=true)]
	public class NurCmdTuneAntenna : global::Com.Soltalin.Nurapi.NurCmd {

		/// <summary>
		/// Mirrors the Java CMD constant. As a C# const, its value is copied into calling
		/// assemblies when they compile, so changing it requires rebuilding them.
		/// </summary>
		[global::Android.Runtime.Register ("CMD")]
		public const int Cmd = 102;

		/// <summary>
		/// Binds the Java class name to this managed type. Every constructor, method and field
		/// lookup below is resolved against it by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurCmdTuneAntenna", typeof (NurCmdTuneAntenna));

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

		/// <summary>
		/// The runtime compares an instance's actual type with this type, so it can tell a managed
		/// subclass apart from this class when invoking Java methods.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer value says whether this instance takes over the given reference.
		/// </summary>
		protected NurCmdTuneAntenna (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(ZZ)V", "")]
		public unsafe NurCmdTuneAntenna (bool wideTune, bool userSave)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created the object first and this instance
			// is being attached to it. Returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (wideTune);
			__args [1] = new JniArgumentValue (userSave);
			// StartCreateInstance allocates the Java object for the type from GetType(). SetHandle
			// must run before FinishCreateInstance runs the "(ZZ)V" constructor, so that any call
			// back into managed code during that constructor finds this instance.
			var __r = _members.InstanceMethods.StartCreateInstance ("(ZZ)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(ZZ)V", this, __args);
		}


		/// <summary>
		/// Adds an antenna int before the two flags. The descriptor "(IZZ)V" selects the Java
		/// constructor taking int, boolean and boolean.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(IZZ)V", "")]
		public unsafe NurCmdTuneAntenna (int antenna, bool wideTune, bool userSave)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (antenna);
			__args [1] = new JniArgumentValue (wideTune);
			__args [2] = new JniArgumentValue (userSave);
			var __r = _members.InstanceMethods.StartCreateInstance ("(IZZ)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(IZZ)V", this, __args);
		}


		/// <summary>
		/// JNI passes arguments by position, so the order in __args (antenna, band, wideTune,
		/// userSave) must match "(IIZZ)V" exactly.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(IIZZ)V", "")]
		public unsafe NurCmdTuneAntenna (int antenna, int band, bool wideTune, bool userSave)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (antenna);
			__args [1] = new JniArgumentValue (band);
			__args [2] = new JniArgumentValue (wideTune);
			__args [3] = new JniArgumentValue (userSave);
			var __r = _members.InstanceMethods.StartCreateInstance ("(IIZZ)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(IIZZ)V", this, __args);
		}


		/// <summary>
		/// Holds the delegate for Java-to-managed calls of getResponse. It is built on first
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
		/// Serves as the native body of getResponse for managed subclasses that override
		/// GetResponse. It finds the managed instance for native__this without taking ownership,
		/// calls GetResponse, and copies the managed result into a new Java array for Java to
		/// receive.
		/// </summary>
		static IntPtr n_GetResponse (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurCmdTuneAntenna> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetResponse ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getResponse", "()[Lcom/soltalin/nurapi/NurTuneResponse;", "GetGetResponseHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurTuneResponse[] GetResponse ()
		{
				// With TransferLocalRef, JNIEnv.GetArray takes over the local reference to the
				// returned Java array. It then builds a managed NurTuneResponse[] of the given
				// element type.
				return (global::Com.Soltalin.Nurapi.NurTuneResponse[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getResponse.()[Lcom/soltalin/nurapi/NurTuneResponse;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Soltalin.Nurapi.NurTuneResponse));
		}


	}
}
