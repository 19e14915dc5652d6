/*
 * Tests for the shared utility class aliased as U. It builds server URLs and request strings from
 * the session state in S, names local files by platform, formats the settings line, and reads JWT
 * expiry and sign-in scopes. Each test sets fields on S, DP or AppManager.Instance before calling
 * U, because U reads that shared state when it runs. URL properties are only filled after
 * initServerUrls has run. The xUnit collection attribute keeps these tests from running in
 * parallel with others that share the same static state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using JalteLio;
using JalteLio.Data;
using JalteLio.Utilities;
using Xunit;
using U = JalteLio.Utilities.EmTrackUtilShared;

namespace EmTrack.Tests.Lib;

// Session state, server URLs and request strings, local file names, settings line,
// auth helpers.
[Collection(LibCollection.Name)]
public class UrlTests : LibTest
{
    private static void Server(bool dmz = false)
    {
        S.Http = true;
        S.ServerAddress = "srv";
        S.UseDmzRouting = dmz;
        S.ServerString = "gw";
        S.Resource = "R";
    }

    [Theory]
    [InlineData(false, "S,T")]
    [InlineData(true, "S,T,R")]
    public void Session_OperationsFollowReplenishmentFlag(bool replenishment, string codes)
    {
        // Turning the flag on appends R after S and T, so the operation list depends on this
        // config at each read.
        DP.CompanyConfig.EnableReplenishment = replenishment;
        Assert.Equal(codes, string.Join(",", DP.SCAN_ASSIGNMENT_OPERATIONS.Select(o => o.Value)));
    }

    [Fact]
    public void ServerUrls_AndRequestStrings()
    {
        Company();
        Server();
        // Every handheld URL gets "/7.13.0/abc" appended, but the old login URL gets neither a
        // version nor a session.
        U.initServerUrls(true, "abc");
        const string b = "http://srv/rfidaerotrack/handheld/";
        Assert.Equal(new[] { b + "uploadEntities/7.13.0/abc", b + "cleanUploadEntities/7.13.0/abc", b + "handheldTransactionSubmit/7.13.0/abc",
                b + "locations/7.13.0/abc", b + "setentitylocation/7.13.0/abc", b + "tagEnquiry/7.13.0/abc", b + "getCollarDetail/7.13.0/abc",
                "http://srv/rfidaerotrack/HandHeldLogin" },
            new[] { U.UploadURL, U.CleanUploadURL, U.HHTransactionSubmitURL, U.DownloadLocationURL, U.SetAircraftLocationURL, U.TagEnquiryURL,
                U.CollarDetailURL, U.LoginURL_Old });
        // Fields are joined with '&' and spaces are percent-encoded, so "SC 1" becomes "SC%201".
        // CO and OP1 come from the state that Company() sets.
        Assert.Equal("CO&SC%201&OP1&entities.xml&S&M1", U.getEntityRequestParams("S", "SC 1", "M1"));
    }

    [Theory]
    [InlineData(true, "abc", false, "http://srv/rfidaerotrack/handheld/entities/7.13.0/abc")]
    [InlineData(true, "", false, "http://srv/rfidaerotrack/handheld/entities/7.13.0")]
    [InlineData(false, "abc", false, "http://srv/rfidaerotrack/FileDownloadServlet")]
    [InlineData(true, "abc", true, "http://srv/gw?resource=R&resourceTarget=/rfidaerotrack/handheld/entities/7.13.0/abc")]
    public void ServerUrls_FormBySessionVersionAndRouting(bool addVersion, string session, bool dmz, string url)
    {
        Server(dmz);
        // An empty session drops the trailing segment. Without the version, the entity download
        // falls back to FileDownloadServlet.
        U.initServerUrls(addVersion, session);
        Assert.Equal(url, U.DownloadEntityURL);
    }

    [Fact]
    public void OldServerUrls_OnlyUploadAndDownloads()
    {
        Server();
        U.initServerUrls(false, "x");
        // After the old init, only the upload and download URLs exist. Reading the others throws
        // KeyNotFoundException, which shows the URLs sit in a keyed table.
        U.initServerUrlsOld("abc");
        Assert.Equal("http://srv/rfidaerotrack/handheld/uploadEntities/7.13.0/abc", U.UploadURL);
        Assert.Throws<KeyNotFoundException>(() => U.CleanUploadURL);
        Assert.Throws<KeyNotFoundException>(() => U.TagEnquiryURL);
    }

    [Theory]
    [InlineData(false, false, "http://srv/rfidaerotrack/handheld/loginViaToken/7.13.0")]
    [InlineData(true, false, "http://srv/rfidaerotrack/handheld/jwtLogin/7.13.0")]
    [InlineData(true, true, "http://srv/gw?resource=R&resourceTarget=/rfidaerotrack/handheld/loginViaToken/7.13.0")]
    public void LoginViaTokenUrl_BySsoAndRouting(bool sso, bool dmz, string url)
    {
        Server(dmz);
        S.UseSso = sso;
        // SSO selects jwtLogin, but under DMZ routing the gateway form still carries the
        // loginViaToken path, as the third case expects.
        Assert.Equal(url, U.LoginViaTokenURL);
    }

    [Theory] // servers before 1.4.5 get the four-field form; versions compare numerically
    [InlineData("1.4.4", "CO&SC1&OP1&entities.xml")]
    [InlineData("1.4.5", "CO&SC1&OP1&entities.xml&T&M%201")]
    [InlineData("1.10", "CO&SC1&OP1&entities.xml&T&M%201")]
    public void EntityRequest_FieldsByServerVersion(string version, string request)
    {
        // "1.10" counts as newer than "1.4.5" because the second part, 10, is compared with 4 as a
        // number.
        Company(version);
        Assert.Equal(request, U.getEntityRequestParams("T", "SC1", "M 1"));
    }

    [Fact]
    public void RequestStrings_PositionalAndEncoded()
    {
        Company();
        // The spaced company code shows which builders read S.CompanyCode: the login, token and
        // collar strings encode it as C%20O, while the entity, location, replenishment,
        // location-list and tag strings still start with CO.
        S.CompanyCode = "C O";
        Assert.Equal(new[] { "CO&SC1&OP1&entitySubtypes.xml", "CO&SC1&OP1&locations.xml", "CO&T%20100&OP1&replenishment.xml", "C%20O&u&p%20w%26",
                "tok%20a", "C%20O&OP1&transfer&REG1", "C%20O&REG1&TC1&X1&E1", "CO&OP1&B1&L1", "CO&OP1&B1", "CO&E1" },
            new[] { U.getEntitySubtypeRequestParams("SC1"), U.getLocationRequestParams("SC1"), U.getReplenishmentRequestParams("T 100"),
                U.getLoginRequestParams("u", "p w&"), U.getLoginViaTokenRequestParams("tok a"), U.getCollarAssignmentsRequestParams("transfer", "REG1"),
                U.getCollarDetailsRequestParams("REG1", "TC1", "X1", "E1"), U.buildEntityLocationListParameters("OP1", "B1", "set", "L1"),
                U.buildEntityLocationListParameters("OP1", "B1", "get", "L1"), U.buildTagEnquiryParameters("E1") });
        // With SSO on, the token is left out and two fixed fields follow the company code.
        S.UseSso = true;
        Assert.Equal("C%20O&xx&yy", U.getLoginViaTokenRequestParams("tok a"));
    }

    [Theory]
    [InlineData(PlatformType.AND, "{0}/")]
    [InlineData(PlatformType.WD, "")]
    public void LocalFiles_NamedByPlatform(PlatformType p, string prefix)
    {
        AppManager.Instance.Platform = p;
        // initialiseMain recomputes the file paths from Platform. For AND each name is Dir plus
        // "/", and for WD the names have no directory.
        U.initialiseMain();
        string d = string.Format(prefix, Dir);
        var names = new[] { "scan.xml", "files.xml", "SC1_rfid.xml", "SC1_locs.xml", "T1.xml", "tmp.xml", "hh_transaction_response.xml", "settings.cfg" };
        Assert.Equal(names.Select(n => d + n), new[] { AppManager.Instance.XmlUploadFile, AppManager.Instance.FileDescFile, U.getEntityFileName("SC1"),
            U.getLocationFileName("SC1"), U.getReplenishmentTransferFileName("T1"), U.getEntityTempFileName(), U.getHandheldTransactionResponseFileName(),
            U.getSettingsFileName() });
        // The same call also resets both loaded id keys to -1 and empties CurrentFiles.
        Assert.Equal((-1L, -1L, 0), (S.LoadedIdKey, S.LoadedReplenishmentIdKey, S.CurrentFiles.Count));
    }

    [Theory]
    [InlineData(PlatformType.AND, "d//", "d/a.xml")]
    [InlineData(PlatformType.WD, "d\\", "d\\a.xml")]
    public void PathCombine_OneSeparatorForPlatform(PlatformType p, string dir, string path)
    {
        AppManager.Instance.Platform = p;
        // Trailing separators collapse to one, so "d//" plus "a.xml" gives "d/a.xml". WD uses a
        // backslash.
        Assert.Equal(path, U.pathCombine(dir, "a.xml"));
    }

    [Fact]
    public void DeleteFile_RemovesOrIgnoresMissing()
    {
        File.WriteAllText(P("a.xml"), "x");
        // The tuple is evaluated left to right, so File.Exists runs after the first delete. Both
        // deletes return 1, even though the file is already gone by the second call.
        Assert.Equal((1, false, 1), (U.deleteFile(P("a.xml")), File.Exists(P("a.xml")), U.deleteFile(P("a.xml"))));
    }

    [Fact]
    public void SettingsLine_FromSettingsObjectOrLiveSettings()
    {
        var bo = new SettingsBO { Server = "s", CompanyCode = "c", Http = true, InitReaderPowerLevel = 30, SelectedReaderType = "X", DebugLevel = 2 };
        // The line holds server, company, Http as Y/N, AcceptAllCerts as Y/N, power level, reader
        // type and debug level. With an object given, the reader type comes from the second
        // argument, and a null gives an empty field.
        Assert.Equal(("s|c|Y|N|30|R|2", "s|c|Y|N|30||2"), (U.calcSettingsLine(bo, "R"), U.calcSettingsLine(bo, null)));
        bo.Http = false;
        bo.AcceptAllCerts = true;
        // With a null object the live settings are used: reader type X comes from memory, the
        // second argument is ignored, and debug level shows 0.
        U.loadSettingsFromMemory(bo);
        Assert.Equal("s|c|N|Y|30|X|0", U.calcSettingsLine(null, "ignored"));
        // After a reset the defaults are an empty server and company, Http Y, power 1 and debug 0.
        U.resetSettings();
        Assert.Equal("||Y|N|1||0", U.calcSettingsLine(null, null));
    }

    // base64url, as in a JWT: "u~~~" below encodes with a '-'
    private static string Jwt(string json) => "h." + Convert.ToBase64String(Encoding.ASCII.GetBytes(json)).TrimEnd('=').Replace('+', '-').Replace('/', '_') + ".sig";

    [Theory]
    [InlineData(4, 5, true)]
    [InlineData(60, 5, false)]
    public void Token_ExpiringWithinMinutes(int expiresIn, double window, bool expiring)
    {
        // exp is in Unix seconds. A token expiring in 4 minutes falls inside a 5-minute window,
        // while one expiring in 60 does not. The '-' in the payload and the field after exp check
        // that decoding handles these.
        long exp = DateTimeOffset.UtcNow.AddMinutes(expiresIn).ToUnixTimeSeconds();
        Assert.Equal(expiring, U.TokenExpiringInMinutes(Jwt("{\"sub\":\"u~~~\",\"exp\":" + exp + ",\"n\":1}"), window));
    }

    [Fact]
    public void Token_EmptyIsNotExpiring_NoExpThrows()
    {
        // A null or empty token counts as not expiring, while a payload without exp throws
        // FormatException.
        Assert.False(U.TokenExpiringInMinutes("", 5));
        Assert.False(U.TokenExpiringInMinutes(null, 5));
        Assert.Throws<FormatException>(() => U.TokenExpiringInMinutes(Jwt("{\"sub\":\"u\"}"), 5));
    }

    [Theory]
    [InlineData(false, "id", null)]
    [InlineData(true, "", "openid,email")]
    [InlineData(true, "id", "id/.default,openid,email")]
    public void AzureScopes_BySsoAndClientId(bool sso, string clientId, string scopes)
    {
        // Without SSO no scopes are returned. With an empty client id only openid and email are
        // returned, and a client id adds "id/.default" in front.
        S.UseSso = sso;
        S.SsoClientId = clientId;
        var s = U.GetAzureScopes();
        Assert.Equal(scopes, s == null ? null : string.Join(",", s));
    }
}
