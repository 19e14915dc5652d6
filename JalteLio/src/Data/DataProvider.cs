/*
 * Holds the app's shared in-memory session state: scan results, tag assignment maps, locations,
 * entity subtypes, watch and cleaning lists, handheld transactions and their responses, batch and
 * operator values, collar assignments and the server path table. Most collections are created in
 * the constructor and again by their getters if they are ever null, so those getters never return
 * null. Properties with plain setters return whatever was last assigned, including null. No
 * locking is used, so every caller shares one mutable instance and sees the others' changes.
 * SCAN_ASSIGNMENT_OPERATIONS reaches back through AppManager.Instance to read the company
 * configuration.
 */
using System;
using System.Collections.Generic;
using JalteLio.Utilities;

namespace JalteLio.Data
{
    public class DataProvider
    {
        /// <summary>
        /// Created on the first read of CompanyConfig and never replaced afterwards, because the
        /// property has no setter.
        /// </summary>
        private CompanyConfig companyConfig;
        /// <summary>
        /// Created in the constructor, but the setter can replace it with null and its getter has
        /// no lazy fallback, so callers then receive null.
        /// </summary>
        private Dictionary<string, string> scannedTagIDsAndValues;
        private List<string> scannedDisplayFields;
        /// <summary>
        /// Initialized at declaration rather than in the constructor; ReScanStructure can replace
        /// it, including with null.
        /// </summary>
        private Dictionary<string, Counts> reScanStructure = new Dictionary<string, Counts>();

        /// <summary>
        /// The four tag assignment maps are created in the constructor and exposed through plain
        /// setters. They are not recreated if a caller sets one to null.
        /// </summary>
        private Dictionary<string, string> asTag;
        private Dictionary<string, string> lht;
        private Dictionary<string, string> asTagEpc;
        private Dictionary<string, string> lhtEpc;

        /// <summary>
        /// Initialized at declaration; OtherTags returns it as-is, so assigning null through the
        /// setter leaves later readers with null.
        /// </summary>
        private Dictionary<string, string> otherTags = new Dictionary<string, string>();

        private bool isTagAdded;
        private bool isListLoaded;
        private bool rfidScanPerformed;

        /// <summary>
        /// Stays null until READERS is first read, which fills it once.
        /// </summary>
        private List<NameValuePair> readersList;

        /// <summary>
        /// These four are created in the constructor and re-created by their getters if null. Their
        /// properties have no setters, so callers change the contents rather than the instance.
        /// </summary>
        ScanControlEntity scanControlEntities;
        ReplenishmentEntity replenishmentEntities;
        List<ScanControl> scanControlsForScanning;
        List<ScanControl> scanControlsForTagAssignment;

        List<Location> locations;

        List<EntitySubtype> entitySubtypes;
        Dictionary<string, EntitySubtype> indexedEntitySubtypes;

        /// <summary>
        /// Both read-tag dictionaries are created in the constructor and guarded by their getters,
        /// so they are never handed out as null.
        /// </summary>
        Dictionary<string, EntityReadTag> readTags;
        Dictionary<string, string> readOtherTags;

        /// <summary>
        /// The watch dictionaries are not created in the constructor; each one appears on the first
        /// read of its property.
        /// </summary>
        Dictionary<string, WatchTagAttributes> watchTagsList;
        Dictionary<string, WatchMessageAttributes> watchMessageList;
        Dictionary<string, string> watchTagsFound;

        /// <summary>
        /// Created lazily on the first read of CleaningSubtypeList, like the watch dictionaries.
        /// </summary>
        Dictionary<string, CleaningSubtype> cleaningSubtypeList;
        /// <summary>
        /// Keys are CleanEntity objects, so lookups use that type's Equals and GetHashCode. Two
        /// separate instances with the same content match only if CleanEntity overrides them.
        /// </summary>
        Dictionary<CleanEntity, CleanEntityAttributes> cleanEntityList;
        /// <summary>
        /// A plain counter with no bounds; this class never changes it itself.
        /// </summary>
        int removedCount;
        List<CleanLocation> cleanLocations;

