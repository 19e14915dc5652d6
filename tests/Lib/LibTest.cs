using System;
using System.IO;
using System.Reflection;
using JalteLio;
using JalteLio.Data;
using JalteLio.Xml;
using Xunit;

namespace EmTrack.Tests.Lib;

// All JalteLio state lives in the AppManager singleton, so every class of tests/Lib runs in this one serial collection.
[CollectionDefinition(Name, DisableParallelization = true)]
public class LibCollection { public const string Name = "JalteLio.AppManager"; }

// Each test starts on a fresh DataProvider and Settings, as an Android device (PlatformType.AND),
// with a new temp folder as Settings.ApplicationDir.
public abstract class LibTest : IDisposable
{
    protected readonly string Dir;
    protected static DataProvider DP => AppManager.Instance.DataProvider;
    protected static Settings S => AppManager.Instance.Settings;
    protected static ScanControlEntity SCE => DP.ScanControlEntities;

    protected LibTest()
    {
        foreach (var f in new[] { "dataProvider", "settings" })
            typeof(AppManager).GetField(f, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(AppManager.Instance, null);
        AppManager.Instance.Platform = PlatformType.AND;
        Dir = Directory.CreateTempSubdirectory("emtlib").FullName;
        S.ApplicationDir = Dir;
    }

    public void Dispose() => Directory.Delete(Dir, true);

    protected string P(string name) => Path.Combine(Dir, name);

    // Writes a server-style file: declaration first, since the parsers read ChildNodes[1] as the root.
    protected string Xml(string name, string body)
    {
        File.WriteAllText(P(name), "<?xml version=\"1.0\"?>" + body);
        return P(name);
    }

    protected static void Company(string ver = "1.5.0")
    {
        DP.CompanyConfig.CompanyCode = "CO";
        DP.CompanyConfig.ServerVersion = ver;
        DP.CurrentOperatorCode = "OP1";
        S.CompanyCode = "CO";
    }

    protected static string Ent(string id, string code, string epc, string ser, string loc = "L1", string disp = "Box", string sub = "ST", string more = "") =>
        $"<entity locationId='{loc}' entityId='{id}' entitySubTypeId='{sub}' entityCode='{code}' displayField='{disp}' tagIndex='0' tagSerialNo='{ser}' tagEpcId='{epc}' scanned='N' {more}/>";

    // Two entities at L1 shown as "Box" (one read by EPC, one by serial only) and one at L2 shown as "Bag".
    protected static readonly string Ents = Ent("1", "a1", "E1", "S1") + Ent("2", "a2", "", "S2") + Ent("3", "a3", "E3", "S3", "L2", "Bag");

    protected void Load(string rootAttrs = "", string ents = null, string op = "S") =>
        SharedEmTrackXmlHandler.parseXml(Xml("SC1_rfid.xml", $"<scanControlEntities xmlns='urn:x' scanControlId='SC1' {rootAttrs}>{ents ?? Ents}</scanControlEntities>"), op);
}
