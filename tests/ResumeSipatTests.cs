using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvraNix;
using JYMIWRAPPERLib;
using Xunit;

public class ResumeSipatTests : IDisposable
{
    readonly string msDir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
    readonly Timer mUser = new Timer { Interval = 100 };
    readonly HashSet<Form> mDone = new HashSet<Form>();
    readonly List<string> mMessages = new List<string>();
    string msMethodFile, msRunButton;

    // Plays the user: picks the method file in the run dialog and clicks msRunButton, continues each
    // sample prompt, takes the newest resume point (or, without a method file, cancels the resume
    // form) and closes message boxes, keeping their captions.
    public ResumeSipatTests()
    {
        mUser.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && mDone.Add(f)).ToArray())
            {
                if (f is AquSampleQRunMethodForm)
                {
                    ComboBox cb = (ComboBox)f.Controls.Find("comboBoxSampleQMethodFile", true)[0];
                    cb.SelectedIndex = cb.Items.Add(new ListItemRecentFile(Path.GetFileName(msMethodFile), msDir, msMethodFile));
                    Click(f, msRunButton);
                }
                else if (f is AquSampleQSampleInsertForm) Click(f, "buttonContinue");
                else if (f is AquSampleQResumeFormManual || f is AquSampleQResumeFormSipper) Click(f, msMethodFile == null ? "buttonCancel" : "buttonResume");
                else if (f.GetType().Name == "MessageBoxForm") { mMessages.Add(f.Text); f.Close(); }
                else mDone.Remove(f);
            }
        };
        mUser.Start();
    }

    public void Dispose()
    {
        mUser.Dispose();
        Directory.Delete(msDir, true);
    }

    static void Click(Form f, string sButton) => f.BeginInvoke((Action)(() => ((Button)f.Controls.Find(sButton, true)[0]).PerformClick()));

    // A manual method with destination msDir: blank groups B1.. each with one sample, the first
    // sample repeated nRepeats times, blank file sBlankFile for a single group if given.
    string SaveMethod(string sName, int nBlanks, uint nRepeats, double dDelaySecs, string sBlankFile = null)
    {
        AqualogSampleQ q = new AqualogSampleQ();
        ElnoNia m = EvraNixTests.Method(q);
        m.mFileSettings.msDestinationFolder = msDir + "/";
        m.mManualParams.mDelayBetweenEachExp.mdValue = dDelaySecs;
        for (int b = 0; b < nBlanks; b++)
        {
            BlankGroup bg = new BlankGroup { mnBlankIndex = b, msSampleNum = "B" + (b + 1), msSampleID = "B" + (b + 1),
                mbUseBlankFile = sBlankFile != null, msBlankFileName = sBlankFile ?? "" };
            bg.SampleGroups.Add(new SampleGroup { mnBlankIndex = b, msSampleNum = "S" + (b + 1), msSampleID = "S" + (b + 1),
                munSampleRepeatCount = b == 0 ? nRepeats : 0 });
            m.mManualParams.BlankGroups.Add(bg);
        }
        string sFile = Path.Combine(msDir, sName);
        Assert.True(q.AquSampleQSave(sFile));
        return sFile;
    }

    static AqualogSampleQ Attach(JYMIWrapperCtrl w)
    {
        Instrument.Com.Register();
        AqualogSampleQ q = new AqualogSampleQ();
        Assert.True(q.Initialize(w));
        return q;
    }

    string[] DataFiles(string sPattern) => Directory.GetFiles(msDir, sPattern).Select(Path.GetFileName).OrderBy(s => s).ToArray();

    [Fact]
    public void ResumeAfterAnAbortedManualRunGoesOnAtTheChosenExperiment()
    {
        // B1, B1S1S1R0, B1S1S1R1, B2, B2S2S2 with 1 s between experiments.
        msMethodFile = SaveMethod("Queue.aqu", 2, 1, 1);
        JYMIWrapperCtrl w = Instrument.Host.Create();
        AqualogSampleQ q = Attach(w);
        msRunButton = "buttonRunMethod";
        Assert.Equal((int)AquSampleQSetupResult.AquRun, q.Setup());
        Assert.True(q.SetupFirstExperiment());
        w.RunAutoExp();
        Assert.True(q.SetupNextExperiment());
        w.RunAutoExp();
        q.SetAbortIndication();
        Assert.Equal(new[] { "B1.blank" }, DataFiles("*.blank"));

        // A new start resumes after the newest result, B1S1S1R0.
        w = Instrument.Host.Create();
        q = Attach(w);
        msRunButton = "buttonResumeMethod";
        Assert.Equal((int)AquSampleQSetupResult.AquResume, q.Setup());
        Assert.True(q.SetupResumeExperiment());
        Assert.Equal(2, q.ExperimentCounterCurrent);
        do w.RunAutoExp(); while (q.SetupNextExperiment());

        Assert.Equal(new[] { "B1.ogw", "B1S1S1R0.ogw", "B1S1S1R1.ogw", "B2.ogw", "B2S2S2.ogw" }, DataFiles("*.ogw"));
        Assert.Contains("jyAttrAqualogFileNameBlank=" + msDir + "/\\B1.blank", File.ReadAllLines(Path.Combine(msDir, "B1S1S1R1.ogw")));
        Assert.Contains("jyAttrAqualogFileNameBlank=" + msDir + "/\\B2.blank", File.ReadAllLines(Path.Combine(msDir, "B2S2S2.ogw")));
        Assert.Empty(mMessages);
    }

    [Fact]
    public void SipatRunsAMethodThroughItsExperiments()
    {
        JYMIWrapperCtrl w = Instrument.Host.Create();
        AqualogSampleQ q = Attach(w);
        // A file that can't be set up is refused.
        Assert.False(q.SIPAT_SetupAndLoadSampleQFile(Path.Combine(msDir, "Missing.aqu")));

        // An earlier pass over B1, B1S1S1, B2, B2S2S2, aborted by the host once it has set up B2.
        Assert.True(q.SIPAT_SetupAndLoadSampleQFile(SaveMethod("Four.aqu", 2, 0, 0)));
        Assert.Equal(new[] { false, false }, Sipat(q, w, 2));
        q.SetAbortIndication();

        // A method of two experiments, a sample and its repeat on the blank file of that pass.
        Assert.True(q.SIPAT_SetupAndLoadSampleQFile(SaveMethod("Two.aqu", 1, 1, 0, Path.Combine(msDir, "B1.blank"))));
        Assert.Equal(new[] { false, true }, Sipat(q, w, 3));
        Assert.Equal(new[] { "B1.ogw", "B1S1S1.ogw", "B1S1S1R0.ogw", "B1S1S1R1.ogw" }, DataFiles("*.ogw"));
        // Each pass sends the sample-changer positions of a run from the dialog; a repeat keeps its sample's.
        Assert.Equal(new[] { "1", "2", "1", "1" }, new[] { "B1", "B1S1S1", "B1S1S1R0", "B1S1S1R1" }.Select(s =>
            File.ReadAllLines(Path.Combine(msDir, s + ".ogw")).Single(l => l.StartsWith("Sch_1 jyExpParamSamplePos=")).Split('=')[1]));
        Assert.Equal(0, q.ExperimentCounterRemaining);
    }

    // The host's SIPAT loop, for at most nMax experiments; gives SIPAT_IsCurrentSampleQRepeat of each.
    static List<bool> Sipat(AqualogSampleQ q, JYMIWrapperCtrl w, int nMax)
    {
        List<bool> lRepeats = new List<bool>();
        for (bool bNext = q.SetupFirstExperiment(); bNext && lRepeats.Count < nMax; bNext = q.SetupNextExperiment())
        {
            lRepeats.Add(q.SIPAT_IsCurrentSampleQRepeat());
            Assert.Equal(0, q.SIPAT_SampleQExecuteCurrentQ());
            w.RunAutoExp();
            q.SIPAT_ExperimentComplete();
        }
        return lRepeats;
    }

    [Fact]
    public void ResumeFormComparesTheExperimentFilesAroundTheNewestResult()
    {
        // Newest first: the new experiment file, the newest results, the run's experiment file and
        // an older one that differs and is not compared.
        string[] saFiles = { "Q_Exper_3.xml", "B1.ogw", "B1.blank", "Q_Exper_2.xml", "Q_Exper_1.xml" };
        for (int i = 0; i < saFiles.Length; i++)
        {
            File.WriteAllText(Path.Combine(msDir, saFiles[i]), saFiles[i] == "Q_Exper_1.xml" ? "old" : "same");
            File.SetLastWriteTime(Path.Combine(msDir, saFiles[i]), DateTime.Now.AddMinutes(-i));
        }
        ElnoNia m = new ElnoNia();
        m.mFileSettings.msDestinationFolder = msDir + "/";
        m.mManualParams.BlankGroups.Add(new BlankGroup { msSampleNum = "B1", msSampleID = "B1" });

        new AquSampleQResumeFormManual(m).ShowDialog();
        Assert.Empty(mMessages);

        File.WriteAllText(Path.Combine(msDir, "Q_Exper_3.xml"), "changed");
        new AquSampleQResumeFormManual(m).ShowDialog();
        Assert.Equal(new[] { "Experiment Files Differ" }, mMessages);
    }

    [Fact]
    public void SipperResumeFormResumesAfterTheFirstRunWithItsOneExperimentFile()
    {
        // Newest first: the results of the first run of a sipper queue and its one experiment file.
        string[] saFiles = { "2026-12-13-10-00-00-B1.ogw", "2026-12-13-10-00-00-B1.blank", "Q_Exper_1.xml" };
        for (int i = 0; i < saFiles.Length; i++)
        {
            File.WriteAllText(Path.Combine(msDir, saFiles[i]), "");
            File.SetLastWriteTime(Path.Combine(msDir, saFiles[i]), DateTime.Now.AddMinutes(-i));
        }
        ElnoNia m = new ElnoNia();
        m.mFileSettings.msDestinationFolder = msDir + "/";
        m.mSettingsScan.mbEnableAqualogSipper = true;

        msMethodFile = ""; // the user takes the newest resume point, the B1 results
        AquSampleQResumeFormSipper f = new AquSampleQResumeFormSipper(m);
        Assert.Equal(DialogResult.OK, f.ShowDialog());
        Assert.Empty(mMessages);
        Assert.EndsWith("B1.blank", f.ResumeBlankFile);
    }

    [Fact]
    public void ResumeFormCountsAnInjectorMethodsExperimentsInItsOwnGroups()
    {
        // B1 {S1 repeated once, S2}, B2 {S3}: the run was aborted once B2 was done, its fifth experiment.
        ElnoNia m = new ElnoNia();
        m.mFileSettings.msDestinationFolder = msDir + "/";
        m.mSettingsScan.mbEnableInjectorAutosampler = true;
        m.mInjectorParams.mInjectorConfig.mInjectorSampleTrayConfig = new InjectorSampleTrayConfig();
        for (int b = 0; b < 2; b++)
        {
            BlankGroup bg = new BlankGroup { mnBlankIndex = b, msSampleNum = "B" + (b + 1), msSampleID = "Water" };
            foreach (string s in b == 0 ? new[] { "S1Lake", "S2Pond" } : new[] { "S3Sea" })
                bg.SampleGroups.Add(new SampleGroup { mnBlankIndex = b, msSampleNum = s.Substring(0, 2), msSampleID = s.Substring(2),
                    munSampleRepeatCount = s == "S1Lake" ? 1u : 0u });
            m.mInjectorParams.BlankGroups.Add(bg);
        }
        string[] saFiles = { "B1.blank", "B1.ogw", "B1S1LakeR0.ogw", "B1S1LakeR1.ogw", "B1S2Pond.ogw", "B2.blank", "B2.ogw" };
        for (int i = 0; i < saFiles.Length; i++)
        {
            File.WriteAllText(Path.Combine(msDir, saFiles[i]), "");
            File.SetLastWriteTime(Path.Combine(msDir, saFiles[i]), DateTime.Now.AddMinutes(i - saFiles.Length));
        }

        msMethodFile = ""; // the user takes the newest resume point, B2.ogw
        AquSampleQResumeFormManual f = new AquSampleQResumeFormManual(m);
        Assert.Equal(DialogResult.OK, f.ShowDialog());
        Assert.Equal(5, f.ResumeIndex);
        Assert.EndsWith("B2.blank", f.ResumeBlankFile);
    }

    [Fact]
    public void ResumeFormParsesResultFileNames()
    {
        // name, output file, blank, blank cycle, sample cycle, repeat cycle, date-time type
        object[][] cases =
        {
            new object[] { "B1.ogw", true, true, 1u, 0u, 0u, ManualDateTimeFileType.NotUsed },
            new object[] { "B12.blank", true, true, 12u, 0u, 0u, ManualDateTimeFileType.NotUsed },
            new object[] { "B2S3S3.ogw", true, false, 2u, 3u, 0u, ManualDateTimeFileType.NotUsed },
            new object[] { "2020-10-19-14-41-36-B1S2S2R1.ogw", true, false, 1u, 2u, 1u, ManualDateTimeFileType.DateTime1 },
            new object[] { "201019-14-41-36-B19.dat", true, true, 19u, 0u, 0u, ManualDateTimeFileType.DateTime2 },
            new object[] { "B1S1Lake.ogw", false, false, 0u, 0u, 0u, ManualDateTimeFileType.NotUsed },
            new object[] { "2020-10-19-B1.ogw", false, false, 0u, 0u, 0u, ManualDateTimeFileType.None },
            new object[] { "B1.xml", false, false, 0u, 0u, 0u, ManualDateTimeFileType.None },
        };
        foreach (object[] c in cases)
        {
            ResumeFileInfoManual rfi = new ResumeFileInfoManual((string)c[0]);
            Assert.Equal(c.Skip(1).ToArray(), new object[] { rfi.IsFileSampleQOutputBasic, rfi.IsFileBlank,
                rfi.BlankCycle, rfi.SampleCycle, rfi.RepeatCycle, rfi.mDateTimeFileType });
        }
    }
}
