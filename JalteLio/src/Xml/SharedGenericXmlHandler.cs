/*
 * Loads configuration and reference XML files into the collections of
 * AppManager.Instance.DataProvider, and provides the attribute helpers used for reading and
 * writing. Most readers load with external resolution turned off, walk the children of the
 * document's second top-level node, fill objects through getAttributeValue, and replace the
 * matching shared collections. setXmlAttribute and an indenting XmlWriter produce the
 * stop-tracking file, which readStopTrackingXml reads back as "subtype|code" keys. The two
 * response parsers report their outcome through ref parameters and catch their own errors, while
 * the other readers let load and parse exceptions reach the caller.
 */
using System;
using JalteLio.Data;
using System.Xml;
using JalteLio.Utilities;

namespace JalteLio.Xml
{
    public class SharedGenericXmlHandler
    {
        public SharedGenericXmlHandler()
        {
        }

        /// <summary>
        /// Creates the attribute on the document so it can belong to element; SetAttributeNode
        /// replaces an existing attribute of the same name rather than adding a second one, and the
        /// text is escaped when saved.
        /// </summary>
        public static void setXmlAttribute(XmlDocument xdoc, XmlElement element, string key, string value)
        {
            var attribute = xdoc.CreateAttribute(key);
            attribute.InnerText = value;
            element.SetAttributeNode(attribute);
        }

        /// <summary>
        /// Returns the empty string, not null, when the attribute is missing (the indexer gives
        /// null and .Value throws) or when the collection is null, as it is for non-element nodes;
        /// callers rely on this when they call ToUpper or compare with "Y" directly.
        /// </summary>
        public static string getAttributeValue(XmlAttributeCollection data, string key)
        {
            string retVal = "";
            try
            {
                retVal = data[key].Value;
            }
            catch (Exception)
            {
            }

            return retVal;
        }

