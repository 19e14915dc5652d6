using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace EmTrack.Tests.App;

// Reader jobs whose results go to the server replacement: stock-take scan, tag and bin tag assignment,
// replenishment, tag enquiry, collar check; with the CYNENIA and the ZEBRA reader in turn.
public class ScanJobTests : AppTest, IClassFixture<Server>
{
    readonly Server server;

    public ScanJobTests(Server server) => this.server = server;

    // The element of the server's file with that entity code (and subtype).
    XElement Entity(string file, string code, string subtype = null) =>
        XDocument.Parse(server.File(file)).Descendants().Single(e => (string)e.Attribute("entityCode") == code
            && (subtype == null || (string)e.Attribute("entitySubTypeId") == subtype));

    // A barcode read by the reader's trigger; returns what the press changed.
    string ScanBarcode(string barcode)
    {
        string answer = Run($"barcode \"{barcode}\"", "trigger down");
        Run("trigger up");
        return answer;
    }

    [Fact] // at Forward galley two expected tags, one moved from Aft galley, one other tag; the states reach the server
    public void StockTakeScanStatesReachTheServer()
    {
        ConnectReader(server, "CYNENIA");
        DownloadGalley();
        Run("tap main_scan_button", "pick locationSpinner 1", "tap okButton", "tag add 3034257BF7194E40000003E9",
            "tag add 3034257BF7194E40000003EA", "tag add 3034257BF7194E40000003EB", "tag add 3034257BF7194E4000009999",
            "tap btStart", "wait 1000", "tap btStop");
        Assert.Contains("\"Found 2 expected, 1 moved tags and 1 other tags!", Run("tap btDone"));
        Assert.Contains("Galley equipment\\nUploaded successfully!", Run("dialog OK", "dialog Yes"));
        Assert.Equal("Y", (string)Entity("entities/SC1.xml", "GT-002").Attribute("scanned"));
        var moved = Entity("entities/SC1.xml", "OV-001");
        Assert.Equal(("L1", "M"), ((string)moved.Attribute("locationId"), (string)moved.Attribute("scanned")));
    }

    [Fact] // the location by its tag, then in a second scan by a barcode; each scan expects that location's entities only
    public void LocationByTagThenByBarcode()
    {
        ConnectReader(server, "ZEBRA");
        Download(1, "pick download_scanControlsSpinner 3", "tap download_downloadButton", "dialog OK");
        Run("tag add 3B0980C11C5C4C3C30063D25C148480704C305640000", "tag add 3034257BF7194E4000000BB9", "tap main_scan_button");
        Assert.Contains("aircraftRegEditText  EditText \"FORWARD GALLEY\"", Run("tap scanButton"));
        Assert.Contains("lView  ListView 1 rows\n      0: Cart CT-001", Run("tap okButton"));
        Run("tap btDone", "dialog OK", "dialog No", "tap main_scan_button");
        Assert.Contains("aircraftRegEditText  EditText \"AFT GALLEY\"", ScanBarcode("OIN AFT GALLEY"));
        Assert.Contains("lView  ListView 1 rows\n      0: Cart CT-002", Run("tap okButton"));
    }

    [Fact] // read tags assigned to a downloaded entity and to a new one; both reach the server on upload
    public void TagAssignmentsReachTheServer()
    {
        ConnectReader(server, "CYNENIA");
        DownloadVests();
        Run("tap main_tag_assignment_button");
        foreach (var (epc, code) in new[] { ("3034257BF7194E40000007D3", "LV-1C"), ("3034257BF7194E40000007D5", "LV-1D") })
            Run("tag clear", $"tag add {epc}", "tap scanButton", "dialog OK", "pick entitySubTypesSpinner 3",
                $"type entityCodeEditText {code}", "tap nextButton");
        Assert.Contains("Life vests\\nUploaded successfully!", Run("tap backButton", "tap main_upload_button"));
        Assert.Equal("3034257BF7194E40000007D3", (string)Entity("entities/SC2.xml", "LV-1C").Attribute("tagEpcId"));
        var added = Entity("entities/SC2.xml", "LV-1D");
        Assert.Equal(("2005", "REG1"), ((string)added.Attribute("tagSerialNo"), (string)added.Attribute("masterEntity")));
    }

