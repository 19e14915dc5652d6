/*
 * Declares the managed wrapper for the Java class com/soltalin/nurapi/NurRespDevCaps, with its int
 * constants, read-write views of its int fields and the JNI plumbing used by all of the class's
 * members. Every member goes through the single static _members table, which looks up methods and
 * fields by name and JNI signature. The field properties read and write the Java object directly,
 * so the managed side holds no copies. An instance is either created here through the Java
 * no-argument constructor or wrapped by the runtime around an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Soltalin.Nurapi;

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurRespDevCaps", DoNotGenerateAcw=true)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AttributeWrite", "XA1015", MessageId="com.soltalin.nurapi.NurRespDevCaps", Justification="Designer Generated Type")]
	public partial class NurRespDevCaps : global::Java.Lang.Object {
		/// <summary>
		/// The CFG values are single bits except CfgNone, which is 0. For example, CfgStixReader |
		/// CfgOnewattReader gives 4 + 32 = 36, while a mask test against CfgNone is always zero.
		/// </summary>
		[Register ("CFG_BEAM_READER")]
		public const int CfgBeamReader = (int) 64;

		[Register ("CFG_ETH_TABLE_READER")]
		public const int CfgEthTableReader = (int) 2;

		[Register ("CFG_MULTIPORT")]
		public const int CfgMultiport = (int) 128;

		[Register ("CFG_NONE")]
		public const int CfgNone = (int) 0;

		[Register ("CFG_ONEWATT_READER")]
		public const int CfgOnewattReader = (int) 32;

		[Register ("CFG_STIX_READER")]
		public const int CfgStixReader = (int) 4;

		[Register ("CFG_USB_TABLE_READER")]
		public const int CfgUsbTableReader = (int) 1;

		/// <summary>
		/// The CHIPVER values are consecutive numbers from 1 to 3, not bits, so they are compared
		/// for equality rather than combined.
		/// </summary>
		[Register ("CHIPVER_AS3992")]
		public const int ChipverAs3992 = (int) 1;

		[Register ("CHIPVER_AS3993")]
		public const int ChipverAs3993 = (int) 2;

		[Register ("CHIPVER_R2000")]
		public const int ChipverR2000 = (int) 3;

		/// <summary>
		/// Each DC value is a distinct power of two, from 1 up to 67108864, all below the int sign
		/// bit, so any set of them can share one int without overlap.
		/// </summary>
		[Register ("DC_ANTENNAMAP")]
		public const int DcAntennamap = (int) 4194304;

		[Register ("DC_ANTPOWER")]
		public const int DcAntpower = (int) 262144;

		[Register ("DC_ANTTUNE")]
		public const int DcAnttune = (int) 32768;

		[Register ("DC_BEAMANT")]
		public const int DcBeamant = (int) 1048576;

		[Register ("DC_CHSCANNER")]
		public const int DcChscanner = (int) 65536;

		[Register ("DC_DIAG")]
		public const int DcDiag = (int) 33554432;

		[Register ("DC_FETCHSINGLE")]
		public const int DcFetchsingle = (int) 2097152;

		[Register ("DC_GEN2VER2")]
		public const int DcGen2ver2 = (int) 8388608;

		[Register ("DC_HASBEEP")]
		public const int DcHasbeep = (int) 4096;

		[Register ("DC_HASLIGHT")]
		public const int DcHaslight = (int) 8192;

		[Register ("DC_HASTAP")]
		public const int DcHastap = (int) 16384;

		[Register ("DC_INVREAD")]
		public const int DcInvread = (int) 131072;

		[Register ("DC_POWEROFS")]
		public const int DcPowerofs = (int) 524288;

		[Register ("DC_RFPROFILE")]
		public const int DcRfprofile = (int) 16777216;

		[Register ("DC_RXDECFM0")]
		public const int DcRxdecfm0 = (int) 1;

		[Register ("DC_RXDECM2")]
		public const int DcRxdecm2 = (int) 2;

		[Register ("DC_RXDECM4")]
		public const int DcRxdecm4 = (int) 4;

		[Register ("DC_RXDECM8")]
		public const int DcRxdecm8 = (int) 8;

		[Register ("DC_RXLF160k")]
		public const int DCRXLF160k = (int) 64;

		[Register ("DC_RXLF256k")]
		public const int DCRXLF256k = (int) 128;

		[Register ("DC_RXLF320k")]
		public const int DCRXLF320k = (int) 256;

		[Register ("DC_RXLF40k")]
		public const int DCRXLF40k = (int) 16;

		[Register ("DC_RXLF640k")]
		public const int DCRXLF640k = (int) 512;

		[Register ("DC_RXLF80k")]
		public const int DCRXLF80k = (int) 32;

		/// <summary>
		/// DcRxlfmask covers bits 4 to 11: 16 + 32 + 64 + 128 + 256 + 512 + 1024 + 2048 = 4080,
		/// which is the six DC_RXLF values plus DCRXLFres1 and DCRXLFres2.
		/// </summary>
		[Register ("DC_RXLFMASK")]
		public const int DcRxlfmask = (int) 4080;

		/// <summary>
		/// DCRXLFres1 and DCRXLFres2 lie inside DcRxlfmask, so a value masked with it can hold
		/// these bits as well as the named rates.
		/// </summary>
		[Register ("DC_RXLFres1")]
		public const int DCRXLFres1 = (int) 1024;

		[Register ("DC_RXLFres2")]
		public const int DCRXLFres2 = (int) 2048;

		[Register ("DC_TAGPHASE")]
		public const int DcTagphase = (int) 67108864;

		/// <summary>
		/// The MODULETYPE values run from 1 to 5 as a plain enumeration, not as bit flags.
		/// </summary>
		[Register ("MODULETYPE_NUR05W")]
		public const int ModuletypeNur05w = (int) 1;

		[Register ("MODULETYPE_NUR05WL")]
		public const int ModuletypeNur05wl = (int) 2;

		[Register ("MODULETYPE_NUR05WL2")]
		public const int ModuletypeNur05wl2 = (int) 3;

		[Register ("MODULETYPE_NUR1W0")]
		public const int ModuletypeNur1w0 = (int) 4;

		[Register ("MODULETYPE_NUR2_1W")]
		public const int ModuletypeNur21w = (int) 5;

		/// <summary>
		/// Each int field property passes a "name.I" id, where "I" is the JNI type code for int, so
		/// the Java field must be an int.
		/// </summary>
		[Register ("chipVersion")]
		public int ChipVersion {
			get {
				const string __id = "chipVersion.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Writes the Java field immediately, so other code reading the same Java object sees
			// the new value.
			set {
				const string __id = "chipVersion.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("curCfgMaxAnt")]
		public int CurCfgMaxAnt {
			get {
				const string __id = "curCfgMaxAnt.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "curCfgMaxAnt.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("curCfgMaxGPIO")]
		public int CurCfgMaxGPIO {
			get {
				const string __id = "curCfgMaxGPIO.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "curCfgMaxGPIO.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// FlagSet1 is a raw int, so testing a bit such as 4096 means checking that (FlagSet1 &amp;
		/// 4096) != 0.
		/// </summary>
		[Register ("flagSet1")]
		public int FlagSet1 {
			get {
				const string __id = "flagSet1.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "flagSet1.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("flagSet2")]
		public int FlagSet2 {
			get {
				const string __id = "flagSet2.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "flagSet2.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("maxTxdBm")]
		public int MaxTxdBm {
			get {
				const string __id = "maxTxdBm.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "maxTxdBm.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("maxTxmW")]
		public int MaxTxmW {
			get {
				const string __id = "maxTxmW.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "maxTxmW.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("moduleConfigFlags")]
		public int ModuleConfigFlags {
			get {
				const string __id = "moduleConfigFlags.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "moduleConfigFlags.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("responseSize")]
		public int ResponseSize {
			get {
				const string __id = "responseSize.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "responseSize.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("szTagBuffer")]
		public int SzTagBuffer {
			get {
				const string __id = "szTagBuffer.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "szTagBuffer.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("txAttnStep")]
		public int TxAttnStep {
			get {
				const string __id = "txAttnStep.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "txAttnStep.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("txSteps")]
		public int TxSteps {
			get {
				const string __id = "txSteps.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "txSteps.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("v2Level")]
		public int V2Level {
			get {
				const string __id = "v2Level.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "v2Level.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// One shared XAPeerMembers, keyed by the Java class name and this managed type, serves
		/// every property, method and field of the class, and it is created when the type is
		/// initialised.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurRespDevCaps", typeof (NurRespDevCaps));

		/// <summary>
		/// class_ref exposes the raw JNI class handle held by _members, for internal callers.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Returns the shared _members, so that base Java.Lang.Object code performs its lookups
		/// against this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		/// <summary>
		/// ThresholdClass and the ThresholdType below identify this binding type, so the runtime
		/// can tell when an instance is a managed subclass and call the Java base implementation
		/// instead of re-entering the override.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object, where transfer says whether the
		/// wrapper takes over the given reference.
		/// </summary>
		protected NurRespDevCaps (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through its no-argument constructor.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe NurRespDevCaps () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, as when the Java side
			// constructs a managed subclass, so a second object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than a fixed class lets a managed subclass get an instance
			// of its own Java class.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The handle is set before FinishCreateInstance so that calls Java makes during
			// construction can find this wrapper, and TransferLocalRef makes the wrapper own the
			// reference.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes the Java-side construction begun by StartCreateInstance, now that the
			// handle is in place.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
