/*
 * Drives the company-config, file-description, reference-list and server-reply XML handlers end to
 * end. Each test writes its input into the per-test temp folder through LibTest.Xml, calls a
 * handler, then reads back what it stored in the shared DataProvider or in ref arguments. LibTest
 * resets DataProvider and Settings before every test. So anything a test adds to DP first, such as
 * a scan control or an old location, is there only to show how the handler treats existing state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalteLio;
using JalteLio.Data;
using JalteLio.Utilities;
using JalteLio.Xml;
using Xunit;

namespace EmTrack.Tests.Lib;

// Company config, file lists, reference lists, server replies.
[Collection(LibCollection.Name)]
public class ConfigXmlTests : LibTest
{
    /// <summary>
    /// Wraps the fragments in a &lt;cfg&gt; root so companyconfig and the lists sit as its
    /// children; every call rewrites the same config_sc.xml.
    /// </summary>
    private void Config(string body) =>
        SharedGenericXmlHandler.parseCompanyConfigWithScanControlsXml(Xml("config_sc.xml", "<cfg>" + body + "</cfg>"));

    [Fact]
    public void CompanyConfig_FillsConfigAndCatalogues()
    {
        // The attribute values probe the parser's rules. tagEnquiry='y' in lower case still reads
        // as true, enableAssignment='B' with enableScan='Y' puts the one scan control in both
        // lists, and the non-numeric maxCleans='x' ends up as 0.
        Config("<companyconfig companyCode='CO' enableReplenishment='Y' serverVersion='1.5.0' tagEnquiry='y' sessionId='abc' operator='OP1' rfidFilterValue='3'/>" +
            "<scanControlList><sc scanControlId='SC1' Description='Shelf' enableAssignment='B' enableScan='Y' enableGrowingList='Y'/></scanControlList>" +
            "<watchList><w tagEpcId='W1' entitySubtypeId='ST' displayField='Box'/></watchList>" +
            "<watchMessageList><m description='d' entitySubtypeId='ST'> look </m></watchMessageList>" +
            "<cleaningSubTypeList><c entitySubTypeId='ST' description='d' cleaningTagFilter='0A' maxCleans='x'/></cleaningSubTypeList>" +
            "<locationList><l locationId='L1' description='Dock'/></locationList>" +
            "<handheldTransactionList><t menuText='M' label='L' buttonText='B' enableRfidScan='Y'/></handheldTransactionList>");
        var cc = DP.CompanyConfig;
        // The operator attribute goes to DataProvider.CurrentOperatorCode rather than to the
        // config object.
        Assert.Equal(("CO", true, "1.5.0", true, "abc", "3", "OP1"), (cc.CompanyCode, cc.EnableReplenishment, cc.ServerVersion, cc.TagEnquiry, cc.SessionId, cc.RfidFilterValue, DP.CurrentOperatorCode));
        Assert.Equal("Shelf", Assert.Single(DP.ScanControlsForScanning).Description);
        Assert.True(Assert.Single(DP.ScanControlsForTagAssignment).EnableGrowingScanList);
        Assert.Equal("Box", DP.WatchTagsList["W1"].DisplayField);
        // The element text " look " is stored trimmed, keyed by its entitySubtypeId.
        Assert.Equal("look", DP.WatchMessageList["ST"].Message);
        Assert.Equal(("0A", 0), (DP.CleaningSubtypeList["ST"].CleaningTagFilter, DP.CleaningSubtypeList["ST"].MaxCleans));
        Assert.Equal("Dock", Assert.Single(DP.CleanLocations).Description);
        // Handheld transactions are keyed by menuText, not by label or button text.
        Assert.True(DP.HandheldTransactionList["M"].EnableRfidScan);
    }

    /// <summary>
    /// Rows pair the enableAssignment and enableScan values with list membership, and
    /// recordOtherScannedTags with two flags. "Y" and "N" both count as populated, and only "Y"
    /// sets the flag, while an empty value leaves it unpopulated.
    /// </summary>
    [Theory]
    [InlineData("Y", "N", "Y", true, false, true, true)]
    [InlineData("B", "Y", "N", true, true, true, false)]
    [InlineData("N", "Y", "", false, true, false, false)]
    public void ScanControl_ListedAndFlaggedByAttributes(string assign, string scan, string other, bool inAssign, bool inScan, bool populated, bool record)
    {
        Config($"<companyconfig/><scanControlList><sc scanControlId='SC1' enableAssignment='{assign}' enableScan='{scan}' recordOtherScannedTags='{other}'/></scanControlList>");
        Assert.Equal((inAssign, inScan), (DP.ScanControlsForTagAssignment.Count == 1, DP.ScanControlsForScanning.Count == 1));
        // getScanControl finds SC1 by id among what the config put into the DataProvider lists.
        var sc = EmTrackUtilShared.getScanControl("SC1");
        Assert.Equal((populated, record), (sc.RecordOtherScannedTagsPopulated, sc.RecordOtherScannedTags));
    }

    [Fact]
    public void CompanyConfig_DefaultsVersionKeepsOperator_ThrowsWhenMissing()
    {
        // Set first to show that a companyconfig without an operator attribute leaves the current
        // operator unchanged.
        DP.CurrentOperatorCode = "OLD";
        Config("<companyconfig companyCode='CO'/>");
        // With no serverVersion attribute the version falls back to "1.0.0".
        Assert.Equal(("1.0.0", "OLD"), (DP.CompanyConfig.ServerVersion, DP.CurrentOperatorCode));
        // A file lacking the companyconfig element throws; Assert.Throws checks for exactly
        // System.Exception, not a subclass.
        Assert.Throws<Exception>(() => Config("<locationList/>"));
    }

    [Fact]
    public void FileList_WriteThenParse()
    {
        // Registering SC1 lets its entry display the description "Shelf". SC9 is not registered,
        // so its entry displays "Unknown", and an entry with only a TransferNumber displays that
        // number.
        DP.ScanControlsForScanning.Add(new ScanControl { ScanControlId = "SC1", Description = "Shelf" });
        var files = new List<FileDescription> {
            new FileDescription { IdKey = 7, ScanControlId = "SC1", Operation = "S", ServerDateTime = "t1", FileName = "SC1_rfid.xml" },
            new FileDescription { IdKey = 8, ScanControlId = "SC9", Operation = "T", FileName = "SC9_rfid.xml" },
            new FileDescription { IdKey = 9, TransferNumber = "T100", ServerDateTime = "t3", FileName = "T100.xml" } };
        // Called before AppManager.Instance.FileDescFile is used as the round-trip path.
        EmTrackUtilShared.initialiseMain();
        string err = null;
        SharedFileDescXmlHandler.writeXml(AppManager.Instance.FileDescFile, files, ref err);
        var back = new List<FileDescription>();
        SharedFileDescXmlHandler.parseXml(AppManager.Instance.FileDescFile, back);
        Assert.Null(err);
        // A missing Operation or ServerDateTime comes back as an empty string, which is why two
        // expected values contain a double space.
        Assert.Equal(new[] { "7 Shelf S t1 SC1_rfid.xml", "8 Unknown T  SC9_rfid.xml", "9 T100  t3 T100.xml" },
            back.Select(f => $"{f.IdKey} {f.DisplayValue} {f.Operation} {f.ServerDateTime} {f.FileName}"));
    }

    /// <summary>
    /// Operation "T" suits TagAssignment and "S" suits Scan; a mismatch returns false with a
    /// message naming the expected operation.
    /// </summary>
    [Theory]
    [InlineData("T", OperationMode.TagAssignment, true, "")]
    [InlineData("S", OperationMode.TagAssignment, false, "tag assignment operation")]
    [InlineData("T", OperationMode.Scan, false, "scan operation")]
    [InlineData("S", OperationMode.Scan, true, "")]
    [InlineData("T", (OperationMode)0, true, "")] // a screen started without an operation takes any scan control
    public void FileList_OperationMustMatchMode(string op, OperationMode mode, bool ok, string msg)
    {
        string err = null;
        Assert.Equal(ok, EmTrackUtilShared.validateScanControlOperation(new FileDescription { Operation = op }, mode, ref err));
        // err starts as null, so this also shows that the method sets it to "" on success and to a
        // non-empty message on failure.
        Assert.Equal(ok, err == "");
        Assert.Contains(msg, err);
        // A null file description is rejected whatever the mode.
        Assert.False(EmTrackUtilShared.validateScanControlOperation(null, mode, ref err));
    }

    /// <summary>
    /// An entry without idKey fails with FormatException rather than being skipped or given a
    /// default.
    /// </summary>
    [Fact]
    public void FileList_EntryWithoutIdKeyThrows() =>
        Assert.Throws<FormatException>(() => SharedFileDescXmlHandler.parseXml(Xml("files.xml", "<fileslist><file fileName='a.xml'/></fileslist>"), new List<FileDescription>()));

    [Fact]
    public void ReferenceLists_ReadAndStopTrackingRoundTrip()
    {
        // This stale location is gone after the read, so readLocationsXml replaces the list
        // instead of appending to it.
        DP.Locations.Add(new Location { LocationId = "OLD" });
        SharedGenericXmlHandler.readLocationsXml(Xml("SC1_locs.xml", "<locations><l locationId='L1' description='Dock'/><l locationId='L2' description='Bay'/></locations>"));
        // Subtypes are stored twice: indexed by id and as a plain list.
        SharedGenericXmlHandler.readEntitySubtypesXml(Xml("SC1_entsub.xml", "<subtypes><s entitySubtypeId='ST' description='Box'/></subtypes>"));
        Assert.Equal("L1 Dock,L2 Bay", string.Join(",", DP.Locations.Select(l => l.LocationId + " " + l.Description)));
        Assert.Equal("Box", DP.IndexedEntitySubtypes["ST"].Description);
        Assert.Equal("ST", Assert.Single(DP.EntitySubtypes).EntitySubtypeId);

        // The duplicate "ST|C1" disappears after writing and reading back, while the first-seen
        // order is kept.
        DP.StopTrackingList.AddRange(new[] { "ST|C1", "ST|C2", "ST|C1" });
        string err = null, f = EmTrackUtilShared.getStopTrackingFileName("SC1");
        SharedGenericXmlHandler.writeStopTrackingXml(f, "UTF-8", ref err);
        // Clearing to null makes the assertion rest only on what readStopTrackingXml builds from
        // the file.
        DP.StopTrackingList = null;
        SharedGenericXmlHandler.readStopTrackingXml(f);
        Assert.Null(err);
        Assert.Equal(new[] { "ST|C1", "ST|C2" }, DP.StopTrackingList);
    }

    [Fact]
    public void TagEnquiryReply_MessageAndHtml()
    {
        string err = "", watch = "", html = "";
        SharedGenericXmlHandler.parseTagEnquiryResponseXml(Xml("tagenqtmp.xml",
            "<tagEnquiryResponse><message> a|b </message><response><![CDATA[<b>x</b>]]></response></tagEnquiryResponse>"), ref err, ref watch, ref html);
        // The message is trimmed and each '|' becomes a CRLF line break; the CDATA body is wrapped
        // in <HTML> tags.
        Assert.Equal(("", "a\r\nb", "<HTML><b>x</b></HTML>"), (err, watch, html));

        // A missing reply file is reported through err instead of an exception.
        SharedGenericXmlHandler.parseTagEnquiryResponseXml(P("missing.xml"), ref err, ref watch, ref html);
        Assert.NotEqual("", err);
    }

    /// <summary>
    /// Only success='Y' returns true. The message is replaced, with '|' turned into CRLF, only when
    /// the status carries a success attribute, as the "-" sentinel surviving in the last two rows
    /// shows.
    /// </summary>
    [Theory]
    [InlineData("<geoLocationResponse><status success='Y'>a|b</status></geoLocationResponse>", true, "a\r\nb")]
    [InlineData("<geoLocationResponse><status success='n'>no</status></geoLocationResponse>", false, "no")]
    [InlineData("<geoLocationResponse><status>x</status></geoLocationResponse>", false, "-")]
    [InlineData("<other/>", false, "-")]
    public void EntityLocationReply_SuccessFlag(string body, bool ok, string msg)
    {
        string m = "-";
        Assert.Equal(ok, SharedGenericXmlHandler.parseEntityLocationResponseXml(Xml("altmp.xml", body), ref m));
        Assert.Equal(msg, m);
    }
}
