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
