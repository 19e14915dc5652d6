/*
 * One downloaded file of files.xml or rep_files.xml: a scan control's entities or a replenishment transfer.
 */
using System;

namespace JalteLio.Data
{
    /// <summary>
    /// A plain holder whose setters store values without checks, so the strings stay null and IdKey
    /// stays zero until they are assigned.
    /// </summary>
    public class FileDescription
    {
        private long idKey;
        private String scanControlId;
        private String transferNumber;
        private String displayValue;
        /// <summary>
        /// validateScanControlOperation compares this exactly and case-sensitively with "T" for tag
        /// assignment or "S" for scan, so any other value, including null, fails the check for that
        /// mode.
        /// </summary>
        private String operation;
        /// <summary>
        /// Kept as text, and nothing here parses it, so its format is whatever the caller stores.
        /// </summary>
        private String serverDateTime;
        private String fileName;

        public long IdKey
        {
            get { return this.idKey; }
            set { this.idKey = value; }
        }

        public String ScanControlId
        {
            get { return this.scanControlId; }
            set { this.scanControlId = value; }
        }

        public String TransferNumber
        {
            get { return this.transferNumber; }
            set { this.transferNumber = value; }
        }

        public String DisplayValue
        {
            get { return this.displayValue; }
            set { this.displayValue = value; }
        }

        public String Operation
        {
            get { return this.operation; }
            set { this.operation = value; }
        }

        public String ServerDateTime
        {
            get { return this.serverDateTime; }
            set { this.serverDateTime = value; }
        }

        public String FileName
        {
            get { return this.fileName; }
            set { this.fileName = value; }
        }
    }
}
