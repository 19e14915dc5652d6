/*
 * Decodes and encodes RFID tag data held as hex strings, using '0'/'1' strings and bool arrays as
 * the working bit form. extractEPCSerialNumber picks a layout from the first two hex digits and
 * converts the whole tag with hexToBinaryString. It then reads a fixed or partition-sized bit
 * field, either as a decimal number through binaryToNumericString or as 6-, 7- or 8-bit characters
 * through binaryToAlphanumString; compareSerialNumber and extractTagData build on that kind of
 * decoding to check or split a scanned tag. encodeAs6BitHex and encodeAs8BitHex turn text with
 * <B>/<C> mode markers into block-padded hex, and decode6BitHex and decode8BitHex read hex back
 * after a count of leading raw bits. parseUserMemoryTOC and parseUserMemory read fixed-width
 * fields from a bit string, and no member writes shared state.
 */
using System;
using System.Text;

namespace JalteLio.Utilities
{
    public class RfidUtils
    {
        // Used for CFI 36, 37, and 38
        public enum AlphanumAsciiEncoding
        {
            /// <summary>
            /// Each member's value is its bit width; binaryToAlphanumString maps Six and Seven to
            /// those widths and anything else to 8.
            /// </summary>
            Six = 6,
            Seven = 7,
            Eight = 8
        }

        /// <summary>
        /// This is for Alphanumeric GIAI-96. The partitioning values are multiples of 3, since
        /// the alphanumeric characters are each 6 bits.
        /// 1 42 numeric characters, 41 45 or 46, 2 45 numeric characters, 40 51 or 52, 3 48 numeric
        /// characters, 39 57 or 58, 4 52 numeric characters, 38 69 or 70, 5 55 numeric characters
        /// 37 81 or 82, 6 58 numeric characters, 36 93 or 94, 7 62 numeric characters. 
        /// </summary>
        private static readonly int[] GIAI96_PARTITION_TABLE = { 42, 45, 48, 52, 55, 58, 62 };

        /// <summary>
        /// GIAI-202 has the following partitions:
        /// 1 146 numeric characters, 25 (146 / 6) (148 / 7), 2 151 numeric characters, 24
        /// 3 58 numeric characters, 23 (156 / 7) (158 / 6), 4 164 numeric characters, 22 (164 / 7)
        /// 5 168 numeric characters, 21 168 / 7.
        /// </summary>
        private static readonly int[] GIAI202_PARTITION_TABLE = { 148, 151, 154, 158, 161, 164, 168 };

        /// <summary>
        /// Spec is at http://www.gs1.org/gsmp/kc/epcglobal/sgtin/sgtin_1_3-standard-20070629.pdf.  
        /// GSRN-96 has the following partitions:  1 0 + 11 digit company prefix + 7 digit indicator/serial number.  
        /// 2 First digit + 10 digit company prefix + 8 digit indicator/serial number.  
        /// 3 2 digits + 9 digit company prefix + 9 digit indicator/serial number.  
        /// 4 3 digits + 8 digit company prefix + 10 digit indicator/serial number.  
        /// 5 4 digits + 7 digit company prefix + 11 digit indicator/serial number.  
        /// 6 5 digits + 6 digit company prefix + 12 digit indicator/serial number.  
        /// 7 6 digits + 5 digit company prefix + 13 digit indicator/serial number.
        /// </summary>
        private static readonly int[] GSRN96_PARTITION_TABLE = { 18, 21, 24, 28, 31, 34, 38 };

        /// <summary>
        /// Spec is at http://www.gs1.org/gsmp/kc/epcglobal/sgtin/sgtin_1_3-standard-20070629.pdf.  
        /// SSCC-96 has the following partitions:  1 0 + 11 digit company prefix + 1 indicator digit + 6 serial number digits + zero bit.  
        /// 2 First digit + 10 digit company prefix + 2 indicator/serial number digits + 7 serial number digits.  
        /// 3 2 digits + 9 digit company prefix + 3 indicator/serial number digits + 8 serial number digits.  
        /// 4 3 digits + 8 digit company prefix + 4 indicator digits + 9 serial number digits.  
        /// 5 4 digits + 7 digit company prefix + 5 indicator digits + 10 serial number digits.  
        /// 6 5 digits + 6 digit company prefix + 6 indicator digits + 11 serial number digits.  
        /// 7 6 digits + 5 digit company prefix + 7 indicator digits + 12 serial number digits.
        /// </summary>
        private static readonly int[] SSCC96_PARTITION_TABLE = { 18, 21, 24, 28, 31, 34, 38 };

        /// <summary>
        /// This method is used when scanning the barcode, to make certain that the object that the worker
        /// scanned is the same as the object type that was expected.  The tag's value will contain a 
        /// type code in the high-order bits of its EPC encoding.  Using this type code, various portions
        /// of the tag will be extracted and compared with the expected object values (passed in as 
        /// parameters).
        /// </summary>
        public static bool compareSerialNumber(string tagEPC, string pSerialNo, bool includeCageCode)
        {
            bool rfidTagIsAlphaNumeric = false;
            // Requires at least two characters, otherwise Substring throws. The match is
            // case-sensitive, so a lowercase prefix is not treated as alphanumeric here and is not
            // matched by the uppercase case labels in extractEPCSerialNumber either.
            string tagType = tagEPC.Substring(0, 2);

            // Tags of these types carry 7-bit alphanumeric serial numbers.
            if (tagType.Equals("36") || tagType.Equals("37") || tagType.Equals("38"))
            {
                rfidTagIsAlphaNumeric = true;
            }

            // Any exception from the extraction, such as for a too-short tag or an unknown
            // partition, reaches the caller instead of producing false.
            string tagSerialNumber = extractEPCSerialNumber(tagEPC, includeCageCode);

            // Alphanumeric RFID tags are compared as they are, all other tags are compared
            // case-insensitively.
            if (!rfidTagIsAlphaNumeric)
            {
                // Upper-casing both sides makes tag text "ab12" equal an expected "AB12"; for
                // prefixes 36 to 38 those two would differ.
                pSerialNo = pSerialNo.ToUpper();
                tagSerialNumber = tagSerialNumber.ToUpper();
            }

            return tagSerialNumber.Equals(pSerialNo);
        }

