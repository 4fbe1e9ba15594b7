using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvraNix;
using Xunit;

public class SipperRunTests
{
    // The DAQ stand-in's "DAQmx ..." trace lines: what the board saw.
    class Board : TraceListener
    {
        public readonly List<string> Seen = new List<string>();
        public Action<string> OnSeen = s => { };
        public override void Write(string s) { }
        public override void WriteLine(string s)
        {
            if (s.StartsWith("DAQmx ")) { Seen.Add(s.Substring(6)); OnSeen(s); }
        }
    }

    // Runs, as the host does, a sipper method with a blank and a sample on channel 1 (fills and
    // drains of 1 s, the other steps off): Initialize, Setup with Run clicked on the method, then
    // the queue. The dialog driver closes the sipper's error box.
    static int Run(Board board, Action<AqualogSampleQ> beforeSetup, out AqualogSampleQ q)
    {
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/";
        Directory.CreateDirectory(dir);
        q = new AqualogSampleQ();
        ElnoNia m = EvraNixTests.Method(q);
        m.mFileSettings.msDestinationFolder = dir;
        m.mSettingsScan.mbEnableAqualogSipper = true;
        SipperParams s = m.mSipperParams;
        s.mdFillBlankMins = s.mdFillSampleMins = s.mdDrainMins = 0.017;
        s.mbFillStabilizationEnable = s.mbSampleRinseEnable = s.mbCleanEnable = s.mbCleanRinseEnable = s.mbFillDeionizedWaterEnable = s.mbWaitEnable = false;
        s.mbFillDeionizedWaterCycleBlank = s.mbFillDeionizedWaterCycleSample = s.mbFillDeionizedWaterCycleChannel = false;
        s.mInfoSrcChan1.mbChannelActivate = true;
        Assert.True(q.AquSampleQSave(dir + "Sipper.aqu"));

        Instrument.Com.Register();
        JYMIWRAPPERLib.JYMIWrapperCtrl wrapper = Instrument.Host.Create();
        Trace.Listeners.Add(board);
        bool bClicked = false;
        var driver = new System.Threading.Timer(_ =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                if (f is AquSampleQRunMethodForm && f.Visible && !bClicked && (bClicked = true))
                    f.BeginInvoke((Action)(() =>
                    {
                        var combo = (ComboBox)f.Controls.Find("comboBoxSampleQMethodFile", true)[0];
                        combo.Items.Add(new ListItemRecentFile("Sipper.aqu", dir, dir + "Sipper.aqu"));
                        combo.SelectedIndex = combo.Items.Count - 1;
                        ((Button)f.Controls.Find("buttonRunMethod", true)[0]).PerformClick();
                    }));
                else if (f.Text == "Error Condition")
                    f.BeginInvoke((Action)f.Close);
        }, null, 500, 500);
        int nExps = 0;
        try
        {
            Assert.True(q.Initialize(wrapper));
            beforeSetup(q);
            Assert.Equal((int)AquSampleQSetupResult.AquRun, q.Setup());
            for (bool bNext = q.SetupFirstExperiment(); bNext; bNext = q.SetupNextExperiment())
            {
                wrapper.RunAutoExp();
                q.SetEndOfExpTimestamp();
                nExps++;
            }
        }
        finally
        {
            driver.Dispose();
            Trace.Listeners.Remove(board);
        }
        return nExps;
    }

    // Valve writes (PV1-8, active low) and pump starts, in the order the board saw them.
    static string[] Operations(Board board) =>
        board.Seen.Where(s => s.Contains("line0:7") && !s.EndsWith("11111111") || s.Contains("start")).ToArray();

    [Fact]
    public void SipperRunDrivesValvesAndPumpInOrder()
    {
        var board = new Board();
        Assert.Equal(2, Run(board, q => { }, out AqualogSampleQ q1));
        const string water = "Dev1/Port0/line0:7 = 10111111", drain = "Dev1/Port0/line0:7 = 11101111",
            pump = "Dev1/ctr0 start at 800 Hz", drainPump = "Dev1/ctr1 start at 800 Hz";
        Assert.Equal(new[]
        {
            drain, drainPump,                        // the initial cycle's drain
            water, pump,                             // blank fill through the clean-water line
            "Dev1/Port0/line0:7 = 01110111", pump,   // sample fill through channel 1
            drain, drainPump,                        // the drain after it
        }, Operations(board));
        Assert.Equal("Dev1/Port0/line0:7 = 11111111", board.Seen.Last(s => s.Contains("line0:7")));
        Assert.False(q1.SampleQIsAborting);
    }

    [Fact]
    public void LeakDuringRunAbortsItWithTheLeakAsReason()
    {
        string inputs = Path.GetTempFileName();
        Environment.SetEnvironmentVariable("DAQMX_STUB_INPUTS", inputs);
        var board = new Board();
        // The leak sensor goes active when the first pump starts (the initial drain).
        board.OnSeen = s => { if (s.Contains("start")) File.WriteAllText(inputs, "Dev1/port0/line11=0"); };
        try
        {
            // As when Initialize found no DAQ: the run dialog makes the board the run must use.
            Assert.Equal(0, Run(board, q => typeof(AqualogSampleQ).GetField("mDAQmx6212Sipper",
                BindingFlags.NonPublic | BindingFlags.Instance).SetValue(q, null), out AqualogSampleQ q1));
            Assert.True(q1.SampleQIsAborting);
            Assert.Equal("Leak Sensor 1 Active", q1.SampleQAbortReason);
            Assert.Contains("Dev1/Port0/line8:10 = 111", board.Seen);
            Assert.Equal(2, Operations(board).Length);
        }
        finally
        {
            Environment.SetEnvironmentVariable("DAQMX_STUB_INPUTS", null);
            File.Delete(inputs);
        }
    }

    [Fact]
    public void MethodSummaryCountsEverySipperExperiment()
    {
        var m = new ElnoNia();
        m.mSettingsScan.mbEnableAqualogSipper = true;
        SipperParams s = m.mSipperParams;
        s.mInfoSrcChan1.mbChannelActivate = s.mInfoSrcChan2.mbChannelActivate = true;
        s.mInfoSrcChan1.munSampleRepeats = 1;
        s.munSampleCyclesPerBlankCount = 2;
        s.munBlankCyclesCount = 3;
        s.CalculateTotalExperiments();
        Assert.Equal(21, s.mnTotalSamplesAndBlanksInExp); // ((2 + 1) * 2 + 1 blank) * 3
        Assert.Contains("[Total Number of Samples] 21" + Environment.NewLine, m.GetSampleQFileExperParamsAsString(0, 0));
    }
}
