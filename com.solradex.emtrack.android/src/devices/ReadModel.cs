/*
 * Wraps the RFID reader chosen in the settings: for the CYNENIA type it builds inventory, barcode,
 * read, locate and write command objects whose received callbacks point back to this model, and
 * for the NORDIC type it only creates a NurTag. setEnabled registers or removes the inventory and
 * barcode responders on the shared commander. scan and updateConfiguration execute the same
 * inventory command, with and without an actual inventory. User-memory reads go through
 * ReadFromTag, which runs the synchronous read command in chunks and joins what DataRead holds
 * after each run, and getDataRecordFromTag builds a length-prefixed record read on top of it.
 * Locate runs a select-filtered EPC read with RSSI through performTask and reports DataRead as
 * notification 4.
 */
using Com.Soltalin.Nurapi;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Commands;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Responders;
using com.solradex.emtrack.android.Util;
using System;
using System.Linq;
using System.Text;
using JalteLio;
using JalteLio.Data;
using EmTrack;

namespace com.solradex.emtrack.android.devices
{
    public class ReadModel: ModelBase
    {
        private InventoryCommand mInventoryCommand;
        /// <summary>
        /// An InventoryCommand that is never executed here; it is added to the commander in
        /// setEnabled so that its delegates receive inventory responses, while mInventoryCommand is
        /// the one that is sent.
        /// </summary>
        private InventoryCommand mInventoryResponder;
        private BarcodeCommand mBarcodeResponder;
        private ReadTransponderCommand mReadCommand;
        /// <summary>
        /// A second read command kept apart from mReadCommand so that locate's select filter and
        /// RSSI settings do not disturb user-memory reads.
        /// </summary>
        private ReadTransponderCommand mLocateCommand;
        private WriteSingleTransponderCommand mWriteCommand;
        private bool mEnabled;
        /// <summary>
        /// Set only on the NORDIC path or through setNurTag; on the CYNENIA path it stays null.
        /// </summary>
        private NurTag tag;
        private string loggerName;

        /// <summary>
        /// These properties let other code swap or adjust the command objects; ReadFromTag and
        /// locateTag execute through MReadCommand and MLocateCommand, so a replacement set here is
        /// the one that runs.
        /// </summary>
        public InventoryCommand MInventoryResponder
        {
            get { return mInventoryResponder; }
            set
            {
                this.mInventoryResponder = value;
            }
        }

        public InventoryCommand MInventoryCommand
        {
            get { return mInventoryCommand; }
            set
            {
                this.mInventoryCommand = value;
            }
        }

        public BarcodeCommand MBarcodeResponder
        {
            get { return mBarcodeResponder; }
            set
            {
                this.mBarcodeResponder = value;
            }
        }

        public ReadTransponderCommand MReadCommand
        {
            get { return mReadCommand; }
            set
            {
                this.mReadCommand = value;
            }
        }

        public ReadTransponderCommand MLocateCommand
        {
            get { return mLocateCommand; }
            set
            {
                this.mLocateCommand = value;
            }
        }

        public WriteSingleTransponderCommand MWriteCommand
        {
            get { return mWriteCommand; }
            set
            {
                this.mWriteCommand = value;
            }
        }