        /// <summary>
        /// The file is loaded before anything is cleared, so a load failure leaves the previous
        /// data in place. Once clearing starts, a file without a companyconfig node ends in an
        /// exception with the collections cleared and possibly refilled. Locations, EntitySubtypes
        /// and StopTrackingList are not touched here.
        /// </summary>
        public static void parseCompanyConfigWithScanControlsXml(string xmlFile)
        {
            bool companyConfigFound = false;
            XmlDocument xdoc;
            xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            xdoc.Load(xmlFile);

            AppManager.Instance.DataProvider.CleaningSubtypeList.Clear();
            AppManager.Instance.DataProvider.WatchTagsList.Clear();
            AppManager.Instance.DataProvider.WatchMessageList.Clear();
            AppManager.Instance.DataProvider.CleanLocations.Clear();
            AppManager.Instance.DataProvider.HandheldTransactionList.Clear();

            AppManager.Instance.DataProvider.ScanControlsForScanning.Clear();
            AppManager.Instance.DataProvider.ScanControlsForTagAssignment.Clear();

            // Sections are the children of the second top-level node and are matched by exact,
            // case-sensitive element name; unknown sections are skipped.
            XmlNode completeNode = xdoc.ChildNodes[1];

            int index = 0;

            // Walks the children by index until the indexer returns null past the end; a root with
            // no children skips the loop and reaches the missing-companyconfig exception.
            while (completeNode.HasChildNodes)
            {
                XmlNode childNode = completeNode.ChildNodes[index];
                if (childNode == null)
                {
                    break;
                }

                if (childNode.Name.Equals("companyconfig"))
                {
                    AppManager.Instance.DataProvider.CompanyConfig.CompanyCode = getAttributeValue(childNode.Attributes, "companyCode");
                    AppManager.Instance.DataProvider.CompanyConfig.ServerAppVersion = getAttributeValue(childNode.Attributes, "serverAppVersion");
                    // EnableReplenishment needs an exact "Y", whereas the two flags below are
                    // upper-cased first, so "y" also enables them.
                    AppManager.Instance.DataProvider.CompanyConfig.EnableReplenishment = "Y".Equals(getAttributeValue(childNode.Attributes, "enableReplenishment"));
                    AppManager.Instance.DataProvider.CompanyConfig.ServerVersion = getAttributeValue(childNode.Attributes, "serverVersion");
                    
                    string geoLocation = getAttributeValue(childNode.Attributes, "enableGeoLocate").ToUpper();
                    AppManager.Instance.DataProvider.CompanyConfig.EnableGeoLocate = geoLocation.Equals("Y");
                    
                    string tagEnquiry = getAttributeValue(childNode.Attributes, "tagEnquiry").ToUpper();
                    AppManager.Instance.DataProvider.CompanyConfig.TagEnquiry = tagEnquiry.Equals("Y");

                    // A missing or empty serverVersion is stored as "1.0.0" rather than left
                    // empty.
                    if (string.IsNullOrEmpty(AppManager.Instance.DataProvider.CompanyConfig.ServerVersion))
                    {
                        AppManager.Instance.DataProvider.CompanyConfig.ServerVersion = "1.0.0";
                    }
                    AppManager.Instance.DataProvider.CompanyConfig.SessionId = getAttributeValue(childNode.Attributes, "sessionId");
                    String operatorCode = getAttributeValue(childNode.Attributes, "operator");
                    // The current operator changes only when the file names one, so an empty
                    // attribute keeps the previous operator.
                    if (!string.IsNullOrEmpty(operatorCode))
                    {
                        AppManager.Instance.DataProvider.CurrentOperatorCode = operatorCode;
                    }
                    AppManager.Instance.DataProvider.CompanyConfig.RfidFilterValue = getAttributeValue(childNode.Attributes, "rfidFilterValue");
                    companyConfigFound = true;
                }
                else if (childNode.Name.Equals("scanControlList"))
                {
                    // Cleared again here, so if the file holds several scanControlList sections
                    // only the last one's controls remain.
                    AppManager.Instance.DataProvider.ScanControlsForScanning.Clear();
                    AppManager.Instance.DataProvider.ScanControlsForTagAssignment.Clear();
                    foreach (XmlNode scanControlNode in childNode)
                    {
                        ScanControl scanControl = new ScanControl();
                        scanControl.ScanControlId = getAttributeValue(scanControlNode.Attributes, "scanControlId");
                        // Read as "Description" with a capital D; XML names are case-sensitive,
                        // unlike the lowercase description read in the other sections.
                        scanControl.Description = getAttributeValue(scanControlNode.Attributes, "Description");
                        scanControl.EnableForAssignment = getAttributeValue(scanControlNode.Attributes, "enableAssignment");
                        scanControl.EnableForScanning = "Y".Equals(getAttributeValue(scanControlNode.Attributes, "enableScan"));
                        scanControl.EnableLocationControl = "Y".Equals(getAttributeValue(scanControlNode.Attributes, "enableLocationControl"));
                        string recordOtherScannedTags = getAttributeValue(scanControlNode.Attributes, "recordOtherScannedTags");
                        scanControl.RequestMasterEntity = "Y".Equals(getAttributeValue(scanControlNode.Attributes, "requestMasterEntity"));
                        scanControl.MasterEntityDescription = getAttributeValue(scanControlNode.Attributes, "masterEntityDescription");
                        // Populated records whether the file gave an explicit answer. "Y" gives
                        // true/true, "N" gives true/false, and a missing or other value gives
                        // false/false.
                        scanControl.RecordOtherScannedTagsPopulated = "Y".Equals(recordOtherScannedTags) || "N".Equals(recordOtherScannedTags);
                        scanControl.RecordOtherScannedTags = "Y".Equals(recordOtherScannedTags);
                        scanControl.EnableLocationTagScan ="Y".Equals(getAttributeValue(scanControlNode.Attributes, "enableScanLocationTag"));
                        scanControl.LocationTagFilterValue = getAttributeValue(scanControlNode.Attributes, "locationTagFilterValue");
                        scanControl.EnableGrowingScanList = "Y".Equals(getAttributeValue(scanControlNode.Attributes, "enableGrowingList"));
                        scanControl.GrowingListTagEpcPattern = getAttributeValue(scanControlNode.Attributes, "growingListTagEPCPattern");

                        // EnableForAssignment stays a string, and "Y" or "B" puts the control in
                        // the assignment list; the same instance can also go into the scanning
                        // list below.
                        if ("Y".Equals(scanControl.EnableForAssignment) || "B".Equals(scanControl.EnableForAssignment))
                        {
                            AppManager.Instance.DataProvider.ScanControlsForTagAssignment.Add(scanControl);
                        }
                        if (scanControl.EnableForScanning)
                        {
                            AppManager.Instance.DataProvider.ScanControlsForScanning.Add(scanControl);
                        }
                    }
                }
                else if (childNode.Name.Equals("watchList"))
                {
                    // Keyed by tag EPC, and the first entry for a tag wins. Entries without a
                    // tagEpcId all share the empty key, so only the first of them is kept.
                    AppManager.Instance.DataProvider.WatchTagsList.Clear();
                    foreach (XmlNode watchTagNode in childNode)
                    {
                        string tagEpcId = getAttributeValue(watchTagNode.Attributes, "tagEpcId");
                        string entitySubtypeId = getAttributeValue(watchTagNode.Attributes, "entitySubtypeId");
                        string displayField = getAttributeValue(watchTagNode.Attributes, "displayField");
                        if (!AppManager.Instance.DataProvider.WatchTagsList.ContainsKey(tagEpcId))
                        {
                            AppManager.Instance.DataProvider.WatchTagsList.Add(tagEpcId, new WatchTagAttributes(entitySubtypeId, displayField, false));
                        }
                    }
                }
                else if (childNode.Name.Equals("watchMessageList"))
                {
                    AppManager.Instance.DataProvider.WatchMessageList.Clear();
                    foreach (XmlNode watchMessageNode in childNode)
                    {
                        string description = getAttributeValue(watchMessageNode.Attributes, "description");
                        string entitySubtypeId = getAttributeValue(watchMessageNode.Attributes, "entitySubtypeId");
                        // The message is the element's trimmed text content; entries are keyed by
                        // entitySubtypeId and the first one is kept.
                        string message = watchMessageNode.InnerText.Trim();
                        if (!AppManager.Instance.DataProvider.WatchMessageList.ContainsKey(entitySubtypeId))
                        {
                            AppManager.Instance.DataProvider.WatchMessageList.Add(
                                entitySubtypeId, 
                                new WatchMessageAttributes(description, message));
                        }
                    }
                }
                else if (childNode.Name.Equals("cleaningSubTypeList"))
                {
                    // Not cleared inside this branch, so several cleaningSubTypeList sections add
                    // up, keeping the first entry per id; the id attribute here is spelled
                    // entitySubTypeId.
                    foreach (XmlNode cleansNode in childNode)
                    {
                        string description = getAttributeValue(cleansNode.Attributes, "description");
                        string entitySubtypeId = getAttributeValue(cleansNode.Attributes, "entitySubTypeId");
                        string cleaningTagFilter = getAttributeValue(cleansNode.Attributes, "cleaningTagFilter");
                        string maxCleansTxt = getAttributeValue(cleansNode.Attributes, "maxCleans");
                        int maxCleans = 0;
                        // A missing, non-numeric or out-of-range maxCleans becomes 0. For example
                        // "12" gives 12, while "" or "abc" makes Int32.Parse throw and falls back
                        // to 0.
                        try
                        {
                            maxCleans = Int32.Parse(maxCleansTxt);
                        }
                        catch
                        {
                            maxCleans = 0;
                        }
                        
                        if (!AppManager.Instance.DataProvider.CleaningSubtypeList.ContainsKey(entitySubtypeId))
                        {
                            AppManager.Instance.DataProvider.CleaningSubtypeList.Add(entitySubtypeId,
                                new CleaningSubtype(entitySubtypeId, description, cleaningTagFilter, maxCleans));
                        }
                    }
                }
                else if (childNode.Name.Equals("locationList"))
                {
                    // Locations are appended in file order with no duplicate check.
                    foreach (XmlNode locationNode in childNode)
                    {
                        CleanLocation cl = new CleanLocation();
                        cl.LocationId = getAttributeValue(locationNode.Attributes, "locationId");
                        cl.Description = getAttributeValue(locationNode.Attributes, "description");
                        AppManager.Instance.DataProvider.CleanLocations.Add(cl);
                    }
                }
                else if (childNode.Name.Equals("handheldTransactionList"))
                {
                    foreach (XmlNode txNode in childNode)
                    {
                        HandheldTransaction ht = new HandheldTransaction();
                        ht.MenuText = getAttributeValue(txNode.Attributes, "menuText");
                        ht.Label = getAttributeValue(txNode.Attributes, "label");
                        ht.ButtonText = getAttributeValue(txNode.Attributes, "buttonText");
                        ht.EnableRfidScan = "Y".Equals(getAttributeValue(txNode.Attributes, "enableRfidScan"));
                        ht.AssociationDisassociation = "Y".Equals(getAttributeValue(txNode.Attributes, "associationDisassociation"));
                        // Transactions are keyed by menu text, so of two with the same menuText
                        // only the first is kept.
                        if (!AppManager.Instance.DataProvider.HandheldTransactionList.ContainsKey(ht.MenuText))
                        {
                            AppManager.Instance.DataProvider.HandheldTransactionList.Add(ht.MenuText, ht);
                        }
                    }
                }

                index++;
            }

            // Checked only after all sections are read, so the collections have already been
            // refilled when this throws.
            if (!companyConfigFound)
            {
                throw new Exception("<companyconfig> node is missing in the XML");
            }
        }

