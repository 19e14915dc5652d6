/*
 * Holds one tagged item as plain text fields: its ids, code, display text, tag serial and EPC,
 * scan flag, index, special-attention marker and manual-scan marker. Every field starts null. The
 * only logic is in the Scanned setter, which clears the manual-scan marker whenever the item is
 * set to anything other than scanned.
 */
using System;

namespace JalteLio.Data
{
    public class EntityRfidTag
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
        private String specialAttention;
        private String manuallyScanned;

        public EntityRfidTag()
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
        /// Any value other than exactly "Y" resets ManuallyScanned to "N", and that includes null,
        /// "N" and "y". "Y" leaves ManuallyScanned as it was. Set Scanned before ManuallyScanned:
        /// if ManuallyScanned is set to "Y" and Scanned is then set to "N", ManuallyScanned ends up
        /// "N".
        /// </summary>
        public String Scanned
        {
            get { return this.scanned; }
            set
            {
                if(!"Y".Equals(value))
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

        public String SpecialAttention
        {
            get { return this.specialAttention; }
            set { this.specialAttention = value; }
        }

        /// <summary>
        /// Set directly here, and also as a side effect of the Scanned setter.
        /// </summary>
        public String ManuallyScanned
        {
            get { return this.manuallyScanned; }
            set { this.manuallyScanned = value; }
        }
    }
}
