// The start of the plug-in: does the host program's part and no more. It registers the COM
// stand-ins, hands the plug-in the wrapper control, opens the run dialog, steps the queue through
// the instrument stand-in and prints the post-processing operations and export items it gets back.
using System;
using System.Windows.Forms;
using EvraNix;

static class Program
{
    [STAThread]
    static int Main(string[] args)
    {
        Instrument.Com.Register();
        JYMIWRAPPERLib.JYMIWrapperCtrl wrapper = Instrument.Host.Create();
        AqualogSampleQ sampleQ = new AqualogSampleQ();
        if (!sampleQ.Initialize(wrapper))
            return 1;
        if (args.Length == 2 && args[0] == "--sipat")
        {
            // SIPAT: the method file is set up with the user prompts bypassed, and the host runs
            // each experiment between the SIPAT calls instead of the run dialog.
            if (!sampleQ.SIPAT_SetupAndLoadSampleQFile(args[1]))
                return 1;
            for (bool bNext = sampleQ.SetupFirstExperiment(); bNext; bNext = sampleQ.SetupNextExperiment())
            {
                Console.WriteLine("SIPAT experiment {0} of {1}: repeat {2}, execute {3}", sampleQ.ExperimentCounterCurrent + 1,
                    sampleQ.ExperimentCounterCurrent + sampleQ.ExperimentCounterRemaining,
                    sampleQ.SIPAT_IsCurrentSampleQRepeat(), sampleQ.SIPAT_SampleQExecuteCurrentQ());
                wrapper.RunAutoExp();
                sampleQ.SIPAT_ExperimentComplete();
            }
            return 0;
        }
        AquSampleQSetupResult result = (AquSampleQSetupResult)sampleQ.Setup();
        Console.WriteLine("Setup: {0}", result);
        if (result == AquSampleQSetupResult.AquExitOk)
            return 0;
        for (bool bNext = result == AquSampleQSetupResult.AquRun ? sampleQ.SetupFirstExperiment() : sampleQ.SetupResumeExperiment();
             bNext; bNext = sampleQ.SetupNextExperiment())
        {
            Application.DoEvents();
            wrapper.RunAutoExp();
            sampleQ.SetEndOfExpTimestamp();
        }
        int nItem;
        object oParam1, oParam2;
        for (sampleQ.GetFirstPostProcessingOperation(out nItem, out oParam1, out oParam2); nItem >= 0;
             sampleQ.GetNextPostProcessingOperation(out nItem, out oParam1, out oParam2))
            Console.WriteLine("post-processing operation {0}: {1} {2}", nItem, oParam1, oParam2);
        for (sampleQ.GetFirstExportItem(out nItem, out oParam1); nItem >= 0; sampleQ.GetNextExportItem(out nItem, out oParam1))
            Console.WriteLine("export item {0}: {1}", (AquSampleQExportOpts)nItem, oParam1);
        return 0;
    }
}