        /// <summary>
        /// Replaces DataProvider.Locations with the children of the second top-level node, in file
        /// order and without removing duplicates; a load error propagates before the list is
        /// cleared.
        /// </summary>
        public static void readLocationsXml(string xmlFile)
        {
            XmlDocument xdoc;
            XmlNodeList nodes = null;
            xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            xdoc.Load(xmlFile);

            XmlNode completeNode = xdoc.ChildNodes[1];

            nodes = completeNode.ChildNodes;
            AppManager.Instance.DataProvider.Locations.Clear();
            foreach (XmlNode xNode in nodes)
            {
                Location location = new Location();

                location.LocationId = getAttributeValue(xNode.Attributes, "locationId");
                location.Description = getAttributeValue(xNode.Attributes, "description");
                AppManager.Instance.DataProvider.Locations.Add(location);
            }
        }

        /// <summary>
        /// Fills two views of the same objects. EntitySubtypes keeps every entry in file order,
        /// duplicates included, while IndexedEntitySubtypes maps each id to its first occurrence
        /// for lookups.
        /// </summary>
        public static void readEntitySubtypesXml(string xmlFile)
        {
            XmlDocument xdoc;
            XmlNodeList nodes = null;
            xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            xdoc.Load(xmlFile);

            XmlNode completeNode = xdoc.ChildNodes[1];

            nodes = completeNode.ChildNodes;
            AppManager.Instance.DataProvider.EntitySubtypes.Clear();
            AppManager.Instance.DataProvider.IndexedEntitySubtypes.Clear();
            foreach (XmlNode xNode in nodes)
            {
                EntitySubtype entitySubtype = new EntitySubtype();

                entitySubtype.EntitySubtypeId = getAttributeValue(xNode.Attributes, "entitySubtypeId");
                entitySubtype.Description = getAttributeValue(xNode.Attributes, "description");
                AppManager.Instance.DataProvider.EntitySubtypes.Add(entitySubtype);
                if (!AppManager.Instance.DataProvider.IndexedEntitySubtypes.ContainsKey(entitySubtype.EntitySubtypeId))
                {
                    AppManager.Instance.DataProvider.IndexedEntitySubtypes.Add(entitySubtype.EntitySubtypeId, entitySubtype);
                }
            }
        }