        /// <summary>
        /// Given an RFID EPC value, return the serial number for that part.  Note that
        /// we have to know what encoding scheme was used in order to be able to parse it successfully.
        ///  
        ///The RFID Tags are discriminated by a header record that specifies the type of tag being used.
        /// –At the start of every RFID tag we have an 8 bit header to distinguish between EPC
        /// Gen-2 (hex ‘3’), Legacy items (hex ‘8’) and iCode SLI (hex ‘F’)
        /// •i.e Now can distinguish between a piece of data that has been put somewhat 
        /// arbitrarily onto a tag and a full EPC Globally unique tag
        /// –Then use look up codes for each format of the header segment which
        /// determines partition
        /// •Partition is combination length
        /// •This means that we can now tell how many bits each segment is made up by! 
        /// </summary>
        public static string extractEPCSerialNumber(String tagEPC, bool includeCageCode)
        {
            string strSerialNumber = string.Empty;
            string binaryString = string.Empty;

            // Two characters are the least needed to read the prefix, and shorter input yields an
            // empty serial rather than an exception; the known-type branches below throw on tags
            // that are too short.
            if (tagEPC.Length < 2)
            {
                return string.Empty;
            }

            // The prefix is the first tag byte in hex and is matched case-sensitively against the
            // uppercase labels below; any other prefix, including lowercase forms, falls to the
            // default text search.
            String teiCodePrefix = tagEPC.Substring(0, 2);

            int size;
            switch (teiCodePrefix)
            {
                // CFID 59 – Internal company CFI 36-41, 44-63, 67-221, 247-250
                // UID (Unique Identifier - Details)
                case "3B":
                    // Skips the first 14 bits and reads the rest as 6-bit characters, where an
                    // all-zero group decodes to NUL; those NULs act as field separators.
                    binaryString = hexToBinaryString(tagEPC);
                    string szCfid59 = binaryToAlphanumString(binaryString.Substring(14), AlphanumAsciiEncoding.Six);
                    // The serial starts after the first NUL, so a decoding with no separator
                    // cannot be split and throws.
                    int ndxCfid59 = szCfid59.IndexOf('\0');
                    if (ndxCfid59 == -1)
                    {
                        throw new Exception("Error extracting EPC serial number");
                    }
                    // The index is relative to the text after the first NUL, so it serves directly
                    // as a length: with NULs at 9 and 16 it is 6, and the serial is characters 10
                    // to 15.
                    int ndxCfid59Part2 = szCfid59.Substring(ndxCfid59 + 1).IndexOf('\0');
                    if (ndxCfid59Part2 == -1)
                    {
                        // No second NUL means the serial runs to the end; binaryToAlphanumString
                        // has already removed trailing NULs.
                        strSerialNumber = szCfid59.Substring(ndxCfid59 + 1);
                    }
                    else
                    {
                        strSerialNumber = szCfid59.Substring(ndxCfid59 + 1, ndxCfid59Part2);
                    }

                    if (includeCageCode)
                    {
                        // Prepends decoded characters 1 to 5, the same span extractTagData reads
                        // as its cage code at positions 15 to 19, because its 14 raw-bit
                        // characters come first.
                        strSerialNumber = szCfid59.Substring(1, 5) + strSerialNumber;
                    }
                    break;

                // ICAO Unallocated – GID-96 Object Class = us interchangeable part number, Object Class = 0
                case "30":
                    // At least 24 hex digits, that is 96 bits, are required; shorter tags of this
                    // type throw rather than return empty.
                    if (tagEPC.Length < 24)
                    {
                        throw new Exception("Error extracting EPC serial number");
                    }
                    binaryString = hexToBinaryString(tagEPC);
                    // The final 38 bits are read as an unsigned decimal, so the result lies
                    // between 0 and 274877906943; a longer tag still uses only its last 38 bits.
                    strSerialNumber = binaryToNumericString(binaryString.Substring(binaryString.Length - 38));
                    break;

                // CFID 45 – DoD Internal by organization CFI 36-41, 44-63, 67-221, 247-250
                case "36":
                    // 50 hex digits give 200 bits. The binary is cut to its first 198 bits so that
                    // longer reads decode the same field.
                    if (tagEPC.Length < 50)
                    {
                        throw new Exception("Error extracting EPC serial number");
                    }
                    binaryString = hexToBinaryString(tagEPC);
                    if (binaryString.Length > 198)
                    {
                        binaryString = binaryString.Substring(0, 198);
                    }
                    // The last 140 of the 198 bits, bits 58 to 197, hold 20 seven-bit characters.
                    strSerialNumber = binaryToAlphanumString(binaryString.Substring(binaryString.Length - 140), AlphanumAsciiEncoding.Seven);
                    break;

                // GID-96 (ICAO Unallocated) – GID-96 Object Class = us interchangeable serial number, Object Class > 0
                case "33":
                    if (tagEPC.Length < 24)
                    {
                        throw new Exception("Error extracting EPC serial number");
                    }
                    binaryString = hexToBinaryString(tagEPC);
                    // Decoded exactly like prefix 30, as the last 38 bits turned into a decimal
                    // number.
                    strSerialNumber = binaryToNumericString(binaryString.Substring(binaryString.Length - 38));
                    break;

                // CFID 55 – DoD Internal by organization of legacy CFI 34-89
                case "37":
                    // 42 hex digits give 168 bits, which is under the 170-bit cap below, so a
                    // minimal tag is not cut and its field ends at bit 167.
                    if (tagEPC.Length < 42)
                    {
                        throw new Exception("Error extracting EPC serial number");
                    }
                    binaryString = hexToBinaryString(tagEPC);
                    if (binaryString.Length > 170)
                    {
                        binaryString = binaryString.Substring(0, 170);
                    }
                    // The last 112 bits are 16 seven-bit characters; for a read of 170 or more
                    // bits they are bits 58 to 169.
                    strSerialNumber = binaryToAlphanumString(binaryString.Substring(binaryString.Length - 112), AlphanumAsciiEncoding.Seven);
                    break;

                // EPC-96 (ICAO Unallocated) – GIAI - 96 (Global Identification Number)
                case "34":
                    if (tagEPC.Length < 24)
                    {
                        throw new Exception("Error extracting EPC serial number");
                    }
                    binaryString = hexToBinaryString(tagEPC);
                    // The 3-bit partition selects the field width from the table; the value 7 has
                    // no table entry and throws.
                    int cfid36Partition = getPartition(binaryString);
                    if (cfid36Partition > 6)
                    {
                        throw new Exception("Error extracting EPC serial number");
                    }
                    size = RfidUtils.GIAI96_PARTITION_TABLE[cfid36Partition];
                    // Partition 0 gives 42, so the last 42 bits become the decimal serial; the
                    // widest entry, 62 bits, still fits a positive Int64.
                    strSerialNumber = binaryToNumericString(binaryString.Substring(binaryString.Length - size));
                    break;

                // CFI 56 – DoD Internal by organization CFI 34-89, 92-126, 131-154, 160-185
                case "38":
                    if (tagEPC.Length < 26)
                    {
                        throw new Exception("Error extracting EPC serial number");
                    }
                    binaryString = hexToBinaryString(tagEPC);
                    // Reads longer than 202 bits are cut to the first 202, so the field stays
                    // anchored at the same end position.
                    if (binaryString.Length > 202)
                    {
                        binaryString = binaryString.Substring(0, 202);
                    }
                    int cfid56Partition = getPartition(binaryString);
                    if (cfid56Partition > 6)
                    {
                        throw new Exception("Error extracting EPC serial number");
                    }
                    size = RfidUtils.GIAI202_PARTITION_TABLE[cfid56Partition];
                    // Partition 0 gives 148 bits, which is 21 seven-bit characters plus one
                    // leftover bit; binaryToAlphanumString pads that last group with zeros on the
                    // right.
                    strSerialNumber = binaryToAlphanumString(binaryString.Substring(binaryString.Length - size), AlphanumAsciiEncoding.Seven);
                    break;

                // GSRN-96
                case "2D":
                    if (tagEPC.Length < 24)
                    {
                        throw new Exception("Error extracting EPC serial number");
                    }
                    binaryString = hexToBinaryString(tagEPC);
                    int glnPartition = getPartition(binaryString);
                    if (glnPartition > 6)
                    {
                        throw new Exception("Error extracting EPC serial number");
                    }
                    size = RfidUtils.GSRN96_PARTITION_TABLE[glnPartition];
                    // The numeric field sits just before the final 24 bits, not at the very end.
                    // With partition 0 it is 18 bits wide, so on a 96-bit tag it spans bits 54 to
                    // 71.
                    strSerialNumber = binaryToNumericString(binaryString.Substring(binaryString.Length - 24 - size, size));
                    break;

                // EPC SSCC-96
                case "31":
                    if (tagEPC.Length < 24)
                    {
                        throw new Exception("Error extracting EPC serial number");
                    }
                    binaryString = hexToBinaryString(tagEPC);
                    int sscc96Partition = getPartition(binaryString);
                    if (sscc96Partition > 6)
                    {
                        throw new Exception("Error extracting EPC serial number");
                    }
                    size = RfidUtils.SSCC96_PARTITION_TABLE[sscc96Partition];
                    // Same layout and same widths as the 2D case: for partition 6 the 38 bits
                    // before the last 24 are read, bits 34 to 71 of a 96-bit tag.
                    strSerialNumber = binaryToNumericString(binaryString.Substring(binaryString.Length - 24 - size, size));
                    break;

                // default assumes string encoding
                default:
                    // Text-encoded tags need at least 24 hex digits; shorter input and input
                    // without the marker yield an empty string instead of an exception.
                    if (tagEPC.Length < 24)
                    {
                        return string.Empty;
                    }
                    // Find the $NAV (44414E) marker.
                    int indexOfNAV = tagEPC.IndexOf("44414E");
                    if (indexOfNAV == -1)
                    {
                        return string.Empty;
                    }
                    // Converts ten bytes (20 hex digits) starting at the marker itself, so the
                    // marker's own three characters lead the serial. hexToString trims whitespace
                    // but not NUL, which is why the NUL search follows.
                    strSerialNumber = hexToString(tagEPC.Substring(indexOfNAV, 20));
                    int ndxNULL = strSerialNumber.IndexOf('\0');
                    if (ndxNULL > -1)
                    {
                        // Trim off the remainder of the ascii-encoded string, if needed.
                        strSerialNumber = strSerialNumber.Substring(0, ndxNULL).Trim();
                    }
                    break;
            }

            return strSerialNumber;
        }

