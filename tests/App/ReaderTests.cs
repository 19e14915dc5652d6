using Xunit;

namespace EmTrack.Tests.App;

// Reader jobs from the main menu: connect and disconnect each reader type, and the NORDIC paths of the stock-take
// scan and of locating a tag.
public class ReaderTests : AppTest, IClassFixture<Server>
{
    readonly Server server;

    public ReaderTests(Server server) => this.server = server;

    [Theory] // the main menu connects the chosen reader, shows it, and disconnects it when the user says so
    [InlineData("CYNENIA", "Connected to CYNENIA1128")]
    [InlineData("ZEBRA", "Connected to Zebra RFD8500 reader (simulated)")]
    [InlineData("NORDIC", "Connected to Nordic")]
    public void ConnectAndDisconnect(string reader, string connected)
    {
        Assert.Contains($"main_reader_text  TextView \"{connected}\"", ConnectReader(server, reader));
        Assert.Contains("\"Do you wish to disconnect the reader?\"", Run("tap main_connect_button"));
        Assert.Contains("main_reader_text  TextView \"Reader not connected\"", Run("dialog Yes"));
    }

    [Fact] // NORDIC: the inventory stream finds the expected, moved and other tags of the chosen location; uploaded
    public void NordicStockTakeScan()
    {
        ConnectReader(server, "NORDIC");
        Download(1, "pick download_scanControlsSpinner 1", "tap download_downloadButton", "dialog OK",
            "tag add 3034257BF7194E40000003E9", "tag add 3034257BF7194E40000003EA", "tag add 3034257BF7194E40000003EB",
            "tag add 3034257BF7194E4000000999", "tap main_scan_button", "pick locationSpinner 1", "tap okButton");
        Run("tap btStart", "wait 500");
        Assert.Contains("\"Found 2 expected, 1 moved tags and 1 other tags!", Run("tap btStop", "tap btDone"));
        Assert.Contains("Galley equipment\\nUploaded successfully!", Run("dialog OK", "dialog Yes"));
        Assert.Matches("locationId=\"L1\" entityId=\"3\"[^>]* scanned=\"M\"", server.File("entities/SC1.xml")); // OV-001 moved here
    }

    [Fact] // NORDIC: the signal bar follows the traced tag's RSSI
    public void NordicLocateTagFollowsTheSignal()
    {
        ConnectReader(server, "NORDIC");
        Download(1, "pick download_scanControlsSpinner 1", "tap download_downloadButton", "dialog OK",
            "tag add 3034257BF7194E40000003E9 rssi=-60", "tap main_locate_tag_button");
        Assert.Contains("locatorBar  ProgressBar 50/100", Run("row list 1"));
        Assert.Contains("locatorBar  ProgressBar 83/100", Run("tag remove 3034257BF7194E40000003E9", "tag add 3034257BF7194E40000003E9 rssi=-40"));
    }
}
