/*
 * Holds the settings of one scan control together with the tagged entities loaded for it, and
 * indexes those entities by tag serial number and by EPC so a tag can be found without walking the
 * list. The constructor creates the four collections and initRfids empties them before a fresh
 * load. addRfid appends each entity to the list and files it under each non-empty tag key,
 * optionally taking that key away from the entity that held it before. The list and both
 * dictionaries share the same EntityRfidTag objects, so a change made through one view shows in
 * the others.
 */
using System;
using System.Collections.Generic;

namespace JalteLio.Data {
    public class ScanControlEntity {
        private String scanControlId;
        private String description;
        private bool enableLocationControl;
        private String binEntitySubType;
        private String flagEntitySubType;
        private bool enableSpecialAttention;
        private String movedTagProcessing;
        private String entitiesThatMayBeTagged;
        private String operation;
        private bool preventSwappingOfTags;
        private bool reportExpiredItems;
        private bool reportOverdueCalibrationItems;
        private String serverDateTime;
        private string downloadTraceId;
        private bool modified;
        private string xmlns;
        private bool reportShelfLifeItems;

        /// <summary>
        /// Every entity passed to addRfid lands here, duplicates included, in call order.
        /// </summary>
        private List<EntityRfidTag> entitiesList;
        /// <summary>
        /// Maps a tag serial number to the entity currently holding it; at most one entity per
        /// serial.
        /// </summary>
        private Dictionary<string, EntityRfidTag> serRfids;
        /// <summary>
        /// Maps a tag EPC to the entity currently holding it, kept independently of the serial map.
        /// </summary>
        private Dictionary<string, EntityRfidTag> epcRfids;
        /// <summary>
        /// Per-entity date values keyed by the caller's entity key, filled by
        /// addOrUpdateEntityAttributes.
        /// </summary>
        private Dictionary<string, EntityAttributes> entityAttributesList;

        private string masterEntityCode;

        //shelf life window used with dynamic shelf life
        private int shelfLifeExpirationWindow;

        /// <summary>
        /// Fields have no initializers, so each check here is true and every collection starts
        /// empty and non-null, letting addRfid and initRfids use them without null checks.
        /// </summary>
        public ScanControlEntity() {
            if (entitiesList == null) {
                entitiesList = new List<EntityRfidTag>();
            }
            if (entityAttributesList == null) {
                entityAttributesList = new Dictionary<string, EntityAttributes>();
            }
            if (serRfids == null) {
                serRfids = new Dictionary<string, EntityRfidTag>();
            }
            if (epcRfids == null) {
                epcRfids = new Dictionary<string, EntityRfidTag>();
            }
        }

        public String ScanControlId {
            get { return scanControlId; }
            set { this.scanControlId = value;}
        }

        public String Description {
            get { return description; }
            set { this.description = value;}
        }

        public bool EnableLocationControl {
            get { return enableLocationControl; }
            set { this.enableLocationControl = value;}
        }

        public String BinEntitySubType {
            get { return binEntitySubType; }
            set { this.binEntitySubType = value;}
        }

        public String FlagEntitySubType {
            get { return flagEntitySubType; }
            set { this.flagEntitySubType = value;}
        }

        public bool EnableSpecialAttention {
            get { return enableSpecialAttention; }
            set { this.enableSpecialAttention = value;}
        }

        public String MovedTagProcessing {
            get { return movedTagProcessing; }
            set { this.movedTagProcessing = value;}
        }

        public String EntitiesThatMayBeTagged {
            get { return entitiesThatMayBeTagged; }
            set { this.entitiesThatMayBeTagged = value; }
        }

        public String Operation {
            get { return operation; }
            set { this.operation = value; }
        }

        public bool PreventSwappingOfTags {
            get { return preventSwappingOfTags; }
            set { this.preventSwappingOfTags = value; }
        }

        public bool ReportExpiredItems {
            get { return reportExpiredItems; }
            set { this.reportExpiredItems = value; }
        }

        public bool ReportOverdueCalibrationItems {
            get { return reportOverdueCalibrationItems; }
            set { this.reportOverdueCalibrationItems = value; }
        }

        public String ServerDateTime {
            get { return serverDateTime; }
            set { this.serverDateTime = value; }
        }

        public String DownloadTraceId {
            get { return downloadTraceId; }
            set { this.downloadTraceId = value; }
        }

        public bool Modified {
            get { return modified; }
            set { this.modified = value; }
        }

        public string Xmlns {
            get { return xmlns; }
            set { this.xmlns = value; }
        }

        /// <summary>
        /// Assigning here replaces the collection that addRfid and initRfids work on; assigning
        /// null makes those methods throw NullReferenceException.
        /// </summary>
        public List<EntityRfidTag> EntitiesList {
            get { return entitiesList; }
            set { this.entitiesList = value; }
        }

        public Dictionary<string, EntityRfidTag> SerRfids {
            get { return serRfids; }
            set { this.serRfids = value; }
        }

        public Dictionary<string, EntityRfidTag> EpcRfids {
            get { return epcRfids; }
            set { this.epcRfids = value; }
        }

        public Dictionary<string, EntityAttributes> EntityAttributesList {
            get { return entityAttributesList; }
            set { entityAttributesList = value; }
        }      

        public String MasterEntity {
            get { return masterEntityCode; }
            set { this.masterEntityCode = value; }
        }

        public bool ReportShelfLifeItems {
            get { return reportShelfLifeItems; }
            set { this.reportShelfLifeItems = value; }
        }