        public static int getPartition(string binaryString)
        {
            // Bits 11 to 13, after the 8-bit header and three more bits, form a value from 0 to 7;
            // "101" there gives 5. The string must hold at least 14 bits.
            return Convert.ToInt32(binaryString.Substring(11, 3), 2);
        }

        public static string hexToBinaryString(string hexString)
        {
            string binaryString = "";
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hexString.Length; i += 2)
            {
                // Each pair of hex digits becomes exactly eight bits, so "3B" gives "00111011";
                // this keeps the fixed bit offsets used elsewhere aligned. Non-hex characters make
                // Convert.ToInt32 throw a FormatException.
                binaryString = Convert.ToString(Convert.ToInt32(hexString.Substring(i, 2), 16), 2);
                if (binaryString.Length != 8)
                {
                    binaryString = binaryString.PadLeft(8, '0');
                }
                sb.Append(binaryString);
            }
            return sb.ToString();
        }

        public static string binaryToNumericString(string binaryString)
        {
            // Parses the bits as a base-2 Int64 and prints them in decimal, so leading zeros
            // vanish and "000101" gives "5"; the callers in this class pass at most 62 bits, which
            // keeps the result non-negative.
            return Convert.ToInt64(binaryString, 2).ToString();
        }

        public static string binaryToAlphanumString(string text, AlphanumAsciiEncoding alphanumAsciiEncoding)
        {
            // Eight is the default width, used for Eight and for any other enum value.
            int bitsPerLetter = 8;
            switch (alphanumAsciiEncoding)
            {
                case AlphanumAsciiEncoding.Six:
                    bitsPerLetter = 6;
                    break;
                case AlphanumAsciiEncoding.Seven:
                    bitsPerLetter = 7;
                    break;
            }

            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }

