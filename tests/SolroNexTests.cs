/*
 * Tests drive a ConfigManager through the ISolroNex interface against XML written to a temporary
 * folder. Each test writes the sample, or its own XML, with Load. It then enumerates, looks up,
 * edits or saves, and often reloads the file to prove that a change reached disk. Enumeration
 * always follows one pattern: a GetFirst call sets a ref token, GetNext advances it, and a
 * negative token ends the walk. Dismissed handles calls that block on a message box by closing the
 * box from a second thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using SolroNex;
using Xunit;

// The configuration is one static object shared by every ConfigManager, so these tests run alone.
[CollectionDefinition("SolroNex", DisableParallelization = true)]
public class SolroNexCollection { }

[Collection("SolroNex")]
public class SolroNexTests
{
    /// <summary>
    /// Four devices sit in three component groups, and there are two configurations. "Lab" lists
    /// Mono1, SCD1 and FW1 in that order, and "Spare" has no Devices element. The global device
    /// order the tests expect is SCD1 Mono1 Mono2 FW1, which differs from the order of the groups
    /// in this text.
    /// </summary>
    const string Sample = @"<ALRATOConfigurations><Components>
<Accessories><FilterWheelInfo><FilterWheels><FilterWheel><UniqueId>FW1</UniqueId><Name>Wheel</Name></FilterWheel></FilterWheels></FilterWheelInfo></Accessories>
<Detectors><SCDInfo><SCDs><SCD><UniqueId>SCD1</UniqueId><Name>Signal</Name></SCD></SCDs></SCDInfo></Detectors>
<MonoInfo><Monos><Mono><UniqueId>Mono1</UniqueId><Name>Ex</Name></Mono><Mono><UniqueId>Mono2</UniqueId><Name>Em</Name></Mono></Monos></MonoInfo>
</Components><SystemConfigurations><Configurations>
<Configuration><ConfigId>Lab</ConfigId><ConfigDisplayName>Lab bench</ConfigDisplayName><Devices>
<Device><UniqueId>Mono1</UniqueId></Device><Device><UniqueId>SCD1</UniqueId></Device><Device><UniqueId>FW1</UniqueId></Device></Devices></Configuration>
<Configuration><ConfigId>Spare</ConfigId></Configuration>
</Configurations></SystemConfigurations></ALRATOConfigurations>";

    /// <summary>
    /// xUnit builds a new class instance for every test, so each test gets its own GUID-named
    /// folder and its own copy of the file.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), "SolroNexTests", Guid.NewGuid().ToString("N"));
    string FilePath => Path.Combine(dir, "ConfigManager.xml");

    /// <summary>
    /// The directory is created first because File.WriteAllText fails when the folder does not
    /// exist.
    /// </summary>
    ConfigManager Load(string xml = Sample)
    {
        Directory.CreateDirectory(dir);
        File.WriteAllText(FilePath, xml);
        var cm = new ConfigManager();
        cm.ConfigFileLoad(FilePath);
        return cm;
    }

    static string Devices(ISolroNex cm)
    {
        var ids = new List<string>();
        int t = -1; object n, id;
        // The token starts at -1, and the loop stops as soon as a call leaves it negative. An
        // empty device list therefore yields an empty string.
        for (cm.GetFirstDevice(ref t, out n, out id); t >= 0; cm.GetNextDevice(ref t, out n, out id)) ids.Add((string)id);
        return string.Join(" ", ids);
    }

    static string Configs(ISolroNex cm)
    {
        var ids = new List<string>();
        int t = -1; object n, id;
        // This uses the same token walk as Devices, over configuration IDs. "Spare" appears here
        // even though it has no devices.
        for (cm.GetFirstConfig(ref t, out n, out id); t >= 0; cm.GetNextConfig(ref t, out n, out id)) ids.Add((string)id);
        return string.Join(" ", ids);
    }

    // Runs a call that shows a message box, closes the box and returns its caption.
    static string Dismissed(Action call)
    {
        string caption = null;
        var closer = new Thread(() =>
        {
            // The helper polls up to 200 times at 50 ms, about ten seconds, and stops once it has
            // a caption. BeginInvoke runs Close on the thread that owns the box, which is blocked
            // inside call(). If no box appears, caption stays null and Join waits out the full
            // loop.
            for (int i = 0; i < 200 && caption == null; i++, Thread.Sleep(50))
                if (Application.OpenForms.Count > 0) { Form f = Application.OpenForms[0]; caption = f.Text; f.BeginInvoke((Action)f.Close); }
        });
        closer.Start();
        call();
        closer.Join();
        return caption;
    }

    [Fact]
    public void LoadsTheDefaultFileUnderAllUsersProfile()
    {
        var cm = new ConfigManager();
        // With no argument, the default path is used. The asserts then need a Windows
        // ALLUSERSPROFILE variable, and the file must exist after the call.
        cm.ConfigFileLoad();
        string path = ConfigManager.mAlratoConfigs.msConfigurationPathFile;
        Assert.StartsWith(Environment.GetEnvironmentVariable("ALLUSERSPROFILE"), path);
        Assert.EndsWith("\\MELLANO\\ConfigManager\\ConfigManager.xml", path);
        Assert.True(File.Exists(path));
    }

    [Fact]
    public void LoadFromCopiesTheChosenFileOverTheCurrentOneAndKeepsABackup()
    {
        ISolroNex cm = Load();
        string chosen = Path.Combine(dir, "chosen.xml");
        File.WriteAllText(chosen, "<ALRATOConfigurations><SystemConfigurations><Configurations><Configuration><ConfigId>Other</ConfigId></Configuration></Configurations></SystemConfigurations></ALRATOConfigurations>");
        // Loading from another file copies its text over the current file. The earlier content
        // survives as ConfigManager01.xml in the same folder.
        Assert.True(cm.ConfigFileLoadFrom(chosen));
        Assert.Equal("Other", Configs(cm));
        Assert.Equal("", Devices(cm));
        Assert.Equal(File.ReadAllText(chosen), File.ReadAllText(FilePath));
        Assert.Equal(Sample, File.ReadAllText(Path.Combine(dir, "ConfigManager01.xml")));
    }

    [Fact]
    public void FileNamesMustEndInXml()
    {
        ISolroNex cm = Load();
        // A ".cfg" name is accepted and written with an ".xml" extension instead.
        Assert.True(cm.ConfigFileSaveAs(Path.Combine(dir, "copy.cfg")));
        Assert.True(File.Exists(Path.Combine(dir, "copy.xml")));
        File.Copy(FilePath, Path.Combine(dir, "upper.XML"));
        // An upper-case ".XML" extension is rejected with an "Invalid File Type" box, and the
        // current file is left byte-for-byte unchanged.
        Assert.Equal("Invalid File Type", Dismissed(() => Assert.False(cm.ConfigFileLoadFrom(Path.Combine(dir, "upper.XML")))));
        Assert.Equal(Sample, File.ReadAllText(FilePath));
    }

    [Fact]
    public void SaveWritesAChangedDeviceEntryOnlyWhenTheSaveFlagIsRaised()
    {
        ISolroNex cm = Load();
        // Saving with nothing changed writes text identical to the loaded sample.
        Assert.True(cm.ConfigFileSave());
        Assert.Equal(Sample, File.ReadAllText(FilePath));
        int nToken = -1;
        cm.GetDeviceIndexToken("Mono2", ref nToken);
        // Setting a port raises the save-required flag, and the next save clears it. The reload
        // afterwards proves that port 4 was written to disk.
        Assert.True(cm.SetDevicePort(nToken, 4));
        Assert.True(ConfigManager.mAlratoConfigs.GetConfigSaveRequired());
        Assert.True(cm.ConfigFileSave());
        Assert.False(ConfigManager.mAlratoConfigs.GetConfigSaveRequired());
        ((ConfigManager)cm).ConfigFileLoad(FilePath);
        int nPort;
        Assert.True(cm.GetDevicePort(nToken, out nPort));
        Assert.Equal(4, nPort);
    }

    [Fact]
    public void ClearAllEmptiesDevicesAndConfigurationsOnDisk()
    {
        var cm = Load();
        // Clearing writes straight to disk: the reload shows no devices and no configurations
        // without any ConfigFileSave call.
        Assert.True(cm.ConfigFileClearAllConfigs());
        cm.ConfigFileLoad(FilePath);
        Assert.Equal("", Devices(cm));
        Assert.Equal("", Configs(cm));
    }

    [Fact]
    public void EnumeratesAndFindsDevicesWithGlobalAndTypedTokens()
    {
        ISolroNex cm = Load();
        Assert.Equal("SCD1 Mono1 Mono2 FW1", Devices(cm));
        int nGlobal = -1, nMono = -1, nFW = -1;
        cm.GetDeviceIndexToken("Mono2", ref nGlobal);
        cm.GetMonoDeviceIndexToken("Mono2", ref nMono);
        cm.GetFilterWheelDeviceIndexToken("Mono2", ref nFW);
        // Mono2 has global token 2, after SCD1 at 0 and Mono1 at 1. It has mono token 1, and the
        // filter-wheel lookup returns -1 because Mono2 is not a wheel.
        Assert.Equal(new[] { 2, 1, -1 }, new[] { nGlobal, nMono, nFW });
        object oName, oId;
        cm.GetFirstMono(ref nMono, out oName, out oId);
        cm.GetNextMono(ref nMono, out oName, out oId);
        Assert.Equal("Em", oName);
        // Advancing past the last mono sets the token to -1.
        cm.GetNextMono(ref nMono, out oName, out oId);
        Assert.Equal(-1, nMono);
        cm.GetDevIdFromDevName("Signal", out oId);
        Assert.Equal("SCD1", oId);
        bool bPresent;
        cm.IsDevicePresent("Mono3", out bPresent);
        Assert.False(bPresent);
    }

    [Fact]
    public void EnumeratesTheDevicesOfAConfiguration()
    {
        ISolroNex cm = Load();
        int nToken = -1;
        object oName, oId;
        var ids = new List<object>();
        // Devices of a configuration come back in that configuration's Device order, not in global
        // order.
        for (cm.GetFirstDeviceByConfig(ref nToken, "Lab", out oName, out oId); nToken >= 0; cm.GetNextDeviceByConfig(ref nToken, "Lab", out oName, out oId)) ids.Add(oId);
        Assert.Equal(new object[] { "Mono1", "SCD1", "FW1" }, ids);
        // The accessory walk over "Lab" finds only FW1. For "Spare", which has no devices, the
        // first mono call returns -1.
        cm.GetFirstAccessoryByConfig(ref nToken, "Lab", out oName, out oId);
        Assert.Equal("FW1", oId);
        cm.GetNextAccessoryByConfig(ref nToken, "Lab", out oName, out oId);
        Assert.Equal(-1, nToken);
        cm.GetFirstMonoByConfig(ref nToken, "Spare", out oName, out oId);
        Assert.Equal(-1, nToken);
    }

    [Fact]
    public void EnumeratingAnUnknownConfigurationEndsWithMinusOne()
    {
        ISolroNex cm = Load();
        // Both tokens start at 5, so a final -1 proves that each call set it. The background
        // thread and the ten-second Join make a hang fail the test instead of stalling the run.
        int nAll = 5, nMono = 5;
        object oName, oId;
        var run = new Thread(() =>
        {
            cm.GetFirstDeviceByConfig(ref nAll, "NoSuch", out oName, out oId);
            cm.GetFirstMonoByConfig(ref nMono, "NoSuch", out oName, out oId);
        }) { IsBackground = true };
        run.Start();
        Assert.True(run.Join(10000));
        Assert.Equal(new[] { -1, -1 }, new[] { nAll, nMono });
    }

    [Fact]
    public void AddsDevicesWithTheNextIdAndDeletesThemFromTheFile()
    {
        ISolroNex cm = Load();
        object oId;
        // The next filter-wheel ID after FW1 is FW2.
        cm.AddNewDeviceComponentFromNextId((int)jyDeviceClassCM.jyDevClassAccessory, (int)jyDeviceTypeCM.jyDevTypeFW, out oId);
        Assert.Equal("FW2", oId);
        int nToken;
        cm.AddNewDeviceComponent((int)jyDeviceClassCM.jyDevClassMono, (int)jyDeviceTypeCM.jyDevTypeMono, "Third", "Mono7", out nToken);
        // Token 5 follows the four sample devices plus FW2, which hold 0 to 4.
        Assert.Equal(5, nToken);
        cm.AddNewDeviceComponentFromNextId((int)jyDeviceClassCM.jyDevClassMono, (int)jyDeviceTypeCM.jyDevTypeMono, out oId);
        // The next mono ID is one above the highest number present, Mono7, not one above the count
        // of monos.
        Assert.Equal("Mono8", oId);
        // The reload shows FW1 gone with no save call, so deleting by ID writes the file itself.
        cm.DeleteDeviceById("FW1");
        ((ConfigManager)cm).ConfigFileLoad(FilePath);
        Assert.Equal("SCD1 Mono1 Mono2 Mono7 Mono8 FW2", Devices(cm));
    }

    [Fact]
    public void NewMicroscopeGetsTheNextId()
    {
        ISolroNex cm = Load();
        object oFirst, oSecond;
        // With no microscope present, numbering starts at 1 and the second call continues from the
        // first.
        cm.AddNewDeviceComponentFromNextId((int)jyDeviceClassCM.jyDevClassAccessory, (int)jyDeviceTypeCM.jyDevTypeMicroscope, out oFirst);
        cm.AddNewDeviceComponentFromNextId((int)jyDeviceClassCM.jyDevClassAccessory, (int)jyDeviceTypeCM.jyDevTypeMicroscope, out oSecond);
        Assert.Equal(new object[] { "Microscope1", "Microscope2" }, new[] { oFirst, oSecond });
    }

    [Fact]
    public void WritesAMonoEntryByItsTypedToken()
    {
        ISolroNex cm = Load();
        int nMono = -1;
        cm.GetMonoDeviceIndexToken("Mono2", ref nMono);
        Assert.True(cm.SetMonoDeviceMonoInfoDefaultWavelengthInNm(nMono, 350.5));
        double dNm;
        // Token 0 is Mono1, so writing through token 1 must leave Mono1's wavelength untouched.
        Assert.True(cm.GetMonoDeviceMonoInfoDefaultWavelengthInNm(0, out dNm));
        Assert.NotEqual(350.5, dNm);
        Assert.True(cm.GetMonoDeviceMonoInfoDefaultWavelengthInNm(nMono, out dNm));
        Assert.Equal(350.5, dNm);
    }

    [Fact]
    public void MakesFindsFillsAndDeletesConfigurations()
    {
        ISolroNex cm = Load();
        Assert.True(cm.MakeNewSysConfigsConfig("New", "New one"));
        // A second configuration with an existing ConfigId is refused.
        Assert.False(cm.MakeNewSysConfigsConfig("New", "Again"));
        // Adding Mono2 to "New" makes its device count 1.
        Assert.True(cm.SetSysConfigDeviceTemplateInfo("New", "Mono2", 2, 0, 1));
        int nCount, nIndex;
        Assert.True(cm.GetSysConfigsDeviceCountByConfig("New", out nCount));
        Assert.Equal(1, nCount);
        Assert.True(cm.GetSysConfigsConfigIndex("New", false, out nIndex));
        // "New" is the third configuration, at index 2. With the flag set to true, the same call
        // still succeeds but reports -1.
        Assert.Equal(2, nIndex);
        Assert.True(cm.GetSysConfigsConfigIndex("New", true, out nIndex));
        Assert.Equal(-1, nIndex);
        Assert.True(cm.DeleteConfigByConfigId("Lab"));
        Assert.False(cm.GetSysConfigsConfigIndex("Lab", false, out nIndex));
        // Once "Lab" is deleted, looking it up fails and reports -2.
        Assert.Equal(-2, nIndex);
        Assert.Equal("Spare New", Configs(cm));
    }

    [Fact]
    public void MakingAConfigurationAndDeletingItsDevicesRaiseTheSaveFlag()
    {
        ISolroNex cm = Load();
        Assert.True(cm.MakeNewSysConfigsConfig("New", "New one"));
        // This save clears the flag, so the second save only writes if deleting devices raised it
        // again.
        Assert.True(cm.ConfigFileSave());
        Assert.True(cm.DeleteDevicesByConfigId("Lab"));
        Assert.True(cm.ConfigFileSave());
        ((ConfigManager)cm).ConfigFileLoad(FilePath);
        int nCount;
        Assert.True(cm.GetSysConfigsDeviceCountByConfig("Lab", out nCount));
        Assert.Equal(0, nCount);
        // "Lab" survives with zero devices, so deleting a configuration's devices keeps the
        // configuration itself.
        Assert.Equal("Lab Spare New", Configs(cm));
    }

    [Fact]
    public void SystemPropertiesTakeMinusOneForGlobal()
    {
        ISolroNex cm = Load();
        int nBmp, nInst, w, s, t, c;
        // Index -1 addresses the global system properties and 0 the first configuration. Each
        // keeps its own value, and -2 is refused.
        Assert.True(cm.SetSysConfigsSysPropInitBMPID(-1, 7));
        Assert.True(cm.SetSysConfigsSysPropInitBMPID(0, 5));
        Assert.True(cm.GetSysConfigsSysPropInitBMPID(-1, out nBmp));
        Assert.Equal(7, nBmp);
        Assert.True(cm.GetSysConfigsSysPropInitBMPID(0, out nBmp));
        Assert.Equal(5, nBmp);
        Assert.False(cm.SetSysConfigsSysPropInitBMPID(-2, 1));
        Assert.True(cm.SetSysConfigsSysPropUnits(-1, 1, 2, 3, 4));
        Assert.True(cm.GetSysConfigsSysPropUnits(-1, out w, out s, out t, out c));
        Assert.Equal(new[] { 1, 2, 3, 4 }, new[] { w, s, t, c });
        // The instrument-type getter does not accept the global index -1.
        Assert.False(cm.GetSysConfigsConfigInstType(-1, out nInst));
    }

    [Fact]
    public void ReplacesTheDecimalPointWithTheRegionalSeparator()
    {
        ISolroNex cm = new ConfigManager();
        object oOut;
        // Each '.' in a string input becomes the given separator.
        Assert.True(cm.ProcessRegionalDecimalSettings(',', "1.5 2.25", out oOut));
        Assert.Equal("1,5 2,25", oOut);
        // A non-string input is refused, and the output is set to null.
        Assert.False(cm.ProcessRegionalDecimalSettings(',', 1.5, out oOut));
        Assert.Null(oOut);
    }
}
