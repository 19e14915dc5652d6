/*
 * Carries an item read from a tag, holding a second pair of fields, OrigTagSerialNo and
 * OrigTagEpcId, beside TagSerialNo and TagEpcId. All fields are strings and start null. As in the
 * other tag holders, the Scanned setter resets the manual-scan marker when the item is set to
 * anything other than "Y".
 */
using System;

namespace JalteLio.Data
{
    public class EntityReadTag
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
        private String origTagSerialNo;
        private String origTagEpcId;
        private String specialAttention;
        private String manuallyScanned;

        public EntityReadTag()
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
        /// Setting "N", "" or null forces ManuallyScanned to "N". Only the exact string "Y" keeps
        /// its current value. When loading a record, assign Scanned first, or a ManuallyScanned of
        /// "Y" set earlier is lost.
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

        /// <summary>
        /// Set independently of TagSerialNo. Nothing in this class copies one into the other, so a
        /// caller must fill both.
        /// </summary>
        public String OrigTagSerialNo
        {
            get { return this.origTagSerialNo; }
            set { this.origTagSerialNo = value; }
        }

        public String OrigTagEpcId
        {
            get { return this.origTagEpcId; }
            set { this.origTagEpcId = value; }
        }

        public String SpecialAttention
        {
            get { return this.specialAttention; }
            set { this.specialAttention = value; }
        }

        public String ManuallyScanned
        {
            get { return this.manuallyScanned; }
            set { this.manuallyScanned = value; }
        }
    }
}