        public ReadModel()
        {
            // Get appropriate logger/name for use with LogSvc
            loggerName = "RFID Scan";

            // Create reader commands
            if ("CYNENIA".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                // Create the commands
                // InventoryCommand
                mInventoryCommand = new InventoryCommand();

                // Our responder to handle the inventory command responses
                mInventoryResponder = new InventoryCommand();
                // Capturing non-library responses lets this responder see reader output that was
                // not triggered by a library command, such as a trigger-pulled inventory.
                mInventoryResponder.SetCaptureNonLibraryResponses(true);
                mInventoryResponder.TransponderReceivedDelegate = new InventoryResponderReceivedDelegate(this);
                mInventoryResponder.ResponseLifecycleDelegate = new EndOfResponseLifecycleDelegate(this);

                // BarcodeCommand
                mBarcodeResponder = new BarcodeCommand();
                mBarcodeResponder.SetCaptureNonLibraryResponses(true);
                mBarcodeResponder.UseEscapeCharacter = TriState.Yes; // This will return improved results in the case of the user employing escape sequences (or serial data)
                mBarcodeResponder.BarcodeReceivedDelegate = new BarcodeResponderReceivedDelegate(this);

                // ReadTransponderCommand
                mReadCommand = ReadTransponderCommand.SynchronousCommand();
                mReadCommand.Offset = 0;
                mReadCommand.Length = 1;
                mReadCommand.TransponderReceivedDelegate = new ReadResponderReceivedDelegate(this);


                // LocateCommand
                mLocateCommand = ReadTransponderCommand.SynchronousCommand();
                mLocateCommand.Offset = 0;
                mLocateCommand.Length = 1;
                mLocateCommand.TransponderReceivedDelegate = new LocateResponderReceivedDelegate(this);


                // WriteSingleTransponderCommand
                mWriteCommand = WriteSingleTransponderCommand.SynchronousCommand();
                mWriteCommand.TransponderReceivedDelegate = new WriteResponderReceivedDelegate(this);
            } else if ("NORDIC".Equals(AppManager.Instance.Settings.SelectedReaderType))
            {
                tag = new NurTag();
             
            }
        }

        public bool IsEnabled()
        {
            return mEnabled;
        }

        public void setEnabled(bool state)
        {
            // Responders are added or removed only when the state actually changes, so calling
            // this twice with true does not register them twice.
            bool wasEnabled = this.mEnabled;
            mEnabled = state;

            if (wasEnabled != state)
            {
                if (mEnabled == false)
                {
                    if (mInventoryResponder != null)
                    {
                        EmTrackApplication.commander.RemoveResponder(mInventoryResponder);
                    }
                    if (mBarcodeResponder != null)
                    {
                        EmTrackApplication.commander.RemoveResponder(mBarcodeResponder);
                    }
                }
                else
                {
                    EmTrackApplication.commander.AddResponder(mInventoryResponder);
                    EmTrackApplication.commander.AddResponder(mBarcodeResponder);
                }
            }
        }
        private void setFixedReadParameters()
        {
            mReadCommand.ResetParameters = TriState.Yes;

            // Select data is a hex string; its emptiness decides between an unfiltered inventory
            // and a filtered read.
            string selectData = mReadCommand.SelectData;
            if (selectData == null || selectData.Length == 0)
            {
                // With no filter, every tag in the field answers: session 0, target A, and all
                // select fields cleared to -1 or NotSpecified.
                mReadCommand.InventoryOnly = TriState.Yes;
                mReadCommand.QuerySelect = QuerySelect.All;
                mReadCommand.QuerySession = QuerySession.Session0;
                mReadCommand.QueryTarget = QueryTarget.TargetA;
                mReadCommand.SelectData = null;
                mReadCommand.SelectOffset = -1;
                mReadCommand.SelectLength = -1;
                mReadCommand.SelectAction = SelectAction.NotSpecified;
                mReadCommand.SelectTarget = SelectTarget.NotSpecified;
            }
            else
            {
                mReadCommand.InventoryOnly = TriState.No;
                mReadCommand.SelectOffset = 32;   // e.g. after PC word and current EPC of "12 34"
                // Each hex character is 4 bits, so select data "1234" gives a 16-bit mask starting
                // at bit 32 of the EPC bank.
                mReadCommand.SelectLength = selectData.Length * 4;  // Binary Length of the data
                // Matching tags are put into state B of session 2 and the others into A, and the
                // query targets B, so only tags whose EPC starts with the select data respond.
                mReadCommand.SelectAction = SelectAction.DeassertSetBNotAssertSetA;
                mReadCommand.SelectTarget = SelectTarget.Session2;
                mReadCommand.QuerySelect = QuerySelect.All;
                mReadCommand.QuerySession = QuerySession.Session2;  // Must match select target
                mReadCommand.QueryTarget = QueryTarget.TargetB;
            }
        }
        private void setFixedLocateParameters()
        {
            mLocateCommand.ResetParameters = TriState.Yes;

            string selectData = mLocateCommand.SelectData;

            // Unlike the read set-up there is no unfiltered branch; locate always filters on
            // SelectData.
            mLocateCommand.InventoryOnly = TriState.No;
            mLocateCommand.SelectOffset = 32;   // e.g. after PC word and current EPC of "12 34"
            mLocateCommand.SelectLength = selectData.Length * 4;  // Binary Length of the data
            // Matching tags are moved to B and non-matching ones are left unchanged; the query
            // targets B in session 2 so the matched tag answers, and RSSI is requested for
            // distance feedback.
            mLocateCommand.SelectAction = SelectAction.DeassertSetBNotNothingNothing;
            mLocateCommand.SelectTarget = SelectTarget.Session2;
            mLocateCommand.QuerySelect = QuerySelect.All;
            mLocateCommand.QuerySession = QuerySession.Session2;  // Must match select target
            mLocateCommand.QueryTarget = QueryTarget.TargetB;
            mLocateCommand.IncludeTransponderRssi = TriState.Yes;
        }

