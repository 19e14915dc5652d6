using JalteLio;
using Xunit;

namespace EmTrack.Tests.App;

// Sign-in through the server's sign-in stand-in: single sign-on (PING), the DMZ token, deep links. Its
// access tokens live 60 s, so the app refreshes its PING token before each request (it does within 2 minutes of expiry).
public class SsoTests : AppTest, IClassFixture<SsoTests.ShortTokenServer>
{
    public sealed class ShortTokenServer : Server
    {
        public ShortTokenServer() : base("--token-lifetime", "60") { }
    }

    readonly Server server;
    readonly string authority;

    public SsoTests(ShortTokenServer server)
    {
        this.server = server;
        authority = $"http://127.0.0.1:{server.Port}/sso";
    }

    void ConfigurePing(string authorityUrl) =>
        Configure(server.Port, "pref use_sso on", "pref sso_type PING", $"pref sso_authority_url {authorityUrl}", "pref sso_client_id emtrack-handheld");

    [Fact] // a wrong authority gives a message; PING login as the store's SSO user; requests refresh; log-out ends the session
    public void PingLoginRefreshesAndLogoutRevokes()
    {
        ConfigurePing(authority + "/wrong");
        Assert.Contains("dialog: \"Error loading discovery document", Run("tap login_sso_button"));
        Assert.Contains("login_sso_button  Button \"SSO Login\"\n", Run("dialog OK", "show"));

        ConfigurePing(authority);
        Assert.Contains("main_user_text  TextView \"BOB\"", Run("tap login_sso_button"));
        string refresh = AppManager.Instance.Settings.RefreshToken;
        Assert.Contains("\"File downloaded successfully!\"", Download(1, "pick download_scanControlsSpinner 1", "tap download_downloadButton"));
        Assert.NotEqual(refresh, AppManager.Instance.Settings.RefreshToken);

        Assert.StartsWith("== LoginActivity", Run("dialog OK", "tap main_logout_button", "dialog Yes"));
        Assert.Empty(AppManager.Instance.Settings.RefreshToken);
    }

    [Fact] // DMZ routing: a wrong client secret is refused; the right one logs in and downloads
    public void DmzRoutingLogsInAndDownloads_WrongSecretRefused()
    {
        Configure(server.Port, "pref use_dmz_routing on", $"pref dmz_token_url http://127.0.0.1:{server.Port}/dmz/token",
            "pref dmz_client_id emtrack-dmz", "pref dmz_client_secret wrong", "pref dmz_server_string gateway", "pref dmz_resource emtrack");
        Assert.Contains("dialog: \"Bad Request\"", Run("type login_user alice", "type login_password alice1", "tap login_button"));

        Run("dialog OK", "tap login_settings_button", "dialog Change", "pref dmz_client_secret dmz-secret+1", "back");
        Assert.Contains("main_user_text  TextView \"ALICE\"", Run("tap login_button"));
        Assert.Contains("\"File downloaded successfully!\"", Download(1, "pick download_scanControlsSpinner 1", "tap download_downloadButton"));
    }

    [Fact] // a deep link with a token, from the login screen: login by the token, then the task card's collars
    public void DeepLinkWithTokenOpensTheCollarList()
    {
        Configure(server.Port);
        string list = Run("link aerotrack://collar?token=LINK-ALICE-1&aircraftReg=REG1&taskCardNumber=TC1&screen=transfer");
        Assert.StartsWith("== CollarListActivity", list);
        Assert.Contains("P1 | 5 | C1 | Pending", list);
        Assert.Equal("ALICE", AppManager.Instance.DataProvider.CurrentOperatorCode);
    }

    [Fact] // after Exit, a deep link starts the app again and logs in by its token, not on the old session
    public void DeepLinkAfterExitLogsInByItsToken()
    {
        Login(server, "bob", "bob&2");
        Run("tap main_exit_button", "dialog Yes");
        Assert.StartsWith("== CollarListActivity", Run("link aerotrack://collar?token=LINK-ALICE-1&aircraftReg=REG1&taskCardNumber=TC1&screen=transfer"));
        Assert.Equal("ALICE", AppManager.Instance.DataProvider.CurrentOperatorCode);
    }

    [Fact] // a blank token with single sign-on on: SSO login (as the SSO user), then the collars
    public void BlankTokenWithSsoGoesToSsoLogin()
    {
        ConfigurePing(authority);
        Assert.StartsWith("== CollarListActivity", Run("link aerotrack://collar?token=&aircraftReg=REG1&taskCardNumber=TC1&screen=transfer"));
        Assert.Equal("BOB", AppManager.Instance.DataProvider.CurrentOperatorCode);
    }
}
