/*
 * Provides static helpers that all read and change the one shared AppManager.Instance, whose
 * Settings and DataProvider hold every piece of state used here. Server addresses are built from
 * the Settings protocol and address plus a path taken from the SERVER_URLS table, so
 * initServerUrls or initServerUrlsOld must fill that table before any address property is read.
 * During a multi-scan session, initialiseTagsOnMultiScanInit builds maps of expected tags,
 * processTrackTag and addTag move tags that are read from those expected maps into read maps, and
 * processScanMaintenanceTags turns the read maps into ReadTags records that mergeScans copies back
 * onto the entity list. The tag assignment methods rewrite an entity's tag fields and keep the
 * EpcRfids and SerRfids indexes in step through updateEpcSerStructures. The remaining helpers
 * build positional request strings, platform-dependent local file names, expiry and calibration
 * status text, collar assignment checks and a token expiry test.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using System.Globalization;
using JalteLio.Data;

using EmTrackConstants = JalteLio.Data.EmTrackConstants;

namespace JalteLio.Utilities
{
    /// <summary>
    /// Has no instance state. Every member is static and works on AppManager.Instance, so calls
    /// made from different screens see and change the same settings and scan structures.
    /// </summary>
    public class EmTrackUtilShared
    {
        /// <summary>
        /// Retrieves the file upload URL address
        /// </summary>
        public static string UploadURL
        {
            get
            {
                if (AppManager.Instance.Settings.UseDmzRouting)
                {
                    string uploadURL = AppManager.Instance.DataProvider.SERVER_URLS["UPLOAD"];

                    return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress +
                        "/" + AppManager.Instance.Settings.ServerString + "?resource=" + AppManager.Instance.Settings.Resource +
                        "&resourceTarget=" + uploadURL;
                }
                else
                {
                    return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress +
                    AppManager.Instance.DataProvider.SERVER_URLS["UPLOAD"];
                }
            }
        }
        /// <summary>
        /// Retrieves the clean upload URL address
        /// </summary>
        public static string CleanUploadURL
        {
            // Built the same way as UploadURL, but keyed on CLEANUPLOAD. Only initServerUrls adds
            // that key; initServerUrlsOld does not.
            get
            {
                if (AppManager.Instance.Settings.UseDmzRouting)
                {
                    string uploadURL = AppManager.Instance.DataProvider.SERVER_URLS["CLEANUPLOAD"];

                    return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress +
                        "/" + AppManager.Instance.Settings.ServerString + "?resource=" + AppManager.Instance.Settings.Resource +
                        "&resourceTarget=" + uploadURL;
                }
                else
                {
                    return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress +
                    AppManager.Instance.DataProvider.SERVER_URLS["CLEANUPLOAD"];
                }
            }
        }

        /// <summary>
        /// Retrieves the handheld transaction start URL address
        /// </summary>
        public static string HHTransactionStartURL
        {
            // The handheld transaction start, submit and batch-end addresses share this pattern.
            // Their keys are added only by initServerUrls, never by initServerUrlsOld.
            get
            {
                if (AppManager.Instance.Settings.UseDmzRouting)
                {
                    string uploadURL = AppManager.Instance.DataProvider.SERVER_URLS["HHTRANSACTIONSTART"];

                    return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress +
                        "/" + AppManager.Instance.Settings.ServerString + "?resource=" + AppManager.Instance.Settings.Resource +
                        "&resourceTarget=" + uploadURL;
                }
                else
                {
                    return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress +
                    AppManager.Instance.DataProvider.SERVER_URLS["HHTRANSACTIONSTART"];
                }
            }
        }

        /// <summary>
        /// Retrieves the handheld transaction submit URL address
        /// </summary>
        public static string HHTransactionSubmitURL
        {
            // Same construction as the start address. The local named uploadURL holds only the
            // path, which is then used as the routed resourceTarget value.
            get
            {
                if (AppManager.Instance.Settings.UseDmzRouting)
                {
                    string uploadURL = AppManager.Instance.DataProvider.SERVER_URLS["HHTRANSACTIONSUBMIT"];

                    return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress +
                        "/" + AppManager.Instance.Settings.ServerString + "?resource=" + AppManager.Instance.Settings.Resource +
                        "&resourceTarget=" + uploadURL;
                }
                else
                {
                    return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress +
                    AppManager.Instance.DataProvider.SERVER_URLS["HHTRANSACTIONSUBMIT"];
                }
            }
        }

        /// <summary>
        /// Retrieves the handheld transaction batch end URL address
        /// </summary>
        public static string HHTransactionBatchEndURL
        {
            get
            {
                if (AppManager.Instance.Settings.UseDmzRouting)
                {
                    string uploadURL = AppManager.Instance.DataProvider.SERVER_URLS["HHTRANSACTIONBATCHEND"];

                    return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress +
                        "/" + AppManager.Instance.Settings.ServerString + "?resource=" + AppManager.Instance.Settings.Resource +
                        "&resourceTarget=" + uploadURL;
                }
                else
                {
                    return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress +
                    AppManager.Instance.DataProvider.SERVER_URLS["HHTRANSACTIONBATCHEND"];
                }
            }
        }

        /// <summary>
        /// Retrieves the login via token URL address
        /// </summary>
        public static string LoginViaTokenURL
        {
            get
            {
                // With routing on, LOGINVIATOKEN is always the target, even when UseSso is set.
                // The SSO switch to JWTLOGIN only applies on the direct route.
                if (AppManager.Instance.Settings.UseDmzRouting)
                {
                    return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress +
                        "/" + AppManager.Instance.Settings.ServerString + "?resource=" + AppManager.Instance.Settings.Resource +
                        "&resourceTarget=" + AppManager.Instance.DataProvider.SERVER_URLS["LOGINVIATOKEN"];
                }
                else
                {
                    // Neither JWTLOGIN nor LOGINVIATOKEN is added by the two initialisers in this
                    // class, so whichever key this branch reads must already be in SERVER_URLS.
                    if (AppManager.Instance.Settings.UseSso)
                    {
                        return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress +
                            AppManager.Instance.DataProvider.SERVER_URLS["JWTLOGIN"];

                    }
                    else
                    {
                        return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress +
                            AppManager.Instance.DataProvider.SERVER_URLS["LOGINVIATOKEN"];
                    }
                }
            }
        }

        /// <summary>
        /// Retrieves the collar assignments URL address
        /// </summary>
        public static string CollarAssignmentsURL
        {
            get
            {
                // The three collar addresses follow the same pattern. Their keys carry the version
                // and session segments only when initServerUrls ran with addServerVersion true.
                if (AppManager.Instance.Settings.UseDmzRouting)
                {
                    string loginURL = AppManager.Instance.DataProvider.SERVER_URLS["COLLARASSIGNMENT"];

                    return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress +
                        "/" + AppManager.Instance.Settings.ServerString + "?resource=" + AppManager.Instance.Settings.Resource +
                        "&resourceTarget=" + loginURL;
                }
                else
                {
                    return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress +
                    AppManager.Instance.DataProvider.SERVER_URLS["COLLARASSIGNMENT"];
                }
            }
        }

        /// <summary>
        /// Retrieves the collar detail URL address
        /// </summary>
        public static string CollarDetailURL
        {
            get
            {
                if (AppManager.Instance.Settings.UseDmzRouting)
                {
                    string loginURL = AppManager.Instance.DataProvider.SERVER_URLS["COLLARDETAIL"];

                    return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress +
                        "/" + AppManager.Instance.Settings.ServerString + "?resource=" + AppManager.Instance.Settings.Resource +
                        "&resourceTarget=" + loginURL;
                }
                else
                {
                    return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress +
                    AppManager.Instance.DataProvider.SERVER_URLS["COLLARDETAIL"];
                }
            }
        }

        /// <summary>
        /// Retrieves the update collar assignment URL address
        /// </summary>
        public static string UpdateCollarAssignmentURL
        {
            get
            {
                if (AppManager.Instance.Settings.UseDmzRouting)
                {
                    string loginURL = AppManager.Instance.DataProvider.SERVER_URLS["UPDATECOLLARASSIGNMENT"];

                    return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress +
                        "/" + AppManager.Instance.Settings.ServerString + "?resource=" + AppManager.Instance.Settings.Resource +
                        "&resourceTarget=" + loginURL;
                }
                else
                {
                    return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress +
                    AppManager.Instance.DataProvider.SERVER_URLS["UPDATECOLLARASSIGNMENT"];
                }
            }
        }

        /// <summary>
        /// Retrieves the login URL address
        /// </summary>
        public static string LoginURL
        {
            get
            {
                if (AppManager.Instance.Settings.UseDmzRouting)
                {
                    string loginURL = AppManager.Instance.DataProvider.SERVER_URLS["LOGIN"];

                    return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress +
                        "/" + AppManager.Instance.Settings.ServerString + "?resource=" + AppManager.Instance.Settings.Resource +
                        "&resourceTarget=" + loginURL;
                }
                else
                {
                    return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress +
                    AppManager.Instance.DataProvider.SERVER_URLS["LOGIN"];
                }
            }
        }

        /// <summary>
        /// Retrieves the older version of the login URL address
        /// </summary>
        public static string LoginURL_Old
        {
            get
            {
                // Uses a fixed HandHeldLogin path instead of SERVER_URLS, so it can be read before
                // either initialiser has run. The routing setting still decides whether the path
                // is appended or passed as resourceTarget.
                string uploadPath = "/rfidaerotrack/HandHeldLogin";
                if (!AppManager.Instance.Settings.UseDmzRouting)
                {
                    return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress + uploadPath;
                }
                else
                {
                    string loginPath = "/rfidaerotrack/HandHeldLogin";

                    return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress +
                        "/" + AppManager.Instance.Settings.ServerString + "?resource=" + AppManager.Instance.Settings.Resource +
                        "&resourceTarget=" + loginPath;

                }
            }
        }

        /// <summary>
        /// Retrieves the download entity URL address
        /// </summary>
        public static string DownloadEntityURL
        {
            get
            {
                // When initServerUrls ran with addServerVersion false, ENTITY, ENTITY_SUBTYPE,
                // LOCATION and REPLENISHMENT all hold the same download servlet path. Only the
                // parameter strings built further down tell those requests apart.
                if (AppManager.Instance.Settings.UseDmzRouting)
                {
                    string entityURL = AppManager.Instance.DataProvider.SERVER_URLS["ENTITY"];

                    return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress +
                        "/" + AppManager.Instance.Settings.ServerString + "?resource=" + AppManager.Instance.Settings.Resource +
                        "&resourceTarget=" + entityURL;
                }
                else
                {
                    return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress +
                    AppManager.Instance.DataProvider.SERVER_URLS["ENTITY"];
                }
            }
        }
        /// <summary>
        /// Retrieves the download entity subtype URL address
        /// </summary>
        public static string DownloadEntitySubtypeURL
        {
            get
            {
                if (AppManager.Instance.Settings.UseDmzRouting)
                {
                    string entitySubtypeURL = AppManager.Instance.DataProvider.SERVER_URLS["ENTITY_SUBTYPE"];

                    return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress +
                        "/" + AppManager.Instance.Settings.ServerString + "?resource=" + AppManager.Instance.Settings.Resource +
                        "&resourceTarget=" + entitySubtypeURL;
                }
                else
                {
                    return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress +
                    AppManager.Instance.DataProvider.SERVER_URLS["ENTITY_SUBTYPE"];
                }
            }
        }

        /// <summary>
        /// Retrieves the download location URL address
        /// </summary>
        public static string DownloadLocationURL
        {
            get
            {
                if (AppManager.Instance.Settings.UseDmzRouting)
                {
                    string locationURL = AppManager.Instance.DataProvider.SERVER_URLS["LOCATION"];

                    return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress +
                        "/" + AppManager.Instance.Settings.ServerString + "?resource=" + AppManager.Instance.Settings.Resource +
                        "&resourceTarget=" + locationURL;
                }
                else
                {
                    return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress +
                    AppManager.Instance.DataProvider.SERVER_URLS["LOCATION"];
                }
            }
        }

        /// <summary>
        /// Retrieves the Download Replenishment URL address
        /// </summary>
        public static string DownloadReplenishmentURL
        {
            get
            {
                if (AppManager.Instance.Settings.UseDmzRouting)
                {
                    string locationURL = AppManager.Instance.DataProvider.SERVER_URLS["REPLENISHMENT"];

                    return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress +
                        "/" + AppManager.Instance.Settings.ServerString + "?resource=" + AppManager.Instance.Settings.Resource +
                        "&resourceTarget=" + locationURL;
                }
                else
                {
                    return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress +
                    AppManager.Instance.DataProvider.SERVER_URLS["REPLENISHMENT"];
                }
            }
        }

        /// <summary>
        /// Retrieves the set aircraft location URL address
        /// </summary>
        public static string SetAircraftLocationURL
        {
            get
            {
                if (AppManager.Instance.Settings.UseDmzRouting)
                {
                    // The SERVER_URLS key for this address is the raw path itself, not a short
                    // name, and it matches the key initServerUrls adds. Renaming one side without
                    // the other makes this lookup fail.
                    string locationURL = AppManager.Instance.DataProvider.SERVER_URLS["/rfidaerotrack/handheld/setentitylocation"];

                    return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress +
                        "/" + AppManager.Instance.Settings.ServerString + "?resource=" + AppManager.Instance.Settings.Resource +
                        "&resourceTarget=" + locationURL;
                }
                else
                {
                    return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress +
                    AppManager.Instance.DataProvider.SERVER_URLS["/rfidaerotrack/handheld/setentitylocation"];
                }
            }
        }
        /// <summary>
        /// Retrieves the tag enquiry URL address
        /// </summary>
        public static string TagEnquiryURL
        {
            get
            {
                // The tag enquiry address is built the same way. buildTagEnquiryParameters
                // produces a parameter string with the company code and an EPC.
                if (AppManager.Instance.Settings.UseDmzRouting)
                {
                    string tagEnquiryURL = AppManager.Instance.DataProvider.SERVER_URLS["TAG_ENQUIRY"];

                    return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress +
                        "/" + AppManager.Instance.Settings.ServerString + "?resource=" + AppManager.Instance.Settings.Resource +
                        "&resourceTarget=" + tagEnquiryURL;
                }
                else
                {
                    return AppManager.Instance.Settings.Protocol + AppManager.Instance.Settings.ServerAddress +
                    AppManager.Instance.DataProvider.SERVER_URLS["TAG_ENQUIRY"];
                }
            }
        }

        /// <summary>
        /// Populates the server urls structure based on the wcf version
        /// </summary>
        public static void initServerUrls(bool addServerVersion, string sessionId)
        {
            // Clearing first lets the method run again, for example with a new session id, without
            // adding keys that are already present. It also drops any entries added elsewhere,
            // such as the login keys, which must then be put back.
            AppManager.Instance.DataProvider.SERVER_URLS.Clear();
            // A null or empty session id adds nothing. Any other id becomes one extra path
            // segment. Example: "abc" with addServerVersion true turns UPLOAD into
            // "/rfidaerotrack/handheld/uploadEntities/7.13.0/abc".
            string tmpSessionId = (string.IsNullOrEmpty(sessionId) ? string.Empty : "/" + sessionId);

            // With addServerVersion false, the session id is not used at all. UPLOAD falls back to
            // the upload servlet path, and the clean upload and transaction keys fall back to
            // their bare handheld paths.
            AppManager.Instance.DataProvider.SERVER_URLS.Add("UPLOAD", (addServerVersion ? "/rfidaerotrack/handheld/uploadEntities/7.13.0" + tmpSessionId : "/rfidaerotrack/FileUploadServlet"));
            AppManager.Instance.DataProvider.SERVER_URLS.Add("CLEANUPLOAD", (addServerVersion ? "/rfidaerotrack/handheld/cleanUploadEntities/7.13.0" + tmpSessionId : "/rfidaerotrack/handheld/cleanUploadEntities"));

            AppManager.Instance.DataProvider.SERVER_URLS.Add("HHTRANSACTIONSTART", (addServerVersion ? "/rfidaerotrack/handheld/handheldTransactionStart/7.13.0" + tmpSessionId : "/rfidaerotrack/handheld/handheldTransactionStart"));
            AppManager.Instance.DataProvider.SERVER_URLS.Add("HHTRANSACTIONSUBMIT", (addServerVersion ? "/rfidaerotrack/handheld/handheldTransactionSubmit/7.13.0" + tmpSessionId : "/rfidaerotrack/handheld/handheldTransactionSubmit"));
            AppManager.Instance.DataProvider.SERVER_URLS.Add("HHTRANSACTIONBATCHEND", (addServerVersion ? "/rfidaerotrack/handheld/handheldTransactionBatchEnd/7.13.0" + tmpSessionId : "/rfidaerotrack/handheld/handheldTransactionBatchEnd"));

            // These four download keys share the same servlet path in the unversioned form. The
            // request parameters, which end in names such as "entities.xml" or "locations.xml",
            // are what distinguish them.
            AppManager.Instance.DataProvider.SERVER_URLS.Add("ENTITY_SUBTYPE", (addServerVersion ? "/rfidaerotrack/handheld/entitySubtypes/7.13.0" + tmpSessionId : "/rfidaerotrack/FileDownloadServlet"));
            AppManager.Instance.DataProvider.SERVER_URLS.Add("ENTITY", (addServerVersion ? "/rfidaerotrack/handheld/entities/7.13.0" + tmpSessionId : "/rfidaerotrack/FileDownloadServlet"));
            AppManager.Instance.DataProvider.SERVER_URLS.Add("LOCATION", (addServerVersion ? "/rfidaerotrack/handheld/locations/7.13.0" + tmpSessionId : "/rfidaerotrack/FileDownloadServlet"));
            AppManager.Instance.DataProvider.SERVER_URLS.Add("REPLENISHMENT", (addServerVersion ? "/rfidaerotrack/handheld/replenishment/7.13.0" + tmpSessionId : "/rfidaerotrack/FileDownloadServlet"));
            // From here on, every key has a fixed base path. The versioned form appends the
            // version and session segments to it, and the unversioned form appends nothing.
            // Example: TAG_ENQUIRY with false is "/rfidaerotrack/handheld/tagEnquiry".
            AppManager.Instance.DataProvider.SERVER_URLS.Add("/rfidaerotrack/handheld/setentitylocation", "/rfidaerotrack/handheld/setentitylocation" + (addServerVersion ? "/7.13.0" + tmpSessionId : string.Empty));
            AppManager.Instance.DataProvider.SERVER_URLS.Add("TAG_ENQUIRY", "/rfidaerotrack/handheld/tagEnquiry" + (addServerVersion ? "/7.13.0" + tmpSessionId : string.Empty));
            AppManager.Instance.DataProvider.SERVER_URLS.Add("COLLARASSIGNMENT", "/rfidaerotrack/handheld/collarAssignments" + (addServerVersion ? "/7.13.0" + tmpSessionId : string.Empty));
            AppManager.Instance.DataProvider.SERVER_URLS.Add("COLLARDETAIL", "/rfidaerotrack/handheld/getCollarDetail" + (addServerVersion ? "/7.13.0" + tmpSessionId : string.Empty));
            AppManager.Instance.DataProvider.SERVER_URLS.Add("UPDATECOLLARASSIGNMENT", "/rfidaerotrack/handheld/updateCollarAssignments" + (addServerVersion ? "/7.13.0" + tmpSessionId : string.Empty));
        }
        /// <summary>
        /// Always uses the versioned paths, but fills only the five upload and download keys. After
        /// this call, any property that reads the clean upload, transaction, tag enquiry, collar or
        /// set-location keys finds no entry.
        /// </summary>
        public static void initServerUrlsOld(string sessionId)
        {
            AppManager.Instance.DataProvider.SERVER_URLS.Clear();
            string tmpSessionId = (string.IsNullOrEmpty(sessionId) ? string.Empty : "/" + sessionId);
            AppManager.Instance.DataProvider.SERVER_URLS.Add("UPLOAD", "/rfidaerotrack/handheld/uploadEntities/7.13.0" + tmpSessionId);
            AppManager.Instance.DataProvider.SERVER_URLS.Add("ENTITY_SUBTYPE", "/rfidaerotrack/handheld/entitySubtypes/7.13.0" + tmpSessionId);
            AppManager.Instance.DataProvider.SERVER_URLS.Add("ENTITY", "/rfidaerotrack/handheld/entities/7.13.0" + tmpSessionId);
            AppManager.Instance.DataProvider.SERVER_URLS.Add("LOCATION", "/rfidaerotrack/handheld/locations/7.13.0" + tmpSessionId);
            AppManager.Instance.DataProvider.SERVER_URLS.Add("REPLENISHMENT", "/rfidaerotrack/handheld/replenishment/7.13.0" + tmpSessionId);
        }

        /// <summary>
        /// Builds query string for entity location list service
        /// </summary>
        public static string buildEntityLocationListParameters(string mechanicName, string entityBarcode, string operation, string location)
        {
            // The fields are joined with '&' by position, not as name=value pairs. The order
            // company code, mechanic, barcode, then location is therefore the only thing that
            // tells them apart. Each value goes through UrlPathEncode first.
            StringBuilder buf = new StringBuilder();
            buf.Append(HttpUtility.UrlPathEncode(AppManager.Instance.DataProvider.CompanyConfig.CompanyCode));
            buf.Append("&");
            buf.Append(HttpUtility.UrlPathEncode(mechanicName));
            buf.Append("&");
            buf.Append(HttpUtility.UrlPathEncode(entityBarcode));
            // The location field is sent only when operation is exactly the lowercase "set". Any
            // other value, including "SET", leaves it out, and a null operation throws on Equals.
            if (operation.Equals("set"))
            {
                buf.Append("&");
                buf.Append(HttpUtility.UrlPathEncode(location));
            }
            return buf.ToString();
        }
        /// <summary>
        /// Builds query string for tag enquiry service
        /// </summary>
        public static string buildTagEnquiryParameters(string epcHex)
        {
            // Produces two positional fields: the company code from CompanyConfig and the EPC in
            // hex, each path-encoded. Example: company "C" and EPC "E1" give "C&E1".
            StringBuilder buf = new StringBuilder();
            buf.Append(HttpUtility.UrlPathEncode(AppManager.Instance.DataProvider.CompanyConfig.CompanyCode));
            buf.Append("&");
            buf.Append(HttpUtility.UrlPathEncode(epcHex));

            return buf.ToString();
        }

        /// <summary>
        /// Performs trim on the given data
        /// </summary>
        public static string getData(string data)
        {
            // Turns null into an empty string so callers can chain string calls on the result, and
            // removes surrounding whitespace. Example: "  A1 " gives "A1".
            return (data == null ? "" : data.Trim());
        }

        /// <summary>
        /// Evaluates a scan control id and resets the scan control description variable for the control
        /// </summary>
        public static bool getScanControlDescription(string scanControlId, ref String scanControlDesc)
        {
            // The output is set to "Unknown" before searching, so a caller that ignores the return
            // value still has text to show when no control matches.
            scanControlDesc = "Unknown";
            bool found = false;
            // The scanning list is searched first and the tag-assignment list only if that fails.
            // When an id appears in both lists, the scanning control's description wins, and the
            // first match in a list ends that list's search.
            foreach (ScanControl scanControl in AppManager.Instance.DataProvider.ScanControlsForScanning)
            {
                if (scanControl.ScanControlId.Equals(scanControlId))
                {
                    scanControlDesc = scanControl.Description;
                    found = true;
                    break;
                }
            }

            if (!found)
            {
                foreach (ScanControl scanControl in AppManager.Instance.DataProvider.ScanControlsForTagAssignment)
                {
                    if (scanControl.ScanControlId.Equals(scanControlId))
                    {
                        scanControlDesc = scanControl.Description;
                        found = true;
                        break;
                    }
                }

            }
            return found;
        }

        /// <summary>
        /// Sets the Settings selected scan control based on the passed selected scan control id
        /// </summary>
        public static bool setSelectedScanControl(string selectedScanControlId)
        {
            // Uses the same search order as getScanControlDescription, scanning list first. It
            // returns false and leaves SelectedScanControl unchanged when neither list holds the
            // id.
            foreach (ScanControl scanControl in AppManager.Instance.DataProvider.ScanControlsForScanning)
            {
                if (scanControl.ScanControlId.Equals(selectedScanControlId))
                {
                    AppManager.Instance.Settings.SelectedScanControl = scanControl;
                    //handle bug server not sending correct value
                    if (AppManager.Instance.DataProvider.ScanControlEntities.ScanControlId != null)
                    {
                        // The value from ScanControlEntities is applied only when its
                        // ScanControlId is non-null. Otherwise the selected control keeps its own
                        // EnableLocationControl value.
                        AppManager.Instance.Settings.SelectedScanControl.EnableLocationControl = AppManager.Instance.DataProvider.ScanControlEntities.EnableLocationControl;
                    }
                    return true;
                }
            }

            foreach (ScanControl scanControl in AppManager.Instance.DataProvider.ScanControlsForTagAssignment)
            {
                if (scanControl.ScanControlId.Equals(selectedScanControlId))
                {
                    AppManager.Instance.Settings.SelectedScanControl = scanControl;
                    //handle bug server not sending correct value
                    if (AppManager.Instance.DataProvider.ScanControlEntities.ScanControlId != null)
                    {
                        AppManager.Instance.Settings.SelectedScanControl.EnableLocationControl = AppManager.Instance.DataProvider.ScanControlEntities.EnableLocationControl;
                    }
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Retrieves a scan control from the existing list of scan controls based on the passed scan control id.
        /// </summary>
        public static ScanControl getScanControl(string scanControlId)
        {
            // Same two-list search order as setSelectedScanControl. Returns null when neither list
            // holds the id, so callers must check before using the result.
            foreach (ScanControl scanControl in AppManager.Instance.DataProvider.ScanControlsForScanning)
            {
                if (scanControl.ScanControlId.Equals(scanControlId))
                {
                    return scanControl;
                }
            }

            foreach (ScanControl scanControl in AppManager.Instance.DataProvider.ScanControlsForTagAssignment)
            {
                if (scanControl.ScanControlId.Equals(scanControlId))
                {
                    return scanControl;
                }
            }
            return null;
        }


        public static bool validateScanControlOperation(FileDescription fd, OperationMode operationMode, ref string errMsg)
        {
            // A null file description returns false with an empty error message. Callers therefore
            // cannot assume errMsg is filled whenever the result is false.
            errMsg = "";

            if (fd == null)
            {
                return false;
            }

            // Tag assignment requires Operation "T" and scanning requires "S". Any other
            // OperationMode passes without looking at Operation at all.
            if (operationMode.Equals(OperationMode.TagAssignment) && !("T".Equals(fd.Operation)))
            {
                errMsg = "This scan control was not downloaded for the tag assignment operation.";
                return false;
            }

            if (operationMode.Equals(OperationMode.Scan) && !("S".Equals(fd.Operation)))
            {
                errMsg = "This scan control was not downloaded for the scan operation.";
                return false;
            }

            return true;
        }



        /// <summary>
        /// Creates an EntityReadTag bases on the passed entity rfid tag object
        /// </summary>
        public static EntityReadTag copyTag(EntityRfidTag entityRfidTag)
        {
            // Copies the entity's identity, display, tag and scan-flag fields into a new read
            // record. OrigTagEpcId and OrigTagSerialNo are not set here, so a copied record does
            // not trigger the re-indexing step in mergeScans.
            EntityReadTag etag = new EntityReadTag
            {
                EntityId = entityRfidTag.EntityId,
                LocationId = entityRfidTag.LocationId,
                EntitySubtypeId = entityRfidTag.EntitySubtypeId,
                EntityCode = entityRfidTag.EntityCode,
                DisplayField = entityRfidTag.DisplayField,
                TagSerialNo = entityRfidTag.TagSerialNo,
                TagEpcId = entityRfidTag.TagEpcId,
                Scanned = entityRfidTag.Scanned,
                TagIndex = entityRfidTag.TagIndex,
                SpecialAttention = entityRfidTag.SpecialAttention,
                ManuallyScanned = entityRfidTag.ManuallyScanned
            };

            return etag;


        }

        /// <summary>
        /// Syncronize the Entity rfid tag with the given entity read tag
        /// </summary>
        public static void syncTag(EntityRfidTag entityRfidTag, EntityReadTag entityReadTag)
        {
            // A null on either side makes this do nothing. Only location, tag values, TagIndex and
            // the scan flags are written back. EntityId, EntitySubtypeId, EntityCode and
            // DisplayField on the entity keep their values.
            if (entityRfidTag == null || entityReadTag == null)
            {
                return;
            }

            entityRfidTag.LocationId = entityReadTag.LocationId;
            entityRfidTag.TagSerialNo = entityReadTag.TagSerialNo;
            entityRfidTag.TagEpcId = entityReadTag.TagEpcId;
            entityRfidTag.Scanned = entityReadTag.Scanned;
            entityRfidTag.TagIndex = entityReadTag.TagIndex;
            entityRfidTag.SpecialAttention = entityReadTag.SpecialAttention;
            entityRfidTag.ManuallyScanned = entityReadTag.ManuallyScanned;
        }

        /// <summary>
        /// Keeps EpcRfids and SerRfids, which map an EPC or serial to its entity record, in step
        /// after entityRec's tag fields have changed. The old keys are removed first, then the new
        /// values are pointed at entityRec. The swapping flags decide whether another record that
        /// already held the new value is stripped of it.
        /// </summary>
        public static void updateEpcSerStructures(string origTagEpcId, string origTagSerialNo, EntityRfidTag entityRec, bool performEpcSwapping, bool performTagSwapping)
        {
            EntityRfidTag dupEntity = null;

            //remove the original epc rfid if exists
            if (!string.IsNullOrEmpty(origTagEpcId))
            {
                // Removing the old keys first means that when the tag values did not actually
                // change, the same keys are simply added again below, still pointing at entityRec.
                AppManager.Instance.DataProvider.ScanControlEntities.EpcRfids.Remove(origTagEpcId);
            }

            //remove the original ser rfid if exists
            if (!string.IsNullOrEmpty(origTagSerialNo))
            {
                AppManager.Instance.DataProvider.ScanControlEntities.SerRfids.Remove(origTagSerialNo);
            }

            if (!string.IsNullOrEmpty(entityRec.TagEpcId))
            {
                //remove if it already exists (swapping)
                if (performEpcSwapping)
                {
                    // Example with swapping on: record A is indexed under EPC "E1" and entityRec
                    // now also has "E1". A.TagEpcId becomes empty, A.Scanned becomes "U", and "E1"
                    // is then added again pointing at entityRec.
                    if (AppManager.Instance.DataProvider.ScanControlEntities.EpcRfids.TryGetValue(entityRec.TagEpcId, out dupEntity))
                    {
                        dupEntity.TagEpcId = string.Empty;
                        if (!"U".Equals(dupEntity.Scanned))
                        {
                            dupEntity.Scanned = "U";
                        }

                    }
                    AppManager.Instance.DataProvider.ScanControlEntities.EpcRfids.Remove(entityRec.TagEpcId);
                }

                // After the swap branch the key is already gone, so this removal only matters when
                // swapping is off. In that case the index entry is moved to entityRec, while the
                // earlier owner keeps its own TagEpcId value.
                if (AppManager.Instance.DataProvider.ScanControlEntities.EpcRfids.ContainsKey(entityRec.TagEpcId))
                {
                    AppManager.Instance.DataProvider.ScanControlEntities.EpcRfids.Remove(entityRec.TagEpcId);
                }

                AppManager.Instance.DataProvider.ScanControlEntities.EpcRfids.Add(entityRec.TagEpcId, entityRec);
            }



            // The serial index is handled exactly like the EPC index above: remove, optionally
            // strip the previous owner and mark it "U", then add the serial pointing at entityRec.
            // An empty serial on entityRec leaves SerRfids without an entry for it.
            if (!string.IsNullOrEmpty(entityRec.TagSerialNo))
            {
                //remove it if it already exists (swapping)
                if (performTagSwapping)
                {
                    if (AppManager.Instance.DataProvider.ScanControlEntities.SerRfids.TryGetValue(entityRec.TagSerialNo, out dupEntity))
                    {
                        dupEntity.TagSerialNo = string.Empty;
                        if (!"U".Equals(dupEntity.Scanned))
                        {
                            dupEntity.Scanned = "U";
                        }
                    }
                    AppManager.Instance.DataProvider.ScanControlEntities.SerRfids.Remove(entityRec.TagSerialNo);
                }

                if (AppManager.Instance.DataProvider.ScanControlEntities.SerRfids.ContainsKey(entityRec.TagSerialNo))
                {
                    AppManager.Instance.DataProvider.ScanControlEntities.SerRfids.Remove(entityRec.TagSerialNo);
                }

                AppManager.Instance.DataProvider.ScanControlEntities.SerRfids.Add(entityRec.TagSerialNo, entityRec);
            }
        }

        /// <summary>
        /// returns 1 if the server version is greater the the versionToCheck, -1 if the server version is less then the versionToCheck, 0 if they are the same.
        /// Example: 
        ///    if server version = 1.4.5 and versionToCheck = 1.4.5 then 0 is returned.
        ///    if server version = 1.4.5 and versionToCheck = 1.4.4 then 1 is returned.
        ///    if server version = 1.4.5 and versionToCheck = 1.5.5 then -1 is returned.
        /// </summary>
        public static int compareServerVersionWith(string versionToCheck)
        {
            // Uses System.Version, which compares each component as a number, so "1.10" is newer
            // than "1.9", unlike a plain string comparison. A missing component counts as lower
            // than zero, so "1.4" is older than "1.4.0". A null, empty or non-numeric version
            // string makes the constructor throw.
            Version serverVersion = new Version(AppManager.Instance.DataProvider.CompanyConfig.ServerVersion);
            Version checkingVersion = new Version(versionToCheck);

            if (serverVersion < checkingVersion)
            {
                return -1;
            }
            else if (serverVersion > checkingVersion)
            {
                return 1;
            }
            return 0;
        }
         /// <summary>
         /// Sets the tag serial number from a given tei string
         /// </summary>
        public static bool setTagsAssignmentFormControlsFromTeiString(string teiString, ref string tagSerialNo, List<string> requiredTeis)
        {
            // Only the SER item sets anything: other required identifiers are split out but
            // skipped by the final loop. Splitting on '*' or '/' yields one item per identifier.
            // Without delimiters, the string is cut at the positions of the required identifiers.
            // Example: "PNR 123 SER ABC" with SER and PNR required is cut at 0 and 8 into "PNR
            // 123" and "SER ABC", and tagSerialNo becomes "ABC".
            char[] delimiters = new char[] { '*', '/' };
            string[] tagItems = teiString.Split(delimiters);
            List<string> tagItemsToProcess = new List<string>();

            if (tagItems.Length.Equals(1))
            {
                List<int> idIndexs = new List<int>();
                // IndexOf returns only the first occurrence and is case-sensitive, so a repeated
                // identifier adds one cut point, and a lowercase "ser" adds none.
                int serIndex = teiString.IndexOf("SER");
                if (serIndex > -1 && requiredTeis.Contains("SER")) { idIndexs.Add(serIndex); }

                int mfrIndex = teiString.IndexOf("MFR");
                if (mfrIndex > -1 && requiredTeis.Contains("MFR")) { idIndexs.Add(mfrIndex); }

                int pnrIndex = teiString.IndexOf("PNR");
                // PNO is looked up only when PNR is absent or not required, so at most one of the
                // two becomes a cut point.
                if (pnrIndex > -1 && requiredTeis.Contains("PNR"))
                {
                    idIndexs.Add(pnrIndex);
                }
                else
                {
                    int pnoIndex = teiString.IndexOf("PNO");
                    if (pnoIndex > -1 && requiredTeis.Contains("PNO")) { idIndexs.Add(pnoIndex); }
                }

                int dmfIndex = teiString.IndexOf("DMF");
                if (dmfIndex > -1 && requiredTeis.Contains("DMF")) { idIndexs.Add(dmfIndex); }

                int expIndex = teiString.IndexOf("EXP");
                if (expIndex > -1 && requiredTeis.Contains("EXP")) { idIndexs.Add(expIndex); }


                // Sorting orders the cut points by their position in the string, not by lookup
                // order. Each slice then runs from one identifier to the next, and the last slice
                // runs to the end.
                idIndexs.Sort();
                for (int i = 0; i < idIndexs.Count; i++)
                {
                    int j = idIndexs[i];

                    if (i == idIndexs.Count - 1)
                    {
                        tagItemsToProcess.Add(teiString.Substring(j).Trim());
                    }
                    else
                    {
                        tagItemsToProcess.Add(teiString.Substring(j, idIndexs[i + 1] - j).Trim());
                    }
                }

            }
            else
            {
                // In the delimited form, an item is kept only if its first three characters are a
                // required identifier. Items shorter than three characters are ignored, and
                // embedded NUL characters are stripped from the items that are kept.
                foreach (string item in tagItems)
                {
                    if (item.Length >= 3 && requiredTeis.Contains(item.Substring(0, 3)))
                    {
                        tagItemsToProcess.Add(item.Replace("\0", ""));
                    }
                }
            }


            bool detailsLoaded = false;
            if (tagItemsToProcess.Count > 0)
            {
                for (int index = 0; index < tagItemsToProcess.Count; index++)
                {
                    try
                    {
                        // The identifier must be followed by a space: "SER ABC" gives "ABC", but
                        // "SERABC" is not matched. An item shorter than four characters makes
                        // Substring throw, and the empty catch skips that item. If several SER
                        // items are present, the last one wins.
                        if (tagItemsToProcess[index].ToUpper().Substring(0, 4).Equals("SER "))
                        {
                            tagSerialNo = tagItemsToProcess[index].Substring(4).ToUpper();
                            detailsLoaded = true;
                        }
                    }
                    catch
                    {

                    }
                }
            }

            return detailsLoaded;
        }


        /// <summary>
        /// Performs the parsing of the tag data according to the settings required
        /// </summary>
        public static void parseTagString(string tagString, ref string epc, ref string tagId, ref string teiString)
        {
            // Expects '|'-separated fields. Field 1 is "epc^tagId", and fields 2 and 3 optionally
            // carry identifier text after a two-character prefix. Field 0 is not read. Example:
            // "0|E1^T1|aaSER A|bbPNR B" gives epc "E1", tagId "T1" and teiString "SER A*PNR B".
            // Any exception, such as field 1 having no '^', is swallowed, and the outputs keep
            // whatever was set before it.
            try
            {
                string[] items = tagString.Split('|');
                teiString = string.Empty;
                if (items.Length > 1)
                {
                    string[] item = items[1].Split('^');
                    epc = item[0];
                    tagId = item[1];
                    if (items.Length > 2)
                    {
                        // A field of two characters or fewer has no text after its prefix and
                        // leaves teiString empty.
                        if (items[2].Length > 2)
                        {
                            teiString = items[2].Substring(2);
                        }
                        if (items.Length > 3)
                        {
                            if (items[3].Length > 2)
                            {
                                string tei4 = items[3].Substring(2);
                                if (!string.IsNullOrEmpty(tei4))
                                {
                                    if (string.IsNullOrEmpty(teiString))
                                    {
                                        teiString = tei4;
                                    }
                                    else
                                    {
                                        // The two fields are joined with '*', one of the
                                        // delimiters that
                                        // setTagsAssignmentFormControlsFromTeiString and
                                        // getMasterEntityCode split on. Each part is therefore
                                        // processed there as a separate item.
                                        teiString = teiString + "*" + tei4;
                                    }
                                }

                            }

                        }

                    }

                }

            }
            catch
            {

            }
        }
        /// <summary>
        /// Performs the parsing of the tag data according to the settings required
        /// </summary>
        public static void parseTagString(string tagString, ref string epc, ref string teiString)
        {
            // Same layout as the four-argument overload, except that field 1 is the EPC alone,
            // with no '^' part, and field 0 must parse as an integer whose value is not used
            // afterwards.
            try
            {
                string[] items = tagString.Split('|');
                //antenna
                int index = int.Parse(items[0]);

                // The integer parse runs before this reset, so a non-numeric first field throws
                // into the empty catch and leaves teiString and epc as the caller passed them.
                teiString = string.Empty;
                if (items.Length > 1)
                {
                    epc = items[1];

                    if (items.Length > 2)
                    {

                        if (items[2].Length > 2)
                        {
                            teiString = items[2].Substring(2);
                        }
                        if (items.Length > 3)
                        {
                            if (items[3].Length > 2)
                            {
                                string tei4 = items[3].Substring(2);

                                if (!string.IsNullOrEmpty(tei4))
                                {
                                    if (string.IsNullOrEmpty(teiString))
                                    {
                                        teiString = tei4;
                                    }
                                    else
                                    {
                                        teiString = teiString + "*" + tei4;
                                    }
                                }
                            }
                        }
                    }

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Works out which of two tags read in a first scan is the bin by comparing them with the
        /// one tag read in a second scan: the tag that appears again is the bin, the other is the
        /// flag. Example: scan 1 reads (E1,S1) and (E2,S2), scan 2 reads (E2,S2), so the bin gets
        /// E2/S2 and the flag gets E1/S1. Both EPC and serial must match. If neither tag matches,
        /// only the two subtypes are set.
        /// </summary>
        public static void determineBinFlagEntityDetails(string tagEpcId1_Scan1, string tagEpcId1_Scan2, string tagSerialNo1_Scan1, string tagSerialNo1_Scan2, string tagEpcId2_Scan1, string tagSerialNo2_Scan1, ref string binEntitySubtype, ref string flagEntitySubtype, ref string binTagEpcId, ref string binTagSerialNo, ref string flagTagEpcId, ref string flagTagSerialNo)
        {
            binEntitySubtype = AppManager.Instance.DataProvider.ScanControlEntities.BinEntitySubType;
            flagEntitySubtype = AppManager.Instance.DataProvider.ScanControlEntities.FlagEntitySubType;

            if (tagEpcId1_Scan2.Equals(tagEpcId1_Scan1) && tagSerialNo1_Scan2.Equals(tagSerialNo1_Scan1))
            {
                binTagEpcId = tagEpcId1_Scan1;
                binTagSerialNo = tagSerialNo1_Scan1;
                flagTagEpcId = tagEpcId2_Scan1;
                flagTagSerialNo = tagSerialNo2_Scan1;
            }
            else if (tagEpcId1_Scan2.Equals(tagEpcId2_Scan1) && tagSerialNo1_Scan2.Equals(tagSerialNo2_Scan1))
            {
                binTagEpcId = tagEpcId2_Scan1;
                binTagSerialNo = tagSerialNo2_Scan1;
                flagTagEpcId = tagEpcId1_Scan1;
                flagTagSerialNo = tagSerialNo1_Scan1;
            }
        }

        /// <summary>
        /// Resets required structures when a clear is done
        /// </summary>
        public static void resetStructuresAfterClearing()
        {
            // Resets both the scan-control side and the replenishment side. The id keys are set to
            // -1, the same value initialiseMain gives the loaded keys before anything is loaded.
            AppManager.Instance.DataProvider.ScanControlEntities.initRfids();
            AppManager.Instance.DataProvider.ScanControlEntities.Modified = false;
            AppManager.Instance.DataProvider.Locations.Clear();
            AppManager.Instance.DataProvider.EntitySubtypes.Clear();
            AppManager.Instance.DataProvider.StopTrackingList.Clear();
            AppManager.Instance.Settings.SelectedIdKey = -1;
            AppManager.Instance.Settings.LoadedIdKey = -1;

            AppManager.Instance.DataProvider.ReplenishmentEntities.initBins();
            AppManager.Instance.DataProvider.ReplenishmentEntities.Modified = false;
            AppManager.Instance.Settings.SelectedReplenishmentIdKey = -1;
            AppManager.Instance.Settings.LoadedReplenishmentIdKey = -1;
        }


        /// <summary>
        /// Initializes the main screen variables
        /// </summary>
        public static void initialiseMain()
        {
            // On WD the names are bare, so file calls resolve them against the process's current
            // directory. On every other platform they are joined to ApplicationDir with
            // pathCombine.
            if (AppManager.Instance.Platform.Equals(PlatformType.WD))
            {
                AppManager.Instance.XmlUploadFile = "scan.xml";
                AppManager.Instance.FileDescFile = "files.xml";
                AppManager.Instance.ReplenishmentFileDescFile = "rep_files.xml";
            }
            else
            {
                AppManager.Instance.XmlUploadFile = pathCombine(AppManager.Instance.Settings.ApplicationDir, "scan.xml");
                AppManager.Instance.FileDescFile = pathCombine(AppManager.Instance.Settings.ApplicationDir, "files.xml");
                AppManager.Instance.ReplenishmentFileDescFile = pathCombine(AppManager.Instance.Settings.ApplicationDir, "rep_files.xml");
            }

            // New lists replace the current file lists rather than clearing them, so any other
            // holder of the old lists keeps their contents.
            AppManager.Instance.Settings.CurrentFiles = new List<FileDescription>();
            AppManager.Instance.Settings.CurrentReplenishmentFiles = new List<FileDescription>();
            AppManager.Instance.Settings.LoadedIdKey = -1;
            AppManager.Instance.Settings.LoadedReplenishmentIdKey = -1;
            AppManager.Instance.Settings.ClearExistingData = false;
            AppManager.Instance.Settings.DoRescan = false;
        }


        /// <summary>
        /// Merges the Entity and the read tags structures
        /// </summary>
        public static void mergeScans()
        {
            // For every entity, looks up its read record by
            // EntityId|EntitySubtypeId|EntityCode|TagIndex. processScanMaintenanceTags,
            // updateTagFromException and updateTagFromAssignment build the same key, so changing
            // its format in one place breaks the matching.
            EntityReadTag tag = null;

            foreach (EntityRfidTag entityRec in AppManager.Instance.DataProvider.ScanControlEntities.EntitiesList)
            {
                // Searched readTags key set
                string recKey = entityRec.EntityId
                        + "|" + entityRec.EntitySubtypeId
                        + "|" + entityRec.EntityCode
                        + "|" + entityRec.TagIndex;

                // For an entity outside the selected location, a read record only refreshes the
                // entity's fields. The indexes are not touched, and an unread entity keeps its
                // Scanned value.
                if (AppManager.Instance.Settings.SelectedLocation != null && !AppManager.Instance.Settings.SelectedLocation.LocationId.Equals(entityRec.LocationId))
                {
                    if (AppManager.Instance.DataProvider.ReadTags.TryGetValue(recKey, out tag))
                    {
                        syncTag(entityRec, tag);
                    }
                }
                else
                {
                    // Search for previous read tags
                    if (AppManager.Instance.DataProvider.ReadTags.TryGetValue(recKey, out tag))
                    {
                        syncTag(entityRec, tag);
                        // Original tag values on a read record come from updateTagFromAssignment.
                        // Here the indexes are moved from the old tag to the new one with swapping
                        // off, so no other record is stripped of its tag.
                        if (!string.IsNullOrEmpty(tag.OrigTagEpcId) || !string.IsNullOrEmpty(tag.OrigTagSerialNo))
                        {
                            updateEpcSerStructures(tag.OrigTagEpcId, tag.OrigTagSerialNo, entityRec, false, false);
                        }
                    }
                    else
                    {
                        // An unread entity is reset to "N" unless it is already "M" or its
                        // DisplayField is in ScannedDisplayFields. Example: an entity left at "Y"
                        // by an earlier pass, with no read record and an unscanned display field,
                        // becomes "N".
                        if (!"M".Equals(entityRec.Scanned) && !AppManager.Instance.DataProvider.ScannedDisplayFields.Contains(entityRec.DisplayField))
                        {
                            entityRec.Scanned = "N";
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Returns null when the serial has no entry in SerRfids.
        /// </summary>
        public static EntityRfidTag getRfidbySer(string tag)
        {
            EntityRfidTag rfid = null;
            AppManager.Instance.DataProvider.ScanControlEntities.SerRfids.TryGetValue(tag, out rfid);
            return rfid;
        }

        public static EntityRfidTag getRfidbyEpc(string tagEpc)
        {
            EntityRfidTag rfid = null;
            AppManager.Instance.DataProvider.ScanControlEntities.EpcRfids.TryGetValue(tagEpc, out rfid);
            return rfid;
        }

        /// <summary>
        /// Performs the process of the rescan maintenance tags
        /// </summary>
        public static void processScanMaintenanceTags(ref int tagsCount, ref int tagsMoved)
        {

            // Turns the tags collected in AsTagEpc and AsTag into ReadTags records and counts
            // them. tagsCount and tagsMoved are only ever incremented, so callers must start them
            // at zero. Tags that are in neither index are ignored. MovedTagProcessing decides how
            // a tag found away from the selected location is handled: "M" moves it, "C" marks it
            // moved unless it is already "Y", and "N" leaves it unchanged and uncounted.
            EntityRfidTag rfid = null;

            foreach (var lhtTag in AppManager.Instance.DataProvider.AsTagEpc)
            {
                rfid = getRfidbyEpc(lhtTag.Key);
                if (rfid != null)
                {
                    EntityReadTag readTag = null;
                    string recKey = rfid.EntityId
                                        + "|" + rfid.EntitySubtypeId
                                        + "|" + rfid.EntityCode
                                        + "|" + rfid.TagIndex;

                    // An existing read record is reused, so a tag that is read again updates its
                    // record instead of adding a second one. A new record starts as a copy of the
                    // entity.
                    if (!AppManager.Instance.DataProvider.ReadTags.TryGetValue(recKey, out readTag))
                    {
                        readTag = copyTag(rfid);
                        AppManager.Instance.DataProvider.ReadTags.Add(recKey, readTag);
                    }

                    // A tag reaching this point came from the reader, so the manual flag is
                    // cleared even if an earlier exception scan set it.
                    readTag.ManuallyScanned = "N";

                    // Example with "M": the selected location is L2 and the record is at L1, so
                    // Scanned becomes "M", LocationId becomes L2 and tagsMoved goes up by one.
                    // Because the record now sits at L2, a later pass sees the selected location
                    // and, finding "M", counts it in tagsMoved again rather than tagsCount.
                    if (AppManager.Instance.Settings.SelectedLocation != null && !AppManager.Instance.Settings.SelectedLocation.LocationId.Equals(readTag.LocationId))
                    {
                        if ("M".Equals(AppManager.Instance.DataProvider.ScanControlEntities.MovedTagProcessing))
                        {
                            readTag.Scanned = "M";
                            readTag.LocationId = AppManager.Instance.Settings.SelectedLocation.LocationId;
                            tagsMoved++;
                        }
                        else if ("C".Equals(AppManager.Instance.DataProvider.ScanControlEntities.MovedTagProcessing))
                        {
                            if (!"Y".Equals(readTag.Scanned))
                            {
                                readTag.Scanned = "M";
                                tagsMoved++;
                            }

                        }
                    }
                    else
                    {
                        // At the selected location, or with none selected, a tag counts as found
                        // under every mode. The exception is "M", where a record already marked
                        // "M" keeps that mark and adds to tagsMoved instead.
                        if ("M".Equals(AppManager.Instance.DataProvider.ScanControlEntities.MovedTagProcessing))
                        {
                            if (!"M".Equals(readTag.Scanned))
                            {
                                readTag.Scanned = "Y";
                                tagsCount++;
                            }
                            else
                            {
                                tagsMoved++;
                            }
                        }
                        else if ("N".Equals(AppManager.Instance.DataProvider.ScanControlEntities.MovedTagProcessing))
                        {
                            readTag.Scanned = "Y";
                            tagsCount++;
                        }
                        else if ("C".Equals(AppManager.Instance.DataProvider.ScanControlEntities.MovedTagProcessing))
                        {
                            readTag.Scanned = "Y";
                            tagsCount++;
                        }

                    }
                }
            }

            // Serial-read tags: each key in AsTag is a serial, looked up in SerRfids. The value is
            // whatever EPC id addTag or processTrackTag stored alongside it.
            foreach (var lhtTag in AppManager.Instance.DataProvider.AsTag)
            {
                string serial = lhtTag.Key;
                string epcId = lhtTag.Value;
                rfid = getRfidbySer(serial);
                if (rfid != null)
                {
                    EntityReadTag readTag = null;
                    string recKey = rfid.EntityId
                                        + "|" + rfid.EntitySubtypeId
                                        + "|" + rfid.EntityCode
                                        + "|" + rfid.TagIndex;

                    if (!AppManager.Instance.DataProvider.ReadTags.TryGetValue(recKey, out readTag))
                    {
                        readTag = copyTag(rfid);
                        AppManager.Instance.DataProvider.ReadTags.Add(recKey, readTag);
                    }

                    readTag.ManuallyScanned = "N";

                    // A non-empty stored value replaces the record's TagEpcId. processTrackTag can
                    // store several ids joined by '|', and that joined text is copied as it is. An
                    // empty value, as addTag stores, keeps the entity's own EPC.
                    if (!string.IsNullOrEmpty(epcId))
                    {
                        readTag.TagEpcId = epcId;
                    }

                    // The location and MovedTagProcessing handling repeats the EPC loop exactly,
                    // so a change to one loop needs the same change in the other.
                    if (AppManager.Instance.Settings.SelectedLocation != null && !AppManager.Instance.Settings.SelectedLocation.LocationId.Equals(readTag.LocationId))
                    {

                        if ("M".Equals(AppManager.Instance.DataProvider.ScanControlEntities.MovedTagProcessing))
                        {
                            readTag.Scanned = "M";
                            readTag.LocationId = AppManager.Instance.Settings.SelectedLocation.LocationId;
                            tagsMoved++;
                        }
                        else if ("C".Equals(AppManager.Instance.DataProvider.ScanControlEntities.MovedTagProcessing))
                        {
                            if (!"Y".Equals(readTag.Scanned))
                            {
                                readTag.Scanned = "M";
                                tagsMoved++;
                            }

                        }

                    }
                    else
                    {
                        if ("M".Equals(AppManager.Instance.DataProvider.ScanControlEntities.MovedTagProcessing))
                        {
                            if (!"M".Equals(readTag.Scanned))
                            {
                                readTag.Scanned = "Y";
                                tagsCount++;
                            }
                            else
                            {
                                tagsMoved++;
                            }
                        }
                        else if ("N".Equals(AppManager.Instance.DataProvider.ScanControlEntities.MovedTagProcessing))
                        {
                            readTag.Scanned = "Y";
                            tagsCount++;
                        }
                        else if ("C".Equals(AppManager.Instance.DataProvider.ScanControlEntities.MovedTagProcessing))
                        {
                            readTag.Scanned = "Y";
                            tagsCount++;
                        }

                    }
                }
            }
        }


        /// <summary>
        /// Performs the process of the read other tags array list.
        /// </summary>
        public static void readOtherTags()
        {
            // Copies OtherTags, which maps a tag id to a location id, into ReadOtherTags under the
            // key tagId|locationId. The same tag seen at two locations therefore gives two
            // entries, while a repeat at one location overwrites. Example: "T1" at "L1" gives
            // "T1|L1", and a null location gives "T1|".
            foreach (var lhtTag in AppManager.Instance.DataProvider.OtherTags)
            {
                string key = lhtTag.Key + "|" + (string.IsNullOrEmpty(lhtTag.Value) ? "" : lhtTag.Value);
                if (AppManager.Instance.DataProvider.ReadOtherTags.ContainsKey(key))
                {
                    AppManager.Instance.DataProvider.ReadOtherTags[key] = lhtTag.Value;
                }
                else
                {
                    AppManager.Instance.DataProvider.ReadOtherTags.Add(key, lhtTag.Value);
                }
            }
        }

        /// <summary>
        /// Returns the exception record status for the referenced entity.
        /// </summary>
        public static void getExceptionRecordStatus(EntityRfidTag entityRec, bool showScanned, ref string status)
        {
            // status must be non-null on entry because it is compared with "OK". The first failed
            // check replaces "OK", and later failures are appended after ". ". Example: an expired
            // item with overdue calibration becomes "EXPIRED on D1. CALIB OVERDUE since D2".
            EntityAttributes entityAttributes = null;
            // Attributes are keyed by EntitySubtypeId|EntityCode, not by the four-part read key,
            // so every tag index of one entity shares them. An entity without attributes is
            // checked only by the final Scanned rewrite.
            if (AppManager.Instance.DataProvider.ScanControlEntities.EntityAttributesList.TryGetValue(entityRec.EntitySubtypeId + "|" + entityRec.EntityCode, out entityAttributes))
            {
                if (AppManager.Instance.DataProvider.ScanControlEntities.ReportExpiredItems)
                {
                    if (!string.IsNullOrEmpty(entityAttributes.ExpiryDate))
                    {
                        // Each date must be exactly yyyy-MM-dd, or ParseExact throws to the
                        // caller. The comparison is against DateTime.Today, so an item dated today
                        // is not yet reported.
                        DateTime dt = DateTime.ParseExact(entityAttributes.ExpiryDate, "yyyy-MM-dd", CultureInfo.CurrentCulture);
                        if (dt < DateTime.Today)
                        {
                            string strStatus = string.Format("EXPIRED on {0}", entityAttributes.ExpiryDate);
                            if (status.Equals("OK"))
                            {
                                status = strStatus;
                            }
                            else
                            {
                                status = status + ". " + strStatus;
                            }
                        }
                    }
                }
                if (AppManager.Instance.DataProvider.ScanControlEntities.ReportOverdueCalibrationItems)
                {
                    if (!string.IsNullOrEmpty(entityAttributes.CalibrationDate))
                    {
                        DateTime dt = DateTime.ParseExact(entityAttributes.CalibrationDate, "yyyy-MM-dd", CultureInfo.CurrentCulture);
                        if (dt < DateTime.Today)
                        {
                            string strStatus = string.Format("CALIB OVERDUE since {0}", entityAttributes.CalibrationDate);
                            if (status.Equals("OK"))
                            {
                                status = strStatus;
                            }
                            else
                            {
                                status = status + ". " + strStatus;
                            }

                        }
                    }
                }

                if (AppManager.Instance.DataProvider.ScanControlEntities.ReportShelfLifeItems)
                {
                    if (!string.IsNullOrEmpty(entityAttributes.ShelfLifeDate))
                    {
                        DateTime dt = DateTime.ParseExact(entityAttributes.ShelfLifeDate, "yyyy-MM-dd", CultureInfo.CurrentCulture);
                        if (dt < DateTime.Today)
                        {
                            string strStatus = string.Format("SHELF LIFE EXCEEDED {0}", entityAttributes.ShelfLifeDate);
                            if (status.Equals("OK"))
                            {
                                status = strStatus;
                            }
                            else
                            {
                                status = status + ". " + strStatus;
                            }

                        }
                        // The warning covers dates from today through today plus the window.
                        // Example: with a window of 7 and a shelf-life date 3 days ahead, the
                        // status gains "SHELF LIFE WILL EXCEED". Past dates already got the
                        // exceeded message and fall outside the window. A window of zero or less
                        // turns the warning off.
                        if (AppManager.Instance.DataProvider.ScanControlEntities.ShelfLifeExpirationWindow > 0)
                        {
                            DateTime dt1 = DateTime.Today.AddDays(AppManager.Instance.DataProvider.ScanControlEntities.ShelfLifeExpirationWindow);
                            if (dt >= DateTime.Today && dt <= dt1)
                            {
                                string strStatus = string.Format("SHELF LIFE WILL EXCEED {0}", entityAttributes.ShelfLifeDate);
                                if (status.Equals("OK"))
                                {
                                    status = strStatus;
                                }
                                else
                                {
                                    status = status + ". " + strStatus;
                                }

                            }
                        }
                    }
                }


            }

            // Only a status that is still "OK" after every check becomes "Scanned" when
            // showScanned is set, so any warning text takes priority.
            if (status.Equals("OK") & showScanned)
            {
                status = "Scanned";
            }
        }

        /// <summary>
        /// Searches and evaluates the entity record for the selected entity from the scan control
        /// </summary>
        public static void updateTagFromException(string locationId, string displayField, string entityId, string entitySubtypeId, string tagEpcId, string tagSerialNo, string entityCode, string tagIndex, int markTagAs, bool calledFromExceptionScan, bool isMultiScanNull, ref string tagIdentifier, ref SerOrEPC serOrEpc, ref bool addTag)
        {
            // In exception-scan mode the change goes to ReadTags. Otherwise it goes directly to
            // the matching entity in the entity list. addTag is reset first, so it is true only
            // when a new read record should also be passed to the tag-reading side.
            addTag = false;
            if (calledFromExceptionScan)
            {
                EntityReadTag readTag = null;
                string key = entityId + "|"
                                + entitySubtypeId + "|"
                                + entityCode + "|"
                                + tagIndex;
                if (AppManager.Instance.DataProvider.ReadTags.TryGetValue(key, out readTag))
                {
                    // markTagAs 0 on an existing read record removes it. Any other value leaves
                    // the existing record as it is.
                    if (markTagAs == 0)
                    {
                        AppManager.Instance.DataProvider.ReadTags.Remove(key);
                    }

                }
                else
                {
                    // A missing record is always created as scanned and manually scanned, whatever
                    // markTagAs holds, using the same four-part key as mergeScans.
                    readTag = new EntityReadTag
                    {
                        EntityId = entityId,
                        LocationId = locationId,
                        EntitySubtypeId = entitySubtypeId,
                        EntityCode = entityCode,
                        DisplayField = displayField,
                        TagSerialNo = tagSerialNo,
                        TagEpcId = tagEpcId,
                        Scanned = "Y",
                        ManuallyScanned = "Y",
                        TagIndex = tagIndex
                    };
                    AppManager.Instance.DataProvider.ReadTags.Add(key, readTag);

                    // Only a new record with isMultiScanNull false sets the outputs. The EPC is
                    // used when it is non-empty, otherwise the serial, which is the same choice
                    // addTag takes as its input.
                    if (!isMultiScanNull)
                    {
                        if (!string.IsNullOrEmpty(readTag.TagEpcId))
                        {
                            serOrEpc = SerOrEPC.Epc;
                            tagIdentifier = readTag.TagEpcId;
                        }
                        else
                        {
                            serOrEpc = SerOrEPC.Ser;
                            tagIdentifier = readTag.TagSerialNo;
                        }
                        addTag = true;
                    }

                }
            }
            else
            {
                // markTagAs 1 sets both flags to "Y", and any other value sets them to "N". Only
                // the first entity with the matching four-part identity changes, and its identity
                // fields must be non-null for Equals to run.
                foreach (EntityRfidTag entityRfidTag in AppManager.Instance.DataProvider.ScanControlEntities.EntitiesList)
                {
                    if (entityRfidTag.EntityId.Equals(entityId) &&
                            entityRfidTag.EntitySubtypeId.Equals(entitySubtypeId) &&
                            entityRfidTag.EntityCode.Equals(entityCode) &&
                            entityRfidTag.TagIndex.Equals(tagIndex))
                    {
                        entityRfidTag.Scanned = (markTagAs == 1 ? "Y" : "N");
                        entityRfidTag.ManuallyScanned = (markTagAs == 1 ? "Y" : "N");
                        break;
                    }
                }
            }
        }



        /// <summary>
        /// initializes structures for the tag readign session.
        /// </summary>
        public static bool initialiseTagsOnMultiScanInit()
        {

            // The build runs once per session. IsListLoaded is set at the end and cleared by
            // resetMultiScanData, so later calls skip straight to the OtherTags step.
            if (!AppManager.Instance.DataProvider.IsListLoaded)
            {
                // Clearing every scan map before rebuilding keeps tags from an earlier session
                // from being treated as already read or already expected.
                if (AppManager.Instance.DataProvider.LhtEpc.Count > 0)
                {
                    AppManager.Instance.DataProvider.LhtEpc.Clear();
                }
                if (AppManager.Instance.DataProvider.AsTagEpc.Count > 0)
                {
                    AppManager.Instance.DataProvider.AsTagEpc.Clear();
                }
                if (AppManager.Instance.DataProvider.Lht.Count > 0)
                {
                    AppManager.Instance.DataProvider.Lht.Clear();
                }
                if (AppManager.Instance.DataProvider.AsTag.Count > 0)
                {
                    AppManager.Instance.DataProvider.AsTag.Clear();
                }
                if (AppManager.Instance.DataProvider.ReScanStructure.Count > 0)
                {
                    AppManager.Instance.DataProvider.ReScanStructure.Clear();
                }
                if (AppManager.Instance.DataProvider.ScannedTagIDsAndValues.Count > 0)
                {
                    AppManager.Instance.DataProvider.ScannedTagIDsAndValues.Clear();
                }
                if (AppManager.Instance.DataProvider.ScannedDisplayFields.Count > 0)
                {
                    AppManager.Instance.DataProvider.ScannedDisplayFields.Clear();
                }

                // An entity with an EPC goes into LhtEpc; otherwise one with a serial goes into
                // Lht. Both map the tag to the entity's DisplayField. An entity with both is
                // indexed only by EPC, and one with neither is still counted below.
                foreach (EntityRfidTag rec in AppManager.Instance.DataProvider.ScanControlEntities.EntitiesList)
                {
                    //inverirse mapping of tag to display(location)
                    string desc = rec.DisplayField;

                    if (!string.IsNullOrEmpty(rec.TagEpcId))
                    {
                        try
                        {
                            // A repeated EPC or serial makes Add throw, and the method returns
                            // false with IsListLoaded still false and the maps partly filled. A
                            // later call then clears them and tries again.
                            AppManager.Instance.DataProvider.LhtEpc.Add(rec.TagEpcId, desc);
                        }
                        catch
                        {
                            return false;
                        }
                    }
                    else if (!string.IsNullOrEmpty(rec.TagSerialNo))
                    {
                        try
                        {
                            AppManager.Instance.DataProvider.Lht.Add(rec.TagSerialNo, desc);
                        }
                        catch
                        {
                            return false;
                        }
                    }


                    // ReScanStructure keeps one Counts per DisplayField, for the selected location
                    // only, or for all entities when none is selected. Example: three entities
                    // with display field "Shelf A" at the selected location give one entry whose
                    // incrementExpectedCounter was called three times.
                    if (AppManager.Instance.Settings.SelectedLocation == null || (AppManager.Instance.Settings.SelectedLocation != null && AppManager.Instance.Settings.SelectedLocation.LocationId.Equals(rec.LocationId)))
                    {

                        Counts counts = null;
                        if (AppManager.Instance.DataProvider.ReScanStructure.TryGetValue(desc, out counts))
                        {
                            counts.incrementExpectedCounter();
                        }
                        else
                        {
                            counts = new Counts();
                            counts.incrementExpectedCounter();
                            AppManager.Instance.DataProvider.ReScanStructure.Add(desc, counts);
                        }
                    }
                }

                AppManager.Instance.DataProvider.IsListLoaded = true;
                // RecordOtherTags and LocationId are captured only here, so changing the control
                // or location afterwards has no effect until the session is reset.
                // SelectedScanControl must be set, or this line throws.
                AppManager.Instance.DataProvider.RecordOtherTags = AppManager.Instance.Settings.SelectedScanControl.RecordOtherScannedTags;
                if (AppManager.Instance.Settings.SelectedLocation != null)
                {
                    AppManager.Instance.DataProvider.LocationId = AppManager.Instance.Settings.SelectedLocation.LocationId;
                }
            }

            // This runs on every call, outside the once-only block. Without a growing scan list,
            // earlier other tags are discarded each time; with one, they keep accumulating.
            if (!AppManager.Instance.Settings.SelectedScanControl.EnableGrowingScanList)
            {
                AppManager.Instance.DataProvider.OtherTags.Clear();
            }

            return true;
        }

        /// <summary>
        /// Moves an expected tag from LhtEpc or Lht into AsTagEpc or AsTag with an empty value and
        /// returns true. An unexpected or already moved tag returns false and changes nothing.
        /// IsTagAdded is not set here.
        /// </summary>
        public static bool addTag(SerOrEPC serOrEpc, string tag)
        {
            if (serOrEpc.Equals(SerOrEPC.Epc))
            {
                if (AppManager.Instance.DataProvider.LhtEpc.ContainsKey(tag))
                {
                    AppManager.Instance.DataProvider.AsTagEpc.Add(tag, string.Empty);
                    AppManager.Instance.DataProvider.LhtEpc.Remove(tag);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                if (AppManager.Instance.DataProvider.Lht.ContainsKey(tag))
                {
                    AppManager.Instance.DataProvider.AsTag.Add(tag, string.Empty);
                    AppManager.Instance.DataProvider.Lht.Remove(tag);
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Process a newly found tag to identify expected tags and store unexpected tags when recording is done on the :"other scanned tags" structure.
        /// </summary>
        public static bool processGrowingListTrackTag(string newTagID, string newTagFound)
        {
            // Never checks the expected maps. Every new id is recorded in ScannedTagIDsAndValues,
            // and, when recording is on, also in OtherTags with the session LocationId. Returns
            // true only when the id is newly added to OtherTags, so a repeat read, or recording
            // being off, gives false.
            if (!AppManager.Instance.DataProvider.ScannedTagIDsAndValues.ContainsKey(newTagID))
            {
                AppManager.Instance.DataProvider.ScannedTagIDsAndValues.Add(newTagID, newTagFound);
            }

            if (AppManager.Instance.DataProvider.RecordOtherTags)
            {
                if (!AppManager.Instance.DataProvider.OtherTags.ContainsKey(newTagID))
                {
                    AppManager.Instance.DataProvider.OtherTags.Add(newTagID, AppManager.Instance.DataProvider.LocationId);
                    AppManager.Instance.DataProvider.IsTagAdded = true;

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Handles one reader hit, where newTagID is the id read and newTagFound an optional serial
        /// read with it. A hit already in the read maps is ignored. Otherwise the EPC map is tried,
        /// then the serial map. A match moves the tag into the read maps and may clear its display
        /// field's count. A non-match is stored as an other tag when recording is on.
        /// </summary>
        public static void processTrackTag(string newTagID, string newTagFound, ref string thePos, ref bool removeTag)
        {
            removeTag = false;

            // A hit counts as already read when the id is in AsTagEpc, or when the serial is in
            // AsTag paired with exactly this id. A serial paired with a different id passes this
            // check and reaches the join branch below.
            if (!(AppManager.Instance.DataProvider.AsTagEpc.ContainsKey(newTagID) ||
                                            (!string.IsNullOrEmpty(newTagFound) && AppManager.Instance.DataProvider.AsTag.ContainsKey(newTagFound) && AppManager.Instance.DataProvider.AsTag[newTagFound].Equals(newTagID))))
            {
                thePos = null;
                SerOrEPC serOrEpc = SerOrEPC.Ser;

                // thePos receives the expected entity's DisplayField. It then serves as the
                // matched flag for the rest of the method.
                AppManager.Instance.DataProvider.LhtEpc.TryGetValue(newTagID, out thePos);
                if (!string.IsNullOrEmpty(thePos))
                {
                    serOrEpc = SerOrEPC.Epc;
                }
                else
                {
                    // With no serial there is nothing more to look up, so the id is recorded as
                    // unexpected and the method returns. This Add, like the later ones, expects
                    // newTagID not to be in ScannedTagIDsAndValues yet.
                    if (string.IsNullOrEmpty(newTagFound))
                    {
                        AppManager.Instance.DataProvider.ScannedTagIDsAndValues.Add(newTagID, string.Empty);
                        if (AppManager.Instance.DataProvider.RecordOtherTags)
                        {
                            AppManager.Instance.DataProvider.OtherTags.Add(newTagID, AppManager.Instance.DataProvider.LocationId);
                            AppManager.Instance.DataProvider.IsTagAdded = true;
                        }
                        return;
                    }

                    AppManager.Instance.DataProvider.Lht.TryGetValue(newTagFound, out thePos);
                    if (!string.IsNullOrEmpty(thePos))
                    {
                        serOrEpc = SerOrEPC.Ser;
                    }
                }


                // A serial already read with a different id: the new id is appended with '|', so
                // "T1" followed by "T2" gives "T1|T2". No counts or expected maps change.
                if (serOrEpc.Equals(SerOrEPC.Ser) && AppManager.Instance.DataProvider.AsTag.ContainsKey(newTagFound) && !AppManager.Instance.DataProvider.AsTag[newTagFound].Equals(newTagID))
                {
                    AppManager.Instance.DataProvider.AsTag[newTagFound] = AppManager.Instance.DataProvider.AsTag[newTagFound] + "|" + newTagID;
                    AppManager.Instance.DataProvider.ScannedTagIDsAndValues.Add(newTagID, newTagFound);
                }
                else if (!string.IsNullOrEmpty(thePos))
                {
                    Counts counts = null;
                    // The first hit for a display field removes that field's whole ReScanStructure
                    // entry, whatever its expected count. Only that hit sets removeTag and removes
                    // the tag from its expected map. Later hits for the same field only set
                    // IsTagAdded, but they are still moved into the read maps below.
                    if (AppManager.Instance.DataProvider.ReScanStructure.TryGetValue(thePos, out counts))
                    {
                        removeTag = true;

                        AppManager.Instance.DataProvider.ReScanStructure.Remove(thePos);
                        if (serOrEpc.Equals(SerOrEPC.Epc))
                        {
                            AppManager.Instance.DataProvider.LhtEpc.Remove(newTagID);
                        }
                        else
                        {
                            AppManager.Instance.DataProvider.Lht.Remove(newTagFound);
                        }
                        AppManager.Instance.DataProvider.IsTagAdded = true;
                    }
                    else
                    {
                        AppManager.Instance.DataProvider.IsTagAdded = true;
                    }
                    AppManager.Instance.DataProvider.ScannedTagIDsAndValues.Add(newTagID, newTagFound);

                    // AsTagEpc stores an empty value for EPC matches. AsTag stores the id read
                    // with the serial, which the join branch and processScanMaintenanceTags later
                    // read.
                    if (serOrEpc.Equals(SerOrEPC.Epc))
                    {
                        AppManager.Instance.DataProvider.AsTagEpc.Add(newTagID, string.Empty);
                    }
                    else
                    {
                        AppManager.Instance.DataProvider.AsTag.Add(newTagFound, newTagID);
                    }
                }
                else
                {
                    // No match in either map: the id is recorded as seen and, if recording is on,
                    // as an other tag at the session location.
                    AppManager.Instance.DataProvider.ScannedTagIDsAndValues.Add(newTagID, newTagFound);
                    if (AppManager.Instance.DataProvider.RecordOtherTags)
                    {
                        AppManager.Instance.DataProvider.OtherTags.Add(newTagID, AppManager.Instance.DataProvider.LocationId);
                        AppManager.Instance.DataProvider.IsTagAdded = true;
                    }
                }

            }
        }

        /// <summary>
        /// Copies six persisted fields from a SettingsBO into Settings. DebugLevel, which
        /// calcSettingsLine writes, is not copied back here.
        /// </summary>
        public static void loadSettingsFromMemory(SettingsBO settings)
        {
            AppManager.Instance.Settings.ServerAddress = settings.Server;
            AppManager.Instance.Settings.CompanyCode = settings.CompanyCode;
            AppManager.Instance.Settings.Http = settings.Http;
            AppManager.Instance.Settings.AcceptAllCerts = settings.AcceptAllCerts;
            AppManager.Instance.Settings.InitReaderPowerPercent = settings.InitReaderPowerLevel;
            AppManager.Instance.Settings.SelectedReaderType = settings.SelectedReaderType;
        }

        /// <summary>
        /// Defaults: empty server and company code, Http on, AcceptAllCerts off, reader power 1 and
        /// no reader type.
        /// </summary>
        public static void resetSettings()
        {
            AppManager.Instance.Settings.ServerAddress = string.Empty;
            AppManager.Instance.Settings.CompanyCode = string.Empty;
            AppManager.Instance.Settings.Http = true;
            AppManager.Instance.Settings.AcceptAllCerts = false;
            AppManager.Instance.Settings.InitReaderPowerPercent = 1;
            AppManager.Instance.Settings.SelectedReaderType = "";
        }

        /// <summary>
        /// Collects every bin that holds a bag with this id, since the same bag id can appear under
        /// several bins. The lists are appended to, not cleared, and the result says whether
        /// anything matched. Null bins and bags are skipped.
        /// </summary>
        public static bool isValidBagScanned(string scannedValue, ref List<string> binIdsForScannedBag, ref List<BagEntity> bagEntities)
        {
            bool foundBag = false;
            foreach (KeyValuePair<string, BinEntity> pair in AppManager.Instance.DataProvider.ReplenishmentEntities.Bins)
            {
                BinEntity binEntity = pair.Value;
                if (binEntity != null)
                {
                    foreach (KeyValuePair<string, BagEntity> pair2 in binEntity.Bags)
                    {
                        BagEntity bagEntity = pair2.Value;
                        if (bagEntity != null)
                        {
                            if (scannedValue.Equals(bagEntity.BagId))
                            {
                                binIdsForScannedBag.Add(binEntity.BinId);
                                bagEntities.Add(bagEntity);
                                foundBag = true;
                            }
                        }
                    }
                }
            }
            return foundBag;
        }

        /// <summary>
        /// Stops at the first bin whose bags hold the id, so when the id appears in several bins,
        /// the enumeration order of Bins decides which one is returned. On false, both outputs keep
        /// the caller's values.
        /// </summary>
        public static bool isValidBagScanned(string scannedValue, ref string binIdForScannedBag, ref BagEntity bagEntity)
        {
            foreach (KeyValuePair<string, BinEntity> pair in AppManager.Instance.DataProvider.ReplenishmentEntities.Bins)
            {
                BinEntity binEntity = pair.Value;
                if (binEntity != null)
                {
                    foreach (KeyValuePair<string, BagEntity> pair2 in binEntity.Bags)
                    {
                        BagEntity localBagEntity = pair2.Value;
                        if (localBagEntity != null)
                        {
                            if (scannedValue.Equals(localBagEntity.BagId))
                            {
                                binIdForScannedBag = binEntity.BinId;
                                bagEntity = localBagEntity;
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Looks up the bin by its key, then the bag within it. If the bin is found but the bag is
        /// not, false is returned with binEntity still set and bagEntity null.
        /// </summary>
        public static bool retrieveBinAndBagEntities(string binId, string bagId, ref BinEntity binEntity, ref BagEntity bagEntity)
        {
            binEntity = null;
            bagEntity = null;

            //get bin entity for bin location
            if (!AppManager.Instance.DataProvider.ReplenishmentEntities.Bins.TryGetValue(binId, out binEntity))
            {
                return false;
            }

            //get bag entity for bag
            if (!binEntity.Bags.TryGetValue(bagId, out bagEntity))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true as soon as one non-null bag has Scanned other than "Y". Null bins and bags
        /// are skipped, so an empty structure gives false.
        /// </summary>
        public static bool unscannedBagsExist()
        {
            foreach (KeyValuePair<string, BinEntity> pair in AppManager.Instance.DataProvider.ReplenishmentEntities.Bins)
            {
                BinEntity binEntity = pair.Value;
                if (binEntity != null)
                {
                    foreach (KeyValuePair<string, BagEntity> pair2 in binEntity.Bags)
                    {
                        BagEntity localBagEntity = pair2.Value;
                        if (localBagEntity != null)
                        {
                            if (!"Y".Equals(localBagEntity.Scanned))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// In exception-scan mode the assignment becomes a new ReadTags record carrying the
        /// original tag values, which mergeScans later uses to re-index the entity. Otherwise the
        /// entity list and indexes are updated immediately. True is returned only when a read
        /// record already exists, and that record is left unchanged. updateMsg becomes "addTag" or
        /// "saveScanControl", or stays empty.
        /// </summary>
        public static bool updateTagFromAssignment(string origTagEpcId, string origTagSerialNo, bool performEpcSwapping, bool performTagSwapping,
                string locationId, string displayField, string entityId, string entitySubtypeId, string tagEpcId, string tagSerialNo, string entityCode, string tagIndex,
                bool calledFromExceptionScan, bool isMultiScanNull, ref string tagIdentifier, ref SerOrEPC serOrEpc, ref string updateMsg)
        {
            updateMsg = string.Empty;
            if (calledFromExceptionScan)
            {
                EntityReadTag readTag = null;
                string key = entityId + "|" + entitySubtypeId + "|" + entityCode + "|" + tagIndex;
                // Uses the same four-part key as mergeScans. A second assignment for an entity
                // already in ReadTags does not replace the first one.
                if (AppManager.Instance.DataProvider.ReadTags.TryGetValue(key, out readTag))
                {
                    return true;
                }
                else
                {
                    readTag = new EntityReadTag
                    {
                        EntityId = entityId,
                        LocationId = locationId,
                        EntitySubtypeId = entitySubtypeId,
                        EntityCode = entityCode,
                        DisplayField = displayField,
                        TagSerialNo = tagSerialNo,
                        TagEpcId = tagEpcId,
                        Scanned = "Y",
                        ManuallyScanned = "N",
                        TagIndex = tagIndex,
                        OrigTagSerialNo = origTagSerialNo,
                        OrigTagEpcId = origTagEpcId
                    };
                    AppManager.Instance.DataProvider.ReadTags.Add(key, readTag);
                    if (!isMultiScanNull)
                    {
                        if (!string.IsNullOrEmpty(readTag.TagEpcId))
                        {
                            serOrEpc = SerOrEPC.Epc;
                            tagIdentifier = readTag.TagEpcId;
                        }
                        else
                        {
                            serOrEpc = SerOrEPC.Ser;
                            tagIdentifier = readTag.TagSerialNo;
                        }
                        updateMsg = "addTag";
                    }

                }
            }
            else
            {
                // Only the first entity with the matching identity is updated and re-indexed.
                // updateMsg is "saveScanControl" even when no entity matched.
                foreach (EntityRfidTag entityRfidTag in AppManager.Instance.DataProvider.ScanControlEntities.EntitiesList)
                {
                    if (entityRfidTag.EntityId.Equals(entityId) &&
                            entityRfidTag.EntitySubtypeId.Equals(entitySubtypeId) &&
                            entityRfidTag.EntityCode.Equals(entityCode) &&
                            entityRfidTag.TagIndex.Equals(tagIndex))
                    {
                        entityRfidTag.TagEpcId = tagEpcId;
                        entityRfidTag.TagSerialNo = tagSerialNo;
                        entityRfidTag.Scanned = "Y";

                        updateEpcSerStructures(origTagEpcId, origTagSerialNo, entityRfidTag, performEpcSwapping, performTagSwapping);

                        break;
                    }
                }
                updateMsg = "saveScanControl";
            }

            return false;
        }


        /// <summary>
        /// Saves the tag and entity details for the current scancontrol
        /// </summary>
        public static bool updateScanBinTagAssignment(string locationId, string entityCode, string binEntitySubtype, string flagEntitySubtype,
            string binTagEpcId, string flagTagEpcId, string binTagSerialNo, string flagTagSerialNo, bool performEpc1Swapping, bool performTag1Swapping, bool performEpc2Swapping, bool performTag2Swapping, ref string errMsg)
        {
            // Looks for bin and flag records that share the entity code, one per subtype, in a
            // single pass that stops once both are found. When both exist, they are updated and
            // re-indexed. When either is missing, the mode in EntitiesThatMayBeTagged decides
            // between rejecting and adding records.
            bool binFound = false;
            bool flagFound = false;
            EntityRfidTag binRec = null;
            EntityRfidTag flagRec = null;
            string tagOld;
            string tagSerOld;

            foreach (EntityRfidTag entityRfidTag in AppManager.Instance.DataProvider.ScanControlEntities.EntitiesList)
            {
                // The first matching record wins for each subtype. If bin and flag subtypes are
                // equal, the same record fills both roles.
                if (!binFound && entityCode.Equals(entityRfidTag.EntityCode) && binEntitySubtype.Equals(entityRfidTag.EntitySubtypeId))
                {
                    binRec = entityRfidTag;
                    binFound = true;
                }
                if (!flagFound && entityCode.Equals(entityRfidTag.EntityCode) && flagEntitySubtype.Equals(entityRfidTag.EntitySubtypeId))
                {
                    flagRec = entityRfidTag;
                    flagFound = true;
                }
                if (binFound && flagFound)
                {
                    break;
                }
            }

            // In "B" mode, assignment is refused if either record already carries any tag. Both
            // checks run before anything is written, so a refusal leaves both records untouched.
            if (binFound && flagFound)
            {
                if ("B".Equals(AppManager.Instance.DataProvider.ScanControlEntities.EntitiesThatMayBeTagged))
                {
                    if (!string.IsNullOrEmpty(binRec.TagEpcId) || !string.IsNullOrEmpty(binRec.TagSerialNo))
                    {
                        errMsg = "This bin entity already has a tag assigned.";
                        return false;
                    }
                    if (!string.IsNullOrEmpty(flagRec.TagEpcId) || !string.IsNullOrEmpty(flagRec.TagSerialNo))
                    {
                        errMsg = "This flag entity already has a tag assigned.";
                        return false;
                    }
                }

                // The old tag values are captured before overwriting, so updateEpcSerStructures
                // can remove them from the indexes before adding the new ones.
                if (binFound)
                {
                    tagOld = binRec.TagEpcId;
                    tagSerOld = binRec.TagSerialNo;
                    binRec.TagEpcId = binTagEpcId;
                    binRec.TagSerialNo = binTagSerialNo;
                    binRec.EntityCode = entityCode;
                    binRec.EntitySubtypeId = binEntitySubtype;
                    binRec.LocationId = locationId;
                    binRec.Scanned = "Y";

                    updateEpcSerStructures(tagOld, tagSerOld, binRec, performEpc1Swapping, performTag1Swapping);

                }

                if (flagFound)
                {
                    tagOld = flagRec.TagEpcId;
                    tagSerOld = flagRec.TagSerialNo;
                    flagRec.TagEpcId = flagTagEpcId;
                    flagRec.TagSerialNo = flagTagSerialNo;
                    flagRec.EntityCode = entityCode;
                    flagRec.EntitySubtypeId = flagEntitySubtype;
                    flagRec.LocationId = locationId;
                    flagRec.Scanned = "Y";

                    updateEpcSerStructures(tagOld, tagSerOld, flagRec, performEpc2Swapping, performTag2Swapping);

                }
            }

            // If either record is missing, "D" and "B" modes reject the whole assignment. Other
            // modes continue and add the missing record or records. A record that does exist is
            // left unchanged in that case, because updates happen only when both are found.
            if (!binFound || !flagFound)
            {
                if ("D".Equals(AppManager.Instance.DataProvider.ScanControlEntities.EntitiesThatMayBeTagged)
                    || "B".Equals(AppManager.Instance.DataProvider.ScanControlEntities.EntitiesThatMayBeTagged))
                {
                    errMsg = "Invalid Bin Id entered.";
                    return false;
                }
            }

            // New records are added with the entity code, their subtype, the location, their own
            // tag pair, "Y" and that pair's swap flags.
            if (!binFound)
            {
                AppManager.Instance.DataProvider.ScanControlEntities.addRfid(string.Empty, entityCode, binEntitySubtype, string.Empty, locationId, string.Empty, binTagEpcId, binTagSerialNo, "Y", string.Empty, performEpc1Swapping, performTag1Swapping, "N");
            }

            if (!flagFound)
            {
                AppManager.Instance.DataProvider.ScanControlEntities.addRfid(string.Empty, entityCode, flagEntitySubtype, string.Empty, locationId, string.Empty, flagTagEpcId, flagTagSerialNo, "Y", string.Empty, performEpc2Swapping, performTag2Swapping, "N");
            }
            AppManager.Instance.DataProvider.ScanControlEntities.Modified = true;

            return true;
        }

        /// <summary>
        /// Adds one EntitySubtype per matching entity, so a code that appears twice with the same
        /// subtype lists that subtype twice. IndexedEntitySubtypes must hold every subtype id that
        /// is referenced.
        /// </summary>
        public static List<EntitySubtype> getSubtypesForEntityCode(string entityCode)
        {

            List<EntitySubtype> entitySubtypes = new List<EntitySubtype>();

            List<EntityRfidTag> entityList = AppManager.Instance.DataProvider.ScanControlEntities.EntitiesList.FindAll(r => r.EntityCode.Equals(entityCode));

            foreach (EntityRfidTag entityRfidTag in entityList)
            {
                entitySubtypes.Add(AppManager.Instance.DataProvider.IndexedEntitySubtypes[entityRfidTag.EntitySubtypeId]);
            }

            return entitySubtypes;
        }

        /// <summary>
        /// Saves the tag and entity details for the current scancontrol
        /// </summary>
        public static bool updateScanNextTagAssignment(bool isLocListVisible, bool performEpcSwapping, bool performTagSwapping, string TagEpcId, string TagSerialNo, string EntityCode, string EntitySubtypeId, ref string LocationId, ref string errMsg)
        {
            // Updates the first entity matching both the code and the subtype. In "B" mode, an
            // entity that already has any tag is refused before anything changes.
            bool found = false;

            string tagOld = null;
            string tagSerOld = null;

            foreach (EntityRfidTag entityRfidTag in AppManager.Instance.DataProvider.ScanControlEntities.EntitiesList)
            {
                if (EntityCode.Equals(entityRfidTag.EntityCode) && EntitySubtypeId.Equals(entityRfidTag.EntitySubtypeId))
                {
                    if ("B".Equals(AppManager.Instance.DataProvider.ScanControlEntities.EntitiesThatMayBeTagged))
                    {
                        if (!string.IsNullOrEmpty(entityRfidTag.TagEpcId) || !string.IsNullOrEmpty(entityRfidTag.TagSerialNo))
                        {
                            errMsg = "This entity already has a tag assigned.";
                            return false;
                        }
                    }

                    tagOld = entityRfidTag.TagEpcId;
                    tagSerOld = entityRfidTag.TagSerialNo;

                    // When the code and subtype pair appears more than once, the old values to
                    // un-index are taken from whichever record in the whole list already carries
                    // the new EPC, or failing that the new serial. Example: assigning EPC "E2"
                    // while another record holds "E2" makes tagOld "E2" instead of the matched
                    // record's own EPC.
                    List<EntityRfidTag> tmpRfids = AppManager.Instance.DataProvider.ScanControlEntities.EntitiesList.FindAll(r => r.EntityCode.Equals(entityRfidTag.EntityCode) && r.EntitySubtypeId.Equals(entityRfidTag.EntitySubtypeId));

                    //if there are duplicate entries we fetch the original record that has the tag id and serial
                    if (tmpRfids.Count > 1)
                    {
                        EntityRfidTag tmpRfid = AppManager.Instance.DataProvider.ScanControlEntities.EntitiesList.Find(r => r.TagEpcId.Equals(TagEpcId) && r.TagEpcId.Length > 0);

                        if (tmpRfid != null)
                        {
                            tagOld = tmpRfid.TagEpcId;
                            tagSerOld = tmpRfid.TagSerialNo;
                            tmpRfid = null;
                        }
                        else
                        {
                            tmpRfid = AppManager.Instance.DataProvider.ScanControlEntities.EntitiesList.Find(r => r.TagSerialNo.Equals(TagSerialNo) && r.TagSerialNo.Length > 0);

                            if (tmpRfid != null)
                            {
                                tagOld = tmpRfid.TagEpcId;
                                tagSerOld = tmpRfid.TagSerialNo;
                                tmpRfid = null;
                            }
                        }
                    }
                    tmpRfids.Clear();
                    entityRfidTag.TagEpcId = TagEpcId;
                    entityRfidTag.TagSerialNo = TagSerialNo;
                    entityRfidTag.EntityCode = EntityCode;
                    entityRfidTag.EntitySubtypeId = EntitySubtypeId;

                    // The location changes only when the location list is visible. Otherwise the
                    // entity keeps its current location.
                    if (isLocListVisible)
                    {
                        entityRfidTag.LocationId = LocationId;
                    }
                    entityRfidTag.Scanned = "Y";

                    updateEpcSerStructures(tagOld, tagSerOld, entityRfidTag, performEpcSwapping, performTagSwapping);

                    found = true;
                    break;
                }
            }

            // With no match, "D" and "B" modes reject the unknown code. Other modes add a new
            // record, with an empty location when the list is hidden, and the ref LocationId is
            // cleared to match.
            if (!found)
            {
                if ("D".Equals(AppManager.Instance.DataProvider.ScanControlEntities.EntitiesThatMayBeTagged) ||
                    "B".Equals(AppManager.Instance.DataProvider.ScanControlEntities.EntitiesThatMayBeTagged))
                {
                    errMsg = "Invalid Entity code entered.";
                    return false;
                }
                if (!isLocListVisible)
                {
                    LocationId = string.Empty;
                }
                AppManager.Instance.DataProvider.ScanControlEntities.addRfid(string.Empty, EntityCode, EntitySubtypeId, string.Empty, LocationId, string.Empty, TagEpcId, TagSerialNo, "Y", string.Empty, performEpcSwapping, performTagSwapping, "N");
            }
            AppManager.Instance.DataProvider.ScanControlEntities.Modified = true;

            return true;
        }

        /// <summary>
        /// Saves the clean tag details for the current scancontrol
        /// </summary>
        public static bool updateCleanTagAssignment(string tagEpcId, CleanEntity cleanEntity,  string batchNumber, string locationId,  ref string errMsg)
        {
            // Removing an existing entry first makes the Add below act as a replace, so a clean
            // entity keeps only its latest attributes. Key matching depends on CleanEntity's own
            // equality.
            if ((AppManager.Instance.DataProvider.CleanEntityList.ContainsKey(cleanEntity)))
            {
                AppManager.Instance.DataProvider.CleanEntityList.Remove(cleanEntity);
            }

            // The record is stamped with today's date as yyyy-MM-dd. If Add fails, the exception's
            // message becomes errMsg and false is returned.
            CleanEntityAttributes cleanEntityAttributes = new CleanEntityAttributes(tagEpcId, cleanEntity.EntitySubtypeId,
                cleanEntity.EntityCode, batchNumber, DateTime.Today.ToString("yyyy-MM-dd"), 0, "",locationId);

            try
            {
                AppManager.Instance.DataProvider.CleanEntityList.Add(cleanEntity, cleanEntityAttributes);
            }
            catch (Exception e)
            {
                errMsg = e.Message;
                return false;
            }

            return true;
        }


        /// <summary>
        /// Fills one entity's display values. The return value, continueLoop, is true when the
        /// caller should pass over the entity: it is outside the selected location and
        /// MovedTagProcessing is "N", or it was not read, or under "C" it was read but not marked
        /// "M". status is written only as "Moved" or "OK", and unscannedTags is only ever set to
        /// true, so it accumulates across calls.
        /// </summary>
        public static bool getExceptionScanStatus(EntityRfidTag entityRec, ref string scanned, ref string manuallyScanned, ref bool unscannedTags, ref string status)
        {
            scanned = null;
            manuallyScanned = null;
            EntityReadTag readTag = null;
            bool continueLoop = false;
            string key = entityRec.EntityId
                                + "|" + entityRec.EntitySubtypeId
                                + "|" + entityRec.EntityCode
                                + "|" + entityRec.TagIndex;
            // Outside the selected location, only a read record marked "M", or any read record
            // under "M" mode, is shown, and it is shown as "Moved".
            if (AppManager.Instance.Settings.SelectedLocation != null && !AppManager.Instance.Settings.SelectedLocation.LocationId.Equals(entityRec.LocationId))
            {
                if ("N".Equals(AppManager.Instance.DataProvider.ScanControlEntities.MovedTagProcessing))
                {
                    continueLoop = true;
                }
                else if (AppManager.Instance.DataProvider.ReadTags.TryGetValue(key, out readTag))
                {
                    if ("C".Equals(AppManager.Instance.DataProvider.ScanControlEntities.MovedTagProcessing) && !"M".Equals(readTag.Scanned))
                    {
                        continueLoop = true;
                    }
                    else
                    {
                        status = "Moved";
                        scanned = readTag.Scanned;
                        manuallyScanned = readTag.ManuallyScanned;
                    }
                }
                else
                {
                    continueLoop = true;
                }
            }
            else
            {
                // At the selected location, or with none selected, a read record gives "OK". With
                // no read record, the entity's own "M" still shows as "Moved". Example: no read
                // record and Scanned "Y" gives scanned "N" and status unchanged.
                if (AppManager.Instance.DataProvider.ReadTags.TryGetValue(key, out readTag))
                {
                    //found
                    status = "OK";
                    scanned = readTag.Scanned;
                    manuallyScanned = readTag.ManuallyScanned;
                }
                else
                {
                    unscannedTags = true;
                    manuallyScanned = entityRec.ManuallyScanned;
                    if ("M".Equals(entityRec.Scanned))
                    {
                        status = "Moved";
                        scanned = entityRec.Scanned;
                    }
                    else
                    {
                        scanned = "N";
                    }
                }
            }

            return continueLoop;

        }


        /// <summary>
        /// build the file name based on the scan control id
        /// </summary>
        public static string getEntityFileName(string scanControlId)
        {
            // The same platform split is used by every file-name helper below: WD uses the bare
            // name, and other platforms join ApplicationDir with pathCombine. Example: id "SC1"
            // gives "SC1_rfid.xml" inside ApplicationDir.
            if (!AppManager.Instance.Platform.Equals(PlatformType.WD))
            {
                return pathCombine(AppManager.Instance.Settings.ApplicationDir, (scanControlId + "_rfid.xml"));
            }
            else
            {
                return scanControlId + "_rfid.xml";
            }
        }

        public static string getCleanTagsFileName()
        {
            if (!AppManager.Instance.Platform.Equals(PlatformType.WD))
            {
                return pathCombine(AppManager.Instance.Settings.ApplicationDir, "clean_tags.xml");
            }
            else
            {
                return "clean_tags.xml";
            }
        }



        /// <summary>
        /// The four handheld transaction files (start, submit, response and its temporary copy) and
        /// the batch-end file each have their own fixed name.
        /// </summary>
        public static string getHandheldTransactionStartFileName()
        {
            if (!AppManager.Instance.Platform.Equals(PlatformType.WD))
            {
                return pathCombine(AppManager.Instance.Settings.ApplicationDir, "hh_transaction_start.xml");
            }
            else
            {
                return "hh_transaction_start.xml";
            }
        }

        public static string getHandheldTransactionSubmitFileName()
        {
            if (!AppManager.Instance.Platform.Equals(PlatformType.WD))
            {
                return pathCombine(AppManager.Instance.Settings.ApplicationDir, "hh_transaction_submit.xml");
            }
            else
            {
                return "hh_transaction_submit.xml";
            }
        }

        public static string getHandheldTransactionResponseFileName()
        {
            if (!AppManager.Instance.Platform.Equals(PlatformType.WD))
            {
                return pathCombine(AppManager.Instance.Settings.ApplicationDir, "hh_transaction_response.xml");
            }
            else
            {
                return "hh_transaction_response.xml";
            }
        }

        public static string getHandheldTransactionResponseTempFileName()
        {
            if (!AppManager.Instance.Platform.Equals(PlatformType.WD))
            {
                return pathCombine(AppManager.Instance.Settings.ApplicationDir, "hh_transaction_response_temp.xml");
            }
            else
            {
                return "hh_transaction_response_temp.xml";
            }
        }

        public static string getHandheldTransactionBatchEndFileName()
        {
            if (!AppManager.Instance.Platform.Equals(PlatformType.WD))
            {
                return pathCombine(AppManager.Instance.Settings.ApplicationDir, "hh_transaction_batch_end.xml");
            }
            else
            {
                return "hh_transaction_batch_end.xml";
            }
        }
        public static string getEntitySubtypesFileName(string scanControlId)
        {
            if (!AppManager.Instance.Platform.Equals(PlatformType.WD))
            {
                return pathCombine(AppManager.Instance.Settings.ApplicationDir, (scanControlId + "_entsub.xml"));
            }
            else
            {
                return scanControlId + "_entsub.xml";
            }

        }
        public static string getLocationFileName(string scanControlId)
        {
            if (!AppManager.Instance.Platform.Equals(PlatformType.WD))
            {
                return pathCombine(AppManager.Instance.Settings.ApplicationDir, (scanControlId + "_locs.xml"));
            }
            else
            {
                return scanControlId + "_locs.xml";
            }

        }
        public static string getStopTrackingFileName(string scanControlId)
        {
            if (!AppManager.Instance.Platform.Equals(PlatformType.WD))
            {
                return pathCombine(AppManager.Instance.Settings.ApplicationDir, (scanControlId + "_stoptracking.xml"));
            }
            else
            {
                return scanControlId + "_stoptracking.xml";
            }

        }
        /// <summary>
        /// The transfer number itself forms the file name. Example: "T100" gives "T100.xml".
        /// </summary>
        public static string getReplenishmentTransferFileName(string transferNo)
        {
            if (!AppManager.Instance.Platform.Equals(PlatformType.WD))
            {
                return pathCombine(AppManager.Instance.Settings.ApplicationDir, (transferNo + ".xml"));
            }
            else
            {
                return transferNo + ".xml";
            }

        }
        /// <summary>
        /// Builds the query string for the entity subtypes get operation
        /// </summary>
        public static string getEntitySubtypeRequestParams(string scanControlId)
        {
            // Positional '&'-joined fields ending with a fixed file name. Here the company code
            // comes from CompanyConfig, while the login and collar builders take it from Settings.
            return HttpUtility.UrlPathEncode(AppManager.Instance.DataProvider.CompanyConfig.CompanyCode)
                + "&"
                + HttpUtility.UrlPathEncode(scanControlId)
                + "&"
                + HttpUtility.UrlPathEncode(AppManager.Instance.DataProvider.CurrentOperatorCode) + "&entitySubtypes.xml";
        }

        /// <summary>
        /// Builds the query string for the locations get operation
        /// </summary>
        public static string getLocationRequestParams(string scanControlId)
        {
            return HttpUtility.UrlPathEncode(AppManager.Instance.DataProvider.CompanyConfig.CompanyCode) + "&"
                + HttpUtility.UrlPathEncode(scanControlId) + "&"
                + HttpUtility.UrlPathEncode(AppManager.Instance.DataProvider.CurrentOperatorCode) + "&locations.xml";
        }

        /// <summary>
        /// Builds the query string for the replenishment get operation
        /// </summary>
        public static string getReplenishmentRequestParams(string transferNo)
        {
            return HttpUtility.UrlPathEncode(AppManager.Instance.DataProvider.CompanyConfig.CompanyCode) + "&"
                + HttpUtility.UrlPathEncode(transferNo) + "&"
                + HttpUtility.UrlPathEncode(AppManager.Instance.DataProvider.CurrentOperatorCode) + "&replenishment.xml";
        }

        /// <summary>
        /// Builds the query string for the login post operation
        /// </summary>
        public static string getLoginRequestParams(string username, string password)
        {
            // The company code comes from Settings rather than CompanyConfig. The three values are
            // path-encoded and joined by position.
            return HttpUtility.UrlPathEncode(AppManager.Instance.Settings.CompanyCode) + "&"
                + HttpUtility.UrlPathEncode(username) + "&"
                + HttpUtility.UrlPathEncode(password);
        }

        /// <summary>
        /// Builds the query string for the token login post operation
        /// </summary>
        public static string getLoginViaTokenRequestParams(string token)
        {
            // With SSO on, the token argument is not used: the company code is followed by the
            // fixed segments "&xx&yy". Otherwise the path-encoded token is the whole string.
            if (AppManager.Instance.Settings.UseSso)
            {
                return HttpUtility.UrlPathEncode(AppManager.Instance.Settings.CompanyCode) + "&xx&yy";
            }
            else
            {
                return HttpUtility.UrlPathEncode(token);
            }
        }

        /// <summary>
        /// Builds the query string for the collar assignment operation
        /// </summary>
        public static string getCollarAssignmentsRequestParams(string screen, string aircraftReg)
        {
            // Four positional fields in a fixed order: company code from Settings, current
            // operator, screen, then aircraft registration.
            return HttpUtility.UrlPathEncode(AppManager.Instance.Settings.CompanyCode) + "&"
            + HttpUtility.UrlPathEncode(AppManager.Instance.DataProvider.CurrentOperatorCode) + "&"
            + HttpUtility.UrlPathEncode(screen) + "&"
            + HttpUtility.UrlPathEncode(aircraftReg);
        }

        /// <summary>
        /// Builds the query string for the collar details operation
        /// </summary>
        public static string getCollarDetailsRequestParams(string aircraftReg, string taskCardNumber, string entityCode, string epc)
        {
            return HttpUtility.UrlPathEncode(AppManager.Instance.Settings.CompanyCode) + "&"
                + HttpUtility.UrlPathEncode(aircraftReg) + "&"
                + HttpUtility.UrlPathEncode(taskCardNumber) + "&"
                + HttpUtility.UrlPathEncode(entityCode) + "&"
                + HttpUtility.UrlPathEncode(epc);
        }

        /// <summary>
        /// Builds the query string for the entities get operation
        /// </summary>
        public static string getEntityRequestParams(string operation, string scanControlId, string masterEntity)
        {
            // Servers older than 1.4.5 get the four-field form. From 1.4.5 on, operation and
            // master entity are appended as two more fields. Example: server "1.4.4" compares as
            // -1 and gets the short form, while "1.4.5" compares as 0 and gets six fields.
            if (compareServerVersionWith("1.4.5") < 0)
            {
                return HttpUtility.UrlPathEncode(AppManager.Instance.DataProvider.CompanyConfig.CompanyCode) + "&"
                    + HttpUtility.UrlPathEncode(scanControlId) + "&"
                    + HttpUtility.UrlPathEncode(AppManager.Instance.DataProvider.CurrentOperatorCode) + "&entities.xml";
            }
            else
            {
                return HttpUtility.UrlPathEncode(AppManager.Instance.DataProvider.CompanyConfig.CompanyCode) + "&"
                    + HttpUtility.UrlPathEncode(scanControlId) + "&"
                    + HttpUtility.UrlPathEncode(AppManager.Instance.DataProvider.CurrentOperatorCode) + "&" +
                    "entities.xml" + "&" +
                    HttpUtility.UrlPathEncode(operation) + "&" +
                    HttpUtility.UrlPathEncode(masterEntity);
            }
        }

        /// <summary>
        /// joins to path together
        /// </summary>
        public static string pathCombine(string path1, string path2)
        {
            // Backslash is the default separator, and '/' is used on IOS and AND. Trailing
            // separators are trimmed from path1 so exactly one separator joins the parts: "dir/"
            // and "a.xml" give "dir/a.xml". path2 is used as given.
            char separator = '\\';
            if (AppManager.Instance.Platform.Equals(PlatformType.IOS) || AppManager.Instance.Platform.Equals(PlatformType.AND))
            {
                separator = '/';
            }
            return path1.TrimEnd(separator) + separator + path2;
        }

        /// <summary>
        /// Resets multi scan data.
        /// </summary>
        public static void resetMultiScanData()
        {
            // Clears every map that initialiseTagsOnMultiScanInit fills, plus OtherTags. Resetting
            // IsListLoaded makes the next init call rebuild them. RecordOtherTags and LocationId
            // keep their values until that rebuild.
            AppManager.Instance.DataProvider.ScannedTagIDsAndValues.Clear();
            AppManager.Instance.DataProvider.ScannedDisplayFields.Clear();
            AppManager.Instance.DataProvider.AsTag.Clear();
            AppManager.Instance.DataProvider.Lht.Clear();
            AppManager.Instance.DataProvider.AsTagEpc.Clear();
            AppManager.Instance.DataProvider.LhtEpc.Clear();
            AppManager.Instance.DataProvider.ReScanStructure.Clear();
            AppManager.Instance.DataProvider.OtherTags.Clear();
            AppManager.Instance.DataProvider.IsTagAdded = false;
            AppManager.Instance.DataProvider.IsListLoaded = false;
        }

        /// <summary>
        /// Indicates if the current structures are loaded with existing data
        /// </summary>
        public static bool isExistingData(string operation)
        {
            // True only when the loaded scan control data belongs to the same operation and is
            // marked Modified. An empty Operation means nothing is loaded.
            return (!string.IsNullOrEmpty(AppManager.Instance.DataProvider.ScanControlEntities.Operation) && AppManager.Instance.DataProvider.ScanControlEntities.Operation.Equals(operation) && AppManager.Instance.DataProvider.ScanControlEntities.Modified);
        }

        /// <summary>
        /// Retrieves there is any scanned tags in the multi scan structures
        /// </summary>
        public static bool isScanMaintenanceTagsScanned()
        {
            // Needs both at least one read or other tag and IsTagAdded. addTag fills the read maps
            // without setting IsTagAdded, so tags added only that way do not count here.
            return ((AppManager.Instance.DataProvider.AsTag.Count > 0 || AppManager.Instance.DataProvider.AsTagEpc.Count > 0
                || AppManager.Instance.DataProvider.OtherTags.Count > 0) && AppManager.Instance.DataProvider.IsTagAdded);
        }

        /// <summary>
        /// builds the file name of the setting file
        /// </summary>
        public static string getSettingsFileName()
        {
            // The settings file is the one calcSettingsLine's output is meant for. Like the other
            // names here, it is bare on WD and inside ApplicationDir elsewhere.
            if (!AppManager.Instance.Platform.Equals(PlatformType.WD))
            {
                return pathCombine(AppManager.Instance.Settings.ApplicationDir, ("settings.cfg"));
            }
            else
            {
                return "settings.cfg";
            }
        }

        /// <summary>
        /// builds the settings line to be stored in the setting file
        /// </summary>
        public static string calcSettingsLine(SettingsBO settings, string selectedReaderType)
        {
            // Writes seven '|'-separated fields: server, company, Http and AcceptAllCerts as
            // "Y"/"N", power level, reader type and debug level. A null settings object uses the
            // live Settings; otherwise the reader type comes from the separate argument, with null
            // becoming an empty field. Example: "s", "c", Http on, certs off, power 30, reader
            // "R", debug 0 gives "s|c|Y|N|30|R|0".
            if (settings == null)
            {
                return (AppManager.Instance.Settings.ServerAddress +
                        "|" + AppManager.Instance.Settings.CompanyCode +
                        "|" + ((AppManager.Instance.Settings.Http) ? "Y" : "N") +
                        "|" + ((AppManager.Instance.Settings.AcceptAllCerts) ? "Y" : "N") +
                        "|" + AppManager.Instance.Settings.InitReaderPowerPercent.ToString() +
                        "|" + AppManager.Instance.Settings.SelectedReaderType+
                        "|" + AppManager.Instance.Settings.DebugLevel.ToString());
            }
            else
            {
                return (settings.Server +
                        "|" + settings.CompanyCode +
                        "|" + ((settings.Http) ? "Y" : "N") +
                        "|" + ((settings.AcceptAllCerts) ? "Y" : "N") +
                        "|" + settings.InitReaderPowerLevel.ToString() +
                        "|" + ((string.IsNullOrEmpty(selectedReaderType)) ? string.Empty : selectedReaderType)+
                        "|" + settings.DebugLevel.ToString());
            }
        }

        /// <summary>
        /// builds the temp file name
        /// </summary>
        public static string getEntityTempFileName()
        {
            // Shares the name "tmp.xml" with getReplenishmentTransferTempFileName, so an entity
            // download and a replenishment download use the same temporary file.
            if (!AppManager.Instance.Platform.Equals(PlatformType.WD))
            {
                return pathCombine(AppManager.Instance.Settings.ApplicationDir, ("tmp.xml"));
            }
            else
            {
                return "tmp.xml";
            }
        }

        /// <summary>
        /// builds the temp file name
        /// </summary>
        public static string getEntitySubtypesTempFileName()
        {
            if (!AppManager.Instance.Platform.Equals(PlatformType.WD))
            {
                return pathCombine(AppManager.Instance.Settings.ApplicationDir, ("entsubtmp.xml"));
            }
            else
            {
                return "entsubtmp.xml";
            }


        }
        /// <summary>
        /// builds the temp file name
        /// </summary>
        public static string getLocationTempFileName()
        {
            if (!AppManager.Instance.Platform.Equals(PlatformType.WD))
            {
                return pathCombine(AppManager.Instance.Settings.ApplicationDir, ("locstmp.xml"));
            }
            else
            {
                return "locstmp.xml";
            }
        }
        /// <summary>
        /// builds the temp file name
        /// </summary>
        public static string getReplenishmentTransferTempFileName()
        {
            if (!AppManager.Instance.Platform.Equals(PlatformType.WD))
            {
                return pathCombine(AppManager.Instance.Settings.ApplicationDir, ("tmp.xml"));
            }
            else
            {
                return "tmp.xml";
            }
        }
        /// <summary>
        /// builds the temp file name
        /// </summary>
        public static string getConfigScanControlTempFileName()
        {
            if (!AppManager.Instance.Platform.Equals(PlatformType.WD))
            {
                return pathCombine(AppManager.Instance.Settings.ApplicationDir, ("config_sctmp.xml"));
            }
            else
            {
                return "config_sctmp.xml";
            }
        }



        /// <summary>
        /// builds the scan control configuration file name
        /// </summary>
        public static string getConfigScanControlFileName()
        {
            if (!AppManager.Instance.Platform.Equals(PlatformType.WD))
            {
                return pathCombine(AppManager.Instance.Settings.ApplicationDir, ("config_sc.xml"));
            }
            else
            {
                return "config_sc.xml";
            }
        }

        /// <summary>
        /// builds the temp file name
        /// </summary>
        public static string getEntityLocationTempFileName()
        {
            if (!AppManager.Instance.Platform.Equals(PlatformType.WD))
            {
                return pathCombine(AppManager.Instance.Settings.ApplicationDir, ("altmp.xml"));
            }
            else
            {
                return "altmp.xml";
            }
        }

        /// <summary>
        /// builds the temp file name for the tag enquiry request
        /// </summary>
        public static string getTagEnquiryTempFileName()
        {
            if (!AppManager.Instance.Platform.Equals(PlatformType.WD))
            {
                return pathCombine(AppManager.Instance.Settings.ApplicationDir, ("tagenqtmp.xml"));
            }
            else
            {
                return "tagenqtmp.xml";
            }
        }
        /// <summary>
        /// builds the temp file name for the collar assignment request
        /// </summary>
        public static string getCollarAssignmentsTempFileName()
        {
            if (!AppManager.Instance.Platform.Equals(PlatformType.WD))
            {
                return pathCombine(AppManager.Instance.Settings.ApplicationDir, ("collar_assignment_temp.xml"));
            }
            else
            {
                return "collar_assignment_temp.xml";
            }
        }
        /// <summary>
        /// builds the file name for the collar assignment request
        /// </summary>
        public static string getCollarAssignmentsFileName()
        {
            if (!AppManager.Instance.Platform.Equals(PlatformType.WD))
            {
                return pathCombine(AppManager.Instance.Settings.ApplicationDir, ("collar_assignment.xml"));
            }
            else
            {
                return "collar_assignment.xml";
            }
        }

        /// <summary>
        /// builds the temp file name for the collar detail request
        /// </summary>
        public static string getCollarDetailsTempFileName()
        {
            if (!AppManager.Instance.Platform.Equals(PlatformType.WD))
            {
                return pathCombine(AppManager.Instance.Settings.ApplicationDir, ("collar_detail_temp.xml"));
            }
            else
            {
                return "collar_detail_temp.xml";
            }
        }
        /// <summary>
        /// builds the file name for the collar detail request
        /// </summary>
        public static string getCollarDetailsFileName()
        {
            if (!AppManager.Instance.Platform.Equals(PlatformType.WD))
            {
                return pathCombine(AppManager.Instance.Settings.ApplicationDir, ("collar_detail.xml"));
            }
            else
            {
                return "collar_detail.xml";
            }
        }

        /// <summary>
        /// builds the file name for the update collar assignment request
        /// </summary>
        public static string getUpdateCollarAssignmentsFileName()
        {
            if (!AppManager.Instance.Platform.Equals(PlatformType.WD))
            {
                return pathCombine(AppManager.Instance.Settings.ApplicationDir, ("collar_update_assignments.xml"));
            }
            else
            {
                return "collar_update_assignments.xml";
            }
        }
        /// <summary>
        /// builds the temp file name for the update collar assignment response
        /// </summary>
        public static string getUpdateCollarAssignmentsResponseTempFileName()
        {
            if (!AppManager.Instance.Platform.Equals(PlatformType.WD))
            {
                return pathCombine(AppManager.Instance.Settings.ApplicationDir, ("collar_update_assignments_response_temp.xml"));
            }
            else
            {
                return "collar_update_assignments_response_temp.xml";
            }
        }
        /// <summary>
        /// builds the file name for the update collar assignment response
        /// </summary>
        public static string getUpdateCollarAssignmentsResponseFileName()
        {
            if (!AppManager.Instance.Platform.Equals(PlatformType.WD))
            {
                return pathCombine(AppManager.Instance.Settings.ApplicationDir, ("collar_update_assignments_response.xml"));
            }
            else
            {
                return "collar_update_assignments_response.xml";
            }
        }
        

        /// <summary>
        /// Determines if an error or exception is returned from the tag enquiry tag string
        /// </summary>
        public static bool isErrorOrException(string tagString)
        {
            // Checks only the prefix and is case-sensitive: "Error: x" and "Exception y" match,
            // "error" does not. The length guards keep Substring from running past short strings.
            // A null argument throws.
            return (tagString.Length > 4 && tagString.Substring(0, 5).Equals("Error")) || (tagString.Length > 8 && tagString.Substring(0, 9).Equals("Exception"));
        }

        /// <summary>
        /// Takes the text after the first "SER", trimmed and upper-cased, either from the whole
        /// string or from the first delimited item containing it. Unlike the tag assignment parser,
        /// SER need not start the item or be followed by a space. Example: "PNR 1*SER abc" and "PNR
        /// 1 SER abc" both give "ABC".
        /// </summary>
        public static bool getMasterEntityCode(string teiString, ref string masterEntityCode)
        {
            masterEntityCode = string.Empty;
            char[] delimiters = new char[] { '*', '/' };
            string[] tagItems = teiString.Split(delimiters);

            bool found = false;

            if (tagItems.Length.Equals(1))
            {
                if (teiString.IndexOf("SER") > -1)
                {
                    masterEntityCode = teiString.Substring(teiString.IndexOf("SER") + 3).Trim().ToUpper();
                    found = true;
                }

            }
            else
            {
                foreach (string item in tagItems)
                {
                    if (item.Length >= 3 && item.IndexOf("SER") > -1)
                    {
                        masterEntityCode = item.Substring(item.IndexOf("SER") + 3).Trim().ToUpper();
                        found = true;
                        break;
                    }
                }
            }


            return found;
        }

        /// <summary>
        /// gets a dictionary of cleaning subtypes indexed by CleaningTagFilter
        /// </summary>
        public static Dictionary<string, CleaningSubtype> getSubtypeListByFilter()
        {
            // Re-keys CleaningSubtypeList by CleaningTagFilter. Two subtypes with the same filter,
            // or a null filter, make Add throw.
            Dictionary<string, CleaningSubtype> subtypeListByFilter = new Dictionary<string, CleaningSubtype>();

            foreach (KeyValuePair<string, CleaningSubtype> pair in AppManager.Instance.DataProvider.CleaningSubtypeList)
            {
                subtypeListByFilter.Add(pair.Value.CleaningTagFilter, pair.Value);
            }

            return subtypeListByFilter;
        }

        /// <summary>
        /// Get info from clean tag
        /// </summary>
        public static EpcInfo GetCleanTagEpcInfo(string tagEpcId)
        {

            // Reads fixed character positions from the EPC hex string: 0-1 subtype filter, 2-5
            // update date text, 6-7 clean count and 8-23 entity code. The count is parsed as hex,
            // so "0A" gives 10, and non-hex characters give -1. A string shorter than 24
            // characters after trimming returns an EpcInfo with no fields set.
            EpcInfo epcInfo = new EpcInfo();
            if (tagEpcId.Trim().Length >= 24)
            {
                epcInfo.EntityCode = tagEpcId.Substring(8, 16);
                epcInfo.SubtypeFilter = tagEpcId.Substring(0, 2);

                string countStr = tagEpcId.Substring(6, 2);

                try
                {
                    epcInfo.UpdateDateStr = tagEpcId.Substring(2, 4);
                }
                catch
                {
                    epcInfo.UpdateDateStr = "";
                }

                try
                {
                    epcInfo.CleanCount = Convert.ToInt32(countStr, 16);
                }
                catch
                {
                    epcInfo.CleanCount = -1;
                }
            }

            return epcInfo;
        }

        /// <summary>
        /// gets the icon file name for the respective feedback
        /// </summary>
        public static string GetIconFileName(string iconType)
        {
            // Matching ignores case through ToUpper, but the default branch keeps the original
            // casing: "Info" gives "Info.png". A null argument throws.
            switch (iconType.ToUpper())
            {
                case "WARNING":
                    return "warning.png";
                case "OK":
                    return "success.png";
                case "ALERT":
                    return "failure.png";
                default:
                    return iconType + ".png";
            }
        }

        /// <summary>
        /// Same platform split as the other file names, with ".png" appended to the given file
        /// type.
        /// </summary>
        public static string getHHTransactionIconFileName(string fileType)
        {
            if (!AppManager.Instance.Platform.Equals(PlatformType.WD))
            {
                return pathCombine(AppManager.Instance.Settings.ApplicationDir, (fileType + ".png"));
            }
            else
            {
                return fileType + ".png";
            }
        }

        /// <summary>
        /// deletes a file if exists, if succesfull returns 1 if error returns -1
        /// </summary>
        public static int deleteFile(string fullFilePath)
        {
            // Returns 1 both when the file was deleted and when it did not exist. Returns -1 only
            // when Delete throws, for example because the file is in use or access is denied.
            int result = 1;
            //delete the file if exists
            if (File.Exists(fullFilePath))
            {
                try
                {
                    File.Delete(fullFilePath);
                }
                catch (Exception)
                {
                    result = -1;
                }
            }
            return result;
        }

        /// <summary>
        /// An empty list counts as valid. The first item with ValidationFailed ends the check.
        /// </summary>
        public static bool areEntitiesValid(List<HandheldAssocDisassocResponseItem> records)
        {
            foreach (HandheldAssocDisassocResponseItem item in records)
            {
                if (item.ValidationFailed)
                {
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// set CollarAssignment fields in DataProvider to null
        /// </summary>
        public static void ClearCollarAssignmentData()
        {
            // Each list is cleared before its reference is set to null, so any other holder of the
            // same list instance also sees it empty.
            AppManager.Instance.DataProvider.CollarAssignmentDeepLink = null;
            if (AppManager.Instance.DataProvider.CollarAssignmentList != null)
            {
                AppManager.Instance.DataProvider.CollarAssignmentList.Clear();
                AppManager.Instance.DataProvider.CollarAssignmentList = null;
            }
            if (AppManager.Instance.DataProvider.CollarAssignmentFullList != null)
            {
                AppManager.Instance.DataProvider.CollarAssignmentFullList.Clear();
                AppManager.Instance.DataProvider.CollarAssignmentFullList = null;
            }

        }

        /// <summary>
        /// Circuit breaker number and panel code fill placeholders 0 and 1 of the chosen text. On
        /// the completion screen, Retain picks the retain or remove message. Other screens, or a
        /// null assignment, give an empty string.
        /// </summary>
        public static string GetCollarTransactionMessage(EmTrackConstants.CollarAssignmentScreen screen, CollarAssignment collarAssignment)
        {
            if (collarAssignment == null)
            {
                return "";
            }

            if (EmTrackConstants.CollarAssignmentScreen.Transfer.Equals(screen))
            {
                return string.Format(StringValues.Collar_Transfer, collarAssignment.CircuitBreakerNumber, collarAssignment.AircraftPanelCode);
            }

            if (EmTrackConstants.CollarAssignmentScreen.Completion.Equals(screen))
            {
                if (collarAssignment.Retain)
                {
                    return string.Format(StringValues.Collar_CompleteRetain, collarAssignment.CircuitBreakerNumber, collarAssignment.AircraftPanelCode);
                }
                else
                {
                    return string.Format(StringValues.Collar_CompleteRemove, collarAssignment.CircuitBreakerNumber, collarAssignment.AircraftPanelCode);
                }
            }
            return "";



        }
        /// <summary>
        /// get the assignent from the list for the given collar code
        /// </summary>
        public static CollarAssignment IsCollarCodeAssignedToAnotherCircuitBreaker(string collarCode, string currentCircuitBreaker, string currentPanel)
        {
            // Returns the first assignment whose collar code matches ignoring case and whose
            // breaker and panel pair differs from the current one. A match on the current pair is
            // skipped and the search continues. Example: collar "c1" on breaker 5, panel P,
            // checked for breaker 5, panel Q, returns that assignment.
            if (AppManager.Instance.DataProvider.CollarAssignmentFullList == null || AppManager.Instance.DataProvider.CollarAssignmentFullList.Count == 0)
            {
                return null;
            }

            foreach (CollarAssignment item in AppManager.Instance.DataProvider.CollarAssignmentFullList)
            {
                if (item.CollarCode.ToUpper().Equals(collarCode.ToUpper()))
                {
                    if (!(item.CircuitBreakerNumber.Equals(currentCircuitBreaker) && item.AircraftPanelCode.Equals(currentPanel)))
                    {
                        return item;
                    }

                }
            }

            return null;
        }

        /// <summary>
        /// get the error message for the current collar assignments
        /// </summary>
        public static void validateCollarAssignments(ref string errorMessage)
        {
            // Leaves errorMessage unchanged when there is nothing to check or no assignment fails.
            // On the transfer screen, any incomplete assignment gives the general message. On
            // other screens, only incomplete assignments marked Retain do. The first failing
            // assignment decides the message.
            if (AppManager.Instance.DataProvider.CollarAssignmentDeepLink == null ||
                AppManager.Instance.DataProvider.CollarAssignmentList == null ||
                AppManager.Instance.DataProvider.CollarAssignmentList.Count == 0)
            {
                return;
            }

            bool isTransfer = EmTrackConstants.CollarAssignmentScreen.Transfer.Equals(AppManager.Instance.DataProvider.CollarAssignmentDeepLink.Screen);
            foreach (CollarAssignment assignment in AppManager.Instance.DataProvider.CollarAssignmentList)
            {
                if (!assignment.IsComplete)
                {
                    if (isTransfer)
                    {
                        errorMessage = StringValues.Collar_AllTheAssignmentsMustBeConfirmedToCompleteTheTransfer;
                        return;
                    }
                    else
                    {
                        if (assignment.Retain)
                        {
                            errorMessage = string.Format(StringValues.Collar_Collar0OnCircuitBreaker1NeedsToBeConfirmed, assignment.CollarCode, assignment.CircuitBreakerNumber, assignment.TaskCardNumber);
                            return;
                        }

                    }
                }

            }
        }

        /// <summary>
        /// Reads the expiry from the middle dot-separated part of a JSON Web Token. That part is
        /// base64url-decoded and its "exp" value, in seconds since the Unix epoch, is taken as UTC,
        /// converted to local time and compared with now. Example: 4 minutes left with
        /// minutesToCheck 5 returns true, and an already expired token also returns true. A null or
        /// empty token returns false, and a payload without a numeric exp makes ToInt64 throw.
        /// </summary>
        public static bool TokenExpiringInMinutes(string token, double minutesToCheck)
        {
            if (token == null || "".Equals(token))
            {
                return false;
            }

            // index is one past the first dot, and the length runs to the last dot. For
            // header.payload.signature, exactly the payload is taken.
            int index = token.IndexOf('.') + 1;
            var base64EncodedSecurityToken = token.Substring(index,  token.LastIndexOf('.') - index).Replace('-', '+').Replace('_', '/');
        
            // Base64 input must be a multiple of four characters long, so '=' is appended as
            // padding. Example: a 10-character payload gains two.
            while (base64EncodedSecurityToken.Length % 4 != 0)
                base64EncodedSecurityToken += '=';
            var json = Encoding.ASCII.GetString(System.Convert.FromBase64String(base64EncodedSecurityToken));
            // The regex takes the digits after the first "exp": in the decoded JSON. Group 2 holds
            // the digits alone, without the key.
            string expires = Regex.Match(json, "(\"exp\":)([0-9]{1,})").Groups[2].Value;
            Int64 seconds = System.Convert.ToInt64(expires);

            // DateTime(1970,1,1) has an unspecified kind, which ToLocalTime treats as UTC. Adding
            // the seconds therefore gives the UTC expiry before it is converted to local time.
            DateTime dateTime = new System.DateTime(1970, 1, 1);
            dateTime = dateTime.AddSeconds(seconds);
            var localdateTime = dateTime.ToLocalTime();
            var currentDateTime = DateTime.Now;
            var totalMinutes = localdateTime.Subtract(currentDateTime).TotalMinutes;

            return totalMinutes < minutesToCheck;
        }

        /// <summary>
        /// Returns null when SSO is off. Without a client id, only the standard OpenID Connect
        /// scopes openid and email are requested. With one, the client id followed by "/.default"
        /// comes first.
        /// </summary>
        public static string[] GetAzureScopes()
        {
            if (!AppManager.Instance.Settings.UseSso)
            {
                return null;
            }

            if (string.IsNullOrEmpty(AppManager.Instance.Settings.SsoClientId))
            {
                return new string[] { "openid", "email" };  
            }
            return new string[] { AppManager.Instance.Settings.SsoClientId + "/.default", "openid", "email" };
        }
    }

}