        public void updateConfiguration()
        {
            // When the commander is not connected nothing is sent and no error is raised.
            if (EmTrackApplication.commander.IsConnected)
            {
                // Execute query (ignore result until inventory response comes back)
                mInventoryCommand.TakeNoAction = TriState.Yes;
                EmTrackApplication.commander.ExecuteCommand(mInventoryCommand);
            }
        }


        public void SetFixedWriteParametersCYNENIA(int epcLength)
        {
            mWriteCommand.ResetParameters = TriState.Yes;

            // Ensure that only tag with the correct EPC is written
            mWriteCommand.SelectBank = Databank.ElectronicProductCode;
            mWriteCommand.SelectOffset = 32; // skip CRC and PC
            // epcLength counts hex characters, for example a 24-character EPC gives a 96-bit
            // select mask.
            mWriteCommand.SelectLength = epcLength * 4; // only use multiple of 4 now...

            // For F800 we need to raise the power
            mWriteCommand.OutputPower = 29;

            // User bank data and other parameters
            mWriteCommand.AccessPassword = "00000000";
            mWriteCommand.Bank = Databank.ElectronicProductCode;
        }

        public void scan()
        {
            if (EmTrackApplication.commander.IsConnected)
            {
                mInventoryCommand.TakeNoAction = TriState.No;
                try
                {
                    EmTrackApplication.commander.ExecuteCommand(mInventoryCommand);
                }
                catch (Exception e)
                {
                    logger.Error(loggerName, string.Format("Read Tags Error: {0}", e.Message));
                }

                // Set even when the inventory threw, because the exception is only logged.
                EmTrackApplication.scanInitialized = true;
            }
        }
        /// <summary>
        /// Shared static logger taken from the application manager when the class is first used.
        /// </summary>
        private static LogService logger = ApplicationManager.Instance.LogSvc;
        public void read()
        {
            try
            {
                // Only the read parameters are set here; a ModelException during set-up is
                // reported as notification 3 with getDefaultData.
                setFixedReadParameters();
            }
            catch (ModelException)
            {
                sendMessageNotification(3, getDefaultData());
            }
        }
        /// <summary>
        /// Read data in two steps: 
        /// 1. Read size from Tag.   Default Size is 1 byte for space.  (1 Byte) 
        /// 2. Read data from Tag. Default Data Length is 1 byte for space. 
        /// </summary>
        /// <param name="dataRecordAddress">  Data record address</param>
        /// <param name="strDataRecSizeInHex">  OUT -   DataRecordSizeInHex</param>
        /// <param name="strUmDataInHex">  OUT Data Record From Tag</param>
        private void getDataRecordFromTag(UInt64 dataRecordAddress, ref string strDataRecSizeInHex, ref string strUmDataInHex)
        {
            // The first byte at the record address holds the record size as hex, and that size
            // counts the size byte itself.
            int iBytesToRead = 1;
            UInt64 offset = dataRecordAddress;

            // Fetch size of Data Record From Tag
            if (!ReadFromTag(iBytesToRead, offset, ref strDataRecSizeInHex))
            {
                logger.Error(loggerName, string.Format("DataRecordFromTag 1 Error: {0}", StringValues.Gen_ErrorReadingDataRecordSize));
                throw new Exception(StringValues.Gen_ErrorReadingDataRecordSize);
            }

            // Convert size of Data Record From Tag returned in strDataRecSizeInHex
            iBytesToRead = Convert.ToInt32(strDataRecSizeInHex, 16) - 1;
            offset++;

            // Fetch Data Record From Tag
            if (!ReadFromTag(iBytesToRead, offset, ref strUmDataInHex))
            {
                logger.Error(loggerName, string.Format("DataRecordFromTag 2 Error: {0}", StringValues.Gen_ErrorReadingDataRecord));
                throw new Exception(StringValues.Gen_ErrorReadingDataRecord);
            }
        }

