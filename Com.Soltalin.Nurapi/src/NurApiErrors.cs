/*
 * Exposes the reader library's numeric error codes as C# constants, plus a static lookup that
 * calls into Java to turn a code into the library's message text. The constants are compile-time
 * values, so reading them never touches the Java runtime. Only GetErrorMessage and the constructor
 * cross into Java, and both go through the shared _members table. The codes fall in two numeric
 * bands: small values up to 0x63, and a band starting at 0x1000. Some names share a value:
 * NurNoError and NurSuccess are both 0, and HwMismatch and ParameterMismatch are both 8. A switch
 * therefore cannot use both names of a pair as separate case labels, and mapping a number back to
 * one name is ambiguous.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi;

// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']"
[Register ("com/soltalin/nurapi/NurApiErrors", DoNotGenerateAcw=true)]
public partial class NurApiErrors : global::Java.Lang.Object
{
	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='APP_NOT_PRESENT']"
	[Register ("APP_NOT_PRESENT")]
	public const int AppNotPresent = /* 0x0E */ 14;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='BAD_ANTENNA']"
	[Register ("BAD_ANTENNA")]
	public const int BadAntenna = /* 0x61 */ 97;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='BUFFER_TOO_SMALL']"
	[Register ("BUFFER_TOO_SMALL")]
	public const int BufferTooSmall = /* 0x1004 */ 4100;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='CRC_CHECK']"
	[Register ("CRC_CHECK")]
	public const int CrcCheck = /* 0x0B */ 11;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='CRC_MISMATCH']"
	[Register ("CRC_MISMATCH")]
	public const int CrcMismatch = /* 0x0C */ 12;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='FILE_INVALID']"
	[Register ("FILE_INVALID")]
	public const int FileInvalid = /* 0x100C */ 4108;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='FILE_NOT_FOUND']"
	[Register ("FILE_NOT_FOUND")]
	public const int FileNotFound = /* 0x100B */ 4107;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='G2_ACCESS']"
	[Register ("G2_ACCESS")]
	public const int G2Access = /* 0x24 */ 36;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='G2_RD_PART']"
	[Register ("G2_RD_PART")]
	public const int G2RdPart = /* 0x31 */ 49;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='G2_READ']"
	[Register ("G2_READ")]
	public const int G2Read = /* 0x30 */ 48;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='G2_SELECT']"
	[Register ("G2_SELECT")]
	public const int G2Select = /* 0x22 */ 34;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='G2_SPECIAL']"
	[Register ("G2_SPECIAL")]
	public const int G2Special = /* 0x50 */ 80;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='G2_TAG_INSUF_POWER']"
	[Register ("G2_TAG_INSUF_POWER")]
	public const int G2TagInsufPower = /* 0x1010 */ 4112;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='G2_TAG_MEM_LOCKED']"
	[Register ("G2_TAG_MEM_LOCKED")]
	public const int G2TagMemLocked = /* 0x100F */ 4111;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='G2_TAG_MEM_OVERRUN']"
	[Register ("G2_TAG_MEM_OVERRUN")]
	public const int G2TagMemOverrun = /* 0x100E */ 4110;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='G2_TAG_NON_SPECIFIC']"
	[Register ("G2_TAG_NON_SPECIFIC")]
	public const int G2TagNonSpecific = /* 0x1011 */ 4113;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='G2_TAG_RESP']"
	[Register ("G2_TAG_RESP")]
	public const int G2TagResp = /* 0x42 */ 66;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='G2_WRITE']"
	[Register ("G2_WRITE")]
	public const int G2Write = /* 0x40 */ 64;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='G2_WR_PART']"
	[Register ("G2_WR_PART")]
	public const int G2WrPart = /* 0x41 */ 65;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='GENERAL']"
	[Register ("GENERAL")]
	public const int General = /* 0x10 */ 16;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='HW_MISMATCH']"
	[Register ("HW_MISMATCH")]
	public const int HwMismatch = /* 0x08 */ 8;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='INVALID_COMMAND']"
	[Register ("INVALID_COMMAND")]
	public const int InvalidCommand = /* 0x01 */ 1;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='INVALID_HANDLE']"
	[Register ("INVALID_HANDLE")]
	public const int InvalidHandle = /* 0x1000 */ 4096;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='INVALID_LENGTH']"
	[Register ("INVALID_LENGTH")]
	public const int InvalidLength = /* 0x02 */ 2;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='INVALID_PACKET']"
	[Register ("INVALID_PACKET")]
	public const int InvalidPacket = /* 0x1007 */ 4103;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='INVALID_PARAMETER']"
	[Register ("INVALID_PARAMETER")]
	public const int InvalidParameter = /* 0x05 */ 5;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='LOW_VOLTAGE']"
	[Register ("LOW_VOLTAGE")]
	public const int LowVoltage = /* 0x62 */ 98;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='MCU_ARCH']"
	[Register ("MCU_ARCH")]
	public const int McuArch = /* 0x100D */ 4109;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='MISSING_SELDATA']"
	[Register ("MISSING_SELDATA")]
	public const int MissingSeldata = /* 0x23 */ 35;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='NOT_READY']"
	[Register ("NOT_READY")]
	public const int NotReady = /* 0x0D */ 13;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='NOT_SUPPORTED']"
	[Register ("NOT_SUPPORTED")]
	public const int NotSupported = /* 0x1005 */ 4101;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='NOT_WORD_BOUNDARY']"
	[Register ("NOT_WORD_BOUNDARY")]
	public const int NotWordBoundary = /* 0x100A */ 4106;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='NO_PAYLOAD']"
	[Register ("NO_PAYLOAD")]
	public const int NoPayload = /* 0x1006 */ 4102;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='NO_TAG']"
	[Register ("NO_TAG")]
	public const int NoTag = /* 0x20 */ 32;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='NUR_NO_ERROR']"
	[Register ("NUR_NO_ERROR")]
	public const int NurNoError = /* 0x00 */ 0;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='NUR_SUCCESS']"
	[Register ("NUR_SUCCESS")]
	public const int NurSuccess = /* 0x00 */ 0;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='OVER_TEMP']"
	[Register ("OVER_TEMP")]
	public const int OverTemp = /* 0x63 */ 99;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='PACKET_CS_ERROR']"
	[Register ("PACKET_CS_ERROR")]
	public const int PacketCsError = /* 0x1009 */ 4105;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='PACKET_TOO_LONG']"
	[Register ("PACKET_TOO_LONG")]
	public const int PacketTooLong = /* 0x1008 */ 4104;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='PAGE_PROGRAM']"
	[Register ("PAGE_PROGRAM")]
	public const int PageProgram = /* 0x0A */ 10;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='PARAMETER_MISMATCH']"
	[Register ("PARAMETER_MISMATCH")]
	public const int ParameterMismatch = /* 0x08 */ 8;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='PARAMETER_OUT_OF_RANGE']"
	[Register ("PARAMETER_OUT_OF_RANGE")]
	public const int ParameterOutOfRange = /* 0x03 */ 3;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='PROGRAM_FAILED']"
	[Register ("PROGRAM_FAILED")]
	public const int ProgramFailed = /* 0x06 */ 6;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='READER_HW']"
	[Register ("READER_HW")]
	public const int ReaderHw = /* 0x60 */ 96;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='RECEIVE_TIMEOUT']"
	[Register ("RECEIVE_TIMEOUT")]
	public const int ReceiveTimeout = /* 0x04 */ 4;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='RESERVED1']"
	[Register ("RESERVED1")]
	public const int Reserved1 = /* 0x09 */ 9;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='RESP_AIR']"
	[Register ("RESP_AIR")]
	public const int RespAir = /* 0x21 */ 33;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='TRANSPORT']"
	[Register ("TRANSPORT")]
	public const int Transport = /* 0x1001 */ 4097;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='TR_NOT_CONNECTED']"
	[Register ("TR_NOT_CONNECTED")]
	public const int TrNotConnected = /* 0x1002 */ 4098;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/field[@name='TR_TIMEOUT']"
	[Register ("TR_TIMEOUT")]
	public const int TrTimeout = /* 0x1003 */ 4099;

	/// <summary>
	/// Raw JNI handle of the Java class, taken from the peer type held by _members. The "new"
	/// modifier hides the base class's own class_ref, so code in this type resolves to this Java
	/// class and not the parent's.
	/// </summary>
	internal	new	static	IntPtr	class_ref	=>	_members.JniPeerType.PeerReference.Handle;

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/constructor[@name='NurApiErrors' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe NurApiErrors () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The base constructor was called with a zero handle, so a nonzero handle here means a
		// Java object is already attached, for example when the runtime built this wrapper for a
		// Java-side instance. Creating a second Java object would leave the first one
		// unreferenced.
		if (Handle != IntPtr.Zero)
			return;

		// StartCreateInstance is given GetType() and not this class, so a managed subclass gets a
		// Java object of its own registered Java type. The "()V" signature selects the Java
		// no-argument constructor.
		JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		// TransferLocalRef hands the local JNI reference to this wrapper, which keeps its own
		// reference and releases the local one. The handle must be set before FinishCreateInstance
		// so that any callback made during Java construction can find this managed peer.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		// Runs the Java constructor on the object allocated above. Its signature must match the
		// one passed to StartCreateInstance.
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurApiErrors']/method[@name='getErrorMessage' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getErrorMessage", "(I)Ljava/lang/String;", "")]
	public static unsafe string? GetErrorMessage (int error)
	{
		// The id joins the Java method name and its JNI signature: one int in, a java.lang.String
		// out. _members looks the method up by this key, so both parts must match the Java class
		// exactly.
		const string __id = "getErrorMessage.(I)Ljava/lang/String;";
		// The single argument lives on the stack and is needed only for the duration of the call,
		// so nothing has to be freed afterwards.
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (error);
		// The static call returns a local reference to a Java string. GetString converts it to a
		// .NET string and, because of TransferLocalRef, releases the local reference. A null Java
		// result comes back as null, hence string?. The code is passed through unchecked, so a
		// value with no constant here, such as 5000, still reaches Java, and the answer is
		// whatever the Java side returns.
		return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Binds this managed type to the Java class path com/soltalin/nurapi/NurApiErrors. Every
	/// field, method and constructor lookup in this class goes through this table, so a wrong path
	/// makes those lookups fail at run time, not at build time.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurApiErrors", typeof (NurApiErrors));

	/// <summary>
	/// Returning this type's own table makes the base Java.Lang.Object helpers resolve members
	/// against NurApiErrors and not against the parent type. The two attributes only hide the
	/// property from debugger views and editor completion.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

	/// <summary>
	/// Tells the Java.Lang.Object machinery which Java class this binding layer stops at. This lets
	/// an instance of a managed subclass be told apart from a plain instance of this class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Managed counterpart of ThresholdClass. Both come from the same _members table, so they
	/// always name the same class pair.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used when the runtime wraps a Java object that already exists. transfer states whether the
	/// wrapper takes over the given reference or only borrows it, and no Java constructor runs on
	/// this path.
	/// </summary>
	protected NurApiErrors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
}
