using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using JalteLio.Data;
using Xunit;

namespace EmTrack.Tests.App;

// Jobs with the server replacement: log in and out, About, downloads, choices, upload.
public class ServerTests : AppTest, IClassFixture<Server>
{
    readonly Server server;

    public ServerTests(Server server) => this.server = server;

    [Fact] // log in by user and password; the main menu shows the user; log out returns to the login screen; a password
    // with '&' is sent whole
    public void LoginShowsTheUserAndLogoutReturnsToLogin()
    {
        string main = Login(server);
        Assert.StartsWith("== EmTrackMainActivity", main);
        Assert.Contains("main_user_text  TextView \"ALICE\"", main);
        Assert.Contains("\"Logout?\"", Run("tap main_logout_button"));
        Assert.StartsWith("== LoginActivity", Run("dialog Yes"));
        Assert.Contains("main_user_text  TextView \"BOB\"", Run("type login_user bob", "type login_password bob&2", "tap login_button"));
    }

    // The server replacement over https, with a self-signed certificate for 127.0.0.1.
    sealed class SelfSignedServer : Server
    {
        public SelfSignedServer() : this(Pfx()) { }

        SelfSignedServer(string pfx) : base("https", new[] { "--Kestrel:Certificates:Default:Path", pfx, "--Kestrel:Certificates:Default:Password", "pw" }) =>
            System.IO.File.Delete(pfx);

        static string Pfx()
        {
            using var key = RSA.Create(2048);
            var request = new CertificateRequest("CN=127.0.0.1", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            var names = new SubjectAlternativeNameBuilder();
            names.AddIpAddress(IPAddress.Loopback);
            request.CertificateExtensions.Add(names.Build());
            using var certificate = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1));
            string pfx = Path.GetTempFileName();
            System.IO.File.WriteAllBytes(pfx, certificate.Export(X509ContentType.Pfx, "pw"));
            return pfx;
        }
    }

    [Fact] // a self-signed server certificate is asked about: No refuses the connection, Yes logs in
    public void SelfSignedCertificateIsAskedAbout()
    {
        using var https = new SelfSignedServer();
        Configure(https.Port, "pref protocol https");
        Assert.Contains("\"Security Alert\" \"The security certificate is not from a trusted certification authority (CN=127.0.0.1).",
            Run("type login_user alice", "type login_password alice1", "tap login_button"));
        Assert.Contains("\"The SSL connection could not be established", Run("dialog No", "wait 1000", "show"));
        Assert.Contains("\"Security Alert\"", Run("dialog OK", "tap login_button"));
        Assert.Contains("main_user_text  TextView \"ALICE\"", Run("dialog Yes", "wait 1000", "show"));
    }

    [Fact] // a bad password is refused and the login screen stays
    public void BadPasswordIsRefused()
    {
        string answer = Login(server, "alice", "wrong");
        Assert.Contains(StringValues.Login_InvalidUsernameOrPassword, answer);
        Assert.StartsWith("== LoginActivity", Run("dialog OK", "show"));
    }

    [Fact]
    public void AboutShowsTheVersion()
    {
        Login(server);
        string about = Run("tap main_about_button");
        Assert.StartsWith("== AboutActivity", about);
        Assert.Contains("VersionTextView  TextView \"Version: 7.13.0\"", about);
    }

    [Fact] // download SC1 for Scan: its entities and, with location control, its locations
    public void DownloadForScan()
    {
        Login(server);
        Assert.Contains("\"File downloaded successfully!\"", Download(1, "pick download_scanControlsSpinner 1", "tap download_downloadButton"));
        Assert.StartsWith("== EmTrackMainActivity", Run("dialog OK"));
        Assert.Contains("entityCode=\"GT-001\"", Doc("SC1_rfid.xml"));
        Assert.True(File.Exists(Path.Combine(Data, "Documents", "SC1_locs.xml")));
    }

    [Fact] // download SC2 for Tag Assignment after the master entity prompt: only that aircraft's vests
    public void DownloadForTagAssignmentWithMasterEntity()
    {
        Login(server);
        DownloadVests();
        string sc2 = Doc("SC2_rfid.xml");
        Assert.Contains("entityCode=\"LV-1A\"", sc2);
        Assert.DoesNotContain("LV-2A", sc2);
    }

    [Fact] // download the replenishment transfer T100
    public void DownloadReplenishmentTransfer()
    {
        Login(server);
        Assert.StartsWith("== EmTrackMainActivity", Download(3, "type download_transferNoEditText t100", "tap download_downloadButton"));
        Assert.Contains("BAG1", Doc("T100.xml"));
        Assert.Contains("T100", Doc("rep_files.xml"));
    }

    [Fact] // choose a scan control from the downloaded ones, then the transfer; the main menu shows both
    public void ChooseScanControlAndTransfer()
    {
        Login(server);
        Download(1, "pick download_scanControlsSpinner 1", "tap download_downloadButton", "dialog OK");
        DownloadVests();
        Download(3, "type download_transferNoEditText T100", "tap download_downloadButton");

        string list = Run("tap main_select_scan_control_button");
        Assert.Contains("Galley equipment", list);
        Assert.Contains("Life vests", list);
        Assert.Contains("main_selection_text  TextView \"Life vests\"", Run("row list 1", "show"));
        Assert.Contains("main_selection_text  TextView \"Life vests / T100\"", Run("tap main_select_replenishment_button", "show"));
    }

    [Fact] // a stock-take uploaded after another scan control was chosen: its states and its other tag reach the server
    public void UploadAfterChoosingAnotherScanControl()
    {
        ConnectReader(server, "CYNENIA");
        DownloadGalley();
        Run("tap main_scan_button", "pick locationSpinner 1", "tap okButton", "tag add 3034257BF7194E40000003EA",
            "tag add 3034257BF7194E4000009999", "tap btStart", "wait 1000", "tap btStop", "tap btDone", "dialog OK", "dialog No");
        DownloadVests();
        Assert.Contains("main_selection_text  TextView \"Life vests\"", Run("tap main_select_scan_control_button", "row list 1", "show"));

        Assert.Contains("Galley equipment\\nUploaded successfully!", Run("tap main_upload_button"));
        Assert.Matches("entityCode=\"GT-002\"[^>]* scanned=\"Y\"", server.File("entities/SC1.xml"));
        Assert.Contains("3034257BF7194E4000009999", server.File("tagDetails.xml"));
        Assert.False(File.Exists(Path.Combine(Data, "Documents", "SC1_rfid.xml")));
    }
}
