using System;
using System.Globalization;
using System.Linq;
using Devices;
using Xunit;

namespace EmTrack.Tests.App;

// Jobs with a reader, the camera or GPS and the server replacement: clean tag assignment, clean scan,
// stop tracking, locate a tag, geo-locate an entity.
public class JobTests : AppTest, IClassFixture<Server>
{
    readonly Server server;

    public JobTests(Server server) => this.server = server;

    // Today as the clean data on a tag gives it: yyDDD in hex.
    static string Today => int.Parse(DateTime.Today.ToString("yy") + DateTime.Today.DayOfYear.ToString("000")).ToString("X");

    static string[] FieldEpcs() => RadioField.InRange().Select(t => t.Epc).OrderBy(e => e).ToArray();

    [Fact] // the seat cover's clean data (filter 0A, today, count 0) goes into the tag's EPC and is uploaded
    public void CleanTagAssignmentWritesTheTagAndUploads()
    {
        ConnectReader(server, "ZEBRA");
        Run("tag add 000000004142434445464748", "tap main_clean_tag_assignment_button");
        Assert.Contains("entityCodeTxt  EditText \"4142434445464748\"", Run("tap scanTagBtn"));
        Assert.Contains("\"Tag assigned successfully!\"", Run("tap writeTagBtn"));
        Assert.Contains("Clean tags\\nUploaded successfully!", Run("dialog OK", "tap backBtn", "dialog Yes"));
        string epc = $"0A{Today}004142434445464748";
        Assert.Equal(new[] { epc }, FieldEpcs());
        Assert.Contains($"tagEpcId=\"{epc}\" entitySubTypeId=\"SC\" entityCode=\"4142434445464748\"", server.File("clean.xml"));
    }

    [Fact] // Laundry Return lists the tag at its maximum cleans as expired, adds a clean to each tag's EPC, uploads
    public void LaundryReturnUpdatesCleanCountsAndUploads()
    {
        ConnectReader(server, "CYNENIA");
        Run("tag add 0A5DC1050000000000000101", "tag add 0A5DC1320000000000000102", "tap main_clean_scan_button",
            "dialog Laundry Return", "tap buttonStart", "wait 1000");
        string scanned = Run("tap buttonStop", "show");
        Assert.Contains("1: Seat cover | 2 | 0 | 1 | 0", scanned); // read, updated, max cleans, removed
        Assert.Contains("1: Seat cover | 102 | 50 | EXP", scanned);
        Assert.Contains("1: Seat cover | 2 | 2 | 1 | 0", Run("tap buttonUpdate"));
        Assert.Contains("Clean tags\\nUploaded successfully!", Run("tap btnDone", "dialog Yes"));
        Assert.Equal(new[] { $"0A{Today}060000000000000101", $"0A{Today}330000000000000102" }, FieldEpcs());
        Assert.Contains("entityCode=\"0000000000000102\" tagUpdateDate=\"" + DateTime.Today.ToString("yyyy-MM-dd") + "\" cleanCount=\"51\"",
            server.File("clean.xml"));
    }

    [Fact] // the queued entity (code read by the reader's barcode) is gone from the server's scan control on upload;
           // a code the server does not know is ignored
    public void StopTrackingRemovesTheEntityOnUpload()
    {
        ConnectReader(server, "ZEBRA");
        DownloadGalley();
        Run("tap main_stop_tracking_button", "pick StopTracking_EquipmentTypesSpinner 1", "tap StopTracking_EntityCodeEdit",
            "barcode GT-002", "trigger down", "trigger up", "tap StopTracking_SaveButton", "pick StopTracking_EquipmentTypesSpinner 1",
            "type StopTracking_EntityCodeEdit GT-999", "tap StopTracking_SaveButton", "tap StopTracking_DoneButton");
        Assert.Contains("Galley equipment\\nUploaded successfully!", Run("tap main_upload_button"));
        string store = server.File("entities/SC1.xml");
        Assert.DoesNotContain("GT-002", store);
        Assert.DoesNotContain("GT-999", store);
        Assert.Contains("GT-001", store);
    }

    [Fact] // the signal bar follows the tag's RSSI (-40 dBm: 89 %, -60 dBm: 45 %) and shows no signal when it leaves
    public void LocateTagBarFollowsTheSignal()
    {
        ConnectReader(server, "CYNENIA");
        DownloadGalley();
        Run("tag add 3034257BF7194E40000003E9 rssi=-40", "tap main_locate_tag_button");
        Assert.Contains("locatorBar  ProgressBar 89/100", Run("row list 1", "wait 1000", "show"));
        Assert.Contains("locatorBar  ProgressBar 45/100", Run("tag add 3034257BF7194E40000003E9 rssi=-60", "wait 1000", "show"));
        Assert.Contains("locatorBar  ProgressBar 0/100", Run("tag remove 3034257BF7194E40000003E9", "wait 1500", "show"));
    }

    [Fact] // the entity code read by the camera and the GPS position are stored by the server, in the same form where the
    // decimal separator is a comma; an unknown code is refused
    public void GeoLocateEntitySendsThePosition()
    {
        Login(server);
        Run("tap main_locate_entity_button", "gps 51.47 -0.4543", "tap scanButton", "barcode GT-001");
        Assert.Contains("\"Location of GT-001 set\\n51.47,-0.4543\"", Run("tap setLocationButton"));
        Assert.Contains("entityCode=\"GT-001\" location=\"51.47,-0.4543\"", server.File("geoLocations.xml"));
        Assert.Contains("\"Entity NOPE-1 not found\"", Run("dialog OK", "type entityTextBox NOPE-1", "tap setLocationButton"));
        Run("dialog OK"); // the screen awaits the message's OK
        CultureInfo.DefaultThreadCurrentCulture = CultureInfo.GetCultureInfo("de-DE");
        try
        {
            Run("back", "tap main_locate_entity_button", "gps 51.5 -0.125", "tap scanButton", "barcode GT-001");
            Assert.Contains("\"Location of GT-001 set\\n51.5,-0.125\"", Run("tap setLocationButton"));
            Run("dialog OK");
        }
        finally
        {
            CultureInfo.DefaultThreadCurrentCulture = null;
        }
    }
}
