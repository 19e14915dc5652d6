// Stand-in for the EmTrack server's handheld services: a small working replacement written from the app's callers.
// Requests are the positional strings of JalteLio's *RequestParams builders or the XML of JalteLio's writers;
// replies are the XML that JalteLio's parsers read. Errors are thrown as ServerError ("(code) message" in the app),
// a wrong user or password as UnauthorizedAccessException (HTTP 401).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Xml.Linq;
using static EmTrackServer.Store;

namespace EmTrackServer
{
    /// <summary>
    /// Answers the handheld's service calls from XML files kept in a Store. Handle checks the
    /// session id against an in-memory map, splits a form body on '&amp;' into unescaped positional
    /// fields and dispatches by service name. A login adds a map entry whose key the config reply
    /// carries as sessionId. Downloads load a stored file and stamp attributes on it. Uploads merge
    /// the sent entities, bins or collars into the stored file and save it. A tag enquiry gathers
    /// HTML tables from the tag details, the entities and the clean tags.
    /// </summary>
    public class Handlers
    {
        private readonly Store store;
        private readonly Dictionary<string, XElement> sessions = new Dictionary<string, XElement>();
        private XElement user;

        public Handlers(Store store)
        {
            this.store = store;
        }

        /// <summary>Runs the service of that name; null when there is no such service.</summary>
        public XDocument Handle(string name, string sessionId, string body, string bearer)
        {
            user = null;
            if (sessionId != "" && !sessions.TryGetValue(sessionId, out user))
            {
                throw new ServerError("SOLRADEX0299", "The session has expired, please log in again");
            }
            string[] f = body.Split('&').Select(Uri.UnescapeDataString).ToArray();
            switch (name)
            {
                case "login": return Login(f);
                case "loginViaToken": return LoginViaToken(f);
                case "jwtLogin": return JwtLogin(f, bearer);
                case "entities": return Entities(f);
                case "locations": return ReferenceList(f, "locations.xml");
                case "entitySubtypes": return ReferenceList(f, "entitySubtypes.xml");
                case "replenishment": return Replenishment(f);
                case "uploadEntities": return Upload(XDocument.Parse(body).Root);
                case "cleanUploadEntities": return CleanUpload(XDocument.Parse(body).Root);
                case "tagEnquiry": return TagEnquiry(f);
                case "setentitylocation": return SetEntityLocation(f);
                case "collarAssignments": return CollarAssignments(f);
                case "getCollarDetail": return CollarDetail(f);
                case "updateCollarAssignments": return UpdateCollarAssignments(XDocument.Parse(body).Root);
            }
            return null;
        }

        private static string F(string[] f, int i)
        {
            return i < f.Length ? f[i].Trim() : "";
        }

        // ---- company, users, login -------------------------------------------------------------

        private XDocument Config()
        {
            return store.Load("config.xml");
        }

        private XElement CompanyConfig(XDocument config)
        {
            return Kids(config.Root, "companyconfig").First();
        }

        private void CheckCompany(string companyCode)
        {
            if (!Same(companyCode, A(CompanyConfig(Config()), "companyCode")))
            {
                throw new ServerError("SOLRADEX0102", "Unknown company " + companyCode);
            }
        }

        private string Operator(XElement u)
        {
            return A(u, "operator") != "" ? A(u, "operator") : A(u, "userId").ToUpper();
        }

        /// <summary>The operator of the session, when the request named one.</summary>
        private string SessionOperator()
        {
            return user == null ? "" : Operator(user);
        }

        private XElement FindUser(Func<XElement, bool> match)
        {
            return Kids(store.Load("users.xml").Root, "user").FirstOrDefault(match);
        }

        /// <summary>The company config with its scan controls, for the user, with a new session.</summary>
        private XDocument SignIn(XElement u)
        {
            string sessionId = Guid.NewGuid().ToString("N");
            sessions[sessionId] = u;
            XDocument config = Config();
            XElement companyConfig = CompanyConfig(config);
            companyConfig.SetAttributeValue("sessionId", sessionId);
            companyConfig.SetAttributeValue("operator", Operator(u));
            return config;
        }