		//shelf life
        public Int32 ShelfLifeExpirationWindow {
            get { return shelfLifeExpirationWindow; }
            set { this.shelfLifeExpirationWindow = value; }
        }

        /// <summary>
        /// Clears the existing collections in place rather than replacing them, so references
        /// obtained earlier through the properties see the emptied contents; the scalar settings
        /// are left unchanged.
        /// </summary>
        public void initRfids() {
            entitiesList.Clear();
            entityAttributesList.Clear();
            serRfids.Clear();
            epcRfids.Clear();
        }

        /// <summary>
        /// Fills only blanks: a stored non-empty date is never overwritten, so the first non-empty
        /// value seen for each date wins. Example: a call with expiry "A" and no calibration
        /// creates an entry (A, null); a later call with expiry "B" and calibration "C" leaves
        /// expiry at A and sets calibration to C. A null entityKey makes the dictionary throw
        /// ArgumentNullException.
        /// </summary>
        public void addOrUpdateEntityAttributes(string entityKey, string expiryDate, string calibrationDate, String shelfLifeDate) {

            EntityAttributes ea;
            if (entityAttributesList.TryGetValue(entityKey, out ea)) {
                if (String.IsNullOrEmpty(ea.ExpiryDate) && !String.IsNullOrEmpty(expiryDate)) {
                    // ea refers to the same stored object, so this writes into the entry in place.
                    entityAttributesList[entityKey].ExpiryDate = expiryDate;
                }
                if (String.IsNullOrEmpty(ea.CalibrationDate) && !String.IsNullOrEmpty(calibrationDate)) {
                    entityAttributesList[entityKey].CalibrationDate = calibrationDate;
                }
                if (String.IsNullOrEmpty(ea.ShelfLifeDate) && !String.IsNullOrEmpty(shelfLifeDate)) {
                    entityAttributesList[entityKey].ShelfLifeDate = shelfLifeDate;
                }

            } else {
                // When no entry exists and all three dates are null or empty, nothing is added, so
                // a missing key means no dates are known for that entity.
                if (!String.IsNullOrEmpty(expiryDate)
                    || !String.IsNullOrEmpty(calibrationDate)
                    || !String.IsNullOrEmpty(shelfLifeDate)) {
                    EntityAttributes newEntityAttributes = new EntityAttributes();
                    newEntityAttributes.ExpiryDate = expiryDate;
                    newEntityAttributes.CalibrationDate = calibrationDate;
                    newEntityAttributes.ShelfLifeDate = shelfLifeDate;
                    entityAttributesList.Add(entityKey, newEntityAttributes);
                }
            }
        }

        /// <summary>
        /// The entity is appended to entitiesList before any key checks, so it stays in the list
        /// even if a later Add throws.
        /// </summary>
        public void addRfid(string entityId, string entityCode, string entitySubtypeId, String displayField, string locationId, string tagIndex, string tagEpcId, string tagSerialNo, string scanned, string specialAttention, bool performEpcSwapping, bool performTagSwapping, String manuallyScanned) {
            EntityRfidTag upadatedRfidExist = null;
            EntityRfidTag newRfid = new EntityRfidTag();
            newRfid.EntityId = entityId;
            newRfid.EntityCode = entityCode;
            newRfid.EntitySubtypeId = entitySubtypeId;
            newRfid.DisplayField = displayField;
            newRfid.LocationId = locationId;
            newRfid.TagIndex = tagIndex;
            newRfid.TagEpcId = tagEpcId;
            newRfid.TagSerialNo = tagSerialNo;
            newRfid.Scanned = scanned;
            newRfid.SpecialAttention = specialAttention;
            newRfid.ManuallyScanned = manuallyScanned;

            entitiesList.Add(newRfid);

            // A null or empty serial is not indexed. Without tag swapping, a serial already in the
            // map makes Add throw ArgumentException.
            if (!String.IsNullOrEmpty(tagSerialNo)) {
                if(performTagSwapping) {
                    // With swapping on, the previous holder keeps its list entry but loses the
                    // serial and gets Scanned set to "U". Example: A holds serial S; adding B with
                    // S leaves A.TagSerialNo empty and A.Scanned "U", and serRfids[S] becomes B.
                    if(serRfids.TryGetValue(tagSerialNo, out upadatedRfidExist)) {
                        upadatedRfidExist.TagSerialNo = String.Empty;
                        if(!String.Equals("U", upadatedRfidExist.Scanned)) {
                            upadatedRfidExist.Scanned = "U";
                        }
                    }
                    // Remove does nothing when the key is absent, so the Add that follows cannot
                    // collide on this path.
                    serRfids.Remove(tagSerialNo);
                }
                serRfids.Add(tagSerialNo, newRfid);
            }
            // The EPC map follows the same rules as the serial map but is governed only by
            // performEpcSwapping, so one call may swap one key and not the other.
            if (!String.IsNullOrEmpty(tagEpcId)) {
                if(performEpcSwapping) {
                    if (epcRfids.TryGetValue(tagEpcId, out upadatedRfidExist)) {
                        upadatedRfidExist.TagEpcId = String.Empty;
                        if (!String.Equals("U", upadatedRfidExist.Scanned)) {
                            upadatedRfidExist.Scanned = "U";
                        }
                    }
                    // Clears any old EPC mapping so the Add below always succeeds when EPC
                    // swapping is on.
                    epcRfids.Remove(tagEpcId);
                }
                epcRfids.Add(tagEpcId, newRfid);
            }
        }
    }
}