        /// <summary>
        /// Each stop-tracking entry is one string joining subtype id and entity code with '|'; for
        /// example subtype 7 and code A1 give "7|A1", and the Contains check keeps each key once.
        /// </summary>
        public static void readStopTrackingXml(string xmlFile)
        {
            XmlDocument xdoc;
            XmlNodeList nodes = null;
            xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            xdoc.Load(xmlFile);

            XmlNode completeNode = xdoc.ChildNodes[1];

            nodes = completeNode.ChildNodes;
            AppManager.Instance.DataProvider.StopTrackingList.Clear();
            foreach (XmlNode xNode in nodes)
            {
                string entitySubtypeId = getAttributeValue(xNode.Attributes, "entitySubTypeId");
                string entityCode = getAttributeValue(xNode.Attributes, "entityCode");
                string keyValue = entitySubtypeId + "|" + entityCode;
                if (!AppManager.Instance.DataProvider.StopTrackingList.Contains(keyValue))
                {
                    AppManager.Instance.DataProvider.StopTrackingList.Add(keyValue);
                }
            }
        }

        /// <summary>
        /// Writes StopTrackingList back in the form readStopTrackingXml expects, splitting each key
        /// at '|' into two attributes; errorMsg is set only when creating or saving the file fails.
        /// </summary>
        public static void writeStopTrackingXml(string xmlFile, string encoding, ref string errorMsg)
        {
            // create the anchor <STOPTRACKINGENTITIES>
            XmlDocument doc = new XmlDocument();
            XmlElement stopTrackingNode = doc.CreateElement("stopTrackingEntities");
            doc.AppendChild(stopTrackingNode);

            foreach(string keyValue in AppManager.Instance.DataProvider.StopTrackingList)
            {
                // Element [1] requires a '|' in the key, which keys built by readStopTrackingXml
                // contain.
                string[] splitData = keyValue.Split('|');
                string entitySubtypeId = splitData[0];
                string entityCode = splitData[1];
                XmlElement entityNode = doc.CreateElement("entity");
                stopTrackingNode.AppendChild(entityNode);
                setXmlAttribute(doc, entityNode, "entitySubTypeId", entitySubtypeId);
                setXmlAttribute(doc, entityNode, "entityCode", entityCode);
            }

            EmTrackUtilShared.deleteFile(xmlFile);
            try
            {
                // CloseOutput closes the file stream when the writer is disposed, and Indent puts
                // each element on its own line.
                var settings = new XmlWriterSettings()
                {
                    CloseOutput = true,
                    Indent = true
                };
                using (XmlWriter writer = XmlWriter.Create(xmlFile, settings))       // overwrites any previous saved file
                {
                    doc.Save(writer);
                }
            }
            catch (Exception ex)
            {
                errorMsg = "An error occurred while saving the file: " + ex.Message;
            }
        }

