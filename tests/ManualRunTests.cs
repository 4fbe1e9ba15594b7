/*
 * Drives the plug-in end to end on the test thread. Most tests save a method file, queue dialog
 * steps, and then call Setup, whose dialogs pump messages so the timer runs Tick and performs the
 * queued steps in order. RunQueue then walks the experiments the way the host does, and the
 * assertions check the recorded prompts, the files written into the temporary folder and the log.
 * The steps, prompts, timer, busy flag and last-step time are shared by On, Tick and the test
 * body. Steps must be queued before Setup is called, because Setup blocks inside the dialogs.
 */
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
    /// <summary>
    /// A new random folder for each test. It ends in "/" so that file names can be appended by
    /// plain concatenation, as in dir + "M.aqu". Dispose deletes it with everything a run wrote.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/";
    JYMIWrapperCtrl wrapper;
    AqualogSampleQ q;
    /// <summary>
    /// Each predicate returns true once it has found its form and posted its action. Tick dequeues
    /// a step only then, so a later step never runs before an earlier one.
    /// </summary>
    readonly Queue<Func<bool>> steps = new Queue<Func<bool>>();
    /// <summary>
    /// One array for each sample-insert dialog, in the order the dialogs appeared.
    /// </summary>
    readonly List<string[]> prompts = new List<string[]>();
    Timer timer;
    /// <summary>
    /// True from the moment an action is posted until that action starts, so the next step is not
    /// tried against a form still waiting for the previous one.
    /// </summary>
    bool busy;
    /// <summary>
    /// Set when the timer is created and whenever a step completes; the timeout in Tick is measured
    /// from it.
    /// </summary>
    DateTime last;

    public ManualRunTests()
    {
        Directory.CreateDirectory(dir);
        // Null removes the variable, so the first attach runs without a device file.
        Attach(null);
    }

    // The host's start: the COM stand-ins registered (with the devices of the file given), the
    // wrapper control handed to the plug-in.
    void Attach(string devices)
    {
        Environment.SetEnvironmentVariable("INSTRUMENT_DEVICES", devices);
        Instrument.Com.Register();
        wrapper = Instrument.Host.Create();
        q = new AqualogSampleQ();
        // Initialize must succeed with a real wrapper; AttachHandsTheHostsCallsTheWrapperControl
        // shows that null makes it return false.
        Assert.True(q.Initialize(wrapper));
    }

    public void Dispose()
    {
        timer?.Dispose();
        // ToList copies the collection first, because closing a form removes it from
        // Application.OpenForms during the loop.
        foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
        // Cleared so that a device file set by Attach in one test does not carry over to the next.
        Environment.SetEnvironmentVariable("INSTRUMENT_DEVICES", null);
        Directory.Delete(dir, true);
    }

    void Tick(object sender, EventArgs e)
    {
        // If the head step's form is not yet shown, it returns false and is retried on the next
        // tick, 50 ms later.
        if (!busy && steps.Count > 0 && steps.Peek()()) { steps.Dequeue(); last = DateTime.Now; }
        // A step that waits too long stays queued, and the open dialogs are closed so that the test ends.
        if (steps.Count > 0 && DateTime.Now - last > TimeSpan.FromSeconds(20))
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
    }

    // A method of blank groups B1.. with samples S1.. each, output to dir, no delays.
    string Method(int blanks, int samples, Action<ElnoNia> edit = null)
    {
        var m = new ElnoNia();
        m.mFileSettings.msDestinationFolder = dir;
        // n counts across groups, so Method(2, 2) gives B1 with S1, S2 and B2 with S3, S4, the
        // names the prompt assertions expect.
        for (int b = 0, n = 1; b < blanks; b++)
        {
            var bg = new BlankGroup { mnBlankIndex = b, msSampleNum = "B" + (b + 1), msSampleID = "B" + (b + 1) };
            for (int s = 0; s < samples; s++, n++)
                bg.SampleGroups.Add(new SampleGroup { mnBlankIndex = b, mnSampleIndex = s, msSampleNum = "S" + n, msSampleID = "S" + n });
            m.mManualParams.BlankGroups.Add(bg);
        }
        // The edit runs after the groups and destination folder are set, so it can change group
        // entries or override the folder.
        edit?.Invoke(m);
        string file = dir + "M.aqu";
        Assert.True(m.Save(file, m));
        return file;
    }

    /// <summary>
    /// Depth-first: each child is followed by all of its descendants; c itself is not included.
    /// </summary>
    static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

    /// <summary>
    /// Compares Text with '&amp;' removed, so "Yes" matches a button shown as "&amp;Yes". First
    /// throws when nothing matches.
    /// </summary>
    static T Find<T>(Control f, string name) where T : Control => All(f).OfType<T>().First(c => c.Name == name || c.Text.Replace("&", "") == name);

    // A step: when a form of type T (and caption) is shown, act on it; the next step waits until the action has begun.
    void On<T>(Action<T> act, string caption = null) where T : Form
    {
        // Created lazily, once per test, by the first step queued.
        if (timer == null)
        {
            // Made here, on the test's thread, whose message loops (the dialogs', the plug-in's
            // DoEvents) then run it.
            timer = new Timer { Interval = 50 };
            timer.Tick += Tick;
            timer.Start();
            last = DateTime.Now;
        }
        steps.Enqueue(() =>
        {
            // Only a visible form counts. Click uses the caption to pick among forms of the base
            // type Form.
            T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && (caption == null || x.Text == caption));
            if (f == null) return false;
            busy = true;
            // BeginInvoke runs the action after Tick returns, from the form's message loop.
            // Clearing busy before act means that, if act opens a modal dialog, the next step can
            // run inside that dialog's loop.
            f.BeginInvoke((Action)(() => { busy = false; act(f); }));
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
            // Add returns the new item's index, which selects the method file directly.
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
                // Keeps only visible labels named labelSc* and drops position captions. Ordering
                // by Name makes the array follow label names, not screen layout.
                prompts.Add(All(f).OfType<Label>().Where(l => l.Visible && l.Name.StartsWith("labelSc") && !l.Text.StartsWith("SC position"))
                    .OrderBy(l => l.Name).Select(l => l.Text).ToArray());
                Find<Button>(f, "buttonContinue").PerformClick();
            });
    }

    // The host's loop: each experiment set up by the plug-in is run by the instrument stand-in.
    int RunQueue()
    {
        int n = 0;
        // n++ sits in the increment clause, so it counts loop bodies run: 0 when
        // SetupFirstExperiment returns false, 6 for two blanks with two samples each.
        for (bool next = q.SetupFirstExperiment(); next; next = q.SetupNextExperiment(), n++)
        {
            wrapper.RunAutoExp();
            // Called after each run, in host order, before the next experiment is set up.
            q.SetEndOfExpTimestamp();
        }
        return n;
    }

    string Read(string name) => File.ReadAllText(dir + name);

    [Fact]
    public void ManualQueueRunStepsThroughEveryExperiment()
    {
        // Two blank groups of two samples give six experiments. They are shown over two prompts:
        // four entries, then two.
        string file = Method(2, 2);
        RunDialog(file, "buttonRunMethod");
        Prompts(2);
        // Setup blocks in the run dialog and the prompts, and the queued steps complete them.
        Assert.Equal((int)AquSampleQSetupResult.AquRun, q.Setup());
        Assert.Equal(6, RunQueue());

        // The first prompt covers four positions, and the next starts again at one. This matches i
        // % 4 + 1 below, where i = 4 gives position 1 and i = 5 gives position 2.
        Assert.Equal(new[] { "Blank [B1:B1]", "Blank [B1:B1] - Sample [S1:S1]", "Blank [B1:B1] - Sample [S2:S2]", "Blank [B2:B2]" }, prompts[0]);
        Assert.Equal(new[] { "Blank [B2:B2] - Sample [S3:S3]", "Blank [B2:B2] - Sample [S4:S4]" }, prompts[1]);
        var ids = new[] { "B1", "B1S1S1", "B1S2S2", "B2", "B2S3S3", "B2S4S4" };
        for (int i = 0; i < ids.Length; i++)
        {
            string data = Read(ids[i] + ".ogw");
            Assert.Contains("jyExpParamSamplePos=" + (i % 4 + 1), data);
            // The first two characters of the id name the group (B1S1S1 gives B1), so every
            // experiment in a group refers to that group's blank file, joined with a backslash.
            Assert.Contains("FileNameBlank=" + dir + "\\" + ids[i].Substring(0, 2) + ".blank", data);
            // Ids of length two are the blank experiments themselves.
            Assert.Contains(ids[i].Length == 2 ? "jyAqualogSetupBlankOnly" : "jyAqualogSetupBlankFromFile", data);
        }
        Assert.True(File.Exists(dir + "B1.blank") && File.Exists(dir + "B2.blank"));
        string log = Read("AqualogSampleQLog.txt");
        Assert.Contains("[Total Number of Samples] 6", log);
        Assert.Contains("Experiment 06 of 06 [Blank 2, Sample 2, Repeat 0] Start Done", log);
        Assert.Contains("COMPLETED Aqualog SampleQ Execution", log);
        // The experiment file name begins with the method file's name, M. Single requires exactly
        // one such file.
        Assert.Contains("ResultsFolder=\"" + dir + "\"", File.ReadAllText(Directory.GetFiles(dir, "M_Exper_*.xml").Single()));
    }

    [Fact]
    public void AttachHandsTheHostsCallsTheWrapperControl()
    {
        // ACP export is enabled so that the attached instance has something to report.
        string file = Method(1, 1, m => m.SetExportOption(AquSampleQExportOpts.ACP, true));
        var unattached = new AqualogSampleQ();
        // Without a wrapper, Initialize fails and Setup returns 0 without showing anything.
        Assert.False(unattached.Initialize(null));
        Assert.Equal(0, unattached.Setup());
        Assert.True(unattached.AquSampleQLoad(file) && q.AquSampleQLoad(file));
        // Both instances load the file, but only the attached one reports the export item; the
        // unattached one returns -1.
        unattached.GetFirstExportItem(out int item, out object value);
        Assert.Equal(-1, item);
        q.GetFirstExportItem(out item, out value);
        Assert.Equal((int)AquSampleQExportOpts.ACP, item);
    }

    [Fact]
    public void RunDialogRunBuildsTheExperimentFileAndCancelLeaves()
    {
        // An integration time of 2.5 so that the value can be found in the generated XML.
        string file = Method(1, 1, m => m.mSettingsScan.mdIntegrationTimeSec = 2.5);
        // Cancel comes first. The same q is then run again, so the first Setup must leave no XML
        // behind.
        RunDialog(file, "buttonCancel");
        Assert.Equal((int)AquSampleQSetupResult.AquExitOk, q.Setup());
        Assert.Empty(Directory.GetFiles(dir, "*.xml"));

        RunDialog(file, "buttonRunMethod");
        Assert.Equal((int)AquSampleQSetupResult.AquRun, q.Setup());
        string xml = File.ReadAllText(Directory.GetFiles(dir, "M_Exper_*.xml").Single());
        Assert.Contains("<StartOp Device=\"Ccd_Em\"><Params><Param Type=\"IntegrationTime\" Value=\"2.5\"/>", xml);
        Assert.Contains("<StartOp Device=\"Sch_1\">", xml);
        Assert.Contains("<Axis Name=\"Excitation\" Device=\"Mono_Ex\"", xml);
        Assert.DoesNotContain("AQUALOG_SQ", xml);
    }

    [Fact]
    public void MethodEditorOpensTheMethodAndSavesWhatWasEdited()
    {
        string file = Method(1, 1);
        // The editor sets the delay to 3 and clicks OK. Then come the save question, the save
        // dialog, and finally cancelling the run dialog, each queued in the order it appears.
        RunDialog(file, "buttonOpenMethod");
        On<AquSampleQSetupMethodForm>(f =>
        {
            Find<TextBox>(f, "DelayBetweenEachExp_TxtBox").Text = "3";
            Find<Button>(f, "buttonOK").PerformClick();
        });
        Click("Save Changes?", "Yes");
        Click("Save Aqualog Sample Q File", "Save");
        Click("Sample Q Method", "buttonCancel");
        Assert.Equal((int)AquSampleQSetupResult.AquExitOk, q.Setup());
        // An empty queue proves every dialog appeared; a missing one would leave its step queued
        // until Tick closes everything after 20 seconds.
        Assert.Empty(steps);
        var saved = new ElnoNia();
        Assert.True(saved.Load(file, out saved));
        // Reloading the saved file confirms that the edit reached disk.
        Assert.Equal(3, saved.mManualParams.mDelayBetweenEachExp.GetDelayInSeconds());
    }

    [System.Runtime.InteropServices.DllImport("libc")] static extern int mkdir(string path, int mode);
    [System.Runtime.InteropServices.DllImport("libc")] static extern int rmdir(string path);

    [Fact]
    public void PasswordLocksTheMethodEditorUntilItIsGiven()
    {
        string file = Method(1, 1, m => m.mFileSettings.msFilePassword = new PasswordEncryptDecrypt().EncryptToString("pw"));
        bool lockedBefore = false, lockedAfterWrong = false, lockedAfterRight = true, dataStreamAfterRight = false;
        // The data stream option is offered where a Solo_Predictor folder stands in C:\Program Files\EVRI\:
        // under Mono a folder of that very name in the current directory, made past Mono's path mapping.
        string evri = dir + @"C:\Program Files\EVRI\";
        mkdir(evri, 0x1ff);
        mkdir(evri + "/Solo_Predictor", 0x1ff);
        string cwd = Environment.CurrentDirectory;
        // Switched so that the lookup lands under dir; the finally below restores it.
        Environment.CurrentDirectory = dir;
        RunDialog(file, "buttonOpenMethod");
        On<AquSampleQSetupMethodForm>(f =>
        {
            // Read before any password is entered.
            lockedBefore = !Find<Button>(f, "buttonAddBlankGroups").Enabled && !Find<CheckBox>(f, "checkBoxAqualogDataStream").Enabled;
            Find<TextBox>(f, "textBoxPasswordOrig").Text = "wrong";
            Find<Button>(f, "buttonAcceptPassword").PerformClick();
            lockedAfterWrong = !Find<Button>(f, "buttonAddBlankGroups").Enabled;
            Find<TextBox>(f, "textBoxPasswordOrig").Text = "pw";
            Find<Button>(f, "buttonAcceptPassword").PerformClick();
            lockedAfterRight = !Find<Button>(f, "buttonAddBlankGroups").Enabled;
            dataStreamAfterRight = Find<CheckBox>(f, "checkBoxAqualogDataStream").Enabled;
            Find<Button>(f, "buttonCancel").PerformClick();
        });
        // This dialog may appear while the editor action is still inside the wrong-password click.
        // Because busy was cleared before act ran, Tick can take this step from the dialog's own
        // loop.
        Click("Invalid Password", "OK");
        Click("Sample Q Method", "buttonCancel");
        // The finally restores the directory and removes the folders even if Setup throws. The
        // child goes first because rmdir removes only empty directories.
        try { q.Setup(); } finally { Environment.CurrentDirectory = cwd; rmdir(evri + "/Solo_Predictor"); rmdir(evri); }
        Assert.Empty(steps);
        Assert.True(lockedBefore && lockedAfterWrong);
        Assert.False(lockedAfterRight);
        Assert.True(dataStreamAfterRight);
    }

    [Fact]
    public void ListsAndValuesForTheHost()
    {
        // No dialogs are involved: the method is loaded and then queried through the host's
        // getters.
        Assert.True(q.AquSampleQLoad(Method(1, 1, m =>
        {
            m.SetPostProcessOption(AquSampleQPostProcessOpts.IFE, true, true);
            m.SetPostProcessOption(AquSampleQPostProcessOpts.RayleighMaskOrder1_2, 10.0, true);
            m.SetExportOption(AquSampleQExportOpts.PEM, true);
            m.SetExportOption(AquSampleQExportOpts.ACP, true);
            m.mInterpolParams.mbEnabled = true;
            m.mInterpolParams.mdStepWavelenNm = 2;
            m.mFileSettings.mbUseDateTimeFileLabel = true;
        })));
        var ops = new List<string>();
        // Walked with first and next calls until a negative operation; p1 is the first parameter.
        for (q.GetFirstPostProcessingOperation(out int op, out object p1, out object p2); op >= 0; q.GetNextPostProcessingOperation(out op, out p1, out p2))
            ops.Add((AquSampleQPostProcessOpts)op + " " + p1);
        Assert.Equal(new[] { "IFE True", "RayleighMaskOrder1_2 10" }, ops);
        var items = new List<string>();
        for (q.GetFirstExportItem(out int item, out object value); item >= 0; q.GetNextExportItem(out item, out value))
            items.Add((AquSampleQExportOpts)item + " " + value);
        Assert.Equal(new[] { "PEM True", "ACP True" }, items);
        Assert.True(q.IsExportContourPlotsEnabled());
        Assert.Equal(2, q.GetInterpolationStepValue());
        Assert.True(q.IsUsingManualDateTimeFileLabel());
    }

    [Fact]
    public void MonitorAbortEndsTheRunAndTheHostsWarningsAreLogged()
    {
        RunDialog(Method(1, 1), "buttonRunMethod");
        // When the sample prompt appears, the action clicks Abort on the run monitor, so exactly
        // one monitor must be open at that moment.
        On<AquSampleQSampleInsertForm>(f => Find<Button>(Application.OpenForms.OfType<AquSampleQRunMonitorManual>().Single(), "buttonAbort").PerformClick());
        q.Setup();
        // After the abort, no experiment is set up and the instance reports that it is aborting.
        Assert.False(q.SetupFirstExperiment());
        Assert.True(q.SampleQIsAborting);
        // The host's warnings still reach the log after an abort.
        q.SetSaturationWarning();
        q.SetAbortIndication();
        string log = Read("AqualogSampleQLog.txt");
        Assert.Contains("##### ABORTING: User Aborted #####", log);
        Assert.Contains("##### WARNING: CCD SATURATION OCCURRED #####", log);
        Assert.Contains("##### ABORT OCCURRED #####", log);
        Assert.Empty(Application.OpenForms.OfType<AquSampleQRunMonitorManual>());
        Assert.Empty(Directory.GetFiles(dir, "*.ogw"));
    }

    [Fact]
    public void CancelAtTheSamplePromptEndsTheRun()
    {
        RunDialog(Method(1, 2), "buttonRunMethod");
        // Cancel at the prompt raises a termination question, answered Yes in the next step.
        On<AquSampleQSampleInsertForm>(f => Find<Button>(f, "buttonCancel").PerformClick());
        Click("Terminate Execution?", "Yes");
        q.Setup();
        // No experiment runs after the termination.
        Assert.Equal(0, RunQueue());
        Assert.Empty(steps);
        Assert.Equal("User Aborted", q.SampleQAbortReason);
        Assert.Contains("##### ABORTING: User Aborted #####", Read("AqualogSampleQLog.txt"));
    }

    [Fact]
    public void DataIdentifiersAndBlankFilesFollowTheGroupsRepeatsAndDateLabel()
    {
        // An existing blank file, used by group B1 instead of a blank experiment.
        File.WriteAllText(dir + "Old.blank", "");
        // B1 uses the file and repeats its sample once, giving S1 R0 and S1 R1. B2 gives a blank
        // and S2, so there are four experiments and one prompt with three entries.
        string file = Method(2, 1, m =>
        {
            m.mFileSettings.mbUseDateTimeFileLabel = true;
            m.mFileSettings.mnDateTimeFileLabelStyle = (int)DateTimeLayout.TwoCharYear;
            m.mManualParams.BlankGroups[0].mbUseBlankFile = true;
            m.mManualParams.BlankGroups[0].msBlankFileName = dir + "Old.blank";
            m.mManualParams.BlankGroups[0].SampleGroups[0].munSampleRepeatCount = 1;
        });
        RunDialog(file, "buttonRunMethod");
        Prompts(1);
        q.Setup();
        Assert.Equal(4, RunQueue());

        Assert.Equal(new[] { "Blank [B1:B1] - Sample [S1:S1]", "Blank [B2:B2]", "Blank [B2:B2] - Sample [S2:S2]" }, prompts[0]);
        // Date-labelled names are six digits and three two-digit groups, then the id. The pattern
        // is anchored and Single requires exactly one match.
        string Data(string id) => File.ReadAllText(Directory.GetFiles(dir, "*.ogw").Single(f =>
            System.Text.RegularExpressions.Regex.IsMatch(Path.GetFileName(f), @"^\d{6}-\d\d-\d\d-\d\d-" + id + ".ogw$")));
        // The first repeat refers to the given file path as set, with no backslash added.
        Assert.Contains("FileNameBlank=" + dir + "Old.blank", Data("B1S1S1R0"));
        Assert.Contains("jyAqualogSetupBlankFromFile", Data("B1S1S1R1"));
        // The blank generated for B2 also carries the date label, hence the wildcard before "-B2".
        string blank = Directory.GetFiles(dir, "*-B2.blank").Single();
        Assert.Contains("jyAqualogSetupBlankOnly", Data("B2"));
        Assert.Contains("FileNameBlank=" + dir + "\\" + Path.GetFileName(blank), Data("B2S2S2"));
        Assert.Contains("[Total Number of Samples] 4", Read("AqualogSampleQLog.txt"));
    }

    [Fact]
    public void WithoutSampleChangerEachExperimentIsPromptedAlone()
    {
        string devices = dir + "Devices.xml";
        // CodeBase is a URI, so LocalPath gives the file path that the Devices.xml path is built
        // from.
        System.Xml.Linq.XElement xml = System.Xml.Linq.XElement.Load(new Uri(typeof(Instrument.Host).Assembly.CodeBase).LocalPath.Replace("Instrument.dll", "Devices.xml"));
        xml.Elements("Device").Single(d => (string)d.Attribute("DeviceType") == "jyDevSampleChanger").Remove();
        xml.Save(devices);
        // Attaching again replaces wrapper and q with instances set up from the reduced device
        // list.
        Attach(devices);
        RunDialog(Method(1, 2), "buttonRunMethod");
        // Without the sample changer, each of the three experiments gets its own prompt.
        Prompts(3);
        q.Setup();
        Assert.Equal(3, RunQueue());

        Assert.Equal(new[] { new[] { "Blank [B1:B1]" }, new[] { "Blank [B1:B1] - Sample [S1:S1]" }, new[] { "Blank [B1:B1] - Sample [S2:S2]" } }, prompts);
        Assert.DoesNotContain("jyExpParamSamplePos", Read("B1S1S1.ogw"));
        Assert.DoesNotContain("Sch_1", File.ReadAllText(Directory.GetFiles(dir, "M_Exper_*.xml").Single()));
    }

    [Fact]
    public void DataStreamRunKeepsItsFilesInTheArchiveFolder()
    {
        // Output goes to "save", while the assertions expect every file in "archive".
        Directory.CreateDirectory(dir + "save");
        Directory.CreateDirectory(dir + "archive");
        string file = Method(1, 1, m =>
        {
            m.mFileSettings.msDestinationFolder = dir + "save";
            m.mFileSettings.mbActivateAqualogDataStream = true;
        });
        RunDialog(file, "buttonRunMethod");
        // The data-stream run first shows this notice, which must be acknowledged before the
        // prompt.
        Click("Solo_Predictor Process Not Running", "OK");
        Prompts(1);
        q.Setup();
        // Two experiments: the blank and its one sample.
        Assert.Equal(2, RunQueue());

        Assert.Empty(Directory.GetFiles(dir + "save"));
        var archived = Directory.GetFiles(dir + "archive").Select(Path.GetFileName).ToList();
        Assert.Contains("AqualogSampleQLog.txt", archived);
        Assert.Contains("B1.blank", archived);
        Assert.Contains("B1.ogw", archived);
        Assert.Contains("B1S1S1.ogw", archived);
        Assert.Single(archived, f => f.StartsWith("M_Exper_"));
    }

    [Fact]
    public void MethodEditorTableSelectsOnRightClickAndFiltersSampleIdKeys()
    {
        bool deleteSampleOnBlank = true, deleteSampleOnSample = false, dashRefused = false, letterRefused = true;
        RunDialog(Method(1, 1), "buttonOpenMethod");
        On<AquSampleQSetupMethodForm>(f =>
        {
            var grid = Find<DataGridView>(f, "dataGridViewManual");
            ToolStripItem deleteSample = grid.ContextMenuStrip.Items.Find("toolStripMenuItemDeleteSample", false)[0];
            // OnCellMouseDown is protected, so reflection is used to simulate right-clicks in
            // column 1: first on row 0, the blank, then on row 1, the sample.
            var press = typeof(DataGridView).GetMethod("OnCellMouseDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            press.Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(1, 0, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)) });
            deleteSampleOnBlank = deleteSample.Enabled && grid.Rows[0].Selected;
            press.Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(1, 1, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)) });
            deleteSampleOnSample = deleteSample.Enabled && grid.Rows[1].Selected;
            // Row 1, column 2 is edited; BeginEdit(true) selects the cell's contents.
            grid.CurrentCell = grid.Rows[1].Cells[2];
            grid.BeginEdit(true);
            // OnKeyPress is called on the editing control; Handled set to true means the key was
            // refused.
            var key = typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            var dash = new KeyPressEventArgs('-');
            var letter = new KeyPressEventArgs('a');
            key.Invoke(grid.EditingControl, new object[] { dash });
            key.Invoke(grid.EditingControl, new object[] { letter });
            dashRefused = dash.Handled;
            letterRefused = letter.Handled;
            // The edit is cancelled, then the editor and the run dialog, so nothing is saved.
            grid.CancelEdit();
            Find<Button>(f, "buttonCancel").PerformClick();
        });
        Click("Sample Q Method", "buttonCancel");
        q.Setup();
        Assert.Empty(steps);
        Assert.False(deleteSampleOnBlank);
        Assert.True(deleteSampleOnSample && dashRefused);
        Assert.False(letterRefused);
    }
}