        /// <summary>
        /// Created only on the first read of HandheldTransactionList.
        /// </summary>
        Dictionary<string, HandheldTransaction> handheldTransactionList;
        HandheldTransactionResponse handheldTransactionResponseReceived;
        HandheldTransactionRecorded handheldTransactionRecorded;
        HandheldAssocDisassocResponse handheldAssocDisassocResponseReceived;
        /// <summary>
        /// Set to TransactionResponse in the constructor, so it keeps that value until a caller
        /// changes it.
        /// </summary>
        HandheldTranResponseType handheldTranResponseType;

        private string currentBatchNumber;
        private string currentBatchLabel;
        private string currentOperatorCode;

        /// <summary>
        /// Shared by ScanAssignmentList and SCAN_ASSIGNMENT_OPERATIONS, so assigning through one
        /// changes what the other returns.
        /// </summary>
        private List<NameValuePair> scanAssignmentList;

        private List<string> stopTrackingList;

        /// <summary>
        /// Starts as an empty string rather than null, so readers can call string methods on it
        /// before any location is chosen.
        /// </summary>
        private String locationId = string.Empty;

        /// <summary>
        /// Created in the constructor and returned by ScanScontrolEntityList without a null guard.
        /// </summary>
        private List<EntityRfidTag> scanScontrolEntityList;

        private bool recordOtherTags;

        /// <summary>
        /// SERVER_URLS fills this with default paths whenever it is empty.
        /// </summary>
        private Dictionary<string, string> serverUrls;

        private List<HandheldAssocDisassocResponseItem> handheldTransactionResponseItemList;

        /// <summary>
        /// The collar assignment fields have neither an initializer nor a lazy guard, so they read
        /// as null until a caller sets them.
        /// </summary>
        private CollarAssignmentDeepLink collarAssignmentDeepLink;
        private List<CollarAssignment> collarAssignmentFullList;
        private List<CollarAssignment> collarAssignmentList;
        private string collarAssignmentVisitCode;

        public DataProvider()
        {
            scanControlEntities = new ScanControlEntity();
            replenishmentEntities = new ReplenishmentEntity();
            scanControlsForScanning = new List<ScanControl>();
            scanControlsForTagAssignment = new List<ScanControl>();
            locations = new List<Location>();
            cleanLocations = new List<CleanLocation>();
            entitySubtypes = new List<EntitySubtype>();
            readTags = new Dictionary<string, EntityReadTag>();
            readOtherTags = new Dictionary<string, string>();
            scannedTagIDsAndValues = new Dictionary<string, string>();
            // Assigned through the property rather than the field; the result is the same, because
            // the setter only stores the value.
            ScannedDisplayFields = new List<string>();

            //Tag Assignment
            asTag = new Dictionary<string, string>();
            lht = new Dictionary<string, string>();
            asTagEpc = new Dictionary<string, string>();
            lhtEpc = new Dictionary<string, string>();

            scanScontrolEntityList = new List<EntityRfidTag>();
            handheldTransactionResponseItemList = new List<HandheldAssocDisassocResponseItem>();

            handheldTranResponseType = HandheldTranResponseType.TransactionResponse;

        }

        public CompanyConfig CompanyConfig
        {
            get
            {
                if (companyConfig == null)
                {
                    companyConfig = new CompanyConfig();
                }
                return companyConfig;
            }
        }

        public Dictionary<string, string> ScannedTagIDsAndValues
        {
            get { return scannedTagIDsAndValues; }
            set { scannedTagIDsAndValues = value; }
        }

        public List<string> ScannedDisplayFields
        {
            get { return scannedDisplayFields; }
            set { scannedDisplayFields = value; }
        }


        public Dictionary<string, string> AsTag
        {
            get { return asTag; }
            set { asTag = value; }
        }

        public Dictionary<string, string> Lht
        {
            get { return lht; }
            set { lht = value; }
        }

