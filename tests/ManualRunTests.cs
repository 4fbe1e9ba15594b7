using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvraNix;
using JYMIWRAPPERLib;
using Xunit;

// The plug-in as the host joins it (host/Program.cs): COM stand-ins registered, the wrapper control
// handed to Initialize, the run dialog, the queue stepped through the instrument stand-in. The
// dialogs are driven from a timer, which ticks in their message loops.
public class ManualRunTests : IDisposable
{
    readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/";
    readonly JYMIWrapperCtrl wrapper;
    readonly AqualogSampleQ q = new AqualogSampleQ();
    readonly Queue<Func<bool>> steps = new Queue<Func<bool>>();
    readonly HashSet<Form> done = new HashSet<Form>();
    readonly Timer timer = new Timer { Interval = 50 };
    readonly List<string[]> prompts = new List<string[]>();

    public ManualRunTests() : this(null) { }

    ManualRunTests(string devices)
    {
        Directory.CreateDirectory(dir);
        Environment.SetEnvironmentVariable("INSTRUMENT_DEVICES", devices);
        Instrument.Com.Register();
        wrapper = Instrument.Host.Create();
        Assert.True(q.Initialize(wrapper));
        timer.Tick += (s, e) => { if (steps.Count > 0 && steps.Peek()()) steps.Dequeue(); };
        timer.Start();
    }

    public void Dispose()
    {
        timer.Dispose();
        Environment.SetEnvironmentVariable("INSTRUMENT_DEVICES", null);
        Directory.Delete(dir, true);
    }

    // A method of blank groups B1.. with samples S1.. each, output to dir, no delays.
    string Method(int blanks, int samples, Action<ElnoNia> edit = null)
    {
        var m = new ElnoNia();
        m.mFileSettings.msDestinationFolder = dir;
        for (int b = 0, n = 1; b < blanks; b++)
        {
            var bg = new BlankGroup { mnBlankIndex = b, msSampleNum = "B" + (b + 1), msSampleID = "B" + (b + 1) };
            for (int s = 0; s < samples; s++, n++)
                bg.SampleGroups.Add(new SampleGroup { mnBlankIndex = b, mnSampleIndex = s, msSampleNum = "S" + n, msSampleID = "S" + n });
            m.mManualParams.BlankGroups.Add(bg);
        }
        edit?.Invoke(m);
        string file = dir + "M.aqu";
        Assert.True(m.Save(file, m));
        return file;
    }

    static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

    static T Find<T>(Control f, string name) where T : Control => All(f).OfType<T>().First(c => c.Name == name || c.Text.Replace("&", "") == name);

    // A step: when a form of type T (and caption) not yet handled is shown, act on it once.
    void On<T>(Action<T> act, string caption = null) where T : Form
    {
        steps.Enqueue(() =>
        {
            T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && !done.Contains(x) && (caption == null || x.Text == caption));
            if (f == null) return false;
            done.Add(f);
            f.BeginInvoke(act, f);
            return true;
        });
    }

    void Click(string caption, string button) => On<Form>(f => Find<Button>(f, button).PerformClick(), caption);

    // The run dialog: the method file picked as a recent file, then the button clicked.
    void RunDialog(string file, string button)
    {
        On<AquSampleQRunMethodForm>(f =>
        {
            ComboBox files = Find<ComboBox>(f, "comboBoxSampleQMethodFile");
            files.SelectedIndex = files.Items.Add(new ListItemRecentFile(Path.GetFileName(file), dir, file));
            Find<Button>(f, button).PerformClick();
        });
    }

    // The sample prompts: what each asks to insert is kept, then Continue.
    void Prompts(int count)
    {
        for (int i = 0; i < count; i++)
            On<AquSampleQSampleInsertForm>(f =>
            {
                prompts.Add(All(f).OfType<Label>().Where(l => l.Visible && l.Name.StartsWith("labelSc") && !l.Text.StartsWith("SC position"))
                    .OrderBy(l => l.Name).Select(l => l.Text).ToArray());
                Find<Button>(f, "buttonContinue").PerformClick();
            });
    }

    // The host's loop: each experiment set up by the plug-in is run by the instrument stand-in.
    int RunQueue()
    {
        int n = 0;
        for (bool next = q.SetupFirstExperiment(); next; next = q.SetupNextExperiment(), n++)
        {
            wrapper.RunAutoExp();
            q.SetEndOfExpTimestamp();
        }
        return n;
    }

    string Read(string name) => File.ReadAllText(dir + name);

    [Fact]
    public void ManualQueueRunStepsThroughEveryExperiment()
    {
        string file = Method(2, 2);
        RunDialog(file, "buttonRunMethod");
        Prompts(2);
        Assert.Equal((int)AquSampleQSetupResult.AquRun, q.Setup());
        Assert.Equal(6, RunQueue());

        Assert.Equal(new[] { "Blank [B1:B1]", "Blank [B1:B1] - Sample [S1:S1]", "Blank [B1:B1] - Sample [S2:S2]", "Blank [B2:B2]" }, prompts[0]);
        Assert.Equal(new[] { "Blank [B2:B2] - Sample [S3:S3]", "Blank [B2:B2] - Sample [S4:S4]" }, prompts[1]);
        var ids = new[] { "B1", "B1S1S1", "B1S2S2", "B2", "B2S3S3", "B2S4S4" };
        for (int i = 0; i < ids.Length; i++)
        {
            string data = Read(ids[i] + ".ogw");
            Assert.Contains("jyExpParamSamplePos=" + (i % 4 + 1), data);
            Assert.Contains("FileNameBlank=" + dir + "\\" + ids[i].Substring(0, 2) + ".blank", data);
            Assert.Contains(ids[i].Length == 2 ? "jyAqualogSetupBlankOnly" : "jyAqualogSetupBlankFromFile", data);
        }
        Assert.True(File.Exists(dir + "B1.blank") && File.Exists(dir + "B2.blank"));
        string log = Read("AqualogSampleQLog.txt");
        Assert.Contains("[Total Number of Samples] 6", log);
        Assert.Contains("Experiment 06 of 06 [Blank 2, Sample 2, Repeat 0] Start Done", log);
        Assert.Contains("COMPLETED Aqualog SampleQ Execution", log);
        Assert.Contains("ResultsFolder=\"" + dir + "\"", File.ReadAllText(Directory.GetFiles(dir, "M_Exper_*.xml").Single()));
    }
}
