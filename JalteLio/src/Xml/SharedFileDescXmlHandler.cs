/*
 * Converts between an XML file of file records and a list of FileDescription objects. writeXml
 * builds a fileslist root stamped with the local save time and adds one file element per entry.
 * parseXml reads those elements back and appends them to the caller's list. Both go through the
 * attribute helpers of the base handler, and the attribute names written match the ones read, so a
 * saved list loads again. DisplayValue is not stored but recomputed on load.
 */
using System;
using System.Collections.Generic;
using JalteLio.Data;
using System.Xml;
using JalteLio.Utilities;

namespace JalteLio.Xml
{
    public class SharedFileDescXmlHandler : SharedGenericXmlHandler
    {
        public SharedFileDescXmlHandler()
        {
        }

        /// <summary>
        /// Appends to fileList without clearing it. A missing or non-numeric idKey makes
        /// Int64.Parse throw on the empty string that getAttributeValue returns, and records read
        /// before it stay in the list.
        /// </summary>
        public static void parseXml(string fileDescFile, List<FileDescription> fileList)
        {
            XmlDocument xdoc;
            XmlNodeList nodes = null;
            xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            xdoc.Load(fileDescFile);

            // <FILESLIST>
            nodes = xdoc.ChildNodes[1].ChildNodes;
            FileDescription fileDescription = null;

            // <FILE>
            string tempDisplayStr = null;
            foreach (XmlNode xNode in nodes)
            {
                fileDescription = new FileDescription();
                fileDescription.IdKey = Int64.Parse(getAttributeValue(xNode.Attributes, "idKey"));
                fileDescription.ScanControlId = getAttributeValue(xNode.Attributes, "scanControlId");
                fileDescription.TransferNumber = getAttributeValue(xNode.Attributes, "replenishmentNo");

                // DisplayValue starts as "Unknown" and changes only if the lookup sets it;
                // operation is read only for records that have a scan control id.
                if (!string.IsNullOrEmpty(fileDescription.ScanControlId))
                {
                    tempDisplayStr = "Unknown";
                    EmTrackUtilShared.getScanControlDescription(fileDescription.ScanControlId, ref tempDisplayStr);
                    fileDescription.DisplayValue = tempDisplayStr;
                    fileDescription.Operation = getAttributeValue(xNode.Attributes, "operation");
                }

                // A transfer number overrides any scan control description, so a record carrying
                // both shows the transfer number.
                if (!string.IsNullOrEmpty(fileDescription.TransferNumber))
                {
                    fileDescription.DisplayValue = fileDescription.TransferNumber;
                }

                fileDescription.ServerDateTime = getAttributeValue(xNode.Attributes, "serverDateTime");
                fileDescription.FileName = getAttributeValue(xNode.Attributes, "fileName");

                fileList.Add(fileDescription);
            }
        }

        /// <summary>
        /// errorMsg is written only when saving fails, so the caller must set it beforehand to tell
        /// success apart; building the document happens outside the try.
        /// </summary>
        public static void writeXml(string fileDescFile, List<FileDescription> fileList, ref string errorMsg)
        {
            // create the anchor <FILESLIST>
            XmlDocument doc = new XmlDocument();
            XmlElement filesListNode = doc.CreateElement("fileslist");
            doc.AppendChild(filesListNode);
            // create date time attribute
            setXmlAttribute(doc, filesListNode, "dateTime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

            foreach (FileDescription fileDescription in fileList)
            {
                XmlElement fileNode = doc.CreateElement("file");
                filesListNode.AppendChild(fileNode);
                setXmlAttribute(doc, fileNode, "idKey", fileDescription.IdKey.ToString());
                // Optional attributes are left out when empty, and parseXml reads them back as
                // empty strings.
                if(!string.IsNullOrEmpty(fileDescription.ScanControlId))
                {
                    setXmlAttribute(doc, fileNode, "scanControlId", fileDescription.ScanControlId);
                    setXmlAttribute(doc, fileNode, "operation", fileDescription.Operation);
                }
                if(!string.IsNullOrEmpty(fileDescription.TransferNumber))
                {
                    setXmlAttribute(doc, fileNode, "replenishmentNo", fileDescription.TransferNumber);
                }
                
                setXmlAttribute(doc, fileNode, "serverDateTime", fileDescription.ServerDateTime);
                setXmlAttribute(doc, fileNode, "fileName", fileDescription.FileName);
            }

            try
            {
                var settings = new XmlWriterSettings()
                {
                    CloseOutput = true,
                    Indent = true
                };
                using (XmlWriter writer = XmlWriter.Create(fileDescFile, settings))       // overwrites any previous saved file
                {
                    doc.Save(writer);
                }
            }
            catch(Exception ex)
            {
                errorMsg = "An error occurred while saving the file: " + ex.Message;
            }
        }


    }
}
