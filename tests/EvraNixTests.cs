/*
 * Saves a plug-in's method to a file, loads it into a fresh plug-in and checks that the settings
 * survive the round trip. The test fills values in the file, scan, manual, sipper and injector
 * sections and in both option lists before saving. Method reaches each plug-in's method object by
 * reflection, and Xml turns a method into XmlSerializer text so two methods can be compared as
 * whole documents.
 */
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using EvraNix;
using Xunit;

public class EvraNixTests
{
    // The method a plug-in holds, as the host's load and save see it; the other tests use it too.
    internal static ElnoNia Method(AqualogSampleQ q) =>
        (ElnoNia)typeof(AqualogSampleQ).GetField("mAlratoAquSampleQ", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(q);

    /// <summary>
    /// Comparing serialized text checks every serialized field at once, without asserting each
    /// nested value by hand.
    /// </summary>
    static string Xml(ElnoNia m)
    {
        var w = new StringWriter();
        new XmlSerializer(typeof(ElnoNia)).Serialize(w, m);
        return w.ToString();
    }

    [Fact]
    public void MethodFileSavedAndLoadedKeepsItsSettings()
    {
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        string file = Path.Combine(dir, "Method.aqu");

        var saved = new AqualogSampleQ();
        ElnoNia m = Method(saved);
        m.mFileSettings.msDestinationFolder = dir + "/";
        m.mFileSettings.mbUseDateTimeFileLabel = true;
        m.mSettingsScan.mdIntegrationTimeSec = 2.5;
        m.mSettingsScan.mbEnableInjectorAutosampler = true;
        var blank = new BlankGroup { msSampleNum = "B1", msSampleID = "Water" };
        blank.SampleGroups.Add(new SampleGroup { msSampleNum = "S1", msSampleID = "Lake", munSampleRepeatCount = 2 });
        m.mManualParams.BlankGroups.Add(blank);
        m.mSipperParams.mdFillSampleMins = 1.25;
        m.mInjectorParams.mInjectorConfig.msComPort = "COM7";
        m.mInjectorParams.mInjectorMethods.meAirGapType = AirGapType.BeforeAndAfter;
        m.mInjectorParams.mInjectorMethods.muFlushBufferEnd = 1234;
        m.PostProcessingOptions.Add(new PostProcessOpt { msOptDesc = "IFE", msOptParam = "1", mnOptType = 0 });
        m.ExportOptions.Add(new ExportOpt { msOptDesc = "ASCII", mbOptParam = false, mnOptType = 2 });
        Assert.True(saved.AquSampleQSave(file));

        var loaded = new AqualogSampleQ();
        Assert.True(loaded.AquSampleQLoad(file));
        ElnoNia l = Method(loaded);
        // The load must produce a separate method object; otherwise the Xml comparison below would
        // compare an object with itself and prove nothing.
        Assert.NotSame(m, l);
        Assert.Equal("Lake", l.mManualParams.BlankGroups[0].SampleGroups[0].msSampleID);
        Assert.Equal(AirGapType.BeforeAndAfter, l.mInjectorParams.mInjectorMethods.meAirGapType);
        // Whole-document equality also covers the values not asserted above, such as the repeat
        // count 2, the 2.5 s integration time, the COM port and the two option lists.
        Assert.Equal(Xml(m), Xml(l));
        Directory.Delete(dir, true);
    }
}