    [Theory] // bin and flag tags read together (by the Scan button or the sled's trigger), then the bin tag alone; stored
    // under the bin and the flag subtype
    [InlineData("ZEBRA", false)]
    [InlineData("ZEBRA", true)]
    [InlineData("NORDIC", false)]
    public void BinTagAssignmentReachesTheServer(string reader, bool trigger)
    {
        ConnectReader(server, reader);
        DownloadVests();
        Run("tag add 3034257BF7194E4000000C01", "tag add 3034257BF7194E4000000C02", "tap main_bin_tag_assignment_button",
            "type assetIdEditText BIN9");
        Run(trigger ? new[] { "trigger down", "trigger up", "wait 1000" } : new[] { "tap scanButton" });
        Run("dialog OK", "tag remove 3034257BF7194E4000000C02", "tap scanButton",
            "dialog OK", "tap nextButton");
        Assert.Contains("Life vests\\nUploaded successfully!", Run("tap backButton", "tap main_upload_button"));
        Assert.Equal("3034257BF7194E4000000C01", (string)Entity("entities/SC2.xml", "BIN9", "BN").Attribute("tagEpcId"));
        Assert.Equal("3034257BF7194E4000000C02", (string)Entity("entities/SC2.xml", "BIN9", "FL").Attribute("tagEpcId"));
    }

    [Fact] // bags into bins by barcode, another bag while B1 awaits BAG1; B2's part mismatch confirmed by the user; the
    // states reach the server
    public void ReplenishmentConfirmsBagsIntoBins()
    {
        ConnectReader(server, "CYNENIA");
        Download(3, "type download_transferNoEditText T100", "tap download_downloadButton");
        Run("tap main_replenishment_button");
        Assert.Contains("Please replenish and scan Bin B1", ScanBarcode("BAG1"));
        Assert.Contains("Previous bag has not been confirmed into Bin B1.", ScanBarcode("BAG3"));
        Run("dialog Yes");
        ScanBarcode("B1");
        ScanBarcode("BAG3");
        Assert.Contains("Bin B2 part numbers are inconsistent", ScanBarcode("B2"));
        Assert.Contains("T100\\nUploaded successfully!", Run("type txtUserName alice", "tap BtnOK", "tap doneButton", "dialog Yes",
            "tap main_upload_button"));
        var bins = XDocument.Parse(server.File("replenishment/T100.xml")).Descendants().Where(e => e.Name.LocalName == "bin").ToArray();
        Assert.Equal(new[] { "Y", "N", "Y", "U" }, new[] { "scanned", "partDataConfirmed" }.Select(a => (string)bins[0].Attribute(a))
            .Concat(bins[0].Elements().Select(bag => (string)bag.Attribute("scanned"))));
        Assert.Equal(new[] { "Y", "Y", "Y" }, new[] { "scanned", "partDataConfirmed" }.Select(a => (string)bins[1].Attribute(a))
            .Concat(bins[1].Elements().Select(bag => (string)bag.Attribute("scanned"))));
    }

    [Fact] // the scan on opening shows the server's answer; a watch-list tag also its message; no tag, a message
    public void TagEnquiryShowsTheServersAnswer()
    {
        ConnectReader(server, "CYNENIA");
        // the enquiry goes to the server on the screen's own thread: the user waits for its answer
        Assert.Contains("entityCode  GT-001", Run("tag add 3034257BF7194E40000003E9", "tap main_tag_enquiry_button", "wait 1000", "show"));
        string watch = Run("tag clear", "tag add 3034257BF7194E4000002329", "tap scanButton", "wait 1000", "show");
        Assert.Contains("entityCode  FE-9", watch);
        Assert.Contains("dialog: \"Recalled fire extinguisher: return it to stores\"", watch);
        Assert.Contains("dialog: \"No tags found.\"", Run("dialog OK", "tag clear", "tap scanButton"));
    }

    [Fact] // the collars of task card TC1 confirmed by their tag, a barcode and a typed code; the server records the transfer
    public void CollarCheckConfirmsEachCollar()
    {
        ConnectReader(server, "ZEBRA");
        Run("link aerotrack://collar?token=LINK-ALICE-1&aircraftReg=REG1&taskCardNumber=TC1&screen=transfer", "row list 1",
            "tag add 3034257BF7194E4000000FA1");
        Assert.Contains("collarCodeEditText  EditText \"C1\"", Run("tap collarScan"));
        Run("tap collarDone", "tag clear", "row list 2");
        Assert.Contains("collarCodeEditText  EditText \"C2\"", ScanBarcode("C2"));
        Assert.Contains("3: P2 | 1 | C3 | Complete", Run("tap collarDone", "row list 3", "type collarCodeEditText C3", "tap collarDone"));
        Assert.Contains("\"Collar Assignments updated successfully!\"", Run("tap collarProceedBtn"));
        Run("dialog OK");
        Assert.Equal(3, Regex.Matches(server.File("collars/REG1.xml"), "transferConfirmed=").Count);
    }
}
