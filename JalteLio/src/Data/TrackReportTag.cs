/*
 * Holds a tagged item for a tracking report: ids, code, display text, tag serial and EPC, scan
 * flag, index, manual-scan marker and a status string. All fields start null. The Scanned setter
 * resets the manual-scan marker for any value other than "Y", so the order of assignment matters
 * when a record is filled.
 */
using System;

namespace JalteLio.Data
{
    public class TrackReportTag
    {
        private String entityId;
        private String locationId;
        private String entitySubtypeId;
        private String entityCode;
        private String displayField;
        private String tagSerialNo;
        private String tagEpcId;
        private String scanned;
        private String tagIndex;
        private String manuallyScanned;
        private String status;

        public TrackReportTag()
        {
        }

        public String EntityId
        {
            get { return this.entityId; }
            set { this.entityId = value; }
        }

        public String LocationId
        {
            get { return this.locationId; }
            set { this.locationId = value; }
        }

        public String EntitySubtypeId
        {
            get { return this.entitySubtypeId; }
            set { this.entitySubtypeId = value; }
        }

        public String EntityCode
        {
            get { return this.entityCode; }
            set { this.entityCode = value; }
        }

        public String DisplayField
        {
            get { return this.displayField; }
            set { this.displayField = value; }
        }

        public String TagSerialNo
        {
            get { return this.tagSerialNo; }
            set { this.tagSerialNo = value; }
        }

        public String TagEpcId
        {
            get { return this.tagEpcId; }
            set { this.tagEpcId = value; }
        }

        /// <summary>
        /// Example: with ManuallyScanned at "Y", assigning Scanned = "N" leaves both Scanned and
        /// ManuallyScanned at "N", while assigning Scanned = "Y" leaves both at "Y". The comparison
        /// is exact, so "y" also triggers the reset.
        /// </summary>
        public String Scanned
        {
            get { return this.scanned; }
            set
            {
                if (!"Y".Equals(value))
                {
                    manuallyScanned = "N";
                }
                this.scanned = value;
            }
        }

        public String TagIndex
        {
            get { return this.tagIndex; }
            set { this.tagIndex = value; }
        }

        public String ManuallyScanned
        {
            get { return this.manuallyScanned; }
            set { this.manuallyScanned = value; }
        }

        /// <summary>
        /// Independent of Scanned; the Scanned setter never touches it.
        /// </summary>
        public String Status
        {
            get { return this.status; }
            set { this.status = value; }
        }
    }
}
