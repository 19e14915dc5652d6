using System.IO;
using Xunit;

namespace EmTrack.Tests.App;

// Jobs on the login screen that need no server: start and the settings screens.
public class StartTests : AppTest
{
    [Fact] // the application and the splash run, then the login screen is up
    public void StartsAtTheLoginScreen()
    {
        Assert.StartsWith("== LoginActivity", First);
        foreach (var id in new[] { "login_user", "login_password", "login_button", "login_settings_button" })
            Assert.Contains($"  {id}  ", First);
    }

    [Fact] // Change settings, read back in View Settings; the SSO values stay encrypted in shared_prefs
    public void ChangedSettingsShowInViewAndSsoValuesAreStoredEncrypted()
    {
        Configure(8099, "pref reader_type NORDIC", "pref init_reader_power_percent 55",
            "pref sso_authority_url https://sso.example/auth", "pref sso_client_id client-42", "pref use_sso on");

        string prefs = File.ReadAllText(Path.Combine(Data, "shared_prefs", "com.solradex.emtrack.android_preferences.xml"));
        Assert.Contains("name=\"sso_client_id\"", prefs);
        Assert.DoesNotContain("https://sso.example/auth", prefs);
        Assert.DoesNotContain("client-42", prefs);

        string view = Run("tap login_settings_button", "dialog View");
        Assert.StartsWith("== ViewSettingsActivity", view);
        foreach (var shown in new[] { "txt_setting_server_address  EditText \"127.0.0.1\"", "txt_setting_port  EditText \"8099\"",
                     "txt_company_code  EditText \"DEMO\"", "txt_setting_devtype  EditText \"NORDIC\"", "txt_setting_power  EditText \"55\"",
                     "check_use_sso  CheckBox [x]", "txt_setting_sso_authority  EditText \"https://sso.example/auth\"",
                     "txt_setting_sso_client  EditText \"client-42\"" })
            Assert.Contains(shown, view);
    }

    [Fact] // leaving Change settings without a server name is refused with a message; the screen stays
    public void BlankServerNameIsRefused()
    {
        string answer = Run("tap login_settings_button", "dialog Change", "back");
        Assert.Contains("Please enter Server Name.", answer);
        Assert.StartsWith("== ChangeSettingsActivity", Run("dialog OK", "show"));
    }
}
