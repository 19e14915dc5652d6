/*
 * Describes one scan setting: an id and description, plus switches for scanning, location control,
 * recording other tags, asking for a master item, location tag scanning and a growing scan list,
 * with their filter and pattern strings. Boolean switches default to false and strings to null.
 * ToString returns the description, so text made from the object shows that description.
 */
using System;

namespace JalteLio.Data
{
    public class ScanControl
    {
        private String scanControlId;
        private String description;
        /// <summary>
        /// Unlike the other switches this is a string, so its accepted values depend on the code
        /// that fills it. Its only default is null.
        /// </summary>
        private String enableForAssignment;
        private bool enableForScanning;
        private bool enableLocationControl;
        /// <summary>
        /// Stored apart from RecordOtherScannedTags. Nothing here sets one from the other, so each
        /// must be assigned.
        /// </summary>
        private bool recordOtherScannedTagsPopulated;
        private bool recordOtherScannedTags;
        private bool requestMasterEntity;
        private String masterEntityDescription;
        private bool enableLocationTagScan;
        private String locationTagFilterValue;
        private bool enableGrowingScanList;
        /// <summary>
        /// Stored as given, with no check on its form. Nothing in this class ties it to
        /// EnableGrowingScanList.
        /// </summary>
        private String growingListTagEpcPattern;

        public ScanControl()
        {
        }

        public String ScanControlId
        {
            get { return this.scanControlId; }
            set { this.scanControlId = value; }
        }

        public String Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

        public String EnableForAssignment
        {
            get { return this.enableForAssignment; }
            set { this.enableForAssignment = value; }
        }

        public bool EnableForScanning
        {
            get { return this.enableForScanning; }
            set { this.enableForScanning = value; }
        }

        public bool EnableLocationControl
        {
            get { return this.enableLocationControl; }
            set { this.enableLocationControl = value; }
        }

        public bool RecordOtherScannedTagsPopulated
        {
            get { return this.recordOtherScannedTagsPopulated; }
            set { this.recordOtherScannedTagsPopulated = value; }
        }

        public bool RecordOtherScannedTags
        {
            get { return this.recordOtherScannedTags; }
            set { this.recordOtherScannedTags = value; }
        }

        public bool RequestMasterEntity
        {
            get { return this.requestMasterEntity; }
            set { this.requestMasterEntity = value; }
        }

        public String MasterEntityDescription
        {
            get { return this.masterEntityDescription; }
            set { this.masterEntityDescription = value; }
        }

        public bool EnableLocationTagScan
        {
            get { return this.enableLocationTagScan; }
            set { this.enableLocationTagScan = value; }
        }

        public String LocationTagFilterValue
        {
            get { return this.locationTagFilterValue; }
            set { this.locationTagFilterValue = value; }
        }

        public bool EnableGrowingScanList
        {
            get { return this.enableGrowingScanList; }
            set { this.enableGrowingScanList = value; }
        }

        public String GrowingListTagEpcPattern
        {
            get { return this.growingListTagEpcPattern; }
            set { this.growingListTagEpcPattern = value; }
        }

        /// <summary>
        /// Returns null until Description is set.
        /// </summary>
        override public String ToString()
        {
            return this.description;
        }
    }
}
