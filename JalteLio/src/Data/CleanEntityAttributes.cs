/*
 * Holds one tag's record: EPC, subtype id, item code, batch number, update date, clean count, a
 * stop-tracking marker and a location id. The date and marker are plain strings with no parsing or
 * checks, and the count is stored as given, with no comparison against any maximum.
 */
using System;

namespace JalteLio.Data
{
    public class CleanEntityAttributes
    {
        private String tagEpc;
        private String entitySubtypeId;
        private String entityCode;
        private String batchNumber;
        private String updateDate;
        private int cleanCount;
        private String stopTracking;
        private String locationId;

        public CleanEntityAttributes() { }

        /// <summary>
        /// Arguments run tag EPC, subtype id, item code, batch, update date, clean count, stop
        /// tracking, location id. The parameter named batch fills BatchNumber. Seven of the
        /// arguments are strings, so one in the wrong place still compiles.
        /// </summary>
        public CleanEntityAttributes(String tagEpc, String entitySubtypeId, String entityCode, String batch,
                                     String updateDate, int cleanCount, String stopTracking, String locationId)
        {
            this.tagEpc = tagEpc;
            this.entitySubtypeId = entitySubtypeId;
            this.entityCode = entityCode;
            this.batchNumber = batch;
            this.updateDate = updateDate;
            this.cleanCount = cleanCount;
            this.stopTracking = stopTracking;
            this.locationId = locationId;
        }

        public String TagEpc
        {
            get { return this.tagEpc; }
            set { this.tagEpc = value; }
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

        public String BatchNumber
        {
            get { return this.batchNumber; }
            set { this.batchNumber = value; }
        }

        public String UpdateDate
        {
            get { return this.updateDate; }
            set { this.updateDate = value; }
        }

        /// <summary>
        /// A plain int; no lower or upper bound is enforced here.
        /// </summary>
        public int CleanCount
        {
            get { return this.cleanCount; }
            set { this.cleanCount = value; }
        }

        public String StopTracking
        {
            get { return this.stopTracking; }
            set { this.stopTracking = value; }
        }

        public String LocationId
        {
            get { return this.locationId; }
            set { this.locationId = value; }
        }
    }
}