        public Dictionary<string, string> AsTagEpc
        {
            get { return asTagEpc; }
            set { asTagEpc = value; }
        }

        public Dictionary<string, string> LhtEpc
        {
            get { return lhtEpc; }
            set { lhtEpc = value; }
        }

        public bool IsTagAdded
        {
            get { return isTagAdded; }
            set { isTagAdded = value; }
        }

        public bool IsListLoaded
        {
            get { return isListLoaded; }
            set { isListLoaded = value; }
        }

        public bool RfidScanPerformed
        {
            get { return rfidScanPerformed; }
            set { rfidScanPerformed = value; }
        }

        /// <summary>
        /// Built once, on the first read: an empty pair comes first, then four reader names whose
        /// display text and value are equal. Later reads return the same list, so any change a
        /// caller makes to it persists.
        /// </summary>
        public List<NameValuePair> READERS
        {
            get
            {
                if (readersList == null)
                {
                    readersList = new List<NameValuePair>();
                    // The empty pair sits at index 0, so the list offers a blank choice ahead of
                    // every reader name.
                    readersList.Add(new NameValuePair(string.Empty, string.Empty));
                    readersList.Add(new NameValuePair("Alien", "Alien"));
                    readersList.Add(new NameValuePair("Intermec", "Intermec"));
                    readersList.Add(new NameValuePair("Motorola", "Motorola"));
                    readersList.Add(new NameValuePair("NORDIC", "NORDIC"));
                }

                return readersList;
            }
        }


        public ScanControlEntity ScanControlEntities
        {
            get
            {

                if (scanControlEntities == null)
                {
                    scanControlEntities = new ScanControlEntity();
                }
                return scanControlEntities;
            }
        }

        public ReplenishmentEntity ReplenishmentEntities
        {
            get
            {

                if (replenishmentEntities == null)
                {
                    replenishmentEntities = new ReplenishmentEntity();
                }
                return replenishmentEntities;
            }
        }

        public List<ScanControl> ScanControlsForScanning
        {
            get
            {
                if (scanControlsForScanning == null)
                {
                    scanControlsForScanning = new List<ScanControl>();
                }

                return scanControlsForScanning;
            }
        }

        public List<ScanControl> ScanControlsForTagAssignment
        {
            get
            {
                if (scanControlsForTagAssignment == null)
                {
                    scanControlsForTagAssignment = new List<ScanControl>();
                }

                return scanControlsForTagAssignment;
            }
        }

        public List<Location> Locations
        {
            get
            {
                if (locations == null)
                {
                    locations = new List<Location>();
                }

                return locations;
            }
        }

        /// <summary>
        /// Returns the raw field, which is null until SCAN_ASSIGNMENT_OPERATIONS or this setter
        /// fills it.
        /// </summary>
        public List<NameValuePair> ScanAssignmentList
        {
            get { return scanAssignmentList; }
            set { scanAssignmentList = value; }

        }

        public List<EntitySubtype> EntitySubtypes
        {
            get
            {
                if (entitySubtypes == null)
                {
                    entitySubtypes = new List<EntitySubtype>();
                }

                return entitySubtypes;
            }
        }

        public Dictionary<string, EntitySubtype> IndexedEntitySubtypes
        {
            get
            {
                if (indexedEntitySubtypes == null)
                {
                    indexedEntitySubtypes = new Dictionary<string, EntitySubtype>();
                }

                return indexedEntitySubtypes;
            }
        }

        public Dictionary<string, EntityReadTag> ReadTags
        {
            get
            {
                if (readTags == null)
                {
                    readTags = new Dictionary<string, EntityReadTag>();
                }

                return readTags;
            }
        }

        public Dictionary<string, string> ReadOtherTags
        {
            get
            {
                if (readOtherTags == null)
                {
                    readOtherTags = new Dictionary<string, string>();
                }

                return readOtherTags;
            }
        }