        /// <summary>
        /// Returns true only when the first child of the root geoLocationResponse element has
        /// success equal to "Y" after trimming and upper-casing, so " y " also counts. message is
        /// set from that node's text whenever success is non-empty. An empty success, a missing
        /// element or any load error returns false and leaves message unchanged.
        /// </summary>
        public static bool parseEntityLocationResponseXml(string xmlFile, ref string message)
        {
            XmlDocument xdoc;
            xdoc = new XmlDocument();
            xdoc.XmlResolver = null;

            try
            {
                xdoc.Load(xmlFile);
                // The indexer finds the root element by name; if it or its first child is missing,
                // the resulting NullReferenceException is caught below and reported as failure.
                XmlNode statusNode = ((XmlNode)xdoc["geoLocationResponse"]).ChildNodes[0];
                string success = getAttributeValue(statusNode.Attributes, "success").Trim().ToUpper();
                if (!string.IsNullOrEmpty(success))
                {
                    // Each '|' becomes a line break, so text "Saved|Done" turns into two lines.
                    message = statusNode.InnerText.Replace("|", "\r\n");
                    if (success.Equals("Y"))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reads at most the first two children of the second top-level node. A message element
        /// fills watchMessage and a response element fills htmlString; outputs that are not matched
        /// keep whatever the caller set. Any failure, including a load error or a missing top-level
        /// node, is caught and its text put in errorMessage.
        /// </summary>
        public static void parseTagEnquiryResponseXml(string xmlFile, ref string errorMessage, ref string watchMessage, ref string htmlString)
        {
            XmlDocument xdoc;
            xdoc = new XmlDocument();
            xdoc.XmlResolver = null;

            try
            {
                xdoc.Load(xmlFile);

                for (int i = 0; i < 2; i++)
                {
                    XmlNode completeNode = xdoc.ChildNodes[1].ChildNodes[i];
                    if (completeNode == null)
                    {
                        break;
                    }

                    if (completeNode.Name.Equals("message"))
                    {
                        // Trimmed, with '|' separators turned into line breaks as in
                        // parseEntityLocationResponseXml.
                        watchMessage = completeNode.InnerText.Trim().Replace("|", "\r\n");
                    }
                    else if (completeNode.Name.Equals("response"))
                    {
                        htmlString = string.Empty;
                        try
                        {
                            // InnerText already leaves out the delimiters of real CDATA sections,
                            // so these Replace calls only remove delimiters that appear as literal
                            // text.
                            htmlString = completeNode.InnerText.Trim()
                                .Replace("<![CDATA[", string.Empty)
                                .Replace("]]>", string.Empty);

                            // Content that is empty or only whitespace is not wrapped in the
                            // <HTML> tags.
                            if(htmlString.Trim().Length>0)
                            {
                                htmlString = "<HTML>" + htmlString + "</HTML>";
                            }
                        }
                        catch(Exception ex)
                        {
                            errorMessage = ex.Message;
                            htmlString = string.Empty;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
            }
        }
    }
}
