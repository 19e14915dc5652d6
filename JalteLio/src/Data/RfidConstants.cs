namespace JalteLio.Data
{
	/// <summary> RFID constants</summary>
	public sealed class RfidConstants
	{
		/// <summary>
		/// Code for tag device itentifier
		/// </summary>
		public const string TAG_FILTER = "44414E";

		/// <summary>
		/// Code for tag EPC header filter, bits 8 through 15
		/// </summary>
		public const string EPC_HEADER_ADI = "3B";

		/// <summary>
		/// SGTIN-96 EPC header
		/// </summary>
		public const string EPC_HEADER_SGTIN96 = "30";

		/// <summary>
		/// Number of retries when writing a tag
		/// </summary>
		public const int TAG_WRITE_RETRIES = 5;

		/// <summary>
		/// Delimeter between fields/properties
		/// </summary>
		public const string FIELD_SEP = @"|";

		/// <summary>
		/// Matches unmatched model number key(us) with EPC
		/// </summary>
		public const string UM_FIELD_SEP = "¬";

		/// <summary>
		/// Delimiter between EPC and serial number
		/// </summary>
		public const string EPC_SER_SEP = "^";

		/// <summary>
		/// Delimiter for multiple EPC/Serial pairs
		/// </summary>
		public const string MULTI_EPC_SEP = "*";

		/// <summary>
		/// Motorola reader
		/// </summary>
		public const string READER_MOTOROLA = "Motorola";

		/// <summary>
		/// Intermec reader
		/// </summary>
		public const string READER_INTERMEC = "Intermec";

		/// <summary>
		/// Nordic ID reader
		/// </summary>
		public const string READER_SOLTALIN = "Nordic";

		/// <summary>
		/// Alien reader
		/// </summary>
		public const string READER_ALIEN = "Alien";

		/// <summary>
		/// CYNENIA reader
		/// </summary>
		public const string READER_CYNENIA = "CYNENIA";

		/// <summary>
		/// Sled reader
		/// </summary>
		public const string READER_SLED = "ZEBRA";

		/// <summary>
		/// Sled reader
		/// </summary>
		public const string READER_SLED_OLD = "SLED";

		/// <summary>
		/// READER_NORDIC
		/// </summary>
		public const string READER_NORDIC = "NORDIC";

		/// <summary>
		/// Maximum size of tag id for Motorola handheld
		/// </summary>
		public const int MAX_TAG_ID_SIZE_MOTOROLA = 36;

		/// <summary>
		/// Tag write length for Motorola handheld
		/// </summary>
		public const int TAG_WRITE_SIZE_MOTOROLA = 128;

		/// <summary>
		/// Tag read for Motorola handheld
		/// </summary>
		public const int TAG_READ_SIZE_MOTOROLA = 128;

		/// <summary>
		/// Tag write length for Intermec handheld
		/// </summary>
		public const int TAG_WRITE_SIZE_INTERMEC = 128;

		/// <summary>
		/// Tag read for Intermec handheld
		/// </summary>
		public const int TAG_READ_SIZE_INTERMEC = 128;

		/// <summary>
		/// Tag write length for Nordic ID handheld
		/// </summary>
		public const int TAG_WRITE_SIZE_SOLTALIN = 128;

		/// <summary>
		/// Tag read length for Nordic ID handheld
		/// </summary>
		public const int TAG_READ_SIZE_SOLTALIN = 128;

		/// <summary>
		/// Tag write length for Alien handheld
		/// </summary>
		public const int TAG_WRITE_SIZE_ALIEN = 128;

		/// <summary>
		/// Tag read for Alien handheld
		/// </summary>
		public const int TAG_READ_SIZE_ALIEN = 128;

		/// <summary>
		/// Maximum size of EPC for librarian tag
		/// </summary>
		public const int MAX_BRI_EPC_CHARS_INTERMEC = 40;

		/// <summary>
		/// Number of multiple reads for Alien
		/// </summary>
		public const int ALIEN_MULTI_TAG_READS = 2;

		/// <summary>
		/// Number of bytes contained in tag write
		/// </summary>
		public const int TAG_WRITE_SIZE = 128;

		/// <summary>
		/// Number of bytes contained in tag read
		/// </summary>
		public const int TAG_READ_SIZE = 128;

		/// <summary> SGTIN198 EPC header</summary>
		public const string EPC_HEADER_SGTN198 = "36";

		/// <summary> GRAI-96 EPC header</summary>
		public const string EPC_HEADER_GRAI96 = "33";

		/// <summary> GRAI-170 EPC header</summary>
		public const string EPC_HEADER_GRAI170 = "37";

		/// <summary> GIAI-96 EPC header</summary>
		public const string EPC_HEADER_GIAI96 = "34";

		/// <summary> GIAI-202 EPC header</summary>
		public const string EPC_HEADER_GIAI202 = "38";

		/// <summary> GSRN96 EPC header</summary>
		public const string EPC_HEADER_GSRN96 = "2D";

		/// <summary> SSCC96 EPC header</summary>
		public const string EPC_HEADER_SSCC96 = "31";

		/// <summary>
		/// The number of bits in the serial number portion of the SGTIN198 EPC
		/// </summary>
		public const int EPC_HEADER_SGTIN198_SERIAL_BIT_COUNT = 140;

		/// <summary>
		/// The number of bits in the serial number portion of the SGTIN96 EPC
		/// </summary>
		public const int EPC_HEADER_SGTIN96_SERIAL_BIT_COUNT = 38;

		/// <summary>
		/// The number of bits in the serial number portion of the GRAI96 EPC
		/// </summary>
		public const int EPC_HEADER_GRAI96_SERIAL_BIT_COUNT = 38;

		/// <summary>
		/// The number of bits in the serial number portion of the GRAI170 EPC
		/// </summary>
		public const int EPC_HEADER_GRAI170_SERIAL_BIT_COUNT = 112;

		/// <summary>
		/// The number of bits in the SGTIN198 EPC
		/// </summary>
		public const int EPC_HEADER_SGTIN198_BIT_COUNT = 198;

		/// <summary>
		/// The number of bits in the GRAI170 EPC
		/// </summary>
		public const int EPC_HEADER_GRAI170_BIT_COUNT = 170;

		/// <summary>
		/// The minimum number of characters in the EPC portion of the SGTIN96 EPC
		/// </summary>
		public const int EPC_HEADER_SGTIN96_MIN_EPC_CHARS = 24;

		/// <summary>
		/// The minimum number of characters in the portion of the SGTIN198 EPC tag
		/// </summary>
		public const int EPC_HEADER_SGTIN198_MIN_EPC_CHARS = 50;

		/// <summary>
		/// The minimum number of characters in the EPC portion of the GRAI96 EPC
		/// </summary>
		public const int EPC_HEADER_GRAI96_MIN_EPC_CHARS = 24;

		/// <summary>
		/// The minimum number of characters in the EPC portion of the GRAI170 EPC
		/// </summary>
		public const int EPC_HEADER_GRAI170_MIN_EPC_CHARS = 42;

		/// <summary>
		/// The minimum number of characters in the EPC portion of the GIAI96 EPC
		/// </summary>
		public const int EPC_HEADER_GIAI96_MIN_EPC_CHARS = 24;

		/// <summary>
		/// The length of a clean tag 
		/// </summary>
		public const int EPC_LENGTH_CLEAN_TAG = 24;
	}
}
