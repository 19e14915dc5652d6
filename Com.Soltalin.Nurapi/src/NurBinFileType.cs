/*
 * Exposes a Java object with build, type and version fields to .NET. Each property either reads or
 * writes one Java instance field, or calls one Java method, through JNI, using the single static
 * _members table built from the Java class name. The no-argument constructor allocates a new Java
 * object and binds it to this wrapper; the protected constructor wraps a Java object that already
 * exists. Version text flows both ways: .NET callers read Version, which calls Java getVersion,
 * and Java reaches a managed override through GetGetVersionHandler and n_GetVersion.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBinFileType']"
	[global::Android.Runtime.Register("com/soltalin/nurapi/NurBinFileType", DoNotGenerateAcw=true)]
	public class NurBinFileType : global::Java.Lang.Object
	{


		[global::Android.Runtime.Register ("build")]
		public char Build {
			get {
				// The key is the Java field name plus its JNI type code; C marks a Java char, a
				// 16-bit UTF-16 unit that maps directly onto a C# char.
				return _members.InstanceFields.GetCharValue ("build.C", this);
			}
			set {
				_members.InstanceFields.SetValue ("build.C", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBinFileType']/field[@name='TYPE_INVALID']"
		[Register ("TYPE_INVALID")]
		public const int TypeInvalid = (int) 0;

		[global::Android.Runtime.Register ("fwType")]
		public int FwType {
			get {
				return _members.InstanceFields.GetInt32Value ("fwType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("fwType.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("versionMajor")]
		public int VersionMajor {
			get {
				return _members.InstanceFields.GetInt32Value ("versionMajor.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("versionMajor.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("versionMinor")]
		public int VersionMinor {
			get {
				return _members.InstanceFields.GetInt32Value ("versionMinor.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("versionMinor.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("versionNumber")]
		public int VersionNumber {
			get {
				return _members.InstanceFields.GetInt32Value ("versionNumber.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("versionNumber.I", this, value);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBinFileType']/method[@name='getVersion' and count(parameter)=0]"
		public virtual unsafe string Version {
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				const string __id = "getVersion.()Ljava/lang/String;";
				
				// The Java call returns a local reference to a java.lang.String. TransferLocalRef
				// lets GetString take that reference and release it after converting, so no
				// reference is left behind per call.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "Type is preserved by Android.Runtime.XAPeerMembers.ManagedPeerType.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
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

		/// <summary>
		/// Shared by every instance and built once from the JNI class name. All field reads, writes
		/// and method calls in this class go through it, so the name has to match the Java class
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurBinFileType", typeof (NurBinFileType));

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected NurBinFileType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurBinFileType']/constructor[@name='NurBinFileType' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NurBinFileType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this wrapper, so creating a
			// second one is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than this class lets a managed subclass be created as its
			// own Java type. The handle is set before FinishCreateInstance runs the Java
			// constructor, so the wrapper is already bound while that constructor executes.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_getVersion;
		/// <summary>
		/// Named in the Register attribute on Version's getter. It builds the JNI callback delegate
		/// on first request and returns the same one afterwards.
		/// </summary>
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVersion);
			return cb_getVersion;
		}

		/// <summary>
		/// Runs when Java calls getVersion on an object backed by a managed type. It finds the
		/// managed wrapper without taking ownership of the handle, reads Version so a managed
		/// override runs, and returns the result as a new Java string.
		/// </summary>
		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Soltalin.Nurapi.NurBinFileType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Version);
		}

	}
}
