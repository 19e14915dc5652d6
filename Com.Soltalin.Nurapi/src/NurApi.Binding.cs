/*
 * Exposes the reader library's Java integer and string constants to C# as const members of the
 * partial NurApi class, each tagged with Register so the Android bridge can match it to its Java
 * field name. It also keeps static Delegate slots and two per-instance weak references. Most
 * constants fall into three families: zero-based indexes (antenna ids, GPIO pins, baud-rate
 * codes), single-bit flags meant to be ORed (antenna masks, SETUP_ and CXF_ flags), and composite
 * masks built from those bits. Const values are copied into calling assemblies at compile time, so
 * changing one here means rebuilding its consumers. The Delegate slots are static and shared by
 * every instance.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Net;
 
namespace Com.Soltalin.Nurapi {
    public partial class NurApi : global::Java.Lang.Object
    {
        /// <summary>
        /// Address-type codes: 0 selects DHCP and 1 a static address. Only these two values are
        /// defined.
        /// </summary>
        [Register ("ADDRESS_TYPE_DHCP")]
        public const int AddressTypeDhcp = 0;
        [Register ("ADDRESS_TYPE_STATIC")]
        public const int AddressTypeStatic = 1;
        /// <summary>
        /// Antenna ids are zero-based: ANTENNAID_n equals n - 1, so ANTENNAID_1 is 0 and
        /// ANTENNAID_32 is 31, matching LastAntennaid. The members sort by name as text, which
        /// places ANTENNAID_10 before ANTENNAID_2, but the values still run 0 to 31 with no gaps.
        /// </summary>
        [Register ("ANTENNAID_1")]
        public const int Antennaid1 = 0;
        [Register ("ANTENNAID_10")]
        public const int Antennaid10 = 9;
        [Register ("ANTENNAID_11")]
        public const int Antennaid11 = 10;
        [Register ("ANTENNAID_12")]
        public const int Antennaid12 = 11;
        [Register ("ANTENNAID_13")]
        public const int Antennaid13 = 12;
        [Register ("ANTENNAID_14")]
        public const int Antennaid14 = 13;
        [Register ("ANTENNAID_15")]
        public const int Antennaid15 = 14;
        [Register ("ANTENNAID_16")]
        public const int Antennaid16 = 15;
        [Register ("ANTENNAID_17")]
        public const int Antennaid17 = 16;
        [Register ("ANTENNAID_18")]
        public const int Antennaid18 = 17;
        [Register ("ANTENNAID_19")]
        public const int Antennaid19 = 18;
        [Register ("ANTENNAID_2")]
        public const int Antennaid2 = 1;
        [Register ("ANTENNAID_20")]
        public const int Antennaid20 = 19;
        [Register ("ANTENNAID_21")]
        public const int Antennaid21 = 20;
        [Register ("ANTENNAID_22")]
        public const int Antennaid22 = 21;
        [Register ("ANTENNAID_23")]
        public const int Antennaid23 = 22;
        [Register ("ANTENNAID_24")]
        public const int Antennaid24 = 23;
        [Register ("ANTENNAID_25")]
        public const int Antennaid25 = 24;
        [Register ("ANTENNAID_26")]
        public const int Antennaid26 = 25;
        [Register ("ANTENNAID_27")]
        public const int Antennaid27 = 26;
        [Register ("ANTENNAID_28")]
        public const int Antennaid28 = 27;
        [Register ("ANTENNAID_29")]
        public const int Antennaid29 = 28;
        [Register ("ANTENNAID_3")]
        public const int Antennaid3 = 2;
        [Register ("ANTENNAID_30")]
        public const int Antennaid30 = 29;
        [Register ("ANTENNAID_31")]
        public const int Antennaid31 = 30;
        [Register ("ANTENNAID_32")]
        public const int Antennaid32 = 31;
        [Register ("ANTENNAID_4")]
        public const int Antennaid4 = 3;
        [Register ("ANTENNAID_5")]
        public const int Antennaid5 = 4;
        [Register ("ANTENNAID_6")]
        public const int Antennaid6 = 5;
        [Register ("ANTENNAID_7")]
        public const int Antennaid7 = 6;
        [Register ("ANTENNAID_8")]
        public const int Antennaid8 = 7;
        [Register ("ANTENNAID_9")]
        public const int Antennaid9 = 8;
        /// <summary>
        /// AntennaidAutoselect is -1, outside the 0..31 id range, so it can never equal a real
        /// antenna id.
        /// </summary>
        [Register ("ANTENNAID_AUTOSELECT")]
        public const int AntennaidAutoselect = -1;
        /// <summary>
        /// Antenna masks hold one bit per antenna: ANTENNAMASK_n equals 1 &lt;&lt; (n - 1), so the
        /// mask bit for zero-based antenna id k is 1 &lt;&lt; k. Antennas 1 and 3 together give 1 |
        /// 4 = 5, and testing antenna 3 in that mask is 5 &amp; 4, which is non-zero.
        /// </summary>
        [Register ("ANTENNAMASK_1")]
        public const int Antennamask1 = 1;
        [Register ("ANTENNAMASK_10")]
        public const int Antennamask10 = 512;
        [Register ("ANTENNAMASK_11")]
        public const int Antennamask11 = 1024;
        [Register ("ANTENNAMASK_12")]
        public const int Antennamask12 = 2048;
        [Register ("ANTENNAMASK_13")]
        public const int Antennamask13 = 4096;
        [Register ("ANTENNAMASK_14")]
        public const int Antennamask14 = 8192;
        [Register ("ANTENNAMASK_15")]
        public const int Antennamask15 = 16384;
        [Register ("ANTENNAMASK_16")]
        public const int Antennamask16 = 32768;
        [Register ("ANTENNAMASK_17")]
        public const int Antennamask17 = 65536;
        [Register ("ANTENNAMASK_18")]
        public const int Antennamask18 = 131072;
        [Register ("ANTENNAMASK_19")]
        public const int Antennamask19 = 262144;
        [Register ("ANTENNAMASK_2")]
        public const int Antennamask2 = 2;
        [Register ("ANTENNAMASK_20")]
        public const int Antennamask20 = 524288;
        [Register ("ANTENNAMASK_21")]
        public const int Antennamask21 = 1048576;
        [Register ("ANTENNAMASK_22")]
        public const int Antennamask22 = 2097152;
        [Register ("ANTENNAMASK_23")]
        public const int Antennamask23 = 4194304;
        [Register ("ANTENNAMASK_24")]
        public const int Antennamask24 = 8388608;
        [Register ("ANTENNAMASK_25")]
        public const int Antennamask25 = 16777216;
        [Register ("ANTENNAMASK_26")]
        public const int Antennamask26 = 33554432;
        [Register ("ANTENNAMASK_27")]
        public const int Antennamask27 = 67108864;
        [Register ("ANTENNAMASK_28")]
        public const int Antennamask28 = 134217728;
        [Register ("ANTENNAMASK_29")]
        public const int Antennamask29 = 268435456;
        [Register ("ANTENNAMASK_3")]
        public const int Antennamask3 = 4;
        [Register ("ANTENNAMASK_30")]
        public const int Antennamask30 = 536870912;
        [Register ("ANTENNAMASK_31")]
        public const int Antennamask31 = 1073741824;
        /// <summary>
        /// Bit 31 is the sign bit of a 32-bit int, so the mask for antenna 32 reads as -2147483648
        /// (int.MinValue) rather than 2147483648. Code that compares masks with &lt; or &gt;
        /// instead of bit tests will see it as the smallest value.
        /// </summary>
        [Register ("ANTENNAMASK_32")]
        public const int Antennamask32 = -2147483648;
        [Register ("ANTENNAMASK_4")]
        public const int Antennamask4 = 8;
        [Register ("ANTENNAMASK_5")]
        public const int Antennamask5 = 16;
        [Register ("ANTENNAMASK_6")]
        public const int Antennamask6 = 32;
        [Register ("ANTENNAMASK_7")]
        public const int Antennamask7 = 64;
        [Register ("ANTENNAMASK_8")]
        public const int Antennamask8 = 128;
        [Register ("ANTENNAMASK_9")]
        public const int Antennamask9 = 256;
        /// <summary>
        /// -1 in two's complement has all 32 bits set, so AntennamaskAll covers ANTENNAMASK_1
        /// through ANTENNAMASK_32, and ORing all 32 single masks yields this same value.
        /// </summary>
        [Register ("ANTENNAMASK_ALL")]
        public const int AntennamaskAll = -1;
        /// <summary>
        /// Band starts step by AtBandwidth: AT_BANDn equals 850000 + n * 20000. Band 3 therefore
        /// starts at 850000 + 60000 = 910000, and band 5 at 950000.
        /// </summary>
        [Register ("AT_BAND0")]
        public const int AtBand0 = 850000;
        [Register ("AT_BAND1")]
        public const int AtBand1 = 870000;
        [Register ("AT_BAND2")]
        public const int AtBand2 = 890000;
        [Register ("AT_BAND3")]
        public const int AtBand3 = 910000;
        [Register ("AT_BAND4")]
        public const int AtBand4 = 930000;
        [Register ("AT_BAND5")]
        public const int AtBand5 = 950000;
        [Register ("AT_BANDWIDTH")]
        public const int AtBandwidth = 20000;
        /// <summary>
        /// AT_FAST, AT_MEDIUM, AT_WIDE and AT_FULL are the sequential values 0 to 3. They are a
        /// separate set from the band numbers, even though both start at 0.
        /// </summary>
        [Register ("AT_FAST")]
        public const int AtFast = 0;
        [Register ("AT_FULL")]
        public const int AtFull = 3;
        /// <summary>
        /// Band numbers run from AtLowestBandnum 0 to AtLastBand 5, which gives AtNrOfBands = 5 - 0
        /// + 1 = 6. A loop over bands should stop at AtLastBand inclusive, or below AtNrOfBands.
        /// </summary>
        [Register ("AT_LAST_BAND")]
        public const int AtLastBand = 5;
        [Register ("AT_LOWEST_BANDNUM")]
        public const int AtLowestBandnum = 0;
        [Register ("AT_MEDIUM")]
        public const int AtMedium = 1;
        [Register ("AT_NR_OF_BANDS")]
        public const int AtNrOfBands = 6;
        [Register ("AT_WIDE")]
        public const int AtWide = 2;
        /// <summary>
        /// AutoperOff is 0 and the three other AUTOPER_ settings are 1 to 3. The number in a name
        /// is not its value: AUTOPER_50 is 3.
        /// </summary>
        [Register ("AUTOPER_25")]
        public const int Autoper25 = 1;
        [Register ("AUTOPER_33")]
        public const int Autoper33 = 2;
        [Register ("AUTOPER_50")]
        public const int Autoper50 = 3;
        [Register ("AUTOPER_OFF")]
        public const int AutoperOff = 0;
        /// <summary>
        /// Memory bank numbers 0 to 3: password 0, EPC 1, TID 2, user 3.
        /// </summary>
        [Register ("BANK_EPC")]
        public const int BankEpc = 1;
        [Register ("BANK_PASSWD")]
        public const int BankPasswd = 0;
        [Register ("BANK_TID")]
        public const int BankTid = 2;
        [Register ("BANK_USER")]
        public const int BankUser = 3;
        /// <summary>
        /// Baud-rate constants are codes, not rates, and their order doesn't follow speed: 115200
        /// is 0, 1500000 is 4, and 38400 is 5 after the faster rates. Pass the code wherever these
        /// constants are expected, and never the rate itself.
        /// </summary>
        [Register ("BAUDRATE_1000000")]
        public const int Baudrate1000000 = 3;
        [Register ("BAUDRATE_115200")]
        public const int Baudrate115200 = 0;
        [Register ("BAUDRATE_1500000")]
        public const int Baudrate1500000 = 4;
        [Register ("BAUDRATE_230400")]
        public const int Baudrate230400 = 1;
        [Register ("BAUDRATE_38400")]
        public const int Baudrate38400 = 5;
        [Register ("BAUDRATE_500000")]
        public const int Baudrate500000 = 2;
        /// <summary>
        /// The BC_ constants reuse small numbers across their subgroups: BC_BEEP and
        /// BC_FILTER_TYPE_ADDRTYPE are both 5, and BC_GET_DEV_INFO and BC_FILTER_TYPE_MAC are both
        /// 1. A value only has meaning together with the field it is stored in.
        /// </summary>
        [Register ("BC_BEEP")]
        public const int BcBeep = 5;
        [Register ("BC_COMPANY")]
        public const int BcCompany = 161;
        [Register ("BC_DEVTYPE")]
        public const int BcDevtype = 2;
        /// <summary>
        /// BcDevToHost 254 and BcHostToDev 255 are adjacent values at the top of the 0..255 range,
        /// well away from the small command and filter codes.
        /// </summary>
        [Register ("BC_DEV_TO_HOST")]
        public const int BcDevToHost = 254;
        /// <summary>
        /// Filter operators run 0 to 3. LOWER is 2 and LIKE is 3, so alphabetical order again
        /// differs from numeric order.
        /// </summary>
        [Register ("BC_FILTER_OP_EQUAL")]
        public const int BcFilterOpEqual = 0;
        [Register ("BC_FILTER_OP_HIGHER")]
        public const int BcFilterOpHigher = 1;
        [Register ("BC_FILTER_OP_LIKE")]
        public const int BcFilterOpLike = 3;
        [Register ("BC_FILTER_OP_LOWER")]
        public const int BcFilterOpLower = 2;
        [Register ("BC_FILTER_TYPE_ADDRTYPE")]
        public const int BcFilterTypeAddrtype = 5;
        [Register ("BC_FILTER_TYPE_IP")]
        public const int BcFilterTypeIp = 2;
        [Register ("BC_FILTER_TYPE_MAC")]
        public const int BcFilterTypeMac = 1;
        [Register ("BC_FILTER_TYPE_MODE")]
        public const int BcFilterTypeMode = 6;
        [Register ("BC_FILTER_TYPE_NAME")]
        public const int BcFilterTypeName = 9;
        /// <summary>
        /// Filter types: BcFilterTypeNone is 0 and the others take 1 to 9 without gaps, ending with
        /// BcFilterTypeName at 9.
        /// </summary>
        [Register ("BC_FILTER_TYPE_NONE")]
        public const int BcFilterTypeNone = 0;
        [Register ("BC_FILTER_TYPE_NURVER")]
        public const int BcFilterTypeNurver = 7;
        [Register ("BC_FILTER_TYPE_SERVERPORT")]
        public const int BcFilterTypeServerport = 4;
        [Register ("BC_FILTER_TYPE_STATUS")]
        public const int BcFilterTypeStatus = 8;
        [Register ("BC_FILTER_TYPE_VERSION")]
        public const int BcFilterTypeVersion = 3;
        /// <summary>
        /// Broadcast command codes 1 to 4 cover device info, reading and writing the Ethernet
        /// configuration, and reading GPIO.
        /// </summary>
        [Register ("BC_GET_DEV_INFO")]
        public const int BcGetDevInfo = 1;
        [Register ("BC_GET_ETHCONFIG")]
        public const int BcGetEthconfig = 2;
        [Register ("BC_GET_GPIO")]
        public const int BcGetGpio = 3;
        [Register ("BC_HOST_TO_DEV")]
        public const int BcHostToDev = 255;
        [Register ("BC_SET_ETHCONFIG")]
        public const int BcSetEthconfig = 4;
        [Register ("CUSTHT_TARI_125")]
        public const int CusthtTari125 = 1;
        [Register ("CUSTHT_TARI_25")]
        public const int CusthtTari25 = 2;
        /// <summary>
        /// The CXF_ flags are distinct single bits from 1 to 512 (bits 0 to 9), so any set of them
        /// combines with | and is tested with &amp;. For example, CXF_USEHANDLE | CXF_STRIPHND is 2
        /// | 256 = 258.
        /// </summary>
        [Register ("CXF_ASWRITE")]
        public const int CxfAswrite = 1;
        [Register ("CXF_CRC5")]
        public const int CxfCrc5 = 64;
        [Register ("CXF_NORXCRC")]
        public const int CxfNorxcrc = 32;
        [Register ("CXF_NORXLEN")]
        public const int CxfNorxlen = 128;
        [Register ("CXF_NOTXCRC")]
        public const int CxfNotxcrc = 16;
        [Register ("CXF_SKIPRESEL")]
        public const int CxfSkipresel = 512;
        [Register ("CXF_STRIPHND")]
        public const int CxfStriphnd = 256;
        [Register ("CXF_TXONLY")]
        public const int CxfTxonly = 8;
        [Register ("CXF_USEHANDLE")]
        public const int CxfUsehandle = 2;
        [Register ("CXF_XORRN16")]
        public const int CxfXorrn16 = 4;
        /// <summary>
        /// DefaultBaudrate is an actual rate, unlike the BAUDRATE_ codes above. The code for the
        /// same rate is Baudrate115200, which is 0.
        /// </summary>
        [Register ("DEFAULT_BAUDRATE")]
        public const int DefaultBaudrate = 115200;
        [Register ("DEFAULT_BC_ADDRESS")]
        public const string DefaultBcAddress = "255.255.255.255";
        [Register ("DEFAULT_MAX_CLIENTS")]
        public const int DefaultMaxClients = 10;
        /// <summary>
        /// The DIAG_CFG_ values are a zero for "none" plus the distinct bits 1, 2, 4 and 8, so they
        /// can be ORed. DiagCfgNotifyPeriodic | DiagCfgFwErrorLog is 1 | 4 = 5.
        /// </summary>
        [Register ("DIAG_CFG_FW_DEBUG_LOG")]
        public const int DiagCfgFwDebugLog = 8;
        [Register ("DIAG_CFG_FW_ERROR_LOG")]
        public const int DiagCfgFwErrorLog = 4;
        [Register ("DIAG_CFG_NOTIFY_NONE")]
        public const int DiagCfgNotifyNone = 0;
        [Register ("DIAG_CFG_NOTIFY_PERIODIC")]
        public const int DiagCfgNotifyPeriodic = 1;
        [Register ("DIAG_CFG_NOTIFY_WARN")]
        public const int DiagCfgNotifyWarn = 2;
        /// <summary>
        /// Report-request options: 0 asks for nothing extra and 1 for a statistics reset.
        /// </summary>
        [Register ("DIAG_GETREPORT_NONE")]
        public const int DiagGetreportNone = 0;
        [Register ("DIAG_GETREPORT_RESET_STATS")]
        public const int DiagGetreportResetStats = 1;
        /// <summary>
        /// Report flags are the distinct bits 1, 2, 4 and 8, in the order periodic, high
        /// temperature, over temperature, low voltage. Each can be tested separately with &amp;.
        /// </summary>
        [Register ("DIAG_REPORT_LOWVOLT")]
        public const int DiagReportLowvolt = 8;
        [Register ("DIAG_REPORT_PERIODIC")]
        public const int DiagReportPeriodic = 1;
        [Register ("DIAG_REPORT_TEMP_HIGH")]
        public const int DiagReportTempHigh = 2;
        [Register ("DIAG_REPORT_TEMP_OVER")]
        public const int DiagReportTempOver = 4;
        /// <summary>
        /// FILTER_ACTION_n equals n for n from 0 to 7, so the eight actions are a plain index.
        /// </summary>
        [Register ("FILTER_ACTION_0")]
        public const int FilterAction0 = 0;
        [Register ("FILTER_ACTION_1")]
        public const int FilterAction1 = 1;
        [Register ("FILTER_ACTION_2")]
        public const int FilterAction2 = 2;
        [Register ("FILTER_ACTION_3")]
        public const int FilterAction3 = 3;
        [Register ("FILTER_ACTION_4")]
        public const int FilterAction4 = 4;
        [Register ("FILTER_ACTION_5")]
        public const int FilterAction5 = 5;
        [Register ("FILTER_ACTION_6")]
        public const int FilterAction6 = 6;
        [Register ("FILTER_ACTION_7")]
        public const int FilterAction7 = 7;
        /// <summary>
        /// Authentication limits: 1024 bits is 1024 / 8 = 128 bytes, so Gen2v2MaxAuthbits and
        /// Gen2v2MaxAuthbytes describe the same ceiling. The minimum is Gen2v2MinAuthbits, 1 bit.
        /// </summary>
        [Register ("GEN2V2_MAX_AUTHBITS")]
        public const int Gen2v2MaxAuthbits = 1024;
        [Register ("GEN2V2_MAX_AUTHBYTES")]
        public const int Gen2v2MaxAuthbytes = 128;
        [Register ("GEN2V2_MIN_AUTHBITS")]
        public const int Gen2v2MinAuthbits = 1;
        /// <summary>
        /// GPIO pins are zero-based like antenna ids: GPIOn equals n - 1, so GPIO1 is 0 and GPIO7
        /// is 6. MaxGpio is 8.
        /// </summary>
        [Register ("GPIO1")]
        public const int Gpio1 = 0;
        [Register ("GPIO2")]
        public const int Gpio2 = 1;
        [Register ("GPIO3")]
        public const int Gpio3 = 2;
        [Register ("GPIO4")]
        public const int Gpio4 = 3;
        [Register ("GPIO5")]
        public const int Gpio5 = 4;
        [Register ("GPIO6")]
        public const int Gpio6 = 5;
        [Register ("GPIO7")]
        public const int Gpio7 = 6;
        /// <summary>
        /// GPIO actions 0 to 3 are plain values, not bits: none 0, notify 1, scan tag 2, inventory
        /// 3.
        /// </summary>
        [Register ("GPIO_ACT_INVENTORY")]
        public const int GpioActInventory = 3;
        [Register ("GPIO_ACT_NONE")]
        public const int GpioActNone = 0;
        [Register ("GPIO_ACT_NOTIFY")]
        public const int GpioActNotify = 1;
        [Register ("GPIO_ACT_SCANTAG")]
        public const int GpioActScantag = 2;
        /// <summary>
        /// Edge values are falling 0, rising 1 and both 2. Both has its own code rather than being
        /// rising | falling, which would be 1.
        /// </summary>
        [Register ("GPIO_EDGE_BOTH")]
        public const int GpioEdgeBoth = 2;
        [Register ("GPIO_EDGE_FALLING")]
        public const int GpioEdgeFalling = 0;
        [Register ("GPIO_EDGE_RISING")]
        public const int GpioEdgeRising = 1;
        /// <summary>
        /// GPIO types run 0 to 6: output 0, input 1, then RFID-on 2, RFID-read 3, beeper 4 and the
        /// two antenna-control types 5 and 6.
        /// </summary>
        [Register ("GPIO_TYPE_ANTCTL1")]
        public const int GpioTypeAntctl1 = 5;
        [Register ("GPIO_TYPE_ANTCTL2")]
        public const int GpioTypeAntctl2 = 6;
        [Register ("GPIO_TYPE_BEEPER")]
        public const int GpioTypeBeeper = 4;
        [Register ("GPIO_TYPE_INPUT")]
        public const int GpioTypeInput = 1;
        [Register ("GPIO_TYPE_OUTPUT")]
        public const int GpioTypeOutput = 0;
        [Register ("GPIO_TYPE_RFIDON")]
        public const int GpioTypeRfidon = 2;
        [Register ("GPIO_TYPE_RFIDREAD")]
        public const int GpioTypeRfidread = 3;
        /// <summary>
        /// Host mode: server 0, client 1.
        /// </summary>
        [Register ("HOST_MODE_CLIENT")]
        public const int HostModeClient = 1;
        [Register ("HOST_MODE_SERVER")]
        public const int HostModeServer = 0;
        /// <summary>
        /// Inventory select states skip 1: all is 0, not-SL is 2, SL is 3.
        /// </summary>
        [Register ("INVSELSTATE_ALL")]
        public const int InvselstateAll = 0;
        [Register ("INVSELSTATE_NOTSL")]
        public const int InvselstateNotsl = 2;
        [Register ("INVSELSTATE_SL")]
        public const int InvselstateSl = 3;
        /// <summary>
        /// Inventory targets are A 0 and B 1, with AB as its own value 2 rather than A | B.
        /// </summary>
        [Register ("INVTARGET_A")]
        public const int InvtargetA = 0;
        [Register ("INVTARGET_AB")]
        public const int InvtargetAb = 2;
        [Register ("INVTARGET_B")]
        public const int InvtargetB = 1;
        /// <summary>
        /// Inventory-read types: EPC plus data is 0, data only is 1.
        /// </summary>
        [Register ("IRTYPE_DATAONLY")]
        public const int IrtypeDataonly = 1;
        [Register ("IRTYPE_EPCDATA")]
        public const int IrtypeEpcdata = 0;
        /// <summary>
        /// LastAntennaid 31 is the value of ANTENNAID_32, the highest zero-based id, and the bit
        /// position of ANTENNAMASK_32.
        /// </summary>
        [Register ("LAST_ANTENNAID")]
        public const int LastAntennaid = 31;
        /// <summary>
        /// Link-frequency constants carry their value in their name, so LINK_FREQUENCY_256000 is
        /// 256000. This differs from the BAUDRATE_ codes.
        /// </summary>
        [Register ("LINK_FREQUENCY_160000")]
        public const int LinkFrequency160000 = 160000;
        [Register ("LINK_FREQUENCY_256000")]
        public const int LinkFrequency256000 = 256000;
        [Register ("LINK_FREQUENCY_320000")]
        public const int LinkFrequency320000 = 320000;
        /// <summary>
        /// Lock actions are sequential values 0 to 3: open 0, permawrite 1, secured 2, permalock 3.
        /// The LOCK_MEMORY_ constants that follow are bits instead.
        /// </summary>
        [Register ("LOCK_ACTION_OPEN")]
        public const int LockActionOpen = 0;
        [Register ("LOCK_ACTION_PERMALOCK")]
        public const int LockActionPermalock = 3;
        [Register ("LOCK_ACTION_PERMAWRITE")]
        public const int LockActionPermawrite = 1;
        [Register ("LOCK_ACTION_SECURED")]
        public const int LockActionSecured = 2;
        /// <summary>
        /// Lock memory constants are bits: user 1, TID 2, EPC 4, access password 8, kill password
        /// 16. EPC and user memory together give 4 | 1 = 5.
        /// </summary>
        [Register ("LOCK_MEMORY_ACCESSPWD")]
        public const int LockMemoryAccesspwd = 8;
        [Register ("LOCK_MEMORY_EPCMEM")]
        public const int LockMemoryEpcmem = 4;
        [Register ("LOCK_MEMORY_KILLPWD")]
        public const int LockMemoryKillpwd = 16;
        [Register ("LOCK_MEMORY_TIDMEM")]
        public const int LockMemoryTidmem = 2;
        [Register ("LOCK_MEMORY_USERMEM")]
        public const int LockMemoryUsermem = 1;
        /// <summary>
        /// Log levels are bits: verbose 1, error 2, user 4, data 8. Error and user together are 2 |
        /// 4 = 6, and a level is enabled when value &amp; LogError is non-zero.
        /// </summary>
        [Register ("LOG_DATA")]
        public const int LogData = 8;
        [Register ("LOG_ERROR")]
        public const int LogError = 2;
        [Register ("LOG_USER")]
        public const int LogUser = 4;
        [Register ("LOG_VERBOSE")]
        public const int LogVerbose = 1;
        /// <summary>
        /// MaxnAntmappings and MaxAntennasEx are both 32, the width of the ANTENNAMASK_ range,
        /// while MaxAntennas is only 4.
        /// </summary>
        [Register ("MAXN_ANTMAPPINGS")]
        public const int MaxnAntmappings = 32;
        [Register ("MAX_ANTENNAS")]
        public const int MaxAntennas = 4;
        [Register ("MAX_ANTENNAS_EX")]
        public const int MaxAntennasEx = 32;
        /// <summary>
        /// MaxAuthrespbits 1008 is 1008 / 8 = 126 bytes. MaxBitstrBits 1028 is not a whole number
        /// of bytes (128.5).
        /// </summary>
        [Register ("MAX_AUTHRESPBITS")]
        public const int MaxAuthrespbits = 1008;
        [Register ("MAX_BITSTR_BITS")]
        public const int MaxBitstrBits = 1028;
        [Register ("MAX_CUSTOM_FREQS")]
        public const int MaxCustomFreqs = 100;
        /// <summary>
        /// MaxEeEpclen is 16, while MaxEpcLength is 62, and MaxSelmask also equals 62.
        /// </summary>
        [Register ("MAX_EE_EPCLEN")]
        public const int MaxEeEpclen = 16;
        [Register ("MAX_EPC_LENGTH")]
        public const int MaxEpcLength = 62;
        [Register ("MAX_FCCID_LENGTH")]
        public const int MaxFccidLength = 48;
        [Register ("MAX_FILTERS")]
        public const int MaxFilters = 8;
        /// <summary>
        /// MinFrequency 840000 and MaxFrequency 960000 bound the frequency values, and MinCustfreq
        /// shares the same lower bound. The AT_BAND starts, 850000 to 950000, lie inside that
        /// range.
        /// </summary>
        [Register ("MAX_FREQUENCY")]
        public const int MaxFrequency = 960000;
        [Register ("MAX_GPIO")]
        public const int MaxGpio = 8;
        [Register ("MAX_HWVER_LENGTH")]
        public const int MaxHwverLength = 8;
        [Register ("MAX_IR_WORDS")]
        public const int MaxIrWords = 32;
        [Register ("MAX_NAME_LENGTH")]
        public const int MaxNameLength = 16;
        [Register ("MAX_PATH")]
        public const int MaxPath = 1024;
        [Register ("MAX_PAUSETIME")]
        public const int MaxPausetime = 1000;
        [Register ("MAX_SELMASK")]
        public const int MaxSelmask = 62;
        [Register ("MAX_SERIAL_LENGTH")]
        public const int MaxSerialLength = 16;
        /// <summary>
        /// MaxTamOffset 4095 is 0xFFF, the largest value that fits in 12 bits.
        /// </summary>
        [Register ("MAX_TAM_OFFSET")]
        public const int MaxTamOffset = 4095;
        /// <summary>
        /// Tx levels count down: MaxTxlevel is 0 and MinTxlevel is 19, so a smaller number means a
        /// higher level. A range check is MaxTxlevel &lt;= level &lt;= MinTxlevel, the reverse of
        /// the usual min/max order.
        /// </summary>
        [Register ("MAX_TXLEVEL")]
        public const int MaxTxlevel = 0;
        /// <summary>
        /// Wlan profile indexes go up to 7, so a zero-based index covers eight profiles.
        /// </summary>
        [Register ("MAX_WLAN_PROFILE_INDEX")]
        public const int MaxWlanProfileIndex = 7;
        [Register ("MIN_CUSTFREQ")]
        public const int MinCustfreq = 840000;
        [Register ("MIN_FREQUENCY")]
        public const int MinFrequency = 840000;
        /// <summary>
        /// MinLbtthresh is negative (-90), so a threshold is in range when it is -90 or greater.
        /// </summary>
        [Register ("MIN_LBTTHRESH")]
        public const int MinLbtthresh = -90;
        [Register ("MIN_TXLEVEL")]
        public const int MinTxlevel = 19;
        /// <summary>
        /// Binary types: loader 1, application 2.
        /// </summary>
        [Register ("NUR_BINTYPE_L2APP")]
        public const int NurBintypeL2app = 2;
        [Register ("NUR_BINTYPE_L2LOADER")]
        public const int NurBintypeL2loader = 1;
        [Register ("NUR_HOSTFLAGS_EN_UNSOL_ACK")]
        public const int NurHostflagsEnUnsolAck = 1;
        /// <summary>
        /// Size limits are binary multiples: NurMaxAppsize 180224 = 176 * 1024, NurMaxBlsize 65536
        /// = 64 * 1024, NurMinAppsize 32768 = 32 * 1024, and NurMinBlsize 16384 = 16 * 1024. A size
        /// fits when min &lt;= size &lt;= max for its kind.
        /// </summary>
        [Register ("NUR_MAX_APPSIZE")]
        public const int NurMaxAppsize = 180224;
        [Register ("NUR_MAX_BLSIZE")]
        public const int NurMaxBlsize = 65536;
        /// <summary>
        /// NurMinimumSetupMask 16383 is 0x3FFF, bits 0 to 13. These are exactly the SETUP_ flags
        /// from SetupLinkfreq (1) through SetupInvtarget (8192), and SetupInvepclen (16384) is the
        /// first flag outside it.
        /// </summary>
        [Register ("NUR_MINIMUM_SETUP_MASK")]
        public const int NurMinimumSetupMask = 16383;
        [Register ("NUR_MIN_APPSIZE")]
        public const int NurMinAppsize = 32768;
        [Register ("NUR_MIN_BLSIZE")]
        public const int NurMinBlsize = 16384;
        /// <summary>
        /// NUR_TTEV_ event flags are bits 1 to 64, with NurTtevNone as 0, so several kinds combine.
        /// Visibility | RSSI is 1 | 4 = 5.
        /// </summary>
        [Register ("NUR_TTEV_ANTENNA")]
        public const int NurTtevAntenna = 2;
        [Register ("NUR_TTEV_INOUT")]
        public const int NurTtevInout = 64;
        [Register ("NUR_TTEV_NONE")]
        public const int NurTtevNone = 0;
        [Register ("NUR_TTEV_POSITION")]
        public const int NurTtevPosition = 8;
        [Register ("NUR_TTEV_RSSI")]
        public const int NurTtevRssi = 4;
        [Register ("NUR_TTEV_SCAN")]
        public const int NurTtevScan = 32;
        [Register ("NUR_TTEV_SECTOR")]
        public const int NurTtevSector = 16;
        [Register ("NUR_TTEV_VISIBILITY")]
        public const int NurTtevVisibility = 1;
        /// <summary>
        /// NUR_TTFL_ flags are none 0, then the bits 1, 2 and 4 for full-round report, simple
        /// filter and complex filter.
        /// </summary>
        [Register ("NUR_TTFL_FULLROUNDREPORT")]
        public const int NurTtflFullroundreport = 1;
        [Register ("NUR_TTFL_NONE")]
        public const int NurTtflNone = 0;
        [Register ("NUR_TTFL_USECOMPLEXFILTER")]
        public const int NurTtflUsecomplexfilter = 4;
        [Register ("NUR_TTFL_USESIMPLEFILTER")]
        public const int NurTtflUsesimplefilter = 2;
        /// <summary>
        /// Direction values run 0 to 2. INTOOUT 1 and OUTTOIN 2 are separate codes, not bits of one
        /// mask.
        /// </summary>
        [Register ("NUR_TTIO_DIRECTION_INTOOUT")]
        public const int NurTtioDirectionIntoout = 1;
        [Register ("NUR_TTIO_DIRECTION_NONE")]
        public const int NurTtioDirectionNone = 0;
        [Register ("NUR_TTIO_DIRECTION_OUTTOIN")]
        public const int NurTtioDirectionOuttoin = 2;
        /// <summary>
        /// The OPFLAGS_ bits are not contiguous: 1, 2, then 4096, 8192 and 16384. A mask built from
        /// them leaves bits 2 to 11 clear.
        /// </summary>
        [Register ("OPFLAGS_EN_EXACT_BLF")]
        public const int OpflagsEnExactBlf = 8192;
        [Register ("OPFLAGS_EN_HOPEVENTS")]
        public const int OpflagsEnHopevents = 1;
        [Register ("OPFLAGS_EN_TAG_PHASE")]
        public const int OpflagsEnTagPhase = 16384;
        [Register ("OPFLAGS_INVSTREAM_ZEROS")]
        public const int OpflagsInvstreamZeros = 2;
        [Register ("OPFLAGS_TUNE_EVENT")]
        public const int OpflagsTuneEvent = 4096;
        /// <summary>
        /// Region ids run 0 to 19 with no gaps, and RegionidLast 19 equals the Hong Kong id.
        /// RegionidCustom 254 lies outside that range, so a check like id &lt;= RegionidLast
        /// rejects it.
        /// </summary>
        [Register ("REGIONID_AUSTRALIA")]
        public const int RegionidAustralia = 5;
        [Register ("REGIONID_BRAZIL")]
        public const int RegionidBrazil = 4;
        [Register ("REGIONID_CUSTOM")]
        public const int RegionidCustom = 254;
        [Register ("REGIONID_EU")]
        public const int RegionidEu = 0;
        [Register ("REGIONID_FCC")]
        public const int RegionidFcc = 1;
        [Register ("REGIONID_HONGKONG")]
        public const int RegionidHongkong = 19;
        [Register ("REGIONID_INDIA")]
        public const int RegionidIndia = 10;
        [Register ("REGIONID_ISRAEL")]
        public const int RegionidIsrael = 18;
        [Register ("REGIONID_JA250MW")]
        public const int RegionidJa250mw = 7;
        [Register ("REGIONID_JA500MW")]
        public const int RegionidJa500mw = 8;
        [Register ("REGIONID_KOREA_LBT")]
        public const int RegionidKoreaLbt = 9;
        [Register ("REGIONID_LAST")]
        public const int RegionidLast = 19;
        [Register ("REGIONID_MALAYSIA")]
        public const int RegionidMalaysia = 3;
        [Register ("REGIONID_MOROCCO")]
        public const int RegionidMorocco = 16;
        [Register ("REGIONID_NEWZEALAND")]
        public const int RegionidNewzealand = 6;
        [Register ("REGIONID_PERU")]
        public const int RegionidPeru = 17;
        [Register ("REGIONID_PHILIPPINES")]
        public const int RegionidPhilippines = 15;
        [Register ("REGIONID_PRC")]
        public const int RegionidPrc = 2;
        [Register ("REGIONID_RUSSIA")]
        public const int RegionidRussia = 11;
        [Register ("REGIONID_SINGAPORE")]
        public const int RegionidSingapore = 13;
        [Register ("REGIONID_THAILAND")]
        public const int RegionidThailand = 14;
        [Register ("REGIONID_VIETNAM")]
        public const int RegionidVietnam = 12;
        /// <summary>
        /// RF profiles: robust 0, nominal 1, high speed 2.
        /// </summary>
        [Register ("RFPROFILE_HIGHSPEED")]
        public const int RfprofileHighspeed = 2;
        [Register ("RFPROFILE_NOMINAL")]
        public const int RfprofileNominal = 1;
        [Register ("RFPROFILE_ROBUST")]
        public const int RfprofileRobust = 0;
        /// <summary>
        /// RW_ flags are the distinct bits 1, 2, 4 and 8.
        /// </summary>
        [Register ("RW_EA1")]
        public const int RwEa1 = 4;
        [Register ("RW_EA2")]
        public const int RwEa2 = 8;
        [Register ("RW_SBP")]
        public const int RwSbp = 2;
        [Register ("RW_SEC")]
        public const int RwSec = 1;
        /// <summary>
        /// Rx decoding values run 0 to 3, FM0 through M8.
        /// </summary>
        [Register ("RXDECODING_FM0")]
        public const int RxdecodingFm0 = 0;
        [Register ("RXDECODING_M2")]
        public const int RxdecodingM2 = 1;
        [Register ("RXDECODING_M4")]
        public const int RxdecodingM4 = 2;
        [Register ("RXDECODING_M8")]
        public const int RxdecodingM8 = 3;
        /// <summary>
        /// Rx sensitivity: low 0, nominal 1, high 2. Here numeric order follows the names.
        /// </summary>
        [Register ("RXSENS_HIGH")]
        public const int RxsensHigh = 2;
        [Register ("RXSENS_LOW")]
        public const int RxsensLow = 0;
        [Register ("RXSENS_NOMINAL")]
        public const int RxsensNominal = 1;
        [Register ("SENSOR_LIGHT")]
        public const int SensorLight = 1;
        [Register ("SENSOR_TAP")]
        public const int SensorTap = 0;
        /// <summary>
        /// Sessions S0 to S3 carry their own number, and SL follows as 4.
        /// </summary>
        [Register ("SESSION_S0")]
        public const int SessionS0 = 0;
        [Register ("SESSION_S1")]
        public const int SessionS1 = 1;
        [Register ("SESSION_S2")]
        public const int SessionS2 = 2;
        [Register ("SESSION_S3")]
        public const int SessionS3 = 3;
        [Register ("SESSION_SL")]
        public const int SessionSl = 4;
        /// <summary>
        /// SetupAll 1073741823 is 0x3FFFFFFF, bits 0 to 29. It covers every SETUP_ flag defined
        /// here, the highest being SetupRfprofile (536870912, bit 29).
        /// </summary>
        [Register ("SETUP_ALL")]
        public const int SetupAll = 1073741823;
        /// <summary>
        /// Each SETUP_ flag is a single bit, so several can be named at once with |. For example,
        /// SetupTxlevel | SetupRegion is 4 | 16 = 20.
        /// </summary>
        [Register ("SETUP_ANTMASK")]
        public const int SetupAntmask = 256;
        [Register ("SETUP_ANTMASKEX")]
        public const int SetupAntmaskex = 33554432;
        [Register ("SETUP_AUTOPERIOD")]
        public const int SetupAutoperiod = 4194304;
        /// <summary>
        /// SetupBasic 262143 is 0x3FFFF, bits 0 to 17. That is NurMinimumSetupMask plus
        /// SetupInvepclen 16384, SetupReadrssifilter 32768, SetupWriterssifilter 65536 and
        /// SetupInvrssifilter 131072.
        /// </summary>
        [Register ("SETUP_BASIC")]
        public const int SetupBasic = 262143;
        [Register ("SETUP_INVENTORYTO")]
        public const int SetupInventoryto = 1024;
        [Register ("SETUP_INVEPCLEN")]
        public const int SetupInvepclen = 16384;
        [Register ("SETUP_INVQ")]
        public const int SetupInvq = 32;
        [Register ("SETUP_INVROUNDS")]
        public const int SetupInvrounds = 128;
        [Register ("SETUP_INVRSSIFILTER")]
        public const int SetupInvrssifilter = 131072;
        [Register ("SETUP_INVSESSION")]
        public const int SetupInvsession = 64;
        [Register ("SETUP_INVTARGET")]
        public const int SetupInvtarget = 8192;
        [Register ("SETUP_KILLTIMEOUT")]
        public const int SetupKilltimeout = 2097152;
        [Register ("SETUP_LINKFREQ")]
        public const int SetupLinkfreq = 1;
        [Register ("SETUP_LOCKTIMEOUT")]
        public const int SetupLocktimeout = 1048576;
        /// <summary>
        /// SetupMaskFor05w 524287 is 0x7FFFF, bits 0 to 18, which is SetupBasic plus
        /// SetupReadtimeout (262144).
        /// </summary>
        [Register ("SETUP_MASK_FOR_05W")]
        public const int SetupMaskFor05w = 524287;
        [Register ("SETUP_OPFLAGS")]
        public const int SetupOpflags = 4096;
        [Register ("SETUP_PERANTOFFSET")]
        public const int SetupPerantoffset = 16777216;
        [Register ("SETUP_PERANTPOWER")]
        public const int SetupPerantpower = 8388608;
        [Register ("SETUP_PERANTPOWER_EX")]
        public const int SetupPerantpowerEx = 134217728;
        [Register ("SETUP_READRSSIFILTER")]
        public const int SetupReadrssifilter = 32768;
        [Register ("SETUP_READTIMEOUT")]
        public const int SetupReadtimeout = 262144;
        [Register ("SETUP_REGION")]
        public const int SetupRegion = 16;
        [Register ("SETUP_RFPROFILE")]
        public const int SetupRfprofile = 536870912;
        [Register ("SETUP_RXDEC")]
        public const int SetupRxdec = 2;
        [Register ("SETUP_RXSENS")]
        public const int SetupRxsens = 268435456;
        [Register ("SETUP_SCANSINGLETO")]
        public const int SetupScansingleto = 512;
        [Register ("SETUP_SELECTEDANT")]
        public const int SetupSelectedant = 2048;
        [Register ("SETUP_TXLEVEL")]
        public const int SetupTxlevel = 4;
        [Register ("SETUP_TXMOD")]
        public const int SetupTxmod = 8;
        [Register ("SETUP_WRITERSSIFILTER")]
        public const int SetupWriterssifilter = 65536;
        [Register ("SETUP_WRITETIMEOUT")]
        public const int SetupWritetimeout = 524288;
        /// <summary>
        /// StoreAll 15 equals StoreRf | StoreGpio | StoreBaudrate | StoreOpflags, that is 1 | 2 | 4
        /// | 8.
        /// </summary>
        [Register ("STORE_ALL")]
        public const int StoreAll = 15;
        [Register ("STORE_BAUDRATE")]
        public const int StoreBaudrate = 4;
        [Register ("STORE_GPIO")]
        public const int StoreGpio = 2;
        [Register ("STORE_OPFLAGS")]
        public const int StoreOpflags = 8;
        [Register ("STORE_RF")]
        public const int StoreRf = 1;
        /// <summary>
        /// TamMaxblocks * SzTam2Block is 4 * 8 = 32. TamKeylen is 16.
        /// </summary>
        [Register ("SZ_TAM2_BLOCK")]
        public const int SzTam2Block = 8;
        [Register ("TAM_KEYLEN")]
        public const int TamKeylen = 16;
        [Register ("TAM_MAXBLOCKS")]
        public const int TamMaxblocks = 4;
        /// <summary>
        /// TID hiding: none 0, some 1, all 2.
        /// </summary>
        [Register ("TID_HIDE_ALL")]
        public const int TidHideAll = 2;
        [Register ("TID_HIDE_NONE")]
        public const int TidHideNone = 0;
        [Register ("TID_HIDE_SOME")]
        public const int TidHideSome = 1;
        /// <summary>
        /// TRACETAG_ values are the bits 1, 2 and 8, so start and stop continuous occupy different
        /// bits.
        /// </summary>
        [Register ("TRACETAG_NO_EPC")]
        public const int TracetagNoEpc = 1;
        [Register ("TRACETAG_START_CONTINUOUS")]
        public const int TracetagStartContinuous = 2;
        [Register ("TRACETAG_STOP_CONTINUOUS")]
        public const int TracetagStopContinuous = 8;
        /// <summary>
        /// Transport: NUR 0, broadcast 1.
        /// </summary>
        [Register ("TRANSPORT_BROADCAST")]
        public const int TransportBroadcast = 1;
        [Register ("TRANSPORT_NUR")]
        public const int TransportNur = 0;
        /// <summary>
        /// Tune bands take the values 1, 3 and 4.
        /// </summary>
        [Register ("TUNEBAND_EU")]
        public const int TunebandEu = 1;
        [Register ("TUNEBAND_FCC1")]
        public const int TunebandFcc1 = 3;
        [Register ("TUNEBAND_FCC2")]
        public const int TunebandFcc2 = 4;
        /// <summary>
        /// Tune revisions: user 0, factory 1, override 2.
        /// </summary>
        [Register ("TUNE_REV_FACTORY")]
        public const int TuneRevFactory = 1;
        [Register ("TUNE_REV_OVERRIDE")]
        public const int TuneRevOverride = 2;
        [Register ("TUNE_REV_USER")]
        public const int TuneRevUser = 0;
        /// <summary>
        /// TXLEVEL_n equals 27 - n for n from 8 to 27. TXLEVEL_20 is 7 and TXLEVEL_8 is 19, which
        /// matches MinTxlevel. Name order puts 10 to 27 before 8 and 9.
        /// </summary>
        [Register ("TXLEVEL_10")]
        public const int Txlevel10 = 17;
        [Register ("TXLEVEL_11")]
        public const int Txlevel11 = 16;
        [Register ("TXLEVEL_12")]
        public const int Txlevel12 = 15;
        [Register ("TXLEVEL_13")]
        public const int Txlevel13 = 14;
        [Register ("TXLEVEL_14")]
        public const int Txlevel14 = 13;
        [Register ("TXLEVEL_15")]
        public const int Txlevel15 = 12;
        [Register ("TXLEVEL_16")]
        public const int Txlevel16 = 11;
        [Register ("TXLEVEL_17")]
        public const int Txlevel17 = 10;
        [Register ("TXLEVEL_18")]
        public const int Txlevel18 = 9;
        [Register ("TXLEVEL_19")]
        public const int Txlevel19 = 8;
        [Register ("TXLEVEL_20")]
        public const int Txlevel20 = 7;
        [Register ("TXLEVEL_21")]
        public const int Txlevel21 = 6;
        [Register ("TXLEVEL_22")]
        public const int Txlevel22 = 5;
        [Register ("TXLEVEL_23")]
        public const int Txlevel23 = 4;
        [Register ("TXLEVEL_24")]
        public const int Txlevel24 = 3;
        [Register ("TXLEVEL_25")]
        public const int Txlevel25 = 2;
        [Register ("TXLEVEL_26")]
        public const int Txlevel26 = 1;
        [Register ("TXLEVEL_27")]
        public const int Txlevel27 = 0;
        [Register ("TXLEVEL_8")]
        public const int Txlevel8 = 19;
        [Register ("TXLEVEL_9")]
        public const int Txlevel9 = 18;
        /// <summary>
        /// Modulation: ASK 0, PR-ASK 1.
        /// </summary>
        [Register ("TXMODULATION_ASK")]
        public const int TxmodulationAsk = 0;
        [Register ("TXMODULATION_PRASK")]
        public const int TxmodulationPrask = 1;
        /// <summary>
        /// Untrace range: normal 0, toggle 1, reduce 2.
        /// </summary>
        [Register ("UTRACE_RANGE_NORMAL")]
        public const int UtraceRangeNormal = 0;
        [Register ("UTRACE_RANGE_REDUCE")]
        public const int UtraceRangeReduce = 2;
        [Register ("UTRACE_RANGE_TOGGLE")]
        public const int UtraceRangeToggle = 1;
        /// <summary>
        /// XpcW1Mask 512 is bit 9 (0x200) and XpcXebMask 32768 is bit 15 (0x8000). A bit is set
        /// when value &amp; mask is non-zero.
        /// </summary>
        [Register ("XPC_W1_MASK")]
        public const int XpcW1Mask = 512;
        [Register ("XPC_XEB_MASK")]
        public const int XpcXebMask = 32768;

        /// <summary>
        /// Static Delegate slots, one per name. Being static, each is shared by every NurApi
        /// instance, and each holds null until something assigns it. The accessor slots come first;
        /// a getter and a setter for the same property get separate slots, as
        /// cb_getBroadcastAddress and cb_setBroadcastAddress_Ljava_lang_String_ show.
        /// </summary>
        static Delegate cb_getBaudrate;
        static Delegate cb_getBroadcastAddress;
        static Delegate cb_setBroadcastAddress_Ljava_lang_String_;
        static Delegate cb_getCustomHopTable;
        static Delegate cb_setCustomHopTable_Lcom_soltalin_nurapi_NurCustomHopTable_;
        static Delegate cb_getCustomHopTableEx;
        static Delegate cb_setCustomHopTableEx_Lcom_soltalin_nurapi_NurCustomHopTableEx_;
        static Delegate cb_getCustomReselect;
        static Delegate cb_getDeviceCaps;
        static Delegate cb_getDiagConfig;
        static Delegate cb_getDiagnosticsListener;
        static Delegate cb_setDiagnosticsListener_Lcom_soltalin_nurapi_NurDiagReportListener_;
        static Delegate cb_getEthConfig;
        static Delegate cb_setEthConfig_Lcom_soltalin_nurapi_NurEthConfig_;
        static Delegate cb_getFileVersion;
        static Delegate cb_getFwInfo;
        static Delegate cb_getHostFlags;
        static Delegate cb_setHostFlags_I;
        static Delegate cb_getIRConfig;
        static Delegate cb_setIRConfig_Lcom_soltalin_nurapi_NurIRConfig_;
        static Delegate cb_isConnected;
        static Delegate cb_isDisposed;
        static Delegate cb_isEpcEnumRunning;
        static Delegate cb_isInventoryExtendedStreamRunning;
        static Delegate cb_isInventoryStreamRunning;
        static Delegate cb_isL2;
        static Delegate cb_isNxpAlarmStreamRunning;
        static Delegate cb_isTraceTagRunning;
        static Delegate cb_getListener;
        static Delegate cb_setListener_Lcom_soltalin_nurapi_NurApiListener_;
        static Delegate cb_getLogLevel;
        static Delegate cb_setLogLevel_I;
        static Delegate cb_getMode;
        static Delegate cb_getModuleSetup;
        static Delegate cb_getPowerOffset;
        static Delegate cb_setPowerOffset_I;
        static Delegate cb_getReaderInfo;
        static Delegate cb_getReflectedPower;
        static Delegate cb_getReflectedPowerF;
        static Delegate cb_getRegionInfo;
        static Delegate cb_getSensors;
        static Delegate cb_getSetupAntennaMask;
        static Delegate cb_setSetupAntennaMask_I;
        static Delegate cb_getSetupAntennaMaskEx;
        static Delegate cb_setSetupAntennaMaskEx_I;
        static Delegate cb_getSetupAutoPeriod;
        static Delegate cb_setSetupAutoPeriod_I;
        static Delegate cb_getSetupAutotune;
        static Delegate cb_setSetupAutotune_Lcom_soltalin_nurapi_AutotuneSetup_;
        static Delegate cb_getSetupInventoryEpcLength;
        static Delegate cb_setSetupInventoryEpcLength_I;
        static Delegate cb_getSetupInventoryQ;
        static Delegate cb_setSetupInventoryQ_I;
        static Delegate cb_getSetupInventoryRounds;
        static Delegate cb_setSetupInventoryRounds_I;
        static Delegate cb_getSetupInventoryRssiFilter;
        static Delegate cb_setSetupInventoryRssiFilter_Lcom_soltalin_nurapi_RssiFilter_;
        static Delegate cb_getSetupInventorySession;
        static Delegate cb_setSetupInventorySession_I;
        static Delegate cb_getSetupInventoryTarget;
        static Delegate cb_setSetupInventoryTarget_I;
        static Delegate cb_getSetupInventoryTriggerTimeout;
        static Delegate cb_setSetupInventoryTriggerTimeout_I;
        static Delegate cb_getSetupKillTimeout;
        static Delegate cb_setSetupKillTimeout_I;
        static Delegate cb_getSetupLinkFreq;
        static Delegate cb_setSetupLinkFreq_I;
        static Delegate cb_getSetupLockTimeout;
        static Delegate cb_setSetupLockTimeout_I;
        static Delegate cb_getSetupOpFlags;
        static Delegate cb_setSetupOpFlags_I;
        static Delegate cb_getSetupReadRssiFilter;
        static Delegate cb_setSetupReadRssiFilter_Lcom_soltalin_nurapi_RssiFilter_;
        static Delegate cb_getSetupReadTimeout;
        static Delegate cb_setSetupReadTimeout_I;
        static Delegate cb_getSetupRegionId;
        static Delegate cb_setSetupRegionId_I;
        static Delegate cb_getSetupRfProfile;
        static Delegate cb_setSetupRfProfile_I;
        static Delegate cb_getSetupRxDecoding;
        static Delegate cb_setSetupRxDecoding_I;
        static Delegate cb_getSetupRxSensitivity;
        static Delegate cb_setSetupRxSensitivity_I;
        static Delegate cb_getSetupScanSingleTriggerTimeout;
        static Delegate cb_setSetupScanSingleTriggerTimeout_I;
        static Delegate cb_getSetupSelectedAntenna;
        static Delegate cb_setSetupSelectedAntenna_I;
        static Delegate cb_getSetupTxLevel;
        static Delegate cb_setSetupTxLevel_I;
        static Delegate cb_getSetupTxModulation;
        static Delegate cb_setSetupTxModulation_I;
        static Delegate cb_getSetupWriteRssiFilter;
        static Delegate cb_setSetupWriteRssiFilter_Lcom_soltalin_nurapi_RssiFilter_;
        static Delegate cb_getSetupWriteTimeout;
        static Delegate cb_setSetupWriteTimeout_I;
        static Delegate cb_getStorage;
        static Delegate cb_getSystemInfo;
        static Delegate cb_getTTScanUntilNewTagsCount;
        static Delegate cb_setTTScanUntilNewTagsCount_I;
        static Delegate cb_getTitle;
        static Delegate cb_getTransport;
        static Delegate cb_setTransport_Lcom_soltalin_nurapi_NurApiTransport_;
        static Delegate cb_getUiThreadRunner;
        static Delegate cb_setUiThreadRunner_Lcom_soltalin_nurapi_NurApiUiThreadRunner_;
        static Delegate cb_getVersions;
        /// <summary>
        /// From here the slots belong to ordinary methods rather than accessors, in name order.
        /// </summary>
        static Delegate cb_DLog_Ljava_lang_String_;
        static Delegate cb_ELog_Ljava_lang_String_;
        static Delegate cb_Log_ILjava_lang_String_;
        static Delegate cb_ULog_Ljava_lang_String_;
        static Delegate cb_VLog_Ljava_lang_String_;
        static Delegate cb_addUnknownEventListener_Lcom_soltalin_nurapi_NurApiUnknownEventListener_;
        static Delegate cb_antennaIdToPhysicalAntenna_I;
        static Delegate cb_asyncNotification_Ljava_lang_Runnable_;
        static Delegate cb_asyncNotification_Ljava_lang_Runnable_Lcom_soltalin_nurapi_NurCmd_Z;
        /// <summary>
        /// Each overload of one method gets its own slot, as cb_beep, cb_beep_III and the four
        /// cb_beepBroadcast variants show. Adding an overload therefore means adding a slot with a
        /// distinct name.
        /// </summary>
        static Delegate cb_beep;
        static Delegate cb_beep_III;
        static Delegate cb_beepBroadcast;
        static Delegate cb_beepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_;
        static Delegate cb_beepBroadcast_Lcom_soltalin_nurapi_NurBroadcastFilter_II;
        static Delegate cb_beepBroadcast_II;
        static Delegate cb_blockEraseTag_III;
        static Delegate cb_blockEraseTag_IIIarrayBIII;
        static Delegate cb_blockEraseTag_IIII;
        static Delegate cb_blockEraseTag_IIIIarrayBIII;
        static Delegate cb_blockEraseTagByEpc_arrayBIII;
        static Delegate cb_blockEraseTagByEpc_IarrayBIII;
        static Delegate cb_blockWriteCustomTag_IIIIIIarrayB;
        static Delegate cb_blockWriteCustomTag_IIIIIIIarrayB;
        static Delegate cb_blockWriteCustomTag_IIIIIIIarrayBIIarrayB;
        static Delegate cb_blockWriteCustomTag_IIIIIIIIarrayBIIarrayB;
        static Delegate cb_blockWriteCustomTagByEpc_IIIIarrayBIIIarrayB;
        static Delegate cb_blockWriteCustomTagByEpc_IIIIIarrayBIIIarrayB;
        static Delegate cb_blockWriteTag_IIIarrayB;
        static Delegate cb_blockWriteTag_IIIarrayBIIIarrayB;
        static Delegate cb_blockWriteTag_IIIIarrayB;
        static Delegate cb_blockWriteTag_IIIIarrayBIIIarrayB;
        static Delegate cb_checkNurFwBinary_arrayBLjava_lang_String_;
        static Delegate cb_checkNurFwBinaryFile_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_exitBootLoader;
        static Delegate cb_factoryReset_I;
        static Delegate cb_fetchTagAt_ZI;
        static Delegate cb_fetchTagAt_ZIZ;
        static Delegate cb_fetchTags;
        static Delegate cb_fetchTags_Z;
        static Delegate cb_gen2v2Authenticate_Lcom_soltalin_nurapi_NurAuthenticateParam_;
        static Delegate cb_gen2v2Authenticate_IIIarrayBLcom_soltalin_nurapi_NurAuthenticateParam_;
        static Delegate cb_gen2v2AuthenticateByEpc_arrayBLcom_soltalin_nurapi_NurAuthenticateParam_;
        static Delegate cb_gen2v2ReadBuffer_IIIarrayBII;
        static Delegate cb_gen2v2ReadBuffer_IIIIarrayBII;
        static Delegate cb_gen2v2ReadBufferByEpc_arrayBII;
        static Delegate cb_gen2v2ReadBufferByEpc_IarrayBII;
        static Delegate cb_gen2v2Untraceable_ILcom_soltalin_nurapi_NurUntraceableParam_;
        static Delegate cb_getDiagReport_I;
        static Delegate cb_getGPIOConfigure;
        static Delegate cb_getGPIOStatus_I;
        static Delegate cb_getKillPassword_IIIarrayB;
        static Delegate cb_getKillPassword_IIIIarrayB;
        static Delegate cb_getKillPasswordByEpc_arrayBI;
        static Delegate cb_getKillPasswordByEpc_IarrayBI;
        static Delegate cb_getModuleSetup_I;
        static Delegate cb_getPerAntennaPower;
        static Delegate cb_getPerAntennaPowerEx;
        static Delegate cb_getReflectedPower_I;
        static Delegate cb_getReflectedPowerF_I;
        static Delegate cb_getRegionInfo_I;
        /// <summary>
        /// The inventory slots, including three cb_inventoryExtended overloads, follow the same
        /// one-slot-per-overload rule.
        /// </summary>
        static Delegate cb_inventory;
        static Delegate cb_inventory_III;
        static Delegate cb_inventoryExtended;
        static Delegate cb_inventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_;
        static Delegate cb_inventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtended_arrayLcom_soltalin_nurapi_NurInventoryExtendedFilter_I;
        static Delegate cb_inventorySelect_IIIZIIIarrayB;
        static Delegate cb_inventorySelectByEpc_IIIZarrayBI;
        static Delegate cb_isAntennaEnabled_I;
        static Delegate cb_isPhysicalAntennaEnabled_Ljava_lang_String_;
        static Delegate cb_killTag_IIIIarrayB;
        static Delegate cb_killTagByEpc_IarrayBI;
        static Delegate cb_loadSetupFile_Ljava_lang_String_;
        static Delegate cb_moduleBoot_Z;
        static Delegate cb_moduleRestart;
        static Delegate cb_monza4QtRead_IIIIarrayB;
        static Delegate cb_monza4QtWrite_IZZIIIarrayB;
        static Delegate cb_nxpAlarm;
        static Delegate cb_nxpEas_IZIIIarrayB;
        static Delegate cb_nxpReadProtect_IZIIIarrayB;
        static Delegate cb_nxpStartAlarmStream;
        static Delegate cb_nxpStopAlarmStream;
        static Delegate cb_openStateLock_IIIarrayBII;
        static Delegate cb_openStateLockByEpc_arrayBIII;
        static Delegate cb_openStateLockRaw_IIIarrayBII;
        static Delegate cb_physicalAntennaToNurAntennaId_Ljava_lang_String_;
        static Delegate cb_ping;
        static Delegate cb_programApplication_arrayBI;
        static Delegate cb_programApplicationFile_Ljava_lang_String_;
        static Delegate cb_programBootLoader_arrayBI;
        static Delegate cb_programBootloaderFile_Ljava_lang_String_;
        static Delegate cb_queryEthDevices;
        static Delegate cb_queryEthDevices_Lcom_soltalin_nurapi_NurBroadcastFilter_;
        static Delegate cb_readCustomTag_IIIIII;
        static Delegate cb_readCustomTag_IIIIIII;
        static Delegate cb_readCustomTag_IIIIIIIarrayBII;
        static Delegate cb_saveSetupFile_Ljava_lang_String_;
        static Delegate cb_scanChannel_I;
        static Delegate cb_scanChannels;
        static Delegate cb_scanSingleTag;
        static Delegate cb_scanSingleTag_I;
        static Delegate cb_sendDeviceSearchEvent_Lcom_soltalin_nurapi_NurEventDeviceInfo_;
        static Delegate cb_setAccessPassword_IIIarrayBI;
        static Delegate cb_setAccessPassword_IIIIarrayBI;
        static Delegate cb_setAccessPasswordByEpc_IarrayBI;
        static Delegate cb_setAccessPasswordByEpc_IIarrayBI;
        /// <summary>
        /// cb_setBaudrate_I sits among the method slots rather than beside cb_getBaudrate at the
        /// top, so paired names are not always adjacent.
        /// </summary>
        static Delegate cb_setBaudrate_I;
        static Delegate cb_setBlockPermaLock_IIIarrayBIIarrayS;
        static Delegate cb_setBlockPermaLock_IIIIarrayBIIarrayS;
        static Delegate cb_setBlockPermaLock_IIIarrayS;
        static Delegate cb_setBlockPermaLock_IIarrayS;
        static Delegate cb_setBlockPermaLockByEpc_arrayBIIarrayS;
        static Delegate cb_setBlockPermaLockByEpc_IarrayBIIarrayS;
        static Delegate cb_setCustomHopTable_arrayIIIIII;
        static Delegate cb_setCustomHopTableEx_arrayIIIIIIII;
        static Delegate cb_setDiagConfig_II;
        static Delegate cb_setEthConfigBroadcast_Lcom_soltalin_nurapi_NurEthConfig_;
        static Delegate cb_setExtendedCarrier_Z;
        static Delegate cb_setGPIOConfigure_Lcom_soltalin_nurapi_NurGPIOConfig_;
        static Delegate cb_setGPIOConfigure_arrayLcom_soltalin_nurapi_NurGPIOConfig_;
        static Delegate cb_setGPIOStatus_IZ;
        static Delegate cb_setIRConfig_IIII;
        static Delegate cb_setIRState_Z;
        static Delegate cb_setKillPassword_IIIarrayBI;
        static Delegate cb_setKillPassword_IIIIarrayBI;
        static Delegate cb_setKillPasswordByEpc_arrayBII;
        static Delegate cb_setKillPasswordByEpc_IarrayBII;
        static Delegate cb_setLock_IIIIarrayBII;
        static Delegate cb_setLockByEpc_IarrayBIII;
        static Delegate cb_setLockRaw_IIIIarrayBII;
        static Delegate cb_setLogToStdout_Z;
        static Delegate cb_setModuleSetup_Lcom_soltalin_nurapi_NurSetup_I;
        static Delegate cb_setPerAntennaPower_arrayI;
        static Delegate cb_setPerAntennaPowerEx_arrayI;
        static Delegate cb_setSensors_Lcom_soltalin_nurapi_NurSensors_;
        static Delegate cb_setSetupInventoryRssiFilter_II;
        static Delegate cb_setSetupReadRssiFilter_II;
        static Delegate cb_setSetupWriteRssiFilter_II;
        static Delegate cb_setTitle_Ljava_lang_String_;
        static Delegate cb_startEpcEnumStream_Lcom_soltalin_nurapi_NurEpcEnumParam_;
        static Delegate cb_startInventoryExtendedStream;
        static Delegate cb_startInventoryExtendedStream_Lcom_soltalin_nurapi_NurInventoryExtended_Lcom_soltalin_nurapi_NurInventoryExtendedFilter_;
        static Delegate cb_writeCustomTag_IIIIIIIarrayB;
        static Delegate cb_writeCustomTag_IIIIIIIarrayBIIarrayB;
        static Delegate cb_writeCustomTag_IIIIIIIIarrayBIIarrayB;
        static Delegate cb_writeCustomTagByEpc_IIIIarrayBIIIarrayB;
        static Delegate cb_writeCustomTagByEpc_IIIIIarrayBIIIarrayB;
        static Delegate cb_writeEpcByEpc_arrayBIIarrayB;
        static Delegate cb_writeEpcByEpc_IarrayBIIarrayB;
        static Delegate cb_writeTag_IIIarrayB;
        static Delegate cb_writeTag_IIIarrayBIIIarrayB;
        static Delegate cb_writeTag_IIIIarrayB;
        static Delegate cb_writeTag_IIIIarrayBIIIarrayB;
        static Delegate cb_writeTagByEpc_arrayBIIIarrayB;
        static Delegate cb_writeTagByEpc_arrayBIIIIarrayB;
        static Delegate cb_writeTagByEpc_IarrayBIIIarrayB;
        static Delegate cb_writeTagByEpc_IarrayBIIIIarrayB;
        /// <summary>
        /// cb_xpcRemovalEnabled is the last static slot. The two fields below are per-instance
        /// instead.
        /// </summary>
        static Delegate cb_xpcRemovalEnabled;
        /// <summary>
        /// A WeakReference does not keep its target alive, so the referenced object can be
        /// garbage-collected while this field still exists. Code reading it must check Target for
        /// null before use. Unlike the static Delegate slots, this field and the next belong to
        /// each NurApi instance.
        /// </summary>
        System.WeakReference weak_implementor_AddUnknownEventListener;
        System.WeakReference weak_implementor___SetDiagnosticsListener;
    }
}