        /// <summary>
        /// Read and continue to read increments of 32 until you meet the total number of bytes requested
        /// </summary>
        /// <param name="bytesToRead">Total size requested to read from Tag</param>
        /// <param name="byteOffset">Where to start the read in the Tag</param>
        /// <param name="tagString">Byte Return Data</param>
        /// <returns></returns>
        public bool ReadFromTag(int bytesToRead, UInt64 byteOffset, ref string tagString)
        {
            // Zero or negative counts return success with an empty string without touching the
            // reader.
            if (bytesToRead < 1)
            {
                tagString = string.Empty;
                return true;
            }

            bool lastLine = false;
            int executedBytes = 0;
            int limit = 0;
            tagString = string.Empty;

            do
            {
                string responseString = string.Empty;
                // Chunks are at most 32; for 70 bytes the loop reads 32 at byteOffset, 32 at +32,
                // then the last 6 at +64.
                if ((bytesToRead - executedBytes) <= 32)
                {
                    limit = bytesToRead - executedBytes;
                    lastLine = true;
                }
                else
                {
                    limit = 32;
                }

                // DataRead is cleared before each run, so a chunk whose run fills nothing adds an
                // empty string instead of repeating the previous chunk.
                DataRead = string.Empty;
                mReadCommand.AccessPassword = "00000000";
                mReadCommand.Bank = Databank.User;
                // The cast to int truncates a byteOffset above int.MaxValue.
                mReadCommand.Offset = (int)byteOffset + executedBytes;
                mReadCommand.Length = limit;
                try
                {

                    EmTrackApplication.commander.ExecuteCommand(MReadCommand);

                }
                catch (Exception e)
                {
                    logger.Error(loggerName, string.Format("Read From Tag 3 Error {0}", e.Message));
                    // A failed chunk discards what was gathered so far; the caller sees only
                    // false, and tagString holds the partial data.
                    return false;
                }
                responseString = DataRead;

                tagString += responseString;

                if (lastLine == false)
                {
                    // executedBytes only advances while more chunks remain; the last chunk ends
                    // the loop through lastLine instead.
                    executedBytes += limit;
                }
            } while (lastLine != true);


            return true;
        }

        private string getDefaultData()
        {
            StringBuilder data = new StringBuilder();

            // Builds "1|" followed by the read select data, for example "1|1234" when SelectData
            // is "1234".
            data.Append(1);
            data.Append ("|");
            data.Append (MReadCommand.SelectData);

            return data.ToString();		
        }

        public void locate()
        {
            try
            {
                setFixedLocateParameters();
                // locateTag is passed to performTask, and only set-up errors raised as
                // ModelException are reported here.
                performTask(this, locateTag);
            }
            catch (ModelException ex)
            {
                sendMessageNotification(4, ex.Message);
            }
        }

        private void locateTag()
        {
            // Returns silently when no locate command exists, as on the NORDIC path.
            if (MLocateCommand == null)
            {
                return;
            }
            DataRead = string.Empty;

            MLocateCommand.AccessPassword = "00000000";
            MLocateCommand.Bank = Databank.ElectronicProductCode;
            MLocateCommand.Offset = 0;
            // Reads from the start of the EPC bank; the select filter from
            // setFixedLocateParameters decides which tag answers.
            MLocateCommand.Length = 4;
            try
            {
                EmTrackApplication.commander.ExecuteCommand(MLocateCommand);
            }
            catch (Exception e)
            {
                logger.Error(loggerName, string.Format("locateTag Error {0}", e.Message));
            }

            // Sent even after a logged exception, in which case DataRead may still be the empty
            // string set above.
            sendMessageNotification(4, DataRead);
        }

        public void setNurTag(NurTag tag0)
        {
            // Replaces the NurTag made in the constructor.
            tag = tag0;

        }
    }
}