        public Dictionary<string, WatchTagAttributes> WatchTagsList
        {
            get
            {
                if (watchTagsList == null)
                {
                    watchTagsList = new Dictionary<string, WatchTagAttributes>();
                }

                return watchTagsList;
            }
        }

        public Dictionary<string, WatchMessageAttributes> WatchMessageList
        {
            get
            {
                if (watchMessageList == null)
                {
                    watchMessageList = new Dictionary<string, WatchMessageAttributes>();
                }

                return watchMessageList;
            }
        }

        public Dictionary<string, string> WatchTagsFound
        {
            get
            {
                if (watchTagsFound == null)
                {
                    watchTagsFound = new Dictionary<string, string>();
                }

                return watchTagsFound;
            }
        }

        public Dictionary<string, CleaningSubtype> CleaningSubtypeList
        {
            get
            {
                if (cleaningSubtypeList == null)
                {
                    cleaningSubtypeList = new Dictionary<string, CleaningSubtype>();
                }

                return cleaningSubtypeList;
            }
        }

        public Dictionary<CleanEntity, CleanEntityAttributes> CleanEntityList
        {
            get
            {
                if (cleanEntityList == null)
                {
                    cleanEntityList = new Dictionary<CleanEntity, CleanEntityAttributes>();
                }

                return cleanEntityList;
            }
        }


        /// <summary>
        /// Nothing here keeps it non-negative or in step with CleanEntityList; callers own its
        /// value.
        /// </summary>
        public int RemovedCount
        {
            get { return removedCount; }
            set { removedCount = value; }
        }

        public List<CleanLocation> CleanLocations
        {
            get
            {
                if (cleanLocations == null)
                {
                    cleanLocations = new List<CleanLocation>();
                }

                return cleanLocations;
            }
        }

        public Dictionary<String, HandheldTransaction> HandheldTransactionList
        {
            get
            {
                if (handheldTransactionList == null)
                {
                    handheldTransactionList = new Dictionary<string, HandheldTransaction>();
                }

                return handheldTransactionList;
            }
        }

        /// <summary>
        /// The three response holders are null until a caller stores a received response, and they
        /// keep only the most recent one.
        /// </summary>
        public HandheldTransactionResponse HandheldTransactionResponseReceived
        {
            get { return handheldTransactionResponseReceived; }
            set { handheldTransactionResponseReceived = value; }
        }

        public HandheldTransactionRecorded HandheldTransactionRecorded
        {

            get { return handheldTransactionRecorded; }
            set { handheldTransactionRecorded = value; }
        }

        public HandheldAssocDisassocResponse HandheldAssocDisassocResponseReceived
        {

            get { return handheldAssocDisassocResponseReceived; }
            set { handheldAssocDisassocResponseReceived = value; }
        }

        public HandheldTranResponseType HandheldTranResponseType
        {
            get { return handheldTranResponseType; }
            set { handheldTranResponseType = value; }
        }

        public string CurrentBatchNumber
        {
            get { return currentBatchNumber; }
            set { currentBatchNumber = value; }
        }

        /// <summary>
        /// Backed by currentBatchLabel; the property and field names differ, but no other logic
        /// sits between them.
        /// </summary>
        public string CurrentBatchFieldLabel
        {
            get { return currentBatchLabel; }
            set { currentBatchLabel = value; }
        }

        public string CurrentOperatorCode
        {
            get { return currentOperatorCode; }
            set { currentOperatorCode = value; }
        }

        /// <summary>
        /// Defaults to false, because the field has no initializer.
        /// </summary>
        public bool RecordOtherTags
        {
            get { return recordOtherTags; }
            set { recordOtherTags = value; }
        }

