using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using AndroidHost;
using EmTrack.Tests.Lib;
using JalteLio;
using Xunit;

// No two test collections at once: the app, the library and the bindings share process-wide state (AppManager, the
// platform stand-in, the radio field).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EmTrack.Tests.App;

// The app tests drive the app through the host from the program's start, as a user would, each with a fresh data
// folder. The app's state is global (AppManager, static fields), so they share tests/Lib's serial collection.
[Collection(LibCollection.Name)]
public abstract class AppTest : IDisposable
{
    protected readonly string Data = Directory.CreateTempSubdirectory("emtapp").FullName;
    protected readonly Host Host;
    protected readonly string First;

    protected AppTest()
    {
        // as in a new process: no AppManager data or settings left by an earlier test
        foreach (var f in new[] { "dataProvider", "settings" })
            typeof(AppManager).GetField(f, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(AppManager.Instance, null);
        Host = new Host(Data);
        First = Host.Start();
    }

    public void Dispose()
    {
        Host.Dispose();
        try { Directory.Delete(Data, true); } catch (IOException) { }
    }

    // Runs the commands in turn; each must be done (no "?" answer) without a crash. Returns the last answer.
    protected string Run(params string[] commands)
    {
        string answer = "";
        foreach (var c in commands)
        {
            answer = Host.Run(c);
            Assert.False(answer.StartsWith("?"), $"{c}: {answer}");
            Assert.DoesNotContain("crash:", answer);
        }
        return answer;
    }

    // Login screen → Settings → Change: the server settings, then the extra preferences, then Back.
    protected string Configure(int port, params string[] prefs) =>
        Run(new[] { "tap login_settings_button", "dialog Change", "pref server_address 127.0.0.1", $"pref port {port}",
            "pref company_code DEMO", "pref protocol http" }.Concat(prefs).Append("back").ToArray());

    // Configures the app for the server and logs in; returns the screen after the login.
    protected string Login(Server server, string user = "alice", string password = "alice1")
    {
        Configure(server.Port);
        return Run($"type login_user {user}", $"type login_password {password}", "tap login_button");
    }

    // Main menu → Download: one operation (1 Scan, 2 Tag Assignment, 3 Replenishment); returns the last answer.
    protected string Download(int operation, params string[] then) =>
        Run(new[] { "tap main_download_button", $"pick download_operationSpinner {operation}" }.Concat(then).ToArray());

    // An empty field; log in with that reader type and connect the simulated reader (chosen from the device list, unless
    // the app still holds the reader chosen in an earlier login); returns the main menu.
    protected string ConnectReader(Server server, string readerType)
    {
        Run("tag clear");
        Configure(server.Port, $"pref reader_type {readerType}");
        string main = Run("type login_user alice", "type login_password alice1", "tap login_button", "tap main_connect_button");
        if (main.Contains("DeviceListActivity \""))
            main = Run($"row {(readerType == "NORDIC" ? "list" : "pairedDevicesList")} 0");
        Assert.Contains("main_reader_text  TextView \"Connected to", main);
        return main;
    }

    protected void DownloadGalley() => Download(1, "pick download_scanControlsSpinner 1", "tap download_downloadButton", "dialog OK");

    // Download for Tag Assignment: SC2 "Life vests" asks for the aircraft registration first. The message must be
    // closed: the download's worker thread waits for it.
    protected void DownloadVests()
    {
        Assert.Contains("== RequestMasterEntityActivity", Download(2, "tap download_downloadButton"));
        Assert.Contains("\"File downloaded successfully!\"", Run("type masterEntityEditText REG1", "tap okButton"));
        Assert.StartsWith("== EmTrackMainActivity", Run("dialog OK"));
    }

    protected string Doc(string name) => File.ReadAllText(Path.Combine(Data, "Documents", name));
}

// The server replacement as a child process on a free loopback port with a fresh store (one per test class).
public class Server : IDisposable
{
    public readonly string Store = Directory.CreateTempSubdirectory("emtsrv").FullName;
    public readonly int Port;
    readonly Process process;

    public Server() : this(new string[0]) { }

    // with the server's options (e.g. "--token-lifetime", "60")
    protected Server(params string[] options) : this("http", options) { }

    protected Server(string scheme, string[] options)
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        Port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        string dll = typeof(Server).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == "ServerDll").Value;
        var psi = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
        {
            UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true,
            ArgumentList = { dll, "--urls", $"{scheme}://127.0.0.1:{Port}", "--data", Store },
        };
        foreach (var o in options)
            psi.ArgumentList.Add(o);
        process = Process.Start(psi);
        process.OutputDataReceived += (s, e) => { };
        process.ErrorDataReceived += (s, e) => { };
        process.BeginOutputReadLine();
        process.BeginErrorReadLine();
        for (var until = DateTime.UtcNow.AddSeconds(30); ; Thread.Sleep(100))
        {
            try
            {
                using var c = new TcpClient();
                c.Connect(IPAddress.Loopback, Port);
                return;
            }
            catch (SocketException) when (DateTime.UtcNow < until && !process.HasExited) { }
        }
    }

    public string File(string name) => System.IO.File.ReadAllText(Path.Combine(Store, name));

    public void Dispose()
    {
        try { process.Kill(true); process.WaitForExit(5000); } catch (InvalidOperationException) { }
        process.Dispose();
        try { Directory.Delete(Store, true); } catch (IOException) { }
    }
}