        // COMPANY&user&password
        private XDocument Login(string[] f)
        {
            CheckCompany(F(f, 0));
            XElement u = FindUser(x => Same(A(x, "userId"), F(f, 1)));
            if (u == null || A(u, "password") != F(f, 2))
            {
                throw new UnauthorizedAccessException("Invalid username or password");
            }
            return SignIn(u);
        }

        // token (the deep link's token)
        private XDocument LoginViaToken(string[] f)
        {
            XElement u = F(f, 0) == "" ? null : FindUser(x => A(x, "token") == F(f, 0));
            if (u == null)
            {
                throw new ServerError("SOLRADEX0103", "Invalid or expired token");
            }
            return SignIn(u);
        }

        // COMPANY&xx&yy, with the user's single sign-on access token (a JWT) as the Bearer header.
        // The token is only read for its user name claims; checking it is the sign-in provider's part.
        private XDocument JwtLogin(string[] f, string bearer)
        {
            CheckCompany(F(f, 0));
            List<string> names = new List<string>();
            string[] parts = bearer.Split('.');
            if (parts.Length == 3)
            {
                try
                {
                    string payload = parts[1].Replace('-', '+').Replace('_', '/');
                    payload = payload.PadRight(payload.Length + (4 - payload.Length % 4) % 4, '=');
                    using JsonDocument json = JsonDocument.Parse(Convert.FromBase64String(payload));
                    foreach (string claim in new[] { "preferred_username", "upn", "email", "sub" })
                    {
                        if (json.RootElement.TryGetProperty(claim, out JsonElement value) && value.ValueKind == JsonValueKind.String)
                        {
                            names.Add(value.GetString());
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            XElement u = FindUser(x => names.Any(n => Same(n, A(x, "userId"))));
            if (u == null)
            {
                throw new ServerError("SOLRADEX0104", "The access token names no user of this company");
            }
            return SignIn(u);
        }

        // ---- downloads --------------------------------------------------------------------------

        private XElement ScanControl(string scanControlId)
        {
            XElement scanControl = Kids(Config().Root, "scanControlList").SelectMany(l => l.Elements())
                .FirstOrDefault(x => Same(A(x, "scanControlId"), scanControlId));
            if (scanControl == null)
            {
                throw new ServerError("SOLRADEX0202", "Scan control " + scanControlId + " not found");
            }
            return scanControl;
        }

        private static string DownloadTraceId()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmssfff");
        }

        // COMPANY&scanControlId&operator&entities.xml&operation&masterEntity
        private XDocument Entities(string[] f)
        {
            CheckCompany(F(f, 0));
            XElement scanControl = ScanControl(F(f, 1));
            string scanControlId = A(scanControl, "scanControlId");
            string operation = F(f, 4).ToUpper();
            string master = F(f, 5).ToUpper();
            if (operation == "S" && A(scanControl, "enableScan") != "Y")
            {
                throw new ServerError("SOLRADEX0204", "Scan control " + scanControlId + " is not enabled for scanning");
            }
            if (operation == "T" && A(scanControl, "enableAssignment") != "Y" && A(scanControl, "enableAssignment") != "B")
            {
                throw new ServerError("SOLRADEX0204", "Scan control " + scanControlId + " is not enabled for tag assignment");
            }
            string file = store.Find("entities", scanControlId);
            if (file == null)
            {
                throw new ServerError("SOLRADEX0202", "No entities found for scan control " + scanControlId);
            }
            XDocument doc = store.Load(file);
            XElement root = doc.Root;
            if (A(scanControl, "requestMasterEntity") == "Y")
            {
                string what = A(scanControl, "masterEntityDescription");
                if (master == "")
                {
                    throw new ServerError("SOLRADEX0205", (what == "" ? "The master entity" : what) + " is required");
                }
                List<XElement> others = Kids(root, "entity").Where(e => !Same(A(e, "masterEntity"), master)).ToList();
                if (others.Count == Kids(root, "entity").Count())
                {
                    throw new ServerError("SOLRADEX0202", (what == "" ? "Master entity" : what) + " " + master + " not found");
                }
                others.ForEach(e => e.Remove());
            }
            root.SetAttributeValue("scanControlId", scanControlId);
            root.SetAttributeValue("scanControlDesc", A(scanControl, "Description"));
            root.SetAttributeValue("locationControl", A(scanControl, "enableLocationControl") == "Y" ? "Y" : "N");
            root.SetAttributeValue("operation", operation);
            root.SetAttributeValue("masterEntity", master);
            root.SetAttributeValue("serverDateTime", Now());
            root.SetAttributeValue("downloadTraceId", DownloadTraceId());
            root.SetAttributeValue("modified", "N");
            foreach (XElement entity in Kids(root, "entity"))
            {
                entity.SetAttributeValue("scanned", "N");
                entity.SetAttributeValue("manuallyScanned", "N");
            }
            return doc;
        }

        // COMPANY&scanControlId&operator&locations.xml (or entitySubtypes.xml)
        private XDocument ReferenceList(string[] f, string file)
        {
            CheckCompany(F(f, 0));
            ScanControl(F(f, 1));
            return store.Load(file);
        }

        // COMPANY&transferNo&operator&replenishment.xml
        private XDocument Replenishment(string[] f)
        {
            CheckCompany(F(f, 0));
            string file = store.Find("replenishment", F(f, 1));
            if (file == null)
            {
                throw new ServerError("SOLRADEX0203", "Transfer " + F(f, 1) + " not found");
            }
            XDocument doc = store.Load(file);
            doc.Root.SetAttributeValue("serverDateTime", Now());
            doc.Root.SetAttributeValue("downloadTraceId", DownloadTraceId());
            doc.Root.SetAttributeValue("modified", "N");
            return doc;
        }

        // ---- uploads ----------------------------------------------------------------------------

        private static XDocument Reply(string root, params object[] content)
        {
            return new XDocument(new XElement(root, content));
        }

        /// <summary>Scan-control results (scanControlUpload or scanControlEntities) or a replenishment transfer.</summary>
        private XDocument Upload(XElement upload)
        {
            CheckCompany(A(upload, "companyCode"));
            if (upload.Name.LocalName == "replenishment")
            {
                return UploadReplenishment(upload);
            }
            if (upload.Name.LocalName != "scanControlUpload" && upload.Name.LocalName != "scanControlEntities")
            {
                throw new ServerError("SOLRADEX0301", "Unknown upload " + upload.Name.LocalName);
            }
            string file = store.Find("entities", A(upload, "scanControlId"));
            if (file == null)
            {
                throw new ServerError("SOLRADEX0202", "Scan control " + A(upload, "scanControlId") + " not found");
            }
            XDocument doc = store.Load(file);
            XElement root = doc.Root;
            string op = A(upload, "operator");
            string master = A(upload, "masterEntity");
            int updated = 0, added = 0, stopped = 0;
            foreach (XElement e in All(upload, "entity"))
            {
                XElement s = Kids(root, "entity").FirstOrDefault(x => A(e, "entityId") != "" && A(x, "entityId") == A(e, "entityId"))
                    ?? Kids(root, "entity").FirstOrDefault(x => Same(A(x, "entitySubTypeId"), A(e, "entitySubTypeId"))
                        && Same(A(x, "entityCode"), A(e, "entityCode")) && (master == "" || Same(A(x, "masterEntity"), master)));
                if (A(e, "stopTracking") == "Y")
                {
                    if (s != null)
                    {
                        s.Remove();
                        stopped++;
                    }
                    continue;
                }
                if (s == null)
                {
                    if (A(e, "entityCode") == "")
                    {
                        continue;
                    }
                    int next = Kids(root, "entity").Select(x => int.TryParse(A(x, "entityId"), out int id) ? id : 0).DefaultIfEmpty(0).Max() + 1;
                    s = new XElement(root.Name.Namespace + "entity", new XAttribute("entityId", next),
                        new XAttribute("entitySubTypeId", A(e, "entitySubTypeId")), new XAttribute("entityCode", A(e, "entityCode").ToUpper()));
                    if (master != "")
                    {
                        s.SetAttributeValue("masterEntity", master);
                    }
                    root.Add(s);
                    added++;
                }
                else
                {
                    updated++;
                }
                foreach (string name in new[] { "locationId", "displayField", "tagIndex", "tagSerialNo", "tagEpcId",
                    "specialAttention", "expiryDate", "calibrationDate", "shelfLifeDate" })
                {
                    if (e.Attribute(name) != null)
                    {
                        s.SetAttributeValue(name, A(e, name));
                    }
                }
                s.SetAttributeValue("scanned", A(e, "scanned"));
                s.SetAttributeValue("lastUpload", Now() + " " + A(upload, "operation") + " " + op);
            }
            store.Save(file, doc);
            int seen = RecordSightings(upload, "scanControlOtherTags", "other tag", op)
                + RecordSightings(upload, "watchListTags", "watch list tag", op);
            return Reply("uploadResponse", new XAttribute("success", "Y"),
                string.Format("Scan control {0}: {1} updated, {2} added, {3} stopped tracking, {4} other tags recorded",
                    A(upload, "scanControlId"), updated, added, stopped, seen));
        }

        /// <summary>Records tags read outside the expected list (tagEpcId elements with a locationId) in the tag details.</summary>
        private int RecordSightings(XElement upload, string listName, string kind, string op)
        {
            XDocument details = store.LoadOrNew("tagDetails.xml", "tagDetails");
            int count = 0;
            foreach (XElement tag in Kids(upload, listName).SelectMany(l => Kids(l, "tagEpcId")))
            {
                TagDetail(details, tag.Value.Trim(), true)
                    .SetAttributeValue("lastSeen", Now() + " " + op + " " + kind + " at location " + A(tag, "locationId"));
                count++;
            }
            store.Save("tagDetails.xml", details);
            return count;
        }

        private XDocument UploadReplenishment(XElement upload)
        {
            string file = store.Find("replenishment", A(upload, "replenishmentNo"));
            if (file == null)
            {
                throw new ServerError("SOLRADEX0203", "Transfer " + A(upload, "replenishmentNo") + " not found");
            }
            XDocument doc = store.Load(file);
            int bags = 0;
            foreach (XElement bin in Kids(upload, "bin"))
            {
                XElement s = Kids(doc.Root, "bin").FirstOrDefault(x => A(x, "binId") == A(bin, "binId"));
                if (s == null)
                {
                    continue;
                }
                s.SetAttributeValue("scanned", A(bin, "scanned"));
                s.SetAttributeValue("partDataConfirmed", A(bin, "partDataConfirmed"));
                foreach (XElement bag in Kids(bin, "bag"))
                {
                    XElement sb = Kids(s, "bag").FirstOrDefault(x => x.Value.Trim() == bag.Value.Trim());
                    if (sb != null)
                    {
                        sb.SetAttributeValue("scanned", A(bag, "scanned"));
                        bags += A(bag, "scanned") == "Y" ? 1 : 0;
                    }
                }
            }
            doc.Root.SetAttributeValue("lastUpload", Now() + " " + A(upload, "operator"));
            store.Save(file, doc);
            return Reply("uploadResponse", new XAttribute("success", "Y"),
                string.Format("Transfer {0}: {1} bags replenished", A(upload, "replenishmentNo"), bags));
        }

        /// <summary>Clean tags (cleanUpload): kept in clean.xml, one entity per subtype and code.</summary>
        private XDocument CleanUpload(XElement upload)
        {
            CheckCompany(A(upload, "companyCode"));
            XDocument doc = store.LoadOrNew("clean.xml", "cleanEntities");
            int count = 0;
            foreach (XElement e in All(upload, "entity"))
            {
                XElement s = Kids(doc.Root, "entity").FirstOrDefault(x => Same(A(x, "entitySubTypeId"), A(e, "entitySubTypeId"))
                    && Same(A(x, "entityCode"), A(e, "entityCode")));
                if (s == null)
                {
                    s = new XElement("entity");
                    doc.Root.Add(s);
                }
                s.ReplaceAttributes(e.Attributes().Select(a => new XAttribute(a.Name.LocalName, a.Value)));
                s.SetAttributeValue("action", A(upload, "action"));
                s.SetAttributeValue("lastUpload", Now() + " " + A(upload, "operator"));
                count++;
            }
            store.Save("clean.xml", doc);
            return Reply("cleanUploadResponse", new XAttribute("success", "Y"), count + " clean tags recorded");
        }

        // ---- tag enquiry and geo-location -------------------------------------------------------

        /// <summary>Entities of all scan controls, with the scan control id of each.</summary>
        private IEnumerable<(string ScanControlId, XElement Entity)> AllEntities()
        {
            return store.Files("entities").Select(file => store.Load(file).Root)
                .SelectMany(root => Kids(root, "entity").Select(e => (A(root, "scanControlId"), e)));
        }

        /// <summary>The entry of an EPC in tagDetails.xml; with create, a new one when there is none.</summary>
        private static XElement TagDetail(XDocument details, string epc, bool create)
        {
            XElement tag = Kids(details.Root, "tag").FirstOrDefault(x => Same(A(x, "tagEpcId"), epc));
            if (tag == null && create)
            {
                tag = new XElement("tag", new XAttribute("tagEpcId", epc));
                details.Root.Add(tag);
            }
            return tag;
        }

        private static string Table(string title, XElement e)
        {
            StringBuilder html = new StringBuilder("<h4>" + WebUtility.HtmlEncode(title) + "</h4><table>");
            foreach (XAttribute a in e.Attributes().Where(a => !a.IsNamespaceDeclaration && a.Value != ""))
            {
                html.Append("<tr><td>" + a.Name.LocalName + "</td><td>" + WebUtility.HtmlEncode(a.Value) + "</td></tr>");
            }
            return html.Append("</table>").ToString();
        }

        // COMPANY&epcHex
        private XDocument TagEnquiry(string[] f)
        {
            CheckCompany(F(f, 0));
            string epc = F(f, 1).ToUpper();
            StringBuilder html = new StringBuilder();
            XDocument details = store.LoadOrNew("tagDetails.xml", "tagDetails");
            XElement detail = TagDetail(details, epc, false);
            if (detail != null)
            {
                html.Append(Table("Tag " + epc, detail));
            }
            foreach (var found in AllEntities().Where(x => Same(A(x.Entity, "tagEpcId"), epc)))
            {
                html.Append(Table("Entity of scan control " + found.ScanControlId, found.Entity));
            }
            XDocument clean = store.Load("clean.xml");
            foreach (XElement e in clean == null ? Enumerable.Empty<XElement>() : Kids(clean.Root, "entity").Where(x => Same(A(x, "tagEpcId"), epc)))
            {
                html.Append(Table("Clean tag", e));
            }
            if (html.Length == 0)
            {
                html.Append("No information found for tag " + epc);
            }

            XDocument config = Config();
            XElement watch = Kids(config.Root, "watchList").SelectMany(l => l.Elements()).FirstOrDefault(x => Same(A(x, "tagEpcId"), epc));
            string message = "";
            if (watch != null)
            {
                XElement text = Kids(config.Root, "watchMessageList").SelectMany(l => l.Elements())
                    .FirstOrDefault(x => A(x, "entitySubtypeId") == A(watch, "entitySubtypeId"));
                message = text != null ? text.Value.Trim() : "Watch list item: " + A(watch, "displayField");
            }

            TagDetail(details, epc, true).SetAttributeValue("lastEnquiry", (Now() + " " + SessionOperator()).Trim());
            store.Save("tagDetails.xml", details);
            return Reply("tagEnquiryResponse", new XElement("message", message), new XElement("response", new XCData(html.ToString())));
        }

        // COMPANY&operator&entityBarcode&lat,lon
        private XDocument SetEntityLocation(string[] f)
        {
            CheckCompany(F(f, 0));
            string code = F(f, 2).ToUpper();
            bool known = AllEntities().Any(x => Same(A(x.Entity, "entityCode"), code) || Same(A(x.Entity, "masterEntity"), code))
                || Kids(store.LoadOrNew("tagDetails.xml", "tagDetails").Root, "tag").Any(x => Same(A(x, "entityCode"), code));
            if (!known)
            {
                return Reply("geoLocationResponse", new XElement("status", new XAttribute("success", "N"), "Entity " + code + " not found"));
            }
            XDocument doc = store.LoadOrNew("geoLocations.xml", "geoLocations");
            XElement s = Kids(doc.Root, "entity").FirstOrDefault(x => A(x, "entityCode") == code);
            if (s == null)
            {
                s = new XElement("entity", new XAttribute("entityCode", code));
                doc.Root.Add(s);
            }
            s.SetAttributeValue("location", F(f, 3));
            s.SetAttributeValue("operator", F(f, 1));
            s.SetAttributeValue("dateTime", Now());
            store.Save("geoLocations.xml", doc);
            return Reply("geoLocationResponse", new XElement("status", new XAttribute("success", "Y"),
                "Location of " + code + " set|" + F(f, 3)));
        }

        // ---- collars ----------------------------------------------------------------------------

        private string CollarFile(string aircraftReg)
        {
            string file = store.Find("collars", aircraftReg);
            if (file == null)
            {
                throw new ServerError("SOLRADEX0401", "No collar assignments for aircraft " + aircraftReg);
            }
            return file;
        }

        // COMPANY&operator&screen&aircraftReg
        private XDocument CollarAssignments(string[] f)
        {
            CheckCompany(F(f, 0));
            return store.Load(CollarFile(F(f, 3)));
        }

        // COMPANY&aircraftReg&taskCardNumber&collarCode&epc (one of the last two)
        private XDocument CollarDetail(string[] f)
        {
            CheckCompany(F(f, 0));
            string code = F(f, 3), epc = F(f, 4);
            XElement collar = Kids(store.Load(CollarFile(F(f, 1))).Root, "collarAssignment")
                .FirstOrDefault(x => code != "" ? Same(A(x, "collarCode"), code) : Same(A(x, "collarEpc"), epc));
            if (collar != null)
            {
                return new XDocument(new XElement("collarenquiry", collar.Attributes().Where(a => !a.IsNamespaceDeclaration), collar.Value));
            }
            XElement tag = Kids(store.LoadOrNew("tagDetails.xml", "tagDetails").Root, "tag")
                .FirstOrDefault(x => code != "" ? Same(A(x, "entityCode"), code) : Same(A(x, "tagEpcId"), epc));
            if (tag == null)
            {
                throw new ServerError("SOLRADEX0402", "Collar " + (code != "" ? code : "with tag " + epc) + " not found");
            }
            return Reply("collarenquiry", new XAttribute("collarCode", A(tag, "entityCode")), new XAttribute("collarEpc", A(tag, "tagEpcId")));
        }

        // collarAssignments (companyCode, operator, screen, aircraftCode, visitCode) with the confirmed collarAssignment items
        private XDocument UpdateCollarAssignments(XElement upload)
        {
            CheckCompany(A(upload, "companyCode"));
            string file = CollarFile(A(upload, "aircraftCode"));
            XDocument doc = store.Load(file);
            List<(XElement Sent, XElement Stored)> pairs = new List<(XElement, XElement)>();
            foreach (XElement c in Kids(upload, "collarAssignment"))
            {
                XElement s = Kids(doc.Root, "collarAssignment").FirstOrDefault(x => A(x, "aircraftPanelCode") == A(c, "aircraftPanelCode")
                    && A(x, "circuitBreakerNumber") == A(c, "circuitBreakerNumber") && Same(A(x, "taskCardNumber"), A(c, "taskCardNumber")));
                if (s == null || !Same(A(c, "confirmedCollarCode"), A(s, "collarCode")))
                {
                    return Reply("collarAssignmentsResponse", new XElement("success", "N"), new XElement("message",
                        string.Format("Collar {0} on circuit breaker {1} panel {2} does not match the assignment",
                            A(c, "confirmedCollarCode"), A(c, "circuitBreakerNumber"), A(c, "aircraftPanelCode"))));
                }
                pairs.Add((c, s));
            }
            bool completion = Same(A(upload, "screen"), "Completion");
            foreach (var (sent, stored) in pairs)
            {
                if (!completion)
                {
                    stored.SetAttributeValue("transferConfirmed", Now() + " " + A(upload, "operator"));
                }
                else if (A(stored, "retainFlag") == "Y")
                {
                    stored.SetAttributeValue("taskCardNumber", A(stored, "retainTaskCardNumber"));
                    stored.SetAttributeValue("retainTaskCardNumber", "");
                    stored.SetAttributeValue("retainFlag", "N");
                }
                else
                {
                    stored.Remove();
                }
            }
            store.Save(file, doc);
            return Reply("collarAssignmentsResponse", new XElement("success", "Y"),
                new XElement("message", pairs.Count + " collar assignments " + (completion ? "completed" : "confirmed")));
        }
    }
}