            string retStr = string.Empty;
            try
            {
                StringBuilder alphaText = new StringBuilder();
                for (int i = 0; i < text.Length; )
                {
                    string tmp;
                    int len;

                    // The last group may be shorter than the width; it is taken as is and padded
                    // on the right with zeros below, so in 7-bit mode a final "1" becomes
                    // "1000000", code 64.
                    if (i <= (text.Length - bitsPerLetter))
                    {
                        len = bitsPerLetter;
                    }
                    else
                    {
                        len = (text.Length - i);
                    }
                    tmp = text.Substring(i, len);
                    if (bitsPerLetter == 6)
                    {
                        // If the first digit of the 6-bit number is a 0, we need to add a '1' in front
                        // so that it decodes into the range starting at '@' - we don't want one of the
                        // encoded characters to have a first bit 0.
                        if (tmp[0].Equals('0') && !tmp.Equals("000000"))
                        {
                            // Worked: "000001" becomes "1000001", 65 ('A'), while "110001" stays
                            // 49 ('1'). Codes 32 to 63 map to themselves, 1 to 31 map to 65 to 95,
                            // and zero stays NUL.
                            tmp = "1" + tmp;
                        }
                    }
                    if (len < bitsPerLetter)
                    {
                        tmp = tmp.PadRight(bitsPerLetter, '0');
                    }
                    char thisChar = (char)Convert.ToInt32(tmp, 2);
                    alphaText.Append(thisChar);
                    i += bitsPerLetter;
                }
                // retStr is assigned only after the whole loop, so any exception, such as a
                // character other than 0 or 1 in the input, yields an empty string rather than a
                // partial one.
                retStr = alphaText.ToString();
            }
            catch
            {
            }
            // Trailing NULs from zero groups or padding are dropped, but NULs in the middle stay
            // because callers split on them.
            return retStr.TrimEnd('\0');
        }

        public static string hexToString(String hexData)
        {
            if (hexData == null || hexData.Equals(""))
            {
                return "";
            }
            StringBuilder rawStr = new StringBuilder();
            // Each two-digit pair becomes one character with that code, from 0 to 255; an odd
            // final digit is ignored because the loop stops at Length - 2.
            for (int i = 0; i <= hexData.Length - 2; i += 2)
            {
                rawStr.Append(Convert.ToString((Convert.ToChar(int.Parse(hexData.Substring(i, 2),
                    System.Globalization.NumberStyles.HexNumber)))));
            }

            // Trim removes leading and trailing whitespace but not NUL, which is not whitespace,
            // so callers still cut at the first NUL themselves.
            return rawStr.ToString().Trim();
        }

        // Used when scanning a 64-bit hex string into a 6-bit decoded value.  nobits is the number of bits
        // padded onto the left hand side of the hex string.
        public static string decode6BitHex(string hexString, string noBits)
        {
            int numberOfBits = hexString.Length * 4;
            bool[] tag = new bool[numberOfBits];
            // The array is sized at four bits per hex digit; numberOfBits is then reset and reused
            // as the fill position, ending equal to the array length.
            numberOfBits = 0;
            for (int i = 0; i < hexString.Length; i = i + 2)
            {
                int num = Convert.ToInt32(hexString.Substring(i, 2), 16);
                for (int j = 0; j < 8; j++)
                {
                    // Bits are stored most significant first, so byte 0x3B fills positions 0 to 7
                    // with 0,0,1,1,1,0,1,1.
                    tag[numberOfBits + 7 - j] = ((num & 0x01) == 0x01);
                    num = num >> 1;
                }
                numberOfBits += 8;
            }
            // noBits is a decimal string, and a non-numeric value makes int.Parse throw. That many
            // leading bits are copied as '0'/'1' characters, so decoded characters begin at index
            // noBits of the result.
            int noBytes = int.Parse(noBits);
            string result = string.Empty;
            for (int i = 0; i < noBytes; i++)
            {
                result += tag[i] ? "1" : "0";
            }
            for (int i = noBytes; i < numberOfBits; i = i + 6)
            {
                // When fewer than six bits remain, a single NUL is appended instead. For 16 hex
                // digits and noBits "14", the 50 remaining bits give eight characters, and the
                // last two bits become that NUL.
                if ((i + 6) > numberOfBits)
                {
                    result += '\0';
                    break;
                }
                int num = 0;
                if (tag[i])
                {
                    num += 0x20;
                }
                if (tag[i + 1])
                {
                    num += 0x10;
                }
                if (tag[i + 2])
                {
                    num += 0x08;
                }
                if (tag[i + 3])
                {
                    num += 0x04;
                }
                if (tag[i + 4])
                {
                    num += 0x02;
                }
                if (tag[i + 5])
                {
                    num = num + 0x01;
                }
                // Same mapping as the 6-bit rule in binaryToAlphanumString: a non-zero value with
                // a clear top bit gains 64, so 1 becomes 65 and 0 stays NUL.
                if (!tag[i] && num > 0)
                {
                    num += 64;
                }
                string tmp = new string((Char)num, 1);
                result = result + tmp;
            }
            return result;
        }

        public static string decode8BitHex(string hexString, string noBits)
        {
            // decode a 64 bit hex string for 8bit ascii representation
            if (noBits.Equals("0"))
            {
                // With "0" there are no leading raw bits, so each byte maps straight to a
                // character and no trailing NUL is added.
                StringBuilder asciiString1 = new StringBuilder();    // Ascii string to return as packed 8-bit ascii value.
                for (int i = 0; i < hexString.Length; i = i + 2)
                {
                    asciiString1.Append((Char)Convert.ToInt32(hexString.Substring(i, 2), 16));
                }
                return asciiString1.ToString();
            }
            // For any other count the hex is expanded to bits most significant first, exactly as
            // in decode6BitHex.
            int numberOfBits = hexString.Length * 4;
            bool[] tag = new bool[numberOfBits];
            numberOfBits = 0;
            for (int i = 0; i < hexString.Length; i = i + 2)
            {
                int num = Convert.ToInt32(hexString.Substring(i, 2), 16);
                for (int j = 0; j < 8; j++)
                {
                    tag[numberOfBits + 7 - j] = ((num & 0x01) == 0x01);
                    num = num >> 1;
                }
                numberOfBits += 8;
            }
            int noBytes = int.Parse(noBits);
            string result = string.Empty;
            for (int i = 0; i < noBytes; i++)
            {
                result += tag[i] ? "1" : "0";
            }
            for (int i = noBytes; i < numberOfBits; i = i + 8)
            {
                // After the raw-bit prefix, eight-bit groups become characters with no offset, and
                // a shorter final group becomes one NUL; 16 hex digits with noBits "4" give seven
                // characters and a NUL.
                if ((i + 8) > numberOfBits)
                {
                    result += '\0';
                    break;
                }
                int num = 0;
                if (tag[i])
                {
                    num += 128;
                }
                if (tag[i + 1])
                {
                    num += 64;
                }
                if (tag[i + 2])
                {
                    num += 32;
                }
                if (tag[i + 3])
                {
                    num += 16;
                }
                if (tag[i + 4])
                {
                    num += 8;
                }
                if (tag[i + 5])
                {
                    num = num + 4;
                }
                if (tag[i + 6])
                {
                    num = num + 2;
                }
                if (tag[i + 7])
                {
                    num = num + 1;
                }
                string tmp = new string((Char)num, 1);
                result = result + tmp;
            }
            return result;
        }

        // Used when writing a 64-bit hex string into an 8-bit encoded value.
        public static string encodeAs8BitHex(string myString, int padToBlockSize)
        {
            // First check for <C> sequence - which we will encode into the remainder of the UID
            if (myString.Length > 3 && myString.Substring(0, 3).Equals("<C>"))
            {
                // return the results, the UID data
                StringBuilder upperUIDBits = new StringBuilder();
                // The <C> shortcut writes each following character as its two-digit hex code
                // without building a bit array.
                for (int i = 3; i < myString.Length; i++)
                {
                    int thisChar = myString[i];
                    upperUIDBits.Append(String.Format("{0:X2}", thisChar));
                }

                // Pads with "00" until the digit count is a multiple of padToBlockSize / 4, the
                // block size in hex digits; for 32 and "<C>AB" the result is "41420000".
                while (upperUIDBits.Length % (padToBlockSize / 4) > 0)
                {
                    upperUIDBits.Append("00");
                }

                return upperUIDBits.ToString();
            }

            // Mode starts as 'x', in which characters add no bits, so text before the first marker
            // is skipped. A marker is '<', one mode character and '>', and it sets the mode for
            // the rest of the string.
            char format = 'x';
            int numberOfBits = 0;

            for (int i = 0; i < myString.Length; i++)
            {
                // The bounds test keeps i + 2 a valid index; a '<' too near the end is treated as
                // data in the current mode.
                if (myString[i].Equals('<') && i < myString.Length - 2)
                {
                    if (myString[i + 2].Equals('>'))
                    {
                        format = myString[i + 1];
                        i = i + 2;
                        continue;
                    }
                }
                // This first pass only counts bits so the array can be sized: one per character in
                // B mode and eight in C mode.
                if (format.Equals('B'))
                {
                    numberOfBits = numberOfBits + 1;
                }
                else if (format.Equals('C'))
                {
                    numberOfBits = numberOfBits + 8;
                }
            }

            // Rounds the total up to a multiple of padToBlockSize. A total that is already a
            // multiple, including zero, gets no padding, so input with no B or C data returns an
            // empty string.
            int numberOfPads = padToBlockSize - (numberOfBits % padToBlockSize);
            if (numberOfPads == padToBlockSize)
            {
                numberOfPads = 0;
            }
            else
            {
                numberOfBits = numberOfBits + numberOfPads;
            }
            // The packing loop reads eight entries at a time, so the padded length must be a
            // multiple of 8, which holds when padToBlockSize is.
            bool[] array = new bool[numberOfBits];

            numberOfBits = 0;
            // The second pass repeats the same marker handling, so mode changes fall at the same
            // places as in the count.
            for (int i = 0; i < myString.Length; i++)
            {
                if (myString[i].Equals('<') && i < myString.Length - 2)
                {
                    if (myString[i + 2].Equals('>'))
                    {
                        format = myString[i + 1];
                        i = i + 2;
                        continue;
                    }
                }

                if (format.Equals('B'))
                {
                    // In B mode any character other than '1' is a zero bit.
                    array[numberOfBits++] = myString[i].Equals('1');
                }
                else if (format.Equals('C'))
                {
                    int num = myString[i];
                    for (int j = 0; j < 8; j++)
                    {
                        // In C mode the character's low eight bits are written most significant
                        // first.
                        array[numberOfBits + 7 - j] = ((num & 0x01) == 0x01);
                        num = num >> 1;
                    }
                    numberOfBits = numberOfBits + 8;
                }
            }

            for (int i = 0; i < numberOfPads; i++)
            {
                array[numberOfBits++] = false;
            }

            StringBuilder sb = new StringBuilder();
            // Worked: "<B>101<C>A" with block size 16 has 3 + 8 = 11 bits plus 5 zero pads, giving
            // bytes 10101000 and 00100000, that is "A820".
            for (int i = 0; i < numberOfBits; i = i + 8)
            {
                int num = 0;
                if (array[i])
                {
                    num += 0x80;
                }
                if (array[i + 1])
                {
                    num += 0x40;
                }
                if (array[i + 2])
                {
                    num += 0x20;
                }
                if (array[i + 3])
                {
                    num += 0x10;
                }
                if (array[i + 4])
                {
                    num += 0x08;
                }
                if (array[i + 5])
                {
                    num += 0x04;
                }
                if (array[i + 6])
                {
                    num += 0x02;
                }
                if (array[i + 7])
                {
                    num = num + 0x01;
                }
                sb.Append(String.Format("{0:X2}", num));
            }
            return sb.ToString();
        }

        // Used when writing a 64-bit hex string into a 6-bit encoded value.
        public static string encodeAs6BitHex(string myString, int padToBlockSize)
        {
            // Works like encodeAs8BitHex without the <C> shortcut, except that each C-mode
            // character contributes only six bits.
            char format = 'x';
            int numberOfBits = 0;

            for (int i = 0; i < myString.Length; i++)
            {
                if (myString[i].Equals('<') && i < myString.Length - 2)
                {
                    if (myString[i + 2].Equals('>'))
                    {
                        format = myString[i + 1];
                        i = i + 2;
                        continue;
                    }
                }
                if (format.Equals('B'))
                {
                    numberOfBits++;
                }
                else if (format.Equals('C'))
                {
                    numberOfBits = numberOfBits + 6;
                }
            }

            int numberOfPads = padToBlockSize - (numberOfBits % padToBlockSize);
            if (numberOfPads == padToBlockSize)
            {
                numberOfPads = 0;
            }
            else
            {
                numberOfBits = numberOfBits + numberOfPads;
            }
            bool[] array = new bool[numberOfBits];

            numberOfBits = 0;
            for (int i = 0; i < myString.Length; i++)
            {
                if (myString[i].Equals('<') && i < myString.Length - 2)
                {
                    if (myString[i + 2].Equals('>'))
                    {
                        format = myString[i + 1];
                        i = i + 2;
                        continue;
                    }
                }

                if (format.Equals('B'))
                {
                    array[numberOfBits++] = myString[i].Equals('1');
                }
                else if (format.Equals('C'))
                {
                    int num = myString[i];
                    for (int j = 0; j < 6; j++)
                    {
                        // Keeping the low six bits inverts the decode6BitHex mapping: 'A' (65) is
                        // stored as 000001, codes 32 to 63 keep their value, and higher bits are
                        // dropped.
                        array[numberOfBits + 5 - j] = ((num & 0x01) == 0x01);
                        num = num >> 1;
                    }
                    numberOfBits = numberOfBits + 6;
                }
            }

            for (int i = 0; i < numberOfPads; i++)
            {
                array[numberOfBits++] = false;
            }

            StringBuilder sb = new StringBuilder();
            // The padded bits are still packed into eight-bit bytes, so six-bit characters
            // straddle byte boundaries. "<C>AB" with block size 16 yields 000001 000010 plus four
            // zero pads, that is "0420".
            for (int i = 0; i < numberOfBits; i = i + 8)
            {
                int num = 0;
                if (array[i])
                {
                    num += 0x80;
                }
                if (array[i + 1])
                {
                    num += 0x40;
                }
                if (array[i + 2])
                {
                    num += 0x20;
                }
                if (array[i + 3])
                {
                    num += 0x10;
                }
                if (array[i + 4])
                {
                    num += 0x08;
                }
                if (array[i + 5])
                {
                    num += 0x04;
                }
                if (array[i + 6])
                {
                    num += 0x02;
                }
                if (array[i + 7])
                {
                    num = num + 0x01;
                }
                sb.Append(String.Format("{0:X2}", num));
            }
            return sb.ToString();
        }

        public static void parseUserMemoryTOC(string strUm,
            ref int dfsidIdentifier, ref int tocMajorVersion, ref int tocMinorVersion, ref int ataClassification,
            ref int flags, ref int tocHdrSize, ref int tocDescSize, ref UInt64 umSize)
        {
            int className = 0;

            // strUm is a string of '0'/'1' characters, and every field is read most significant
            // bit first. At each length check the method returns early, leaving that field and all
            // later ref arguments unchanged.
            if (strUm.Length < 16)
            {
                return;
            }
            // Bits 0 to 15 form a 16-bit identifier; any character other than '1' counts as 0.
            int ndxDfsid = 0;
            if (strUm[0].Equals('1'))
            {
                ndxDfsid += 0x8000;
            }
            if (strUm[1].Equals('1'))
            {
                ndxDfsid += 0x4000;
            }
            if (strUm[2].Equals('1'))
            {
                ndxDfsid += 0x2000;
            }
            if (strUm[3].Equals('1'))
            {
                ndxDfsid += 0x1000;
            }
            if (strUm[4].Equals('1'))
            {
                ndxDfsid += 0x0800;
            }
            if (strUm[5].Equals('1'))
            {
                ndxDfsid += 0x0400;
            }
            if (strUm[6].Equals('1'))
            {
                ndxDfsid += 0x0200;
            }
            if (strUm[7].Equals('1'))
            {
                ndxDfsid += 0x0100;
            }
            if (strUm[8].Equals('1'))
            {
                ndxDfsid += 0x0080;
            }
            if (strUm[9].Equals('1'))
            {
                ndxDfsid += 0x0040;
            }
            if (strUm[10].Equals('1'))
            {
                ndxDfsid += 0x0020;
            }
            if (strUm[11].Equals('1'))
            {
                ndxDfsid += 0x0010;
            }
            if (strUm[12].Equals('1'))
            {
                ndxDfsid += 0x0008;
            }
            if (strUm[13].Equals('1'))
            {
                ndxDfsid += 0x0004;
            }
            if (strUm[14].Equals('1'))
            {
                ndxDfsid += 0x0002;
            }
            if (strUm[15].Equals('1'))
            {
                ndxDfsid += 0x0001;
            }
            dfsidIdentifier = ndxDfsid;
            if (strUm.Length < 27)
            {
                return;
            }
            int ndxMajVersion = 0;
            int ndxMinVersion = 0;
            // Bits 16 to 22 choose the version layout. Values 1 to 3 there mean they are a 7-bit
            // major version, followed by a 4-bit minor version in bits 23 to 26; "0000010" gives
            // major 2.
            string strMajorVersion = strUm.Substring(16, 7);
            if (strMajorVersion.Equals("0000001") ||
                strMajorVersion.Equals("0000010") ||
                strMajorVersion.Equals("0000011"))
            {
                if (strUm[16].Equals('1'))
                {
                    ndxMajVersion += 0x40;
                }
                if (strUm[17].Equals('1'))
                {
                    ndxMajVersion += 0x20;
                }
                if (strUm[18].Equals('1'))
                {
                    ndxMajVersion += 0x10;
                }
                if (strUm[19].Equals('1'))
                {
                    ndxMajVersion += 0x08;
                }
                if (strUm[20].Equals('1'))
                {
                    ndxMajVersion += 0x04;
                }
                if (strUm[21].Equals('1'))
                {
                    ndxMajVersion += 0x02;
                }
                if (strUm[22].Equals('1'))
                {
                    ndxMajVersion += 0x01;
                }
                tocMajorVersion = ndxMajVersion;
                if (strUm[23].Equals('1'))
                {
                    ndxMinVersion += 0x08;
                }
                if (strUm[24].Equals('1'))
                {
                    ndxMinVersion += 0x04;
                }
                if (strUm[25].Equals('1'))
                {
                    ndxMinVersion += 0x02;
                }
                if (strUm[26].Equals('1'))
                {
                    ndxMinVersion += 0x01;
                }
                tocMinorVersion = ndxMinVersion;
            }
            else
            {
                // Otherwise bits 16 to 18 are a 3-bit minor version and bits 19 to 22 a 4-bit
                // major version; bits 23 to 26 are not read in this layout, although the length
                // check required them.
                if (strUm[16].Equals('1'))
                {
                    ndxMinVersion += 0x04;
                }
                if (strUm[17].Equals('1'))
                {
                    ndxMinVersion += 0x02;
                }
                if (strUm[18].Equals('1'))
                {
                    ndxMinVersion += 0x01;
                }
                tocMinorVersion = ndxMinVersion;
                if (strUm[19].Equals('1'))
                {
                    ndxMajVersion += 0x08;
                }
                if (strUm[20].Equals('1'))
                {
                    ndxMajVersion += 0x04;
                }
                if (strUm[21].Equals('1'))
                {
                    ndxMajVersion += 0x02;
                }
                if (strUm[22].Equals('1'))
                {
                    ndxMajVersion += 0x01;
                }
                tocMajorVersion = ndxMajVersion;

            }
            if (strUm.Length < 32)
            {
                return;
            }
            // Bits 27 to 31 give a 5-bit classification value from 0 to 31.
            if (strUm[27].Equals('1'))
            {
                className += 0x10;
            }
            if (strUm[28].Equals('1'))
            {
                className += 0x08;
            }
            if (strUm[29].Equals('1'))
            {
                className += 0x04;
            }
            if (strUm[30].Equals('1'))
            {
                className += 0x02;
            }
            if (strUm[31].Equals('1'))
            {
                className += 0x01;
            }
            ataClassification = className;
            if (strUm.Length < 40)
            {
                return;
            }
            // Bits 32 to 39 form one flags byte.
            int ndxFlags = 0;
            if (strUm[32].Equals('1'))
            {
                ndxFlags += 0x80;
            }
            if (strUm[33].Equals('1'))
            {
                ndxFlags += 0x40;
            }
            if (strUm[34].Equals('1'))
            {
                ndxFlags += 0x20;
            }
            if (strUm[35].Equals('1'))
            {
                ndxFlags += 0x10;
            }
            if (strUm[36].Equals('1'))
            {
                ndxFlags += 0x08;
            }
            if (strUm[37].Equals('1'))
            {
                ndxFlags += 0x04;
            }
            if (strUm[38].Equals('1'))
            {
                ndxFlags += 0x02;
            }
            if (strUm[39].Equals('1'))
            {
                ndxFlags += 0x01;
            }
            flags = ndxFlags;
            if (strUm.Length < 44)
            {
                return;
            }
            // Bits 40 to 43 and 44 to 47 are two 4-bit sizes, each 0 to 15.
            int beginHdrSize = 0;
            if (strUm[40].Equals('1'))
            {
                beginHdrSize += 8;
            }
            if (strUm[41].Equals('1'))
            {
                beginHdrSize += 4;
            }
            if (strUm[42].Equals('1'))
            {
                beginHdrSize += 2;
            }
            if (strUm[43].Equals('1'))
            {
                beginHdrSize += 1;
            }
            tocHdrSize = beginHdrSize;
            if (strUm.Length < 48)
            {
                return;
            }
            int beginDescSize = 0;
            if (strUm[44].Equals('1'))
            {
                beginDescSize += 8;
            }
            if (strUm[45].Equals('1'))
            {
                beginDescSize += 4;
            }
            if (strUm[46].Equals('1'))
            {
                beginDescSize += 2;
            }
            if (strUm[47].Equals('1'))
            {
                beginDescSize += 1;
            }
            tocDescSize = beginDescSize;
            if (strUm.Length < 64)
            {
                return;
            }
            // Bits 48 to 63 give the high 16 bits of the size; if the string ends before bit 80,
            // this value alone is stored in umSize.
            int ndxUMSize = 0;
            if (strUm[48].Equals('1'))
            {
                ndxUMSize += 0x8000;
            }
            if (strUm[49].Equals('1'))
            {
                ndxUMSize += 0x4000;
            }
            if (strUm[50].Equals('1'))
            {
                ndxUMSize += 0x2000;
            }
            if (strUm[51].Equals('1'))
            {
                ndxUMSize += 0x1000;
            }
            if (strUm[52].Equals('1'))
            {
                ndxUMSize += 0x0800;
            }
            if (strUm[53].Equals('1'))
            {
                ndxUMSize += 0x0400;
            }
            if (strUm[54].Equals('1'))
            {
                ndxUMSize += 0x0200;
            }
            if (strUm[55].Equals('1'))
            {
                ndxUMSize += 0x0100;
            }
            if (strUm[56].Equals('1'))
            {
                ndxUMSize += 0x0080;
            }
            if (strUm[57].Equals('1'))
            {
                ndxUMSize += 0x0040;
            }
            if (strUm[58].Equals('1'))
            {
                ndxUMSize += 0x0020;
            }
            if (strUm[59].Equals('1'))
            {
                ndxUMSize += 0x0010;
            }
            if (strUm[60].Equals('1'))
            {
                ndxUMSize += 0x0008;
            }
            if (strUm[61].Equals('1'))
            {
                ndxUMSize += 0x0004;
            }
            if (strUm[62].Equals('1'))
            {
                ndxUMSize += 0x0002;
            }
            if (strUm[63].Equals('1'))
            {
                ndxUMSize += 0x0001;
            }
            umSize = (UInt64)ndxUMSize;
            if (strUm.Length < 80)
            {
                return;
            }
            int ndxUMSize2 = 0;
            if (strUm[64].Equals('1'))
            {
                ndxUMSize2 += 0x8000;
            }
            if (strUm[65].Equals('1'))
            {
                ndxUMSize2 += 0x4000;
            }
            if (strUm[66].Equals('1'))
            {
                ndxUMSize2 += 0x2000;
            }
            if (strUm[67].Equals('1'))
            {
                ndxUMSize2 += 0x1000;
            }
            if (strUm[68].Equals('1'))
            {
                ndxUMSize2 += 0x0800;
            }
            if (strUm[69].Equals('1'))
            {
                ndxUMSize2 += 0x0400;
            }
            if (strUm[70].Equals('1'))
            {
                ndxUMSize2 += 0x0200;
            }
            if (strUm[71].Equals('1'))
            {
                ndxUMSize2 += 0x0100;
            }
            if (strUm[72].Equals('1'))
            {
                ndxUMSize2 += 0x0080;
            }
            if (strUm[73].Equals('1'))
            {
                ndxUMSize2 += 0x0040;
            }
            if (strUm[74].Equals('1'))
            {
                ndxUMSize2 += 0x0020;
            }
            if (strUm[75].Equals('1'))
            {
                ndxUMSize2 += 0x0010;
            }
            if (strUm[76].Equals('1'))
            {
                ndxUMSize2 += 0x0008;
            }
            if (strUm[77].Equals('1'))
            {
                ndxUMSize2 += 0x0004;
            }
            if (strUm[78].Equals('1'))
            {
                ndxUMSize2 += 0x0002;
            }
            if (strUm[79].Equals('1'))
            {
                ndxUMSize2 += 0x0001;
            }
            // The halves combine as high * 65536 + low, so 0x0001 and 0x0002 give 65538; the
            // result always fits in 32 bits.
            umSize = 65536 * umSize + (UInt64)ndxUMSize2;
        }

        public static void parseUserMemory(string strUm, ref string tocHdrSize, ref string tocDescSize)
        {
            // Reads the same pair of 4-bit sizes as bits 40 to 47 of parseUserMemoryTOC, but from
            // the start of strUm and returned as decimal strings. "00110101" gives "3" and "5";
            // fewer than 8 characters leaves both unchanged.
            if (strUm.Length < 8)
            {
                return;
            }
            int beginHdrSize = 0;
            if (strUm[0].Equals('1'))
            {
                beginHdrSize += 8;
            }
            if (strUm[1].Equals('1'))
            {
                beginHdrSize += 4;
            }
            if (strUm[2].Equals('1'))
            {
                beginHdrSize += 2;
            }
            if (strUm[3].Equals('1'))
            {
                beginHdrSize += 1;
            }
            tocHdrSize = beginHdrSize.ToString();
            int beginDescSize = 0;
            if (strUm[4].Equals('1'))
            {
                beginDescSize += 8;
            }
            if (strUm[5].Equals('1'))
            {
                beginDescSize += 4;
            }
            if (strUm[6].Equals('1'))
            {
                beginDescSize += 2;
            }
            if (strUm[7].Equals('1'))
            {
                beginDescSize += 1;
            }
            tocDescSize = beginDescSize.ToString();
        }

        public static string toHexString(int myValue, int noBits)
        {
            string format;
            // 8 selects at least two hex digits and any other value at least four. These are
            // minimum widths, so 300 with 8 still prints "12C".
            if (noBits == 8)
            {
                format = "{0:X2}";
            }
            else
            {
                format = "{0:X4}";
            }

            return String.Format(format, myValue);
        }

        public static string toHexString(UInt64 myValue, int noBits)
        {
            // noBits is not used here; the value is printed with at least eight hex digits, so 255
            // gives "000000FF".
            return String.Format("{0:X8}", myValue);
        }

        /// <summary>
        /// Split the value (CP5T51|0*N) to extract the TEI code (CP5T51)
        /// </summary>
        public static string getTeiCode(string teiCodeWithOccurrence)
        {
            // Without a '|' the input comes back unchanged. Otherwise everything before the first
            // '|' is returned, which is empty when the string starts with one.
            if (teiCodeWithOccurrence.IndexOf("|") == -1)
            {
                return teiCodeWithOccurrence;
            }

            return teiCodeWithOccurrence.Split('|')[0];
        }

        /// <summary>
        /// Converts an Int to a binary string of noBits bits.
        /// </summary>
        public static string intToBinaryString(int numToConvert, int noBits)
        {
            StringBuilder builder = new StringBuilder();

            for (int i = 0; i < noBits; i++)
            {
                // Takes bits from the least significant end and inserts each at the front, so (5,
                // 4) gives "0101". Only the low noBits bits appear, and a negative number fills
                // higher positions with 1s through the arithmetic shift, so (-1, 3) gives "111".
                builder.Insert(0, ((numToConvert & 0x01) == 0x01) ? "1" : "0");
                numToConvert = numToConvert >> 1;
            }

            return builder.ToString();
        }

        /// <summary>
        /// Extract the cage code, part number and tag number from a tag read.
        /// </summary>
        public static bool extractTagData(
            string tagID,
            bool tagIdContainsCageCode,
            out string cageCodeFound,
            out string partNoFound,
            out string tagFound)
        {
            // All three outputs start empty, so every return path leaves them assigned. A failure
            // inside the try can still leave the cage code or part number already set.
            tagFound = string.Empty;
            cageCodeFound = string.Empty;
            partNoFound = string.Empty;

            if (tagID.Length < 2)
            {
                return false;
            }

            // Upper-casing first lets a lowercase prefix such as "3b" match here, unlike in
            // extractEPCSerialNumber.
            tagID = tagID.ToUpper();
            if (tagID.Substring(0, 2).Equals("3B"))
            {
                // The tag on a 74-116 box is a 64-bit SGTIN.  See SGTIN-64 (GS1 All Sector Tag Data Standard, Release 1.0, February 2007)
                string strTmp = RfidUtils.decode6BitHex(tagID, "14");
                // decode6BitHex puts the first 14 bits in front as '0'/'1' characters, so decoded
                // characters start at index 14 and zero groups appear as NUL separators. A
                // decoding with no NUL cannot be split.
                int ndxNull = strTmp.IndexOf('\0');
                if (ndxNull == -1)
                {
                    // Unable to parse this encoding
                    return false;
                }
                else
                {
                    try
                    {
                        int ndxNull2 = -1;
                        if (strTmp.Length > ndxNull + 1)
                        {
                            // ndxNull2 is relative to the text after the first NUL, so below it
                            // serves as a length, as in extractEPCSerialNumber.
                            ndxNull2 = strTmp.Substring(ndxNull + 1).IndexOf('\0');
                        }
                        if (strTmp.Length > 19)
                        {
                            // Indices 15 to 19 are decoded characters 1 to 5, the same span that
                            // extractEPCSerialNumber prepends as its cage code.
                            cageCodeFound = strTmp.Substring(15, 5);
                        }
                        if (strTmp.Length > 21)
                        {
                            char flag = strTmp[20];
                            // A part number is taken only when index 20 holds a character and the
                            // first NUL lies past 21, giving at least two characters; it runs from
                            // index 20 up to that NUL.
                            if (!flag.Equals('\0') && ndxNull > 21)
                            {
                                partNoFound = strTmp.Substring(20, ndxNull - 20);
                            }
                        }

                        if (tagIdContainsCageCode)
                        {
                            // Substring(15, 5) throws on a decoding shorter than 20 characters,
                            // and the catch turns that into false.
                            if (ndxNull2 == -1)
                            {
                                tagFound = strTmp.Substring(15, 5) + strTmp.Substring(ndxNull + 1);
                            }
                            else
                            {
                                tagFound = strTmp.Substring(15, 5) + strTmp.Substring(ndxNull + 1, ndxNull2);
                            }
                        }
                        else
                        {
                            if (ndxNull2 == -1)
                            {
                                tagFound = strTmp.Substring(ndxNull + 1);
                            }
                            else
                            {
                                tagFound = strTmp.Substring(ndxNull + 1, ndxNull2);
                            }
                        }
                    }
                    catch
                    {
                        // Invalid tag value found, ignoring.
                        return false;
                    }
                    // Success only means the splits worked; tagFound is empty when nothing follows
                    // the first NUL.
                    return true;
                }
            }
            else if (tagID.Substring(0, 2).Equals("30"))
            {
                // Encoded text is bits encoded from right to left in the numeric-encoded tags.  Note also that
                // alpha-encoded tags (indicated by '3b') have 58 bytes = 116 hex characters.
                Int64 serialMask = Int64.Parse("3FFFFFFFFF", System.Globalization.NumberStyles.HexNumber);
                // The mask 3FFFFFFFFF keeps the low 38 bits, matching the 38-bit field
                // extractEPCSerialNumber reads for prefix 30; at least 10 hex digits (40 bits) are
                // needed.
                if (tagID.Length < 10)
                {
                    return false;
                }
                else
                {
                    try
                    {
                        // Parse the last 40 bits of the Tag.
                        Int64 x = Int64.Parse(tagID.Substring(tagID.Length - 10),
                            System.Globalization.NumberStyles.HexNumber);
                        // A tail of FFFFFFFFFF masks to 274877906943, the largest tag number this
                        // branch can return.
                        x = x & serialMask;
                        tagFound = x.ToString();
                    }
                    catch (Exception)
                    {
                        // Invalid tag value found, ignoring.
                        return false;
                    }
                    return true;
                }
            }
            else
            {
                // Tag must be numeric, so we look at the $NAV in the tag to figure out where the
                // tag number really begins.  Length must be at least 24, since $NAV plus 18 numbers
                // at minimum.
                int ndxFromLeft = -1;
                // The length test also covers the empty case. Input shorter than 24 digits or
                // without the marker returns false with all outputs empty.
                if (!"".Equals(tagID) && tagID.Length >= 24)
                {
                    ndxFromLeft = tagID.IndexOf("44414E");
                }
                if (ndxFromLeft == -1)
                {
                    return false;
                }
                try
                {
                    // Uses the same 20-digit window from the marker as the default branch of
                    // extractEPCSerialNumber, cut at the first NUL. Here the result is also
                    // upper-cased, and the cage code and part number stay empty.
                    tagFound = RfidUtils.hexToString(tagID.Substring(ndxFromLeft, 20));
                    int ndxNull = tagFound.IndexOf('\0');
                    if (ndxNull > -1)
                    {
                        tagFound = tagFound.Substring(0, ndxNull).Trim();
                    }
                    tagFound = tagFound.Trim().ToUpper();
                }
                catch
                {
                    // Invalid tag value found, ignoring.
                    return false;
                }
                return true;
            }
        }
    }
}