        /// <summary>
        /// Builds the operation choices once and caches them in scanAssignmentList. If
        /// ScanAssignmentList was already set to a non-null list, that list is returned unchanged
        /// and no defaults are added.
        /// </summary>
        public List<NameValuePair> SCAN_ASSIGNMENT_OPERATIONS
        {
            get
            {
                if (scanAssignmentList == null)
                {
                    scanAssignmentList = new List<NameValuePair>();

                    // Each pair holds a display name and a one-letter code, for example Scan maps
                    // to S.
                    scanAssignmentList.Add(new NameValuePair("Scan", "S"));
                    scanAssignmentList.Add(new NameValuePair("Tag Assignment", "T"));

                    // The flag is read from the DataProvider held by AppManager.Instance, not from
                    // this object's CompanyConfig. It is checked only while the list is built, so
                    // later changes to EnableReplenishment take effect only after the list is
                    // reset to null through ScanAssignmentList.
                    if (AppManager.Instance.DataProvider.CompanyConfig.EnableReplenishment)
                    {
                        scanAssignmentList.Add(new NameValuePair("Replenishment", "R"));
                    }

                }

                return scanAssignmentList;
            }
        }

        /// <summary>
        /// The setter accepts null; the next read then replaces it with a new empty list, so
        /// readers never receive null.
        /// </summary>
        public List<string> StopTrackingList
        {
            get
            {
                if (stopTrackingList == null)
                {
                    stopTrackingList = new List<string>();
                }

                return stopTrackingList;
            }
            set { stopTrackingList = value; }
        }

        public Dictionary<string, string> OtherTags
        {
            get { return otherTags; }
            set { otherTags = value; }
        }

        /// <summary>
        /// A plain pass-through with no lazy guard, unlike StopTrackingList.
        /// </summary>
        public Dictionary<string, Counts> ReScanStructure
        {
            get { return reScanStructure; }
            set { reScanStructure = value; }
        }

        public List<EntityRfidTag> ScanScontrolEntityList
        {
            get { return scanScontrolEntityList; }
            set { scanScontrolEntityList = value; }
        }
        
        public string LocationId
        {
            get { return locationId; }
            set { locationId = value; }
        }

        /// <summary>
        /// Created in the constructor; replacing it with null through the setter is not undone by
        /// the getter.
        /// </summary>
        public List<HandheldAssocDisassocResponseItem> HandheldTransactionResponseItemList
        {
            get { return handheldTransactionResponseItemList; }
            set { handheldTransactionResponseItemList = value; }
        }

        public CollarAssignmentDeepLink CollarAssignmentDeepLink
        {
            get { return collarAssignmentDeepLink; }
            set { collarAssignmentDeepLink = value; }
        }

        public List<CollarAssignment> CollarAssignmentFullList
        {
            get { return collarAssignmentFullList; }
            set { collarAssignmentFullList = value; }
        }
        public List<CollarAssignment> CollarAssignmentList
        {
            get { return collarAssignmentList; }
            set { collarAssignmentList = value; }
        }

        public string CollarAssignmentVisitCode
        {
            get { return collarAssignmentVisitCode; }
            set { collarAssignmentVisitCode = value; }
        }

        /// <summary>
        /// Returns the live dictionary, so any edits a caller makes are kept for later readers.
        /// </summary>
        public Dictionary<string, string> SERVER_URLS
        {
            get
            {

                if (serverUrls == null)
                {
                    serverUrls = new Dictionary<string, string>();
                }

                // The check tests Count, not just null, so a caller who clears the dictionary gets
                // the three defaults back on the next read. A caller who clears it and adds even
                // one key prevents that. Add cannot hit a duplicate here, because it only runs on
                // an empty dictionary.
                if (serverUrls.Count == 0)
                {

                    // Values are paths that begin with a slash and carry no host; callers look
                    // them up by these keys.
                    serverUrls.Add("LOGIN", "/rfidaerotrack/handheld/login/7.13.0");
                    serverUrls.Add("LOGINVIATOKEN", "/rfidaerotrack/handheld/loginViaToken/7.13.0");
                    serverUrls.Add("JWTLOGIN", "/rfidaerotrack/handheld/jwtLogin/7.13.0");


                }
                return serverUrls;
            }



        }


    }
}
