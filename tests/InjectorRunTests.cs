using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using EvraNix;
using Xunit;

// The injector jobs through the injector stand-in on /dev/ttyUSB8 (its stdout logs what it received).
public class InjectorRunTests : IDisposable
{
    const string Port = "/dev/ttyUSB8";
    Process device;
    readonly List<string> received = new List<string>();
    readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/";
    readonly Timer answer = new Timer { Interval = 100 };
    Action<Form> onForm = f => { };

    public InjectorRunTests()
    {
        Directory.CreateDirectory(dir);
        // Answers the plug-in's message boxes with Yes or OK, and hands every other form to onForm.
        answer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                if (f.GetType().Name == "MessageBoxForm")
                    f.Controls.OfType<Button>().First(b => b.Text == "Yes" || b.Text == "OK").PerformClick();
                else
                    onForm(f);
        };
        answer.Start();
    }

    public void Dispose()
    {
        answer.Dispose();
        // Forms the plug-in keeps (the run dialog after Setup) would stay first in Application.OpenForms for later tests.
        foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            f.Dispose();
        device?.Kill();
        device?.WaitForExit();
        Directory.Delete(dir, true);
    }

    // Starts the injector stand-in with the given time per program step; what it logs is kept for Log().
    void Start(int stepMs)
    {
        device = Process.Start(new ProcessStartInfo(Path.GetDirectoryName(typeof(InjectorRunTests).Assembly.Location)
            + "/../../../../stubs/InjectorDevice/bin/injector", Port + " " + stepMs) { UseShellExecute = false, RedirectStandardOutput = true });
        device.OutputDataReceived += (s, e) => { lock (received) received.Add(e.Data); };
        device.BeginOutputReadLine();
        Until(() => Log().Length > 0);
    }

    string Log() { lock (received) return string.Join("\n", received); }

    static T Get<T>(object o, string name) =>
        (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);

    // An injector method of one blank and one sample measured twice, with the default air gaps, before and after the fill.
    string Method()
    {
        var q = new AqualogSampleQ();
        ElnoNia m = EvraNixTests.Method(q);
        m.mFileSettings.msDestinationFolder = dir;
        m.mSettingsScan.mbEnableInjectorAutosampler = true;
        InjectorParams ip = m.mInjectorParams;
        ip.mInjectorConfig.msComPort = Port;
        ip.mInjectorConfig.mInjectorVolumeConfig = new InjectorVolumeConfig();
        ip.mInjectorConfig.mInjectorSampleTrayConfig = new InjectorSampleTrayConfig();
        var blank = new BlankGroup { msSampleNum = "B1", msSampleID = "Water" };
        blank.SampleGroups.Add(new SampleGroup { msSampleNum = "S1", msSampleID = "Lake", munSampleRepeatCount = 1 });
        ip.BlankGroups.Add(blank);
        Assert.True(q.AquSampleQSave(dir + "Injector.aqu"));
        return dir + "Injector.aqu";
    }

    // The air gaps (0422) and sample fills (0421) of a program in their order, each run of one kind counted once.
    static string Gaps(string program, string pfc) =>
        Regex.Replace(string.Concat(Regex.Matches(program, pfc, RegexOptions.Multiline).Cast<Match>().Select(a => a.Groups[1].Value == "22" ? "A" : "S")), "(.)\\1+", "$1")
            .Replace("A", "gap ").Replace("S", "fill ").Trim();

    static void Until(Func<bool> done, Func<string> state = null)
    {
        for (var t = Stopwatch.StartNew(); !done(); System.Threading.Thread.Sleep(20))
        {
            Assert.True(t.Elapsed.TotalSeconds < 60, "timed out " + state?.Invoke());
            Application.DoEvents();
        }
    }

    [Fact]
    public void QueueRunSendsEachBlankAndFirstRepeatItsProgramAndAcknowledgesEachEvent()
    {
        // The monitor polls every 250 ms and must see the steps between two events of a sample's repeats.
        Start(300);
        string file = Method();
        Instrument.Com.Register();
        JYMIWRAPPERLib.JYMIWrapperCtrl wrapper = Instrument.Host.Create();
        var q = new AqualogSampleQ();
        Assert.True(q.Initialize(wrapper));
        onForm = f =>
        {
            if (!(f is AquSampleQRunMethodForm) || !f.Visible) return;
            onForm = g => { };
            var files = Get<ComboBox>(f, "comboBoxSampleQMethodFile");
            files.SelectedIndex = files.Items.Add(new ListItemRecentFile("Injector.aqu", dir, file));
            // Clicked after this tick returns: the timer doesn't tick again until it does, and Run shows message boxes.
            f.BeginInvoke((Action)Get<Button>(f, "buttonRunMethod").PerformClick);
        };
        Assert.Equal((int)AquSampleQSetupResult.AquRun, q.Setup());
        int experiments = 0;
        for (bool next = q.SetupFirstExperiment(); next; next = q.SetupNextExperiment(), experiments++)
            wrapper.RunAutoExp();

        Assert.Equal(3, experiments);
        string log = Log();
        // The run dialog configured the injector: syringe 2500 uL (sent as 1000), the 12-vial tray, cooling at 20 degrees.
        Assert.Contains("< 61010125001000\n", log);
        Assert.Contains("< 61010200000044\n", log);
        Assert.Contains("< 61010151000020\n", log);
        // Two programs started: the blank from vial 1 (one event), the sample from vial 2 (an event for each repeat).
        string[] programs = Regex.Matches(log, @"start:\n((?:  .*\n)+)").Cast<Match>().Select(p => p.Groups[1].Value).ToArray();
        Assert.Equal(2, programs.Length);
        Assert.Contains("< 61010108010001\n", log);
        Assert.Contains("< 61010108010101\n", log);
        Assert.All(programs, p => Assert.Equal("gap fill gap", Gaps(p, @" 04(2[12]) ")));
        Assert.Equal(new[] { " 0490 000001" }, Regex.Matches(programs[0], @" 0490 \d+").Cast<Match>().Select(a => a.Value));
        Assert.Equal(new[] { " 0490 000001", " 0490 000002" }, Regex.Matches(programs[1], @" 0490 \d+").Cast<Match>().Select(a => a.Value));
        // Each event the device waited on was acknowledged (trigger 491), and the device ended idle.
        Assert.Equal(3, Regex.Matches(log, @"< 6101049100000\d\nevent \d released").Count);
        Assert.EndsWith("idle", log.TrimEnd().Split('\n').Last(l => !l.StartsWith("<") && !l.StartsWith(">")));
        Assert.True(File.Exists(dir + "SampleQInjectorConfig.txt"));
        Assert.Contains("0490", File.ReadAllText(dir + "SampleQInjectorUserProg.txt"));
    }

    [Fact]
    public void ConfigurationTabTestsTheConnectionAndWashesNeedleAndLoop()
    {
        Start(20);
        var form = new AquSampleQSetupMethodForm(Method(), dir, null, new InjectorCtrl());
        form.Show();
        var page = Get<UserCtrlMethodSetupInjector>(form, "mUserCtrlSetupInjector");
        Label result = Get<Label>(page, "labelTestConnectResult");
        Get<Button>(form, "buttonInjector").PerformClick();
        Get<TabControl>(page, "tabControlInjector").SelectedTab = Get<TabPage>(page, "tabPg1Configuration");
        Func<string, string, string> click = (button, done) =>
        {
            int from = Log().Length;
            Get<Button>(page, button).PerformClick();
            Until(() => result.Text.Contains(done), () => result.Text);
            return Log().Substring(from);
        };

        string test = click("buttonTestConnection", "SN:");
        Assert.Equal(Port + " has an Injector attached to it" + Environment.NewLine + "SN: 004711 - Rev: 1.05", result.Text);
        Assert.Contains("< 61011000002509\n> 61012509004711", test);
        Assert.Contains("< 61011001000184\n> 61010184101234", test);
        click("buttonViewStats", "Syringe Valve");
        Assert.Contains("System Boot ID Part#: 123.456 - ID: T01.23-4", result.Text);
        // The needle wash program: clear, wash the needle, end, start.
        Assert.Contains("< 61014008000001\n> ACK\n< 61010460002000\n> ACK\n< 61020410000000\n> ACK\n< 61015100100000",
            click("buttonWashNeedle", "Needle Wash complete."));
        // The loop wash: loop, flow-cell tubing, flow cell and 100 uL (10880 uL) in strokes of the 2500 uL syringe
        // (sent as 1000 and 352), at the blank wash's speeds (7, sent as 700).
        string loop = click("buttonWashLoop", "Sample Loop Wash complete.");
        Assert.Equal(new[] { "001000", "001000", "001000", "001000", "000352" },
            Regex.Matches(loop, @"< 61..0429(\d{6})").Cast<Match>().Select(a => a.Groups[1].Value));
        Assert.Equal(10, Regex.Matches(loop, @"< 61..0414000700").Count);
        form.Close();
    }

    [Theory]
    [InlineData(AirGapType.Before, "gap fill", 5u)]
    [InlineData(AirGapType.After, "fill gap", 0u)]
    [InlineData(AirGapType.BeforeAndAfter, "gap fill gap", 5u)]
    public void BlankAirGapGoesBeforeOrAfterTheFillAndCountsInTheLiquidEstimate(AirGapType type, string program, uint gapML)
    {
        var q = new AqualogSampleQ();
        InjectorParams ip = EvraNixTests.Method(q).mInjectorParams;
        ip.mInjectorConfig.mInjectorVolumeConfig = new InjectorVolumeConfig();
        ip.mInjectorConfig.mInjectorSampleTrayConfig = new InjectorSampleTrayConfig();
        ip.mInjectorMethods.meAirGapType = type;
        ip.mInjectorMethods.mMethodBlankAirGap.muVolume = 5000;
        ip.mInjectorMethods.mMethodSampleAirGap.mbUseMethod = false;
        ip.BlankGroups.Add(new BlankGroup());
        var ctrl = new InjectorCtrl();
        ctrl.SetConfigVolumes(2500, 2000, 60, 10000);
        ctrl.SetConfigTray(12);
        foreach (var f in new Dictionary<string, object> { { "mInjectorCtrl", ctrl }, { "mbExpIsBlank", true }, { "muInjectorVialIndex", (ushort)1 } })
            typeof(AqualogSampleQ).GetField(f.Key, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(q, f.Value);
        typeof(AqualogSampleQ).GetMethod("InjectorUserProgramBuild", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(q, null);
        Assert.Equal(program, Gaps(Get<string>(ctrl, "msUserProgramDetail"), @"^61..04(2[12])"));

        // The blank's gap before the fill counts by the blank's own flag (the sample's is off).
        ip.GetWashTransportLiquidML(out _, out _, out uint with);
        ip.mInjectorMethods.mMethodBlankAirGap.mbUseMethod = false;
        ip.GetWashTransportLiquidML(out _, out _, out uint without);
        Assert.Equal(gapML, with - without);
    }
}
