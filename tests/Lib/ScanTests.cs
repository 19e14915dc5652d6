/*
 * Drives the scan-control workflow through the AppManager singleton. Load parses a download file
 * into ScanControlEntities, and Init builds the multi-scan lookup tables from it. The track,
 * addTag and maintenance calls then record reads, and the merge and save steps fold those reads
 * back into the entities or into scan.xml. Save always goes through Company first, so the root
 * attributes and version checks see a company, an operator and a server version. The
 * exception-report cases call the status methods directly on entity attributes set up by hand.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using JalteLio.Data;
using JalteLio.Utilities;
using JalteLio.Xml;
using Xunit;

namespace EmTrack.Tests.Lib;

// Scan-control entity file, multi-scan engine, exception report.
[Collection(LibCollection.Name)]
public class ScanTests : LibTest
{
    /// <summary>
    /// writeXml reads the selected scan control, so one is created if absent. Any error text fails
    /// the test before the written XML is returned.
    /// </summary>
    private string Save(string serverVersion = "1.5.0")
    {
        Company(serverVersion);
        S.SelectedScanControl ??= new ScanControl();
        string err = null;
        SharedEmTrackXmlHandler.writeXml(P("scan.xml"), "UTF-8", ref err);
        Assert.Null(err);
        return System.IO.File.ReadAllText(P("scan.xml"));
    }

    /// <summary>
    /// Every test calls this after Load, so the tables it builds cover the entities already parsed.
    /// </summary>
    private static void Init(ScanControl sc = null)
    {
        S.SelectedScanControl = sc ?? new ScanControl();
        Assert.True(EmTrackUtilShared.initialiseTagsOnMultiScanInit());
    }

    [Fact]
    public void EntityFile_ParseDownload()
    {
        // The lowercase entityCode abc is stored upper-cased. manuallyScanned='Y' leaves the
        // entity marked scanned even though its scanned attribute is N.
        Load("scanControlDesc='Shelf' locationControl='Y' movedTagProcessing='C' entitiesThatMayBeTagged='B' reportExpiredItems='Y' shelfLifeExpirationWindow='7' downloadTraceId='77'",
            Ent("1", "abc", "E1", "S1", more: "manuallyScanned='Y' expiryDate='2030-01-01T00:00:00'") + Ent("2", "def", "", "S2", disp: "Bin"));
        Assert.Equal(("SC1", "Shelf", true, "C", "B", "S", true, 7, "77"), (SCE.ScanControlId, SCE.Description, SCE.EnableLocationControl, SCE.MovedTagProcessing,
            SCE.EntitiesThatMayBeTagged, SCE.Operation, SCE.ReportExpiredItems, SCE.ShelfLifeExpirationWindow, SCE.DownloadTraceId));
        var e = SCE.EntitiesList[0];
        Assert.Equal(("ABC", "Y", "Y"), (e.EntityCode, e.Scanned, e.ManuallyScanned));
        // The entity with an EPC is indexed by EPC. The second entity, whose EPC is empty, is
        // indexed by serial.
        Assert.Same(e, SCE.EpcRfids["E1"]);
        Assert.Same(SCE.EntitiesList[1], SCE.SerRfids["S2"]);
        // Attributes are keyed subtype|code, and the expiry timestamp keeps only its date part.
        Assert.Equal("2030-01-01", SCE.EntityAttributesList["ST|ABC"].ExpiryDate);
        // Box is listed but Bin is not; Bin is the display field of the second, unscanned entity.
        Assert.Equal(new[] { "Box" }, DP.ScannedDisplayFields);
    }

    [Fact]
    public void EntityFile_DefaultsForMissingOrBadFlags()
    {
        // Bad or missing flags fall back one by one. movedTagProcessing X becomes M, and the
        // missing entitiesThatMayBeTagged becomes A. The same bad value q reads as true for
        // preventSwappingOfTags but false for reportExpiredItems. A non-numeric window becomes -1,
        // and Operation comes from the parseXml argument.
        Load("movedTagProcessing='X' preventSwappingOfTags='q' reportExpiredItems='q' shelfLifeExpirationWindow='x'", op: "T");
        Assert.Equal(("M", "A", "T", true, false, -1), (SCE.MovedTagProcessing, SCE.EntitiesThatMayBeTagged, SCE.Operation, SCE.PreventSwappingOfTags,
            SCE.ReportExpiredItems, SCE.ShelfLifeExpirationWindow));
    }

    [Fact] // slip 3: shelf-life flag, window and dates are written, so they survive save and reload
    public void EntityFile_SaveAndReloadKeepsShelfLife()
    {
        // modified='Y' makes Save write the entity, so its shelfLifeDate and the Scanned value set
        // below can be read back.
        Load("reportShelfLifeItems='Y' shelfLifeExpirationWindow='7' modified='Y'", Ent("1", "A1", "E1", "S1", more: "shelfLifeDate='2031-02-03'"));
        SCE.EntitiesList[0].Scanned = "Y";
        var root = XElement.Parse(Save());
        // companyCode and operator come from Company(); scanControlId comes from the loaded file.
        Assert.Equal(("CO", "OP1", "SC1"), ((string)root.Attribute("companyCode"), (string)root.Attribute("operator"), (string)root.Attribute("scanControlId")));
        SharedEmTrackXmlHandler.parseXml(P("scan.xml"), "S");
        Assert.Equal((true, 7, "2031-02-03", "Y"), (SCE.ReportShelfLifeItems, SCE.ShelfLifeExpirationWindow,
            SCE.EntityAttributesList["ST|A1"].ShelfLifeDate, Assert.Single(SCE.EntitiesList).Scanned));
    }

    [Theory] // slip 4: watch tags go only into the upload form; the entities form reloads without a phantom entity
    [InlineData(true)]
    [InlineData(false)]
    public void Save_OtherAndWatchTagsOnlyInUploadForm(bool uploadForm)
    {
        // Setting both flags selects the scanControlUpload root. Setting both to false keeps the
        // scanControlEntities form.
        S.SelectedScanControl = new ScanControl { RecordOtherScannedTagsPopulated = uploadForm, RecordOtherScannedTags = uploadForm };
        Load("modified='Y'");
        // A manually scanned entity is written with scanned="S".
        SCE.EntitiesList[0].ManuallyScanned = "Y";
        DP.ReadOtherTags.Add("X9|L1", "L1");
        DP.WatchTagsFound.Add("W1", "L2");
        string xml = Save();
        Assert.StartsWith(uploadForm ? "<scanControlUpload" : "<scanControlEntities", XElement.Parse(xml).ToString());
        Assert.Contains("scanned=\"S\"", xml);
        SharedEmTrackXmlHandler.parseXml(P("scan.xml"), "S");
        // Both forms reload all three entities. Only the upload form brings back the other tags
        // and watch tags; the entities form leaves both collections empty.
        Assert.Equal(3, SCE.EntitiesList.Count);
        Assert.Equal(uploadForm ? "[X9|L1, L1] [W1, L2]" : " ", string.Join("", DP.ReadOtherTags) + " " + string.Join("", DP.WatchTagsFound));
    }

    [Theory]
    [InlineData("1.4.4", "T", "Assignment")]
    [InlineData("1.4.4", "S", "Scan")]
    [InlineData("1.4.5", "S", null)]
    public void Save_LastHandheldActionOnlyForOldServers(string ver, string op, string action)
    {
        // Version 1.4.4 writes lastHandheldAction from the operation, with T as Assignment and S
        // as Scan. Version 1.4.5 leaves the attribute out.
        Load($"operation='{op}'");
        Assert.Equal(action, (string)XElement.Parse(Save(ver)).Attribute("lastHandheldAction"));
    }

    [Theory] // entities are written only when modified; stop-tracked keys are flagged, unknown ones added
    [InlineData("Y", 4)]
    [InlineData("N", 2)]
    public void Save_EntitiesWhenModifiedAndStopTracking(string modified, int entities)
    {
        Load($"modified='{modified}'");
        // ST|A1 matches entity a1, whose code is stored upper-cased, and ST|ZZ matches no entity.
        // Both keys are written with stopTracking="Y" whether or not the file is modified.
        DP.StopTrackingList.AddRange(new[] { "ST|A1", "ST|ZZ" });
        Assert.Equal(2, Regex.Matches(Save(), "stopTracking=\"Y\"").Count);
        SharedEmTrackXmlHandler.parseXml(P("scan.xml"), "S");
        // With modified Y, the reload holds the three entities plus one added for ZZ, making four.
        // With N, only the two stop-tracking entries are written, so two come back.
        Assert.Equal(entities, SCE.EntitiesList.Count);
    }

    [Fact]
    public void MultiScan_ShrinkingListSession()
    {
        Load();
        Init(new ScanControl { RecordOtherScannedTags = true });
        // Init maps each EPC, and the serial of the entity that has no EPC, to its display field.
        // It also counts the expected reads per display field: two for Box and one for Bag.
        Assert.Equal(("Box", "Bag", "Box", 2, 1), (DP.LhtEpc["E1"], DP.LhtEpc["E3"], DP.Lht["S2"], DP.ReScanStructure["Box"].ExpectedCounter, DP.ReScanStructure["Bag"].ExpectedCounter));
        string pos = null;
        bool remove = false;
        // E1 resolves to Box with remove true. The second Box read, T2 carrying serial S2, is
        // matched by serial and returns remove false. The unknown X9 is still accepted, and by
        // then Box is gone from ReScanStructure.
        EmTrackUtilShared.processTrackTag("E1", "", ref pos, ref remove);
        Assert.Equal(("Box", true), (pos, remove));
        EmTrackUtilShared.processTrackTag("T2", "S2", ref pos, ref remove);
        Assert.Equal(("Box", false), (pos, remove));
        EmTrackUtilShared.processTrackTag("X9", "", ref pos, ref remove);
        Assert.False(DP.ReScanStructure.ContainsKey("Box"));

        int found = 0, moved = 0;
        // Counting, recording other tags and merging run in this order on the reads gathered
        // above. The count finds two entities and no moved ones.
        EmTrackUtilShared.processScanMaintenanceTags(ref found, ref moved);
        EmTrackUtilShared.readOtherTags();
        EmTrackUtilShared.mergeScans();
        Assert.Equal((2, 0), (found, moved));
        // X9 is kept as an other tag under the key X9| with an empty location part.
        Assert.Equal("X9|", Assert.Single(DP.ReadOtherTags).Key);
        Assert.Equal("Y,Y,N", string.Join(",", SCE.EntitiesList.Select(e => e.Scanned)));
        // Merging gives entity 2, which was read by serial, the EPC T2 that came with that serial.
        // Bag was never read, so its entity stays N.
        Assert.Equal("T2", SCE.EntitiesList[1].TagEpcId);
        Assert.True(EmTrackUtilShared.isScanMaintenanceTagsScanned());
    }

    [Theory] // shrinking list: other tags restart with each init; growing list: they accumulate
    [InlineData(false, 0)]
    [InlineData(true, 1)]
    public void GrowingList_KeepsOtherTagsAcrossInit(bool growing, int kept)
    {
        Load();
        Init(new ScanControl { RecordOtherScannedTags = true, EnableGrowingScanList = growing });
        // Repeating the same EPC and serial returns false.
        Assert.True(EmTrackUtilShared.processGrowingListTrackTag("E1", "S1"));
        Assert.False(EmTrackUtilShared.processGrowingListTrackTag("E1", "S1"));
        // A second init clears the other tags in shrinking mode but keeps the single read in
        // growing mode.
        Assert.True(EmTrackUtilShared.initialiseTagsOnMultiScanInit());
        Assert.Equal(kept, DP.OtherTags.Count);
        // After the reset, no maintenance tag counts as scanned.
        EmTrackUtilShared.resetMultiScanData();
        Assert.False(EmTrackUtilShared.isScanMaintenanceTagsScanned());
    }

    [Fact]
    public void TrackTag_SecondIdForSameSerialIsJoined()
    {
        Load();
        Init();
        string pos = null;
        bool remove = false;
        // T1 with serial S2 matches entity 2 through its serial.
        EmTrackUtilShared.processTrackTag("T1", "S2", ref pos, ref remove);
        Assert.True(remove);
        EmTrackUtilShared.processTrackTag("T1", "S2", ref pos, ref remove); // same pair again: ignored
        // A different ID for a serial already seen is appended to AsTag after a pipe. Both IDs
        // stay in ScannedTagIDsAndValues in the order they were read.
        EmTrackUtilShared.processTrackTag("T2", "S2", ref pos, ref remove);
        Assert.Equal("T1|T2", DP.AsTag["S2"]);
        Assert.Equal("T1,T2", string.Join(",", DP.ScannedTagIDsAndValues.Keys));
    }

    [Theory] // selected location L2: E1 sits at L1, E3 at L2
    [InlineData("M", "E1", "M", "L2", 0, 1)]
    [InlineData("C", "E1", "M", "L1", 0, 1)]
    [InlineData("N", "E1", "N", "L1", 0, 0)]
    [InlineData("M", "E3", "Y", "L2", 1, 0)]
    [InlineData("N", "E3", "Y", "L2", 1, 0)]
    public void MovedTag_HandledByMode(string mode, string epc, string scanned, string loc, int found, int moved)
    {
        // E1 belongs to L1 while L2 is selected, so it is a moved tag. Mode M marks it M and moves
        // it to L2, mode C marks it M but keeps L1, and mode N leaves it N and uncounted. E3,
        // already at L2, is found as Y in every mode.
        Load($"movedTagProcessing='{mode}'");
        S.SelectedLocation = new Location { LocationId = "L2" };
        Init();
        // addTag accepts an EPC only once; the repeat returns false, so ReadTags holds a single
        // record.
        Assert.True(EmTrackUtilShared.addTag(SerOrEPC.Epc, epc));
        Assert.False(EmTrackUtilShared.addTag(SerOrEPC.Epc, epc));
        int f = 0, m = 0;
        EmTrackUtilShared.processScanMaintenanceTags(ref f, ref m);
        var r = Assert.Single(DP.ReadTags).Value;
        Assert.Equal((scanned, loc, found, moved), (r.Scanned, r.LocationId, f, m));
    }

    /// <summary>
    /// Gives an ISO date d days from today, the yyyy-MM-dd form the status checks parse.
    /// </summary>
    private static string Day(int d) => DateTime.Today.AddDays(d).ToString("yyyy-MM-dd");

    /// <summary>
    /// The status starts as OK, so each case can see whether the call replaced it. The key ST|A1
    /// selects the attributes each case sets up.
    /// </summary>
    private static string Status(bool showScanned = true)
    {
        string st = "OK";
        EmTrackUtilShared.getExceptionRecordStatus(new EntityRfidTag { EntitySubtypeId = "ST", EntityCode = "A1" }, showScanned, ref st);
        return st;
    }

    [Fact]
    public void ExceptionStatus_ListsEveryLapsedDate()
    {
        SCE.ReportExpiredItems = SCE.ReportOverdueCalibrationItems = true;
        SCE.addOrUpdateEntityAttributes("ST|A1", Day(-2), Day(-1), "");
        // Both lapsed dates go into one status, expiry first, joined by ". ".
        Assert.Equal($"EXPIRED on {Day(-2)}. CALIB OVERDUE since {Day(-1)}", Status());
        SCE.ReportExpiredItems = SCE.ReportOverdueCalibrationItems = false;
        // With reporting off, a scanned entity reads Scanned. With showScanned false, the status
        // keeps its incoming value.
        Assert.Equal(("Scanned", "OK"), (Status(), Status(false)));
    }

    /// <summary>
    /// Day -1 has passed and counts as exceeded. Day 7 with a window of 7 is inside the window, so
    /// the boundary is included. Day 8 is outside it, and with a window of 0 a date three days
    /// ahead gives no warning.
    /// </summary>
    [Theory]
    [InlineData(-1, 7, "SHELF LIFE EXCEEDED")]
    [InlineData(7, 7, "SHELF LIFE WILL EXCEED")]
    [InlineData(8, 7, "Scanned")]
    [InlineData(3, 0, "Scanned")]
    public void ShelfLife_ExceededOrWithinWindow(int days, int window, string expected)
    {
        SCE.ReportShelfLifeItems = true;
        SCE.ShelfLifeExpirationWindow = window;
        SCE.addOrUpdateEntityAttributes("ST|A1", "", "", Day(days));
        Assert.Equal(expected == "Scanned" ? expected : expected + " " + Day(days), Status());
    }

    [Fact]
    public void ExceptionStatus_RejectsNonIsoDate()
    {
        SCE.ReportExpiredItems = true;
        // A day/month/year date is not parsed; the FormatException reaches the caller.
        SCE.addOrUpdateEntityAttributes("ST|A1", "01/02/2020", "", "");
        Assert.Throws<FormatException>(() => Status());
    }

    [Theory] // selected location L2; entity 0 is at L1 (outside), entity 2 at L2
    [InlineData("M", 2, "Y", false, "OK", "Y")]
    [InlineData("M", 2, null, false, "-", "N")]
    [InlineData("N", 0, "M", true, "-", null)]
    [InlineData("M", 0, "Y", false, "Moved", "Y")]
    [InlineData("C", 0, "Y", true, "-", null)]
    [InlineData("C", 0, "M", false, "Moved", "M")]
    [InlineData("M", 0, null, true, "-", null)]
    public void ExceptionScanStatus_ByLocationAndMode(string mode, int idx, string readScanned, bool skip, string status, string scanned)
    {
        // Inside L2, a Y read gives OK, and no read gives "-", N and unscanned true. Outside L2,
        // three cases are skipped: an M read in mode N, a Y read in mode C, and no read in mode M.
        // A Y read in mode M and an M read in mode C report Moved with that flag.
        Load($"movedTagProcessing='{mode}'");
        S.SelectedLocation = new Location { LocationId = "L2" };
        var e = SCE.EntitiesList[idx];
        if (readScanned != null)
            DP.ReadTags.Add($"{e.EntityId}|ST|{e.EntityCode}|0", new EntityReadTag { Scanned = readScanned });
        string sc = "", man = "", st = "-";
        bool unscanned = false;
        Assert.Equal(skip, EmTrackUtilShared.getExceptionScanStatus(e, ref sc, ref man, ref unscanned, ref st));
        Assert.Equal((status, scanned, idx == 2 && readScanned == null), (st, sc, unscanned));
    }

    [Fact]
    public void ManualMark_CreatesThenRemovesReadRecord()
    {
        string id = null;
        var soe = SerOrEPC.Ser;
        bool add = false;
        // Mark 1 with the exception-scan flag true creates the read record 1|ST|A1|0, marked both
        // scanned and manually scanned. Because the EPC is empty, it returns serial S1 as the ID.
        EmTrackUtilShared.updateTagFromException("L1", "Box", "1", "ST", "", "S1", "A1", "0", 1, true, false, ref id, ref soe, ref add);
        Assert.Equal((true, "S1", SerOrEPC.Ser), (add, id, soe));
        var r = DP.ReadTags["1|ST|A1|0"];
        Assert.Equal(("Y", "Y"), (r.Scanned, r.ManuallyScanned));
        // Mark 0 removes that record again and sets add to false.
        EmTrackUtilShared.updateTagFromException("L1", "Box", "1", "ST", "", "S1", "A1", "0", 0, true, false, ref id, ref soe, ref add);
        Assert.False(add);
        Assert.Empty(DP.ReadTags);
    }

    [Theory]
    [InlineData(1, "Y")]
    [InlineData(0, "N")]
    public void ManualMark_OnEntityListOutsideExceptionScan(int mark, string flag)
    {
        Load();
        string id = null;
        var soe = SerOrEPC.Ser;
        bool add = true;
        // With the exception-scan flag false, the mark goes onto the listed entity itself. No read
        // record is created, and add is reset to false.
        EmTrackUtilShared.updateTagFromException("L1", "Box", "2", "ST", "", "S2", "A2", "0", mark, false, false, ref id, ref soe, ref add);
        var e = SCE.EntitiesList[1];
        Assert.Equal((flag, flag, false, 0), (e.Scanned, e.ManuallyScanned, add, DP.ReadTags.Count));
    }
}
