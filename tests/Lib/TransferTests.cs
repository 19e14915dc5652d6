/*
 * Covers the server exchange files other than scan control: replenishment transfers, clean-tag
 * assignments, handheld transactions with their association responses, and collar assignments
 * opened from a deep link. Each flow parses a server XML into DataProvider, changes that state
 * directly, then writes an upload file. The upload file is read back with XElement or with the
 * matching parser. Company() runs before writes whose root carries a company code or operator. The
 * EmTrackUtilShared helpers are checked both on parsed data and on objects built in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using JalteLio;
using JalteLio.Data;
using JalteLio.Utilities;
using JalteLio.Xml;
using Xunit;
using Screen = JalteLio.Data.EmTrackConstants.CollarAssignmentScreen;

namespace EmTrack.Tests.Lib;

// Replenishment, clean tags, handheld transactions, collar assignment.
[Collection(LibCollection.Name)]
public class TransferTests : LibTest
{
    /// <summary>
    /// {0} fills the modified flag. BAG1 sits in both bins, which the bag lookup cases rely on.
    /// </summary>
    private const string Rep = "<replenishment xmlns='urn:x/download/v1' replenishmentNo='T100' warehouseTransferId='W1' warehouseNo='9' modified='{0}'>" +
        "<bin binId='B1' binPartNo='P1' scanned='N'><bag scanned='Y'>BAG1</bag><bag scanned='N'>BAG2</bag></bin>" +
        "<bin binId='B2' binPartNo='P2' scanned='N'><bag scanned='Y'>BAG1</bag></bin></replenishment>";

    private static XElement X(string file) => XElement.Load(file);

    [Fact]
    public void Replenishment_ParseScanAndUpload()
    {
        Company();
        // Writing switches the namespace from download/v1 to upload/v1. The written file then
        // parses back through the same method.
        SharedEmTrackXmlHandler.parseReplenishmentXml(Xml("T100.xml", string.Format(Rep, "Y")));
        var re = DP.ReplenishmentEntities;
        Assert.Equal(("T100", "W1", "9", true), (re.ReplenishmentNo, re.WarehouseTransferId, re.WarehouseNo, re.Modified));
        Assert.Equal("BAG1,BAG2", string.Join(",", re.Bins["B1"].Bags.Keys));
        // Only BAG2 in B1 is unscanned. Once it is marked Y, the bins' own scanned='N' does not
        // make unscannedBagsExist true.
        Assert.True(EmTrackUtilShared.unscannedBagsExist());
        re.Bins["B1"].Bags["BAG2"].Scanned = "Y";
        string err = null, f = EmTrackUtilShared.getReplenishmentTransferFileName("T100");
        SharedEmTrackXmlHandler.writeReplenishmentXml(f, "UTF-8", ref err);
        var x = X(f);
        Assert.Equal(("urn:x/upload/v1", "CO", "OP1"), (x.Name.NamespaceName, (string)x.Attribute("companyCode"), (string)x.Attribute("operator")));
        SharedEmTrackXmlHandler.parseReplenishmentXml(f);
        Assert.Equal(2, DP.ReplenishmentEntities.Bins.Count);
        Assert.False(EmTrackUtilShared.unscannedBagsExist());
    }

    [Fact]
    public void Upload_UnmodifiedTransferSendsNoBins()
    {
        Company();
        SharedEmTrackXmlHandler.parseReplenishmentXml(Xml("T100.xml", string.Format(Rep, "N")));
        string err = null;
        SharedEmTrackXmlHandler.writeReplenishmentXml(P("up.xml"), "UTF-8", ref err);
        // With modified N, the upload root has no bin elements at all.
        Assert.Empty(X(P("up.xml")).Elements());
    }

    [Fact]
    public void Bags_FoundAcrossBins()
    {
        SharedEmTrackXmlHandler.parseReplenishmentXml(Xml("T100.xml", string.Format(Rep, "N")));
        var bins = new List<string>();
        var bags = new List<BagEntity>();
        // The list overload collects every bin that holds the bag, B1 and B2 for BAG1. The
        // single-value overload below returns B1 and its bag for BAG2, which only B1 holds.
        Assert.True(EmTrackUtilShared.isValidBagScanned("BAG1", ref bins, ref bags));
        Assert.Equal(new[] { "B1", "B2" }, bins);
        string bin = "-";
        BagEntity bag = null;
        Assert.False(EmTrackUtilShared.isValidBagScanned("BAG9", ref bin, ref bag));
        Assert.True(EmTrackUtilShared.isValidBagScanned("BAG2", ref bin, ref bag));
        Assert.Equal(("B1", "N"), (bin, bag.Scanned));
        BinEntity be = null;
        // B2 exists but lacks BAG2, so the bin is still returned with a null bag and false. An
        // unknown bin B9 also gives false.
        Assert.False(EmTrackUtilShared.retrieveBinAndBagEntities("B2", "BAG2", ref be, ref bag));
        Assert.Equal(("B2", null), (be.BinId, bag));
        Assert.False(EmTrackUtilShared.retrieveBinAndBagEntities("B9", "BAG1", ref be, ref bag));
        Assert.True(EmTrackUtilShared.retrieveBinAndBagEntities("B2", "BAG1", ref be, ref bag));
    }

    [Fact]
    public void CleanTags_RecordSaveAndReload()
    {
        Company();
        S.SelectedCleanOperation = "CLEAN";
        // ST is registered under filter 0A, the first two characters of the EPC below, so
        // getSubtypeListByFilter maps that EPC back to ST.
        DP.CleaningSubtypeList.Add("ST", new CleaningSubtype("ST", "d", "0A", 50));
        var info = EmTrackUtilShared.GetCleanTagEpcInfo("0A24010500000000000ABCDE");
        var entity = new CleanEntity(EmTrackUtilShared.getSubtypeListByFilter()[info.SubtypeFilter].EntitySubtypeId, info.EntityCode);
        string err = null, f = EmTrackUtilShared.getCleanTagsFileName();
        Assert.True(EmTrackUtilShared.updateCleanTagAssignment("E0", entity, "", "L1", ref err));
        // A second assignment for the same subtype and code under another tag replaces the first
        // one, so only one entry is written.
        Assert.True(EmTrackUtilShared.updateCleanTagAssignment("0A24010500000000000ABCDE", new CleanEntity("ST", info.EntityCode), "B7", "L2", ref err)); // replaces
        SharedEmTrackXmlHandler.writeCleanEntityXml(f, "UTF-8", true, ref err);
        DP.CleanEntityList.Clear();
        SharedEmTrackXmlHandler.parseCleanEntityXml(f);
        var a = Assert.Single(DP.CleanEntityList).Value;
        // The reload gives the latest tag, batch and location, today's date as UpdateDate, and a
        // clean count of 0.
        Assert.Equal(("0A24010500000000000ABCDE", "ST", "00000000000ABCDE", "B7", DateTime.Today.ToString("yyyy-MM-dd"), 0, "L2"),
            (a.TagEpc, a.EntitySubtypeId, a.EntityCode, a.BatchNumber, a.UpdateDate, a.CleanCount, a.LocationId));
        // The action attribute is taken from SelectedCleanOperation.
        Assert.Equal(("CLEAN", "CO"), ((string)X(f).Attribute("action"), (string)X(f).Attribute("companyCode")));
    }

    [Theory] // slip 2: the name is clean_tags.xml on every platform
    [InlineData(PlatformType.WD)]
    [InlineData(PlatformType.AND)]
    public void CleanTagsFileName_SameOnEveryPlatform(PlatformType p)
    {
        AppManager.Instance.Platform = p;
        // WD returns the bare name. AND puts ApplicationDir, here the temp folder, and a forward
        // slash in front of it.
        Assert.Equal(p == PlatformType.WD ? "clean_tags.xml" : Dir + "/clean_tags.xml", EmTrackUtilShared.getCleanTagsFileName());
    }

    /// <summary>
    /// Characters 0-1 hold the subtype filter, 2-5 the date, 6-7 the clean count and 8-23 the
    /// entity code. A non-numeric count gives -1, and a 23-character EPC leaves every field unset.
    /// </summary>
    [Theory]
    [InlineData("0A24010500000000000ABCDE", "0A", "2401", 5, "00000000000ABCDE")]
    [InlineData("0A2401ZZ00000000000ABCDE", "0A", "2401", -1, "00000000000ABCDE")]
    [InlineData("0A24010500000000000ABCD", null, null, 0, null)]
    public void CleanTagEpc_FixedPositions(string epc, string filter, string date, int count, string code)
    {
        var i = EmTrackUtilShared.GetCleanTagEpcInfo(epc);
        Assert.Equal((filter, date, count, code), (i.SubtypeFilter, i.UpdateDateStr, i.CleanCount, i.EntityCode));
    }

    /// <summary>
    /// Matches the child by local name, so the namespace of the written file does not matter; a
    /// missing child gives null.
    /// </summary>
    private static string E(XElement x, string child) => (string)x.Elements().FirstOrDefault(e => e.Name.LocalName == child);

    [Fact]
    public void HandheldTransaction_StartSubmitBatchEnd()
    {
        Company();
        S.SelectedHandheldTransaction = new HandheldTransaction("Move", "L", "B");
        DP.CurrentBatchNumber = "B5";
        string err = null, f = EmTrackUtilShared.getHandheldTransactionStartFileName();
        // When an entity code is given, tagEpc is left out of the start file even though E1 is
        // passed.
        SharedEmTrackXmlHandler.writeHandheldTransactionStartXml(f, "EXT1", "E1", ref err);
        var x = X(f);
        Assert.Equal(("CO", "Move", "EXT1", null, "B5"), ((string)x.Attribute("companyCode"), E(x, "menuText"), E(x, "externalEntityCode"), E(x, "tagEpc"), E(x, "batchNumber")));
        // The submit file carries the entity, rule and button IDs and the field values, but no
        // batch number.
        DP.HandheldTransactionRecorded = new HandheldTransactionRecorded { EntityId = "9", RuleId = "R1", ButtonId = "K1" };
        DP.HandheldTransactionRecorded.FieldValues.Add(new HandheldTransactionFieldValue("F1", "42"));
        SharedEmTrackXmlHandler.writeHandheldTransactionSubmitXml(f = EmTrackUtilShared.getHandheldTransactionSubmitFileName(), ref err);
        x = X(f);
        var fld = x.Descendants().Single(e => e.Name.LocalName == "field");
        Assert.Equal(("9", "R1", "K1", null, "F1", "42"), (E(x, "entityId"), E(x, "ruleId"), E(x, "buttonId"), E(x, "batchNumber"), (string)fld.Attribute("fieldId"), (string)fld.Attribute("value")));
        // The batch-end file repeats menuText and the current batch number, and err stays null.
        SharedEmTrackXmlHandler.writeHandheldTransactionBatchEndXml(f = EmTrackUtilShared.getHandheldTransactionBatchEndFileName(), ref err);
        Assert.Equal(("Move", "B5", null), (E(X(f), "menuText"), E(X(f), "batchNumber"), err));
    }

    [Theory]
    [InlineData("E1", "E1", null)]
    [InlineData("", null, "Both Entity Code and Tag EPC are blank.")]
    public void Start_TagEpcWhenNoEntityCode_ErrorWhenBothBlank(string epc, string written, string error)
    {
        S.SelectedHandheldTransaction = new HandheldTransaction("Move", "L", "B");
        string err = null, f = P("start.xml");
        SharedEmTrackXmlHandler.writeHandheldTransactionStartXml(f, "", epc, ref err);
        // With a blank entity code, the EPC is sent instead. When both are blank, the error text
        // is set and no tagEpc is written.
        Assert.Equal((written, error), (System.IO.File.Exists(f) ? E(X(f), "tagEpc") : null, err));
    }

    [Theory]
    [InlineData(true, "tagEpc=E1 entityId=6")]
    [InlineData(false, "entityId=5 entityId=6")]
    public void AssocSubmit_ItemsByEpcOrEntityId(bool sendEpc, string items)
    {
        DP.HandheldTransactionRecorded = new HandheldTransactionRecorded { EntityId = "9", RuleId = "R1" };
        string err = null;
        // With sendEpc true, an item with an EPC is sent by EPC and the item with an empty EPC
        // falls back to its entity ID. With false, every item is sent by entity ID, and each item
        // carries exactly one attribute.
        SharedEmTrackXmlHandler.writeHandheldAssocDisassocSubmitXml(P("s.xml"), new List<HandheldAssocDisassocResponseItem> {
            new HandheldAssocDisassocResponseItem("E1", "X1", "5", "", "", false), new HandheldAssocDisassocResponseItem("", "X2", "6", "", "", false) }, sendEpc, ref err);
        var x = X(P("s.xml"));
        Assert.Equal(items, string.Join(" ", x.Descendants(x.Name.Namespace + "item").Select(i => i.Attributes().Single()).Select(a => a.Name + "=" + a.Value)));
    }

    [Fact]
    public void TransactionResponse_Parsed()
    {
        S.SelectedHandheldTransaction = new HandheldTransaction("Move", "L", "B");
        SharedEmTrackXmlHandler.parseHandheldTranResponseXml(Xml("hh_transaction_response.xml", "<handheldTransactionResponse><iconType>OK</iconType>" +
            "<message>m</message><response>r</response><entityId>9</entityId><ruleId>R1</ruleId>" +
            "<fieldList><f fieldId='F1' label='Qty' type='N' isMandatory='y' maxSize='x' error_value='9' error_comparator='GT'/></fieldList>" +
            "<buttonList><b buttonId='K1' label='Go' validateFields='Y'/></buttonList><batchNumber>B6</batchNumber><batchFieldLabel>Lot</batchFieldLabel>" +
            "<epcList><e serialNumber='S1' hex='E1'/></epcList><popupMessageList><p text='hi'/><p text='hi'/></popupMessageList>" +
            "<externalEntityCode>X1</externalEntityCode><ruleType>A</ruleType><requestNewLocation>Y</requestNewLocation></handheldTransactionResponse>"));
        var r = DP.HandheldTransactionResponseReceived;
        // The response type becomes TransactionResponse, and requestNewLocation Y reads as true.
        Assert.Equal((HandheldTranResponseType.TransactionResponse, "OK", "m", "r", "9", "R1", "X1", true), (DP.HandheldTranResponseType, r.IconType, r.Message, r.Response, r.EntityId, r.RuleId, r.ExternalEntityCode, r.RequestNewLocation));
        var f = r.FieldList["F1"];
        // Lowercase isMandatory y reads as true, and the non-numeric maxSize reads as -1.
        Assert.Equal(("Qty", "N", true, -1, "9", "GT"), (f.Label, f.Type, f.IsMandatory, f.MaxSize, f.ErrorValue, f.ErrorComparator));
        // The batch number and its label go to DataProvider rather than the response. EPCs are
        // keyed by their hex value.
        Assert.Equal(("Go", true, "S1", "B6", "Lot"), (r.ButtonList["K1"].Label, r.ButtonList["K1"].ValidateFields, r.EpcList["E1"].SerialNumber, DP.CurrentBatchNumber, DP.CurrentBatchFieldLabel));
        // The popup text that appears twice is kept once.
        Assert.Equal(new[] { "hi" }, r.PopupMessageList);
        // The parser also updates the selected transaction's AssociationDisassociation flag.
        Assert.True(S.SelectedHandheldTransaction.AssociationDisassociation);
    }

    [Theory] // slip 1: the assoc/disassoc parser leaves the transaction response alone (and works when there is none)
    [InlineData(false)]
    [InlineData(true)]
    public void AssocResponse_LeavesTransactionResponseAlone(bool earlierTransaction)
    {
        if (earlierTransaction)
            SharedEmTrackXmlHandler.parseHandheldTranResponseXml(Xml("t.xml", "<handheldTransactionResponse><response>keep</response></handheldTransactionResponse>"));
        // Items are keyed tagEpc|entityId, and success N reads as false. The one item with
        // validationFailed Y makes both AllItemsValid and areEntitiesValid false.
        SharedEmTrackXmlHandler.parseHandheldTranResponseXml(Xml("a.xml", "<assocDisassocResponse><entityId>9</entityId><success>N</success><iconType>ALERT</iconType>" +
            "<response>done</response><itemList><i tagEpc='E1' entityId='5' status='OK' validationFailed='N'/>" +
            "<i tagEpc='E2' entityId='6' externalEntityCode='X2' message='bad' validationFailed='Y'/></itemList></assocDisassocResponse>"));
        // The assoc parser fills only HandheldAssocDisassocResponseReceived, so the earlier
        // response, or null, remains.
        Assert.Equal(earlierTransaction ? "keep" : null, DP.HandheldTransactionResponseReceived?.Response);
        var r = DP.HandheldAssocDisassocResponseReceived;
        Assert.Equal((HandheldTranResponseType.AssoAssocDisassocResponse, "9", false, "ALERT", "done"), (DP.HandheldTranResponseType, r.EntityId, r.Success, r.IconType, r.Response));
        Assert.Equal(("X2", "bad"), (r.ItemList["E2|6"].ExternalEntityCode, r.ItemList["E2|6"].Message));
        Assert.False(r.AllItemsValid());
        Assert.False(EmTrackUtilShared.areEntitiesValid(r.ItemList.Values.ToList()));
    }

    [Theory]
    [InlineData("warning", "warning.png")]
    [InlineData("Ok", "success.png")]
    [InlineData("ALERT", "failure.png")]
    [InlineData("Info", "Info.png")]
    public void IconFile_ByIconType(string icon, string file) => Assert.Equal(file, EmTrackUtilShared.GetIconFileName(icon));

    /// <summary>
    /// C1 and C2 share task card TC1 in different case, and C3 is on TC2. Only C1 has an EPC and
    /// retainFlag Y.
    /// </summary>
    private const string Collars = "<collarAssignments visitCode='V'>" +
        "<x aircraftPanelCode='P' circuitBreakerNumber='5' collarCode='C1' taskCardNumber='TC1' collarEpc='E1' retainFlag='Y'>EXT1</x>" +
        "<x aircraftPanelCode='P' circuitBreakerNumber='6' collarCode='C2' taskCardNumber='tc1' retainFlag='N'>EXT2</x>" +
        "<x aircraftPanelCode='Q' circuitBreakerNumber='7' collarCode='C3' taskCardNumber='TC2' retainFlag='N'>EXT3</x></collarAssignments>";

    private void Collar(string screen)
    {
        // Tc1%20 decodes with a trailing space. Since the list keeps both C1 and C2, task-card
        // matching trims the value and ignores case.
        DP.CollarAssignmentDeepLink = new CollarAssignmentDeepLink($"emtrack://collar?token=T&aircraftReg=REG1&taskCardNumber=Tc1%20&screen={screen}&userId=u&companyCode=co");
        SharedEmTrackXmlHandler.parseCollarAssignmentsXml(Xml("collar_assignment.xml", Collars));
    }

    [Fact]
    public void Collars_DeepLinkListUpdateAndResponse()
    {
        Company();
        Collar("transfer");
        var dl = DP.CollarAssignmentDeepLink;
        // userId and companyCode are upper-cased, and screen=transfer maps to Screen.Transfer.
        Assert.Equal(("T", "REG1", Screen.Transfer, "U", "CO"), (dl.Token, dl.AircraftReg, dl.Screen, dl.UserId, dl.CompanyCode));
        Assert.Equal(("V", 3), (DP.CollarAssignmentVisitCode, DP.CollarAssignmentFullList.Count));
        // The filtered list keeps C1 and C2 out of the full list of three. retainFlag becomes a
        // bool, and a missing collarEpc becomes an empty string.
        Assert.Equal("C1 5 P E1 True EXT1,C2 6 P  False EXT2", string.Join(",", DP.CollarAssignmentList.Select(c => $"{c.CollarCode} {c.CircuitBreakerNumber} {c.AircraftPanelCode} {c.CollarEpc} {c.Retain} {c.ExternalEntityCode}")));
        var ca = DP.CollarAssignmentList[0];
        ca.IsComplete = true;
        ca.ConfirmedCollarCode = "C1";
        string err = null, f = EmTrackUtilShared.getUpdateCollarAssignmentsFileName();
        SharedEmTrackXmlHandler.writeUpdateCollarAssignmentsXml(f, ref err);
        var x = X(f);
        // Only the completed assignment is written, carrying its confirmed code, retainFlag Y and
        // its external code as element text.
        var c1 = Assert.Single(x.Elements());
        Assert.Equal(("CO", "Transfer", "REG1", "V", "C1", "Y", "EXT1"), ((string)x.Attribute("companyCode"), (string)x.Attribute("screen"), (string)x.Attribute("aircraftCode"),
            (string)x.Attribute("visitCode"), (string)c1.Attribute("confirmedCollarCode"), (string)c1.Attribute("retainFlag"), c1.Value));
        // Success Y returns an empty string, and success N returns the message.
        Assert.Equal("", SharedEmTrackXmlHandler.parseUpdateCollarAssignmentsResponseXml(Xml("r1.xml", "<r><message>m</message><success>Y</success></r>")));
        Assert.Equal("m", SharedEmTrackXmlHandler.parseUpdateCollarAssignmentsResponseXml(Xml("r2.xml", "<r><message>m</message><success>N</success></r>")));
        var d = SharedEmTrackXmlHandler.parseCollarDetailsXml(Xml("collar_detail.xml", "<collarenquiry collarCode='C9' circuitBreakerNumber='8' aircraftPanelCode='P' taskCardNumber='TC1' collarEpc='E9'>EXT9</collarenquiry>"));
        // A collar detail without a retainFlag gives Retain false.
        Assert.Equal(("C9", "8", "E9", false, "EXT9"), (d.CollarCode, d.CircuitBreakerNumber, d.CollarEpc, d.Retain, d.ExternalEntityCode));
        EmTrackUtilShared.ClearCollarAssignmentData();
        // The clear nulls the deep link and both lists.
        Assert.Equal((null, null, null), (DP.CollarAssignmentDeepLink, DP.CollarAssignmentList, DP.CollarAssignmentFullList));
    }

    [Theory]
    [InlineData("Transfer", Screen.Transfer)]
    [InlineData("COMPLETION", Screen.Completion)]
    [InlineData("other", Screen.None)]
    public void DeepLink_ScreenParameter(string screen, Screen expected) =>
        Assert.Equal(expected, new CollarAssignmentDeepLink("x://y?screen=" + screen).Screen);

    [Theory] // transfer: every assignment must be confirmed; completion: only those that stay in place
    [InlineData("transfer", 0, "All the assignments must be confirmed to complete the transfer.")]
    [InlineData("completion", 0, "keep")]
    [InlineData("completion", 1, "Collar C1 on circuit breaker 5 needs to be confirmed")]
    public void Validate_UnconfirmedAssignments(string screen, int completed, string msg)
    {
        // In transfer, completing C1 leaves C2 unconfirmed, so err is overwritten. In completion
        // only the retained C1 needs confirming: completing C1 leaves err as keep, while
        // completing C2 instead reports C1 on breaker 5.
        Collar(screen);
        DP.CollarAssignmentList[completed].IsComplete = true;
        string err = "keep";
        EmTrackUtilShared.validateCollarAssignments(ref err);
        Assert.StartsWith(msg, err);
    }

    [Theory]
    [InlineData("c1", "5", "P", null)]   // the breaker it is on
    [InlineData("c1", "5", "Q", "C1")]
    [InlineData("C9", "5", "Q", null)]
    public void CollarCode_AssignedElsewhere(string code, string breaker, string panel, string found)
    {
        Collar("transfer");
        // Code matching ignores case. c1 on its own breaker 5 of panel P is not reported. Breaker
        // 5 of panel Q is a different breaker, so C1 is returned there, and an unknown code
        // returns null.
        Assert.Equal(found, EmTrackUtilShared.IsCollarCodeAssignedToAnotherCircuitBreaker(code, breaker, panel)?.CollarCode);
    }

    [Theory]
    [InlineData(Screen.Transfer, true, "to confirm the transfer of")]
    [InlineData(Screen.Completion, true, "to confirm that the collar remains")]
    [InlineData(Screen.Completion, false, "to confirm removal of")]
    [InlineData(Screen.None, true, "")]
    public void TransactionMessage_ByScreenAndRetain(Screen screen, bool retain, string text)
    {
        // Screen.None gives an empty message. Otherwise the text names the breaker and panel and
        // depends on the screen and, in completion, on Retain.
        string m = EmTrackUtilShared.GetCollarTransactionMessage(screen, new CollarAssignment { CircuitBreakerNumber = "5", AircraftPanelCode = "P", Retain = retain });
        if (text == "") Assert.Equal("", m);
        else Assert.Contains("circuit breaker 5 of panel P " + text, m);
    }
}
