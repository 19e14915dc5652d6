/*
 * Converts between the handheld's in-memory state under AppManager.Instance.DataProvider and the
 * XML files it exchanges with a server. It covers scan control entity lists, replenishment bins
 * and bags, clean entities, handheld transaction requests and responses, and collar assignments.
 * Parsers load a file, or take an already loaded XmlDocument, read values through
 * getAttributeValue, and overwrite the matching DataProvider or Settings state. Writers build a
 * new XmlDocument from that same state, delete the target file, save an indented copy, and report
 * save failures through their ref errorMsg. Some state crosses calls: writeXml reuses what
 * parseXml stored, and a batch number from a transaction response is later sent by the start and
 * batch end writers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using JalteLio.Data;
using JalteLio.Utilities;

namespace JalteLio.Xml
{
	/// <summary>
	/// All methods other than the constructor are static and keep no state of their own; every
	/// value they read or write lives on AppManager.Instance, so the order of parse and write calls
	/// decides what gets sent.
	/// </summary>
	public class SharedEmTrackXmlHandler : SharedGenericXmlHandler
	{
		public SharedEmTrackXmlHandler() : base()
		{
		}

		#region ScanControl

		/// <summary>
		/// Loads a scan control download and replaces the scan control header, the entity list, the
		/// scanned display fields and the other-tag and watch-tag collections in DataProvider. Two
		/// layouts are accepted: a scanControlEntities root whose children are the entity elements,
		/// or a scanControlUpload root whose first child wraps the entities and whose following
		/// children may hold scanControlOtherTags and watchListTags. selectedOperation is used only
		/// when the file has no usable operation attribute.
		/// </summary>
		public static void parseXml(String xmlDownloadFile, String selectedOperation)
		{
			XmlDocument xml = new XmlDocument();
			xml.Load(xmlDownloadFile);

			XmlElement scanControlNode;
			Boolean isScanControlEntities = true;
			// Any root not named scanControlEntities is read as the upload layout, and the flag
			// set here also decides where the entity elements are looked up further down.
			if (xml["scanControlEntities"] != null)
			{
				scanControlNode = xml["scanControlEntities"];
				isScanControlEntities = true;
			}
			else
			{
				scanControlNode = xml["scanControlUpload"];
				isScanControlEntities = false;
			}
			// Header values are copied straight into ScanControlEntities; flag-style attributes
			// such as locationControl become true only for an exact, case-sensitive Y.
			AppManager.Instance.DataProvider.ScanControlEntities.ScanControlId = getAttributeValue(scanControlNode.Attributes, "scanControlId");
			AppManager.Instance.DataProvider.ScanControlEntities.Description = getAttributeValue(scanControlNode.Attributes, "scanControlDesc");
			AppManager.Instance.DataProvider.ScanControlEntities.EnableLocationControl = "Y".Equals(getAttributeValue(scanControlNode.Attributes, "locationControl"));
			AppManager.Instance.DataProvider.ScanControlEntities.BinEntitySubType = getAttributeValue(scanControlNode.Attributes, "binEntitySubType");
			AppManager.Instance.DataProvider.ScanControlEntities.FlagEntitySubType = getAttributeValue(scanControlNode.Attributes, "flagEntitySubType");
			AppManager.Instance.DataProvider.ScanControlEntities.EnableSpecialAttention = "Y".Equals(getAttributeValue(scanControlNode.Attributes, "enableSpecialAttention"));

            // Cleared here and refilled in the entity loop with the display field of each entity
            // that counts as scanned.
            AppManager.Instance.DataProvider.ScannedDisplayFields.Clear();

            AppManager.Instance.DataProvider.ScanControlEntities.MasterEntity = getAttributeValue(scanControlNode.Attributes, "masterEntity");

			// Only M, N and C are accepted; any other value, including whatever a missing
			// attribute yields, becomes M, so later code sees one of those three codes.
			String movedTagProcessing = getAttributeValue(scanControlNode.Attributes, "movedTagProcessing");
			if (!"M".Equals(movedTagProcessing) && !"N".Equals(movedTagProcessing) && !"C".Equals(movedTagProcessing))
			{
				movedTagProcessing = "M";
			}
			AppManager.Instance.DataProvider.ScanControlEntities.MovedTagProcessing = movedTagProcessing;

			String entitiesThatMayBeTagged = getAttributeValue(scanControlNode.Attributes, "entitiesThatMayBeTagged");
			// Same pattern with A, D and B, defaulting to A; the comparison is case-sensitive, so
			// a lowercase d also becomes A.
			if (!"A".Equals(entitiesThatMayBeTagged) && !"D".Equals(entitiesThatMayBeTagged) && !"B".Equals(entitiesThatMayBeTagged))
			{
				entitiesThatMayBeTagged = "A";
			}
			AppManager.Instance.DataProvider.ScanControlEntities.EntitiesThatMayBeTagged = entitiesThatMayBeTagged;

			AppManager.Instance.DataProvider.ScanControlEntities.Operation = getAttributeValue(scanControlNode.Attributes, "operation");
			// A null or empty operation from the file is replaced by the caller's
			// selectedOperation, and writeXml later sends whichever value ends up here.
			if (string.IsNullOrEmpty(AppManager.Instance.DataProvider.ScanControlEntities.Operation))
			{
				AppManager.Instance.DataProvider.ScanControlEntities.Operation = selectedOperation;
			}

			// Unlike the report flags below, this one defaults to Y: only an explicit N turns swap
			// prevention off, and any other value keeps it on.
			String preventSwappingOfTags = getAttributeValue(scanControlNode.Attributes, "preventSwappingOfTags");
			if (!"N".Equals(preventSwappingOfTags) && !"Y".Equals(preventSwappingOfTags))
			{
				preventSwappingOfTags = "Y";
			}
			AppManager.Instance.DataProvider.ScanControlEntities.PreventSwappingOfTags = "Y".Equals(preventSwappingOfTags);

			// Report flags default to N; only an exact Y enables them, so values such as y or yes
			// read as false.
			String reportExpiredItems = getAttributeValue(scanControlNode.Attributes, "reportExpiredItems");
			if (!"N".Equals(reportExpiredItems) && !"Y".Equals(reportExpiredItems))
			{
				reportExpiredItems = "N";
			}
			AppManager.Instance.DataProvider.ScanControlEntities.ReportExpiredItems = "Y".Equals(reportExpiredItems);

			String reportShelfLifeItems = getAttributeValue(scanControlNode.Attributes, "reportShelfLifeItems");
			if (!"N".Equals(reportShelfLifeItems) && !"Y".Equals(reportShelfLifeItems))
			{
				reportShelfLifeItems = "N";
			}
			AppManager.Instance.DataProvider.ScanControlEntities.ReportShelfLifeItems = "Y".Equals(reportShelfLifeItems);

			String reportOverdueCalibrationItems = getAttributeValue(scanControlNode.Attributes, "reportOverdueCalibrationItems");
			if (!"N".Equals(reportOverdueCalibrationItems) && !"Y".Equals(reportOverdueCalibrationItems))
			{
				reportOverdueCalibrationItems = "N";
			}
			AppManager.Instance.DataProvider.ScanControlEntities.ReportOverdueCalibrationItems = "Y".Equals(reportOverdueCalibrationItems);

			// The window stays -1 when the attribute cannot be parsed as an integer; for example
			// 30 gives 30, while an empty, non-numeric or out-of-range value leaves -1 because
			// every parse exception is swallowed.
			String shelfLifeExpirationWindow = getAttributeValue(scanControlNode.Attributes, "shelfLifeExpirationWindow");
			int sleWindow = -1;
			try
			{
				sleWindow = int.Parse(shelfLifeExpirationWindow);
			}
			catch
			{
			}
			AppManager.Instance.DataProvider.ScanControlEntities.ShelfLifeExpirationWindow = sleWindow;

			// serverDateTime and downloadTraceId are kept as plain text and echoed back unchanged
			// by writeXml.
			AppManager.Instance.DataProvider.ScanControlEntities.ServerDateTime = getAttributeValue(scanControlNode.Attributes, "serverDateTime");
			AppManager.Instance.DataProvider.ScanControlEntities.DownloadTraceId = getAttributeValue(scanControlNode.Attributes, "downloadTraceId");

			// The modified flag read here later decides in writeXml whether entity elements are
			// written at all.
			AppManager.Instance.DataProvider.ScanControlEntities.Modified = "Y".Equals(getAttributeValue(scanControlNode.Attributes, "modified"));

			// The namespace declaration is kept so writeXml can reuse it when it writes the
			// scanControlEntities layout.
			AppManager.Instance.DataProvider.ScanControlEntities.Xmlns = getAttributeValue(scanControlNode.Attributes, "xmlns");

			XmlNodeList xmlnode;
			// Entity elements sit directly under the root for scanControlEntities, and one level
			// deeper, under the root's first child, for scanControlUpload; both paths take the
			// document's second child as the root, as when an XML declaration comes first.
			if (isScanControlEntities)
			{
				xmlnode = xml.ChildNodes[1].ChildNodes;
			}
			else
			{
				xmlnode = xml.ChildNodes[1].ChildNodes[0].ChildNodes;
			}

			// initRfids is called once, before the loop, so it runs ahead of every addRfid call
			// for this file.
			AppManager.Instance.DataProvider.ScanControlEntities.initRfids();
			foreach (XmlNode node in xmlnode)
			{
				string locationId = getAttributeValue(node.Attributes, "locationId");
				string entityId = getAttributeValue(node.Attributes, "entityId");
				string entitySubTypeId = getAttributeValue(node.Attributes, "entitySubTypeId");
				// Entity codes are upper-cased before storage and before they form the
				// subtype|code key used for dates and stop tracking in writeXml; subtype 7 with
				// code ab1 gives key 7|AB1.
				string entityCode = getAttributeValue(node.Attributes, "entityCode").ToUpper();
				string displayField = getAttributeValue(node.Attributes, "displayField");
				string tagIndex = getAttributeValue(node.Attributes, "tagIndex");
				string tagSerialNo = getAttributeValue(node.Attributes, "tagSerialNo");
				string tagEpcId = getAttributeValue(node.Attributes, "tagEpcId");
				string scanned = getAttributeValue(node.Attributes, "scanned");
				string specialAttention = getAttributeValue(node.Attributes, "specialAttention");
				// CurrentSerialNo holds a label for the tag being processed, such as " (Serial:
				// 123)" for serial 123, and is reset to empty after the loop; if an exception
				// escapes the loop the last label remains set.
				AppManager.Instance.Settings.CurrentSerialNo = " (Serial: " + tagSerialNo + ")";
				string manuallyScanned = getAttributeValue(node.Attributes, "manuallyScanned");
				// A manually scanned entity counts as scanned on load; writeXml reports such
				// entities with scanned S instead of the stored value.
				if ("Y".Equals(manuallyScanned))
				{
					scanned = "Y";
				}

				String expiryDate = getAttributeValue(node.Attributes, "expiryDate");
				// Values longer than ten characters keep only their first ten, so a value with a
				// time part appended is cut back to its leading ten characters; shorter values
				// pass through unchanged. The same rule applies to the calibration and shelf-life
				// dates below.
				if (expiryDate.Length > 10)
				{
					expiryDate = expiryDate.Substring(0, 10);
				}

				String calibrationDate = getAttributeValue(node.Attributes, "calibrationDate");
				if (calibrationDate.Length > 10)
				{
					calibrationDate = calibrationDate.Substring(0, 10);
				}

				String shelfLifeDate = getAttributeValue(node.Attributes, "shelfLifeDate");
				if (shelfLifeDate.Length > 10)
				{
					shelfLifeDate = shelfLifeDate.Substring(0, 10);
				}

				// Both calls receive the same upper-cased code; the attribute entry is stored
				// under the subtype|code string that writeXml later uses to look the dates back
				// up.
				AppManager.Instance.DataProvider.ScanControlEntities.addRfid(entityId, entityCode, entitySubTypeId, displayField, locationId, tagIndex, tagEpcId, tagSerialNo, scanned, specialAttention, false, false, manuallyScanned);
				AppManager.Instance.DataProvider.ScanControlEntities.addOrUpdateEntityAttributes(entitySubTypeId + "|" + entityCode, expiryDate, calibrationDate, shelfLifeDate);
				// Because of the manual-scan override above, manually scanned entities also add
				// their display field here.
				if ("Y".Equals(scanned))
				{
					AppManager.Instance.DataProvider.ScannedDisplayFields.Add(displayField);
				}
			}
			AppManager.Instance.Settings.CurrentSerialNo = String.Empty;

			// Both collections are cleared for either layout, so after loading a
			// scanControlEntities file they stay empty.
			AppManager.Instance.DataProvider.ReadOtherTags.Clear();
            AppManager.Instance.DataProvider.WatchTagsFound.Clear();
            if (!isScanControlEntities)
			{
				// Only the root's children at indexes 1 and 2 are checked, after the entity
				// wrapper at index 0, so the two optional sections may come in either order and
				// any further children are ignored.
				for (int i = 1; i < 3; i++)
				{
                    // The XmlNodeList indexer returns null past the last child, which ends the
                    // scan early when fewer than two sections follow.
                    XmlNode node = xml.ChildNodes[1].ChildNodes[i];
                    if (node == null)
                    {
                        break;
                    }

                    if (node.Name.Equals("scanControlOtherTags"))
					{
                        xmlnode = xml.ChildNodes[1].ChildNodes[i].ChildNodes;
                        foreach (XmlNode otherTag in xmlnode)
                        {
                            string tagEpcId = otherTag.InnerXml;
                            string locationId = getAttributeValue(otherTag.Attributes, "locationId");
                            // The key is the EPC text, a bar and the location id, with an empty
                            // location giving a trailing bar; EPC E1 with no location gives E1|,
                            // and writeXml later splits this key back into exactly two parts.
                            string key = tagEpcId + "|" + (string.IsNullOrEmpty(locationId) ? "" : locationId);
                            AppManager.Instance.Settings.CurrentSerialNo = " (Other Tag: " + key + ")";
                            AppManager.Instance.DataProvider.ReadOtherTags.Add(key, locationId);
                        }
                        AppManager.Instance.Settings.CurrentSerialNo = string.Empty;
                    }

                    if (node.Name.Equals("watchListTags"))
					{
                        xmlnode = xml.ChildNodes[1].ChildNodes[i].ChildNodes;
                        foreach (XmlNode watchListTag in xmlnode)
                        {
                            AppManager.Instance.Settings.CurrentSerialNo = " (Watch Tag: " + watchListTag.InnerXml + ")";
                            // Watch tags are keyed by their EPC text alone, with the location id
                            // as the stored value.
                            AppManager.Instance.DataProvider.WatchTagsFound.Add(watchListTag.InnerXml, getAttributeValue(watchListTag.Attributes, "locationId"));
                        }
                        AppManager.Instance.Settings.CurrentSerialNo = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the scan control upload from the state that parseXml and the scanning screens
        /// left in DataProvider, and saves it to xmlUploadFile. RecordOtherScannedTagsPopulated
        /// picks the layout: a scanControlUpload root in a fixed namespace with entities wrapped in
        /// a child scanControlEntities element, or a scanControlEntities root reusing the namespace
        /// read from the download. It also updates DataProvider.StopTrackingList by removing the
        /// keys that match listed entities. errorMsg is assigned only when the save throws and is
        /// otherwise left as the caller passed it.
        /// </summary>
        public static void writeXml(String xmlUploadFile, String encoding, ref String errorMsg)
		{
			String xmlns = String.Empty;
			// Remembers subtype|code keys that were already flagged, so later entities with the
			// same key are still flagged after the key has been removed from StopTrackingList.
			List<string> alreadyStopTrackedList = new List<string>();
			XmlDocument doc = new XmlDocument();

			XmlElement scanControlNode;
			if (AppManager.Instance.Settings.SelectedScanControl.RecordOtherScannedTagsPopulated)
			{
				// The upload layout always uses this fixed namespace instead of the one parsed
				// from the download.
				xmlns = "http://handheld.example/schemas/handheld/upload/entity/v1";
                scanControlNode = doc.CreateElement("", "scanControlUpload", xmlns);
			}
            else
            {
                xmlns = AppManager.Instance.DataProvider.ScanControlEntities.Xmlns;
                scanControlNode = doc.CreateElement("", "scanControlEntities", xmlns);			
			}
			doc.AppendChild(scanControlNode);

			// companyCode and operator come from the current session, not from the download, so
			// they reflect whoever is signed in when the upload is written.
			setXmlAttribute(doc, scanControlNode, "companyCode", AppManager.Instance.DataProvider.CompanyConfig.CompanyCode);
			setXmlAttribute(doc, scanControlNode, "scanControlId", AppManager.Instance.DataProvider.ScanControlEntities.ScanControlId);
			setXmlAttribute(doc, scanControlNode, "scanControlDesc", AppManager.Instance.DataProvider.ScanControlEntities.Description);
			setXmlAttribute(doc, scanControlNode, "locationControl", AppManager.Instance.DataProvider.ScanControlEntities.EnableLocationControl ? "Y" : "N");
			setXmlAttribute(doc, scanControlNode, "binEntitySubType", AppManager.Instance.DataProvider.ScanControlEntities.BinEntitySubType);
			setXmlAttribute(doc, scanControlNode, "flagEntitySubType", AppManager.Instance.DataProvider.ScanControlEntities.FlagEntitySubType);
			setXmlAttribute(doc, scanControlNode, "enableSpecialAttention", AppManager.Instance.DataProvider.ScanControlEntities.EnableSpecialAttention ? "Y" : "N");

			setXmlAttribute(doc, scanControlNode, "movedTagProcessing", AppManager.Instance.DataProvider.ScanControlEntities.MovedTagProcessing);
			setXmlAttribute(doc, scanControlNode, "entitiesThatMayBeTagged", AppManager.Instance.DataProvider.ScanControlEntities.EntitiesThatMayBeTagged);

			setXmlAttribute(doc, scanControlNode, "operation", AppManager.Instance.DataProvider.ScanControlEntities.Operation);
			setXmlAttribute(doc, scanControlNode, "preventSwappingOfTags", AppManager.Instance.DataProvider.ScanControlEntities.PreventSwappingOfTags ? "Y" : "N");
			setXmlAttribute(doc, scanControlNode, "reportExpiredItems", AppManager.Instance.DataProvider.ScanControlEntities.ReportExpiredItems ? "Y" : "N");
			setXmlAttribute(doc, scanControlNode, "reportShelfLifeItems", AppManager.Instance.DataProvider.ScanControlEntities.ReportShelfLifeItems ? "Y" : "N");
			// The window is written as its integer text, so a download that failed to parse goes
			// back as -1.
			setXmlAttribute(doc, scanControlNode, "shelfLifeExpirationWindow", AppManager.Instance.DataProvider.ScanControlEntities.ShelfLifeExpirationWindow.ToString());
			setXmlAttribute(doc, scanControlNode, "reportOverdueCalibrationItems", AppManager.Instance.DataProvider.ScanControlEntities.ReportOverdueCalibrationItems ? "Y" : "N");

			setXmlAttribute(doc, scanControlNode, "serverDateTime", AppManager.Instance.DataProvider.ScanControlEntities.ServerDateTime);
			setXmlAttribute(doc, scanControlNode, "downloadTraceId", AppManager.Instance.DataProvider.ScanControlEntities.DownloadTraceId);

			// lastHandheldAction is added only when compareServerVersionWith returns a negative
			// value for 1.4.5; operation T maps to Assignment and every other operation, including
			// an empty one, maps to Scan.
			if (EmTrackUtilShared.compareServerVersionWith("1.4.5") < 0)
			{
				if ("T".Equals(AppManager.Instance.DataProvider.ScanControlEntities.Operation))
				{
					setXmlAttribute(doc, scanControlNode, "lastHandheldAction", "Assignment");
				}
				else
				{
					setXmlAttribute(doc, scanControlNode, "lastHandheldAction", "Scan");
				}
			}

			setXmlAttribute(doc, scanControlNode, "modified", AppManager.Instance.DataProvider.ScanControlEntities.Modified ? "Y" : "N");

			setXmlAttribute(doc, scanControlNode, "operator", AppManager.Instance.DataProvider.CurrentOperatorCode);

			setXmlAttribute(doc, scanControlNode, "masterEntity", AppManager.Instance.DataProvider.ScanControlEntities.MasterEntity);

			// The wrapper is created only for the upload layout; the two entity loops below append
			// to it only under that same setting.
			XmlElement entityListnode = null;
			if (AppManager.Instance.Settings.SelectedScanControl.RecordOtherScannedTagsPopulated)
			{
                entityListnode = doc.CreateElement("", "scanControlEntities", xmlns);
                scanControlNode.AppendChild(entityListnode);
			}

			foreach (EntityRfidTag rfid in AppManager.Instance.DataProvider.ScanControlEntities.EntitiesList)
			{
				// When nothing was modified the loop exits on its first pass, so no listed entity
				// is written, although the stop-tracking placeholders below are still written.
				if (!AppManager.Instance.DataProvider.ScanControlEntities.Modified)
				{
					break;
				}

                // Each entity goes under the wrapper in the upload layout and directly under the
                // root otherwise, matching the two layouts parseXml reads.
                XmlElement rfidNode = doc.CreateElement("", "entity", xmlns);
                if (AppManager.Instance.Settings.SelectedScanControl.RecordOtherScannedTagsPopulated)
				{
					entityListnode.AppendChild(rfidNode);
				}
                else
                {
                    scanControlNode.AppendChild(rfidNode);
                }

                setXmlAttribute(doc, rfidNode, "locationId", rfid.LocationId);
				setXmlAttribute(doc, rfidNode, "entityId", rfid.EntityId);
				setXmlAttribute(doc, rfidNode, "entitySubTypeId", rfid.EntitySubtypeId);
				setXmlAttribute(doc, rfidNode, "entityCode", rfid.EntityCode);
				setXmlAttribute(doc, rfidNode, "displayField", rfid.DisplayField);
				setXmlAttribute(doc, rfidNode, "tagIndex", rfid.TagIndex);
				setXmlAttribute(doc, rfidNode, "tagSerialNo", rfid.TagSerialNo);
				setXmlAttribute(doc, rfidNode, "tagEpcId", rfid.TagEpcId);
				// An unset manual flag is sent as N; a manual scan replaces the scanned value with
				// S, and otherwise the stored scanned value is sent as it is.
				setXmlAttribute(doc, rfidNode, "manuallyScanned", (String.IsNullOrEmpty(rfid.ManuallyScanned) ? "N" : rfid.ManuallyScanned));
				setXmlAttribute(doc, rfidNode, "scanned", ("Y".Equals(rfid.ManuallyScanned) ? "S" : rfid.Scanned));

				// specialAttention and the three dates below are written only when non-empty, so
				// blank values are omitted instead of being sent as empty attributes.
				if (!string.IsNullOrEmpty(rfid.SpecialAttention))
				{
					setXmlAttribute(doc, rfidNode, "specialAttention", rfid.SpecialAttention);
				}

				EntityAttributes attributes = null;
				// Dates come from the attribute entry under the same subtype|code key parseXml
				// built; an entity without such an entry gets no date attributes.
				if (AppManager.Instance.DataProvider.ScanControlEntities.EntityAttributesList.TryGetValue(rfid.EntitySubtypeId + "|" + rfid.EntityCode, out attributes))
				{
					if (!string.IsNullOrEmpty(attributes.ExpiryDate))
					{
						setXmlAttribute(doc, rfidNode, "expiryDate", attributes.ExpiryDate);
					}
					if (!string.IsNullOrEmpty(attributes.CalibrationDate))
					{
						setXmlAttribute(doc, rfidNode, "calibrationDate", attributes.CalibrationDate);
					}
					if (!string.IsNullOrEmpty(attributes.ShelfLifeDate))
					{
						setXmlAttribute(doc, rfidNode, "shelfLifeDate", attributes.ShelfLifeDate);
					}
				}

				String key = rfid.EntitySubtypeId + "|" + rfid.EntityCode;
				// A matching key is flagged, removed from StopTrackingList and remembered locally;
				// two tags of entity 7|AB1 are therefore both flagged, even though the key leaves
				// StopTrackingList after the first.
				if (AppManager.Instance.DataProvider.StopTrackingList.Contains(key) || alreadyStopTrackedList.Contains(key))
				{
					setXmlAttribute(doc, rfidNode, "stopTracking", "Y");
					AppManager.Instance.DataProvider.StopTrackingList.Remove(key);
					alreadyStopTrackedList.Add(key);
				}
			}

			// Keys still in the list matched no listed entity and are sent as placeholder entities
			// carrying only subtype and code, blank tag fields, scanned N and stopTracking Y. Each
			// key must contain a bar so that fields[1] exists, and this loop runs whether or not
			// Modified is set.
			foreach (String key in AppManager.Instance.DataProvider.StopTrackingList)
			{
				String[] fields = key.Split('|');
				String entitySubTypeId = fields[0];
				String entityCode = fields[1];

				XmlElement rfidNode = doc.CreateElement("", "entity", xmlns);
                if (AppManager.Instance.Settings.SelectedScanControl.RecordOtherScannedTagsPopulated)
				{
                    entityListnode.AppendChild(rfidNode);
				}
                else
                {
                    scanControlNode.AppendChild(rfidNode);
                }

                setXmlAttribute(doc, rfidNode, "locationId", String.Empty);
				setXmlAttribute(doc, rfidNode, "entityId", String.Empty);
				setXmlAttribute(doc, rfidNode, "entitySubTypeId", entitySubTypeId);
				setXmlAttribute(doc, rfidNode, "entityCode", entityCode);
				setXmlAttribute(doc, rfidNode, "displayField", String.Empty);
				setXmlAttribute(doc, rfidNode, "tagIndex", String.Empty);
				setXmlAttribute(doc, rfidNode, "tagSerialNo", String.Empty);
				setXmlAttribute(doc, rfidNode, "tagEpcId", String.Empty);
				setXmlAttribute(doc, rfidNode, "scanned", "N");
				setXmlAttribute(doc, rfidNode, "stopTracking", "Y");
			}

			// This section depends on RecordOtherScannedTags, a setting separate from the one that
			// chooses the layout. An entry is sent only when its key splits into exactly two
			// parts, so E1|L2 gives EPC E1 with location L2, E1| gives an empty location, and a
			// key with no bar or with two bars is skipped.
			if (AppManager.Instance.Settings.SelectedScanControl.RecordOtherScannedTags)
			{
                XmlElement otherTagListNode = doc.CreateElement("", "scanControlOtherTags", xmlns);
                scanControlNode.AppendChild(otherTagListNode);
				foreach (KeyValuePair<string, string> entry in AppManager.Instance.DataProvider.ReadOtherTags)
				{
					if (!String.IsNullOrEmpty(entry.Key))
					{
						String[] arrayFields = entry.Key.Split('|');
						if (arrayFields != null && arrayFields.Length == 2)
						{
							XmlElement childNode = doc.CreateElement("", "tagEpcId", xmlns);
							otherTagListNode.AppendChild(childNode);
							// InnerXml is used, so the EPC string is parsed as markup, the same
							// way parseXml read it with InnerXml.
							childNode.InnerXml = arrayFields[0];
							setXmlAttribute(doc, childNode, "locationId", arrayFields[1]);
						}
					}
				}
			}

			// Watch tags are written only when at least one was found and the upload layout is in
			// use; entries with an empty EPC are skipped.
			if (AppManager.Instance.DataProvider.WatchTagsFound.Count > 0 && AppManager.Instance.Settings.SelectedScanControl.RecordOtherScannedTagsPopulated)
			{
				XmlElement watchListTagListNode = null;
                watchListTagListNode = doc.CreateElement("", "watchListTags", xmlns);
                scanControlNode.AppendChild(watchListTagListNode);
				foreach (KeyValuePair<string, string> entry in AppManager.Instance.DataProvider.WatchTagsFound)
				{
					if (!String.IsNullOrEmpty(entry.Key))
					{
						XmlElement tagNode = doc.CreateElement("", "tagEpcId", xmlns);
						watchListTagListNode.AppendChild(tagNode);
						tagNode.InnerXml = entry.Key;
						setXmlAttribute(doc, tagNode, "locationId", entry.Value);
					}
				}
			}

			// Any earlier file at the path is deleted before the save; an exception during the
			// save is turned into errorMsg instead of propagating, and the deleted file is not
			// restored.
			EmTrackUtilShared.deleteFile(xmlUploadFile);
			try
			{
				XmlWriterSettings ws = new XmlWriterSettings();
				ws.CloseOutput = true;
				// Indent puts each element on its own indented line; the output uses XmlWriter's
				// default settings otherwise.
				ws.Indent = true;
				using (XmlWriter writer = XmlWriter.Create(xmlUploadFile, ws))
				{
					doc.Save(writer);
				}
			}
			catch (Exception ex)
			{
				errorMsg = "An error occurred while saving the file: " + ex.Message;
			}
		}
		#endregion

		#region Replenishment

		/// <summary>
		/// Loads a replenishment download into DataProvider.ReplenishmentEntities: header
		/// attributes come from the replenishment root, then one BinEntity is built per child of
		/// the root and one BagEntity per child of each bin. Bins are keyed by binId and bags by
		/// their element content, and initBins is called before the first bin is added.
		/// </summary>
		public static void parseReplenishmentXml(string xmlDownloadFile)
		{
			XmlDocument xml = new XmlDocument();
			xml.Load(xmlDownloadFile);

			XmlElement replenishmentNode = xml["replenishment"];

			AppManager.Instance.DataProvider.ReplenishmentEntities.ReplenishmentNo = getAttributeValue(replenishmentNode.Attributes, "replenishmentNo");
			AppManager.Instance.DataProvider.ReplenishmentEntities.WarehouseTransferId = getAttributeValue(replenishmentNode.Attributes, "warehouseTransferId");
			AppManager.Instance.DataProvider.ReplenishmentEntities.WarehouseNo = getAttributeValue(replenishmentNode.Attributes, "warehouseNo");
			AppManager.Instance.DataProvider.ReplenishmentEntities.ServerDateTime = getAttributeValue(replenishmentNode.Attributes, "serverDateTime");
			AppManager.Instance.DataProvider.ReplenishmentEntities.DownloadTraceId = getAttributeValue(replenishmentNode.Attributes, "downloadTraceId");
			AppManager.Instance.DataProvider.ReplenishmentEntities.Modified = "Y".Equals(getAttributeValue(replenishmentNode.Attributes, "modified"));
			// The namespace is kept for writeReplenishmentXml, which derives the upload namespace
			// from it.
			AppManager.Instance.DataProvider.ReplenishmentEntities.Xmlns = getAttributeValue(replenishmentNode.Attributes, "xmlns");

			// Like the scan control parser, this takes the document's second child as the root
			// whose children are the bins.
			XmlNodeList xmlnode = xml.ChildNodes[1].ChildNodes;
			AppManager.Instance.DataProvider.ReplenishmentEntities.initBins();
			foreach (XmlNode binNode in xmlnode)
			{
				string binId = getAttributeValue(binNode.Attributes, "binId");
				string binPartNo = getAttributeValue(binNode.Attributes, "binPartNo");
				string documentPartNo = getAttributeValue(binNode.Attributes, "documentPartNo");
				string partDataConfirmed = getAttributeValue(binNode.Attributes, "partDataConfirmed");
				string scanned = getAttributeValue(binNode.Attributes, "scanned");

				BinEntity binEntity = new BinEntity();
				binEntity.BinId = binId;
				binEntity.BinPartNo = binPartNo;
				binEntity.DocumentPartNo = documentPartNo;
				binEntity.PartDataConfirmed = partDataConfirmed;
				binEntity.Scanned = scanned;

				// The bin is stored before its bags are filled in, and the same object is then
				// updated, so bags added below are visible through Bins.
				AppManager.Instance.DataProvider.ReplenishmentEntities.Bins.Add(binId, binEntity);

				foreach( XmlNode bagNode in binNode.ChildNodes)
				{
					// A bag's id is its element content read with InnerXml, which
					// writeReplenishmentXml writes back the same way.
					string bagId = bagNode.InnerXml;

					BagEntity bagEntity = new BagEntity();
					bagEntity.BagId = bagId;
					bagEntity.Scanned = getAttributeValue(bagNode.Attributes, "scanned");

					binEntity.Bags.Add(bagId, bagEntity);

				}
			}
        }

		/// <summary>
		/// Writes the replenishment upload from ReplenishmentEntities, with one bin element per
		/// stored bin and one bag element per bag, and saves it to xmlUploadFile; errorMsg is
		/// assigned only when the save throws.
		/// </summary>
		public static void writeReplenishmentXml(String xmlUploadFile, String encoding, ref String errorMsg)
		{			
			String xmlns = String.Empty;
			XmlDocument doc = new XmlDocument();
			// Every occurrence of download in the stored namespace becomes upload, so a namespace
			// ending in /download/v1 becomes one ending in /upload/v1; a namespace without that
			// word is used unchanged.
			xmlns = AppManager.Instance.DataProvider.ReplenishmentEntities.Xmlns.Replace("download", "upload");

			XmlElement replenishmentNode = doc.CreateElement("", "replenishment", xmlns);
			doc.AppendChild(replenishmentNode);

			setXmlAttribute(doc, replenishmentNode, "companyCode", AppManager.Instance.DataProvider.CompanyConfig.CompanyCode);
			setXmlAttribute(doc, replenishmentNode, "replenishmentNo", AppManager.Instance.DataProvider.ReplenishmentEntities.ReplenishmentNo);
			setXmlAttribute(doc, replenishmentNode, "warehouseTransferId", AppManager.Instance.DataProvider.ReplenishmentEntities.WarehouseTransferId);
			setXmlAttribute(doc, replenishmentNode, "warehouseNo", AppManager.Instance.DataProvider.ReplenishmentEntities.WarehouseNo);
			setXmlAttribute(doc, replenishmentNode, "serverDateTime", AppManager.Instance.DataProvider.ReplenishmentEntities.ServerDateTime);
			setXmlAttribute(doc, replenishmentNode, "downloadTraceId", AppManager.Instance.DataProvider.ReplenishmentEntities.DownloadTraceId);
			setXmlAttribute(doc, replenishmentNode, "modified", AppManager.Instance.DataProvider.ReplenishmentEntities.Modified ? "Y" : "N");
			setXmlAttribute(doc, replenishmentNode, "operator", AppManager.Instance.DataProvider.CurrentOperatorCode);

			foreach (KeyValuePair<string,  BinEntity> binEntry in AppManager.Instance.DataProvider.ReplenishmentEntities.Bins)
			{
				// An unmodified replenishment still sends its header, but no bins or bags.
				if (!AppManager.Instance.DataProvider.ReplenishmentEntities.Modified)
				{
					break;
				}
				XmlElement binNode = doc.CreateElement("", "bin", xmlns);
				replenishmentNode.AppendChild(binNode);

				setXmlAttribute(doc, binNode, "binId", binEntry.Value.BinId);
				setXmlAttribute(doc, binNode, "binPartNo", binEntry.Value.BinPartNo);
				setXmlAttribute(doc, binNode, "documentPartNo", binEntry.Value.DocumentPartNo);
				setXmlAttribute(doc, binNode, "partDataConfirmed", binEntry.Value.PartDataConfirmed);
				setXmlAttribute(doc, binNode, "scanned", binEntry.Value.Scanned);

				foreach (KeyValuePair<string, BagEntity> bagEntry in binEntry.Value.Bags)
				{					
					XmlElement bagNode = doc.CreateElement("", "bag", xmlns);
					binNode.AppendChild(bagNode);

					// Bag ids go back as inner markup, mirroring how parseReplenishmentXml read
					// them.
					bagNode.InnerXml = bagEntry.Value.BagId;
					setXmlAttribute(doc, bagNode, "scanned", bagEntry.Value.Scanned);
				}

			}

			EmTrackUtilShared.deleteFile(xmlUploadFile);
			try
			{
				XmlWriterSettings ws = new XmlWriterSettings();
				ws.CloseOutput = true;
				ws.Indent = true;
				using (XmlWriter writer = XmlWriter.Create(xmlUploadFile, ws))
				{
					doc.Save(writer);
				}
			}
			catch (Exception ex)
			{
				errorMsg = "An error occurred while saving the file: " + ex.Message;
			}
		}

		#endregion

		#region Clean

        /// <summary>
        /// Reads the cleanEntities section of a clean download into DataProvider.CleanEntityList,
        /// pairing a CleanEntity built from subtype and code with a CleanEntityAttributes that
        /// holds the tag, batch, update date, clean count, stop-tracking flag and location. Other
        /// children of the root are stepped over without being read.
        /// </summary>
        public static void parseCleanEntityXml(String xmlCleanEntityFile)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(xmlCleanEntityFile);

            int i = 0;
            // The loop walks the root's children by index until the indexer returns null past the
            // end; the HasChildNodes test only matters for an empty root, where the loop body
            // never runs.
            while (xml.ChildNodes[1].HasChildNodes)
            {
                XmlNode node = xml.ChildNodes[1].ChildNodes[i];
                if (node == null)
                {
                    break;
                }

                if (node.Name.Equals("cleanEntities"))
                {
					// The list is cleared each time a cleanEntities element is met, so if several
					// such elements are present only the last one's entries remain.
					AppManager.Instance.DataProvider.CleanEntityList.Clear();

                    foreach (XmlNode childNode in node)
                    {
						String tagEpcId = getAttributeValue(childNode.Attributes, "tagEpcId");
						String entityCode = getAttributeValue(childNode.Attributes, "entityCode");
						String entitySubTypeId = getAttributeValue(childNode.Attributes, "entitySubTypeId");
						String batchNumber = getAttributeValue(childNode.Attributes, "batchNumber");
						String updateDate = getAttributeValue(childNode.Attributes, "tagUpdateDate");
						String cleanCount = getAttributeValue(childNode.Attributes, "cleanCount");
						String stopTracking = getAttributeValue(childNode.Attributes, "stopTracking");
						String locationId = getAttributeValue(childNode.Attributes, "locationId");

						// A missing or unparsable cleanCount counts as zero; 4 gives 4 and abc
						// gives 0.
						int cleanCountInt = 0;
						try
						{
							cleanCountInt = int.Parse(cleanCount);
						}
						catch
						{
							cleanCountInt = 0;
						}

						CleanEntity cleanEntity = new CleanEntity(entitySubTypeId, entityCode);
						CleanEntityAttributes cleanEntityAttributes = new CleanEntityAttributes(tagEpcId, entitySubTypeId, entityCode, batchNumber, updateDate, cleanCountInt, stopTracking, locationId);
						AppManager.Instance.DataProvider.CleanEntityList.Add(cleanEntity, cleanEntityAttributes);
                    }

                }
                i++;
            }
        }

		/// <summary>
		/// Writes the clean upload from CleanEntityList in a fixed namespace, with the action taken
		/// from the selected clean operation and one entity element per list entry, then replaces
		/// the target file; errorMsg is assigned only when the save throws.
		/// </summary>
		public static void writeCleanEntityXml(String xmlCleanEntityFile, String encoding, bool uploadXml, ref String errorMsg)
		{
			String xmlns = String.Empty;
			XmlDocument doc = new XmlDocument();
			xmlns = "http://handheld.example/schemas/handheld/upload/clean/v1";

			XmlElement cleanNode = doc.CreateElement("", "cleanUpload", xmlns);
			doc.AppendChild(cleanNode);

			setXmlAttribute(doc, cleanNode, "companyCode", AppManager.Instance.DataProvider.CompanyConfig.CompanyCode);
			setXmlAttribute(doc, cleanNode, "operator", AppManager.Instance.DataProvider.CurrentOperatorCode);
			setXmlAttribute(doc, cleanNode, "action", AppManager.Instance.Settings.SelectedCleanOperation);

			XmlElement cleanEntityListnode = null;
			cleanEntityListnode = doc.CreateElement("", "cleanEntities", xmlns);
			cleanNode.AppendChild(cleanEntityListnode);

			// Every entry in the list is written; unlike the scan control writer there is no
			// modified check.
			foreach( KeyValuePair<CleanEntity, CleanEntityAttributes> entityPair in AppManager.Instance.DataProvider.CleanEntityList)
			{
				CleanEntityAttributes cleanEntityAtt = entityPair.Value;

				XmlElement rfidNode = doc.CreateElement("", "entity", xmlns);
				cleanEntityListnode.AppendChild(rfidNode);

				setXmlAttribute(doc, rfidNode, "tagEpcId", cleanEntityAtt.TagEpc);			
				setXmlAttribute(doc, rfidNode, "entitySubTypeId", cleanEntityAtt.EntitySubtypeId);
				setXmlAttribute(doc, rfidNode, "entityCode", cleanEntityAtt.EntityCode);
				// batchNumber and stopTracking are written only when non-empty, while the other
				// attributes are always present even when blank.
				if (cleanEntityAtt.BatchNumber.Length > 0)
				{
					setXmlAttribute(doc, rfidNode, "batchNumber", cleanEntityAtt.BatchNumber);
				}
				setXmlAttribute(doc, rfidNode, "tagUpdateDate", cleanEntityAtt.UpdateDate);
				// The count is the parsed integer, so a value that failed to parse on download
				// goes back as 0.
				setXmlAttribute(doc, rfidNode, "cleanCount", cleanEntityAtt.CleanCount.ToString());
				if (cleanEntityAtt.StopTracking.Length > 0)
				{
					setXmlAttribute(doc, rfidNode, "stopTracking", cleanEntityAtt.StopTracking);
				}
				setXmlAttribute(doc, rfidNode, "locationId", cleanEntityAtt.LocationId);

			}

			EmTrackUtilShared.deleteFile(xmlCleanEntityFile);
			try
			{
				XmlWriterSettings ws = new XmlWriterSettings();
				ws.CloseOutput = true;
				ws.Indent = true;
				using (XmlWriter writer = XmlWriter.Create(xmlCleanEntityFile, ws))
				{
					doc.Save(writer);
				}
			}
			catch (Exception ex)
			{
				errorMsg = "An error occurred while saving the file: " + ex.Message;
			}
		}

		#endregion

		#region HandheldTransaction

		/// <summary>
		/// Writes the request that starts a handheld transaction for the selected menu entry and
		/// saves it to the given file. Exactly one identifier is sent, externalEntityCode when
		/// entityCode is non-empty and tagEpc otherwise. The current batch number, which
		/// parseHandheldTransactionResponseXml may have stored, is added when it is set.
		/// </summary>
		public static void writeHandheldTransactionStartXml(String xmlHandheldTransactionStartFile, String entityCode, String tagEpc, ref String errorMsg)
		{
			String xmlns = String.Empty;
			
			// Prevent submitting blank entity codes when using location codes with no entities
			if (String.IsNullOrEmpty(entityCode) && String.IsNullOrEmpty(tagEpc))
			{
				// The method returns before any file is deleted or written, so errorMsg is the
				// only result in this case.
				errorMsg = "Both Entity Code and Tag EPC are blank.";
				return;
			}
			
			XmlDocument doc = new XmlDocument();
			xmlns = "http://handheld.example/schemas/handheld/upload/transactionStart/v1";

			XmlElement handheldTransactionNode = doc.CreateElement("", "handheldTransactionStart", xmlns);
			doc.AppendChild(handheldTransactionNode);

			setXmlAttribute(doc, handheldTransactionNode, "companyCode", AppManager.Instance.DataProvider.CompanyConfig.CompanyCode);
			setXmlAttribute(doc, handheldTransactionNode, "operator", AppManager.Instance.DataProvider.CurrentOperatorCode);

			XmlElement entityNode = null;
			entityNode = doc.CreateElement("", "menuText", xmlns);
			entityNode.InnerText = AppManager.Instance.Settings.SelectedHandheldTransaction.MenuText;
			handheldTransactionNode.AppendChild(entityNode);

			// entityCode wins when both values are given; tagEpc is sent only when entityCode is
			// null or empty.
			if (!String.IsNullOrEmpty(entityCode))
			{
				entityNode = null;
				entityNode = doc.CreateElement("", "externalEntityCode", xmlns);
				entityNode.InnerText = entityCode;
				handheldTransactionNode.AppendChild(entityNode);
			}
			else
			{
				entityNode = null;
				entityNode = doc.CreateElement("", "tagEpc", xmlns);
				entityNode.InnerText = tagEpc;
				handheldTransactionNode.AppendChild(entityNode);
			}

			if (!String.IsNullOrEmpty(AppManager.Instance.DataProvider.CurrentBatchNumber))
			{
				entityNode = null;
				entityNode = doc.CreateElement("", "batchNumber", xmlns);
				entityNode.InnerText = AppManager.Instance.DataProvider.CurrentBatchNumber;
				handheldTransactionNode.AppendChild(entityNode);
			}

			EmTrackUtilShared.deleteFile(xmlHandheldTransactionStartFile);
			try
			{
				XmlWriterSettings ws = new XmlWriterSettings();
				ws.CloseOutput = true;
				ws.Indent = true;
				using (XmlWriter writer = XmlWriter.Create(xmlHandheldTransactionStartFile, ws))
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
		/// Writes the transaction submission from DataProvider.HandheldTransactionRecorded:
		/// entityId and ruleId always, buttonId and batchNumber only when non-empty, and a
		/// fieldList only when at least one field value was recorded.
		/// </summary>
		public static void writeHandheldTransactionSubmitXml(String xmlHandheldTransactionSubmitFile, ref String errorMsg)
		{
			String xmlns = String.Empty;
			XmlDocument doc = new XmlDocument();
			xmlns = "http://handheld.example/schemas/handheld/upload/transactionSubmit/v1";

			XmlElement handheldTransactionNode = doc.CreateElement("", "handheldTransactionSubmit", xmlns);
			doc.AppendChild(handheldTransactionNode);

			setXmlAttribute(doc, handheldTransactionNode, "companyCode", AppManager.Instance.DataProvider.CompanyConfig.CompanyCode);
			setXmlAttribute(doc, handheldTransactionNode, "operator", AppManager.Instance.DataProvider.CurrentOperatorCode);

			XmlElement entityNode = null;
			entityNode = doc.CreateElement("", "entityId", xmlns);
			// entityId and ruleId elements are written even when their values are empty.
			entityNode.InnerText = AppManager.Instance.DataProvider.HandheldTransactionRecorded.EntityId;
			handheldTransactionNode.AppendChild(entityNode);

			entityNode = null;
			entityNode = doc.CreateElement("", "ruleId", xmlns);
			entityNode.InnerText = AppManager.Instance.DataProvider.HandheldTransactionRecorded.RuleId;
			handheldTransactionNode.AppendChild(entityNode);

			if (!string.IsNullOrEmpty(AppManager.Instance.DataProvider.HandheldTransactionRecorded.ButtonId))
            {
                entityNode = null;
                entityNode = doc.CreateElement("", "buttonId", xmlns);
                entityNode.InnerText = AppManager.Instance.DataProvider.HandheldTransactionRecorded.ButtonId;
                handheldTransactionNode.AppendChild(entityNode);
            }

            if (!String.IsNullOrEmpty(AppManager.Instance.DataProvider.HandheldTransactionRecorded.BatchNumber))
			{
				entityNode = null;
				entityNode = doc.CreateElement("", "batchNumber", xmlns);
				entityNode.InnerText = AppManager.Instance.DataProvider.HandheldTransactionRecorded.BatchNumber;
				handheldTransactionNode.AppendChild(entityNode);
			}

			if (AppManager.Instance.DataProvider.HandheldTransactionRecorded.FieldValues.Count > 0)
			{
				entityNode = null;
				// The list element is attached before its fields are added, and each field element
				// carries fieldId and value attributes taken from one recorded value.
				entityNode = doc.CreateElement("", "fieldList", xmlns);
				handheldTransactionNode.AppendChild(entityNode);

				foreach (HandheldTransactionFieldValue fieldValue in AppManager.Instance.DataProvider.HandheldTransactionRecorded.FieldValues)
				{
					XmlElement fieldNode = null;
					fieldNode = doc.CreateElement("", "field", xmlns);
					setXmlAttribute(doc, fieldNode, "fieldId", fieldValue.FieldId);
					setXmlAttribute(doc, fieldNode, "value", fieldValue.FieldValue);
					entityNode.AppendChild(fieldNode);
				}
			}
			
			EmTrackUtilShared.deleteFile(xmlHandheldTransactionSubmitFile);
			try
			{
				XmlWriterSettings ws = new XmlWriterSettings();
				ws.CloseOutput = true;
				ws.Indent = true;
				using (XmlWriter writer = XmlWriter.Create(xmlHandheldTransactionSubmitFile, ws))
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
		/// Writes an association or disassociation submission for the recorded transaction, with an
		/// optional item list, and saves it. sendEpc decides whether items are identified by tag
		/// EPC or by entity id.
		/// </summary>
		public static void writeHandheldAssocDisassocSubmitXml(String xmlHandheldTransactionSubmitFile, List<HandheldAssocDisassocResponseItem> itemList, Boolean sendEpc, ref String errorMsg)
		{
			String xmlns = String.Empty;
			XmlDocument doc = new XmlDocument();
			xmlns = "http://handheld.example/schemas/handheld/upload/assocDisassocSubmit/v1";

			XmlElement handheldTransactionNode = doc.CreateElement("", "handheldAssocDisassocSubmit", xmlns);
			doc.AppendChild(handheldTransactionNode);

			setXmlAttribute(doc, handheldTransactionNode, "companyCode", AppManager.Instance.DataProvider.CompanyConfig.CompanyCode);
			setXmlAttribute(doc, handheldTransactionNode, "operator", AppManager.Instance.DataProvider.CurrentOperatorCode);

			XmlElement entityNode = null;
			entityNode = doc.CreateElement("", "entityId", xmlns);
			entityNode.InnerText = AppManager.Instance.DataProvider.HandheldTransactionRecorded.EntityId;
			handheldTransactionNode.AppendChild(entityNode);

			entityNode = null;
			entityNode = doc.CreateElement("", "ruleId", xmlns);
			entityNode.InnerText = AppManager.Instance.DataProvider.HandheldTransactionRecorded.RuleId;
			handheldTransactionNode.AppendChild(entityNode);

			if (!string.IsNullOrEmpty(AppManager.Instance.DataProvider.HandheldTransactionRecorded.ButtonId))
            {
                entityNode = null;
                entityNode = doc.CreateElement("", "buttonId", xmlns);
                entityNode.InnerText = AppManager.Instance.DataProvider.HandheldTransactionRecorded.ButtonId;
                handheldTransactionNode.AppendChild(entityNode);
            }

            // The recorded LocationCode is sent under the element name locationDescription, and
            // only when non-empty.
            if (!string.IsNullOrEmpty(AppManager.Instance.DataProvider.HandheldTransactionRecorded.LocationCode))
			{
				entityNode = null;
				entityNode = doc.CreateElement("", "locationDescription", xmlns);
				entityNode.InnerText = AppManager.Instance.DataProvider.HandheldTransactionRecorded.LocationCode;
				handheldTransactionNode.AppendChild(entityNode);
			}


			// A null itemList sends no itemList element, while an empty list sends an empty one.
			if (itemList != null)
			{
				entityNode = null;
				entityNode = doc.CreateElement("", "itemList", xmlns);
				handheldTransactionNode.AppendChild(entityNode);

				foreach (HandheldAssocDisassocResponseItem item in itemList)
				{
					XmlElement fieldNode = null;
					fieldNode = doc.CreateElement("", "item", xmlns);
					// An item without a tag EPC falls back to entityId even when sendEpc is true,
					// so each item carries exactly one of the two attributes.
					if (sendEpc && !string.IsNullOrEmpty(item.TagEpc))
                    {
						setXmlAttribute(doc, fieldNode, "tagEpc", item.TagEpc);
                    }
                    else
                    {
						setXmlAttribute(doc, fieldNode, "entityId", item.EntityId);
					}
					entityNode.AppendChild(fieldNode);
				}
			}

			EmTrackUtilShared.deleteFile(xmlHandheldTransactionSubmitFile);
			try
			{
				XmlWriterSettings ws = new XmlWriterSettings();
				ws.CloseOutput = true;
				ws.Indent = true;
				using (XmlWriter writer = XmlWriter.Create(xmlHandheldTransactionSubmitFile, ws))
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
		/// The parser is chosen by a plain substring test on the whole document markup, so the text
		/// assocDisassocResponse anywhere, in an element name or in content, routes to the
		/// association parser.
		/// </summary>
		public static void parseHandheldTranResponseXml(String xmlHandheldTransactionResponseFile)
		{
			XmlDocument xml = new XmlDocument();
			xml.Load(xmlHandheldTransactionResponseFile);

			if (xml.InnerXml.Contains("assocDisassocResponse"))
			{
				parseHandheldAssocDisassocResponseXml(xml);
            }
            else
            {
				parseHandheldTransactionResponseXml(xml);
            }
		}

		/// <summary>
		/// Replaces DataProvider.HandheldAssocDisassocResponseReceived with a fresh response and
		/// fills it from the root's direct children, after recording in HandheldTranResponseType
		/// which kind of response was parsed. Success starts as true, so a response without a
		/// success element counts as successful, and IconType and Response start empty.
		/// </summary>
		public static void parseHandheldAssocDisassocResponseXml(XmlDocument xml)
		{
			AppManager.Instance.DataProvider.HandheldTranResponseType = HandheldTranResponseType.AssoAssocDisassocResponse;
			AppManager.Instance.DataProvider.HandheldAssocDisassocResponseReceived = null;
			AppManager.Instance.DataProvider.HandheldAssocDisassocResponseReceived = new HandheldAssocDisassocResponse();

			AppManager.Instance.DataProvider.HandheldAssocDisassocResponseReceived.Success = true;
			AppManager.Instance.DataProvider.HandheldAssocDisassocResponseReceived.IconType = String.Empty;
			AppManager.Instance.DataProvider.HandheldAssocDisassocResponseReceived.Response = String.Empty;
			AppManager.Instance.DataProvider.HandheldAssocDisassocResponseReceived.ItemList.Clear();

			int i = 0;
			// The loop walks the root's children by index and stops when the indexer returns null
			// past the last child.
			while (xml.ChildNodes[1].HasChildNodes)
			{
				XmlNode node = xml.ChildNodes[1].ChildNodes[i];
				if (node == null)
				{
					break;
				}

				if (node.Name.Equals("entityId"))
				{
					AppManager.Instance.DataProvider.HandheldAssocDisassocResponseReceived.EntityId = node.InnerText;
				}
				if (node.Name.Equals("ruleId"))
				{
					AppManager.Instance.DataProvider.HandheldAssocDisassocResponseReceived.RuleId = node.InnerText;
				}
				if (node.Name.Equals("success"))
				{
					// Only an exact Y means success; any other text, including an empty one, sets
					// Success to false.
					AppManager.Instance.DataProvider.HandheldAssocDisassocResponseReceived.Success = "Y".Equals(node.InnerText);
				}
				if (node.Name.Equals("iconType"))
				{
					AppManager.Instance.DataProvider.HandheldAssocDisassocResponseReceived.IconType = node.InnerText;
				}
				// The else pairs only with the response test, but element names differ, so each
				// child still matches at most one branch.
				if (node.Name.Equals("response"))
				{
					AppManager.Instance.DataProvider.HandheldAssocDisassocResponseReceived.Response = node.InnerText;
				}
				else if (node.Name.Equals("itemList"))
				{
					foreach (XmlNode childNode in node)
					{
						String tagEpc = getAttributeValue(childNode.Attributes, "tagEpc");
						String entityCode = getAttributeValue(childNode.Attributes, "externalEntityCode");
						String entityId = getAttributeValue(childNode.Attributes, "entityId");
						String status = getAttributeValue(childNode.Attributes, "status");
						String message = getAttributeValue(childNode.Attributes, "message");
						Boolean validationFailed = "Y".Equals(getAttributeValue(childNode.Attributes, "validationFailed"));

						// Items are keyed by tagEpc|entityId and the first item with a key wins;
						// EPC E1 with entity 5 gives E1|5, and a second E1|5 item is ignored.
						String key = tagEpc + "|" + entityId;
						if (!AppManager.Instance.DataProvider.HandheldAssocDisassocResponseReceived.ItemList.ContainsKey(key))
						{
							AppManager.Instance.DataProvider.HandheldAssocDisassocResponseReceived.ItemList.Add(key, new HandheldAssocDisassocResponseItem(tagEpc, entityCode, entityId, status, message, validationFailed));
						}
					}
				}

				i++;
			}
		}

      /// <summary>
      /// Replaces DataProvider.HandheldTransactionResponseReceived with a new response and fills it
      /// from the root's direct children, one branch per element name. Text fields start empty,
      /// RuleType starts as H and RequestNewLocation as false, so absent elements keep those
      /// defaults. batchNumber and batchFieldLabel are also copied to DataProvider, where the batch
      /// number is picked up by the start and batch end writers.
      /// </summary>
      public static void parseHandheldTransactionResponseXml(XmlDocument xml)
		{
			AppManager.Instance.DataProvider.HandheldTranResponseType = HandheldTranResponseType.TransactionResponse;
			AppManager.Instance.DataProvider.HandheldTransactionResponseReceived = null;
			AppManager.Instance.DataProvider.HandheldTransactionResponseReceived = new HandheldTransactionResponse();
			AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.IconType = String.Empty;
			AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.Response = String.Empty;
			AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.Message = String.Empty;
			AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.ExternalEntityCode = String.Empty;
			AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.ItemTagEpcPrefix = String.Empty;
			AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.RuleType = "H";
			AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.RequestNewLocation = false;

			// These lists are cleared explicitly on the new object, whereas PopupMessageList is
			// cleared only when a popupMessageList element appears.
			AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.FieldList.Clear();
			AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.ButtonList.Clear();
			AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.EpcList.Clear();
			
			int i = 0;
			while (xml.ChildNodes[1].HasChildNodes)
			{
				XmlNode node = xml.ChildNodes[1].ChildNodes[i];
				if (node == null)
				{
					break;
				}
				if (node.Name.Equals("iconType"))
				{
					AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.IconType = node.InnerText;
				}
				else if (node.Name.Equals("message"))
				{
					AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.Message = node.InnerText;
				}
				else if (node.Name.Equals("response"))
				{
					AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.Response = node.InnerText;
				}
				else if (node.Name.Equals("entityId"))
				{
					AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.EntityId = node.InnerText;
				}
				else if (node.Name.Equals("ruleId"))
				{
					AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.RuleId = node.InnerText;
				}
				
				else if (node.Name.Equals("fieldList"))
				{
					foreach (XmlNode childNode in node)
					{
						String fieldId = getAttributeValue(childNode.Attributes, "fieldId");
						String label = getAttributeValue(childNode.Attributes, "label");
						String type = getAttributeValue(childNode.Attributes, "type");
						String error_value = getAttributeValue(childNode.Attributes, "error_value");
						String error_comparator = getAttributeValue(childNode.Attributes, "error_comparator");
						String warn_value = getAttributeValue(childNode.Attributes, "warn_value");
						String warn_comparator = getAttributeValue(childNode.Attributes, "warn_comparator");
						// The mandatory flag is case-insensitive, so y and Y both mark the field
						// mandatory and anything else does not.
						bool isMandatory = getAttributeValue(childNode.Attributes, "isMandatory").ToUpper().Equals("Y");
						// maxSize stays -1 when the attribute is missing or not an integer; 20
						// gives 20 and a blank value gives -1.
						int maxSize = -1;
						try
						{
							maxSize = int.Parse(getAttributeValue(childNode.Attributes, "maxSize"));
						}
						catch
						{
							maxSize = -1;
						}

						// The first field with a given fieldId is kept and later duplicates are
						// skipped; buttons and EPCs below follow the same rule, keyed by buttonId
						// and by hex.
						if (!AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.FieldList.ContainsKey(fieldId))
						{
							AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.FieldList.Add(fieldId, new HandheldTransactionResponseField(fieldId, type, isMandatory, error_comparator, warn_comparator, error_value, warn_value, maxSize, label));
						}
					}
				}

				else if (node.Name.Equals("buttonList"))
				{
					foreach (XmlNode childNode in node)
					{
						String buttonId = getAttributeValue(childNode.Attributes, "buttonId");
						String label = getAttributeValue(childNode.Attributes, "label");
						// As with isMandatory, validateFields is compared after upper-casing, so y
						// and Y both turn validation on.
						bool validateFields = getAttributeValue(childNode.Attributes, "validateFields").ToUpper().Equals("Y");

						if (!AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.ButtonList.ContainsKey(buttonId))
						{
							AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.ButtonList.Add(buttonId, new HandheldTransactionResponseButton(label, validateFields, buttonId));
						}
					}
				}
				else if (node.Name.Equals("batchNumber"))
				{
					AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.BatchNumber = node.InnerText;
					// The value is also copied to the session batch number, which
					// writeHandheldTransactionStartXml and writeHandheldTransactionBatchEndXml
					// send on later requests.
					AppManager.Instance.DataProvider.CurrentBatchNumber = AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.BatchNumber;
				}
				else if (node.Name.Equals("batchFieldLabel"))
				{
					AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.BatchFieldLabel = node.InnerText;
					AppManager.Instance.DataProvider.CurrentBatchFieldLabel = AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.BatchFieldLabel;
				}
				else if (node.Name.Equals("locateTagButton"))
				{
					AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.LocateTagButton = node.InnerText;
				}
				else if (node.Name.Equals("epcList"))
				{
					foreach (XmlNode childNode in node)
					{
						String serialNumber = getAttributeValue(childNode.Attributes, "serialNumber");
						String hex = getAttributeValue(childNode.Attributes, "hex");
						if (!AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.EpcList.ContainsKey(hex))
						{
							AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.EpcList.Add(hex, new HandheldTransactionResponseEpc(serialNumber, hex));
						}
					}
				}
				else if (node.Name.Equals("popupMessageList"))
				{
					AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.PopupMessageList.Clear();

					foreach (XmlNode childNode in node)
					{
						String text = getAttributeValue(childNode.Attributes, "text");
						// Each distinct popup text is added once; repeated texts in the same list
						// are dropped.
						if (!AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.PopupMessageList.Contains(text))
						{
							AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.PopupMessageList.Add(text);
						}
					}
				}
				else if (node.Name.Equals("externalEntityCode"))
				{
					AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.ExternalEntityCode = node.InnerText;
				}
				else if (node.Name.Equals("itemTagEpcPrefix"))
				{
					AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.ItemTagEpcPrefix = node.InnerText;
				}
				else if (node.Name.Equals("ruleType"))
				{
					AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.RuleType = node.InnerText;
					// After the rule type is stored, the response's AssociationDisassociation
					// value is copied onto the selected transaction in Settings, which happens
					// only when a ruleType element is present.
					AppManager.Instance.Settings.SelectedHandheldTransaction.AssociationDisassociation = AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.AssociationDisassociation;
				}
				else if (node.Name.Equals("requestNewLocation"))
				{
					// Only an exact Y requests a new location; the default set above is false.
					AppManager.Instance.DataProvider.HandheldTransactionResponseReceived.RequestNewLocation = "Y".Equals(node.InnerText);
				}

				i++;
			}
		}

		/// <summary>
		/// Writes the batch end request with the selected menu text and, when set, the current
		/// batch number, then saves it to the given file; errorMsg is assigned only when the save
		/// throws.
		/// </summary>
		public static void writeHandheldTransactionBatchEndXml(String xmlHandheldTransactionBatchEndFile, ref String errorMsg)
		{
			String xmlns = String.Empty;
			XmlDocument doc = new XmlDocument();
			xmlns = "http://handheld.example/schemas/handheld/upload/transactionBatchEnd/v1";

			XmlElement handheldTransactionNode = doc.CreateElement("", "handheldTransactionBatchEnd", xmlns);
			doc.AppendChild(handheldTransactionNode);

			setXmlAttribute(doc, handheldTransactionNode, "companyCode", AppManager.Instance.DataProvider.CompanyConfig.CompanyCode);
			setXmlAttribute(doc, handheldTransactionNode, "operator", AppManager.Instance.DataProvider.CurrentOperatorCode);

			XmlElement entityNode = null;
			entityNode = doc.CreateElement("", "menuText", xmlns);
			entityNode.InnerText = AppManager.Instance.Settings.SelectedHandheldTransaction.MenuText;
			handheldTransactionNode.AppendChild(entityNode);

			if (!String.IsNullOrEmpty(AppManager.Instance.DataProvider.CurrentBatchNumber))
			{
				entityNode = null;
				entityNode = doc.CreateElement("", "batchNumber", xmlns);
				entityNode.InnerText = AppManager.Instance.DataProvider.CurrentBatchNumber;
				handheldTransactionNode.AppendChild(entityNode);
			}

			EmTrackUtilShared.deleteFile(xmlHandheldTransactionBatchEndFile);
			try
			{
				XmlWriterSettings ws = new XmlWriterSettings();
				ws.CloseOutput = true;
				ws.Indent = true;
				using (XmlWriter writer = XmlWriter.Create(xmlHandheldTransactionBatchEndFile, ws))
				{
					doc.Save(writer);
				}
			}
			catch (Exception ex)
			{
				errorMsg = "An error occurred while saving the file: " + ex.Message;
			}
		}
		#endregion

		#region Collar Assignment

		/// <summary>
		/// Loads collar assignments into two fresh lists on DataProvider: CollarAssignmentFullList
		/// gets every assignment in the file, and CollarAssignmentList gets only those whose task
		/// card number matches the deep link's. The visit code from the root is stored for
		/// writeUpdateCollarAssignmentsXml.
		/// </summary>
		public static void parseCollarAssignmentsXml(String xmlCollarAssignmentsFile)
		{
			XmlDocument xml = new XmlDocument();
			xml.Load(xmlCollarAssignmentsFile);

			// The deep-link task card number is trimmed and upper-cased, or empty when null; the
			// file's value is only upper-cased, so deep link " tc1 " matches tc1 but not " TC1",
			// and an empty deep link matches assignments with an empty number.
			String taskCardNumber = AppManager.Instance.DataProvider.CollarAssignmentDeepLink.TaskCardNumber != null ? AppManager.Instance.DataProvider.CollarAssignmentDeepLink.TaskCardNumber.Trim().ToUpper() : String.Empty;

			XmlElement collarAssignmentsNode = xml["collarAssignments"];
			AppManager.Instance.DataProvider.CollarAssignmentVisitCode = getAttributeValue(collarAssignmentsNode.Attributes, "visitCode");

			XmlNodeList xmlnode = xml.ChildNodes[1].ChildNodes;
			// New lists are assigned on each call, so references to the lists taken before this
			// call keep their old contents.
			AppManager.Instance.DataProvider.CollarAssignmentFullList = new List<CollarAssignment>() { };
			AppManager.Instance.DataProvider.CollarAssignmentList = new List<CollarAssignment>() { };
			foreach (XmlNode node in xmlnode)
			{
				string aircraftPanelCode = getAttributeValue(node.Attributes, "aircraftPanelCode");
				string circuitBreakerNumber = getAttributeValue(node.Attributes, "circuitBreakerNumber");
				string collarCode = getAttributeValue(node.Attributes, "collarCode");
				string tcn = getAttributeValue(node.Attributes, "taskCardNumber");
				string retainTcn = getAttributeValue(node.Attributes, "retainTaskCardNumber");
				string collarEpc = getAttributeValue(node.Attributes, "collarEpc");

				String retainFlag = getAttributeValue(node.Attributes, "retainFlag");

				CollarAssignment assignment = new CollarAssignment();
				assignment.AircraftPanelCode = aircraftPanelCode;
				assignment.CircuitBreakerNumber = circuitBreakerNumber;
				assignment.CollarCode = collarCode;
				assignment.TaskCardNumber = tcn;
				assignment.RetainTaskCardNumber = retainTcn;
				assignment.CollarEpc = collarEpc;
				// Retain is true only for an exact, case-sensitive Y.
				assignment.Retain = (retainFlag.Equals("Y"));
				// The element's inner markup becomes the external entity code, which
				// writeUpdateCollarAssignmentsXml writes back with InnerXml.
				assignment.ExternalEntityCode = node.InnerXml;

				// Keep track of full list before filtering by TCN
				AppManager.Instance.DataProvider.CollarAssignmentFullList.Add(assignment);

				if (taskCardNumber.Equals(tcn.ToUpper()))
				{
					AppManager.Instance.DataProvider.CollarAssignmentList.Add(assignment);
				}
			}
		}

		/// <summary>
		/// Reads a single collar from a collarenquiry root into a new CollarAssignment and returns
		/// it without touching DataProvider; Retain is false and RetainTaskCardNumber empty because
		/// this parser reads no retain attributes.
		/// </summary>
		public static CollarAssignment parseCollarDetailsXml(String xmlCollarDetailsFile)
		{
			XmlDocument xml = new XmlDocument();
			xml.Load(xmlCollarDetailsFile);

			CollarAssignment assignment = new CollarAssignment();

			XmlElement collarAssignmentNode = xml["collarenquiry"];
			string aircraftPanelCode = getAttributeValue(collarAssignmentNode.Attributes, "aircraftPanelCode");
			string circuitBreakerNumber = getAttributeValue(collarAssignmentNode.Attributes, "circuitBreakerNumber");
			string collarCode = getAttributeValue(collarAssignmentNode.Attributes, "collarCode");
			string tcn = getAttributeValue(collarAssignmentNode.Attributes, "taskCardNumber");
			string collarEpc = getAttributeValue(collarAssignmentNode.Attributes, "collarEpc");

			assignment.AircraftPanelCode = aircraftPanelCode;
			assignment.CircuitBreakerNumber = circuitBreakerNumber;
			assignment.CollarCode = collarCode;
			assignment.TaskCardNumber = tcn;
			assignment.RetainTaskCardNumber = "";
			assignment.CollarEpc = collarEpc;
			assignment.Retain = false;
			assignment.ExternalEntityCode = collarAssignmentNode.InnerXml;

			return assignment;
		}

		/// <summary>
		/// Returns an empty string when the response's success element is exactly Y; otherwise it
		/// returns the text of the last message element, which is itself empty when no message
		/// element is present. Like the other parsers it walks the root's children until the
		/// indexer returns null.
		/// </summary>
		public static String parseUpdateCollarAssignmentsResponseXml(String xmlHandheldTransactionResponseFile)
		{
			XmlDocument xml = new XmlDocument();
			xml.Load(xmlHandheldTransactionResponseFile);

			String errorMessage = String.Empty;
			Boolean success = false;
			int i = 0;
			while (xml.ChildNodes[1].HasChildNodes)
			{
				XmlNode node = xml.ChildNodes[1].ChildNodes[i];
				if (node == null)
				{
					break;
				}
				if (node.Name.Equals("message"))
				{
					errorMessage = node.InnerText;
				}
				else if (node.Name.Equals("success"))
				{
					success = "Y".Equals(node.InnerText);
				}

				i++;
			}

			if (success)
            {
				return String.Empty;
            }
			return errorMessage;
		}

		/// <summary>
		/// Writes the collar assignment update, putting the deep-link screen, the aircraft and the
		/// stored visit code on the root, then one collarAssignment element for each complete
		/// assignment in the filtered CollarAssignmentList, and saves it to the given file.
		/// Assignments outside the task card filter are not sent, because only the filtered list is
		/// read.
		/// </summary>
		public static void writeUpdateCollarAssignmentsXml(String xmlUpdateCollarAssignmentsFile, ref String errorMsg)
		{
			String xmlns = String.Empty;
			XmlDocument doc = new XmlDocument();
			xmlns = "http://handheld.example/schemas/handheld/upload/collarAssignment/v1";

			XmlElement collarAssignmentNode = doc.CreateElement("", "collarAssignments", xmlns);
			doc.AppendChild(collarAssignmentNode);

			setXmlAttribute(doc, collarAssignmentNode, "companyCode", AppManager.Instance.DataProvider.CompanyConfig.CompanyCode);
			setXmlAttribute(doc, collarAssignmentNode, "operator", AppManager.Instance.DataProvider.CurrentOperatorCode);
			// The deep-link screen is sent as the text its ToString produces.
			setXmlAttribute(doc, collarAssignmentNode, "screen", AppManager.Instance.DataProvider.CollarAssignmentDeepLink.Screen.ToString());
			setXmlAttribute(doc, collarAssignmentNode, "aircraftCode", AppManager.Instance.DataProvider.CollarAssignmentDeepLink.AircraftReg);
			setXmlAttribute(doc, collarAssignmentNode, "visitCode", AppManager.Instance.DataProvider.CollarAssignmentVisitCode);

			XmlElement collarNode = null;
			if (AppManager.Instance.DataProvider.CollarAssignmentList != null && AppManager.Instance.DataProvider.CollarAssignmentList.Count > 0)
			{
				foreach (CollarAssignment ca in AppManager.Instance.DataProvider.CollarAssignmentList)
				{
					// IsComplete decides which assignments are sent; incomplete ones are skipped
					// without any message.
					if (ca.IsComplete)
					{
						collarNode = null;
						collarNode = doc.CreateElement("", "collarAssignment", xmlns);
						setXmlAttribute(doc, collarNode, "aircraftPanelCode", ca.AircraftPanelCode);
						setXmlAttribute(doc, collarNode, "circuitBreakerNumber", ca.CircuitBreakerNumber);
						setXmlAttribute(doc, collarNode, "collarCode", ca.CollarCode);
						setXmlAttribute(doc, collarNode, "taskCardNumber", ca.TaskCardNumber);
						setXmlAttribute(doc, collarNode, "collarEpc", ca.CollarEpc);
						setXmlAttribute(doc, collarNode, "retainFlag", ca.Retain ? "Y" : "N");

						setXmlAttribute(doc, collarNode, "retainTaskCardNumber", ca.RetainTaskCardNumber);
						setXmlAttribute(doc, collarNode, "confirmedCollarCode", ca.ConfirmedCollarCode);

						// Setting InnerXml parses the stored code as markup, mirroring how
						// parseCollarAssignmentsXml read it.
						collarNode.InnerXml = ca.ExternalEntityCode;
						collarAssignmentNode.AppendChild(collarNode);
					}
				}
			}

			EmTrackUtilShared.deleteFile(xmlUpdateCollarAssignmentsFile);
			try
			{
				XmlWriterSettings ws = new XmlWriterSettings();
				ws.CloseOutput = true;
				ws.Indent = true;
				using (XmlWriter writer = XmlWriter.Create(xmlUpdateCollarAssignmentsFile, ws))
				{
					doc.Save(writer);
				}
			}
			catch (Exception ex)
			{
				errorMsg = "An error occurred while saving the file: " + ex.Message;
			}
		}

		#endregion

		/// <summary>
		/// Looks the tag up in ScanControlEntities.SerRfids and returns the matching entity, or
		/// null when no entry matches, since rfid starts as null.
		/// </summary>
		public static EntityRfidTag getRfidbySer(String tag)
		{
			EntityRfidTag rfid = null;

			AppManager.Instance.DataProvider.ScanControlEntities.SerRfids.TryGetValue(tag, out rfid);

			return rfid;
		}

		/// <summary>
		/// Same lookup against ScanControlEntities.EpcRfids, keyed by EPC and returning null when
		/// no entry matches.
		/// </summary>
		public static EntityRfidTag getRfidbyEpc(String tagEpc)
		{
			EntityRfidTag rfid = null;

			AppManager.Instance.DataProvider.ScanControlEntities.EpcRfids.TryGetValue(tagEpc, out rfid);

			return rfid;
		}
	}
}
