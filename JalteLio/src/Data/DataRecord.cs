/*
 * Builds and reads the data record kept on an RFID tag. Named fields are joined into delimited
 * text, encoded to hex in 6-bit or 8-bit form, and framed with a length word, record type, type
 * version, optional timestamp and a CRC. Reading runs the other way: hex in RecordData is decoded,
 * stripped of NUL padding and one trailing asterisk, and split back into Fields, with repeated
 * codes given numbered keys. RecordData must be set or populated before toHexString, and
 * setTimestamp must run first when a timestamp is framed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using JalteLio.Utilities;

namespace JalteLio.Data
{
    public class DataRecord
    {
        /// <summary>
        /// Keys are field codes. A code repeated on the tag is stored under a key like ABC|2, while
        /// its Tei keeps the bare code.
        /// </summary>
        private Dictionary<String, Tei> fields;

        // Data Record fields
        private RecordTypeValue recordType;
        private int recordTypeVersion;
        /// <summary>
        /// Whole seconds from setTimestamp, written as a 32-bit value by toHexString.
        /// </summary>
        private ulong timestamp;
        private String recordData;
        private String fieldString;
        /// <summary>
        /// Set as a side effect of toHexString, so it holds the checksum from the last framing.
        /// </summary>
        private int crc;

        // Flags
        private bool isReusable = false;
        private bool isWritten = false;
        private bool is8BitEncoding = false;

        // Data Record and Business Data versions
        private int dataRecordVersion;
        private int businessDataVersion;

        public Dictionary<String, Tei> Fields
        {
            get
            {
                if (fields == null)
                {
                    fields = new Dictionary<String, Tei>();
                }
                return fields;
            }
        }

        /// <summary>
        /// Reads the backing field without the lazy guard, so it throws until Fields, addField or
        /// populateFieldsFromRecordData has created the dictionary.
        /// </summary>
        public int NumFields
        {
            get { return fields.Count; }
        }
        public RecordTypeValue RecordType
        {
            get { return recordType; }
            set { recordType = value; }
        }
        public int RecordTypeVersion
        {
            get { return recordTypeVersion; }
            set { recordTypeVersion = value; }
        }
        public string RecordData
        {
            get { return recordData; }
            set { recordData = value; }
        }
        public string FieldString
        {
            get { return fieldString; }
            set { fieldString = value; }
        }
        public bool IsReusable
        {
            get { return isReusable; }
            set { isReusable = value; }
        }
        public bool IsWritten
        {
            get { return isWritten; }
            set { isWritten = value; }
        }
        public ulong Timestamp
        {
            get { return timestamp; }
            set { timestamp = value; }
        }
        public bool Is8BitEncoding
        {
            get { return is8BitEncoding; }
            set { is8BitEncoding = value; }
        }

        public int DataRecordVersion {
            get { return dataRecordVersion; }
            set { dataRecordVersion = value; }
        }

        public int BusinessDataVersion
        {
            get { return businessDataVersion; }
            set { businessDataVersion = value; }
        }


        /// <summary>
        /// Checks if the requested TEI is present in this Data Record
        /// </summary>
        /// <param name="pTeiCode"></param>
        /// <returns></returns>
        public bool isFieldPresent(String pTeiCode) {
            // Search the field we want
            return fields.ContainsKey(pTeiCode);
        }

        /// <summary>
        /// Returns the value for the TEI Type with the specified TEI Code
        /// </summary>
        /// <param name="pTeiCode"></param>
        /// <returns></returns>

        public String getFieldValue(String pTeiCode)
        {

            // Returns String.Empty both for a missing key and for an empty value. A second
            // occurrence of a code must be asked for by its numbered key, for example ABC|2.
            if (fields.ContainsKey(pTeiCode))
            {
                return fields[pTeiCode].TeiValue;
            }

            return String.Empty;

        }

        /// <summary>
        /// Updates the value for the TEI Type with the specified TEI Code, if present
        /// </summary>
        /// <param name="pTeiCode"></param>
        public void updateField(String pTeiCode, String pTeiValue) {

            // An unknown key is ignored; no field is added.
            if (fields.ContainsKey(pTeiCode))
            {
                fields[pTeiCode].TeiValue = pTeiValue;
            }
        }

        /// <summary>
        /// Joins every field as code, space, value, with asterisks between fields, then ends the
        /// text with a NUL. Fields A01=X and B02=YZ give "A01 X*B02 YZ" plus NUL. Order follows the
        /// dictionary's enumeration. If fields is null, recordData is left unchanged.
        /// </summary>
        public void populateRecordDataFromFields(bool is8BitEncoding)
        {

            StringBuilder sb = new StringBuilder();
            bool first = true;

            if (fields == null)
            {
                return;
            }

            foreach (KeyValuePair<String, Tei> kv in fields)
            {
                if (first)
                {
                    first = false;
                }
                else
                {
                    sb.Append("*");
                }
                // Writes the Tei's own code, not the dictionary key, so a duplicate stored under
                // ABC|2 is written as ABC.
                sb.Append(kv.Value.TeiCode);
                sb.Append(" ");
                sb.Append(kv.Value.TeiValue);
            }
            // The decoders below cut the text at the first NUL, so this marks the end of the field
            // text.
            sb.Append('\0');

            if (is8BitEncoding)
            {
                // The <C> prefix is encoded together with the field text, and both encoders
                // receive the same 16 argument.
                recordData = RfidUtils.encodeAs8BitHex("<C>" + sb.ToString(), 16);
            }
            else
            {
                recordData = RfidUtils.encodeAs6BitHex("<C>" + sb.ToString(), 16);
            }

        }

        /// <summary>
        /// Decodes recordData into the cleaned field text without splitting it, using the same
        /// cleanup as populateFieldsFromRecordData.
        /// </summary>
        public void populateFieldStringFromRecordData(bool pIs8BitEncoding)
        {
            String temp;

            if (pIs8BitEncoding)
            {

                temp = RfidUtils.decode8BitHex(recordData, "0");
            }
            else
            {
                temp = RfidUtils.decode6BitHex(recordData, "0");

            }

            // cut off any string from first 0
            int code = temp.IndexOf('\0');
            if (code != -1)
            {
                temp = temp.Substring(0, code);
            }

            // cut off any \0 in the middle of the string
            temp = temp.Replace("\0", "");

            // if there is a trailing asterisk remove it
            if (temp.Length > 0)
            {
                // Only one asterisk is removed: "A*B**" becomes "A*B*".
                if (temp[temp.Length - 1].Equals('*'))
                {
                    temp = temp.Substring(0, temp.Length - 1);
                }
            }

            fieldString = temp;

        }

        public void populateFieldsFromRecordData(bool is8BitEncoding)
        {
            String temp;

            if (is8BitEncoding)
            {

                temp = RfidUtils.decode8BitHex(recordData, "0");
            }
            else
            {
                temp = RfidUtils.decode6BitHex(recordData, "0");

            }

            // cut off any string from first 0
            int code = temp.IndexOf('\0');
            if (code != -1)
            {
                temp = temp.Substring(0, code);
            }

            // cut off any \0 in the middle of the string
            temp = temp.Replace("\0", "");

            // if there is a trailing asterisk remove it
            if (temp.Length > 0)
            {
                if(temp[temp.Length - 1].Equals('*'))
                {
                    temp = temp.Substring(0, temp.Length - 1);
                }
            }

            // Splitting "ABC 1*ABC 2*XY" gives three items; the first two become ABC and ABC|2,
            // and XY is skipped by the length check.
            String[] itemList = temp.Split('*');
            // An empty text gives an empty Fields rather than null, so the field helpers can still
            // be called after this returns.
            if (string.IsNullOrEmpty(temp))
            {
                fields = new Dictionary<String, Tei>();
                return;
            }

            fields = new Dictionary<String, Tei>(itemList.GetLength(0));

            for (int i = 0; i < itemList.GetLength(0); i++)
            {
                // An item needs a three-character code, one separator and at least one value
                // character: "ABC 7" is kept, while "ABC " is dropped.
                if (itemList[i].Length >= 5)
                {
                    String teiCode = itemList[i].Substring(0, 3);
                    // The character at index 3 is skipped without being checked, so any separator
                    // is accepted.
                    String teiValue = itemList[i].Substring(4);

                    String temp_TEI_Code = teiCode;
                    
                    // The values below are ignored as they are only for TEI Type
                    //  but later we use the TeiValue class which is TeiValue only
                    int minLength = 0;
                    int minRepetition = 0;
                    TeiDataType dataType = TeiDataType.NoType;
                    string keyToInsert = teiCode;


                    // in case we already have a duplicate TEI Code
                    if (fields.ContainsKey(teiCode))
                    {
                        // start a variable to run the loop until we find a proper TEI code/key
                        bool found = false;
                        int i_Duplicates = 2;

                        // Tries ABC|2, then ABC|3 and so on until a key is free. The loop ends
                        // because the dictionary holds a finite number of keys.
                        do
                        {
                            if (!fields.ContainsKey(teiCode + "|" + i_Duplicates.ToString()))
                            {
                                found = true;
                                keyToInsert = teiCode + "|" + i_Duplicates.ToString();
                            }
                            else
                            {
                                i_Duplicates++;
                            }

                        } while (!found);
                    }

                    // Add to fields attribute of this record
                    fields.Add(keyToInsert, new Tei(teiCode, temp_TEI_Code, teiValue, false, minLength, minRepetition, dataType, true));
                }
            }
        }

        /// <summary>
        /// The dictionary key is the argument exactly as passed, while the Tei's code comes from
        /// RfidUtils.getTeiCode. Dictionary.Add throws ArgumentException if the key is already
        /// present.
        /// </summary>
        public void addField(String pTeiCode, String pTeiValue)
        {

            String teiCode = RfidUtils.getTeiCode(pTeiCode);

            if (fields == null)
            {
                fields = new Dictionary<String, Tei>();
            }

            fields.Add(pTeiCode, new Tei(teiCode, teiCode, pTeiValue, false, 1, 1, TeiDataType.Alphanumeric, true));
        }
        /// <summary>
        /// Uses the backing field directly, so fields must already exist; an absent key is ignored.
        /// </summary>
        public void removeField(String pTeiCode)
        {

            if (fields.ContainsKey(pTeiCode))
            {
                fields.Remove(pTeiCode);
            }
        }

        public void setTimestamp()
        {

            // The epoch has an unspecified Kind, and DateTime subtraction ignores Kind, so it is
            // treated as UTC. A time one day and 30 seconds after it gives 86430.
            TimeSpan ts = DateTime.UtcNow - new DateTime(2000, 1, 1);
            // The cast drops the fractional part of a second.
            timestamp = (ulong)ts.TotalSeconds;
        }

        /// <summary>
        /// Frames recordData with its header and CRC. recordData must be non-null and should
        /// already be populated; the timestamp field is not refreshed here.
        /// </summary>
        public String toHexString(Boolean isTimestamp)
        {
            // Length is the number of 16-bit words in the data record
            // 
            // Start with the fixed width fields; Length, Record Type, Record Type Version, CRC
            // Together they take 3 16-bit words
            int count = 3;

            // If timestamp is included, add its words
            if (isTimestamp) {
                // Timestamp is 32 bits so two more words
                count += 2;
            }

            // Each Hex character is 4 bits, so 4 Hex characters represent 1 16-bit word.  Divide by four.
            count += recordData.Length / 4;


            // With a timestamp and 32 hex characters of record data, count is 3 + 2 + 8 = 13. A
            // length not divisible by 4 is truncated by the integer division.
            String lengthString = RfidUtils.toHexString(count, 16);
            String drTypeString = RfidUtils.toHexString((int) recordType, 8);
            String drTypeVersionString = RfidUtils.toHexString(recordTypeVersion, 8);

            String timestampString = string.Empty;
            if (isTimestamp)
            {
                timestampString = RfidUtils.toHexString(timestamp, 32);
            }

            // The checksum is computed over the concatenated hex text of every preceding part, so
            // changing any part or its order changes the CRC.
            Crc16Ccitt crcCalculator = new Crc16Ccitt(InitialCrcValue.NonZero1);
            crc = crcCalculator.ComputeChecksum(lengthString + drTypeString + drTypeVersionString + timestampString + recordData);

            String cRCString = RfidUtils.toHexString(crc,16);

            // The parts are emitted in the same order the CRC covered them, with the CRC last.
            return lengthString + drTypeString + drTypeVersionString + timestampString + recordData + cRCString;
        }
    }
}
